/*
 * Translates TipoEntita values to and from a second set of strings: Normale to "Entita",
 * Associativa to "EntitaAssociativa" and Detail to "EntitaDetail". ToEntitaPadreBO writes the
 * exact string when one exists. Otherwise it collects every candidate in ValoriConvertibili that
 * shares bits with the value and joins their strings with '|'. The parser splits text on '|',
 * converts each piece with mToEnum and ORs the results. The Is overloads check text without
 * throwing, and the overloads lacking a StringComparison use Ordinal. Only these three strings are
 * accepted when parsing, so the enum member names themselves, such as "Normale", are rejected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using evvovex;

namespace evvovex.LivelloMeta {
    /// evvovex.LivelloMeta.TipoEntita
    public static class evvovexLivelloMetaTipoEntitaEntitaPadreBO
    {
        /// <summary>
        /// Candidates for decomposing a value with no exact string, in the order they are pushed.
        /// This order fixes the order of the joined output.
        /// </summary>
        public static TipoEntita[] ValoriConvertibili = new TipoEntita[] { TipoEntita.Normale, TipoEntita.Associativa, TipoEntita.Detail };
        /// <summary>
        /// Same three strings as the constants below, aligned by index with ValoriConvertibili.
        /// </summary>
        public static string[] EntitaPadreBO = new string[] { "Entita", "EntitaAssociativa", "EntitaDetail" };
        /// <summary>
        /// The string for TipoEntita.Normale differs from the member name; it is "Entita".
        /// </summary>
        public const string Normale = "Entita";
        public const string Associativa = "EntitaAssociativa";
        public const string Detail = "EntitaDetail";
    
        /// <summary>
        /// Null signals "no exact string" so that ToEntitaPadreBO can try the bitwise breakdown.
        /// </summary>
        private static string mToEntitaPadreBO(TipoEntita tipoEntita)
        {
            switch (tipoEntita) 
            {
                case TipoEntita.Normale:
                    return Normale;
                case TipoEntita.Associativa:
                    return Associativa;
                case TipoEntita.Detail:
                    return Detail;
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// Example: a value matching none of the three exactly but overlapping all of them pushes
        /// Normale, Associativa and Detail. Detail is popped and written first, then the rest
        /// follow top to bottom, giving "EntitaDetail|EntitaAssociativa|Entita".
        /// </summary>
        public static string ToEntitaPadreBO(this TipoEntita tipoEntita)
        {
            string nome = mToEntitaPadreBO(tipoEntita);
            if (nome != null) { return nome; }
    
            var valoriPiuPiccoli = new Stack<TipoEntita>(3);
            foreach (TipoEntita valore in ValoriConvertibili) 
            {
                // A candidate is pushed only on a nonzero overlap, so a zero candidate never
                // contributes.
                if ((tipoEntita & valore) != 0) { valoriPiuPiccoli.Push(valore); }
            }
    
            // Nothing overlapped, so no string can be built and InvalidCastException is raised.
            if (valoriPiuPiccoli.Count == 0) { throw new System.InvalidCastException("Tipo " + tipoEntita.ToString() +" non riconosciuto."); }
            {
                var result = new StringBuilder(valoriPiuPiccoli.Count);
                // The first name found is written bare; every later one gets a '|' in front.
                while (valoriPiuPiccoli.Count > 0) 
                { 
                    string valore_nome = mToEntitaPadreBO(valoriPiuPiccoli.Pop());
                    if (valore_nome != null) 
                    {
                        result.Append(valore_nome);
                        break;
                    }
                }
                // Iterating a Stack does not pop, and it goes from newest to oldest. Each leftover
                // candidate goes through the public method, which returns directly because every
                // candidate has an exact string.
                foreach (TipoEntita valore in valoriPiuPiccoli) 
                {
                    string valore_nome = ToEntitaPadreBO(valore);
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
        /// A missing value gives null; a present one behaves exactly like the non-nullable
        /// overload.
        /// </summary>
        public static string ToEntitaPadreBO(this TipoEntita? tipoEntita)
        {
            if (!tipoEntita.HasValue) 
            { 
                return null; 
            }
            return ToEntitaPadreBO(tipoEntita.Value);
        }
    
        /// <summary>
        /// Matches the whole text against each string in turn under the given comparison. Null,
        /// empty, padded or unknown text throws InvalidCastException.
        /// </summary>
        private static TipoEntita mToEnum(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) 
            {
                throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore EntitaPadreBO per l'enumerazione TipoEntita.");
            }
            if (string.Equals(value, Normale, stringComparison)) { return TipoEntita.Normale; }
            if (string.Equals(value, Associativa, stringComparison)) { return TipoEntita.Associativa; }
            if (string.Equals(value, Detail, stringComparison)) { return TipoEntita.Detail; }
            throw new System.InvalidCastException("il valore " + value +" non è un valore di EntitaPadreBO valido per l'enumerazione TipoEntita.");
        }
    
        private static bool mIs(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            if (string.Equals(value, Normale, stringComparison)) { return true; }
            if (string.Equals(value, Associativa, stringComparison)) { return true; }
            if (string.Equals(value, Detail, stringComparison)) { return true; }
            return false;
        }
    
        public static TipoEntita ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBO(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBO(value, System.StringComparison.Ordinal);
        }
    
        /// <summary>
        /// Example: "Entita|EntitaDetail" gives Normale OR Detail. "Entita||EntitaDetail" contains
        /// an empty piece. That piece fails in mToEnum, and the error is rethrown with the full
        /// text and the piece, keeping the cause as inner exception.
        /// </summary>
        public static TipoEntita ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBO(this string value, System.StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains('|'))
            {
                var values = value.Split('|');
                TipoEntita? result = null;
                foreach (var subvalue in values)
                {                
                    TipoEntita? converted;
                    try {
                        converted = mToEnum(subvalue, stringComparison);
                    } catch (Exception ex)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value +
                            " contiene il valore " + subvalue +
                            " che non corrispone ad un EntitaPadreBO valido per l'enumerazione TipoEntita.", ex);
                    }
                    if (!result.HasValue) { result = converted; }
                    else { result = result.Value | converted; }
                }
                // Text with '|' splits into two or more pieces, and a bad one has already thrown,
                // so result is never empty here.
                return result.Value;
            }
            // Text without '|', including null or empty, is treated as one string and throws
            // unless it is an exact match.
            return mToEnum(value, stringComparison);
        }
    
        public static TipoEntita? ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBONullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBONullable(value, StringComparison.Ordinal);
        }
    
        public static TipoEntita? ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBONullable(this string value, System.StringComparison stringComparison)
        {
            // Null and empty become null; any other unrecognized text still throws.
            if (string.IsNullOrEmpty(value)) { return null; }
            return ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBO(value, stringComparison);
        }
    
        public static bool IsfrwsysLivelloMetaTipoEntitaEntitaPadreBO(this string value)
        {
            return IsfrwsysLivelloMetaTipoEntitaEntitaPadreBO(value, System.StringComparison.Ordinal);
        }
    
        public static bool IsfrwsysLivelloMetaTipoEntitaEntitaPadreBO(this string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            // Each piece has to be one of the three strings, so an empty piece from a misplaced
            // '|' makes the answer false.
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
    
        public static bool IsfrwsysLivelloMetaTipoEntitaEntitaPadreBO(this string value, evvovex.LivelloMeta.TipoEntita tipoEntita)
        {
            return IsfrwsysLivelloMetaTipoEntitaEntitaPadreBO(value, tipoEntita, StringComparison.Ordinal);
        }
    
        /// <summary>
        /// With '|' present, the text is parsed and compared with the given value, and a parse
        /// failure returns false. Without '|', it is compared with ToEntitaPadreBO of the value,
        /// which can match only a value that has a single exact string. A value with no overlap
        /// makes that call throw, and this branch does not catch it.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoEntitaEntitaPadreBO(this string value, TipoEntita tipoEntita, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            if (value.Contains('|'))
            {
                try {
                    return ToEnumFromfrwsysLivelloMetaTipoEntitaEntitaPadreBO(value, stringComparison) == tipoEntita;
                } catch {
                    return false;
                }
            }
            else
            {
                return string.Equals(value, ToEntitaPadreBO(tipoEntita), stringComparison);
            }
        }
    }
}
