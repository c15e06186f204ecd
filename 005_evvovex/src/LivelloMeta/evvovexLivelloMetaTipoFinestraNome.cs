/*
 * Converts TipoFinestra values to the text names "Semplice", "DettaglioEntita", "DialogoSemplice",
 * "DialogoEntita" and "Indagine" and back. Flag combinations are handled as names joined by '|'.
 * Formatting tries mToNome for an exact member, then falls back to a bit scan over
 * ValoriConvertibili that builds the joined string through a stack. Parsing splits on '|',
 * converts each piece with mToEnum and ORs the results, and the Nullable variants turn null or
 * empty text into null. The Is methods return false for null, empty or unknown text instead of
 * throwing, except where they call ToNome.
 */
using System;
using System.Text;
using System.Linq;

namespace evvovex.LivelloMeta
{
    public static class evvovexLivelloMetaTipoFinestraNome
    {
        /// <summary>
        /// Scan order used by ToNome; the joined output lists the matching names in reverse of this
        /// order.
        /// </summary>
        public static TipoFinestra[] ValoriConvertibili = { TipoFinestra.Semplice, TipoFinestra.DettaglioEntita, TipoFinestra.DialogoSemplice, TipoFinestra.DialogoEntita, TipoFinestra.Indagine };
        /// <summary>
        /// Parallel list of names, in the same order as ValoriConvertibili.
        /// </summary>
        public static string[] Nome = { evvovexLivelloMetaTipoFinestraNome.Semplice, evvovexLivelloMetaTipoFinestraNome.DettaglioEntita, evvovexLivelloMetaTipoFinestraNome.DialogoSemplice, evvovexLivelloMetaTipoFinestraNome.DialogoEntita, evvovexLivelloMetaTipoFinestraNome.Indagine };
        public const string Semplice = "Semplice";
        public const string DettaglioEntita = "DettaglioEntita";
        public const string DialogoSemplice = "DialogoSemplice";
        public const string DialogoEntita = "DialogoEntita";
        public const string Indagine = "Indagine";

