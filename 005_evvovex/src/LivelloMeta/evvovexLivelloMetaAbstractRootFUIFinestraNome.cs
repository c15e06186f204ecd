/*
 * Converts AbstractRootFUIFinestra values to their text name "Finestra" and back, treating values
 * as bit flags whose names are joined with '|'. ToNome tries the exact lookup in mToNome first. If
 * that fails, it scans ValoriConvertibili for shared bits and joins the matching names. The
 * ToEnumFrom methods split '|'-joined text, resolve each piece through mToEnum and OR the results
 * together. The Is methods check text against the known names through mIs or a full parse. Every
 * string comparison is ordinal unless the caller passes another StringComparison.
 */
using System;
using System.Text;
using System.Linq;

namespace evvovex.LivelloMeta
{
    public static class evvovexLivelloMetaAbstractRootFUIFinestraNome
    {
        /// <summary>
        /// Members tried, in this order, when ToNome falls back to the bit scan; this order also
        /// decides the order of names in its output.
        /// </summary>
        public static AbstractRootFUIFinestra[] ValoriConvertibili = { AbstractRootFUIFinestra.Finestra };
        /// <summary>
        /// Text names, in the same order as ValoriConvertibili.
        /// </summary>
        public static string[] Nome = { evvovexLivelloMetaAbstractRootFUIFinestraNome.Finestra };
        public const string Finestra = "Finestra";

        /// <summary>
        /// Exact lookup: returns the constant for a value equal to the named member and null for
        /// anything else, including combined or unknown values, so null tells ToNome to fall back
        /// to the bit scan.
        /// </summary>
        private static string mToNome(AbstractRootFUIFinestra abstractRootFUIFinestra)
        {
            switch (abstractRootFUIFinestra)
            {
                case AbstractRootFUIFinestra.Finestra:
                    return Finestra;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The fast path returns the exact name. Otherwise every ValoriConvertibili entry sharing
        /// at least one bit with the input is collected and their names are joined with '|'. With
        /// one convertible member here, a value that overlaps Finestra's bits without equalling it
        /// still yields "Finestra", and a value sharing no bits throws InvalidCastException.
        /// </summary>
        public static string ToNome(this AbstractRootFUIFinestra abstractRootFUIFinestra)
        {
            var risultato = mToNome(abstractRootFUIFinestra);
            if (risultato != null) return risultato;
            int hitCount = 0;
            var veriValori = new System.Collections.Generic.Stack<AbstractRootFUIFinestra>(1);

            // Entries are pushed in array order, so the last matching entry ends on top of the
            // stack.
            foreach (var valore in ValoriConvertibili)
                if ((abstractRootFUIFinestra & valore) != 0)
                {
                    veriValori.Push(valore);
                    ++hitCount;
                }

            if (hitCount == 0) throw new System.InvalidCastException("Tipo " + abstractRootFUIFinestra.ToString() + " non riconosciuto.");
            else
            {
                var builder = new StringBuilder(hitCount);

                // Pops until a name is found and writes it first, without a separator; entries
                // popped here leave the stack and are not visited again below.
                while (veriValori.Count > 0)
                {
                    var pop = mToNome(veriValori.Pop());
                    if (pop != null)
                    {
                        builder.Append(pop);
                        break;
                    }
                }

                // Enumerating a Stack runs from top to bottom, so the remaining names follow in
                // reverse array order, each prefixed by '|'; each one goes through the public
                // ToNome, which returns at its exact-match fast path.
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
        /// Null stays null; a non-null value goes through ToNome and can throw the same way.
        /// </summary>
        public static string ToNome(this AbstractRootFUIFinestra? abstractRootFUIFinestra) => abstractRootFUIFinestra?.ToNome();

        /// <summary>
        /// Converts one name, without '|', under the given comparison; null, empty or unmatched
        /// text throws InvalidCastException, and whitespace is not trimmed, so " Finestra" fails.
        /// </summary>
        private static AbstractRootFUIFinestra mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione AbstractRootFUIFinestra.");
            if (string.Equals(value, Finestra, stringComparison)) return AbstractRootFUIFinestra.Finestra;
            throw new System.InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione AbstractRootFUIFinestra.");
        }

        /// <summary>
        /// Non-throwing counterpart of mToEnum: true only when the text equals a known name under
        /// the given comparison.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (string.Equals(value, Finestra, stringComparison)) return true;
            return false;
        }

        public static AbstractRootFUIFinestra ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNome(this string value) => value.ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNome(StringComparison.Ordinal);
        public static AbstractRootFUIFinestra ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNome(this string value, StringComparison stringComparison)
        {
            // Only text containing '|' takes the combined path; null and empty fall through to
            // mToEnum, which throws.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                // Pieces are neither trimmed nor dropped when empty, so "Finestra|" fails on its
                // empty second piece.
                var split = value.Split(new[] { '|' });
                AbstractRootFUIFinestra? risultato = null;
                foreach (var item in split)
                {
                    AbstractRootFUIFinestra? valore = null;
                    try
                    {
                        valore = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        // A failure on any piece is rethrown as InvalidCastException naming both
                        // the whole text and the piece, with the original exception as inner.
                        throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + item + " che non corrispone ad un Nome valido per l'enumerazione AbstractRootFUIFinestra.", e);
                    }
                    // Pieces are OR-ed, so repeats collapse: "Finestra|Finestra" yields Finestra.
                    risultato = risultato == null ? valore : (risultato | valore);
                }
                // Splitting text that contains '|' gives at least two pieces, and each piece
                // either sets risultato or throws, so risultato has a value here.
                return risultato.Value;
            }
            return mToEnum(value, stringComparison);
        }

        public static AbstractRootFUIFinestra? ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNomeNullable(this string value) => value.ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNomeNullable(StringComparison.Ordinal);

        public static AbstractRootFUIFinestra? ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNomeNullable(this string value, StringComparison stringComparison)
        {
            // Null or empty maps to null instead of throwing; any other text must parse, or
            // InvalidCastException propagates.
            if (string.IsNullOrEmpty(value)) return null;
            return ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNome(value, stringComparison);
        }

        public static bool IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(this string value) => value.IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(StringComparison.Ordinal);

        /// <summary>
        /// True when every '|'-separated piece is a known name; an empty piece from a leading,
        /// trailing or doubled '|' makes it false.
        /// </summary>
        public static bool IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(this string value, StringComparison stringComparison)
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

        public static bool IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(this string value, AbstractRootFUIFinestra abstractRootFUIFinestra) => value.IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(abstractRootFUIFinestra, StringComparison.Ordinal);

        /// <summary>
        /// Combined text is parsed and compared as a value, so piece order does not matter and any
        /// parse error gives false; text without '|' must equal ToNome of the expected value
        /// exactly.
        /// </summary>
        public static bool IsfrwsysLivelloMetaAbstractRootFUIFinestraNome(this string value, AbstractRootFUIFinestra abstractRootFUIFinestra, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (value.Contains("|"))
            {
                AbstractRootFUIFinestra? valore;
                try
                {
                    valore = ToEnumFromfrwsysLivelloMetaAbstractRootFUIFinestraNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valore == abstractRootFUIFinestra;
            }
            else
            {
                // ToNome throws InvalidCastException for a value sharing no bits with a
                // convertible member, and that is not caught here; for a combined expected value
                // ToNome's text contains '|', so text without '|' cannot match it.
                return string.Equals(value, ToNome(abstractRootFUIFinestra), stringComparison);
            }
        }
    }
}
