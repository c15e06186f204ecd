/*
 * Converts EntitaBaseFUIFinestra values, read as bit flags, to text names and back, with several
 * flags written as names joined by '|'. ToNome uses the exact switch in mToNome when it can.
 * Otherwise it collects every ValoriConvertibili entry sharing a bit with the input and stitches
 * their names together through a stack. Parsing splits on '|', maps each piece with mToEnum and
 * ORs the members. The Is methods apply the same name checks through mIs or a full parse and
 * answer with a bool. Unless a StringComparison is passed, matching is ordinal and so
 * case-sensitive.
 */
using System;
using System.Text;
using System.Linq;

namespace evvovex.LivelloMeta
{
    public static class evvovexLivelloMetaEntitaBaseFUIFinestraNome
    {
        /// <summary>
        /// Scan order for ToNome's fallback; because it goes through a stack, names come out in the
        /// reverse of this order.
        /// </summary>
        public static EntitaBaseFUIFinestra[] ValoriConvertibili = { EntitaBaseFUIFinestra.FinestraSemplice, EntitaBaseFUIFinestra.FinestraDettaglioEntita, EntitaBaseFUIFinestra.FSDialogo, EntitaBaseFUIFinestra.FDEDialogo, EntitaBaseFUIFinestra.FinestraIndagine };
        /// <summary>
        /// Names listed in the same order as ValoriConvertibili.
        /// </summary>
        public static string[] Nome = { evvovexLivelloMetaEntitaBaseFUIFinestraNome.FinestraSemplice, evvovexLivelloMetaEntitaBaseFUIFinestraNome.FinestraDettaglioEntita, evvovexLivelloMetaEntitaBaseFUIFinestraNome.FSDialogo, evvovexLivelloMetaEntitaBaseFUIFinestraNome.FDEDialogo, evvovexLivelloMetaEntitaBaseFUIFinestraNome.FinestraIndagine };
        public const string FinestraSemplice = "FinestraSemplice";
        public const string FinestraDettaglioEntita = "FinestraDettaglioEntita";
        public const string FSDialogo = "FSDialogo";
        public const string FDEDialogo = "FDEDialogo";
        public const string FinestraIndagine = "FinestraIndagine";

