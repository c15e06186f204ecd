/*
 * Single-member enum; its EnumNome text, Finestra, repeats the member's identifier.
 */
namespace evvovex.LivelloMeta {
    public enum AbstractRootFUIFinestra {
        [EnumNome("Finestra")]
        Finestra,
    }
}
