using System;
using string_a = System.String;

//ATTENZIONE: AUTOGENERATO NON MODIFICARE

namespace evvovex
{
    /// <summary>
    /// convenzioni:
    /// Values in ordine di enum
    /// 
    /// il valore nullable ritorna null su valore non trovato
    /// </summary>
    public static class TipologiaRisorsaNome
    {
        private static readonly string_a[] nome = new string[] {
            "RisorsaMeta"
,            "RisorsaSvincolata"
        };

        private static readonly string_a[] descrizione = new string[] {
            "Risorse FUI"
,            "Risorse Svincolate"
        };

        /// <summary>
        /// verifica se la stringa corrisponde a uno dei nomi dell'enumerazione
        /// </summary>
        public static bool Is(string_a value)
        {
            if (ToEnum(value) != null)
                return true;
            return false;
        }
        public static bool Is(string_a value, TipologiaRisorsa tipologia)
        {
            return String.Equals(value, nome[(int)tipologia], StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// elenco delle stringhe identiche a quelle ritornate dalle funzioni di ritorno stringa
        /// </summary>
        public static string_a[] Nomi { get { return nome; } }

        /// <summary>
        /// elenco delle stringhe identiche a quelle ritornate dalle funzioni di ritorno stringa
        /// </summary>
        public static string_a[] Descrizioni { get { return descrizione; } }

        /// <summary>
        /// elenca in ordine di dichiarazione degli enumerazioni tutte le enum con relativo int
        /// </summary>
        /// <returns></returns>
        public static TipologiaRisorsa[] Values()
        {
            TipologiaRisorsa[] pVector = new TipologiaRisorsa[nome.Length];
            for (int i = 0; i < nome.Length; i++)
                pVector[i] = (TipologiaRisorsa)i;
            return pVector;
        }

        /// <summary>
        /// ritorna nullable con elenco "La stringa da verificare" = (una stringa)  dei rispettivi valori enum
        /// </summary>
        public static TipologiaRisorsa? ToEnum(string_a value)
        {
            return ToEnum(value, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// ritorna nullable con elenco "La stringa da verificare" = (una stringa)  dei rispettivi valori enum
        /// </summary>
        public static TipologiaRisorsa? ToEnum(string_a value, StringComparison stringComparison)
        {
            var vett = nome;
            for (int i = 0; i < vett.Length; i++)
                if (String.Equals(value, vett[i], stringComparison))
                    return (TipologiaRisorsa)i;
            return null;
        }

        /// <summary>
        /// ritorna nullable con elenco "La stringa da verificare" = (una stringa)  dei rispettivi valori enum
        /// </summary>
        public static TipologiaRisorsa? DescrizioneToEnum(string_a value)
        {
            return DescrizioneToEnum(value, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// ritorna nullable con elenco "La stringa da verificare" = (una stringa)  dei rispettivi valori enum
        /// </summary>
        public static TipologiaRisorsa? DescrizioneToEnum(string_a value, StringComparison stringComparison)
        {
            var vett = descrizione;
            for (int i = 0; i < vett.Length; i++)
                if (String.Equals(value, vett[i], stringComparison))
                    return (TipologiaRisorsa)i;
            return null;
        }
        /// <summary>
        /// contiene le descrizioni specifiche delle enumerazioni in modo che a seconda del valore a video che
        /// richiediamo per la descrizione possiamo riutilizzarle
        /// </summary>
        public struct ConstDescrizioni
        {
            public const string_a META = "Risorse FUI";
            public const string_a SVINCOLATE = "Risorse Svincolate";
            public const string_a TUTTE = "Tutte";
        }
        // Risorse FUI = RisorsaMeta
        // Risorse Svincolate = RisorsaSvincolata

        public static string_a GetNome(this TipologiaRisorsa enumeration)
        {
            return nome[(int)enumeration];
        }

        public static string_a GetNome(this TipologiaRisorsa? enumeration)
        {
            if (enumeration == null)
                return null;
            return GetNome((TipologiaRisorsa)enumeration);
        }

        public static string_a GetDescrizione(this TipologiaRisorsa enumeration)
        {
            return descrizione[(int)enumeration];
        }

        public static string_a GetDescrizione(this TipologiaRisorsa? enumeration)
        {
            if (enumeration == null)
                return null;
            return GetDescrizione((TipologiaRisorsa)enumeration);
        }

    }
}
