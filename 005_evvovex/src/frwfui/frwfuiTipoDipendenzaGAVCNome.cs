using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace frwfui
{
	/// <summary>
	/// Raccolta di metodi per la conversione del tipo enumerazione <see cref="TipoDipendenzaGAVC"/>.
	/// </summary>
	public static class frwfuiTipoDipendenzaGAVCNome
	{
	/// <summary>
	/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaAttributoEntita"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
	/// </summary>
		public const string DipendenzaAttributoEntita="DipendenzaAttributoEntita";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaOperazioneContesto"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaOperazioneContesto="DipendenzaOperazioneContesto";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaCampoInternoScheda"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaCampoInternoScheda="DipendenzaCampoInternoScheda";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaCampoEsternoScheda"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaCampoEsternoScheda="DipendenzaCampoEsternoScheda";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaValoreCampo"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaValoreCampo="DipendenzaValoreCampo";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaSelezioneCampo"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaSelezioneCampo="DipendenzaSelezioneCampo";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaValoreGriglia"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaValoreGriglia="DipendenzaValoreGriglia";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaSelezioneGriglia"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaSelezioneGriglia="DipendenzaSelezioneGriglia";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaRendering"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaRendering="DipendenzaRendering";
		/// <summary>
		/// Costante per <see cref="frwfui.TipoDipendenzaGAVC.DipendenzaDefault"/>, per l'eventuale convertibilità di un <typeparamref name="TipoDipendenzaGAVC"/> in formato stringa
		/// </summary>
		public const string DipendenzaDefault="DipendenzaDefault";
		private static string mToNome(frwfui.TipoDipendenzaGAVC tipoDipendenzaGAVC)
		{
			switch (tipoDipendenzaGAVC)
			{
				case TipoDipendenzaGAVC.DipendenzaAttributoEntita:
					return DipendenzaAttributoEntita;
				case TipoDipendenzaGAVC.DipendenzaOperazioneContesto:
					return DipendenzaOperazioneContesto;
				case TipoDipendenzaGAVC.DipendenzaCampoInternoScheda:
					return DipendenzaCampoInternoScheda;
				case TipoDipendenzaGAVC.DipendenzaCampoEsternoScheda:
					return DipendenzaCampoEsternoScheda;
				case TipoDipendenzaGAVC.DipendenzaValoreCampo:
					return DipendenzaValoreCampo;
				case TipoDipendenzaGAVC.DipendenzaSelezioneCampo:
					return DipendenzaSelezioneCampo;
				case TipoDipendenzaGAVC.DipendenzaValoreGriglia:
					return DipendenzaValoreGriglia;
				case TipoDipendenzaGAVC.DipendenzaSelezioneGriglia:
					return DipendenzaSelezioneGriglia;
				case TipoDipendenzaGAVC.DipendenzaRendering:
					return DipendenzaRendering;
				case TipoDipendenzaGAVC.DipendenzaDefault:
					return DipendenzaDefault;
				default:
					return null;
			}
		}
		/// <summary>
		/// Restituisce il nome corrispondente al valore <paramref name="tipoDipendenzaGAVC"/>; i valori combinati sono separati da "|".
		/// </summary>
		/// <returns cref="global::System.String">La stringa corrispondente al valore <paramref name="tipoDipendenzaGAVC"/></returns>
		/// <exception> Il tipo <paramref name="tipoDipendenzaGAVC"/> non corrisponde ad un valore convertibile in nessun tipo <typeparamref name="global::System.String"/> .</exception>
		public static string ToNome(this frwfui.TipoDipendenzaGAVC tipoDipendenzaGAVC)
		{
			var val= mToNome(tipoDipendenzaGAVC);
			
			if(val!=null)
				return val;
			
			var altriValori = new Stack<TipoDipendenzaGAVC>(10);

			foreach (var item in ValoriConvertibili)
			{
				if((tipoDipendenzaGAVC & item)!=0)
					altriValori.Push(item);
			}

			if(altriValori.Count==0)
				throw new InvalidCastException(string.Format("Tipo {0} non riconosciuto.", tipoDipendenzaGAVC));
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
		/// Restituisce la rappresentazione di tipo stringa di un valore enumerativo <typeparamref name="TipoDipendenzaGAVC"/> specificato, se questi è convertibile in una stringa.
		/// </summary>
		/// <param name="tipoDipendenzaGAVC">il valore enumerativo da convertire</param>
		/// <returns cref="System.String">La rapppresentazione in stringa del tipo enumerativo <paramref name="tipoDipendenzaGAVC"/> specificato, oppure null se <paramref name="tipoDipendenzaGAVC"/> non ha valore.</returns>
		/// <exception> Se <paramref name="tipoDipendenzaGAVC"/> contiene nel valore un tipo enumerativo non corrispondente ad un valore specificato in <see cref="TipoDipendenzaGAVC"/>.</exception>
		public static string ToNome(this System.Nullable<frwfui.TipoDipendenzaGAVC>  tipoDipendenzaGAVC)
		{
			if (!tipoDipendenzaGAVC.HasValue) return null;

			return tipoDipendenzaGAVC.Value.ToNome();
		}
		private static TipoDipendenzaGAVC mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoDipendenzaGAVC.");
			else if (string.Equals(value, DipendenzaAttributoEntita, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaAttributoEntita;
			else if (string.Equals(value, DipendenzaOperazioneContesto, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaOperazioneContesto;
			else if (string.Equals(value, DipendenzaCampoInternoScheda, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaCampoInternoScheda;
			else if (string.Equals(value, DipendenzaCampoEsternoScheda, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaCampoEsternoScheda;
			else if (string.Equals(value, DipendenzaValoreCampo, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaValoreCampo;
			else if (string.Equals(value, DipendenzaSelezioneCampo, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaSelezioneCampo;
			else if (string.Equals(value, DipendenzaValoreGriglia, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaValoreGriglia;
			else if (string.Equals(value, DipendenzaSelezioneGriglia, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaSelezioneGriglia;
			else if (string.Equals(value, DipendenzaRendering, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaRendering;
			else if (string.Equals(value, DipendenzaDefault, stringComparison))
				return TipoDipendenzaGAVC.DipendenzaDefault;
			else
				throw new InvalidCastException(
					"il valore "
					+ value +
					" non è un valore di Nome valido per l'enumerazione TipoDipendenzaGAVC.");
		}
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				return false;
			else if (string.Equals(value, DipendenzaAttributoEntita, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaOperazioneContesto, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaCampoInternoScheda, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaCampoEsternoScheda, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaValoreCampo, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaSelezioneCampo, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaValoreGriglia, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaSelezioneGriglia, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaRendering, stringComparison))
				return true;
			else if (string.Equals(value, DipendenzaDefault, stringComparison))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto ordinale, che distingue maiuscole e minuscole.</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <returns>Il valore di tipo <see cref="frwfui.TipoDipendenzaGAVC"/> equivalente al valore di <paramref name="value"/>.</returns>
		/// <exception>Il valore di <paramref name="value"/> è null o String.Empty.
		/// oppure 
		/// Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/>.</exception>
		public static TipoDipendenzaGAVC ToEnumFromfrwfuiTipoDipendenzaGAVCNome(this string value)
		{
			return value.ToEnumFromfrwfuiTipoDipendenzaGAVCNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto indicato da <paramref name="stringComparison"/>; i valori combinati sono separati da "|".</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <returns>Il valore di tipo <see cref="frwfui.TipoDipendenzaGAVC"/> equivalente al valore di <paramref name="value"/>.</returns>
		/// <exception> Il valore di <paramref name="value"/> è null o String.Empty. <para/>
		/// oppure <para/>
		/// Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/>. <para/></exception>
		/// <exception> Il valore di <paramref name="value"/> contiene uno o più valori enumerativi, ma non tutti corrispondono a valori di <see cref="frwfui.TipoDipendenzaGAVC"/>.  <para/></exception>
		public static TipoDipendenzaGAVC ToEnumFromfrwfuiTipoDipendenzaGAVCNome(this string value, StringComparison stringComparison)
		{
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				//il dato è di tipo [Flags].
				//bisogna quindi splittarlo, e riconvertirlo selettivamente

				var tipos = value.Split('|');
				TipoDipendenzaGAVC? result = null;

				foreach (var item in tipos)
				{
					TipoDipendenzaGAVC? temp_value=null;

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
								" che non corrispone ad un Nome valido per l'enumerazione TipoDipendenzaGAVC."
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
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto ordinale, che distingue maiuscole e minuscole.</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <returns>Un valore di tipo <see cref="System.Nullable{T}"/>, sottotipo <see cref="frwfui.TipoDipendenzaGAVC"/>, equivalente al valore di <paramref name="value"/>,
		/// oppure null se <paramref name="value"/> è null o String.Empty.</returns>
		/// <exception> Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/>.</exception>
		public static frwfui.TipoDipendenzaGAVC? ToEnumFromfrwfuiTipoDipendenzaGAVCNomeNullable(this string value)
		{
			return value.ToEnumFromfrwfuiTipoDipendenzaGAVCNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwfui.TipoDipendenzaGAVC"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto indicato da <paramref name="stringComparison"/>; i valori combinati sono separati da "|".</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <returns>Un valore di tipo <see cref="System.Nullable{T}"/>, sottotipo <see cref="frwfui.TipoDipendenzaGAVC"/>, equivalente al valore di <paramref name="value"/>,
		/// oppure null se <paramref name="value"/> è null o String.Empty.</returns>
		/// <exception> Il valore di <paramref name="value"/> contiene uno o più valori enumerativi, ma non tutti corrispondono a valori di <see cref="frwfui.TipoDipendenzaGAVC"/>.  <para/></exception>
		public static frwfui.TipoDipendenzaGAVC? ToEnumFromfrwfuiTipoDipendenzaGAVCNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				return null;
			else return value.ToEnumFromfrwfuiTipoDipendenzaGAVCNome(stringComparison);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde ad un tipo valido di  frwfui#.TipoDipendenzaGAVC.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <returns>true se il valore di <paramref name="value"/> è convertibile <see cref="frwfui.TipoDipendenzaGAVC"/> a false altrimenti</returns>
		/// <remarks>Il metodo rimanda a <see cref="IsfrwfuiTipoDipendenzaGAVCNome(string, StringComparison)"/></remarks>
		/// <seealso cref="IsfrwfuiTipoDipendenzaGAVCNome(string, StringComparison)"/>
		/// <seealso cref="IsfrwfuiTipoDipendenzaGAVCNome(string, TipoDipendenzaGAVC)"/>
		/// <seealso cref="IsfrwfuiTipoDipendenzaGAVCNome(string, TipoDipendenzaGAVC, StringComparison)"/>
		public static bool IsfrwfuiTipoDipendenzaGAVCNome(this string value)
		{
			return value.IsfrwfuiTipoDipendenzaGAVCNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde ad un tipo valido di  frwfui#.TipoDipendenzaGAVC.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <returns>true se il valore di <paramref name="value"/> è convertibile <see cref="frwfui.TipoDipendenzaGAVC"/>, false altrimenti</returns>
		/// <remarks>Il metodo accetta anche valori combinati separati da "|" di <see cref="frwfui.TipoDipendenzaGAVC"/></remarks>
		public static bool IsfrwfuiTipoDipendenzaGAVCNome(this string value, StringComparison stringComparison)
		{
			if(!String.IsNullOrEmpty(value))
			{
				if (value.Contains("|"))
				{
					string[] enumValues = value.Split('|');
					return !enumValues.Any(x => !x.IsfrwfuiTipoDipendenzaGAVCNome(stringComparison));
				}
				else
					return mIs(value, stringComparison);
			}
			else
				return false;
		}
		/// <summary>
		/// Determina se il valore passato corrisponde al valore enumerativo su flag <paramref name="tipoDipendenzaGAVC"/>.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <param name="tipoDipendenzaGAVC">un tipo enumerativo su flag <see cref="frwfui.TipoDipendenzaGAVC"/>, da utilizzare nella verifica</param>
		/// <returns>true se il valore di <paramref name="value"/> corrisponde a <paramref name="tipoDipendenzaGAVC"/>, false altrimenti</returns>
		/// <remarks>Il metodo rimanda a <see cref="IsfrwfuiTipoDipendenzaGAVCNome(string, TipoDipendenzaGAVC, StringComparison)"/></remarks>
		/// <seealso cref="IsfrwfuiTipoDipendenzaGAVCNome(string, TipoDipendenzaGAVC, StringComparison)"/>
		/// <seealso cref="IsfrwfuiTipoDipendenzaGAVCNome(string, StringComparison)"/>
		/// <seealso cref="IsfrwfuiTipoDipendenzaGAVCNome(string)"/>
		public static bool IsfrwfuiTipoDipendenzaGAVCNome(this string value, TipoDipendenzaGAVC tipoDipendenzaGAVC)
		{
			return value.IsfrwfuiTipoDipendenzaGAVCNome(tipoDipendenzaGAVC, StringComparison.Ordinal);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde al valore enumerativo su flag <paramref name="tipoDipendenzaGAVC"/>.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwfui.TipoDipendenzaGAVC"/></param>
		/// <param name="tipoDipendenzaGAVC">un tipo enumerativo su flag <see cref="frwfui.TipoDipendenzaGAVC"/>, da utilizzare nella verifica</param>
		/// <returns>Restituisce true se il valore di <paramref name="value"/> corrisponde a <paramref name="tipoDipendenzaGAVC"/>, false altrimenti</returns>
		/// <remarks>Il metodo utilizza l'enumerativo su flag <see cref="frwfui.TipoDipendenzaGAVC"/></remarks>
		public static bool IsfrwfuiTipoDipendenzaGAVCNome(this string value, TipoDipendenzaGAVC tipoDipendenzaGAVC, StringComparison stringComparison)
		{
			if(!String.IsNullOrEmpty(value))
			{
				if (value.Contains("|"))
				{
					TipoDipendenzaGAVC _tipoDipendenzaGAVC;

					try
					{
						_tipoDipendenzaGAVC = value.ToEnumFromfrwfuiTipoDipendenzaGAVCNome(stringComparison);
					}
					catch
					{
						return false;
					}

					return _tipoDipendenzaGAVC==tipoDipendenzaGAVC;
				}
				else
					return string.Equals(value, tipoDipendenzaGAVC.ToNome(),stringComparison);
			}
			else
				return false;
		}
		/// <summary>
		/// Contiene l'elenco possibili di tipi convertibili da <see cref="frwfui.TipoDipendenzaGAVC"/> verso <see cref="global::System.String"/>
		/// </summary>
		public static TipoDipendenzaGAVC[] ValoriConvertibili = new TipoDipendenzaGAVC[]{
			frwfui.TipoDipendenzaGAVC.DipendenzaAttributoEntita
,			frwfui.TipoDipendenzaGAVC.DipendenzaOperazioneContesto
,			frwfui.TipoDipendenzaGAVC.DipendenzaCampoInternoScheda
,			frwfui.TipoDipendenzaGAVC.DipendenzaCampoEsternoScheda
,			frwfui.TipoDipendenzaGAVC.DipendenzaValoreCampo
,			frwfui.TipoDipendenzaGAVC.DipendenzaSelezioneCampo
,			frwfui.TipoDipendenzaGAVC.DipendenzaValoreGriglia
,			frwfui.TipoDipendenzaGAVC.DipendenzaSelezioneGriglia
,			frwfui.TipoDipendenzaGAVC.DipendenzaRendering
,			frwfui.TipoDipendenzaGAVC.DipendenzaDefault
		};
		/// <summary>
		/// Collezione di stringhe corrispondenti ai valori enumerativi di <see cref="frwfui.TipoDipendenzaGAVC"/>.<para/>
		/// Gli elementi di ciascun indice corrispondono ai corrispondenti valori collezione <see cref="ValoriConvertibili"/>
		/// </summary>
		public static string[] Nome={
			frwfuiTipoDipendenzaGAVCNome.DipendenzaAttributoEntita
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaOperazioneContesto
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaCampoInternoScheda
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaCampoEsternoScheda
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaValoreCampo
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaSelezioneCampo
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaValoreGriglia
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaSelezioneGriglia
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaRendering
,			frwfuiTipoDipendenzaGAVCNome.DipendenzaDefault
		};
	}
}
