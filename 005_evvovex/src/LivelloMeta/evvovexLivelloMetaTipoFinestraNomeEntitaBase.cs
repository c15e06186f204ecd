using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace evvovex.LivelloMeta
{
	/// <summary>
	/// Mapping per: <see cref="TipoFinestra"/>
	/// </summary>

	public static class evvovexLivelloMetaTipoFinestraNomeEntitaBase
	{
		// valori enum:
/// <summary>
/// <para />Semplice
/// </summary>
public const string Semplice = @"FinestraSemplice";
/// <summary>
/// <para />DettaglioEntita
/// </summary>
public const string DettaglioEntita = @"FinestraDettaglioEntita";
/// <summary>
/// <para />DialogoSemplice
/// </summary>
public const string DialogoSemplice = @"FSDialogo";
/// <summary>
/// <para />DialogoEntita
/// </summary>
public const string DialogoEntita = @"FDEDialogo";
/// <summary>
/// <para />Indagine
/// </summary>
public const string Indagine = @"FinestraIndagine";

		private static string mToNomeEntitaBase(TipoFinestra tipoFinestra)
		{
			switch (tipoFinestra)
			{
				case TipoFinestra.Semplice:
					return  Semplice;
				case TipoFinestra.DettaglioEntita:
					return  DettaglioEntita;
				case TipoFinestra.DialogoSemplice:
					return  DialogoSemplice;
				case TipoFinestra.DialogoEntita:
					return  DialogoEntita;
				case TipoFinestra.Indagine:
					return  Indagine;
				default:
					return null;
			}
		}

        /// <summary>
        /// Ritorna il nome dell'entità base di <see cref= "TipoFinestra"/>,
        /// con cui il valore di enumerazione è memorizzato o serializzato.
		/// <para /> Ritorna <see langword = "null"/> se il valore non corrisponde ad alcun nome valido.
        /// <example>
        /// <para />x.<see cref="evvovexLivelloMetaTipoFinestraNomeEntitaBase.Semplice" />
		/// <para /> -> <see cref="TipoFinestra.Semplice"/> -> FinestraSemplice
		/// <para /> -> serializzato->
		/// <para /> -> value.<see cref="IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(string)" />
		/// <para /> -> value.<see cref="ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase"/>
		/// <para /> -> <see cref="TipoFinestra.Semplice"/>, 
        /// </example>
		/// </summary>
		/// <param name="tipoFinestra"><see cref= "TipoFinestra"/> che è il tipo dei valori di enumerazione da convertire.</param>
		public static string ToNomeEntitaBase(this TipoFinestra tipoFinestra)
		{
			string result = mToNomeEntitaBase(tipoFinestra);
			if (result != null)
			{
				return result;
			}
			
			var enumerator = new Stack<TipoFinestra>(5);
			foreach (var t in ValoriConvertibili)
            {
				if ((tipoFinestra & t) != 0)
                {
					enumerator.Push(t);
                }
            }
			
			if (enumerator.Count == 0)
				throw new InvalidCastException("Tipo " + tipoFinestra + " non riconosciuto.");
			
			var returnValue = new StringBuilder(enumerator.Count);
			
			while (enumerator.Count > 0)
			{
				string firstReturnString = mToNomeEntitaBase(enumerator.Pop());
				
				if (firstReturnString != null)
				{
					returnValue.Append(firstReturnString);
					
					break;
				}
			}
			
			foreach (var f in enumerator)
			{
				string item = ToNomeEntitaBase(f);
				if (item != null)
				{
					returnValue.Append("|");
					returnValue.Append(item);
				}
			}
			
			return returnValue.ToString(); 
		}
		/// <summary>
		/// Ritorna <see langword = "null"/>, se il valore è <see langword = "null"/>. Altrimenti il nome di entità
		/// di questo valore di enumerazione.
		/// </summary>
		public static string ToNomeEntitaBase(this TipoFinestra? tipoFinestra)
		{
			if (!tipoFinestra.HasValue)
				return null;
			
			return ToNomeEntitaBase(tipoFinestra.Value);
		}


		private static TipoFinestra mToEnum(string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
			{
				throw new InvalidCastException(@"il valore di enumerazione null o String.Empty non è "
				+ @"convertibile in nessun valore NomeEntitaBase per l'enumerazione TipoFinestra.");
			}
			
			if (string.Equals(value, Semplice, stringComparison))
			{
				return TipoFinestra.Semplice;
			}
			
			if (string.Equals(value, DettaglioEntita, stringComparison))
			{
				return TipoFinestra.DettaglioEntita;
			}
			
			if (string.Equals(value, DialogoSemplice, stringComparison))
			{
				return TipoFinestra.DialogoSemplice;
			}
			
			if (string.Equals(value, DialogoEntita, stringComparison))
			{
				return TipoFinestra.DialogoEntita;
			}
			
			if (string.Equals(value, Indagine, stringComparison))
			{
				return TipoFinestra.Indagine;
			}
			
			throw new InvalidCastException(@"il valore " + value + @" non è un valore di NomeEntitaBase valido "
			+ @"per l'enumerazione TipoFinestra.");
		}

		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				return false;
			
			if (string.Equals(value, Semplice, stringComparison))
			{
				return true;
			}
			
			if (string.Equals(value, DettaglioEntita, stringComparison))
			{
				return true;
			}
			
			if (string.Equals(value, DialogoSemplice, stringComparison))
			{
				return true;
			}
			
			if (string.Equals(value, DialogoEntita, stringComparison))
			{
				return true;
			}
			
			if (string.Equals(value, Indagine, stringComparison))
			{
				return true;
			}
			
			return false;
		}


        /// <summary>
        /// Ritorna il valore di <see cref= "TipoFinestra"/>,
		/// che è rappresentato con la stringa in ingresso.
        /// <para />
		/// <para /> Usare per le convesioni da stringa a valore dell'enumerazione.
        /// <example>
        /// <para />x.<see cref="evvovexLivelloMetaTipoFinestraNomeEntitaBase.Semplice" />
		/// <para /> -> <see cref="TipoFinestra.Semplice"/> -> FinestraSemplice
		/// <para /> -> serializzato->
		/// <para /> -> value.<see cref="IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(string)" />
		/// <para /> -> value.<see cref="ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase"/>
		/// <para /> -> <see cref="TipoFinestra.Semplice"/>, 
        /// </example>
		/// <para />
		/// <para />
		/// <para />  <b> Informazioni su <see cref = "StringComparison" /> </b>.
		/// <para /)> ----------------------------------------------
		/// <para />
		/// <para /> <see cref= "StringComparison.OrdinalIgnoreCase" />
		/// <para /> <see cref= "StringComparison.Ordinal" />
		/// <para /> ma posso usare anche tipi culture-specific: 
		/// <para /> <see cref= "StringComparison.CurrentCultureIgnoreCase" />
		/// <para /> <see cref= "StringComparison.CurrentCulture" />  				 
		/// <para /> <see cref= "StringComparison.InvariantCultureIgnoreCase" />
		/// <para /> <see cref= "StringComparison.InvariantCulture" />  				 
		/// <para /> <see cref= "StringComparison.InvariantCulture" />  				 
		/// <para />
		/// <para /> <see cref="string.Equals( string, StringComparison )" />
		/// <para /> <see cref="string.IndexOf( string, int, int, StringComparison )" />
		/// <para /> <see cref="string.StartsWith( string, StringComparison )" />
		/// <para /> <see cref="string.EndsWith (string, StringComparison )" />
		/// <para /> <see cref="string.IndexOf (string, StringComparison )" />
		/// <para /> <see cref="string.LastIndexOf (string, int, int, StringComparison )" />
		/// <para /> <see cref="string.LastIndexOf( string, StringComparison )" />
		/// <para /> <see cref="string.EndsWith( string, StringComparison )" />
		/// <para /> <see cref="string.EndsWith( string, StringComparison )" />
		/// <para /> <see cref="string.Compare( string, string, StringComparison )" />
		/// <para /> <see cref="string.Compare( string, int, string, int, int, StringComparison )" />
		/// <para />
		/// <para /> Per le versioni di compatibilità con la classica string di confornto di .NET4
		/// <para /> uso <see cref="string.CompareOrdinal( string, string )" />
		/// <para /> <see cref="string.CompareOrdinal( string, int, string, int, int )" />
		/// <para />
		/// <para /( ----------------------------------------------
		/// </summary>
		public static TipoFinestra ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase(this string value)
		{
            return ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase(value, StringComparison.Ordinal);
        }
        public static TipoFinestra ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase(this string value,
        StringComparison stringComparison)
        {
			if (string.IsNullOrEmpty(value))
			{
				return mToEnum(value, stringComparison);
			}
			
			if (value.Contains(@"|"))
			{
				var splitted = value.Split('|');
				TipoFinestra? returnValue = null;
				foreach (var v in splitted)
				{
					TipoFinestra? newReturnValue;
					try
					{
						newReturnValue = mToEnum(v, stringComparison);
					}
					catch (Exception ex)
					{
						throw new InvalidCastException(@"il valore di enumerazione " + value + @" contiene il valore "
						+ v + @" che non corrispone ad un NomeEntitaBase valido "
						+ @"per l'enumerazione TipoFinestra.", ex);
					}
					
					if (!returnValue.HasValue)
					{
						returnValue = newReturnValue;
						continue;
					}
					returnValue = returnValue | newReturnValue;
				}
				
				return returnValue.Value;
			}
			
			return mToEnum(value, stringComparison);
        }


        public static TipoFinestra? ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBaseNullable(this string value)
		{
            return ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBaseNullable(value, StringComparison.Ordinal);
        }
        public static TipoFinestra? ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBaseNullable(this string value,
        StringComparison stringComparison)
        {
			if (string.IsNullOrEmpty(value))
			{
				return null;
			}
			
			return ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase(value, stringComparison);
		}

        /// <summary>
        /// Ritorna <see langword = "true"/>, se la stringa in ingresso è un valore mappabile
        /// verso il valore di <see cref= "TipoFinestra"/>.
		/// 
		/// <para />  <b> Informazioni su <see cref = "StringComparison" /> </b>.
		/// <para /> ----------------------------------------------
		/// <para />
		/// <para /> <see cref= "StringComparison.Ordinal" />
		/// <para /> oppure
		/// <para /> <see cref= "StringComparison.OrdinalIgnoreCase" />
		/// <para />
		/// <para /> ma posso usare anche tipi culture-specific: 
		/// <para /> <see cref= "StringComparison.CurrentCulture" />        			
		/// <para /> <see cref= "StringComparison.CurrentCultureIgnoreCase" />
		/// <para /> <see cref= "StringComparison.InvariantCulture" />  				
		/// <para /> <see cref= "StringComparison.InvariantCultureIgnoreCase" />
		/// <para /> <see cref= "StringComparison.InvariantCulture" />  				
		/// <para />
		/// <para /> <see cref="string.Equals( string, StringComparison )" />
		/// <para /> <see cref="string.IndexOf( string, int, int, StringComparison )" />
		/// <para /> <see cref="string.StartsWith( string, StringComparison )" />
		/// <para /> <see cref="string.EndsWith (string, StringComparison )" />
		/// <para /> <see cref="string.IndexOf (string, StringComparison )" />
		/// <para /> <see cref="string.LastIndexOf (string, int, int, StringComparison )" />
		/// <para /> <see cref="string.LastIndexOf( string, StringComparison )" />
		/// <para /> <see cref="string.EndsWith( string, StringComparison )" />
		/// <para /> <see cref="string.EndsWith( string, StringComparison )" />
		/// <para /> <see cref="string.Compare( string, string, StringComparison )" />
		/// <para /> <see cref="string.Compare( string, int, string, int, int, StringComparison )" />
		/// <para />
		/// <para /> Per le versioni di compatibilità con la classica string di confornto di .NET4
		/// <para /> uso <see cref="string.CompareOrdinal( string, string )" />
		/// <para /> <see cref="string.CompareOrdinal( string, int, string, int, int )" />
		/// <para />
		/// <para /> ----------------------------------------------
        /// <para />
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(this string value)
        {
            return IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(value,
            StringComparison.Ordinal);
        }
		
		public static bool IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(this string value,
		StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				return false;
			
			if (!value.Contains(@"|"))
			{
				return mIs(value, stringComparison);
			}
			
			
			
			foreach (string v in value.Split('|'))
			{
				if (!mIs(v, stringComparison))
				{
					return false;
				}
			}
			
			return true;
		}

        /// <summary>
        /// Ritorna <see langword = "true"/>, se la stringa in ingresso è un valore mappabile
        /// verso il valore di <see cref= "TipoFinestra"/>.
        /// <para />
        /// <para />  <b> Informazioni su <see cref = "StringComparison" /> </b>.
        /// <para /> ----------------------------------------------
        /// <para />
        /// <para /> <see cref= "StringComparison.Ordinal" />
        /// <para /> oppure
        /// <para /> <see cref= "StringComparison.OrdinalIgnoreCase" />
        /// <para />
        /// <para /> ma posso usare anche tipi culture-specific: 
        /// <para /> <see cref= "StringComparison.CurrentCulture" />        			
        /// <para /> <see cref= "StringComparison.CurrentCultureIgnoreCase" />
        /// <para /> <see cref= "StringComparison.InvariantCulture" />  				
        /// <para /> <see cref= "StringComparison.InvariantCultureIgnoreCase" />
        /// <para /> <see cref= "StringComparison.InvariantCulture" />  				
        /// <para />
        /// <para /> <see cref="string.Equals( string, StringComparison )" />
        /// <para /> <see cref="string.IndexOf( string, int, int, StringComparison )" />
        /// <para /> <see cref="string.StartsWith( string, StringComparison )" />
        /// <para /> <see cref="string.EndsWith (string, StringComparison )" />
        /// <para /> <see cref="string.IndexOf (string, StringComparison )" />
        /// <para /> <see cref="string.LastIndexOf (string, int, int, StringComparison )" />
        /// <para /> <see cref="string.LastIndexOf( string, StringComparison )" />
        /// <para /> <see cref="string.EndsWith( string, StringComparison )" />
        /// <para /> <see cref="string.EndsWith( string, StringComparison )" />
        /// <para /> <see cref="string.Compare( string, string, StringComparison )" />
        /// <para /> <see cref="string.Compare( string, int, string, int, int, StringComparison )" />
        /// <para />
        /// <para /> Per le versioni di compatibilità con la classica string di confornto di .NET4
        /// <para /> uso <see cref="string.CompareOrdinal( string, string )" />
        /// <para /> <see cref="string.CompareOrdinal( string, int, string, int, int )" />
        /// <para />
        /// <para /> ----------------------------------------------
        /// <para />
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(this string value,
		TipoFinestra tipoFinestra)
        {
            return IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(value, tipoFinestra,
            StringComparison.Ordinal);
        }
		
		public static bool IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(this string value,
		TipoFinestra tipoFinestra, StringComparison stringComparison)
		{
			if (string.IsNullOrEmpty(value))
				return false;
			
			if (!value.Contains(@"|"))
			{
				return string.Equals(value, tipoFinestra.ToNomeEntitaBase(), stringComparison);
			}
			
			TipoFinestra returnValue;
			try
			{
				returnValue = ToEnumFromfrwsysLivelloMetaTipoFinestraNomeEntitaBase(value, stringComparison);
			}
			catch
			{
				return false;
			}
			return returnValue == tipoFinestra;
		}

        // valori utili:
        // ValoriConvertibili
        // NomeEntitaBase
        public static TipoFinestra[] ValoriConvertibili = new TipoFinestra[] {TipoFinestra.Semplice, TipoFinestra.DettaglioEntita, TipoFinestra.DialogoSemplice, TipoFinestra.DialogoEntita, TipoFinestra.Indagine};
        public static string[] NomeEntitaBase = new string[] { Semplice, DettaglioEntita, DialogoSemplice, DialogoEntita, Indagine};
	}
}
