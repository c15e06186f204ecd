/*
 * Checks whether a list of attribute names includes every system attribute name, using one of two
 * system name sets; each check stops with false at the first missing name and returns true
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace evvovex.LivelloMeta
{
    /// <summary>
    /// Classe di utility di metadati
    /// </summary>
    public static class MetaUtility
    {
        /// <summary>
        /// List.Contains compares strings exactly and case-sensitively, so "Id" does not match
        /// "ID".
        /// </summary>
        public static bool IsAttributiDiSistemaEsistenti(List<string> nomiAttributi)
        {
            if (nomiAttributi == null)
            {
                throw new ArgumentNullException("nomiAttributi");
            }

            foreach (var attributo in AttributoDiSistemaNomeLogico.Nomi())
            {
                if (!nomiAttributi.Contains(attributo))
                {
                    return false;
                }
            }

            return true;
        }

        public static bool IsAttributiDiSistemaDataEsistenti(List<string> nomiAttributi)
        {
            if (nomiAttributi == null)
            {
                throw new ArgumentNullException("nomiAttributi");
            }

            foreach (var attributo in AttributoDiSistemaNomeLogicoData.Nomi())
            {
                // Null or empty names in the data set are skipped, so they never make the check
                // fail.
                if (String.IsNullOrEmpty(attributo) == false && !nomiAttributi.Contains(attributo))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
