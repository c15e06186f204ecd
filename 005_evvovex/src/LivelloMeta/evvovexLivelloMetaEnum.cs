using System;
using evvovex;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Xml.Serialization;


namespace evvovex.LivelloMeta
{
	#region aiuto per statement di commento/Uncommento
	public struct CostantiVincolo
	{
		/// <summary>
		/// Valore default di precisione nei campi di tipo Decimale
		/// </summary>
		public static int VINCOLODECIMALPRECISIONEDEFAULT	= 10;

		/// <summary>
		/// Valore default di numero di decimali di campo nei campi di tipo Decimale
		/// </summary>
		public static byte VINCOLODECIMALNUMDECIMALIDEFAULT	= 2;//byte

		/// <summary>
		/// Valore dafault di lunghezza delle stringhe in elenchi di selezione e gruppioni
		/// </summary>
		public static int LUNGHEZZASTRINGASELETTOREDEFAULT	= 100;

		/// <summary>
		/// Lunghezza di stringa di default del dominio
		/// </summary>
		public static int LUNGHEZZASTRINGADEFAULT			= 50;

		/// <summary>
		/// Valore iniziale di default per le string
		/// </summary>
		public static string VALOREINIZIALESTRINGADEFAULT	= String.Empty;
	}
	#endregion

	#region "Elenchi tipi di metadati gestiti in XML"
	public static class TipoMetaDatiInXml
	{
		public static Type[] GetTypes => elencoDeiType;

		private static readonly Type[] elencoDeiType = new[] 
		{ typeof(MetaFUI),
		  typeof(MetaBOData),
		  typeof(MetaBO),
		  typeof(MetaData)
		};
	}
	#endregion

	#region " Costanti evvovex.LivelloMeta.AbstractRootData"
	/// <summary>
	/// Costanti per l'enumerazione <see cref="evvovex.LivelloMeta.AbstractRootData" />
	/// </summary>
	public static class evvovexLivelloMetaAbstractRootDataNome
	{
		/// <summary>
		/// Costante per il valore Nome di EntitaData
		/// </summary>
		public const string EntitaData = "EntitaData";

		private static string mToNome(AbstractRootData abstractRootData)
		{
			if (abstractRootData == AbstractRootData.EntitaData)
			{
				return EntitaData;
			}
			return null;
		}

