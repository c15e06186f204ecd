/*
 * Maps between integer values and names through caller-supplied arrays of Coppia pairs, so an
 * enumeration can be described without reflection over its members. Every lookup is a linear scan
 * in array order, so with duplicate values or names the first pair wins. The overloads taking a
 * Type consult it only for FlagsAttribute: when the exact lookup fails and the type is flagged,
 * names are joined or split on '|' and values are combined bitwise. A null pair array raises
 * ArgumentNullException in every method that takes one.
 */
namespace evvovex
{
    using System;

    public static class EnumOperazioni
    {
        /// <summary>
        /// Returns the names in the same order as the pairs, so the result lines up index by index
        /// with Values.
        /// </summary>
        public static string[] Nomi(Coppia[] coppie) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            string[] strArray = new string[coppie.Length];
            for (int i = 0; i < coppie.Length; i++) {
                strArray[i] = coppie[i].Nome;
            }
            return strArray;
        }

        public static string GetNome(int IntEnumeration, Coppia[] coppie) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            for (int i = 0; i < coppie.Length; i++) {
                if (coppie[i].Valore == IntEnumeration) {
                    return coppie[i].Nome;
                }
            }
            return null;
        }

        /// <summary>
        /// Example with pairs 1 "A", 2 "B", 4 "C" and value 3: there is no exact match and the type
        /// carries FlagsAttribute, so every pair whose bits overlap 3 is appended, giving "A|B". A
        /// pair with value 0 never overlaps and is never listed, and if no bits overlap the result
        /// is an empty string rather than null.
        /// </summary>
        public static string GetNome(int IntEnumeration, Coppia[] coppie, Type tipoEnumerazione) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            for (int i = 0; i < coppie.Length; i++) {
                if (coppie[i].Valore == IntEnumeration) {
                    return coppie[i].Nome;
                }
            }
            if (tipoEnumerazione.GetCustomAttributes(typeof(FlagsAttribute), false).Length == 0) {
                return null;
            }
            string nome = string.Empty;
            for (int j = 0; j < coppie.Length; j++) {
                if ((coppie[j].Valore & IntEnumeration) != 0) {
                    nome = string.IsNullOrEmpty(nome) ? coppie[j].Nome : nome + "|" + coppie[j].Nome;
                }
            }
            return nome;
        }

        /// <summary>
        /// The double cast unboxes each int, so T must be int or a type a boxed int unboxes to,
        /// such as an int-based enum; any other T throws InvalidCastException.
        /// </summary>
        public static T[] Values<T>(Coppia[] coppie) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            T[] localArray = new T[coppie.Length];
            for (int i = 0; i < coppie.Length; i++) {
                localArray[i] = (T)(object)coppie[i].Valore;
            }
            return localArray;
        }

        public static int? ToEnum(string nome, Coppia[] coppie, StringComparison stringComparison) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            for (int i = 0; i < coppie.Length; i++) {
                if (string.Equals(coppie[i].Nome, nome, stringComparison)) {
                    return new int?(coppie[i].Valore);
                }
            }
            return null;
        }

        public static int? ToEnum(string nome, Coppia[] coppie, StringComparison stringComparison, Type tipoEnumerazione) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            if (nome == null) {
                return null;
            }
            for (int i = 0; i < coppie.Length; i++) {
                if (string.Equals(coppie[i].Nome, nome, stringComparison)) {
                    return new int?(coppie[i].Valore);
                }
            }
            if (tipoEnumerazione.GetCustomAttributes(typeof(FlagsAttribute), false).Length == 0) {
                return null;
            }
            // Example with the same pairs: "A|C" splits into "A" and "C", giving 1 | 4 = 5. Each
            // part goes through the case-insensitive ToEnum whatever stringComparison was passed,
            // and parts are not trimmed, so "A| C" fails; any unknown part throws
            // ArgumentException instead of returning null.
            string[] strArray = nome.Split(new char[] { '|' });
            int num2 = 0;
            for (int j = 0; j < strArray.Length; j++) {
                int? nullable = ToEnum(strArray[j], coppie);
                if (!nullable.HasValue) {
                    throw new ArgumentException("Valori non consentiti per il tipo di enumerazione", "nome");
                }
                num2 |= nullable.Value;
            }
            return new int?(num2);
        }

        public static int? ToEnum(string nome, Coppia[] coppie) {
            return ToEnum(nome, coppie, StringComparison.OrdinalIgnoreCase);
        }

        public static int? ToEnum(string nome, Coppia[] coppie, Type tipoEnumerazione) {
            return ToEnum(nome, coppie, StringComparison.OrdinalIgnoreCase, tipoEnumerazione);
        }

        /// <summary>
        /// Finds the first pair holding intEnumeration and compares its name ordinally and
        /// case-sensitively; if no pair has that value the answer is false.
        /// </summary>
        public static bool Is(string nome, Coppia[] coppie, int intEnumeration) {
            if (coppie == null) {
                throw new ArgumentNullException("coppie");
            }
            for (int i = 0; i < coppie.Length; i++) {
                if (coppie[i].Valore == intEnumeration) {
                    return string.Equals(nome, coppie[i].Nome, StringComparison.Ordinal);
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike the overload above, only asks whether nome names any pair, ignoring case.
        /// </summary>
        public static bool Is(string nome, Coppia[] coppie) {
            return ToEnum(nome, coppie).HasValue;
        }

        /// <summary>
        /// Immutable value pair; default(Coppia) has value 0 and a null name.
        /// </summary>
        public struct Coppia
        {
            private int mValore;
            private string mNome;
            public int Valore { get { return this.mValore; } }
            public string Nome { get { return this.mNome; } }
            public Coppia(int valore, string nome) {
                this.mNome = nome;
                this.mValore = valore;
            }
        }
    }
}
