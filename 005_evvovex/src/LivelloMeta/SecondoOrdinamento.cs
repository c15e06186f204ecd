/*
 * The names match OperatoriOrdinamento, but the values here are 0 and 1, not 4 and 8.
 */
namespace evvovex.LivelloMeta {
    public enum SecondoOrdinamento {
        minore,
        minoreUguale
    }
}
