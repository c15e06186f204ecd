/*
 * Mirrors AbstractRootBOData, with the same two members, names and values.
 */
namespace evvovex.LivelloMeta {
    public enum EntitaBaseBOData {
        [EnumNome("OggettoEntita")]
        OggettoEntita,
        [EnumNome("OggettoEntitaLettura")]
        OggettoEntitaLettura,
    }
}
