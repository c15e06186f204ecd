using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex.LivelloMeta
{

    /// <summary>
    /// Contiene le istruzioni per ottenere il valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="EntitaBaseFUIGriglia"/> con i metodi <see cref="ToNome(EntitaBaseFUIGriglia)"/> e <see cref="ToNome(Nullable{EntitaBaseFUIGriglia})"/>.<br />
    /// Contiene le istruzioni per convertire il valore <see cref="PropertySchemaEnum.Nome"/> nel corrispondente valore di <see cref="EntitaBaseFUIGriglia"/> grazie ai metodi di estensione <see cref="ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(string)"/>, <see cref="ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNomeNullable(string)"/> e <see cref="IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(string)"/>.
    /// </summary>
    public static class evvovexLivelloMetaEntitaBaseFUIGrigliaNome
    {

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="EntitaBaseFUIGriglia"/>: 'GrigliaSemplice'
        /// </summary>
        public const string GrigliaSemplice = "GrigliaSemplice";

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="EntitaBaseFUIGriglia"/>: 'GrigliaDetail'
        /// </summary>
        public const string GrigliaDetail = "GrigliaDetail";

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="EntitaBaseFUIGriglia"/>: 'GrigliaAssociativa'
        /// </summary>
        public const string GrigliaAssociativa = "GrigliaAssociativa";

        /// <summary>
        /// Metodo di supporto di <see cref="ToNome(EntitaBaseFUIGriglia)"/>.
        /// </summary>
        private static string mToNome(EntitaBaseFUIGriglia entitaBaseFUIGriglia)
        {
            switch (entitaBaseFUIGriglia)
            {
                case EntitaBaseFUIGriglia.GrigliaSemplice:
                    return evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice;
                case EntitaBaseFUIGriglia.GrigliaDetail:
                    return evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail;
                case EntitaBaseFUIGriglia.GrigliaAssociativa:
                    return evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.
        /// </summary>
        /// <param name="entitaBaseFUIGriglia">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.Nome"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToNome(this EntitaBaseFUIGriglia entitaBaseFUIGriglia)
        {
            var r = mToNome(entitaBaseFUIGriglia);
            if (r != null)
                return r;
            var valori = new Stack<EntitaBaseFUIGriglia>(3);
            foreach (EntitaBaseFUIGriglia valoreConvertibile in ValoriConvertibili)
            {
                if ((entitaBaseFUIGriglia & valoreConvertibile) != default(EntitaBaseFUIGriglia))
                    valori.Push(valoreConvertibile);
            }
            if (valori.Count == 0)
                throw new InvalidCastException("Tipo " + entitaBaseFUIGriglia.ToString() + " non riconosciuto.");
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
        /// <param name="entitaBaseFUIGriglia">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.Nome"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToNome(this EntitaBaseFUIGriglia? entitaBaseFUIGriglia)
        {
            if (!entitaBaseFUIGriglia.HasValue)
                return null;
            return entitaBaseFUIGriglia.Value.ToNome();
        }

        /// <summary>
        /// Metodo di supporto per convertire la stringa nel valore corrispondente dell'enumerazione <see cref="EntitaBaseFUIGriglia"/>.
        /// </summary>
        private static EntitaBaseFUIGriglia mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EntitaBaseFUIGriglia.");
            if (string.Equals(value, evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice, stringComparison))
                return EntitaBaseFUIGriglia.GrigliaSemplice;
            if (string.Equals(value, evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail, stringComparison))
                return EntitaBaseFUIGriglia.GrigliaDetail;
            if (string.Equals(value, evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa, stringComparison))
                return EntitaBaseFUIGriglia.GrigliaAssociativa;
            throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione EntitaBaseFUIGriglia."); ;
        }

        /// <summary>
        /// Metodo di supporto per verificare se la stringa corrisponde ad un valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="EntitaBaseFUIGriglia"/>.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (string.Equals(value, evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice, stringComparison))
                return true;
            if (string.Equals(value, evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail, stringComparison))
                return true;
            if (string.Equals(value, evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa, stringComparison))
                return true;
            return false;
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="EntitaBaseFUIGriglia"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static EntitaBaseFUIGriglia ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="EntitaBaseFUIGriglia"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static EntitaBaseFUIGriglia ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(this string value, StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                var separati = value.Split('|');
                EntitaBaseFUIGriglia? r = null;
                // ricerca all'interno dei valori separato da |
                foreach (string separato in separati)
                {
                    EntitaBaseFUIGriglia? valoreSalvato;
                    try
                    {
                        valoreSalvato = mToEnum(separato, stringComparison);
                    }
                    catch (Exception exInternal)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + separato + " che non corrispone ad un Nome valido per l'enumerazione EntitaBaseFUIGriglia.", exInternal);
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
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="EntitaBaseFUIGriglia"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static EntitaBaseFUIGriglia? ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="EntitaBaseFUIGriglia"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail"/> o <see cref="evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static EntitaBaseFUIGriglia? ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNomeNullable(this string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            return ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(value, stringComparison);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="EntitaBaseFUIGriglia"/> con ricerca ordinal tra le opzioni disponibili.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="EntitaBaseFUIGriglia"/></returns>
        public static bool IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(this string value)
        {
            return IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="EntitaBaseFUIGriglia"/>
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="EntitaBaseFUIGriglia"/></returns>
        public static bool IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(this string value, StringComparison stringComparison)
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
        /// <param name="entitaBaseFUIGriglia">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(this string value, EntitaBaseFUIGriglia entitaBaseFUIGriglia)
        {
            return IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(value, entitaBaseFUIGriglia, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <param name="entitaBaseFUIGriglia">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(this string value, EntitaBaseFUIGriglia entitaBaseFUIGriglia, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (value.Contains("|"))
            {
                EntitaBaseFUIGriglia valoreCorrente;
                try
                {
                    valoreCorrente = ToEnumFromfrwsysLivelloMetaEntitaBaseFUIGrigliaNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valoreCorrente == entitaBaseFUIGriglia;
            }
            else
                return string.Equals(value, entitaBaseFUIGriglia.ToNome(), stringComparison);
        }

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="EntitaBaseFUIGriglia"/> <see cref="PropertySchemaEnum.Nome"/> (ossia: 'GrigliaSemplice' corrispondente al valore <see cref="EntitaBaseFUIGriglia.GrigliaSemplice"/> , 'GrigliaDetail' corrispondente al valore <see cref="EntitaBaseFUIGriglia.GrigliaDetail"/> , 'GrigliaAssociativa' corrispondente al valore <see cref="EntitaBaseFUIGriglia.GrigliaAssociativa"/>)
        /// </summary>
        public static EntitaBaseFUIGriglia[] ValoriConvertibili = new EntitaBaseFUIGriglia[] {
            EntitaBaseFUIGriglia.GrigliaSemplice,
            EntitaBaseFUIGriglia.GrigliaDetail,
            EntitaBaseFUIGriglia.GrigliaAssociativa
        };

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="PropertySchemaEnum.Nome"/> 'GrigliaSemplice', 'GrigliaDetail', 'GrigliaAssociativa'
        /// </summary>
        public static string[] Nome = new string[] {
            evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaSemplice,
            evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaDetail,
            evvovexLivelloMetaEntitaBaseFUIGrigliaNome.GrigliaAssociativa
        };
    }
}