        /// <summary>
        /// Returns a name only for a value equal to one of the five members; combined or unknown
        /// values give null, which ToNome treats as "try the bit scan".
        /// </summary>
        private static string mToNome(EntitaBaseFUIFinestra entitaBaseFUIFinestra)
        {
            switch (entitaBaseFUIFinestra)
            {
                case EntitaBaseFUIFinestra.FinestraSemplice:
                    return FinestraSemplice;
                case EntitaBaseFUIFinestra.FinestraDettaglioEntita:
                    return FinestraDettaglioEntita;
                case EntitaBaseFUIFinestra.FSDialogo:
                    return FSDialogo;
                case EntitaBaseFUIFinestra.FDEDialogo:
                    return FDEDialogo;
                case EntitaBaseFUIFinestra.FinestraIndagine:
                    return FinestraIndagine;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Suppose a value shares bits only with FSDialogo and FinestraIndagine. The scan pushes
        /// FSDialogo and then FinestraIndagine, so FinestraIndagine is popped and written first and
        /// FSDialogo follows, giving "FinestraIndagine|FSDialogo". A value sharing no bit with any
        /// listed member throws InvalidCastException.
        /// </summary>
        public static string ToNome(this EntitaBaseFUIFinestra entitaBaseFUIFinestra)
        {
            var risultato = mToNome(entitaBaseFUIFinestra);
            if (risultato != null) return risultato;
            int hitCount = 0;
            var veriValori = new System.Collections.Generic.Stack<EntitaBaseFUIFinestra>(5);

            // Every entry whose bits intersect the input is kept, in array order; a member whose
            // bits lie inside another member's bits would be kept as well.
            foreach (var valore in ValoriConvertibili)
                if ((entitaBaseFUIFinestra & valore) != 0)
                {
                    veriValori.Push(valore);
                    ++hitCount;
                }

            if (hitCount == 0) throw new System.InvalidCastException("Tipo " + entitaBaseFUIFinestra.ToString() + " non riconosciuto.");
            else
            {
                var builder = new StringBuilder(hitCount);

                // Takes the top entry as the first name, written without a leading '|'; the loop
                // stops at the first non-null name, and popped entries are not revisited.
                while (veriValori.Count > 0)
                {
                    var pop = mToNome(veriValori.Pop());
                    if (pop != null)
                    {
                        builder.Append(pop);
                        break;
                    }
                }

                // The rest of the stack is enumerated from top to bottom, adding "|name" for each;
                // the recursive ToNome call ends at its fast path because each entry is an exact
                // member.
                foreach (var valore in veriValori)
                {
                    var pop = ToNome(valore);
                    if (pop != null)
                    {
                        builder.Append("|");
                        builder.Append(pop);
                    }
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Passes null through unchanged and otherwise behaves like ToNome, including its
        /// exception.
        /// </summary>
        public static string ToNome(this EntitaBaseFUIFinestra? entitaBaseFUIFinestra) => entitaBaseFUIFinestra?.ToNome();

        /// <summary>
        /// Resolves one piece by comparing it with the five names in turn; null, empty or unknown
        /// text throws InvalidCastException, and surrounding spaces are not trimmed.
        /// </summary>
        private static EntitaBaseFUIFinestra mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EntitaBaseFUIFinestra.");
            if (string.Equals(value, FinestraSemplice, stringComparison)) return EntitaBaseFUIFinestra.FinestraSemplice;
            if (string.Equals(value, FinestraDettaglioEntita, stringComparison)) return EntitaBaseFUIFinestra.FinestraDettaglioEntita;
            if (string.Equals(value, FSDialogo, stringComparison)) return EntitaBaseFUIFinestra.FSDialogo;
            if (string.Equals(value, FDEDialogo, stringComparison)) return EntitaBaseFUIFinestra.FDEDialogo;
            if (string.Equals(value, FinestraIndagine, stringComparison)) return EntitaBaseFUIFinestra.FinestraIndagine;
            throw new System.InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione EntitaBaseFUIFinestra.");
        }

        /// <summary>
        /// Same five comparisons as mToEnum, but returns false instead of throwing.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (string.Equals(value, FinestraSemplice, stringComparison)) return true;
            if (string.Equals(value, FinestraDettaglioEntita, stringComparison)) return true;
            if (string.Equals(value, FSDialogo, stringComparison)) return true;
            if (string.Equals(value, FDEDialogo, stringComparison)) return true;
            if (string.Equals(value, FinestraIndagine, stringComparison)) return true;
            return false;
        }

        /// <summary>
        /// Ordinal default: "fsdialogo" does not match "FSDialogo".
        /// </summary>
        public static EntitaBaseFUIFinestra ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNome(this string value) => value.ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNome(StringComparison.Ordinal);
        public static EntitaBaseFUIFinestra ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNome(this string value, StringComparison stringComparison)
        {
            // Text without '|', and null or empty text, goes straight to mToEnum, which throws for
            // null or empty.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                // For example "FSDialogo|FDEDialogo" gives two pieces that are OR-ed into
                // FSDialogo | FDEDialogo; "FSDialogo||FDEDialogo" fails on the empty middle piece.
                var split = value.Split(new[] { '|' });
                EntitaBaseFUIFinestra? risultato = null;
                foreach (var item in split)
                {
                    EntitaBaseFUIFinestra? valore = null;
                    try
                    {
                        valore = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        // The inner exception keeps mToEnum's message, while this one names the
                        // whole text and the offending piece.
                        throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + item + " che non corrispone ad un Nome valido per l'enumerazione EntitaBaseFUIFinestra.", e);
                    }
                    // The first piece starts the result and later pieces are OR-ed in, so order
                    // and repeats do not change the outcome; ToNome's reversed order therefore
                    // parses back to the same value.
                    risultato = risultato == null ? valore : (risultato | valore);
                }
                // At least two pieces exist once '|' is present, and each piece either sets
                // risultato or throws, so Value is present.
                return risultato.Value;
            }
            return mToEnum(value, stringComparison);
        }

        public static EntitaBaseFUIFinestra? ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNomeNullable(this string value) => value.ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNomeNullable(StringComparison.Ordinal);

        public static EntitaBaseFUIFinestra? ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNomeNullable(this string value, StringComparison stringComparison)
        {
            // Null or empty text maps to null rather than an exception; anything else must parse
            // or throws.
            if (string.IsNullOrEmpty(value)) return null;
            return ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNome(value, stringComparison);
        }

        public static bool IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(this string value) => value.IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(StringComparison.Ordinal);

        /// <summary>
        /// With '|', all pieces must be known names and an empty piece makes the result false;
        /// without '|', the single text is checked directly.
        /// </summary>
        public static bool IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(this string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (value.Contains("|"))
            {
                var split = value.Split(new[] { '|' });
                foreach (var item in split)
                {
                    if (!mIs(item, stringComparison)) return false;
                }
            }
            else
            {
                return mIs(value, stringComparison);
            }
            return true;
        }

        public static bool IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(this string value, EntitaBaseFUIFinestra entitaBaseFUIFinestra) => value.IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(entitaBaseFUIFinestra, StringComparison.Ordinal);

        /// <summary>
        /// Combined text is parsed into a value and compared with the expected value, so
        /// "FDEDialogo|FSDialogo" matches FSDialogo | FDEDialogo; any parse failure is turned into
        /// false.
        /// </summary>
        public static bool IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(this string value, EntitaBaseFUIFinestra entitaBaseFUIFinestra, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (value.Contains("|"))
            {
                EntitaBaseFUIFinestra? valore;
                try
                {
                    valore = ToEnumFromfrwsysLivelloMetaEntitaBaseFUIFinestraNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valore == entitaBaseFUIFinestra;
            }
            else
            {
                // Single text is compared with ToNome of the expected value, which throws
                // InvalidCastException if that value shares no bit with a listed member, and that
                // exception is not caught here.
                return string.Equals(value, ToNome(entitaBaseFUIFinestra), stringComparison);
            }
        }
    }
}
