/*
 * SQL batch separators with Titolo, TitoloScript and, except for GO, TitoloMySQL alternative
 * names; TitoloScript begins with CRLF for GO, GOADVANCED and VUOTO but is a bare semicolon for
 * PUNTOVIRGOLA.
 */
namespace evvovex {
    public enum TipoSeparatoreSQL {
        [EnumNome("GO"),
            EnumNomeAlternativo("Titolo", "GO"),
            EnumNomeAlternativo("TitoloScript", "\r\nGO")]
        GO,
        [EnumNome("PUNTOVIRGOLA"),
            EnumNomeAlternativo("Titolo", ";"),
            EnumNomeAlternativo("TitoloMySQL", ";"),
            EnumNomeAlternativo("TitoloScript", ";")]
        PUNTOVIRGOLA,
        [EnumNome("GOADVANCED"),
            EnumNomeAlternativo("Titolo", "!--GO--!"),
            EnumNomeAlternativo("TitoloMySQL", "!--GO--!"),
            EnumNomeAlternativo("TitoloScript", "\r\n!--GO--!")]
        GOADVANCED,
        /// <summary>
        /// The Titolo of VUOTO is a single space, and its script form is only a line break.
        /// </summary>
        [EnumNome("VUOTO"),
            EnumNomeAlternativo("Titolo", " "),
            EnumNomeAlternativo("TitoloMySQL", " "),
            EnumNomeAlternativo("TitoloScript", "\r\n")]
        VUOTO
    }
}
