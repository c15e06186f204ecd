/*
 * String-based path helpers; only Copia touches the file system. Two notions of extension are
 * used: the standard one after the last dot, via Path, and a full extension starting at the first
 * dot of the file name. The Change and Combine methods rebuild paths from these pieces. Most
 * methods reject a null or empty path with ArgumentNullException.
 */
using System;
using System.IO;
using System.Linq;

namespace evvovex
{
    public static class PathExtension
    {
        /// <summary>
        /// Cuts at the first dot of the file name: C:\d\Form.designer.cs gives Form, a name with no
        /// dot comes back whole, and a name starting with a dot such as .gitignore gives an empty
        /// string.
        /// </summary>
        public static string GetFileNameWithoutFullExtension(string fullName) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            string nomeCompleto = Path.GetFileName(fullName);
            return nomeCompleto.IndexOf('.') < 0 ? nomeCompleto : nomeCompleto.Substring(0, nomeCompleto.IndexOf('.'));
        }

        public static string GetFullNameWithoutExtension(string fullName) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            string nomeFileSenzaEstensione = Path.GetFileNameWithoutExtension(fullName);
            return Path.Combine(Path.GetDirectoryName(fullName), nomeFileSenzaEstensione);
        }

        public static string GetFullNameWithoutFullExtension(string fullName) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            string nomeFileSenzaEstensioneCompleta = GetFileNameWithoutFullExtension(fullName);
            return Path.Combine(Path.GetDirectoryName(fullName), nomeFileSenzaEstensioneCompleta);
        }

        /// <summary>
        /// Counterpart of the method above: C:\d\Form.designer.cs gives .designer.cs, leading dot
        /// included, and a name with no dot gives an empty string.
        /// </summary>
        public static string GetFullExtension(string fullName) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            string nomeCompleto = Path.GetFileName(fullName);
            return nomeCompleto.IndexOf('.') < 0 ? string.Empty : nomeCompleto.Substring(nomeCompleto.IndexOf('.'));
        }

        public static string ChangeExtension(string fullName, params string[] estensioni) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            return GetFullNameWithoutExtension(fullName) + CombineFullExtension(estensioni);
        }

        public static string ChangeFullExtension(string fullName, params string[] estensioni) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            return GetFullNameWithoutFullExtension(fullName) + CombineFullExtension(estensioni);
        }

        /// <summary>
        /// Keeps only the last extension of the old name: renaming C:\d\a.b.txt to x gives
        /// C:\d\x.txt.
        /// </summary>
        public static string ChangeNameWithoutExtension(string fullName, string newNameWithoutExtension) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            if (string.IsNullOrEmpty(newNameWithoutExtension)) {
                throw new ArgumentNullException("newNameWithoutExtension");
            }
            return Combine(Path.GetDirectoryName(fullName), newNameWithoutExtension + Path.GetExtension(fullName));
        }

        /// <summary>
        /// Keeps the full extension: renaming C:\d\a.b.txt to x gives C:\d\x.b.txt.
        /// </summary>
        public static string ChangeNameWithoutFullExtension(string fullName, string newNameWithoutFullExtension) {
            if (string.IsNullOrEmpty(fullName)) {
                throw new ArgumentNullException("fullName");
            }
            if (string.IsNullOrEmpty(newNameWithoutFullExtension)) {
                throw new ArgumentNullException("newNameWithoutFullExtension");
            }
            return Combine(Path.GetDirectoryName(fullName), newNameWithoutFullExtension + GetFullExtension(fullName));
        }

        /// <summary>
        /// Folds Path.Combine from left to right. A single element is returned unchanged, and a
        /// rooted later element discards what precedes it, as Path.Combine does.
        /// </summary>
        public static string Combine(params string[] path) {
            if (path == null || path.Length == 0) {
                throw new ArgumentNullException("path");
            }
            string temp = path[0];
            for (int i = 1; i < path.Length; i++) {
                temp = Path.Combine(temp, path[i]);
            }
            return temp;
        }

        /// <summary>
        /// Joins the parts with '.' through RegoleNomi and puts one dot in front; an empty join
        /// result throws InvalidOperationException.
        /// </summary>
        public static string CombineFullExtension(params string[] estensioni) {
            if (estensioni == null || estensioni.Length == 0) {
                throw new ArgumentNullException("estensioni");
            }
            string temp = RegoleNomi.ConcatenaValoriConSeparatore(estensioni, '.'.ToString());
            if (string.IsNullOrEmpty(temp)) {
                throw new InvalidOperationException("Impossibile ottenere una FullExtension corretta per i valori.");
            }
            return '.' + temp;
        }

        public static string CombineNameWithExtension(string name, params string[] estensioni) {
            if (string.IsNullOrEmpty(name)) {
                throw new ArgumentNullException("name");
            }
            // A trailing dot is rejected because CombineFullExtension always starts with a dot,
            // which would leave two dots in a row.
            if (name.EndsWith('.'.ToString())) {
                throw new ArgumentException("il nome " + name + " non può terminare con il carattere '.'");
            }
            return name + CombineFullExtension(estensioni);
        }

        /// <summary>
        /// Example: directoryPartenza C:\a\b\ and percorso ..\..\c\x.txt. The trailing separator is
        /// dropped (C:\a\b), and each leading ..\ removes one segment (C:\a, then C:). A separator
        /// is added back (C:\), and Combine gives C:\c\x.txt. Only leading ..\ prefixes written
        /// with a backslash are consumed. Once no separator is left, the directory stays as it is
        /// while the prefix is still removed.
        /// </summary>
        public static string CalcolaFullName(string directoryPartenza,  string percorso) {
            if (string.IsNullOrEmpty(directoryPartenza)) {
                throw new ArgumentNullException("directoryPartenza");
            }
            if (string.IsNullOrEmpty(percorso)) {
                return directoryPartenza;
            }
            string directoryRisultato = directoryPartenza;
            string nomePercorso = percorso;
            //rimuovo la / di troppo
            if (directoryRisultato.EndsWith(Path.DirectorySeparatorChar + string.Empty)) {
                directoryRisultato = directoryRisultato.Remove(directoryRisultato.Length - (Path.DirectorySeparatorChar+string.Empty).Length);
            }
            while (nomePercorso.StartsWith("..\\")) {
                if (directoryRisultato.Contains(Path.DirectorySeparatorChar)) {
                    directoryRisultato = directoryRisultato.Substring(0, directoryRisultato.LastIndexOf(Path.DirectorySeparatorChar));
                }
                nomePercorso = nomePercorso.Remove(0, "..\\".Length);
            }
            if (!directoryRisultato.EndsWith(Path.DirectorySeparatorChar + string.Empty)) {
                directoryRisultato = directoryRisultato + Path.DirectorySeparatorChar;
            }
            return Combine(directoryRisultato, nomePercorso);
        }

        /// <summary>
        /// The destination is directoryArrivo plus the last segment of directoryPartenza, separator
        /// included, so copying C:\src\foo into D:\dst fills D:\dst\foo. That folder is created
        /// only if the source exists, and File.Copy throws when a target file exists and
        /// sovrascrivi is false. Recursion passes the new folder as destination, so subfolders are
        /// recreated beneath it.
        /// </summary>
        public static void Copia(string directoryPartenza, string directoryArrivo, bool sovrascrivi, bool copiaRicorsiva) {
            string percorsoArrivo = (directoryArrivo + directoryPartenza.Substring(directoryPartenza.LastIndexOf(Path.DirectorySeparatorChar)));
            if (!Directory.Exists(percorsoArrivo)) {
                if (Directory.Exists(directoryPartenza)) {
                    Directory.CreateDirectory(percorsoArrivo);
                }
            }
            foreach(string file in Directory.GetFiles(directoryPartenza)) {
                File.Copy(file, percorsoArrivo + Path.DirectorySeparatorChar + Path.GetFileName(file), sovrascrivi);
            }
            if (copiaRicorsiva) {
                foreach (string directory in Directory.GetDirectories(directoryPartenza)) {
                    Copia(directory, percorsoArrivo, sovrascrivi, copiaRicorsiva);
                }
            }
        }
    }
}
