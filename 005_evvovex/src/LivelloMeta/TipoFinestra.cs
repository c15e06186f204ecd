/*
 * Five window kinds; each pairs a short EnumNome with a NomeEntitaBase alternative naming the
 * EntitaBaseFUIFinestra member, so Semplice maps to FinestraSemplice and DialogoEntita maps to
 * FDEDialogo.
 */
namespace evvovex.LivelloMeta {
    public enum TipoFinestra {
        [EnumNome("Semplice"), EnumNomeAlternativo("NomeEntitaBase", "FinestraSemplice")]
        Semplice,
        [EnumNome("DettaglioEntita"), EnumNomeAlternativo("NomeEntitaBase", "FinestraDettaglioEntita")]
        DettaglioEntita,
        [EnumNome("DialogoSemplice"), EnumNomeAlternativo("NomeEntitaBase", "FSDialogo")]
        DialogoSemplice,
        [EnumNome("DialogoEntita"), EnumNomeAlternativo("NomeEntitaBase", "FDEDialogo")]
        DialogoEntita,
        [EnumNome("Indagine"), EnumNomeAlternativo("NomeEntitaBase", "FinestraIndagine")]
        Indagine,
    }
}
