using System;

namespace evvovex.LivelloMeta
{
	public static class InizialeNomeFisicoNome
	{
		static readonly string[] nome = new string[]{
			"maiuscola",
            "minuscola"
		};

        /// <summary>
        /// Controlla se il valore è ammisibile per un valore InizialeNomeFisico
        /// </summary>
        /// <param name="value">stringa da controllare</param>
        /// <returns>true se riconosciuto</returns>
        public static bool Is(string value)
		{
            if (ToEnum(value) != null)
            {
                return true;
            }
            return false;
		}

        public static bool Is(string value,InizialeNomeFisico iniziale)
		{
            return string.Equals(value, nome[(int)iniziale], StringComparison.OrdinalIgnoreCase);
		}

        public static string[] Nomi()
		{
			return nome;
		}

        public static InizialeNomeFisico[] Values()
		{
            InizialeNomeFisico[] values = new InizialeNomeFisico[nome.Length];
            for (int i = 0; i < nome.Length; i++)
            {
                values[i] = (InizialeNomeFisico)i;
            }
            return values;
		}

        public static InizialeNomeFisico? ToEnum(string value)
        {
            return ToEnum(value, StringComparison.OrdinalIgnoreCase);
        }

        public static InizialeNomeFisico? ToEnum(string value,StringComparison stringComparison)
        {
            for (int i = 0; i < InizialeNomeFisicoNome.nome.Length; i++)
            {
                if (string.Equals(value, InizialeNomeFisicoNome.nome[i], stringComparison))
                {
                    return new InizialeNomeFisico?((InizialeNomeFisico)i);
                }
            }
            return null;
        }
        public static string GetNome(this InizialeNomeFisico? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return InizialeNomeFisicoNome.GetNome(enumeration.Value);
        }
        public static string GetNome(this InizialeNomeFisico enumeration)
        {
            return nome[(int)enumeration];
        }

        /// <summary>
        /// Verifica se il primo carattere di valore è equivalente come maiuscolo/minuscolo alla tipologia InizialeNomeFisico
        /// Se valore è vuota restituisce false
        /// </summary>
        /// <param name="valore">il valore da controllare</param>
        /// <returns></returns>
        public static bool IsCaseEquivalente(this InizialeNomeFisico? inizialeNomeFisico, string valore)
        {
            if (inizialeNomeFisico == null)            
            {
                return false;
            }
            return IsCaseEquivalente(inizialeNomeFisico.Value,valore);
        }

        /// <summary>
        /// Verifica se il primo carattere di valore è equivalente come maiuscolo/minuscolo alla tipologia InizialeNomeFisico
        /// Se valore è vuota restituisce false
        /// </summary>
        /// <param name="valore">il valore da controllare</param>
        /// <returns></returns>
        public static bool IsCaseEquivalente(this InizialeNomeFisico inizialeNomeFisico, string valore)
        {
            if (string.IsNullOrEmpty(valore))
            {
                return false;
            }            
            char carattereiniziale = valore[0];
            char carattereVerificato = carattereiniziale;
            switch (inizialeNomeFisico)
            {
                case InizialeNomeFisico.maiuscola:
                    carattereVerificato = valore.ToUpperInvariant()[0];
                    break;
                case InizialeNomeFisico.minuscola:
                default:
                    carattereVerificato = valore.ToLowerInvariant()[0];
                    break;
            }
            return carattereVerificato == carattereiniziale;
        }
	}
}
