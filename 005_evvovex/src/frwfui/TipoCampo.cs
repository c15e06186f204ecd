/*
 * Three field kinds with values 0 to 2, each EnumNome matching its identifier.
 */
namespace frwfui {
    using evvovex;

    public enum TipoCampo {
        [EnumNome("PRIMARIO")]
        PRIMARIO,
        [EnumNome("SECONDARIO")]
        SECONDARIO,
        [EnumNome("NOBIND")]
        NOBIND
    }
}
