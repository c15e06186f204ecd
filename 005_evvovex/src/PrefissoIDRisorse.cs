/*
 * Resource-id prefixes for managed objects; Finestra is pinned to 0 and the rest follow in
 * declaration order, so BottoneBarra is 11.
 */
namespace evvovex {
    /// <summary>
    /// Prefissi per i codici univoci delle risorse associate ad oggetti gestiti.
    /// </summary>
    public enum PrefissoIDRisorse {
        /// <summary>
        /// Inserting a member anywhere but the end shifts the numeric value of every member after
        /// it.
        /// </summary>
        [EnumNome("Finestra")]
        Finestra = 0,
        [EnumNome("Ragg")]
        Ragg,
        [EnumNome("SxR")]
        SxR,
        [EnumNome("Scheda")]
        Scheda,
        [EnumNome("Griglia")]
        Griglia,
        [EnumNome("Colonna")]
        Colonna,
        [EnumNome("Campo")]
        Campo,
        [EnumNome("Svincolata")]
        Svincolata,
        [EnumNome("Navigatore")]
        Navigatore,
        [EnumNome("MenuItem")]
        MenuItem,
        [EnumNome("Operazione")]
        Operazione,
        [EnumNome("BottoneBarra")]
        BottoneBarra,
    }
}
