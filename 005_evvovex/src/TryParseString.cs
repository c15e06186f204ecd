using System;

namespace evvovex
{
    /// <summary>
    /// Classe di estensione che aggiunge le conversioni di una stringa in un tipo specifico.
    /// </summary>
    /// <example>
    /// Ad esempio se abbiamo una stringa chiamata stringaInteri che contiene il valore "123", è possibile scrivere
    /// int? valoreInteri = stringaInteri.ToInt(); che convertirà la stringa in un intero.
    /// </example>
    public static class TryParseString
    {
        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un double.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static double? ToDouble(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                double tryDouble;
                if (double.TryParse(stringToParse, out tryDouble))
                {
                    return tryDouble;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un dateTime.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static DateTime? ToDateTime(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                DateTime tryDateTime;
                if (DateTime.TryParse(stringToParse, out tryDateTime))
                {
                    return tryDateTime;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un decimal.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static decimal? ToDecimal(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                decimal tryDecimal;
                if (decimal.TryParse(stringToParse, out tryDecimal))
                {
                    return tryDecimal;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un long.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static long? ToLong(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                long tryLong;
                if (long.TryParse(stringToParse, out tryLong))
                {
                    return tryLong;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un intero.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static int? ToInt(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                int tryInt;
                if (int.TryParse(stringToParse, out tryInt))
                {
                    return tryInt;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un byte.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static byte? ToByte(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                byte tryByte;
                if (byte.TryParse(stringToParse, out tryByte))
                {
                    return tryByte;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Converte la stringa possibilmente nulla o vuota in un bool.
        /// </summary>
        /// <param name="stringToParse">La stringa da convertire.</param>
        /// <returns>Il tipo corrispondente convertito.</returns>
        public static bool? ToBool(this string stringToParse)
        {
            if (!string.IsNullOrEmpty(stringToParse))
            {
                bool tryBool;
                if (bool.TryParse(stringToParse, out tryBool))
                {
                    return tryBool;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }
    }
}
