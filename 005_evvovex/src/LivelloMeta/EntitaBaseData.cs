/*
 * Mirrors AbstractRootData, with the single member EntitaData valued 0.
 */
namespace evvovex.LivelloMeta {
    public enum EntitaBaseData {
        [EnumNome("EntitaData")]
        EntitaData,
    }
}
