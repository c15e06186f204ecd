using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex.LivelloMeta
{
    /// Per una chiamata più agevole a ToNome()
    public static class evvovexLivelloMetaAbstractRootBONome
    {
        public const string Entita = "Entita";
        public const string EntitaDetail = "EntitaDetail";
        public const string EntitaAssociativa = "EntitaAssociativa";
        
        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="abstractRootBO">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        private static string mToNome(AbstractRootBO abstractRootBO)
        {
            switch (abstractRootBO)
            {
                case AbstractRootBO.Entita:
                    return Entita;
                case AbstractRootBO.EntitaDetail:
                    return EntitaDetail;
                case AbstractRootBO.EntitaAssociativa:
                    return EntitaAssociativa;
            }
            return null;
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="abstractRootBO">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this AbstractRootBO abstractRootBO)
        {
            string ris = mToNome(abstractRootBO);
            if (ris != null)
            {
                return ris;
            }

            Stack<AbstractRootBO> andStack = new Stack<AbstractRootBO>(3);
            foreach (AbstractRootBO item in ValoriConvertibili)
            {
                if ((abstractRootBO & item) != 0)
                {
                    andStack.Push(item);
                }
            }

            if (andStack.Count == 0)
            {
                throw new InvalidCastException(
                    "Tipo " + abstractRootBO.ToString() + " non riconosciuto.");
            }

            StringBuilder isb = new StringBuilder(andStack.Count);
            while (andStack.Count > 0)
            {
                string appo = mToNome(andStack.Pop());
                if (appo != null)
                {
                    isb.Append(appo);
                    break;
                }
            }
            foreach (AbstractRootBO item in andStack)
            {
                string appo = item.ToNome();
                if (appo != null)
                {
                    isb.Append("|");
                    isb.Append(appo);
                }
            }
            return isb.ToString();
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="abstractRootBO">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this AbstractRootBO? abstractRootBO)
        {
            if (!abstractRootBO.HasValue)
            {
                return null;
            }
            return abstractRootBO.Value.ToNome();
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        private static AbstractRootBO mToEnum(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione AbstractRootBO.");
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBONome.Entita, stringComparison))
            {
                return AbstractRootBO.Entita;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBONome.EntitaDetail, stringComparison))
            {
                return AbstractRootBO.EntitaDetail;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBONome.EntitaAssociativa, stringComparison))
            {
                return AbstractRootBO.EntitaAssociativa;
            }
            else
            {
                throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione AbstractRootBO.");
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBONome.Entita, stringComparison))
            {
                return true;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBONome.EntitaDetail, stringComparison))
            {
                return true;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBONome.EntitaAssociativa, stringComparison))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBO ToEnumFromfrwsysLivelloMetaAbstractRootBONome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaAbstractRootBONome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBO ToEnumFromfrwsysLivelloMetaAbstractRootBONome(
            this string value, StringComparison stringComparison)
        {
            if (!String.IsNullOrEmpty(value)
                    && value.Contains("|"))
            {
                AbstractRootBO? ris = null;
                foreach (string item in value.Split('|'))
                {
                    AbstractRootBO? appo;
                    try
                    {
                        appo = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        throw new InvalidCastException(
                            "il valore di enumerazione " + value + " contiene "
                            + "il valore " + item + " che non corrispone ad "
                            + "un Nome valido per l'enumerazione "
                            + "AbstractRootBO.",
                            e);
                    }
                    if (!ris.HasValue)
                    {
                        ris = appo;
                    }
                    else
                    {
                        ris = ris.Value | appo.Value;
                    }
                }
                return ris.Value;
            }
            else
            {
                return mToEnum(value, stringComparison);
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBO? ToEnumFromfrwsysLivelloMetaAbstractRootBONomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaAbstractRootBONomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBO? ToEnumFromfrwsysLivelloMetaAbstractRootBONomeNullable(
            this string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return null;
            }
            else
            {
                return ToEnumFromfrwsysLivelloMetaAbstractRootBONome(value, 
                    stringComparison);
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBONome(this string value)
        {
            return IsfrwsysLivelloMetaAbstractRootBONome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBONome(this string value,
            StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if(!value.Contains("|"))
            {
                return mIs(value, stringComparison);
            }
            else
            {
                foreach (string item in value.Split('|'))
                {
                    if (!mIs(item, stringComparison))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBONome(this string value,
            AbstractRootBO abstractRootBO)
        {
            return IsfrwsysLivelloMetaAbstractRootBONome(value, abstractRootBO,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBONome(this string value,
            AbstractRootBO abstractRootBO, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (!value.Contains("|"))
            {
                return String.Equals(value, abstractRootBO.ToNome(), stringComparison);
            }
            else
            {
                AbstractRootBO appo;
                try
                {
                    appo = ToEnumFromfrwsysLivelloMetaAbstractRootBONome(value,
                        stringComparison);
                }
                catch
                {
                    return false;
                }
                return appo == abstractRootBO;
            }
        }

        public static AbstractRootBO[] ValoriConvertibili = new AbstractRootBO[] {
            AbstractRootBO.Entita,
            AbstractRootBO.EntitaDetail,
            AbstractRootBO.EntitaAssociativa
            };

        public static string[] Nome = new string[] {
            "Entita",
            "EntitaDetail",
            "EntitaAssociativa"
        };
    }
    /// Per una chiamata più agevole a ToNome()
    public static class evvovexLivelloMetaEntitaBaseBONome
    {
        public const string Entita = "Entita";
        public const string EntitaDetail = "EntitaDetail";
        public const string EntitaAssociativa = "EntitaAssociativa";
        
        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="entitaBaseBO">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        private static string mToNome(EntitaBaseBO entitaBaseBO)
        {
            switch (entitaBaseBO)
            {
                case EntitaBaseBO.Entita:
                    return Entita;
                case EntitaBaseBO.EntitaDetail:
                    return EntitaDetail;
                case EntitaBaseBO.EntitaAssociativa:
                    return EntitaAssociativa;
            }
            return null;
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="entitaBaseBO">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this EntitaBaseBO entitaBaseBO)
        {
            string ris = mToNome(entitaBaseBO);
            if (ris != null)
            {
                return ris;
            }

            Stack<EntitaBaseBO> andStack = new Stack<EntitaBaseBO>(3);
            foreach (EntitaBaseBO item in ValoriConvertibili)
            {
                if ((entitaBaseBO & item) != 0)
                {
                    andStack.Push(item);
                }
            }

            if (andStack.Count == 0)
            {
                throw new InvalidCastException(
                    "Tipo " + entitaBaseBO.ToString() + " non riconosciuto.");
            }

            StringBuilder isb = new StringBuilder(andStack.Count);
            while (andStack.Count > 0)
            {
                string appo = mToNome(andStack.Pop());
                if (appo != null)
                {
                    isb.Append(appo);
                    break;
                }
            }
            foreach (EntitaBaseBO item in andStack)
            {
                string appo = item.ToNome();
                if (appo != null)
                {
                    isb.Append("|");
                    isb.Append(appo);
                }
            }
            return isb.ToString();
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="entitaBaseBO">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this EntitaBaseBO? entitaBaseBO)
        {
            if (!entitaBaseBO.HasValue)
            {
                return null;
            }
            return entitaBaseBO.Value.ToNome();
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(EntitaBaseBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        private static EntitaBaseBO mToEnum(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EntitaBaseBO.");
            }
            else if (String.Equals(value, evvovexLivelloMetaEntitaBaseBONome.Entita, stringComparison))
            {
                return EntitaBaseBO.Entita;
            }
            else if (String.Equals(value, evvovexLivelloMetaEntitaBaseBONome.EntitaDetail, stringComparison))
            {
                return EntitaBaseBO.EntitaDetail;
            }
            else if (String.Equals(value, evvovexLivelloMetaEntitaBaseBONome.EntitaAssociativa, stringComparison))
            {
                return EntitaBaseBO.EntitaAssociativa;
            }
            else
            {
                throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione EntitaBaseBO.");
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (String.Equals(value, evvovexLivelloMetaEntitaBaseBONome.Entita, stringComparison))
            {
                return true;
            }
            else if (String.Equals(value, evvovexLivelloMetaEntitaBaseBONome.EntitaDetail, stringComparison))
            {
                return true;
            }
            else if (String.Equals(value, evvovexLivelloMetaEntitaBaseBONome.EntitaAssociativa, stringComparison))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(EntitaBaseBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static EntitaBaseBO ToEnumFromfrwsysLivelloMetaEntitaBaseBONome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaEntitaBaseBONome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(EntitaBaseBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static EntitaBaseBO ToEnumFromfrwsysLivelloMetaEntitaBaseBONome(
            this string value, StringComparison stringComparison)
        {
            if (!String.IsNullOrEmpty(value)
                    && value.Contains("|"))
            {
                EntitaBaseBO? ris = null;
                foreach (string item in value.Split('|'))
                {
                    EntitaBaseBO? appo;
                    try
                    {
                        appo = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        throw new InvalidCastException(
                            "il valore di enumerazione " + value + " contiene "
                            + "il valore " + item + " che non corrispone ad "
                            + "un Nome valido per l'enumerazione "
                            + "EntitaBaseBO.",
                            e);
                    }
                    if (!ris.HasValue)
                    {
                        ris = appo;
                    }
                    else
                    {
                        ris = ris.Value | appo.Value;
                    }
                }
                return ris.Value;
            }
            else
            {
                return mToEnum(value, stringComparison);
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(EntitaBaseBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static EntitaBaseBO? ToEnumFromfrwsysLivelloMetaEntitaBaseBONomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaEntitaBaseBONomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(EntitaBaseBO)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static EntitaBaseBO? ToEnumFromfrwsysLivelloMetaEntitaBaseBONomeNullable(
            this string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return null;
            }
            else
            {
                return ToEnumFromfrwsysLivelloMetaEntitaBaseBONome(value, 
                    stringComparison);
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaEntitaBaseBONome(this string value)
        {
            return IsfrwsysLivelloMetaEntitaBaseBONome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaEntitaBaseBONome(this string value,
            StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if(!value.Contains("|"))
            {
                return mIs(value, stringComparison);
            }
            else
            {
                foreach (string item in value.Split('|'))
                {
                    if (!mIs(item, stringComparison))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaEntitaBaseBONome(this string value,
            EntitaBaseBO entitaBaseBO)
        {
            return IsfrwsysLivelloMetaEntitaBaseBONome(value, entitaBaseBO,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaEntitaBaseBONome(this string value,
            EntitaBaseBO entitaBaseBO, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (!value.Contains("|"))
            {
                return String.Equals(value, entitaBaseBO.ToNome(), stringComparison);
            }
            else
            {
                EntitaBaseBO appo;
                try
                {
                    appo = ToEnumFromfrwsysLivelloMetaEntitaBaseBONome(value,
                        stringComparison);
                }
                catch
                {
                    return false;
                }
                return appo == entitaBaseBO;
            }
        }

        public static EntitaBaseBO[] ValoriConvertibili = new EntitaBaseBO[] {
            EntitaBaseBO.Entita,
            EntitaBaseBO.EntitaDetail,
            EntitaBaseBO.EntitaAssociativa
            };

        public static string[] Nome = new string[] {
            "Entita",
            "EntitaDetail",
            "EntitaAssociativa"
        };
    }
    /// Per una chiamata più agevole a ToNome()
    public static class evvovexLivelloMetaTipoAttributoNullableNome
    {
        public const string NullableInt32 = "NullableInt32";
        public const string NullableDateTime = "NullableDateTime";
        
        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="tipoAttributoNullable">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        private static string mToNome(TipoAttributoNullable tipoAttributoNullable)
        {
            switch (tipoAttributoNullable)
            {
                case TipoAttributoNullable.NullableInt32:
                    return NullableInt32;
                case TipoAttributoNullable.NullableDateTime:
                    return NullableDateTime;
            }
            return null;
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="tipoAttributoNullable">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this TipoAttributoNullable tipoAttributoNullable)
        {
            string ris = mToNome(tipoAttributoNullable);
            if (ris != null)
            {
                return ris;
            }

            Stack<TipoAttributoNullable> andStack = new Stack<TipoAttributoNullable>(2);
            foreach (TipoAttributoNullable item in ValoriConvertibili)
            {
                if ((tipoAttributoNullable & item) != 0)
                {
                    andStack.Push(item);
                }
            }

            if (andStack.Count == 0)
            {
                throw new InvalidCastException(
                    "Tipo " + tipoAttributoNullable.ToString() + " non riconosciuto.");
            }

            StringBuilder isb = new StringBuilder(andStack.Count);
            while (andStack.Count > 0)
            {
                string appo = mToNome(andStack.Pop());
                if (appo != null)
                {
                    isb.Append(appo);
                    break;
                }
            }
            foreach (TipoAttributoNullable item in andStack)
            {
                string appo = item.ToNome();
                if (appo != null)
                {
                    isb.Append("|");
                    isb.Append(appo);
                }
            }
            return isb.ToString();
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="tipoAttributoNullable">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this TipoAttributoNullable? tipoAttributoNullable)
        {
            if (!tipoAttributoNullable.HasValue)
            {
                return null;
            }
            return tipoAttributoNullable.Value.ToNome();
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(TipoAttributoNullable)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        private static TipoAttributoNullable mToEnum(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoAttributoNullable.");
            }
            else if (String.Equals(value, evvovexLivelloMetaTipoAttributoNullableNome.NullableInt32, stringComparison))
            {
                return TipoAttributoNullable.NullableInt32;
            }
            else if (String.Equals(value, evvovexLivelloMetaTipoAttributoNullableNome.NullableDateTime, stringComparison))
            {
                return TipoAttributoNullable.NullableDateTime;
            }
            else
            {
                throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoAttributoNullable.");
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (String.Equals(value, evvovexLivelloMetaTipoAttributoNullableNome.NullableInt32, stringComparison))
            {
                return true;
            }
            else if (String.Equals(value, evvovexLivelloMetaTipoAttributoNullableNome.NullableDateTime, stringComparison))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(TipoAttributoNullable)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static TipoAttributoNullable ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(TipoAttributoNullable)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static TipoAttributoNullable ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNome(
            this string value, StringComparison stringComparison)
        {
            if (!String.IsNullOrEmpty(value)
                    && value.Contains("|"))
            {
                TipoAttributoNullable? ris = null;
                foreach (string item in value.Split('|'))
                {
                    TipoAttributoNullable? appo;
                    try
                    {
                        appo = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        throw new InvalidCastException(
                            "il valore di enumerazione " + value + " contiene "
                            + "il valore " + item + " che non corrispone ad "
                            + "un Nome valido per l'enumerazione "
                            + "TipoAttributoNullable.",
                            e);
                    }
                    if (!ris.HasValue)
                    {
                        ris = appo;
                    }
                    else
                    {
                        ris = ris.Value | appo.Value;
                    }
                }
                return ris.Value;
            }
            else
            {
                return mToEnum(value, stringComparison);
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(TipoAttributoNullable)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static TipoAttributoNullable? ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(TipoAttributoNullable)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static TipoAttributoNullable? ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNomeNullable(
            this string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return null;
            }
            else
            {
                return ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNome(value, 
                    stringComparison);
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaTipoAttributoNullableNome(this string value)
        {
            return IsfrwsysLivelloMetaTipoAttributoNullableNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaTipoAttributoNullableNome(this string value,
            StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if(!value.Contains("|"))
            {
                return mIs(value, stringComparison);
            }
            else
            {
                foreach (string item in value.Split('|'))
                {
                    if (!mIs(item, stringComparison))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaTipoAttributoNullableNome(this string value,
            TipoAttributoNullable tipoAttributoNullable)
        {
            return IsfrwsysLivelloMetaTipoAttributoNullableNome(value, tipoAttributoNullable,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaTipoAttributoNullableNome(this string value,
            TipoAttributoNullable tipoAttributoNullable, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (!value.Contains("|"))
            {
                return String.Equals(value, tipoAttributoNullable.ToNome(), stringComparison);
            }
            else
            {
                TipoAttributoNullable appo;
                try
                {
                    appo = ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNome(value,
                        stringComparison);
                }
                catch
                {
                    return false;
                }
                return appo == tipoAttributoNullable;
            }
        }

        public static TipoAttributoNullable[] ValoriConvertibili = new TipoAttributoNullable[] {
            TipoAttributoNullable.NullableInt32,
            TipoAttributoNullable.NullableDateTime
            };

        public static string[] Nome = new string[] {
            "NullableInt32",
            "NullableDateTime"
        };
    }
    /// Per una chiamata più agevole a ToNome()
    public static class evvovexLivelloMetaAbstractRootBODataNome
    {
        public const string OggettoEntita = "OggettoEntita";
        public const string OggettoEntitaLettura = "OggettoEntitaLettura";
        
        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="abstractRootBOData">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        private static string mToNome(AbstractRootBOData abstractRootBOData)
        {
            switch (abstractRootBOData)
            {
                case AbstractRootBOData.OggettoEntita:
                    return OggettoEntita;
                case AbstractRootBOData.OggettoEntitaLettura:
                    return OggettoEntitaLettura;
            }
            return null;
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="abstractRootBOData">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this AbstractRootBOData abstractRootBOData)
        {
            string ris = mToNome(abstractRootBOData);
            if (ris != null)
            {
                return ris;
            }

            Stack<AbstractRootBOData> andStack = new Stack<AbstractRootBOData>(2);
            foreach (AbstractRootBOData item in ValoriConvertibili)
            {
                if ((abstractRootBOData & item) != 0)
                {
                    andStack.Push(item);
                }
            }

            if (andStack.Count == 0)
            {
                throw new InvalidCastException(
                    "Tipo " + abstractRootBOData.ToString() + " non riconosciuto.");
            }

            StringBuilder isb = new StringBuilder(andStack.Count);
            while (andStack.Count > 0)
            {
                string appo = mToNome(andStack.Pop());
                if (appo != null)
                {
                    isb.Append(appo);
                    break;
                }
            }
            foreach (AbstractRootBOData item in andStack)
            {
                string appo = item.ToNome();
                if (appo != null)
                {
                    isb.Append("|");
                    isb.Append(appo);
                }
            }
            return isb.ToString();
        }

        /// <summary>
        /// Ottiene la Nome per il valore specificato
        /// </summary>
        /// <param name="abstractRootBOData">
        /// Valore per cui restituire la Nome
        /// </param>
        /// <returns>
        /// Stringa contente il valore da applicare sul database per il valore specificato
        /// </returns>
        public static string ToNome(this AbstractRootBOData? abstractRootBOData)
        {
            if (!abstractRootBOData.HasValue)
            {
                return null;
            }
            return abstractRootBOData.Value.ToNome();
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBOData)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        private static AbstractRootBOData mToEnum(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione AbstractRootBOData.");
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBODataNome.OggettoEntita, stringComparison))
            {
                return AbstractRootBOData.OggettoEntita;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBODataNome.OggettoEntitaLettura, stringComparison))
            {
                return AbstractRootBOData.OggettoEntitaLettura;
            }
            else
            {
                throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione AbstractRootBOData.");
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        private static bool mIs(string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBODataNome.OggettoEntita, stringComparison))
            {
                return true;
            }
            else if (String.Equals(value, evvovexLivelloMetaAbstractRootBODataNome.OggettoEntitaLettura, stringComparison))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBOData)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBOData ToEnumFromfrwsysLivelloMetaAbstractRootBODataNome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaAbstractRootBODataNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBOData)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBOData ToEnumFromfrwsysLivelloMetaAbstractRootBODataNome(
            this string value, StringComparison stringComparison)
        {
            if (!String.IsNullOrEmpty(value)
                    && value.Contains("|"))
            {
                AbstractRootBOData? ris = null;
                foreach (string item in value.Split('|'))
                {
                    AbstractRootBOData? appo;
                    try
                    {
                        appo = mToEnum(item, stringComparison);
                    }
                    catch (Exception e)
                    {
                        throw new InvalidCastException(
                            "il valore di enumerazione " + value + " contiene "
                            + "il valore " + item + " che non corrispone ad "
                            + "un Nome valido per l'enumerazione "
                            + "AbstractRootBOData.",
                            e);
                    }
                    if (!ris.HasValue)
                    {
                        ris = appo;
                    }
                    else
                    {
                        ris = ris.Value | appo.Value;
                    }
                }
                return ris.Value;
            }
            else
            {
                return mToEnum(value, stringComparison);
            }
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBOData)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBOData? ToEnumFromfrwsysLivelloMetaAbstractRootBODataNomeNullable(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaAbstractRootBODataNomeNullable(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna il valore enumerativo a partire dalla nome specificata
        /// </summary>
        /// <param name="value">
        /// Valore del record ottenuto da DB
        /// </param>
        /// <exception cref="InvalidCastException">
        /// Se la stringa non corrisponde ad alcun valore di enum
        /// </exception>
        /// <seealso cref="ToNome(AbstractRootBOData)"/>
        /// <returns>
        /// Valore di enumerazione relativo al record del database
        /// </returns>
        public static AbstractRootBOData? ToEnumFromfrwsysLivelloMetaAbstractRootBODataNomeNullable(
            this string value, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return null;
            }
            else
            {
                return ToEnumFromfrwsysLivelloMetaAbstractRootBODataNome(value, 
                    stringComparison);
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBODataNome(this string value)
        {
            return IsfrwsysLivelloMetaAbstractRootBODataNome(value, StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBODataNome(this string value,
            StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if(!value.Contains("|"))
            {
                return mIs(value, stringComparison);
            }
            else
            {
                foreach (string item in value.Split('|'))
                {
                    if (!mIs(item, stringComparison))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBODataNome(this string value,
            AbstractRootBOData abstractRootBOData)
        {
            return IsfrwsysLivelloMetaAbstractRootBODataNome(value, abstractRootBOData,
                StringComparison.Ordinal);
        }

        /// <summary>
        /// Ritorna true se il valore specificato è una Nome per l'enumerazione corrente
        /// </summary>
        /// <param name="value">
        /// Nome ricavata dal database
        /// </param>
        public static bool IsfrwsysLivelloMetaAbstractRootBODataNome(this string value,
            AbstractRootBOData abstractRootBOData, StringComparison stringComparison)
        {
            if (String.IsNullOrEmpty(value))
            {
                return false;
            }
            else if (!value.Contains("|"))
            {
                return String.Equals(value, abstractRootBOData.ToNome(), stringComparison);
            }
            else
            {
                AbstractRootBOData appo;
                try
                {
                    appo = ToEnumFromfrwsysLivelloMetaAbstractRootBODataNome(value,
                        stringComparison);
                }
                catch
                {
                    return false;
                }
                return appo == abstractRootBOData;
            }
        }

        public static AbstractRootBOData[] ValoriConvertibili = new AbstractRootBOData[] {
            AbstractRootBOData.OggettoEntita,
            AbstractRootBOData.OggettoEntitaLettura
            };

        public static string[] Nome = new string[] {
            "OggettoEntita",
            "OggettoEntitaLettura"
        };
    }
}
