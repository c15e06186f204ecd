/*
 * Default is an alias of maiuscola and shares value 0, so only two distinct values exist.
 */
namespace evvovex.LivelloMeta {
    public enum InizialeNomeFisico {
        maiuscola,
        minuscola,
        Default = maiuscola
    }
}
