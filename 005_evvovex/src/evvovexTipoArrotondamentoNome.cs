using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using evvovex.LivelloMeta;

namespace evvovex {
	/// <summary>
	/// classe statica contenente i valori delle Stringhe che identificano i singoli valori dell'enumerazione accettati
	/// nelle proprietà di tipo di stringa
	/// </summary>
	public static class evvovexTipoArrotondamentoNome {

		/// <summary>
		/// Valore di stringa associato al tipo di arrotondamento matematico 
		/// </summary>
		public const String matematico = "matematico";


		/// <summary>
		/// Valore di stringa associato al tipo di arrotondamento superiore 
		/// </summary>
		public const String superiore = "superiore";


		/// <summary>
		/// Valore di stringa associato al tipo di arrotondamento inferiore 
		/// </summary>
		public const String inferiore = "inferiore";


		/// <summary>
		/// restituisce il valore della stringa del valore dell'enumerazione TipoArrotondamento
		/// </summary>
		/// <param name="tipoArrotondamento">enumerazione TipoArrotondamento di cui ritornare la stringa</param>
		/// <returns>il valore in stringa dell'enumerazione TipoArrotondamento</returns>
		private static string mToNome(TipoArrotondamento tipoArrotondamento) {
			switch(tipoArrotondamento) {
				case TipoArrotondamento.matematico:
					return matematico;
				case TipoArrotondamento.superiore:
					return superiore;
				case TipoArrotondamento.inferiore:
					return inferiore;
			}
			return null;
		}
		/// <summary>
		/// restituisce il valore della stringa del valore dell'enumerazione TipoArrotondamento
		/// </summary>
		/// <param name="tipoArrotondamento">enumerazione TipoArrotondamento di cui ritornare la stringa</param>
		/// <returns>il valore in stringa dell'enumerazione TipoArrotondamento</returns>
		public static string ToNome(this TipoArrotondamento tipoArrotondamento) {
			String ret = mToNome(tipoArrotondamento);
			if (ret != null) return ret;
			Stack<TipoArrotondamento> stackTipoArrotondamento = new Stack<TipoArrotondamento>(3);
			foreach (var convert in ValoriConvertibili) {
				if ((tipoArrotondamento & convert) != 0) stackTipoArrotondamento.Push(convert);
			}
			if (stackTipoArrotondamento.Count == 0) throw new InvalidCastException("Tipo " + tipoArrotondamento.ToString() + " non riconosciuto.");
			Int32 taglia = stackTipoArrotondamento.Count;
			StringBuilder ritorno = new StringBuilder(taglia);
			while (stackTipoArrotondamento.Count > 0) {
				string val = mToNome(stackTipoArrotondamento.Pop());
				if (val != null) {
					ritorno.Append(val);
					break;
				}
			}
			foreach (var flag in stackTipoArrotondamento) {
				string val = ToNome(flag);
				if (val != null) {
					ritorno.Append("|");
					ritorno.Append(val);
				}
			}
			return ritorno.ToString();
		}
		/// <summary>
		/// restituisce il valore della stringa dell'enumerazione TipoArrotondamento opzionale
		/// </summary>
		/// <param name="tipoArrotondamento">enumerazione TipoArrotondamento di cui ritornare la stringa</param>
		/// <returns>il valore in stringa oppure null se l'enumerazione non è stata valorizzata</returns>
		public static string ToNome(this TipoArrotondamento? tipoArrotondamento) {
			if (!tipoArrotondamento.HasValue) return null;
			return tipoArrotondamento.Value.ToNome();
		}

		/// <summary>
		/// restituisce il valore dell'enumerazione TipoArrotondamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// un singolo valore
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		private static TipoArrotondamento mToEnum(string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) throw new InvalidCastException(@"il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoArrotondamento.");
			if (String.Equals(value, matematico, stringComparison)) return TipoArrotondamento.matematico;
			if (String.Equals(value, superiore, stringComparison)) return TipoArrotondamento.superiore;
			if (String.Equals(value, inferiore, stringComparison)) return TipoArrotondamento.inferiore;
			throw new InvalidCastException(@"il valore " + value + @" non è un valore di Nome valido per l'enumerazione TipoArrotondamento.");
		}
		/// <summary>
		/// restituisce true se la stringa indicata corrisponde ad un singolo valore dell'enumerazione TipoArrotondamento
		/// </summary>
		/// <param name="value">il valore di stringa da verificare</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa altrimenti viene ritornata false
		/// </returns>
		private static bool mIs(string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (String.Equals(value, matematico, stringComparison)) return true;
			if (String.Equals(value, superiore, stringComparison)) return true;
			if (String.Equals(value, inferiore, stringComparison)) return true;
			return false;
		}

