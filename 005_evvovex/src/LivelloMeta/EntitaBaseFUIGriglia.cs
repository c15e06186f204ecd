/*
 * Three grid base kinds with values 0 to 2, each EnumNome equal to its identifier.
 */
namespace evvovex.LivelloMeta {
    public enum EntitaBaseFUIGriglia {
        [EnumNome("GrigliaSemplice")]
        GrigliaSemplice,
        [EnumNome("GrigliaDetail")]
        GrigliaDetail,
        [EnumNome("GrigliaAssociativa")]
        GrigliaAssociativa,
    }
}
