/*
 * Converts TipoGriglia values to text names and back, treating values as bit flags. The names
 * carry a "Griglia" prefix, for example "GrigliaSemplice" for TipoGriglia.Semplice, so the plain
 * member name is not accepted as text. ToEntitaBase returns the exact name when one exists.
 * Otherwise it joins the names of all members sharing bits with the input using '|'. Parsing
 * reverses this by splitting on '|' and OR-ing each piece, and the Is methods check text against
 * the three names, ordinal by default.
 */
using System;
using System.Text;
using System.Linq;

namespace evvovex.LivelloMeta
{
    public static class evvovexLivelloMetaTipoGrigliaEntitaBase
    {
        /// <summary>
        /// Members examined by ToEntitaBase's bit scan, in this order; the joined text lists them
        /// in reverse.
        /// </summary>
        public static TipoGriglia[] ValoriConvertibili = { TipoGriglia.Semplice, TipoGriglia.Detail, TipoGriglia.Associativa };
        /// <summary>
        /// Text names in the same order as ValoriConvertibili.
        /// </summary>
        public static string[] EntitaBase = { evvovexLivelloMetaTipoGrigliaEntitaBase.Semplice, evvovexLivelloMetaTipoGrigliaEntitaBase.Detail, evvovexLivelloMetaTipoGrigliaEntitaBase.Associativa };
        /// <summary>
        /// Text differs from the member name: "Semplice" alone is rejected by mToEnum.
        /// </summary>
        public const string Semplice = "GrigliaSemplice";
        public const string Detail = "GrigliaDetail";
        public const string Associativa = "GrigliaAssociativa";

        /// <summary>
        /// Returns a name only for a value equal to Semplice, Detail or Associativa; anything else
        /// gives null and sends ToEntitaBase to the bit scan.
        /// </summary>
        private static string mToEntitaBase(TipoGriglia tipoGriglia)
        {
            switch (tipoGriglia)
            {
                case TipoGriglia.Semplice:
                    return Semplice;
                case TipoGriglia.Detail:
                    return Detail;
                case TipoGriglia.Associativa:
                    return Associativa;
                default:
                    return null;
            }
        }

