/*
 * Converts CardinalitaEntita values to and from their text names "Bassa" and "Alta" through
 * extension methods. To produce text, it first looks for an exact name for the value. Failing
 * that, it tests the value with bitwise AND against ValoriConvertibili and joins the matching
 * names with '|'. To parse text, it splits on '|', maps each piece through the private mToEnum and
 * ORs the results together. The Is overloads answer the same questions without throwing, and every
 * overload that takes no StringComparison uses Ordinal, so matching is case-sensitive by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using evvovex;

namespace evvovex.LivelloMeta {
    /// evvovex.LivelloMeta.CardinalitaEntita
    public static class evvovexLivelloMetaCardinalitaEntitaNome
    {
        /// <summary>
        /// The values ToNome tries, in this order, when a value has no single name. This order sets
        /// the push order on the stack and so the order of names in the joined result.
        /// </summary>
        public static CardinalitaEntita[] ValoriConvertibili = new CardinalitaEntita[] { CardinalitaEntita.Bassa, CardinalitaEntita.Alta };
        /// <summary>
        /// Holds the same strings as the constants below, in the same positions as
        /// ValoriConvertibili.
        /// </summary>
        public static string[] Nome = new string[] { "Bassa", "Alta" };
        public const string Bassa = "Bassa";
        public const string Alta = "Alta";
    
        /// <summary>
        /// Returns null instead of throwing for any value that is not named exactly, so ToNome can
        /// fall back to splitting the value by bits.
        /// </summary>
        private static string mToNome(CardinalitaEntita cardinalitaEntita)
        {
            switch (cardinalitaEntita) 
            {
                case CardinalitaEntita.Bassa:
                    return Bassa;
                case CardinalitaEntita.Alta:
                    return Alta;
                default:
                    return null;
            }
        }
    
        /// <summary>
        /// Example: a value that is neither exactly Bassa nor exactly Alta but shares bits with
        /// both pushes Bassa and then Alta. Alta is popped and written first, and the loop over
        /// what is left adds "|Bassa", giving "Alta|Bassa".
        /// </summary>
        public static string ToNome(this CardinalitaEntita cardinalitaEntita)
        {
            string nome = mToNome(cardinalitaEntita);
            if (nome != null) { return nome; }
    
            var valoriPiuPiccoli = new Stack<CardinalitaEntita>(2);
            foreach (CardinalitaEntita valore in ValoriConvertibili) 
            {
                // A convertible value equal to zero can never match here, since AND with zero is
                // always zero.
                if ((cardinalitaEntita & valore) != 0) { valoriPiuPiccoli.Push(valore); }
            }
    
            // A value sharing no bits with any convertible value cannot be named, so it is
            // rejected with InvalidCastException.
            if (valoriPiuPiccoli.Count == 0) { throw new System.InvalidCastException("Tipo " + cardinalitaEntita.ToString() +" non riconosciuto."); }
            {
                var result = new StringBuilder(valoriPiuPiccoli.Count);
                // Pops until the first name is found and writes it with no separator, so the
                // result never starts with '|'.
                while (valoriPiuPiccoli.Count > 0) 
                { 
                    string valore_nome = mToNome(valoriPiuPiccoli.Pop());
                    if (valore_nome != null) 
                    {
                        result.Append(valore_nome);
                        break;
                    }
                }
                // Enumerating a Stack runs from top to bottom without removing anything, so the
                // rest come out in reverse push order. Each one goes through the public ToNome,
                // which returns at once for a single named value.
                foreach (CardinalitaEntita valore in valoriPiuPiccoli) 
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
        /// A null nullable gives null instead of an exception; otherwise the non-nullable overload
        /// decides.
        /// </summary>
        public static string ToNome(this CardinalitaEntita? cardinalitaEntita)
        {
            if (!cardinalitaEntita.HasValue) 
            { 
                return null; 
            }
            return ToNome(cardinalitaEntita.Value);
        }
    
        /// <summary>
        /// The text must equal a whole name under the given comparison. Spaces are not trimmed, so
        /// " Alta" fails.
        /// </summary>
        private static CardinalitaEntita mToEnum(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) 
            {
                throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione CardinalitaEntita.");
            }
            if (string.Equals(value, Bassa, stringComparison)) { return CardinalitaEntita.Bassa; }
            if (string.Equals(value, Alta, stringComparison)) { return CardinalitaEntita.Alta; }
            throw new System.InvalidCastException("il valore " + value +" non è un valore di Nome valido per l'enumerazione CardinalitaEntita.");
        }
    
        private static bool mIs(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            if (string.Equals(value, Bassa, stringComparison)) { return true; }
            if (string.Equals(value, Alta, stringComparison)) { return true; }
            return false;
        }
    
        public static CardinalitaEntita ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNome(value, System.StringComparison.Ordinal);
        }
    
        /// <summary>
        /// Example: "Bassa|Alta" splits into two pieces, and the result is Bassa OR Alta. An empty
        /// piece, as in "Bassa|" or "||", makes mToEnum throw. That exception is rewrapped with the
        /// full input and the bad piece, and the original is kept as the inner exception.
        /// </summary>
        public static CardinalitaEntita ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNome(this string value, System.StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains('|'))
            {
                var values = value.Split('|');
                CardinalitaEntita? result = null;
                foreach (var subvalue in values)
                {                
                    CardinalitaEntita? converted;
                    try {
                        converted = mToEnum(subvalue, stringComparison);
                    } catch (Exception ex)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value +
                            " contiene il valore " + subvalue +
                            " che non corrispone ad un Nome valido per l'enumerazione CardinalitaEntita.", ex);
                    }
                    if (!result.HasValue) { result = converted; }
                    else { result = result.Value | converted; }
                }
                // Splitting text that contains '|' yields at least two pieces, and a bad piece has
                // already thrown, so result is always set here.
                return result.Value;
            }
            // Text without '|', including null and empty, goes straight to mToEnum, which throws
            // for null or empty.
            return mToEnum(value, stringComparison);
        }
    
        public static CardinalitaEntita? ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNomeNullable(value, StringComparison.Ordinal);
        }
    
        public static CardinalitaEntita? ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNomeNullable(this string value, System.StringComparison stringComparison)
        {
            // Only null and empty map to null here; a wrong name still throws as in the
            // non-nullable parser.
            if (string.IsNullOrEmpty(value)) { return null; }
            return ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNome(value, stringComparison);
        }
    
        public static bool IsfrwsysLivelloMetaCardinalitaEntitaNome(this string value)
        {
            return IsfrwsysLivelloMetaCardinalitaEntitaNome(value, System.StringComparison.Ordinal);
        }
    
        public static bool IsfrwsysLivelloMetaCardinalitaEntitaNome(this string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            // Every piece must be a known name, so an empty piece from a leading, trailing or
            // doubled '|' makes the whole check false.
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
    
        public static bool IsfrwsysLivelloMetaCardinalitaEntitaNome(this string value, evvovex.LivelloMeta.CardinalitaEntita cardinalitaEntita)
        {
            return IsfrwsysLivelloMetaCardinalitaEntitaNome(value, cardinalitaEntita, StringComparison.Ordinal);
        }
    
        /// <summary>
        /// Text containing '|' is parsed and compared as a whole, and any parse exception becomes
        /// false. Text without '|' is compared with ToNome of the value, so it can match only when
        /// that value has a single name. A value sharing no bits with any convertible value makes
        /// ToNome throw, and that branch does not catch the exception.
        /// </summary>
        public static bool IsfrwsysLivelloMetaCardinalitaEntitaNome(this string value, CardinalitaEntita cardinalitaEntita, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            if (value.Contains('|'))
            {
                try {
                    return ToEnumFromfrwsysLivelloMetaCardinalitaEntitaNome(value, stringComparison) == cardinalitaEntita;
                } catch {
                    return false;
                }
            }
            else
            {
                return string.Equals(value, ToNome(cardinalitaEntita), stringComparison);
            }
        }
    }
}
