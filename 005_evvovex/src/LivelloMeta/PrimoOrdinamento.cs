/*
 * The names match OperatoriOrdinamento, but the values here are 0 and 1, not 1 and 2.
 */
namespace evvovex.LivelloMeta {
    public enum PrimoOrdinamento {
        maggiore,
        maggioreUguale
    }
}
