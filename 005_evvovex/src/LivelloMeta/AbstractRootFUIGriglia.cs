/*
 * Single-member enum; its EnumNome text, Griglia, repeats the member's identifier.
 */
namespace evvovex.LivelloMeta {
    public enum AbstractRootFUIGriglia {
        [EnumNome("Griglia")]
        Griglia,
    }
}
