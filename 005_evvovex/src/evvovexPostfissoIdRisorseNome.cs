/*
 * Converts PostfissoIdRisorse values to the names Titolo, Coordinate, Tooltip and Help and parses
 * them back, including combined values written as names joined by '|'. ToNome splits a combined
 * value into the ValoriConvertibili members that share a bit with it and joins their names. The
 * ToEnum methods split text on '|', parse each part with mToEnum and OR the results, while the Is
 * methods check text without throwing. Overloads without a comparison use Ordinal, so case must
 * match exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data.SqlClient;
using System.Xml.XPath;

namespace evvovex {
    /// <summary>
    /// Il nome della proprietà da attribuire alle risorse associate alle strutture.
    /// </summary>
    public static class evvovexPostfissoIdRisorseNome {

        /// <summary>
        /// These constants are the only text used: mToNome returns them and mToEnum and mIs compare
        /// against them, so renaming one changes both directions.
        /// </summary>
        public const string Titolo = "Titolo";
        public const string Coordinate = "Coordinate";
        public const string Tooltip = "Tooltip";
        public const string Help = "Help";

        /// <summary>
        /// ToNome splits combined values only into these members, in this order; the field is
        /// public and writable, so replacing it changes that split for every caller.
        /// </summary>
        public static PostfissoIdRisorse[] ValoriConvertibili = new PostfissoIdRisorse[] {
            PostfissoIdRisorse.Titolo,
            PostfissoIdRisorse.Coordinate,
            PostfissoIdRisorse.Tooltip,
            PostfissoIdRisorse.Help
        };

        /// <summary>
        /// The same four strings as the constants, in ValoriConvertibili order.
        /// </summary>
        public static string[] Nome = new string[] {
            "Titolo",
            "Coordinate",
            "Tooltip",
            "Help"
        };

        /// <summary>
        /// Returns null instead of throwing for anything but the four members, which is how ToNome
        /// detects a combined value.
        /// </summary>
        private static string mToNome(PostfissoIdRisorse postfissoIdRisorse) {
            switch (postfissoIdRisorse) {

                case PostfissoIdRisorse.Titolo:
                    return Titolo;

                case PostfissoIdRisorse.Coordinate:
                    return Coordinate;

                case PostfissoIdRisorse.Tooltip:
                    return Tooltip;

                case PostfissoIdRisorse.Help:
                    return Help;

                default:
                    return null;
            }
        }

        public static string ToNome(this PostfissoIdRisorse postfissoIdRisorse) {
            string postfissoIdRisorseNome = mToNome(postfissoIdRisorse);
            // A value equal to one member is named directly.
            if (!(postfissoIdRisorseNome is null)) return postfissoIdRisorseNome;
            Stack<PostfissoIdRisorse> procedureQueue = new Stack<PostfissoIdRisorse>(4);
            foreach (PostfissoIdRisorse enumerationValue in ValoriConvertibili) {
                // Overlap, not containment: a member is pushed as soon as it shares any bit with
                // the input.
                if ((postfissoIdRisorse & enumerationValue) != 0) {
                    procedureQueue.Push(enumerationValue);
                }
            }
            if (procedureQueue.Count == 0) {
                // Reached when the input shares no bit with any listed member, so an unrecognized
                // value never yields an empty string.
                throw new InvalidCastException(string.Concat("Tipo ", postfissoIdRisorse.ToString(), " non riconosciuto."));
            }

            StringBuilder postfissoIdRisorseNomeStringBuilder = new StringBuilder(procedureQueue.Count);

            // Pops in reverse push order, so the last matching member in ValoriConvertibili is
            // named first; mToNome names every listed member, so one pop is written and the loop
            // stops. Example: for a value overlapping Titolo and Help, "Help" is written first.
            while (procedureQueue.Count > 0) {
                string postfissoIdRisorseName = mToNome(procedureQueue.Pop());
                if (!(postfissoIdRisorseName is null)) {
                    postfissoIdRisorseNomeStringBuilder.Append(postfissoIdRisorseName);
                    break;
                }
            }
            // Enumerating a Stack reads top to bottom without removing, so the rest follow in
            // reverse list order after '|': the example ends as "Help|Titolo". The recursive call
            // resolves each listed member in mToNome at once.
            foreach (PostfissoIdRisorse enumerationValue in procedureQueue) {
                string postfissoIdRisorseName = ToNome(enumerationValue);
                if (!(postfissoIdRisorseName is null)) {
                    postfissoIdRisorseNomeStringBuilder.Append("|");
                    postfissoIdRisorseNomeStringBuilder.Append(postfissoIdRisorseName);
                }
            }

            return postfissoIdRisorseNomeStringBuilder.ToString();
        }

        /// <summary>Il nome della proprietà da attribuire alle risorse associate alle struttureNullable.</summary>
        ///	<value>This method accepts all nullable values and when a null reference is passed in, it returns a null reference.</value>
        public static string ToNome(this PostfissoIdRisorse? postfissoIdRisorse) {
            if (postfissoIdRisorse == null) return null;
            // A non-null value takes the same path and can still throw InvalidCastException.
            return postfissoIdRisorse.Value.ToNome();
        }

        private static PostfissoIdRisorse mToEnum(string value, StringComparison stringComparison) {
            // Null and empty both throw here; the Nullable overloads handle them before reaching
            // this point.
            if (string.IsNullOrEmpty(value)) {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione PostfissoIdRisorse.");
            }

            if (string.Equals(value, Titolo, stringComparison)) {
                return PostfissoIdRisorse.Titolo;
            }

            if (string.Equals(value, Coordinate, stringComparison)) {
                return PostfissoIdRisorse.Coordinate;
            }

            if (string.Equals(value, Tooltip, stringComparison)) {
                return PostfissoIdRisorse.Tooltip;
            }

            if (string.Equals(value, Help, stringComparison)) {
                return PostfissoIdRisorse.Help;
            }

            // Unknown text, including text that differs only in case under Ordinal, such as
            // "titolo", ends here.
            throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione PostfissoIdRisorse.");
        }

        /// <summary>
        /// Same checks as mToEnum, but returns false where mToEnum throws.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }

            if (string.Equals(value, Titolo, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Coordinate, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Tooltip, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Help, stringComparison)) {
                return true;
            }

            return false;
        }

        public static PostfissoIdRisorse ToEnumFromfrwsysPostfissoIdRisorseNome(this string value) {
            return ToEnumFromfrwsysPostfissoIdRisorseNome(value, StringComparison.Ordinal);
        }

        public static PostfissoIdRisorse ToEnumFromfrwsysPostfissoIdRisorseNome(this string value, StringComparison stringComparison) {
            // Only text containing '|' is split; null, empty and single names go to mToEnum, which
            // throws unless the text is one exact name.
            if (!string.IsNullOrEmpty(value)) if (value.Contains("|")) {
                    string[] values = value.Split(new char[] { '|' });
                    PostfissoIdRisorse? postfissoIdRisorse = null;
                    foreach (string temp in values) {
                        PostfissoIdRisorse? postfissoIdRisorse2;
                        // Parts are not trimmed, so "Titolo| Help" fails on " Help", and "Titolo|"
                        // fails on its empty part. The new exception quotes the whole input and
                        // keeps mToEnum's exception as inner.
                        try { postfissoIdRisorse2 = mToEnum(temp, stringComparison); } catch (Exception e) { throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + temp + " che non corrispone ad un Nome valido per l'enumerazione PostfissoIdRisorse.", e); }
                        if (postfissoIdRisorse is null) {
                            postfissoIdRisorse = postfissoIdRisorse2;
                        } else {
                            postfissoIdRisorse = postfissoIdRisorse | postfissoIdRisorse2;
                        }
                    }
                    // Once '|' is present there are at least two parts, and each one either parsed
                    // or threw, so the accumulator is set here.
                    return postfissoIdRisorse.Value;
                }
            return mToEnum(value, stringComparison);
        }

        public static PostfissoIdRisorse? ToEnumFromfrwsysPostfissoIdRisorseNomeNullable(this string value) {
            return ToEnumFromfrwsysPostfissoIdRisorseNomeNullable(value, StringComparison.Ordinal);
        }

        public static PostfissoIdRisorse? ToEnumFromfrwsysPostfissoIdRisorseNomeNullable(this string value, StringComparison stringComparison) {
            // Only null and empty map to null; any other unreadable text still throws.
            if (string.IsNullOrEmpty(value)) {
                return null;
            } else {
                return ToEnumFromfrwsysPostfissoIdRisorseNome(value, stringComparison);
            }
        }

        public static bool IsfrwsysPostfissoIdRisorseNome(this string value) {
            return IsfrwsysPostfissoIdRisorseNome(value, StringComparison.Ordinal);
        }

        public static bool IsfrwsysPostfissoIdRisorseNome(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }

            // Every part must be a known name; one empty part, as in "Titolo|", makes the whole
            // text invalid.
            if (value.Contains('|')) {
                foreach (string temp in value.Split(new char[] { '|' })) {
                    if (!mIs(temp, stringComparison)) {
                        return false;
                    }
                }
                return true;
            }

            return mIs(value, stringComparison);
        }

        public static bool IsfrwsysPostfissoIdRisorseNome(this string value, PostfissoIdRisorse postfissoIdRisorse) {
            return IsfrwsysPostfissoIdRisorseNome(value, postfissoIdRisorse, StringComparison.Ordinal);
        }

        public static bool IsfrwsysPostfissoIdRisorseNome(this string value, PostfissoIdRisorse postfissoIdRisorse, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }

            if (value.Contains('|')) {
                PostfissoIdRisorse tipoAttributo;
                // Combined text is compared after parsing, so part order does not matter:
                // "Help|Titolo" matches Titolo | Help. Any parse failure reads as false.
                try { tipoAttributo = ToEnumFromfrwsysPostfissoIdRisorseNome(value, stringComparison); } catch { return false; }
                return tipoAttributo == postfissoIdRisorse;
            }

            // Single-name text is compared with ToNome's output. That call is outside the try, so
            // an expected value sharing no bit with the listed members throws InvalidCastException
            // here.
            return string.Equals(value, ToNome(postfissoIdRisorse), stringComparison);
        }
    }
}
