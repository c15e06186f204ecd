/*
 * Single-member enum; its EnumNome text, Scheda, repeats the member's identifier.
 */
namespace evvovex.LivelloMeta {
    public enum AbstractRootFUIScheda {
        [EnumNome("Scheda")]
        Scheda, 
    }
}
