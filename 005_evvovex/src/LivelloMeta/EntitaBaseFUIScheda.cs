/*
 * Two card base kinds, whose EnumNome texts repeat the identifiers.
 */
namespace evvovex.LivelloMeta {
    public enum EntitaBaseFUIScheda {
        [EnumNome("SchedaSemplice")]
        SchedaSemplice,
        [EnumNome("SchedaEntita")]
        SchedaEntita,
    }
}
