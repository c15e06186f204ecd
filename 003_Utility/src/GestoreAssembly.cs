/*
 * Loads assemblies by file name from the program's startup folder and keeps each in a static
 * cache, so repeated requests return the same Assembly object.
 */
using System.Reflection;

namespace Utility
{
   public class GestoreAssembly
   {
      #region Properties
      static System.Collections.Specialized.HybridDictionary listaAssembly = new System.Collections.Specialized.HybridDictionary();
      #endregion

      public static Assembly GetAssembly(string nomeAssembly)
      {
         try
         {
            Assembly retVal = null;
            // Keys are compared case-sensitively, so "A.dll" and "a.dll" become separate entries.
            retVal = listaAssembly[nomeAssembly] as Assembly;
            // Verifica se l'assembly è già in cache
            if (retVal == null)
            {
               // Aggiungi l'assembly in cache
               retVal = Assembly.LoadFrom(System.Windows.Forms.Application.StartupPath + "\\" + nomeAssembly);
               listaAssembly.Add(nomeAssembly, retVal);
            }
            return retVal;
         }
         catch
         {
            // A failed load rethrows with its stack intact and adds nothing to the cache.
            throw;
         }
      }
   }
}