        /// <summary>
        /// Switch lookup for a value equal to a single member; null for combined or unknown values
        /// signals ToNome to decompose the value by bits.
        /// </summary>
        private static string mToNome(TipoFinestra tipoFinestra)
        {
            switch (tipoFinestra)
            {
                case TipoFinestra.Semplice:
                    return Semplice;
                case TipoFinestra.DettaglioEntita:
                    return DettaglioEntita;
                case TipoFinestra.DialogoSemplice:
                    return DialogoSemplice;
                case TipoFinestra.DialogoEntita:
                    return DialogoEntita;
                case TipoFinestra.Indagine:
                    return Indagine;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The exact-match fast path comes first. Otherwise, if a value shares bits only with
        /// DialogoSemplice and Indagine, both are pushed in array order, Indagine is popped first,
        /// and the result is "Indagine|DialogoSemplice". No shared bit at all throws
        /// InvalidCastException, whose message uses the enum's own ToString.
        /// </summary>
        public static string ToNome(this TipoFinestra tipoFinestra)
        {
            var risultato = mToNome(tipoFinestra);
            if (risultato != null) return risultato;
            int hitCount = 0;
            var veriValori = new System.Collections.Generic.Stack<TipoFinestra>(5);

            // Keeps every listed member that has at least one bit in common with the input.
            foreach (var valore in ValoriConvertibili)
                if ((tipoFinestra & valore) != 0)
                {
                    veriValori.Push(valore);
                    ++hitCount;
                }

            if (hitCount == 0) throw new System.InvalidCastException("Tipo " + tipoFinestra.ToString() + " non riconosciuto.");
            else
            {
                var builder = new StringBuilder(hitCount);

                // The first non-null name from the top of the stack starts the text, so the string
                // never begins with '|'.
                while (veriValori.Count > 0)
                {
                    var pop = mToNome(veriValori.Pop());
                    if (pop != null)
                    {
                        builder.Append(pop);
                        break;
                    }
                }

                // Stack enumeration goes from top to bottom, appending "|name" for each remaining
                // member; each member is exact, so ToNome returns immediately.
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
        /// Null in, null out; a value goes through ToNome and may throw.
        /// </summary>
        public static string ToNome(this TipoFinestra? tipoFinestra) => tipoFinestra?.ToNome();

        /// <summary>
        /// Matches a single piece against the five names under the given comparison; null, empty or
        /// unknown text throws InvalidCastException, and padding is not trimmed.
        /// </summary>
        private static TipoFinestra mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoFinestra.");
            if (string.Equals(value, Semplice, stringComparison)) return TipoFinestra.Semplice;
            if (string.Equals(value, DettaglioEntita, stringComparison)) return TipoFinestra.DettaglioEntita;
            if (string.Equals(value, DialogoSemplice, stringComparison)) return TipoFinestra.DialogoSemplice;
            if (string.Equals(value, DialogoEntita, stringComparison)) return TipoFinestra.DialogoEntita;
            if (string.Equals(value, Indagine, stringComparison)) return TipoFinestra.Indagine;
            throw new System.InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoFinestra.");
        }

        /// <summary>
        /// Same name checks as mToEnum, returning false instead of throwing.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (string.Equals(value, Semplice, stringComparison)) return true;
            if (string.Equals(value, DettaglioEntita, stringComparison)) return true;
            if (string.Equals(value, DialogoSemplice, stringComparison)) return true;
            if (string.Equals(value, DialogoEntita, stringComparison)) return true;
            if (string.Equals(value, Indagine, stringComparison)) return true;
            return false;
        }

        /// <summary>
        /// Uses ordinal comparison, so "semplice" is rejected.
        /// </summary>
        public static TipoFinestra ToEnumFromfrwsysLivelloMetaTipoFinestraNome(this string value) => value.ToEnumFromfrwsysLivelloMetaTipoFinestraNome(StringComparison.Ordinal);
        public static TipoFinestra ToEnumFromfrwsysLivelloMetaTipoFinestraNome(this string value, StringComparison stringComparison)
        {
            // A '|' selects the combined path; otherwise the whole text, including null or empty,
            // goes to mToEnum, which throws for null or empty.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                // "Indagine|DialogoSemplice" splits into two pieces that are OR-ed back into
                // DialogoSemplice | Indagine, so ToNome's reversed output round-trips.
                var split = value.Split(new[] { '|' });
                TipoFinestra? risultato = null;
                foreach (var item in split)
                {
                    TipoFinestra? valore = null;
                    try
                    {
                        valore = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        // Wraps the failure of a single piece, including an empty piece from a
                        // stray '|', keeping the original as inner exception.
                        throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + item + " che non corrispone ad un Nome valido per l'enumerazione TipoFinestra.", e);
                    }
                    // The first piece seeds the result and later pieces are OR-ed in; duplicates
                    // such as "Semplice|Semplice" collapse to Semplice.
                    risultato = risultato == null ? valore : (risultato | valore);
                }
                // Each of the two or more pieces either set risultato or threw, so it has a value
                // here.
                return risultato.Value;
            }
            return mToEnum(value, stringComparison);
        }

        public static TipoFinestra? ToEnumFromfrwsysLivelloMetaTipoFinestraNomeNullable(this string value) => value.ToEnumFromfrwsysLivelloMetaTipoFinestraNomeNullable(StringComparison.Ordinal);

        public static TipoFinestra? ToEnumFromfrwsysLivelloMetaTipoFinestraNomeNullable(this string value, StringComparison stringComparison)
        {
            // Empty or null text becomes null; otherwise parsing errors still throw.
            if (string.IsNullOrEmpty(value)) return null;
            return ToEnumFromfrwsysLivelloMetaTipoFinestraNome(value, stringComparison);
        }

        public static bool IsfrwsysLivelloMetaTipoFinestraNome(this string value) => value.IsfrwsysLivelloMetaTipoFinestraNome(StringComparison.Ordinal);

        /// <summary>
        /// With '|', every piece must be a known name and an empty piece returns false; without
        /// '|', the text must be a known name on its own.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoFinestraNome(this string value, StringComparison stringComparison)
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

        public static bool IsfrwsysLivelloMetaTipoFinestraNome(this string value, TipoFinestra tipoFinestra) => value.IsfrwsysLivelloMetaTipoFinestraNome(tipoFinestra, StringComparison.Ordinal);

        /// <summary>
        /// Combined text is parsed and compared as a value, so piece order is irrelevant and a
        /// parse failure returns false.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoFinestraNome(this string value, TipoFinestra tipoFinestra, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (value.Contains("|"))
            {
                TipoFinestra? valore;
                try
                {
                    valore = ToEnumFromfrwsysLivelloMetaTipoFinestraNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valore == tipoFinestra;
            }
            else
            {
                // Single text must equal ToNome of the expected value; ToNome throws
                // InvalidCastException for a value sharing no bits with a listed member, and that
                // exception is not caught.
                return string.Equals(value, ToNome(tipoFinestra), stringComparison);
            }
        }
    }
}
