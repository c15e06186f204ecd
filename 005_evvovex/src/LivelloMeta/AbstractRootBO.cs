/*
 * Names three entity root kinds; each member's EnumNome text equals its own identifier.
 */
namespace evvovex.LivelloMeta {
    public enum AbstractRootBO {
        [EnumNome("Entita")]
        Entita,
        [EnumNome("EntitaDetail")]
        EntitaDetail,
        [EnumNome("EntitaAssociativa")]
        EntitaAssociativa
    }
}
