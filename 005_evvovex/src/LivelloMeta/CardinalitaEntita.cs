/*
 * Two cardinality levels: Bassa is 0 and Alta is set to 2, which leaves 1 unnamed.
 */
namespace evvovex.LivelloMeta {
    public enum CardinalitaEntita {
        [EnumNome("Bassa")]
        Bassa,
        [EnumNome("Alta")]
        Alta = 2
    }
}
