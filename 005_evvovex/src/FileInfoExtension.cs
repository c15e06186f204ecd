/*
 * Extension methods on FileInfo that mostly forward the full path to PathExtension, the Xml helper
 * or DirectoryInfo extensions, and wrap any resulting path in a new FileInfo. Creating a FileInfo
 * does not touch the disk, so the Change methods only compute names; Write, DeleteSafe and the XML
 * methods are the ones with side effects. Extension here means the part after the last dot, full
 * extension the part after the first dot of the file name.
 */
namespace evvovex
{
    using evvovex.LivelloMeta;
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;

    public static class FileInfoExtension
    {
        public static string NameWithoutExtension(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return Path.GetFileNameWithoutExtension(file.FullName);
        }

        public static string NameWithoutFullExtension(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return PathExtension.GetFileNameWithoutFullExtension(file.FullName);
        }

        /// <summary>
        /// Joins the relative directory computed by DirectoryDiff with the file name; null
        /// arguments reach the checks of the DirectoryDiff overload below.
        /// </summary>
        public static string FullNameDiff(this FileInfo file, DirectoryInfo directoryPartenza) {
            string directoryStr = file.DirectoryDiff(directoryPartenza);
            return (((directoryStr) + Path.DirectorySeparatorChar) + file.Name);
        }

        public static string FullNameWithoutExtension(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return PathExtension.GetFullNameWithoutExtension(file.FullName);
        }

        public static string FullNameWithoutFullExtension(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return PathExtension.GetFullNameWithoutFullExtension(file.FullName);
        }

        public static string FullExtension(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return PathExtension.GetFullExtension(file.FullName);
        }

        /// <summary>
        /// Replaces only the last extension: for a.b.txt the stem kept is a.b, to which the parts
        /// in estensione are appended after being joined by PathExtension.CombineFullExtension.
        /// </summary>
        public static FileInfo ChangeExtension(this FileInfo file, params string[] estensione) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return new FileInfo(PathExtension.ChangeExtension(file.FullName, estensione));
        }

