/*
 * Same members, names and values as LivelloMeta.CardinalitaEntita: Bassa is 0 and Alta is 2.
 */
namespace frwbo.LivelloMeta {
    using evvovex;

    public enum EnumCardinalitaEntita {
        [EnumNome("Bassa")]
        Bassa,
        [EnumNome("Alta")]
        Alta = 2,
    }
}
