/*
 * Lists reserved identifiers as enum members; each member's name is the word itself, and values
 * follow declaration order from zero.
 */
namespace evvovex {
    public enum KeywordRiservate {
        InfoUtente,
        InfoAzienda,
        Connessione,
        Contesto,
        ObjectContext, 
        OggettoEntita,
        EntitaOggetto,
        EntityObject,
        IEntita,
        MetaEntita,
        EntityState,
        NomeTabella,
        Entita,
        EntitaData
    }
}