        /// <summary>
        /// Replaces everything from the first dot of the name, so for a.b.txt only a is kept before
        /// the new parts.
        /// </summary>
        public static FileInfo ChangeFullExtension(this FileInfo file, params string[] estensioni) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return new FileInfo(PathExtension.ChangeFullExtension(file.FullName, estensioni));
        }

        public static FileInfo ChangeNameWithoutExtension(this FileInfo file, string newNameWithoutFullExtension) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return new FileInfo(PathExtension.ChangeNameWithoutExtension(file.FullName, newNameWithoutFullExtension));
        }

        /// <summary>
        /// Keeps the directory and swaps the whole file name, extension included.
        /// </summary>
        public static FileInfo ChangeName(this FileInfo file, string newName) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return new FileInfo(Path.Combine(file.DirectoryName, newName));
        }

        public static FileInfo ChangeNameWithoutFullExtension(this FileInfo file, string newNameWithoutFullExtension) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return new FileInfo(PathExtension.ChangeNameWithoutFullExtension(file.FullName, newNameWithoutFullExtension));
        }

        public static byte[] ReadAllByte(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return File.ReadAllBytes(file.FullName);
        }

        public static string ReadAllText(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return File.ReadAllText(file.FullName, ValoriDiDefault.ENCODING);
        }

        public static string ReadAllText(this FileInfo file, Encoding encoding) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            return File.ReadAllText(file.FullName, encoding);
        }

        public static void Write(this FileInfo file, string contenutoFile) {
            file.Write(contenutoFile, ValoriDiDefault.ENCODING);
        }

        /// <summary>
        /// Order of steps: make sure the directory exists, delete any existing file through
        /// DeleteSafe, which clears read-only first, then write the whole string with the given
        /// encoding without appending. Refresh at the end makes this FileInfo's Exists and Length
        /// reflect the new file instead of the state cached before the write.
        /// </summary>
        public static void Write(this FileInfo file, string contenutoFile, Encoding encoding) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            if (contenutoFile == null) {
                throw new ArgumentNullException("contenutoFile");
            }
            if (!file.Directory.Exists) {
                file.Directory.Create();
            }
            file.DeleteSafe();
            StreamWriter writer = new StreamWriter(file.FullName, false, encoding);
            try {
                writer.Write(contenutoFile);
            } catch (Exception exception) {
                throw exception;
            } finally {
                if (writer != null) {
                    writer.Close();
                }
            }
            file.Refresh();
        }

        public static void SerializzaXML<T>(this FileInfo file, T root) {
            Xml.Serializza<T>(file, root);
        }

        public static T DeserializzaXML<T>(this FileInfo file) {
            return Xml.Deserializza<T>(file);
        }

        public static MetaAbstractRoot LeggiMetadatiFramework(this FileInfo file) {
            return Xml.LeggiMetadatiFramework(file);
        }

        public static T LeggiMetadatiFramework<T>(this FileInfo file) where T : MetaAbstractRoot {
            return Xml.LeggiMetadatiFramework<T>(file);
        }

        public static void ScriviMetadatiFramework(this FileInfo file, MetaAbstractRoot root) {
            Xml.ScriviMetadatiFramework(file, root);
        }

        /// <summary>
        /// Returns false without error when the file is missing. Clearing IsReadOnly first lets
        /// File.Delete succeed on read-only files, which would otherwise throw
        /// UnauthorizedAccessException; Refresh drops the cached state so file.Exists becomes
        /// false.
        /// </summary>
        public static bool DeleteSafe(this FileInfo file) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            if (!File.Exists(file.FullName)) {
                return false;
            }
            file.IsReadOnly = false;
            File.Delete(file.FullName);
            file.Refresh();
            return true;
        }

        /// <summary>
        /// Compares the two files' parent directories through the DirectoryInfo DirectoryDiff
        /// extension, after rejecting null arguments.
        /// </summary>
        public static string DirectoryDiff(this FileInfo file1, FileInfo file2) {
            if (file1 == null) {
                throw new ArgumentNullException("file1");
            }
            if (file2 == null) {
                throw new ArgumentNullException("file2");
            }
            return file1.Directory.DirectoryDiff(file2.Directory);
        }

        public static string DirectoryDiff(this FileInfo file, DirectoryInfo directory) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            if (directory == null) {
                throw new ArgumentNullException("directory");
            }
            return file.Directory.DirectoryDiff(directory);
        }

        /// <summary>
        /// Resolves percorsoRelativoDirectory against the file's own directory through
        /// CalcolaDirectoryInfo and places a file with the same name there; there is no null check,
        /// so a null file throws NullReferenceException.
        /// </summary>
        public static FileInfo ChangeDirectory(this FileInfo file, string percorsoRelativoDirectory) {
            return file.Directory.CalcolaDirectoryInfo(percorsoRelativoDirectory).CalcolaFileInfo(file.Name);
        }

        /// <summary>
        /// Compares the full extension ignoring case, so for Form.designer.cs only ".designer.cs"
        /// matches and ".cs" does not; the expected value needs its leading dot.
        /// </summary>
        public static bool IsExtension(this FileInfo file, string extension) {
            return string.Equals(file.FullExtension(), extension, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Most cases test only the last extension, so Form.designer.cs also counts as CS.
        /// CSDESIGNER needs the full extension because ".designer.cs" spans two dots. RESXMETA
        /// looks, case-sensitively and regardless of extension, for Keywords.META in lower case
        /// enclosed by Keywords.NAMESPACESEPARATOR characters anywhere in the full path. Unknown
        /// values give false.
        /// </summary>
        public static bool IsTipoFile(this FileInfo file, TipoFile tipoFile) {
            if (file == null) {
                throw new ArgumentNullException("file");
            }
            switch (tipoFile) {
                case TipoFile.XML: return string.Equals(file.Extension, ".xml", StringComparison.OrdinalIgnoreCase);
                case TipoFile.CS: return string.Equals(file.Extension, ".cs", StringComparison.OrdinalIgnoreCase);
                case TipoFile.CSDESIGNER: return string.Equals(file.FullExtension(), ".designer.cs", StringComparison.OrdinalIgnoreCase);
                case TipoFile.RESXMETA: return (file.FullName.Contains(Keywords.NAMESPACESEPARATOR.ToString() + Keywords.META.ToLower() + Keywords.NAMESPACESEPARATOR.ToString()));
                case TipoFile.RESX: return string.Equals(file.Extension, ".resx", StringComparison.OrdinalIgnoreCase);
                case TipoFile.PROJECT: return string.Equals(file.Extension, ".csproj", StringComparison.OrdinalIgnoreCase);
                case TipoFile.SOLUTION: return string.Equals(file.Extension, ".sln", StringComparison.OrdinalIgnoreCase);
                case TipoFile.RISORSE: return string.Equals(file.Extension, ".risorse", StringComparison.OrdinalIgnoreCase);
                default: return false;
            }
        }
    }
}