		/// <summary>
		/// Restituisce il valore del Nome associato al valore del campo
		/// di enumerazione <paramref name="abstractRootData" specified="true" />.
		/// </summary>
		public static string ToNome(this AbstractRootData abstractRootData)
		{
			string innerToNome = mToNome(abstractRootData);
			if (innerToNome != null)
			{
				return innerToNome;
			}
			Stack<AbstractRootData> pushedValues = new Stack<AbstractRootData>(1);
			foreach (AbstractRootData singleValue in ValoriConvertibili)
			{
				if ((abstractRootData & singleValue) != 0)
				{
					pushedValues.Push(singleValue);
				}
			}
			if (pushedValues.Count == 0)
			{
				throw new InvalidCastException("Tipo " + abstractRootData.ToString() + " non riconosciuto.");
			}
			StringBuilder result = new StringBuilder(pushedValues.Count);
			while (pushedValues.Count > 0)
			{
				string val = mToNome(pushedValues.Pop());
				if (val != null)
				{
					result.Append(val);
					break;
				}
			}
			while (pushedValues.Count > 0)
			{
				string val = ToNome(pushedValues.Pop());
				if (val != null)
				{
					result.Append("|");
					result.Append(val);
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// Restituisce il valore del Nome associato al valore del campo
		/// di enumerazione <paramref name="abstractRootData" specified="true" />.
		/// </summary>
		public static string ToNome(this AbstractRootData? abstractRootData)
		{
			if (abstractRootData == null)
			{
				return null;
			}
			return ToNome(abstractRootData.Value);
		}

		private static AbstractRootData mToEnum(string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione AbstractRootData.");
			else if (string.Equals(value, EntitaData, stringComparison))
				return AbstractRootData.EntitaData;
			else throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione AbstractRootData.");
		}

		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				return false;
			else if (string.Equals(value, EntitaData, stringComparison))
				return true;
			else return false;
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static AbstractRootData ToEnumFromfrwsysLivelloMetaAbstractRootDataNome(this string value)
		{
			return ToEnumFromfrwsysLivelloMetaAbstractRootDataNome(value, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static AbstractRootData ToEnumFromfrwsysLivelloMetaAbstractRootDataNome(this string value, StringComparison stringComparison)
		{
			if (!string.IsNullOrEmpty(value) && value.Contains("|"))
			{
				string[] parsingResult = value.Split('|');
				AbstractRootData? composed = null;
				foreach (string singleValue in parsingResult)
				{
					AbstractRootData? parsed = null;
					try
					{
						parsed = mToEnum(singleValue, stringComparison);
					}
					catch (Exception exc)
					{
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + singleValue + " che non corrispone ad un Nome valido per l'enumerazione AbstractRootData.", exc);
					}
					if (composed == null)
					{
						composed = parsed;
					}
					else
					{
						composed = composed | parsed;
					}
				}
				return composed.Value;
			}
			return mToEnum(value, stringComparison);
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static AbstractRootData? ToEnumFromfrwsysLivelloMetaAbstractRootDataNomeNullable(this string value)
		{
			return ToEnumFromfrwsysLivelloMetaAbstractRootDataNomeNullable(value, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static AbstractRootData? ToEnumFromfrwsysLivelloMetaAbstractRootDataNomeNullable(this string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				return null;
			}
			return ToEnumFromfrwsysLivelloMetaAbstractRootDataNome(value, stringComparison);
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaAbstractRootDataNome(this string value)
		{
			return IsfrwsysLivelloMetaAbstractRootDataNome(value, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaAbstractRootDataNome(this string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			if (!value.Contains('|'))
			{
				return mIs(value, stringComparison);
			}
			foreach (string singleValue in value.Split('|'))
			{
				if (!mIs(singleValue, stringComparison))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaAbstractRootDataNome(this string value, AbstractRootData abstractRootData)
		{
			return IsfrwsysLivelloMetaAbstractRootDataNome(value, abstractRootData, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaAbstractRootDataNome(this string value, AbstractRootData abstractRootData, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			if (!value.Contains('|'))
			{
				return string.Equals(value, ToNome(abstractRootData), stringComparison);
			}
			AbstractRootData parsed;
			try
			{
				parsed = ToEnumFromfrwsysLivelloMetaAbstractRootDataNome(value, stringComparison);
			}
			catch(Exception)
			{
				return false;
			}
			return parsed == abstractRootData;
		}

		/// <summary>
		/// Elenco dei valori dell'enumerazione 
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" /> convertibili
		/// in valori di Nome.
		/// </summary>
		public static AbstractRootData[] ValoriConvertibili = new AbstractRootData[]
		{
			AbstractRootData.EntitaData
		};

		/// <summary>
		/// Elenco dei valori di Nome dell'enumerazione
		/// <see cref="evvovex.LivelloMeta.AbstractRootData" />.
		/// </summary>
		public static string[] Nome = new string[]
		{
			"EntitaData"
		};
	}
	#endregion

	#region " Costanti evvovex.LivelloMeta.EntitaBaseData"
	/// <summary>
	/// Costanti per l'enumerazione <see cref="evvovex.LivelloMeta.EntitaBaseData" />
	/// </summary>
	public static class evvovexLivelloMetaEntitaBaseDataNome
	{
		/// <summary>
		/// Costante per il valore Nome di EntitaData
		/// </summary>
		public const string EntitaData = "EntitaData";

		private static string mToNome(EntitaBaseData entitaBaseData)
		{
			if (entitaBaseData == EntitaBaseData.EntitaData)
			{
				return EntitaData;
			}
			return null;
		}

		/// <summary>
		/// Restituisce il valore del Nome associato al valore del campo
		/// di enumerazione <paramref name="entitaBaseData" specified="true" />.
		/// </summary>
		public static string ToNome(this EntitaBaseData entitaBaseData)
		{
			string innerToNome = mToNome(entitaBaseData);
			if (innerToNome != null)
			{
				return innerToNome;
			}
			Stack<EntitaBaseData> pushedValues = new Stack<EntitaBaseData>(1);
			foreach (EntitaBaseData singleValue in ValoriConvertibili)
			{
				if ((entitaBaseData & singleValue) != 0)
				{
					pushedValues.Push(singleValue);
				}
			}
			if (pushedValues.Count == 0)
			{
				throw new InvalidCastException("Tipo " + entitaBaseData.ToString() + " non riconosciuto.");
			}
			StringBuilder result = new StringBuilder(pushedValues.Count);
			while (pushedValues.Count > 0)
			{
				string val = mToNome(pushedValues.Pop());
				if (val != null)
				{
					result.Append(val);
					break;
				}
			}
			while (pushedValues.Count > 0)
			{
				string val = ToNome(pushedValues.Pop());
				if (val != null)
				{
					result.Append("|");
					result.Append(val);
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// Restituisce il valore del Nome associato al valore del campo
		/// di enumerazione <paramref name="entitaBaseData" specified="true" />.
		/// </summary>
		public static string ToNome(this EntitaBaseData? entitaBaseData)
		{
			if (entitaBaseData == null)
			{
				return null;
			}
			return ToNome(entitaBaseData.Value);
		}

		private static EntitaBaseData mToEnum(string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EntitaBaseData.");
			else if (string.Equals(value, EntitaData, stringComparison))
				return EntitaBaseData.EntitaData;
			else throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione EntitaBaseData.");
		}

		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				return false;
			else if (string.Equals(value, EntitaData, stringComparison))
				return true;
			else return false;
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static EntitaBaseData ToEnumFromfrwsysLivelloMetaEntitaBaseDataNome(this string value)
		{
			return ToEnumFromfrwsysLivelloMetaEntitaBaseDataNome(value, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static EntitaBaseData ToEnumFromfrwsysLivelloMetaEntitaBaseDataNome(this string value, StringComparison stringComparison)
		{
			if (!string.IsNullOrEmpty(value) && value.Contains("|"))
			{
				string[] parsingResult = value.Split('|');
				EntitaBaseData? composed = null;
				foreach (string singleValue in parsingResult)
				{
					EntitaBaseData? parsed = null;
					try
					{
						parsed = mToEnum(singleValue, stringComparison);
					}
					catch (Exception exc)
					{
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + singleValue + " che non corrispone ad un Nome valido per l'enumerazione EntitaBaseData.", exc);
					}
					if (composed == null)
					{
						composed = parsed;
					}
					else
					{
						composed = composed | parsed;
					}
				}
				return composed.Value;
			}
			return mToEnum(value, stringComparison);
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static EntitaBaseData? ToEnumFromfrwsysLivelloMetaEntitaBaseDataNomeNullable(this string value)
		{
			return ToEnumFromfrwsysLivelloMetaEntitaBaseDataNomeNullable(value, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce il valore del campo di enumerazione 
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" /> associato al valore di stringa
		/// <paramref name="value" specified="true" />.
		/// </summary>
		public static EntitaBaseData? ToEnumFromfrwsysLivelloMetaEntitaBaseDataNomeNullable(this string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				return null;
			}
			return ToEnumFromfrwsysLivelloMetaEntitaBaseDataNome(value, stringComparison);
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaEntitaBaseDataNome(this string value)
		{
			return IsfrwsysLivelloMetaEntitaBaseDataNome(value, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaEntitaBaseDataNome(this string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			if (!value.Contains('|'))
			{
				return mIs(value, stringComparison);
			}
			foreach (string singleValue in value.Split('|'))
			{
				if (!mIs(singleValue, stringComparison))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaEntitaBaseDataNome(this string value, EntitaBaseData entitaBaseData)
		{
			return IsfrwsysLivelloMetaEntitaBaseDataNome(value, entitaBaseData, StringComparison.Ordinal);
		}

		/// <summary>
		/// Restituisce un valore che indica se la stringa
		/// <paramref name="value" specified="true" />
		/// corrisponde ad un valore valido per il Nome del campo di enumerazione
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" />.
		/// </summary>
		public static bool IsfrwsysLivelloMetaEntitaBaseDataNome(this string value, EntitaBaseData entitaBaseData, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			if (!value.Contains('|'))
			{
				return string.Equals(value, ToNome(entitaBaseData), stringComparison);
			}
			EntitaBaseData parsed;
			try
			{
				parsed = ToEnumFromfrwsysLivelloMetaEntitaBaseDataNome(value, stringComparison);
			}
			catch(Exception)
			{
				return false;
			}
			return parsed == entitaBaseData;
		}

		/// <summary>
		/// Elenco dei valori dell'enumerazione 
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" /> convertibili
		/// in valori di Nome.
		/// </summary>
		public static EntitaBaseData[] ValoriConvertibili = new EntitaBaseData[]
		{
			EntitaBaseData.EntitaData
		};

		/// <summary>
		/// Elenco dei valori di Nome dell'enumerazione
		/// <see cref="evvovex.LivelloMeta.EntitaBaseData" />.
		/// </summary>
		public static string[] Nome = new string[]
		{
			"EntitaData"
		};
	}

	#endregion
}
