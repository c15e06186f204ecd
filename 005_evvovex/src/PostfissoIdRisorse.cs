namespace evvovex {
    /// <summary>
    /// Postfissi per i codici univoci delle risorse associate ad oggetti gestiti.
    /// </summary>
    public enum PostfissoIdRisorse {
        [EnumNome("Titolo")]
        Titolo = 0,
        [EnumNome("Coordinate")]
        Coordinate,
        [EnumNome("Tooltip")]
        Tooltip,
        [EnumNome("Help")]
        Help
    }
}
