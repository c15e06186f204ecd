using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex {
	/// <summary>
	/// classe statica contenente i valori delle Stringhe che identificano i singoli valori dell'enumerazione accettati
	/// nelle proprietà di tipo di stringa
	/// </summary>
	public static class evvovexOperatoriOrdinamentoNome {

		/// <summary>
		/// Valore di stringa associato alla condizione vuota 
		/// </summary>
		public const String nullo = "nullo";


		/// <summary>
		/// Valore di stringa associato alla condizione maggiore 
		/// </summary>
		public const String maggiore = "maggiore";


		/// <summary>
		/// Valore di stringa associato alla condizione maggioreUguale 
		/// </summary>
		public const String maggioreUguale = "maggioreUguale";


		/// <summary>
		/// Valore di stringa associato alla condizione minore 
		/// </summary>
		public const String minore = "minore";


		/// <summary>
		/// Valore di stringa associato alla condizione minoreUguale 
		/// </summary>
		public const String minoreUguale = "minoreUguale";


		/// <summary>
		/// restituisce il valore della stringa del valore dell'enumerazione OperatoriOrdinamento
		/// </summary>
		/// <param name="operatoriOrdinamento">enumerazione OperatoriOrdinamento di cui ritornare la stringa</param>
		/// <returns>il valore in stringa dell'enumerazione OperatoriOrdinamento</returns>
		private static string mToNome(OperatoriOrdinamento operatoriOrdinamento) {
			switch(operatoriOrdinamento) {
				case OperatoriOrdinamento.nullo:
					return nullo;
				case OperatoriOrdinamento.maggiore:
					return maggiore;
				case OperatoriOrdinamento.maggioreUguale:
					return maggioreUguale;
				case OperatoriOrdinamento.minore:
					return minore;
				case OperatoriOrdinamento.minoreUguale:
					return minoreUguale;
			}
			return null;
		}
		/// <summary>
		/// restituisce il valore della stringa del valore dell'enumerazione OperatoriOrdinamento
		/// </summary>
		/// <param name="operatoriOrdinamento">enumerazione OperatoriOrdinamento di cui ritornare la stringa</param>
		/// <returns>il valore in stringa dell'enumerazione OperatoriOrdinamento</returns>
		public static string ToNome(this OperatoriOrdinamento operatoriOrdinamento) {
			String ret = mToNome(operatoriOrdinamento);
			if (ret != null) return ret;
			Stack<OperatoriOrdinamento> stackOperatoriOrdinamento = new Stack<OperatoriOrdinamento>(5);
			foreach (var convert in ValoriConvertibili) {
				if ((operatoriOrdinamento & convert) != 0) stackOperatoriOrdinamento.Push(convert);
			}
			if (stackOperatoriOrdinamento.Count == 0) throw new InvalidCastException("Tipo " + operatoriOrdinamento.ToString() + " non riconosciuto.");
			Int32 taglia = stackOperatoriOrdinamento.Count;
			StringBuilder ritorno = new StringBuilder(taglia);
			while (stackOperatoriOrdinamento.Count > 0) {
				string val = mToNome(stackOperatoriOrdinamento.Pop());
				if (val != null) {
					ritorno.Append(val);
					break;
				}
			}
			foreach (var flag in stackOperatoriOrdinamento) {
				string val = ToNome(flag);
				if (val != null) {
					ritorno.Append("|");
					ritorno.Append(val);
				}
			}
			return ritorno.ToString();
		}
		/// <summary>
		/// restituisce il valore della stringa dell'enumerazione OperatoriOrdinamento opzionale
		/// </summary>
		/// <param name="operatoriOrdinamento">enumerazione OperatoriOrdinamento di cui ritornare la stringa</param>
		/// <returns>il valore in stringa oppure null se l'enumerazione non è stata valorizzata</returns>
		public static string ToNome(this OperatoriOrdinamento? operatoriOrdinamento) {
			if (!operatoriOrdinamento.HasValue) return null;
			return operatoriOrdinamento.Value.ToNome();
		}

		/// <summary>
		/// restituisce il valore dell'enumerazione OperatoriOrdinamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// un singolo valore
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		private static OperatoriOrdinamento mToEnum(string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) throw new InvalidCastException(@"il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione OperatoriOrdinamento.");
			if (String.Equals(value, nullo, stringComparison)) return OperatoriOrdinamento.nullo;
			if (String.Equals(value, maggiore, stringComparison)) return OperatoriOrdinamento.maggiore;
			if (String.Equals(value, maggioreUguale, stringComparison)) return OperatoriOrdinamento.maggioreUguale;
			if (String.Equals(value, minore, stringComparison)) return OperatoriOrdinamento.minore;
			if (String.Equals(value, minoreUguale, stringComparison)) return OperatoriOrdinamento.minoreUguale;
			throw new InvalidCastException(@"il valore " + value + @" non è un valore di Nome valido per l'enumerazione OperatoriOrdinamento.");
		}
		/// <summary>
		/// restituisce true se la stringa indicata corrisponde ad un singolo valore dell'enumerazione OperatoriOrdinamento
		/// </summary>
		/// <param name="value">il valore di stringa da verificare</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa altrimenti viene ritornata false
		/// </returns>
		private static bool mIs(string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (String.Equals(value, nullo, stringComparison)) return true;
			if (String.Equals(value, maggiore, stringComparison)) return true;
			if (String.Equals(value, maggioreUguale, stringComparison)) return true;
			if (String.Equals(value, minore, stringComparison)) return true;
			if (String.Equals(value, minoreUguale, stringComparison)) return true;
			return false;
		}

		/// <summary>
		/// restituisce il valore dell'enumerazione OperatoriOrdinamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		public static OperatoriOrdinamento ToEnumFromfrwsysOperatoriOrdinamentoNome(this string value) {
			return value.ToEnumFromfrwsysOperatoriOrdinamentoNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione OperatoriOrdinamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		public static OperatoriOrdinamento ToEnumFromfrwsysOperatoriOrdinamentoNome(this string value, StringComparison stringComparison) {
			if (!String.IsNullOrEmpty(value) && value.Contains("|")) {
				string[] valori = value.Split('|');
				OperatoriOrdinamento? retRet = null;
				foreach (var val in valori) {
					OperatoriOrdinamento? ret;
					try {
						ret = mToEnum(val, stringComparison);
					}
							catch (Exception exc) {
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + val + " che non corrispone ad un Nome valido per l'enumerazione OperatoriOrdinamento.", exc);
					}
					if (retRet == null) retRet = ret;
					else retRet = retRet | ret;
				}
				return retRet.Value;
			}
			return mToEnum(value, stringComparison);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione OperatoriOrdinamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori ed è un valore opzionale
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// il valore dell'enumerazione, null se la stringa è vuota
		/// </returns>
		public static OperatoriOrdinamento? ToEnumFromfrwsysOperatoriOrdinamentoNomeNullable(this string value) {
			return value.ToEnumFromfrwsysOperatoriOrdinamentoNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione OperatoriOrdinamento corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori ed è un valore opzionale
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione, null se la stringa è vuota
		/// </returns>
		public static OperatoriOrdinamento? ToEnumFromfrwsysOperatoriOrdinamentoNomeNullable(this string value, StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysOperatoriOrdinamentoNome(stringComparison);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conservatirene un singolo valore o più valori corrispolndenti all'enumerazione
		/// OperatoriOrdinamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysOperatoriOrdinamentoNome(this string value) {
			return value.IsfrwsysOperatoriOrdinamentoNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conservatirene un singolo valore o più valori corrispolndenti all'enumerazione
		/// OperatoriOrdinamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysOperatoriOrdinamentoNome(this string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (!value.Contains("|")) return mIs(value, stringComparison);
			var valori = value.Split('|');
			foreach (var val in valori) if (!mIs(val, stringComparison)) return false;
			return true;
		}
		/// <summary>
		/// restituisce true se la stringa indicata conserva il valore dell'enumerazione OperatoriOrdinamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore del singolo valore dell'enumerazione</param>
		/// <param name="operatoriOrdinamento">il valore di enumerazione da confrontare con la stringa</param>
		/// <returns>
		/// true se il valore è il valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysOperatoriOrdinamentoNome(this string value, OperatoriOrdinamento operatoriOrdinamento) {
			return value.IsfrwsysOperatoriOrdinamentoNome(operatoriOrdinamento, StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conserva il valore dell'enumerazione OperatoriOrdinamento
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore del singolo valore dell'enumerazione</param>
		/// <param name="operatoriOrdinamento">il valore di enumerazione da confrontare con la stringa</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è il valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysOperatoriOrdinamentoNome(this string value, OperatoriOrdinamento operatoriOrdinamento, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (!value.Contains("|")) return String.Equals(value, operatoriOrdinamento.ToNome(), stringComparison);
			OperatoriOrdinamento valore;
			try {
				valore = value.ToEnumFromfrwsysOperatoriOrdinamentoNome(stringComparison);
			}
			catch {
				return false;
			}
			return valore == operatoriOrdinamento;
		}
		/// <summary>
		/// lista dei valori convertibili in stringa
		/// </summary>
		public static OperatoriOrdinamento[] ValoriConvertibili = { OperatoriOrdinamento.nullo, OperatoriOrdinamento.maggiore, OperatoriOrdinamento.maggioreUguale, OperatoriOrdinamento.minore, OperatoriOrdinamento.minoreUguale, };
		/// <summary>
		/// array di stringhe che indicano i valori nel sistema
		/// </summary>
		public static String[] Nome = {
			nullo,
			maggiore,
			maggioreUguale,
			minore,
			minoreUguale,
		};
	}
}
