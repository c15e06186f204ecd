using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace frwbo.LivelloMeta
{
	/// <summary>
	/// Raccolta di metodi per la conversione del tipo enumerazione <see cref="ModalitaCheck"/>.
	/// </summary>
	public static class frwboLivelloMetaModalitaCheckNome
	{
	/// <summary>
	/// Costante per <see cref="frwbo.LivelloMeta.ModalitaCheck.Pre"/>, per l'eventuale convertibilità di un <typeparamref name="ModalitaCheck"/> in formato stringa
	/// </summary>
		public const string Pre="Pre";
		/// <summary>
		/// Costante per <see cref="frwbo.LivelloMeta.ModalitaCheck.Post"/>, per l'eventuale convertibilità di un <typeparamref name="ModalitaCheck"/> in formato stringa
		/// </summary>
		public const string Post="Post";
		/// <summary>
		/// Costante per <see cref="frwbo.LivelloMeta.ModalitaCheck.Save"/>, per l'eventuale convertibilità di un <typeparamref name="ModalitaCheck"/> in formato stringa
		/// </summary>
		public const string Save="Save";
		private static string mToNome(frwbo.LivelloMeta.ModalitaCheck modalitaCheck)
		{
			switch (modalitaCheck)
			{
				case ModalitaCheck.Pre:
					return Pre;
				case ModalitaCheck.Post:
					return Post;
				case ModalitaCheck.Save:
					return Save;
				default:
					return null;
			}
		}
		/// <summary>
		/// Restituisce il nome corrispondente al valore <paramref name="modalitaCheck"/>; i valori combinati sono separati da "|".
		/// </summary>
		/// <returns cref="global::System.String">La stringa corrispondente al valore <paramref name="modalitaCheck"/></returns>
		/// <exception> Il tipo <paramref name="modalitaCheck"/> non corrisponde ad un valore convertibile in nessun tipo <typeparamref name="global::System.String"/> .</exception>
		public static string ToNome(this frwbo.LivelloMeta.ModalitaCheck modalitaCheck)
		{
			var val= mToNome(modalitaCheck);
			
			if(val!=null)
				return val;
			
			var altriValori = new Stack<ModalitaCheck>(3);

			foreach (var item in ValoriConvertibili)
			{
				if((modalitaCheck & item)!=0)
					altriValori.Push(item);
			}

			if(altriValori.Count==0)
				throw new InvalidCastException(string.Format("Tipo {0} non riconosciuto.", modalitaCheck));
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
		/// Restituisce la rappresentazione di tipo stringa di un valore enumerativo <typeparamref name="ModalitaCheck"/> specificato, se questi è convertibile in una stringa.
		/// </summary>
		/// <returns cref="System.String">La rapppresentazione in stringa del tipo enumerativo <paramref name="modalitaCheck"/> specificato, oppure null se <paramref name="modalitaCheck"/> non ha valore.</returns>
		/// <exception> Se <paramref name="modalitaCheck"/> contiene nel valore un tipo enumerativo non corrispondente ad un valore specificato in <see cref="ModalitaCheck"/>.</exception>
		public static string ToNome(this System.Nullable<frwbo.LivelloMeta.ModalitaCheck>  modalitaCheck)
		{
			if (!modalitaCheck.HasValue) return null;

			return modalitaCheck.Value.ToNome();
		}
		private static ModalitaCheck mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione ModalitaCheck.");
			else if (string.Equals(value, Pre, stringComparison))
				return ModalitaCheck.Pre;
			else if (string.Equals(value, Post, stringComparison))
				return ModalitaCheck.Post;
			else if (string.Equals(value, Save, stringComparison))
				return ModalitaCheck.Save;
			else
				throw new InvalidCastException(
					"il valore "
					+ value +
					" non è un valore di Nome valido per l'enumerazione ModalitaCheck.");
		}
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				return false;
			else if (string.Equals(value, Pre, stringComparison))
				return true;
			else if (string.Equals(value, Post, stringComparison))
				return true;
			else if (string.Equals(value, Save, stringComparison))
				return true;
			else
				return false;
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto ordinale, che distingue maiuscole e minuscole.</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <returns>Il valore di tipo <see cref="frwbo.LivelloMeta.ModalitaCheck"/> equivalente al valore di <paramref name="value"/>.</returns>
		/// <exception>Il valore di <paramref name="value"/> è null o String.Empty.
		/// oppure 
		/// Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/>.</exception>
		public static ModalitaCheck ToEnumFromfrwboLivelloMetaModalitaCheckNome(this string value)
		{
			return value.ToEnumFromfrwboLivelloMetaModalitaCheckNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto indicato da <paramref name="stringComparison"/>; i valori combinati sono separati da "|".</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <returns>Il valore di tipo <see cref="frwbo.LivelloMeta.ModalitaCheck"/> equivalente al valore di <paramref name="value"/>.</returns>
		/// <exception> Il valore di <paramref name="value"/> è null o String.Empty. <para/>
		/// oppure <para/>
		/// Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/>. <para/></exception>
		/// <exception> Il valore di <paramref name="value"/> contiene uno o più valori enumerativi, ma non tutti corrispondono a valori di <see cref="frwbo.LivelloMeta.ModalitaCheck"/>.  <para/></exception>
		public static ModalitaCheck ToEnumFromfrwboLivelloMetaModalitaCheckNome(this string value, StringComparison stringComparison)
		{
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				//il dato è di tipo [Flags].
				//bisogna quindi splittarlo, e riconvertirlo selettivamente

				var tipos = value.Split('|');
				ModalitaCheck? result = null;

				foreach (var item in tipos)
				{
					ModalitaCheck? temp_value=null;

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
								" che non corrispone ad un Nome valido per l'enumerazione ModalitaCheck."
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
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto ordinale, che distingue maiuscole e minuscole.</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <returns>Un valore di tipo <see cref="System.Nullable{T}"/>, sottotipo <see cref="frwbo.LivelloMeta.ModalitaCheck"/>, equivalente al valore di <paramref name="value"/>,
		/// oppure null se <paramref name="value"/> è null o String.Empty.</returns>
		/// <exception> Il valore di <paramref name="value"/> non corrisponde ad un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/>.</exception>
		public static frwbo.LivelloMeta.ModalitaCheck? ToEnumFromfrwboLivelloMetaModalitaCheckNomeNullable(this string value)
		{
			return value.ToEnumFromfrwboLivelloMetaModalitaCheckNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// Converte un <see cref="global::System.String"/> nell'equivalente <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato usando la rappresentazione <see cref="Nome"/> del <see cref="frwbo.LivelloMeta.ModalitaCheck"/> enumerato.
		/// </summary>
		/// <remarks>La conversione usa il confronto indicato da <paramref name="stringComparison"/>; i valori combinati sono separati da "|".</remarks>
		/// <param name="value">Una stringa contenente un nome o un valore convertibile in <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <returns>Un valore di tipo <see cref="System.Nullable{T}"/>, sottotipo <see cref="frwbo.LivelloMeta.ModalitaCheck"/>, equivalente al valore di <paramref name="value"/>,
		/// oppure null se <paramref name="value"/> è null o String.Empty.</returns>
		/// <exception> Il valore di <paramref name="value"/> contiene uno o più valori enumerativi, ma non tutti corrispondono a valori di <see cref="frwbo.LivelloMeta.ModalitaCheck"/>.  <para/></exception>
		public static frwbo.LivelloMeta.ModalitaCheck? ToEnumFromfrwboLivelloMetaModalitaCheckNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				return null;
			else return value.ToEnumFromfrwboLivelloMetaModalitaCheckNome(stringComparison);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde ad un tipo valido di  frwbo.LivelloMeta#.ModalitaCheck.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <returns>true se il valore di <paramref name="value"/> è convertibile <see cref="frwbo.LivelloMeta.ModalitaCheck"/> a false altrimenti</returns>
		/// <remarks>Il metodo rimanda a <see cref="IsfrwboLivelloMetaModalitaCheckNome(string, StringComparison)"/></remarks>
		/// <seealso cref="IsfrwboLivelloMetaModalitaCheckNome(string, StringComparison)"/>
		/// <seealso cref="IsfrwboLivelloMetaModalitaCheckNome(string, ModalitaCheck)"/>
		/// <seealso cref="IsfrwboLivelloMetaModalitaCheckNome(string, ModalitaCheck, StringComparison)"/>
		public static bool IsfrwboLivelloMetaModalitaCheckNome(this string value)
		{
			return value.IsfrwboLivelloMetaModalitaCheckNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde ad un tipo valido di  frwbo.LivelloMeta#.ModalitaCheck.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <returns>true se il valore di <paramref name="value"/> è convertibile <see cref="frwbo.LivelloMeta.ModalitaCheck"/>, false altrimenti</returns>
		/// <remarks>Il metodo accetta anche valori combinati separati da "|" di <see cref="frwbo.LivelloMeta.ModalitaCheck"/></remarks>
		public static bool IsfrwboLivelloMetaModalitaCheckNome(this string value, StringComparison stringComparison)
		{
			if(!String.IsNullOrEmpty(value))
			{
				if (value.Contains("|"))
				{
					string[] enumValues = value.Split('|');
					return !enumValues.Any(x => !x.IsfrwboLivelloMetaModalitaCheckNome(stringComparison));
				}
				else
					return mIs(value, stringComparison);
			}
			else
				return false;
		}
		/// <summary>
		/// Determina se il valore passato corrisponde al valore enumerativo su flag <paramref name="modalitaCheck"/>.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <param name="modalitaCheck">un tipo enumerativo su flag <see cref="frwbo.LivelloMeta.ModalitaCheck"/>, da utilizzare nella verifica</param>
		/// <returns>true se il valore di <paramref name="value"/> corrisponde a <paramref name="modalitaCheck"/>, false altrimenti</returns>
		/// <remarks>Il metodo rimanda a <see cref="IsfrwboLivelloMetaModalitaCheckNome(string, ModalitaCheck, StringComparison)"/></remarks>
		/// <seealso cref="IsfrwboLivelloMetaModalitaCheckNome(string, ModalitaCheck, StringComparison)"/>
		/// <seealso cref="IsfrwboLivelloMetaModalitaCheckNome(string, StringComparison)"/>
		/// <seealso cref="IsfrwboLivelloMetaModalitaCheckNome(string)"/>
		public static bool IsfrwboLivelloMetaModalitaCheckNome(this string value, ModalitaCheck modalitaCheck)
		{
			return value.IsfrwboLivelloMetaModalitaCheckNome(modalitaCheck, StringComparison.Ordinal);
		}
		/// <summary>
		/// Determina se il valore passato corrisponde al valore enumerativo su flag <paramref name="modalitaCheck"/>.
		/// </summary>
		/// <param name="value">il valore da analizzare per verificarne la corrispondenza a un tipo valido di <see cref="frwbo.LivelloMeta.ModalitaCheck"/></param>
		/// <param name="modalitaCheck">un tipo enumerativo su flag <see cref="frwbo.LivelloMeta.ModalitaCheck"/>, da utilizzare nella verifica</param>
		/// <returns>Restituisce true se il valore di <paramref name="value"/> corrisponde a <paramref name="modalitaCheck"/>, false altrimenti</returns>
		/// <remarks>Il metodo utilizza l'enumerativo su flag <see cref="frwbo.LivelloMeta.ModalitaCheck"/></remarks>
		public static bool IsfrwboLivelloMetaModalitaCheckNome(this string value, ModalitaCheck modalitaCheck, StringComparison stringComparison)
		{
			if(!String.IsNullOrEmpty(value))
			{
				if (value.Contains("|"))
				{
					ModalitaCheck _modalitaCheck;

					try
					{
						_modalitaCheck = value.ToEnumFromfrwboLivelloMetaModalitaCheckNome(stringComparison);
					}
					catch
					{
						return false;
					}

					return _modalitaCheck==modalitaCheck;
				}
				else
					return string.Equals(value, modalitaCheck.ToNome(),stringComparison);
			}
			else
				return false;
		}
		/// <summary>
		/// Contiene l'elenco possibili di tipi convertibili da <see cref="frwbo.LivelloMeta.ModalitaCheck"/> verso <see cref="global::System.String"/>
		/// </summary>
		public static ModalitaCheck[] ValoriConvertibili = new ModalitaCheck[]{
			frwbo.LivelloMeta.ModalitaCheck.Pre
,			frwbo.LivelloMeta.ModalitaCheck.Post
,			frwbo.LivelloMeta.ModalitaCheck.Save
		};
		/// <summary>
		/// Collezione di stringhe corrispondenti ai valori enumerativi di <see cref="frwbo.LivelloMeta.ModalitaCheck"/>.<para/>
		/// Gli elementi di ciascun indice corrispondono ai corrispondenti valori collezione <see cref="ValoriConvertibili"/>
		/// </summary>
		public static string[] Nome={
			frwboLivelloMetaModalitaCheckNome.Pre
,			frwboLivelloMetaModalitaCheckNome.Post
,			frwboLivelloMetaModalitaCheckNome.Save
		};
	}
}
