/*
 * Three rounding modes with values 0 to 2, each EnumNome equal to its identifier.
 */
namespace evvovex.LivelloMeta {
    public enum TipoArrotondamento {
        [EnumNome("matematico")]
        matematico,
        [EnumNome("superiore")]
        superiore,
        [EnumNome("inferiore")]
        inferiore
    }
}
