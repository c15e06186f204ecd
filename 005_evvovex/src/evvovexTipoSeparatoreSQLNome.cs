/*
 * Converts TipoSeparatoreSQL values to and from their name strings, including combined values
 * written as names joined by "|". The four string constants are the only names used: mToNome and
 * mToEnum map single members to them, and the public ToNome, ToEnum… and Is… methods add the "|"
 * handling by splitting strings or by testing the value against ValoriConvertibili member by
 * member. Parsing throws InvalidCastException on unknown or empty names, the Is… checks report the
 * same cases as false, and the Nullable parser turns only null or empty input into null.
 * Comparisons default to StringComparison.Ordinal, so case matters unless a caller passes another
 * comparison.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using string_a = System.String;
using boolean = System.Boolean;

//ATTENZIONE: AUTOGENERATO NON MODIFICARE

namespace evvovex
{
    public static class evvovexTipoSeparatoreSQLNome
    {

        public const string_a GO = "GO";
        public const string_a PUNTOVIRGOLA = "PUNTOVIRGOLA";
        public const string_a GOADVANCED = "GOADVANCED";
        public const string_a VUOTO = "VUOTO";

        /// <summary>
        /// The order here decides the order in which ToNome tests members for a combined value, and
        /// so the order of the names in its "|" output.
        /// </summary>
        public static TipoSeparatoreSQL[] ValoriConvertibili = new TipoSeparatoreSQL[]{
            TipoSeparatoreSQL.GO
,            TipoSeparatoreSQL.PUNTOVIRGOLA
,            TipoSeparatoreSQL.GOADVANCED
,            TipoSeparatoreSQL.VUOTO
        };

        /// <summary>
        /// Holds the same four strings as the constants above, in the same order as
        /// ValoriConvertibili.
        /// </summary>
        public static string_a[] Nome = new string_a[]{
            "GO"
,            "PUNTOVIRGOLA"
,            "GOADVANCED"
,            "VUOTO"
        };
        // GO = GO
        // PUNTOVIRGOLA = PUNTOVIRGOLA
        // GOADVANCED = GOADVANCED
        // VUOTO = VUOTO

        // da private string mToNome(TipoSeparatoreSQL tipoSeparatoreSQL) a string ToNome(this TipoSeparatoreSQL tipoSeparatoreSQL)
        private static string_a mToNome(TipoSeparatoreSQL tipoSeparatoreSQL)
        {

            // Only an exact member maps to a name; any other value, such as a combination of
            // flags, gets null so that ToNome can split it.
            switch (tipoSeparatoreSQL)
            {
                case TipoSeparatoreSQL.GO:
                    return GO;
                case TipoSeparatoreSQL.PUNTOVIRGOLA:
                    return PUNTOVIRGOLA;
                case TipoSeparatoreSQL.GOADVANCED:
                    return GOADVANCED;
                case TipoSeparatoreSQL.VUOTO:
                    return VUOTO;
                default:
                    return null;
            }
        }
        public static string_a ToNome(this TipoSeparatoreSQL tipoSeparatoreSQL)
        {
            // A plain member is answered here without building the stack.
            var result = mToNome(tipoSeparatoreSQL);
            if (result != null) return result;
            // Each member whose bits overlap the value is pushed in ValoriConvertibili order, so
            // the last matching member ends up on top; a member whose numeric value is zero can
            // never pass the & test.
            var typesStack = new Stack<TipoSeparatoreSQL>(4);
            foreach (var t in ValoriConvertibili)
                if ((tipoSeparatoreSQL & t) != 0)
                    typesStack.Push(t);
            // No member shares a bit with the value, so there is no name to build.
            if (typesStack.Count == 0)
                throw new InvalidCastException("Tipo " + tipoSeparatoreSQL.ToString() + " non riconosciuto.");
            var sb = new StringBuilder(typesStack.Count);
            // The top of the stack becomes the first name; popping removes it, so the loop below
            // does not write it a second time.
            while (typesStack.Count > 0)
            {
                var t1 = mToNome(typesStack.Pop());
                if (t1 != null)
                {
                    sb.Append(t1);
                    break;
                }
            }
            // Enumerating a Stack runs from top to bottom, so the remaining names follow in
            // reverse ValoriConvertibili order; a value matched only by GO and GOADVANCED gives
            // "GOADVANCED|GO".
            foreach (var t2 in typesStack)
            {
                // Each element is a single member, so this recursive call returns at once through
                // mToNome.
                var t = ToNome(t2);
                if (t != null)
                {
                    sb.Append("|");
                    sb.Append(t);
                }
            }
            return sb.ToString();
        }
        // da public static string_a ToNome(this TipoSeparatoreSQL? tipoSeparatoreSQL) a string_a tipoSeparatoreSQL.ToNome()
        public static string_a ToNome(this TipoSeparatoreSQL? tipoSeparatoreSQL)
        {
            // A null nullable gives null instead of throwing.
            if (!tipoSeparatoreSQL.HasValue) return null;
            return ToNome((TipoSeparatoreSQL)tipoSeparatoreSQL);
        }
        private static TipoSeparatoreSQL mToEnum(string_a value, StringComparison stringComparison)
        {
            // Null and empty input throw here; the Nullable parser returns null for them before
            // reaching this method.
            if (string.IsNullOrEmpty(value))
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoSeparatoreSQL.");
            if (string.Equals(value, GO, stringComparison))
                return TipoSeparatoreSQL.GO;
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison))
                return TipoSeparatoreSQL.PUNTOVIRGOLA;
            if (string.Equals(value, GOADVANCED, stringComparison))
                return TipoSeparatoreSQL.GOADVANCED;
            if (string.Equals(value, VUOTO, stringComparison))
                return TipoSeparatoreSQL.VUOTO;
            // Reached by any text that matches none of the four names under the given comparison.
            throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoSeparatoreSQL.");
        }
        private static boolean mIs(string_a value, StringComparison stringComparison)
        {
            // Runs the same four checks as mToEnum but answers false instead of throwing, so the
            // Is… methods can validate without try/catch.
            if (string.IsNullOrEmpty(value))
                return false;
            if (string.Equals(value, GO, stringComparison))
                return true;
            if (string.Equals(value, PUNTOVIRGOLA, stringComparison))
                return true;
            if (string.Equals(value, GOADVANCED, stringComparison))
                return true;
            if (string.Equals(value, VUOTO, stringComparison))
                return true;
            return false;
        }
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLNome(this string_a value)
        {
            // Ordinal is case-sensitive, so "go" is rejected unless a case-insensitive comparison
            // is passed.
            return ToEnumFromfrwsysTipoSeparatoreSQLNome(value, StringComparison.Ordinal);
        }
        public static TipoSeparatoreSQL ToEnumFromfrwsysTipoSeparatoreSQLNome(this string_a value, StringComparison stringComparison)
        {
            // Only text containing "|" is split; everything else, null and empty included, goes
            // straight to mToEnum and throws there if invalid.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                var x = value.Split('|');
                TipoSeparatoreSQL? result = null;
                foreach (var t in x)
                {
                    TipoSeparatoreSQL? s;
                    try
                    {
                        // Empty pieces, as in "GO|" or "GO||VUOTO", fail here too, because mToEnum
                        // rejects empty strings.
                        s = mToEnum(t, stringComparison);
                    }
                    catch (Exception ex)
                    {
                        // The first failure keeps its exception as the inner exception, while the
                        // message names both the whole input and the failing piece.
                        throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + t + " che non corrispone ad un Nome valido per l'enumerazione TipoSeparatoreSQL.", ex);
                    }

                    // The first piece seeds the result and later pieces are ORed in, so "GO|VUOTO"
                    // and "VUOTO|GO" parse to the same value and a repeated name changes nothing.
                    if (result == null)
                        result = s;
                    else
                        result = result | s;
                }
                // Split always yields at least one piece, so result has been set by now.
                return (TipoSeparatoreSQL)result;
            }
            return mToEnum(value, stringComparison);
        }
        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLNomeNullable(this string_a value)
        {
            return ToEnumFromfrwsysTipoSeparatoreSQLNomeNullable(value, StringComparison.Ordinal);
        }
        public static TipoSeparatoreSQL? ToEnumFromfrwsysTipoSeparatoreSQLNomeNullable(this string_a value, StringComparison stringComparison)
        {
            // Only null or empty become null; any other invalid text still throws from the
            // non-nullable parser.
            if (string.IsNullOrEmpty(value)) return null;
            return ToEnumFromfrwsysTipoSeparatoreSQLNome(value, stringComparison);
        }
        // da public static boolean IsfrwsysTipoSeparatoreSQLNome(this string_a value, StringComparison stringComparison = StringComparison.Ordinal) a boolean value.IsfrwsysTipoSeparatoreSQLNome
        public static boolean IsfrwsysTipoSeparatoreSQLNome(this string_a value)
        {
            return IsfrwsysTipoSeparatoreSQLNome(value, StringComparison.Ordinal);
        }
        public static boolean IsfrwsysTipoSeparatoreSQLNome(this string_a value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            // Every piece must be a known name; an empty piece from a leading, trailing or doubled
            // "|" makes the whole check false.
            if (value.Contains("|"))
            {
                var _values = value.Split('|');
                foreach (var _v in _values)
                {
                    if (!mIs(_v, stringComparison)) return false;
                }
                return true;
            }
            return mIs(value, stringComparison);
        }
        // da public static boolean IsfrwsysTipoSeparatoreSQLNome(this string_a value, TipoSeparatoreSQL tipoSeparatoreSQL, StringComparison stringComparison = StringComparison.Ordinal) a boolean value.IsfrwsysTipoSeparatoreSQLNome
        public static boolean IsfrwsysTipoSeparatoreSQLNome(this string_a value, TipoSeparatoreSQL tipoSeparatoreSQL)
        {
            return IsfrwsysTipoSeparatoreSQLNome(value, tipoSeparatoreSQL, StringComparison.Ordinal);
        }
        public static boolean IsfrwsysTipoSeparatoreSQLNome(this string_a value, TipoSeparatoreSQL tipoSeparatoreSQL, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value)) return false;
            // A combined string is parsed and compared as flags, so the order of the names does
            // not matter; any parse failure counts as no match.
            if (value.Contains("|"))
            {
                TipoSeparatoreSQL ret;
                try
                {
                    ret = ToEnumFromfrwsysTipoSeparatoreSQLNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return (ret == tipoSeparatoreSQL);
            }
            // Without "|" the text is compared with ToNome of the target; a combined target yields
            // a "|"-joined name that such text cannot equal, and ToNome throws for a target that
            // overlaps no member.
            return string.Equals(value, ToNome(tipoSeparatoreSQL), stringComparison);
        }
    }
}
