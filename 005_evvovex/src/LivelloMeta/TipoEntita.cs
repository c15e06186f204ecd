/*
 * Three entity kinds; each carries an EntitaPadreBO alternative name equal to the matching
 * EntitaBaseBO text, so Detail maps to EntitaDetail.
 */
namespace evvovex.LivelloMeta {
    public enum TipoEntita {
        [EnumNome("Normale"), EnumNomeAlternativo("EntitaPadreBO", "Entita")]
        Normale,
        [EnumNome("Associativa"), EnumNomeAlternativo("EntitaPadreBO", "EntitaAssociativa")]
        Associativa,
        [EnumNome("Detail"), EnumNomeAlternativo("EntitaPadreBO", "EntitaDetail")]
        Detail
    }
}
