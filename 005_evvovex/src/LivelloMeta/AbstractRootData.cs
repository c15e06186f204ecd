/*
 * Single-member enum whose EnumNome text, EntitaData, repeats its identifier.
 */
namespace evvovex.LivelloMeta {
    public enum AbstractRootData {
        [EnumNome("EntitaData")]
        EntitaData,
    }
}