		/// <summary>
		/// restituisce il valore dell'enumerazione TipoArrotondamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		public static TipoArrotondamento ToEnumFromfrwsysTipoArrotondamentoNome(this string value) {
			return value.ToEnumFromfrwsysTipoArrotondamentoNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione TipoArrotondamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		public static TipoArrotondamento ToEnumFromfrwsysTipoArrotondamentoNome(this string value, StringComparison stringComparison) {
			if (!String.IsNullOrEmpty(value) && value.Contains("|")) {
				string[] valori = value.Split('|');
				TipoArrotondamento? retRet = null;
				foreach (var val in valori) {
					TipoArrotondamento? ret;
					try {
						ret = mToEnum(val, stringComparison);
					}
							catch (Exception exc) {
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + val + " che non corrispone ad un Nome valido per l'enumerazione TipoArrotondamento.", exc);
					}
					if (retRet == null) retRet = ret;
					else retRet = retRet | ret;
				}
				return retRet.Value;
			}
			return mToEnum(value, stringComparison);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione TipoArrotondamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori ed è un valore opzionale
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// il valore dell'enumerazione, null se la stringa è vuota
		/// </returns>
		public static TipoArrotondamento? ToEnumFromfrwsysTipoArrotondamentoNomeNullable(this string value) {
			return value.ToEnumFromfrwsysTipoArrotondamentoNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione TipoArrotondamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori ed è un valore opzionale
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione, null se la stringa è vuota
		/// </returns>
		public static TipoArrotondamento? ToEnumFromfrwsysTipoArrotondamentoNomeNullable(this string value, StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysTipoArrotondamentoNome(stringComparison);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conservatirene un singolo valore o più valori corrispolndenti all'enumerazione
		/// TipoArrotondamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoArrotondamentoNome(this string value) {
			return value.IsfrwsysTipoArrotondamentoNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conservatirene un singolo valore o più valori corrispolndenti all'enumerazione
		/// TipoArrotondamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoArrotondamentoNome(this string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (!value.Contains("|")) return mIs(value, stringComparison);
			var valori = value.Split('|');
			foreach (var val in valori) if (!mIs(val, stringComparison)) return false;
			return true;
		}
		/// <summary>
		/// restituisce true se la stringa indicata conserva il valore dell'enumerazione TipoArrotondamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore del singolo valore dell'enumerazione</param>
		/// <param name="tipoArrotondamento">il valore di enumerazione da confrontare con la stringa</param>
		/// <returns>
		/// true se il valore è il valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoArrotondamentoNome(this string value, TipoArrotondamento tipoArrotondamento) {
			return value.IsfrwsysTipoArrotondamentoNome(tipoArrotondamento, StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conserva il valore dell'enumerazione TipoArrotondamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore del singolo valore dell'enumerazione</param>
		/// <param name="tipoArrotondamento">il valore di enumerazione da confrontare con la stringa</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è il valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoArrotondamentoNome(this string value, TipoArrotondamento tipoArrotondamento, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (!value.Contains("|")) return String.Equals(value, tipoArrotondamento.ToNome(), stringComparison);
			TipoArrotondamento valore;
			try {
				valore = value.ToEnumFromfrwsysTipoArrotondamentoNome(stringComparison);
			}
			catch {
				return false;
			}
			return valore == tipoArrotondamento;
		}
		/// <summary>
		/// lista dei valori convertibili in stringa
		/// </summary>
		public static TipoArrotondamento[] ValoriConvertibili = { TipoArrotondamento.matematico, TipoArrotondamento.superiore, TipoArrotondamento.inferiore, };
		/// <summary>
		/// array di stringhe che indicano i valori nel sistema
		/// </summary>
		public static String[] Nome = {
			matematico,
			superiore,
			inferiore,
		};
	}
}
