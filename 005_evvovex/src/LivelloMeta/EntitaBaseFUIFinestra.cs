/*
 * Five window base kinds; these EnumNome texts are the NomeEntitaBase alternatives that
 * TipoFinestra attaches to its members, in the same order.
 */
namespace evvovex.LivelloMeta {
    public enum EntitaBaseFUIFinestra {
        [EnumNome("FinestraSemplice")]
        FinestraSemplice,
        [EnumNome("FinestraDettaglioEntita")]
        FinestraDettaglioEntita,
        [EnumNome("FSDialogo")]
        FSDialogo,
        [EnumNome("FDEDialogo")]
        FDEDialogo,
        [EnumNome("FinestraIndagine")]
        FinestraIndagine,
    }
}
