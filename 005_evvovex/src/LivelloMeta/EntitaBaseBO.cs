/*
 * Same three members, EnumNome texts and numeric values as AbstractRootBO.
 */
namespace evvovex.LivelloMeta {
    public enum EntitaBaseBO {
        [EnumNome("Entita")]
        Entita,
        [EnumNome("EntitaDetail")]
        EntitaDetail,
        [EnumNome("EntitaAssociativa")]
        EntitaAssociativa
    }
}
