using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex.LivelloMeta
{

    /// <summary>
    /// Contiene le istruzioni per ottenere il valore <see cref="PropertySchemaEnum.EntitaBase"/> dell'enumerazione <see cref="TipoScheda"/> con i metodi <see cref="ToEntitaBase(TipoScheda)"/> e <see cref="ToEntitaBase(Nullable{TipoScheda})"/>.<br />
    /// Contiene le istruzioni per convertire il valore <see cref="PropertySchemaEnum.EntitaBase"/> nel corrispondente valore di <see cref="TipoScheda"/> grazie ai metodi di estensione <see cref="ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBase(string)"/>, <see cref="ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBaseNullable(string)"/> e <see cref="IsfrwsysLivelloMetaTipoSchedaEntitaBase(string)"/>.
    /// </summary>
    public static class evvovexLivelloMetaTipoSchedaEntitaBase
    {

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.EntitaBase"/> dell'enumerazione <see cref="TipoScheda"/>: 'SchedaSemplice'
        /// </summary>
        public const string Semplice = "SchedaSemplice";

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.EntitaBase"/> dell'enumerazione <see cref="TipoScheda"/>: 'SchedaEntita'
        /// </summary>
        public const string DettaglioEntita = "SchedaEntita";

        /// <summary>
        /// Metodo di supporto di <see cref="ToEntitaBase(TipoScheda)"/>.
        /// </summary>
        private static string mToEntitaBase(TipoScheda tipoScheda)
        {
            switch (tipoScheda)
            {
                case TipoScheda.Semplice:
                    return evvovexLivelloMetaTipoSchedaEntitaBase.Semplice;
                case TipoScheda.DettaglioEntita:
                    return evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Restituisce il valore <see cref="PropertySchemaEnum.EntitaBase"/> del valore dell'enumerazione identificato dal parametro.
        /// </summary>
        /// <param name="tipoScheda">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.EntitaBase"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.EntitaBase"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToEntitaBase(this TipoScheda tipoScheda)
        {
            var r = mToEntitaBase(tipoScheda);
            if (r != null)
                return r;
            var valori = new Stack<TipoScheda>(2);
            foreach (TipoScheda valoreConvertibile in ValoriConvertibili)
            {
                if ((tipoScheda & valoreConvertibile) != default(TipoScheda))
                    valori.Push(valoreConvertibile);
            }
            if (valori.Count == 0)
                throw new InvalidCastException("Tipo " + tipoScheda.ToString() + " non riconosciuto.");
            {// restituisco la concatenazione dei valori identificati
                var nomi = new StringBuilder(valori.Count);
                while (valori.Count > 0) { // prima prova a prenderli uno per uno prendendo il primo disponibile
                    string val = mToEntitaBase(valori.Pop());
                    if (val != null)
                    {
                        nomi.Append(val);
                        break;
                    }
                }
                foreach (var valoreSingolo in valori)
                { // poi contatena tutti gli altri.
                    var val = ToEntitaBase(valoreSingolo);
                    if (val == null)
                        continue;
                    nomi.Append("|");
                    nomi.Append(val);
                }
                return nomi.ToString();
            }
        }

        /// <summary>
        /// Restituisce il valore <see cref="PropertySchemaEnum.EntitaBase"/> del valore dell'enumerazione identificato dal parametro.
        /// </summary>
        /// <param name="tipoScheda">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.EntitaBase"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.EntitaBase"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToEntitaBase(this TipoScheda? tipoScheda)
        {
            if (!tipoScheda.HasValue)
                return null;
            return tipoScheda.Value.ToEntitaBase();
        }

        /// <summary>
        /// Metodo di supporto per convertire la stringa nel valore corrispondente dell'enumerazione <see cref="TipoScheda"/>.
        /// </summary>
        private static TipoScheda mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore EntitaBase per l'enumerazione TipoScheda.");
            if (string.Equals(value, evvovexLivelloMetaTipoSchedaEntitaBase.Semplice, stringComparison))
                return TipoScheda.Semplice;
            if (string.Equals(value, evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita, stringComparison))
                return TipoScheda.DettaglioEntita;
            throw new InvalidCastException("il valore " + value + " non è un valore di EntitaBase valido per l'enumerazione TipoScheda.");
        }

        /// <summary>
        /// Metodo di supporto per verificare se la stringa corrisponde ad un valore <see cref="PropertySchemaEnum.EntitaBase"/> dell'enumerazione <see cref="TipoScheda"/>.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (string.Equals(value, evvovexLivelloMetaTipoSchedaEntitaBase.Semplice, stringComparison))
                return true;
            if (string.Equals(value, evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita, stringComparison))
                return true;
            return false;
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="TipoScheda"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.EntitaBase"/> <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.Semplice"/> o <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static TipoScheda ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBase(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBase(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="TipoScheda"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.EntitaBase"/> <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.Semplice"/> o <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static TipoScheda ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBase(this string value, StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                var separati = value.Split('|');
                TipoScheda? r = null;
                // ricerca all'interno dei valori separato da |
                foreach (string separato in separati)
                {
                    TipoScheda? valoreSalvato;
                    try
                    {
                        valoreSalvato = mToEnum(separato, stringComparison);
                    }
                    catch (Exception exInternal)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + separato + " che non corrispone ad un EntitaBase valido per l'enumerazione TipoScheda.", exInternal);
                    }
                    if (!r.HasValue)
                        r = valoreSalvato;
                    else
                        r = r | valoreSalvato;
                }
                return r.Value;
            }
            else
                return mToEnum(value, stringComparison);
        }

        /// <summary>
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="TipoScheda"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.EntitaBase"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.Semplice"/> o <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static TipoScheda? ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBaseNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBaseNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="TipoScheda"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.EntitaBase"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.Semplice"/> o <see cref="evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static TipoScheda? ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBaseNullable(this string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            return ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBase(value, stringComparison);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoScheda"/> con ricerca ordinal tra le opzioni disponibili.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoScheda"/></returns>
        public static bool IsfrwsysLivelloMetaTipoSchedaEntitaBase(this string value)
        {
            return IsfrwsysLivelloMetaTipoSchedaEntitaBase(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoScheda"/>
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoScheda"/></returns>
        public static bool IsfrwsysLivelloMetaTipoSchedaEntitaBase(this string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (value.Contains("|"))
            {
                var separati = value.Split('|');
                foreach (string separato in separati)
                {
                    if (!mIs(separato, stringComparison))
                        return false;
                }
            }
            else
                return mIs(value, stringComparison);
            return true;
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata con ricerca ordinal.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <param name="tipoScheda">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaTipoSchedaEntitaBase(this string value, TipoScheda tipoScheda)
        {
            return IsfrwsysLivelloMetaTipoSchedaEntitaBase(value, tipoScheda, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <param name="tipoScheda">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaTipoSchedaEntitaBase(this string value, TipoScheda tipoScheda, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (value.Contains("|"))
            {
                TipoScheda valoreCorrente;
                try
                {
                    valoreCorrente = ToEnumFromfrwsysLivelloMetaTipoSchedaEntitaBase(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valoreCorrente == tipoScheda;
            }
            else
                return string.Equals(value, tipoScheda.ToEntitaBase(), stringComparison);
        }

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="TipoScheda"/> <see cref="PropertySchemaEnum.EntitaBase"/> (ossia: 'SchedaSemplice' corrispondente al valore <see cref="TipoScheda.Semplice"/> , 'SchedaEntita' corrispondente al valore <see cref="TipoScheda.DettaglioEntita"/>)
        /// </summary>
        public static TipoScheda[] ValoriConvertibili = new TipoScheda[] {
            TipoScheda.Semplice,
            TipoScheda.DettaglioEntita
        };

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="PropertySchemaEnum.EntitaBase"/> 'SchedaSemplice', 'SchedaEntita'
        /// </summary>
        public static string[] EntitaBase = new string[] {
            evvovexLivelloMetaTipoSchedaEntitaBase.Semplice,
            evvovexLivelloMetaTipoSchedaEntitaBase.DettaglioEntita
        };
    }
}
