/*
 * Reads and builds the language part of resource file names, which is the segment just before the
 * final extension, as in Form.it.resx. Reading goes through LinguaSigla.ToLingua, while
 * GetResxFullExtension writes the code back through LinguaSigla.GetSigla for either a Meta or a
 * Svincolata resource.
 */
namespace evvovex
{
    using System;
    using System.IO;

    public static class FileInfoResXExtension
    {
        public static Lingua GetLingua(this FileInfo fileResx) {
            if(fileResx == null) {
                throw new ArgumentNullException("fileResx");
            }
            if (!string.Equals(fileResx.Extension, ".resx", StringComparison.OrdinalIgnoreCase)) {
                throw new InvalidOperationException("Il file " + fileResx + " non è un file Resx");
            }
            return GetLingua(fileResx.FullName);
        }

        /// <summary>
        /// Example: C:\r\Form.it.resx loses ".resx" to give Form.it, whose extension ".it" loses
        /// its dot to leave "it" for LinguaSigla.ToLingua. A name with no language segment, such as
        /// Form.resx, passes an empty string on.
        /// </summary>
        public static Lingua GetLingua(string nomeFile) {
            if (string.IsNullOrEmpty(nomeFile)) {
                throw new ArgumentNullException("nomeFileResource");
            }
            if (!nomeFile.EndsWith(".resx", StringComparison.OrdinalIgnoreCase) && !nomeFile.EndsWith(".resources", StringComparison.OrdinalIgnoreCase)) {
                throw new InvalidOperationException("Il nome del file deve terminare per .resx oppure per .resources");
            }
            string strLingua = Path.GetExtension(Path.GetFileNameWithoutExtension(nomeFile));
            if (strLingua.StartsWith(".")) {
                strLingua = strLingua.Remove(0, 1);
            }else if (strLingua.EndsWith(".")) {
                strLingua = strLingua.Remove(strLingua.Length - 1, 1);
            }
            return LinguaSigla.ToLingua(strLingua).Value;
        }

        /// <summary>
        /// The string is resolved through LinguaNome, not through the LinguaSigla lookup that
        /// GetLingua uses.
        /// </summary>
        public static FileInfo ChangeFullExtension(this FileInfo file, string strLingua, TipologiaRisorsa tipologia) {
            Lingua lingua = LinguaNome.ToLingua(strLingua).Value;
            return ChangeFullExtension(file, lingua, tipologia);
        }

        public static FileInfo ChangeFullExtension(this FileInfo file, Lingua lingua, TipologiaRisorsa tipologia) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return FileInfoExtension.ChangeFullExtension(file, new string[] { GetResxFullExtension(lingua, tipologia) });
        }

        /// <summary>
        /// Files that are not resx give false before GetLingua is reached, since it would throw on
        /// them; the extension test ignores case.
        /// </summary>
        public static bool IsFileResXInLingua(this FileInfo fileResX, Lingua lingua) {
            if (fileResX == null) {
                throw new ArgumentNullException("fileResX");
            }
            if (!fileResX.IsTipoFile(TipoFile.RESX)) {
                return false;
            }
            Lingua linguaRisorsa = fileResX.GetLingua();
            return linguaRisorsa == lingua;
        }

        /// <summary>
        /// Meta yields the parts Keywords.META in lower case, the language code and .resx, while
        /// Svincolata yields just the code and .resx, each joined by
        /// PathExtension.CombineFullExtension; any other value throws NotImplementedException.
        /// </summary>
        public static string GetResxFullExtension(Lingua lingua, TipologiaRisorsa tipologia) {
            switch (tipologia) {
                case TipologiaRisorsa.Meta: return PathExtension.CombineFullExtension(Keywords.META.ToLower(), LinguaSigla.GetSigla(lingua), ".resx");
                case TipologiaRisorsa.Svincolata: return PathExtension.CombineFullExtension(LinguaSigla.GetSigla(lingua), ".resx");
                default:
                    throw new NotImplementedException("Tipologia Risorsa " + TipologiaRisorsaNome.GetNome(tipologia) + " non supportata.");
            }
        }
    }
}
