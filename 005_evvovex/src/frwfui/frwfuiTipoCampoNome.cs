using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace frwfui
{
	/// <summary>
	/// Raccolta di metodi per la conversione del tipo enumerazione <see cref="TipoCampo"/>.
	/// </summary>
	public static class frwfuiTipoCampoNome
	{
	/// <summary>
	/// Costante per <see cref="frwfui.TipoCampo.PRIMARIO"/>, per l'eventuale convertibilità di un <typeparamref name="TipoCampo"/> in formato stringa
	/// </summary>
		public const string PRIMARIO="PRIMARIO";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoCampo.SECONDARIO"/>, per l'eventuale convertibilità di un <typeparamref name="TipoCampo"/> in formato stringa
		/// </summary>
		public const string SECONDARIO="SECONDARIO";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoCampo.NOBIND"/>, per l'eventuale convertibilità di un <typeparamref name="TipoCampo"/> in formato stringa
		/// </summary>
		public const string NOBIND="NOBIND";
		private static string mToNome(frwfui.TipoCampo tipoCampo)
		{
			switch (tipoCampo)
			{
				case TipoCampo.PRIMARIO:
					return PRIMARIO;
				case TipoCampo.SECONDARIO:
					return SECONDARIO;
				case TipoCampo.NOBIND:
					return NOBIND;
				default:
					return null;
			}
		}
		/// <summary>
		/// Restituisce il nome corrispondente al valore <paramref name="tipoCampo"/>; i valori combinati sono separati da "|".
		/// </summary>
		/// <returns cref="global::System.String">La stringa corrispondente al valore <paramref name="tipoCampo"/></returns>
		/// <exception> Il tipo <paramref name="tipoCampo"/> non corrisponde ad un valore convertibile in nessun tipo <typeparamref name="global::System.String"/> .</exception>
		public static string ToNome(this frwfui.TipoCampo tipoCampo)
		{
			var val= mToNome(tipoCampo);
			
			if(val!=null)
				return val;
			
			var altriValori = new Stack<TipoCampo>(3);

			foreach (var item in ValoriConvertibili)
			{
				if((tipoCampo & item)!=0)
					altriValori.Push(item);
			}

			if(altriValori.Count==0)
				throw new InvalidCastException(string.Format("Tipo {0} non riconosciuto.", tipoCampo));
			else {
				//impostazione minima per una certa capacità
				var buffer=new StringBuilder(altriValori.Count);
				
				//per prima cosa, dobbiamo selezionare un valore valido, scartando i non validi in coda alla pila
				while(altriValori.Count>0)
				{
					var valoreCorrente=mToNome(altriValori.Pop());
					if(valoreCorrente!=null)
					{
						buffer.Append(valoreCorrente);
						break;
					}
				}
				
				//ciclo restante
				foreach (var item in altriValori)
				{
					string temp=ToNome(item);
					if(temp!=null)
					{
						buffer.Append("|");
						buffer.Append(temp);
					}
				}
				return buffer.ToString();
			}
		}
		/// <summary>
		/// Restituisce la rappresentazione di tipo stringa di un valore enumerativo <typeparamref name="TipoCampo"/> specificato, se questi è convertibile in una stringa.
		/// </summary>
		/// <returns cref="System.String">La rapppresentazione in stringa del tipo enumerativo <paramref name="tipoCampo"/> specificato, oppure null se <paramref name="tipoCampo"/> non ha valore.</returns>
		/// <exception> Se <paramref name="tipoCampo"/> contiene nel valore un tipo enumerativo non corrispondente ad un valore specificato in <see cref="TipoCampo"/>.</exception>
		public static string ToNome(this System.Nullable<frwfui.TipoCampo>  tipoCampo)
		{
			if (!tipoCampo.HasValue) return null;

			return tipoCampo.Value.ToNome();
		}
		private static TipoCampo mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoCampo.");
			else if (string.Equals(value, PRIMARIO, stringComparison))
				return TipoCampo.PRIMARIO;
			else if (string.Equals(value, SECONDARIO, stringComparison))
				return TipoCampo.SECONDARIO;
			else if (string.Equals(value, NOBIND, stringComparison))
				return TipoCampo.NOBIND;
			else
				throw new InvalidCastException(
					"il valore "
					+ value +
					" non è un valore di Nome valido per l'enumerazione TipoCampo.");
		}
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				return false;
			else if (string.Equals(value, PRIMARIO, stringComparison))
				return true;
			else if (string.Equals(value, SECONDARIO, stringComparison))
				return true;
			else if (string.Equals(value, NOBIND, stringComparison))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoCampo"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoCampo"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto ordinale, che distingue maiuscole e minuscole.</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoCampo"/></param>
		/// <returns>Il valore di tipo <see cref="frwfui.TipoCampo"/> equivalente al valore di <paramref name="value"/>.</returns>
		/// <exception>Il valore di <paramref name="value"/> è null o String.Empty.
		/// oppure 
		/// Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwfui.TipoCampo"/>.</exception>
		public static TipoCampo ToEnumFromfrwfuiTipoCampoNome(this string value)
		{
			return value.ToEnumFromfrwfuiTipoCampoNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoCampo"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoCampo"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto indicato da <paramref name="stringComparison"/>; i valori combinati sono separati da "|".</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoCampo"/></param>
		/// <returns>Il valore di tipo <see cref="frwfui.TipoCampo"/> equivalente al valore di <paramref name="value"/>.</returns>
		/// <exception> Il valore di <paramref name="value"/> è null o String.Empty. <para/>
		/// oppure <para/>
		/// Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwfui.TipoCampo"/>. <para/></exception>
		/// <exception> Il valore di <paramref name="value"/> contiene uno o più valori enumerativi, ma non tutti corrispondono a valori di <see cref="frwfui.TipoCampo"/>.  <para/></exception>
		public static TipoCampo ToEnumFromfrwfuiTipoCampoNome(this string value, StringComparison stringComparison)
		{
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				//il dato è di tipo [Flags].
				//bisogna quindi splittarlo, e riconvertirlo selettivamente

				var tipos = value.Split('|');
				TipoCampo? result = null;

				foreach (var item in tipos)
				{
					TipoCampo? temp_value=null;

					try
					{
						temp_value = mToEnum(item, stringComparison);
					}
					catch (Exception ex)
					{
						throw new InvalidCastException(
								"il valore di enumerazione "
								+ value + 
								" contiene il valore " + item + 
								" che non corrispone ad un Nome valido per l'enumerazione TipoCampo."
								,ex);
					}

					if(!result.HasValue)
						result=temp_value;
					else
						//applica attraverso un’operazione OR
						result=result.Value | temp_value.Value;
				}

				return result.Value;
			}
			else
				return mToEnum(value, stringComparison);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoCampo"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoCampo"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto ordinale, che distingue maiuscole e minuscole.</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoCampo"/></param>
		/// <returns>Un valore di tipo <see cref="System.Nullable{T}"/>, sottotipo <see cref="frwfui.TipoCampo"/>, equivalente al valore di <paramref name="value"/>,
		/// oppure null se <paramref name="value"/> è null o String.Empty.</returns>
		/// <exception> Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwfui.TipoCampo"/>.</exception>
		public static frwfui.TipoCampo? ToEnumFromfrwfuiTipoCampoNomeNullable(this string value)
		{
			return value.ToEnumFromfrwfuiTipoCampoNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoCampo"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoCampo"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto indicato da <paramref name="stringComparison"/>; i valori combinati sono separati da "|".</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoCampo"/></param>
		/// <returns>Un valore di tipo <see cref="System.Nullable{T}"/>, sottotipo <see cref="frwfui.TipoCampo"/>, equivalente al valore di <paramref name="value"/>,
		/// oppure null se <paramref name="value"/> è null o String.Empty.</returns>
		/// <exception> Il valore di <paramref name="value"/> contiene uno o più valori enumerativi, ma non tutti corrispondono a valori di <see cref="frwfui.TipoCampo"/>.  <para/></exception>
		public static frwfui.TipoCampo? ToEnumFromfrwfuiTipoCampoNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				return null;
			else return value.ToEnumFromfrwfuiTipoCampoNome(stringComparison);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde ad un tipo valido di  frwfui#.TipoCampo.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoCampo"/></param>
		/// <returns>true se il valore di <paramref name="value"/> è convertibile <see cref="frwfui.TipoCampo"/> a false altrimenti</returns>
		/// <remarks>Il metodo rimanda a <see cref="IsfrwfuiTipoCampoNome(string, StringComparison)"/></remarks>
		/// <seealso cref="IsfrwfuiTipoCampoNome(string, StringComparison)"/>
		/// <seealso cref="IsfrwfuiTipoCampoNome(string, TipoCampo)"/>
		/// <seealso cref="IsfrwfuiTipoCampoNome(string, TipoCampo, StringComparison)"/>
		public static bool IsfrwfuiTipoCampoNome(this string value)
		{
			return value.IsfrwfuiTipoCampoNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde ad un tipo valido di  frwfui#.TipoCampo.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoCampo"/></param>
		/// <returns>true se il valore di <paramref name="value"/> è convertibile <see cref="frwfui.TipoCampo"/>, false altrimenti</returns>
		/// <remarks>Il metodo accetta anche valori combinati separati da "|" di <see cref="frwfui.TipoCampo"/></remarks>
		public static bool IsfrwfuiTipoCampoNome(this string value, StringComparison stringComparison)
		{
			if(!String.IsNullOrEmpty(value))
			{
				if (value.Contains("|"))
				{
					string[] enumValues = value.Split('|');
					return !enumValues.Any(x => !x.IsfrwfuiTipoCampoNome(stringComparison));
				}
				else
					return mIs(value, stringComparison);
			}
			else
				return false;
		}
		/// <summary>
		/// Determina se il valore passato corrisponde al valore enumerativo su flag <paramref name="tipoCampo"/>.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoCampo"/></param>
		/// <param name="tipoCampo">un tipo enumerativo su flag <see cref="frwfui.TipoCampo"/>, da utilizzare nella verifica</param>
		/// <returns>true se il valore di <paramref name="value"/> corrisponde a <paramref name="tipoCampo"/>, false altrimenti</returns>
		/// <remarks>Il metodo rimanda a <see cref="IsfrwfuiTipoCampoNome(string, TipoCampo, StringComparison)"/></remarks>
		/// <seealso cref="IsfrwfuiTipoCampoNome(string, TipoCampo, StringComparison)"/>
		/// <seealso cref="IsfrwfuiTipoCampoNome(string, StringComparison)"/>
		/// <seealso cref="IsfrwfuiTipoCampoNome(string)"/>
		public static bool IsfrwfuiTipoCampoNome(this string value, TipoCampo tipoCampo)
		{
			return value.IsfrwfuiTipoCampoNome(tipoCampo, StringComparison.Ordinal);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde al valore enumerativo su flag <paramref name="tipoCampo"/>.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoCampo"/></param>
		/// <param name="tipoCampo">un tipo enumerativo su flag <see cref="frwfui.TipoCampo"/>, da utilizzare nella verifica</param>
		/// <returns>Restituisce true se il valore di <paramref name="value"/> corrisponde a <paramref name="tipoCampo"/>, false altrimenti</returns>
		/// <remarks>Il metodo utilizza l'enumerativo su flag <see cref="frwfui.TipoCampo"/></remarks>
		public static bool IsfrwfuiTipoCampoNome(this string value, TipoCampo tipoCampo, StringComparison stringComparison)
		{
			if(!String.IsNullOrEmpty(value))
			{
				if (value.Contains("|"))
				{
					TipoCampo _tipoCampo;

					try
					{
						_tipoCampo = value.ToEnumFromfrwfuiTipoCampoNome(stringComparison);
					}
					catch
					{
						return false;
					}

					return _tipoCampo==tipoCampo;
				}
				else
					return string.Equals(value, tipoCampo.ToNome(),stringComparison);
			}
			else
				return false;
		}
		/// <summary>
		/// Contiene l'elenco possibili di tipi convertibili da <see cref="frwfui.TipoCampo"/> verso <see cref="global::System.String"/>
		/// </summary>
		public static TipoCampo[] ValoriConvertibili = new TipoCampo[]{
			frwfui.TipoCampo.PRIMARIO
,			frwfui.TipoCampo.SECONDARIO
,			frwfui.TipoCampo.NOBIND
		};
		/// <summary>
		/// Collezione di stringhe corrispondenti ai valori enumerativi di <see cref="frwfui.TipoCampo"/>.<para/>
		/// Gli elementi di ciascun indice corrispondono ai corrispondenti valori collezione <see cref="ValoriConvertibili"/>
		/// </summary>
		public static string[] Nome={
			frwfuiTipoCampoNome.PRIMARIO
,			frwfuiTipoCampoNome.SECONDARIO
,			frwfuiTipoCampoNome.NOBIND
		};
	}
}
