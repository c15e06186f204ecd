using System;
using System.IO;
using System.Reflection;

namespace evvovex
{
    /// <summary>
    /// Classe di estensione che aggiunge le funzionalità per il recupero di informazioni sul type a partire da un'istanza type
    /// </summary>
    /// <example>
    /// Ad esempio se abbiamo un'istanza di type chiamata myType, è possibile scrivere myType.GetFileInfo() che restituirà l'FileInfo dell'assembly che contiene il type myType
    /// </example>
    public static class TypeExtension
    {
        /// <summary>
        /// Restituisce la versione dell'Assembly di appartenenza dell'istanza di Type
        /// </summary>
        /// <param name="type">Istanza di Type </param>
        /// <returns>Restituisce la versione dell'assembly</returns>
        public static Version GetAssemblyVersion(this Type type)
        {
            Assembly assembly = type.GetAssembly();
            if (assembly == null)
            {
                throw new InvalidOperationException("Impossibile caricare l'assembly contenente il tipo: " + type.ToString());
            }

            return assembly.GetName().Version;
        }

        /// <summary>
        /// Restituisce il nome dell'Assembly di appartenenza dell'istanza di Type
        /// </summary>
        /// <param name="type">Istanza di Type </param>
        /// <returns>Restituisce il nome dell'assembly</returns>
        public static AssemblyName GetAssemblyName(this Type type)
        {
            Assembly assembly = type.GetAssembly();
            if (assembly == null)
            {
                throw new InvalidOperationException("Impossibile caricare l'assembly contenente il tipo: " + type.ToString());
            }

            return assembly.GetName();
        }

        /// <summary>
        /// Restituisce il FileInfo dell'Assembly di appartenenza dell'istanza di Type
        /// </summary>
        /// <param name="type">Istanza di Type</param>
        /// <returns>Restituisce il fileInfo dell'assembly</returns>
        public static FileInfo GetFileInfo(this Type type)
        {
            Assembly assembly = type.GetAssembly();
            if (assembly == null)
            {
                throw new InvalidOperationException("Impossibile caricare l'assembly contenente il tipo: " + type.ToString());
            }

            return new FileInfo(assembly.Location);
        }

        /// <summary>
        /// Restituisce il DirectoryInfo dell'Assembly di appartenenza dell'istanza di Type
        /// </summary>
        /// <param name="type">Istanza di Type</param>
        /// <returns>Restituisce il directoryInfo dell'assembly</returns>
        public static DirectoryInfo GetDirectoryInfo(this Type type)
        {
            FileInfo fileInfo = type.GetFileInfo();
            if (fileInfo == null)
            {
                throw new InvalidOperationException("Il FileInfo dell'assembly " + type.GetAssemblyName().FullName + " è nullo.");
            }

            return fileInfo.Directory;
        }

        /// <summary>
        /// Restituisce l'Assembly di appartenenza dell'istanza di Type
        /// </summary>
        /// <param name="type">Istanza di Type</param>
        /// <returns>Restituisce l'assembly</returns>
        public static Assembly GetAssembly(this Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            return Assembly.GetAssembly(type);
        }
    }
}
