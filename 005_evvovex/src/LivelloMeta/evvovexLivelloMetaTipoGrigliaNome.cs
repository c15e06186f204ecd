using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex.LivelloMeta
{

    /// <summary>
    /// Contiene le istruzioni per ottenere il valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="TipoGriglia"/> con i metodi <see cref="ToNome(TipoGriglia)"/> e <see cref="ToNome(Nullable{TipoGriglia})"/>.<br />
    /// Contiene le istruzioni per convertire il valore <see cref="PropertySchemaEnum.Nome"/> nel corrispondente valore di <see cref="TipoGriglia"/> grazie ai metodi di estensione <see cref="ToEnumFromfrwsysLivelloMetaTipoGrigliaNome(string)"/>, <see cref="ToEnumFromfrwsysLivelloMetaTipoGrigliaNomeNullable(string)"/> e <see cref="IsfrwsysLivelloMetaTipoGrigliaNome(string)"/>.
    /// </summary>
    public static class evvovexLivelloMetaTipoGrigliaNome
    {

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="TipoGriglia"/>: 'Semplice'
        /// </summary>
        public const string Semplice = "Semplice";

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="TipoGriglia"/>: 'Detail'
        /// </summary>
        public const string Detail = "Detail";

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="TipoGriglia"/>: 'Associativa'
        /// </summary>
        public const string Associativa = "Associativa";

        /// <summary>
        /// Metodo di supporto di <see cref="ToNome(TipoGriglia)"/>.
        /// </summary>
        private static string mToNome(TipoGriglia tipoGriglia)
        {
            switch (tipoGriglia)
            {
                case TipoGriglia.Semplice:
                    return evvovexLivelloMetaTipoGrigliaNome.Semplice;
                case TipoGriglia.Detail:
                    return evvovexLivelloMetaTipoGrigliaNome.Detail;
                case TipoGriglia.Associativa:
                    return evvovexLivelloMetaTipoGrigliaNome.Associativa;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.
        /// </summary>
        /// <param name="tipoGriglia">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.Nome"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToNome(this TipoGriglia tipoGriglia)
        {
            var r = mToNome(tipoGriglia);
            if (r != null)
                return r;
            var valori = new Stack<TipoGriglia>(3);
            foreach (TipoGriglia valoreConvertibile in ValoriConvertibili)
            {
                if ((tipoGriglia & valoreConvertibile) != default(TipoGriglia))
                    valori.Push(valoreConvertibile);
            }
            if (valori.Count == 0)
                throw new InvalidCastException("Tipo " + tipoGriglia.ToString() + " non riconosciuto.");
            {// restituisco la concatenazione dei valori identificati
                var nomi = new StringBuilder(valori.Count);
                while (valori.Count > 0) { // prima prova a prenderli uno per uno prendendo il primo disponibile
                    string val = mToNome(valori.Pop());
                    if (val != null)
                    {
                        nomi.Append(val);
                        break;
                    }
                }
                foreach (var valoreSingolo in valori)
                { // poi contatena tutti gli altri.
                    var val = ToNome(valoreSingolo);
                    if (val == null)
                        continue;
                    nomi.Append("|");
                    nomi.Append(val);
                }
                return nomi.ToString();
            }
        }

        /// <summary>
        /// Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.
        /// </summary>
        /// <param name="tipoGriglia">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.Nome"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToNome(this TipoGriglia? tipoGriglia)
        {
            if (!tipoGriglia.HasValue)
                return null;
            return tipoGriglia.Value.ToNome();
        }

        /// <summary>
        /// Metodo di supporto per convertire la stringa nel valore corrispondente dell'enumerazione <see cref="TipoGriglia"/>.
        /// </summary>
        private static TipoGriglia mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoGriglia.");
            if (string.Equals(value, evvovexLivelloMetaTipoGrigliaNome.Semplice, stringComparison))
                return TipoGriglia.Semplice;
            if (string.Equals(value, evvovexLivelloMetaTipoGrigliaNome.Detail, stringComparison))
                return TipoGriglia.Detail;
            if (string.Equals(value, evvovexLivelloMetaTipoGrigliaNome.Associativa, stringComparison))
                return TipoGriglia.Associativa;
            throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoGriglia."); ;
        }

        /// <summary>
        /// Metodo di supporto per verificare se la stringa corrisponde ad un valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="TipoGriglia"/>.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (string.Equals(value, evvovexLivelloMetaTipoGrigliaNome.Semplice, stringComparison))
                return true;
            if (string.Equals(value, evvovexLivelloMetaTipoGrigliaNome.Detail, stringComparison))
                return true;
            if (string.Equals(value, evvovexLivelloMetaTipoGrigliaNome.Associativa, stringComparison))
                return true;
            return false;
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="TipoGriglia"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> <see cref="evvovexLivelloMetaTipoGrigliaNome.Semplice"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Detail"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Associativa"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static TipoGriglia ToEnumFromfrwsysLivelloMetaTipoGrigliaNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoGrigliaNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="TipoGriglia"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> <see cref="evvovexLivelloMetaTipoGrigliaNome.Semplice"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Detail"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Associativa"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static TipoGriglia ToEnumFromfrwsysLivelloMetaTipoGrigliaNome(this string value, StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                var separati = value.Split('|');
                TipoGriglia? r = null;
                // ricerca all'interno dei valori separato da |
                foreach (string separato in separati)
                {
                    TipoGriglia? valoreSalvato;
                    try
                    {
                        valoreSalvato = mToEnum(separato, stringComparison);
                    }
                    catch (Exception exInternal)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + separato + " che non corrispone ad un Nome valido per l'enumerazione TipoGriglia.", exInternal);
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
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="TipoGriglia"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaTipoGrigliaNome.Semplice"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Detail"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Associativa"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static TipoGriglia? ToEnumFromfrwsysLivelloMetaTipoGrigliaNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoGrigliaNomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="TipoGriglia"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaTipoGrigliaNome.Semplice"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Detail"/> o <see cref="evvovexLivelloMetaTipoGrigliaNome.Associativa"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static TipoGriglia? ToEnumFromfrwsysLivelloMetaTipoGrigliaNomeNullable(this string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            return ToEnumFromfrwsysLivelloMetaTipoGrigliaNome(value, stringComparison);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoGriglia"/> con ricerca ordinal tra le opzioni disponibili.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoGriglia"/></returns>
        public static bool IsfrwsysLivelloMetaTipoGrigliaNome(this string value)
        {
            return IsfrwsysLivelloMetaTipoGrigliaNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoGriglia"/>
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="TipoGriglia"/></returns>
        public static bool IsfrwsysLivelloMetaTipoGrigliaNome(this string value, StringComparison stringComparison)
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
        /// <param name="tipoGriglia">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaTipoGrigliaNome(this string value, TipoGriglia tipoGriglia)
        {
            return IsfrwsysLivelloMetaTipoGrigliaNome(value, tipoGriglia, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <param name="tipoGriglia">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaTipoGrigliaNome(this string value, TipoGriglia tipoGriglia, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (value.Contains("|"))
            {
                TipoGriglia valoreCorrente;
                try
                {
                    valoreCorrente = ToEnumFromfrwsysLivelloMetaTipoGrigliaNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valoreCorrente == tipoGriglia;
            }
            else
                return string.Equals(value, tipoGriglia.ToNome(), stringComparison);
        }

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="TipoGriglia"/> <see cref="PropertySchemaEnum.Nome"/> (ossia: 'Semplice' corrispondente al valore <see cref="TipoGriglia.Semplice"/> , 'Detail' corrispondente al valore <see cref="TipoGriglia.Detail"/> , 'Associativa' corrispondente al valore <see cref="TipoGriglia.Associativa"/>)
        /// </summary>
        public static TipoGriglia[] ValoriConvertibili = new TipoGriglia[] {
            TipoGriglia.Semplice,
            TipoGriglia.Detail,
            TipoGriglia.Associativa
        };

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="PropertySchemaEnum.Nome"/> 'Semplice', 'Detail', 'Associativa'
        /// </summary>
        public static string[] Nome = new string[] {
            evvovexLivelloMetaTipoGrigliaNome.Semplice,
            evvovexLivelloMetaTipoGrigliaNome.Detail,
            evvovexLivelloMetaTipoGrigliaNome.Associativa
        };
    }
}
