/*
 * Lists eight system attributes; implicit values run from 0 to 7 in declaration order.
 */
namespace evvovex.LivelloMeta {
    public enum AttributoDiSistema {
        OID,
        TimeStamp,
        Selettore,
        UtenteCreazione,
        UtenteUltimaModifica,
        DataCreazione,
        DataUltimaModifica,
        StatoEntita
    }
}
