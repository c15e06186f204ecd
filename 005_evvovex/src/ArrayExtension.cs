using evvovex;
using System;
using System.Collections.Generic;

namespace evvovex
{
    public static class ArrayExtension
    {
        /// <summary>
        /// Questo metodo aggiunge un oggetto ad un vettore e ritorna l'oggetto vettore
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="oggettoDaAggiungere"></param>
        /// <returns></returns>
        public static T[] Add<T>(this T[] array, T oggettoDaAggiungere)
        {
            int base0Len = array != null ? array.Length : 0;
            var newArray = new T[base0Len + 1];
            if (base0Len > 0)
                array.CopyTo(newArray, 0);
            newArray[newArray.Length - 1] = oggettoDaAggiungere;
            return newArray;
        }

        /// <summary>
        /// Questo metodo aggiunge un vettore ad un vettore e ritorna il vettore aggiornato
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="arrayDaAggiungere"></param>
        /// <returns></returns>
        public static T[] AddRange<T>(this T[] array, T[] arrayDaAggiungere)
        {
            if (arrayDaAggiungere == null)
                return array;
            if (array == null)
                return arrayDaAggiungere;

            int base0Len = array != null ? array.Length : 0;
            var newArray = new T[base0Len + arrayDaAggiungere.Length];
            if (base0Len > 0)
                array.CopyTo(newArray, 0);
            arrayDaAggiungere.CopyTo(newArray, array.Length);
            return newArray;
        }

        /// <summary>
        /// Questo metodo rimuove la prima istanza di una stringa all'interno di un vettore di stringhe
        /// Se la stringa non viene trovata ritorna il vettore originale senza alcuna modifica.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="stringaDaRimuovere"></param>
        /// <returns></returns>
        public static string[] RemoveFirst(this string[] array, string stringaDaRimuovere)
        {
            #region Protezioni
            if (array == null || array.Length == 0)
                return array;
            #endregion
            string[] newArray = new string[array.Length - 1];

            int trovatoIndice = -1;
            for (int i = 0; i < array.Length; i++)
            {
                if (String.Equals(array[i], stringaDaRimuovere, StringComparison.Ordinal))
                {
                    trovatoIndice = i;
                    break;
                }
                else if (i < newArray.Length)
                    newArray[i] = array[i];
            }

            if (trovatoIndice == -1)
                return array;

            for (int i = trovatoIndice + 1; i < array.Length; i++)
            {
                newArray[i - 1] = array[i];
            }
            return newArray;
        }

        /// <summary>
        /// Questo metodo rimuove dal vettore la prima occorrenza del'obbject passato
        /// Ritorna il vettore
        /// Se l'elemento non viene trovato nel vettore, ritorna il vettore
        /// stesso senza alcuna modifica
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array"></param>
        /// <param name="oggettoDaRimuovere"></param>
        /// <returns></returns>
        public static T[] RemoveFirst<T>(this T[] array, T oggettoDaRimuovere)
        {
            #region Protezioni
            if (array == null || array.Length == 0)
                return array;
            #endregion
            T[] newArray = new T[array.Length - 1];

            var comparer = EqualityComparer<T>.Default;
            int trovatoIndice = -1;
            for (int i = 0; i < array.Length; i++)
            {
                if (comparer.Equals(array[i], oggettoDaRimuovere))
                {
                    trovatoIndice = i;
                    break;
                }
                else if (i < newArray.Length)
                    newArray[i] = array[i];
            }

            if (trovatoIndice == -1)
                return array;

            for (int i = trovatoIndice + 1; i < array.Length; i++)
            {
                newArray[i - 1] = array[i];
            }
            return newArray;
        }
    }
}