        /// <summary>
        /// After the exact lookup, a value sharing bits only with Semplice and Associativa pushes
        /// Semplice and then Associativa, so Associativa is popped first and the result is
        /// "GrigliaAssociativa|GrigliaSemplice". No shared bit throws InvalidCastException.
        /// </summary>
        public static string ToEntitaBase(this TipoGriglia tipoGriglia)
        {
            var risultato = mToEntitaBase(tipoGriglia);
            if (risultato != null) return risultato;
            int hitCount = 0;
            var veriValori = new System.Collections.Generic.Stack<TipoGriglia>(3);

            // Collects every listed member whose bits intersect the input.
            foreach (var valore in ValoriConvertibili)
                if ((tipoGriglia & valore) != 0)
                {
                    veriValori.Push(valore);
                    ++hitCount;
                }

            if (hitCount == 0) throw new System.InvalidCastException("Tipo " + tipoGriglia.ToString() + " non riconosciuto.");
            else
            {
                var builder = new StringBuilder(hitCount);

                // The first name comes from the top of the stack, written without a separator;
                // popped entries are not enumerated again.
                while (veriValori.Count > 0)
                {
                    var pop = mToEntitaBase(veriValori.Pop());
                    if (pop != null)
                    {
                        builder.Append(pop);
                        break;
                    }
                }

                // Enumerating the remaining stack goes from top to bottom, adding "|name"; each
                // entry is an exact member, so the recursive call returns at once.
                foreach (var valore in veriValori)
                {
                    var pop = ToEntitaBase(valore);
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
        /// Null passes through; any other value behaves like ToEntitaBase.
        /// </summary>
        public static string ToEntitaBase(this TipoGriglia? tipoGriglia) => tipoGriglia?.ToEntitaBase();

        /// <summary>
        /// Maps one prefixed name to its member under the given comparison; null, empty or unknown
        /// text, or text with spaces around it, throws InvalidCastException.
        /// </summary>
        private static TipoGriglia mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore EntitaBase per l'enumerazione TipoGriglia.");
            if (string.Equals(value, Semplice, stringComparison)) return TipoGriglia.Semplice;
            if (string.Equals(value, Detail, stringComparison)) return TipoGriglia.Detail;
            if (string.Equals(value, Associativa, stringComparison)) return TipoGriglia.Associativa;
            throw new System.InvalidCastException("il valore " + value + " non è un valore di EntitaBase valido per l'enumerazione TipoGriglia.");
        }

        /// <summary>
        /// Same three checks as mToEnum, returning false instead of throwing.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (string.Equals(value, Semplice, stringComparison)) return true;
            if (string.Equals(value, Detail, stringComparison)) return true;
            if (string.Equals(value, Associativa, stringComparison)) return true;
            return false;
        }

        /// <summary>
        /// Ordinal default, so "grigliasemplice" does not match.
        /// </summary>
        public static TipoGriglia ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBase(this string value) => value.ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBase(StringComparison.Ordinal);
        public static TipoGriglia ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBase(this string value, StringComparison stringComparison)
        {
            // Without '|', the text goes to mToEnum whole, and null or empty text throws there.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                // "GrigliaAssociativa|GrigliaSemplice" splits into two pieces that OR back to
                // Semplice | Associativa; a trailing '|' adds an empty piece that fails.
                var split = value.Split(new[] { '|' });
                TipoGriglia? risultato = null;
                foreach (var item in split)
                {
                    TipoGriglia? valore = null;
                    try
                    {
                        valore = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        // Rethrows with the whole text and the failing piece in the message,
                        // keeping the original exception as inner.
                        throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + item + " che non corrispone ad un EntitaBase valido per l'enumerazione TipoGriglia.", e);
                    }
                    // The first piece seeds the result and the others are OR-ed in, so order and
                    // repeats do not matter.
                    risultato = risultato == null ? valore : (risultato | valore);
                }
                // With '|' present there are at least two pieces, and each one set risultato or
                // threw, so a value exists.
                return risultato.Value;
            }
            return mToEnum(value, stringComparison);
        }

        public static TipoGriglia? ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBaseNullable(this string value) => value.ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBaseNullable(StringComparison.Ordinal);

        public static TipoGriglia? ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBaseNullable(this string value, StringComparison stringComparison)
        {
            // Null or empty gives null; other text must parse or throws InvalidCastException.
            if (string.IsNullOrEmpty(value)) return null;
            return ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBase(value, stringComparison);
        }

        public static bool IsfrwsysLivelloMetaTipoGrigliaEntitaBase(this string value) => value.IsfrwsysLivelloMetaTipoGrigliaEntitaBase(StringComparison.Ordinal);

        /// <summary>
        /// With '|', all pieces must be prefixed names and any empty piece gives false; without
        /// '|', the text must be one name.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGrigliaEntitaBase(this string value, StringComparison stringComparison)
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

        public static bool IsfrwsysLivelloMetaTipoGrigliaEntitaBase(this string value, TipoGriglia tipoGriglia) => value.IsfrwsysLivelloMetaTipoGrigliaEntitaBase(tipoGriglia, StringComparison.Ordinal);

        /// <summary>
        /// Combined text is parsed, so "GrigliaDetail|GrigliaSemplice" matches Semplice | Detail in
        /// either order, and parse errors give false.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGrigliaEntitaBase(this string value, TipoGriglia tipoGriglia, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            if (value.Contains("|"))
            {
                TipoGriglia? valore;
                try
                {
                    valore = ToEnumFromfrwsysLivelloMetaTipoGrigliaEntitaBase(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valore == tipoGriglia;
            }
            else
            {
                // Single text must equal ToEntitaBase of the expected value exactly; that call
                // throws InvalidCastException for a value sharing no bits with a listed member,
                // and it is not caught here.
                return string.Equals(value, ToEntitaBase(tipoGriglia), stringComparison);
            }
        }
    }
}
