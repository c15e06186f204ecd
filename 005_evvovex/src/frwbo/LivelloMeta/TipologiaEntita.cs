/*
 * Same three member names and values as evvovex.LivelloMeta.TipoEntita, without the alternative
 * names.
 */
namespace frwbo.LivelloMeta{
    using evvovex;

    public enum TipologiaEntita{
        [EnumNome("Normale")]
        Normale,
        [EnumNome("Associativa")]
        Associativa,
        [EnumNome("Detail")]
        Detail,
    }
}
