using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex.LivelloMeta
{

    /// <summary>
    /// Contiene le istruzioni per ottenere il valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="AbstractRootFUIGriglia"/> con i metodi <see cref="ToNome(AbstractRootFUIGriglia)"/> e <see cref="ToNome(Nullable{AbstractRootFUIGriglia})"/>.<br />
    /// Contiene le istruzioni per convertire il valore <see cref="PropertySchemaEnum.Nome"/> nel corrispondente valore di <see cref="AbstractRootFUIGriglia"/> grazie ai metodi di estensione <see cref="ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNome(string)"/>, <see cref="ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNomeNullable(string)"/> e <see cref="IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(string)"/>.
    /// </summary>
    public static class evvovexLivelloMetaAbstractRootFUIGrigliaNome
    {

        /// <summary>
        /// Stringa corrispondente al valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="AbstractRootFUIGriglia"/>: 'Griglia'
        /// </summary>
        public const string Griglia = "Griglia";

        /// <summary>
        /// Metodo di supporto di <see cref="ToNome(AbstractRootFUIGriglia)"/>.
        /// </summary>
        private static string mToNome(AbstractRootFUIGriglia abstractRootFUIGriglia)
        {
            switch (abstractRootFUIGriglia)
            {
                case AbstractRootFUIGriglia.Griglia:
                    return evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia;
                default:
                    return null;
            }

        }

        /// <summary>
        /// Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.
        /// </summary>
        /// <param name="abstractRootFUIGriglia">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.Nome"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToNome(this AbstractRootFUIGriglia abstractRootFUIGriglia)
        {
            var r = mToNome(abstractRootFUIGriglia);
            if (r != null)
                return r;
            var valori = new Stack<AbstractRootFUIGriglia>(1);
            foreach (AbstractRootFUIGriglia valoreConvertibile in ValoriConvertibili)
            {
                if ((abstractRootFUIGriglia & valoreConvertibile) != default(AbstractRootFUIGriglia))
                    valori.Push(valoreConvertibile);
            }
            if (valori.Count == 0)
                throw new InvalidCastException("Tipo " + abstractRootFUIGriglia.ToString() + " non riconosciuto.");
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
        /// <param name="abstractRootFUIGriglia">Valore di enumerazione da convertire in <see cref="PropertySchemaEnum.Nome"/></param>
        /// <returns>Restituisce il valore <see cref="PropertySchemaEnum.Nome"/> del valore dell'enumerazione identificato dal parametro.</returns>
        public static string ToNome(this AbstractRootFUIGriglia? abstractRootFUIGriglia)
        {
            if (!abstractRootFUIGriglia.HasValue)
                return null;
            return abstractRootFUIGriglia.Value.ToNome();
        }

        /// <summary>
        /// Metodo di supporto per convertire la stringa nel valore corrispondente dell'enumerazione <see cref="AbstractRootFUIGriglia"/>.
        /// </summary>
        private static AbstractRootFUIGriglia mToEnum(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione AbstractRootFUIGriglia.");
            if (string.Equals(value, evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia, stringComparison))
                return AbstractRootFUIGriglia.Griglia;
            throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione AbstractRootFUIGriglia."); ;
        }

        /// <summary>
        /// Metodo di supporto per verificare se la stringa corrisponde ad un valore <see cref="PropertySchemaEnum.Nome"/> dell'enumerazione <see cref="AbstractRootFUIGriglia"/>.
        /// </summary>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (string.Equals(value, evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia, stringComparison))
                return true;
            return false;
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="AbstractRootFUIGriglia"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> <see cref="evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static AbstractRootFUIGriglia ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel valore corrispondente dell'enumerazione <see cref="AbstractRootFUIGriglia"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> <see cref="evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia"/> e se lo trova lo restituisce altrimenti solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore di enumerazione corrispondente</returns>
        public static AbstractRootFUIGriglia ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNome(this string value, StringComparison stringComparison)
        {
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                var separati = value.Split('|');
                AbstractRootFUIGriglia? r = null;
                // ricerca all'interno dei valori separato da |
                foreach (string separato in separati)
                {
                    AbstractRootFUIGriglia? valoreSalvato;
                    try
                    {
                        valoreSalvato = mToEnum(separato, stringComparison);
                    }
                    catch (Exception exInternal)
                    {
                        throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + separato + " che non corrispone ad un Nome valido per l'enumerazione AbstractRootFUIGriglia.", exInternal);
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
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="AbstractRootFUIGriglia"/> ricercando in modalità ordinal se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static AbstractRootFUIGriglia? ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Converte il valore stringa nel corrispondente valore nullable dell'enumerazione <see cref="AbstractRootFUIGriglia"/> ricercando se il valore input corrisponda al valore <see cref="PropertySchemaEnum.Nome"/> di una delle istanze di enumerazione <see cref="evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia"/> e se non lo trova solleva un'eccezione InvalidCastException.
        /// </summary>
        /// <param name="value">Stringa da convertire nel valore dell'enumerazione corrispondente</param>
        /// <returns>Restituisce il valore null o il valore di enumerazione forzato dalla stringa</returns>
        public static AbstractRootFUIGriglia? ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNomeNullable(this string value, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return null;
            return ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNome(value, stringComparison);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="AbstractRootFUIGriglia"/> con ricerca ordinal tra le opzioni disponibili.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="AbstractRootFUIGriglia"/></returns>
        public static bool IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(this string value)
        {
            return IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="AbstractRootFUIGriglia"/>
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa equivale ad uno dei valori di enumerazione <see cref="AbstractRootFUIGriglia"/></returns>
        public static bool IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(this string value, StringComparison stringComparison)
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
        /// <param name="abstractRootFUIGriglia">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(this string value, AbstractRootFUIGriglia abstractRootFUIGriglia)
        {
            return IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(value, abstractRootFUIGriglia, StringComparison.Ordinal);
        }

        /// <summary>
        /// Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.
        /// </summary>
        /// <param name="value">Valore da avvalutare</param>
        /// <param name="abstractRootFUIGriglia">Valore di enumerazione</param>
        /// <returns>Restituisce un valore booleano con cui si stabilisce se il valore stringa corrisponde al parametro di un valore specifico dell'enumerazione passata.</returns>
        public static bool IsfrwsysLivelloMetaAbstractRootFUIGrigliaNome(this string value, AbstractRootFUIGriglia abstractRootFUIGriglia, StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (value.Contains("|"))
            {
                AbstractRootFUIGriglia valoreCorrente;
                try
                {
                    valoreCorrente = ToEnumFromfrwsysLivelloMetaAbstractRootFUIGrigliaNome(value, stringComparison);
                }
                catch
                {
                    return false;
                }
                return valoreCorrente == abstractRootFUIGriglia;
            }
            else
                return string.Equals(value, abstractRootFUIGriglia.ToNome(), stringComparison);
        }

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="AbstractRootFUIGriglia"/> <see cref="PropertySchemaEnum.Nome"/> (ossia: 'Griglia' corrispondente al valore <see cref="AbstractRootFUIGriglia.Griglia"/> )
        /// </summary>
        public static AbstractRootFUIGriglia[] ValoriConvertibili = new AbstractRootFUIGriglia[] {
            AbstractRootFUIGriglia.Griglia
        };

        /// <summary>
        /// Rappresenta la lista dei valori aventi la <see cref="PropertySchemaEnum.Nome"/> 'Griglia'
        /// </summary>
        public static string[] Nome = new string[] {
            evvovexLivelloMetaAbstractRootFUIGrigliaNome.Griglia
        };
    }
}
