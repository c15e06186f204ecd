/*
 * Two data-object root kinds, each tagged with an EnumNome matching its identifier.
 */
namespace evvovex.LivelloMeta {
    public enum AbstractRootBOData {
        [EnumNome("OggettoEntita")]
        OggettoEntita,
        [EnumNome("OggettoEntitaLettura")]
        OggettoEntitaLettura,
    }
}
