/*
 * Holds file-name suffixes as compile-time string constants, so code that builds or matches file
 * names shares one spelling for each kind of file.
 */
namespace evvovex {
    public struct EstensioniPredefinite {
        public const string VS_PROGETTO = ".csproj";
        public const string VS_SOLUTION = ".sln";
        public const string METADATI = ".xml";
        public const string SORGENTE_CS = ".cs";
        public const string RESX = ".resx";
        public const string RISORSE = ".risorse";

        /// <summary>
        /// Any name ending in this also ends in SORGENTE_CS, so a check on SORGENTE_CS alone cannot
        /// tell the two apart.
        /// </summary>
        public const string SORGENTE_DESIGNER_CS = ".designer.cs";

        public const string EDMX = ".edmx";
        public const string SSDL = ".ssdl";
        public const string MSL = ".msl";
        public const string CSDL = ".csdl";

        public const string ENTITA_MULTILINGUA = ".EntitaMultilingua.xml";

        public const string VIEWS = "Views.cs";
    }
}
