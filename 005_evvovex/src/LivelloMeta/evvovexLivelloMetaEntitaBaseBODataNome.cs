/*
 * Maps EntitaBaseBOData values to and from the names "OggettoEntita" and "OggettoEntitaLettura"
 * through extension methods. A value with an exact name is written directly. Any other value is
 * broken down by bitwise AND against ValoriConvertibili, and the names found are joined with '|'.
 * Parsing reverses this: the text is split on '|', each piece is matched against the constants,
 * and the matches are ORed into one value. The Is overloads report validity as a bool instead of
 * throwing, and the overloads without a comparison argument compare with Ordinal, which is
 * case-sensitive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using evvovex;

namespace evvovex.LivelloMeta {
    /// evvovex.LivelloMeta.EntitaBaseBOData
    public static class evvovexLivelloMetaEntitaBaseBODataNome
    {
        /// <summary>
        /// The candidate values for splitting a combined value. Their order decides the push order,
        /// and so the order of names ToNome writes.
        /// </summary>
        public static EntitaBaseBOData[] ValoriConvertibili = new EntitaBaseBOData[] { EntitaBaseBOData.OggettoEntita, EntitaBaseBOData.OggettoEntitaLettura };
        /// <summary>
        /// Lists the same strings as the constants below, in the same order as ValoriConvertibili.
        /// </summary>
        public static string[] Nome = new string[] { "OggettoEntita", "OggettoEntitaLettura" };
        public const string OggettoEntita = "OggettoEntita";
        public const string OggettoEntitaLettura = "OggettoEntitaLettura";
    
        /// <summary>
        /// Null here means "no exact name", which sends ToNome into its bitwise fallback instead of
        /// failing.
        /// </summary>
        private static string mToNome(EntitaBaseBOData entitaBaseBOData)
        {
            switch (entitaBaseBOData) 
            {
                case EntitaBaseBOData.OggettoEntita:
                    return OggettoEntita;
                case EntitaBaseBOData.OggettoEntitaLettura:
                    return OggettoEntitaLettura;
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// Example: a value that is neither named constant but overlaps both pushes OggettoEntita
        /// and then OggettoEntitaLettura. Popping writes "OggettoEntitaLettura", and the remaining
        /// entry adds "|OggettoEntita".
        /// </summary>
        public static string ToNome(this EntitaBaseBOData entitaBaseBOData)
        {
            string nome = mToNome(entitaBaseBOData);
            if (nome != null) { return nome; }
    
            var valoriPiuPiccoli = new Stack<EntitaBaseBOData>(2);
            foreach (EntitaBaseBOData valore in ValoriConvertibili) 
            {
                // Only a nonzero overlap counts, so a zero candidate is never pushed.
                if ((entitaBaseBOData & valore) != 0) { valoriPiuPiccoli.Push(valore); }
            }
    
            // No overlap with any candidate means nothing can be named, and InvalidCastException
            // is thrown.
            if (valoriPiuPiccoli.Count == 0) { throw new System.InvalidCastException("Tipo " + entitaBaseBOData.ToString() +" non riconosciuto."); }
            {
                var result = new StringBuilder(valoriPiuPiccoli.Count);
                // Writes only the first name found, without a leading separator. Every later name
                // is prefixed with '|'.
                while (valoriPiuPiccoli.Count > 0) 
                { 
                    string valore_nome = mToNome(valoriPiuPiccoli.Pop());
                    if (valore_nome != null) 
                    {
                        result.Append(valore_nome);
                        break;
                    }
                }
                // foreach over a Stack reads top to bottom and leaves the items in place, so the
                // remaining names follow in reverse push order. The recursive ToNome call ends at
                // once because each candidate has an exact name.
                foreach (EntitaBaseBOData valore in valoriPiuPiccoli) 
                {
                    string valore_nome = ToNome(valore);
                    if (valore_nome != null) 
                    {
                        result.Append("|");
                        result.Append(valore_nome);
                    }
                }
                return result.ToString();
            }
        }
    
        /// <summary>
        /// Null maps to null; any present value is handled by the non-nullable overload, including
        /// its exception for unnameable values.
        /// </summary>
        public static string ToNome(this EntitaBaseBOData? entitaBaseBOData)
        {
            if (!entitaBaseBOData.HasValue) 
            { 
                return null; 
            }
            return ToNome(entitaBaseBOData.Value);
        }
    
        /// <summary>
        /// Null or empty text, and any text that is not exactly one of the two names under the
        /// chosen comparison, raises InvalidCastException. No trimming is done.
        /// </summary>
        private static EntitaBaseBOData mToEnum(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) 
            {
                throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EntitaBaseBOData.");
            }
            if (string.Equals(value, OggettoEntita, stringComparison)) { return EntitaBaseBOData.OggettoEntita; }
            if (string.Equals(value, OggettoEntitaLettura, stringComparison)) { return EntitaBaseBOData.OggettoEntitaLettura; }
            throw new System.InvalidCastException("il valore " + value +" non è un valore di Nome valido per l'enumerazione EntitaBaseBOData.");
        }
    
        private static bool mIs(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            if (string.Equals(value, OggettoEntita, stringComparison)) { return true; }
            if (string.Equals(value, OggettoEntitaLettura, stringComparison)) { return true; }
            return false;
        }
    
        public static EntitaBaseBOData ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNome(value, System.StringComparison.Ordinal);
        }
    
        /// <summary>
        /// Example: "OggettoEntita|OggettoEntitaLettura" yields OggettoEntita OR
        /// OggettoEntitaLettura. A stray separator such as "OggettoEntita|" leaves an empty piece.
        /// That piece fails in mToEnum, and the failure is rethrown naming the whole text and the
        /// piece, with the original as inner exception.
        /// </summary>
        public static EntitaBaseBOData ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNome(this string value, System.StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains('|'))
            {
                var values = value.Split('|');
                EntitaBaseBOData? result = null;
                foreach (var subvalue in values)
                {                
                    EntitaBaseBOData? converted;
                    try {
                        converted = mToEnum(subvalue, stringComparison);
                    } catch (Exception ex)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value +
                            " contiene il valore " + subvalue +
                            " che non corrispone ad un Nome valido per l'enumerazione EntitaBaseBOData.", ex);
                    }
                    if (!result.HasValue) { result = converted; }
                    else { result = result.Value | converted; }
                }
                // With at least two pieces and every bad piece already thrown, result always holds
                // a value by this point.
                return result.Value;
            }
            // Without '|', the text, even null or empty, is parsed as a single name and throws if
            // it is not one.
            return mToEnum(value, stringComparison);
        }
    
        public static EntitaBaseBOData? ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNomeNullable(value, StringComparison.Ordinal);
        }
    
        public static EntitaBaseBOData? ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNomeNullable(this string value, System.StringComparison stringComparison)
        {
            // Only null and empty become null. A wrong name still throws.
            if (string.IsNullOrEmpty(value)) { return null; }
            return ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNome(value, stringComparison);
        }
    
        public static bool IsfrwsysLivelloMetaEntitaBaseBODataNome(this string value)
        {
            return IsfrwsysLivelloMetaEntitaBaseBODataNome(value, System.StringComparison.Ordinal);
        }
    
        public static bool IsfrwsysLivelloMetaEntitaBaseBODataNome(this string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            // All pieces must pass mIs, so an empty piece from a doubled, leading or trailing '|'
            // makes the check false.
            if (value.Contains('|'))
            {
                var values = value.Split('|');
                foreach (var subvalue in values)
                {                
                    if (!mIs(subvalue, stringComparison))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return mIs(value, stringComparison);
            }
        }
    
        public static bool IsfrwsysLivelloMetaEntitaBaseBODataNome(this string value, evvovex.LivelloMeta.EntitaBaseBOData entitaBaseBOData)
        {
            return IsfrwsysLivelloMetaEntitaBaseBODataNome(value, entitaBaseBOData, StringComparison.Ordinal);
        }
    
        /// <summary>
        /// Combined text is parsed and compared as a whole, and any parse exception becomes false.
        /// Single text is compared with ToNome of the given value, so it matches only a value with
        /// an exact name. If ToNome throws for a value with no overlap, the exception escapes from
        /// this branch.
        /// </summary>
        public static bool IsfrwsysLivelloMetaEntitaBaseBODataNome(this string value, EntitaBaseBOData entitaBaseBOData, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            if (value.Contains('|'))
            {
                try {
                    return ToEnumFromfrwsysLivelloMetaEntitaBaseBODataNome(value, stringComparison) == entitaBaseBOData;
                } catch {
                    return false;
                }
            }
            else
            {
                return string.Equals(value, ToNome(entitaBaseBOData), stringComparison);
            }
        }
    }
}
