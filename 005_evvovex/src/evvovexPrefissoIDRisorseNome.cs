/*
 * Converts PrefissoIDRisorse values to twelve fixed names and back, following the same scheme as
 * the suffix helper in evvovexPostfissoIdRisorseNome. A single member maps straight to its
 * constant. A combined value is split by ToNome into the ValoriConvertibili members sharing a bit
 * with it and written as names joined by '|'. Parsing splits text on '|', resolves each part
 * through mToEnum and ORs the results, while the Is methods answer the same questions with false
 * instead of exceptions. Overloads without an explicit comparison use Ordinal, so case must match
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data.SqlClient;
using System.Xml.XPath;

namespace evvovex {
    /// <summary>
    /// Il nome da attribuire alle risorse associate alle strutture.
    /// </summary>
    public static class evvovexPrefissoIDRisorseNome {

        /// <summary>
        /// Each constant is the exact text written and read for its member; mToNome returns these
        /// and mToEnum and mIs compare against them, so renaming one changes both directions at
        /// once.
        /// </summary>
        public const string Finestra = "Finestra";
        public const string Ragg = "Ragg";
        public const string SxR = "SxR";
        public const string Scheda = "Scheda";
        public const string Griglia = "Griglia";
        public const string Colonna = "Colonna";
        public const string Campo = "Campo";
        public const string Svincolata = "Svincolata";
        public const string Navigatore = "Navigatore";
        public const string MenuItem = "MenuItem";
        public const string Operazione = "Operazione";
        public const string BottoneBarra = "BottoneBarra";

        /// <summary>
        /// Lists, in order, the only members ToNome will split a combined value into; the order
        /// decides the order of names in its output. Because the field is public and not readonly,
        /// reassigning it changes that behaviour for all callers.
        /// </summary>
        public static PrefissoIDRisorse[] ValoriConvertibili = new PrefissoIDRisorse[] {
            PrefissoIDRisorse.Finestra,
            PrefissoIDRisorse.Ragg,
            PrefissoIDRisorse.SxR,
            PrefissoIDRisorse.Scheda,
            PrefissoIDRisorse.Griglia,
            PrefissoIDRisorse.Colonna,
            PrefissoIDRisorse.Campo,
            PrefissoIDRisorse.Svincolata,
            PrefissoIDRisorse.Navigatore,
            PrefissoIDRisorse.MenuItem,
            PrefissoIDRisorse.Operazione,
            PrefissoIDRisorse.BottoneBarra
        };

        /// <summary>
        /// Holds the same twelve strings as the constants, in ValoriConvertibili order.
        /// </summary>
        public static string[] Nome = new string[] {
            "Finestra",
            "Ragg",
            "SxR",
            "Scheda",
            "Griglia",
            "Colonna",
            "Campo",
            "Svincolata",
            "Navigatore",
            "MenuItem",
            "Operazione",
            "BottoneBarra"
        };

        /// <summary>
        /// Returns null rather than throwing for anything but the twelve listed members, which is
        /// how ToNome tells a combined value from a single one.
        /// </summary>
        private static string mToNome(PrefissoIDRisorse prefissoIDRisorse) {
            switch (prefissoIDRisorse) {

                case PrefissoIDRisorse.Finestra:
                    return Finestra;

                case PrefissoIDRisorse.Ragg:
                    return Ragg;

                case PrefissoIDRisorse.SxR:
                    return SxR;

                case PrefissoIDRisorse.Scheda:
                    return Scheda;

                case PrefissoIDRisorse.Griglia:
                    return Griglia;

                case PrefissoIDRisorse.Colonna:
                    return Colonna;

                case PrefissoIDRisorse.Campo:
                    return Campo;

                case PrefissoIDRisorse.Svincolata:
                    return Svincolata;

                case PrefissoIDRisorse.Navigatore:
                    return Navigatore;

                case PrefissoIDRisorse.MenuItem:
                    return MenuItem;

                case PrefissoIDRisorse.Operazione:
                    return Operazione;

                case PrefissoIDRisorse.BottoneBarra:
                    return BottoneBarra;

                default:
                    return null;
            }
        }

        public static string ToNome(this PrefissoIDRisorse prefissoIDRisorse) {
            string prefissoIDRisorseNome = mToNome(prefissoIDRisorse);
            // A value equal to one member returns its constant directly, skipping decomposition.
            if (!(prefissoIDRisorseNome is null)) return prefissoIDRisorseNome;
            // The capacity equals the twelve listed members, the most that can be pushed.
            Stack<PrefissoIDRisorse> procedureQueue = new Stack<PrefissoIDRisorse>(12);
            foreach (PrefissoIDRisorse enumerationValue in ValoriConvertibili) {
                // Membership is by overlapping bits: a listed member is pushed as soon as it
                // shares one bit with the input, even if it is not fully contained in it.
                if ((prefissoIDRisorse & enumerationValue) != 0) {
                    procedureQueue.Push(enumerationValue);
                }
            }
            if (procedureQueue.Count == 0) {
                // Thrown when no listed member shares a bit with the input, so an unrecognized
                // value never produces an empty string.
                throw new InvalidCastException(string.Concat("Tipo ", prefissoIDRisorse.ToString(), " non riconosciuto."));
            }

            StringBuilder prefissoIDRisorseNomeStringBuilder = new StringBuilder(procedureQueue.Count);

            // Pops from the last matching member of ValoriConvertibili. For listed members mToNome
            // always gives a name, so this loop writes one name and stops. Example: for a value
            // overlapping Finestra and Campo, "Campo" is written first.
            while (procedureQueue.Count > 0) {
                string prefissoIDRisorseName = mToNome(procedureQueue.Pop());
                if (!(prefissoIDRisorseName is null)) {
                    prefissoIDRisorseNomeStringBuilder.Append(prefissoIDRisorseName);
                    break;
                }
            }
            // Foreach over a Stack reads top to bottom without popping, so the remaining members
            // come in reverse list order, each after '|': the example finishes as
            // "Campo|Finestra". The recursive ToNome call lands in mToNome at once for a listed
            // member.
            foreach (PrefissoIDRisorse enumerationValue in procedureQueue) {
                string prefissoIDRisorseName = ToNome(enumerationValue);
                if (!(prefissoIDRisorseName is null)) {
                    prefissoIDRisorseNomeStringBuilder.Append("|");
                    prefissoIDRisorseNomeStringBuilder.Append(prefissoIDRisorseName);
                }
            }

            return prefissoIDRisorseNomeStringBuilder.ToString();
        }

        /// <summary>Il nome da attribuire alle risorse associate alle struttureNullable.</summary>
        ///	<value>This method accepts all nullable values and when a null reference is passed in, it returns a null reference.</value>
        public static string ToNome(this PrefissoIDRisorse? prefissoIDRisorse) {
            if (prefissoIDRisorse == null) return null;
            // A non-null value takes the same path and can still throw InvalidCastException.
            return prefissoIDRisorse.Value.ToNome();
        }

        private static PrefissoIDRisorse mToEnum(string value, StringComparison stringComparison) {
            // Null and empty throw here instead of returning a default member; the Nullable
            // overloads catch these cases before they get here.
            if (string.IsNullOrEmpty(value)) {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione PrefissoIDRisorse.");
            }

            // Checks run in declaration order with the caller's comparison. Under the default
            // Ordinal, "finestra" or "SXR" match nothing and reach the final throw.
            if (string.Equals(value, Finestra, stringComparison)) {
                return PrefissoIDRisorse.Finestra;
            }

            if (string.Equals(value, Ragg, stringComparison)) {
                return PrefissoIDRisorse.Ragg;
            }

            if (string.Equals(value, SxR, stringComparison)) {
                return PrefissoIDRisorse.SxR;
            }

            if (string.Equals(value, Scheda, stringComparison)) {
                return PrefissoIDRisorse.Scheda;
            }

            if (string.Equals(value, Griglia, stringComparison)) {
                return PrefissoIDRisorse.Griglia;
            }

            if (string.Equals(value, Colonna, stringComparison)) {
                return PrefissoIDRisorse.Colonna;
            }

            if (string.Equals(value, Campo, stringComparison)) {
                return PrefissoIDRisorse.Campo;
            }

            if (string.Equals(value, Svincolata, stringComparison)) {
                return PrefissoIDRisorse.Svincolata;
            }

            if (string.Equals(value, Navigatore, stringComparison)) {
                return PrefissoIDRisorse.Navigatore;
            }

            if (string.Equals(value, MenuItem, stringComparison)) {
                return PrefissoIDRisorse.MenuItem;
            }

            if (string.Equals(value, Operazione, stringComparison)) {
                return PrefissoIDRisorse.Operazione;
            }

            if (string.Equals(value, BottoneBarra, stringComparison)) {
                return PrefissoIDRisorse.BottoneBarra;
            }

            // The message quotes the rejected text as given, without trimming.
            throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione PrefissoIDRisorse.");
        }

        /// <summary>
        /// Same checks as mToEnum, but returns false wherever mToEnum would throw, so the Is
        /// methods need no exception handling for single names.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }

            if (string.Equals(value, Finestra, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Ragg, stringComparison)) {
                return true;
            }

            if (string.Equals(value, SxR, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Scheda, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Griglia, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Colonna, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Campo, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Svincolata, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Navigatore, stringComparison)) {
                return true;
            }

            if (string.Equals(value, MenuItem, stringComparison)) {
                return true;
            }

            if (string.Equals(value, Operazione, stringComparison)) {
                return true;
            }

            if (string.Equals(value, BottoneBarra, stringComparison)) {
                return true;
            }

            return false;
        }

        public static PrefissoIDRisorse ToEnumFromfrwsysPrefissoIDRisorseNome(this string value) {
            return ToEnumFromfrwsysPrefissoIDRisorseNome(value, StringComparison.Ordinal);
        }

        public static PrefissoIDRisorse ToEnumFromfrwsysPrefissoIDRisorseNome(this string value, StringComparison stringComparison) {
            // Only text containing '|' is split; null, empty and single names go straight to
            // mToEnum.
            if (!string.IsNullOrEmpty(value)) if (value.Contains("|")) {
                    // Example: "Finestra|Campo" splits into two parts that OR into Finestra |
                    // Campo, and "Campo|Finestra" gives the same value.
                    string[] values = value.Split(new char[] { '|' });
                    PrefissoIDRisorse? prefissoIDRisorse = null;
                    foreach (string temp in values) {
                        PrefissoIDRisorse? prefissoIDRisorse2;
                        // Parts are not trimmed, so "Finestra| Campo" fails on " Campo" and
                        // "Finestra|" fails on its empty part. The new exception names the full
                        // input and wraps mToEnum's exception as inner.
                        try { prefissoIDRisorse2 = mToEnum(temp, stringComparison); } catch (Exception e) { throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + temp + " che non corrispone ad un Nome valido per l'enumerazione PrefissoIDRisorse.", e); }
                        if (prefissoIDRisorse is null) {
                            prefissoIDRisorse = prefissoIDRisorse2;
                        } else {
                            prefissoIDRisorse = prefissoIDRisorse | prefissoIDRisorse2;
                        }
                    }
                    // With '|' present there are at least two parts, and each was either parsed or
                    // already threw, so Value is set.
                    return prefissoIDRisorse.Value;
                }
            return mToEnum(value, stringComparison);
        }

        public static PrefissoIDRisorse? ToEnumFromfrwsysPrefissoIDRisorseNomeNullable(this string value) {
            return ToEnumFromfrwsysPrefissoIDRisorseNomeNullable(value, StringComparison.Ordinal);
        }

        public static PrefissoIDRisorse? ToEnumFromfrwsysPrefissoIDRisorseNomeNullable(this string value, StringComparison stringComparison) {
            // Only null and empty become null; any other unreadable text still throws from the
            // non-nullable overload.
            if (string.IsNullOrEmpty(value)) {
                return null;
            } else {
                return ToEnumFromfrwsysPrefissoIDRisorseNome(value, stringComparison);
            }
        }

        public static bool IsfrwsysPrefissoIDRisorseNome(this string value) {
            return IsfrwsysPrefissoIDRisorseNome(value, StringComparison.Ordinal);
        }

        public static bool IsfrwsysPrefissoIDRisorseNome(this string value, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }

            // Every part must be a known name; a single empty part, for example from a leading or
            // doubled '|', makes the answer false.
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

        public static bool IsfrwsysPrefissoIDRisorseNome(this string value, PrefissoIDRisorse prefissoIDRisorse) {
            return IsfrwsysPrefissoIDRisorseNome(value, prefissoIDRisorse, StringComparison.Ordinal);
        }

        public static bool IsfrwsysPrefissoIDRisorseNome(this string value, PrefissoIDRisorse prefissoIDRisorse, StringComparison stringComparison) {
            if (string.IsNullOrEmpty(value)) {
                return false;
            }

            // Combined text is parsed and its OR compared with the expected value, so part order
            // is irrelevant. Any parse failure becomes false.
            if (value.Contains('|')) {
                PrefissoIDRisorse tipoAttributo;
                try { tipoAttributo = ToEnumFromfrwsysPrefissoIDRisorseNome(value, stringComparison); } catch { return false; }
                return tipoAttributo == prefissoIDRisorse;
            }

            // Single-name text is compared with ToNome's output. That call sits outside any try,
            // so an expected value overlapping no listed member throws InvalidCastException
            // instead of returning false. A combined expected value gives a '|' name here, which
            // text without '|' never equals.
            return string.Equals(value, ToNome(prefissoIDRisorse), stringComparison);
        }
    }
}
