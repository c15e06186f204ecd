using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex {
	/// <summary>
	/// classe statica contenente i valori delle Stringhe che identificano i singoli valori dell'enumerazione accettati
	/// nelle proprietà di tipo di stringa
	/// </summary>
	public static class evvovexTipoFileNome {

		/// <summary>
		/// Valore di stringa associato al tipo di file XML 
		/// </summary>
		public const String XML = "XML";


		/// <summary>
		/// Valore di stringa associato al tipo di file CS 
		/// </summary>
		public const String CS = "CS";


		/// <summary>
		/// Valore di stringa associato al tipo di file CSDESIGNER 
		/// </summary>
		public const String CSDESIGNER = "CSDESIGNER";


		/// <summary>
		/// Valore di stringa associato al tipo di file RESX 
		/// </summary>
		public const String RESX = "RESX";


		/// <summary>
		/// Valore di stringa associato al tipo di file RESXMETA 
		/// </summary>
		public const String RESXMETA = "RESXMETA";


		/// <summary>
		/// Valore di stringa associato al tipo di file PROJECT 
		/// </summary>
		public const String PROJECT = "PROJECT";


		/// <summary>
		/// Valore di stringa associato al tipo di file SOLUTION 
		/// </summary>
		public const String SOLUTION = "SOLUTION";


		/// <summary>
		/// Valore di stringa associato al tipo di file RISORSE 
		/// </summary>
		public const String RISORSE = "RISORSE";


		/// <summary>
		/// restituisce il valore della stringa del valore dell'enumerazione TipoFile
		/// </summary>
		/// <param name="tipoFile">enumerazione TipoFile di cui ritornare la stringa</param>
		/// <returns>il valore in stringa dell'enumerazione TipoFile</returns>
		private static string mToNome(TipoFile tipoFile) {
			switch(tipoFile) {
				case TipoFile.XML:
					return XML;
				case TipoFile.CS:
					return CS;
				case TipoFile.CSDESIGNER:
					return CSDESIGNER;
				case TipoFile.RESX:
					return RESX;
				case TipoFile.RESXMETA:
					return RESXMETA;
				case TipoFile.PROJECT:
					return PROJECT;
				case TipoFile.SOLUTION:
					return SOLUTION;
				case TipoFile.RISORSE:
					return RISORSE;
			}
			return null;
		}
		/// <summary>
		/// restituisce il valore della stringa del valore dell'enumerazione TipoFile
		/// </summary>
		/// <param name="tipoFile">enumerazione TipoFile di cui ritornare la stringa</param>
		/// <returns>il valore in stringa dell'enumerazione TipoFile</returns>
		public static string ToNome(this TipoFile tipoFile) {
			String ret = mToNome(tipoFile);
			if (ret != null) return ret;
			Stack<TipoFile> stackTipoFile = new Stack<TipoFile>(8);
			foreach (var convert in ValoriConvertibili) {
				if ((tipoFile & convert) != 0) stackTipoFile.Push(convert);
			}
			if (stackTipoFile.Count == 0) throw new InvalidCastException("Tipo " + tipoFile.ToString() + " non riconosciuto.");
			Int32 taglia = stackTipoFile.Count;
			StringBuilder ritorno = new StringBuilder(taglia);
			while (stackTipoFile.Count > 0) {
				string val = mToNome(stackTipoFile.Pop());
				if (val != null) {
					ritorno.Append(val);
					break;
				}
			}
			foreach (var flag in stackTipoFile) {
				string val = ToNome(flag);
				if (val != null) {
					ritorno.Append("|");
					ritorno.Append(val);
				}
			}
			return ritorno.ToString();
		}
		/// <summary>
		/// restituisce il valore della stringa dell'enumerazione TipoFile opzionale
		/// </summary>
		/// <param name="tipoFile">enumerazione TipoFile di cui ritornare la stringa</param>
		/// <returns>il valore in stringa oppure null se l'enumerazione non è stata valorizzata</returns>
		public static string ToNome(this TipoFile? tipoFile) {
			if (!tipoFile.HasValue) return null;
			return tipoFile.Value.ToNome();
		}

		/// <summary>
		/// restituisce il valore dell'enumerazione TipoFile corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// un singolo valore
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		private static TipoFile mToEnum(string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) throw new InvalidCastException(@"il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoFile.");
			if (String.Equals(value, XML, stringComparison)) return TipoFile.XML;
			if (String.Equals(value, CS, stringComparison)) return TipoFile.CS;
			if (String.Equals(value, CSDESIGNER, stringComparison)) return TipoFile.CSDESIGNER;
			if (String.Equals(value, RESX, stringComparison)) return TipoFile.RESX;
			if (String.Equals(value, RESXMETA, stringComparison)) return TipoFile.RESXMETA;
			if (String.Equals(value, PROJECT, stringComparison)) return TipoFile.PROJECT;
			if (String.Equals(value, SOLUTION, stringComparison)) return TipoFile.SOLUTION;
			if (String.Equals(value, RISORSE, stringComparison)) return TipoFile.RISORSE;
			throw new InvalidCastException(@"il valore " + value + @" non è un valore di Nome valido per l'enumerazione TipoFile.");
		}
		/// <summary>
		/// restituisce true se la stringa indicata corrisponde ad un singolo valore dell'enumerazione TipoFile
		/// </summary>
		/// <param name="value">il valore di stringa da verificare</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa altrimenti viene ritornata false
		/// </returns>
		private static bool mIs(string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (String.Equals(value, XML, stringComparison)) return true;
			if (String.Equals(value, CS, stringComparison)) return true;
			if (String.Equals(value, CSDESIGNER, stringComparison)) return true;
			if (String.Equals(value, RESX, stringComparison)) return true;
			if (String.Equals(value, RESXMETA, stringComparison)) return true;
			if (String.Equals(value, PROJECT, stringComparison)) return true;
			if (String.Equals(value, SOLUTION, stringComparison)) return true;
			if (String.Equals(value, RISORSE, stringComparison)) return true;
			return false;
		}

		/// <summary>
		/// restituisce il valore dell'enumerazione TipoFile corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		public static TipoFile ToEnumFromfrwsysTipoFileNome(this string value) {
			return value.ToEnumFromfrwsysTipoFileNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione TipoFile corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione se il valore è un valore valido della stringa altrimenti viene lanciata un'eccezione
		/// </returns>
		public static TipoFile ToEnumFromfrwsysTipoFileNome(this string value, StringComparison stringComparison) {
			if (!String.IsNullOrEmpty(value) && value.Contains("|")) {
				string[] valori = value.Split('|');
				TipoFile? retRet = null;
				foreach (var val in valori) {
					TipoFile? ret;
					try {
						ret = mToEnum(val, stringComparison);
					}
							catch (Exception exc) {
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + val + " che non corrispone ad un Nome valido per l'enumerazione TipoFile.", exc);
					}
					if (retRet == null) retRet = ret;
					else retRet = retRet | ret;
				}
				return retRet.Value;
			}
			return mToEnum(value, stringComparison);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione TipoFile corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori ed è un valore opzionale
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// il valore dell'enumerazione, null se la stringa è vuota
		/// </returns>
		public static TipoFile? ToEnumFromfrwsysTipoFileNomeNullable(this string value) {
			return value.ToEnumFromfrwsysTipoFileNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce il valore dell'enumerazione TipoFile corrispondente alla stringa indicato quando l'enumerazione può accettare
		/// uno o più valori ed è un valore opzionale
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// il valore dell'enumerazione, null se la stringa è vuota
		/// </returns>
		public static TipoFile? ToEnumFromfrwsysTipoFileNomeNullable(this string value, StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysTipoFileNome(stringComparison);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conservatirene un singolo valore o più valori corrispolndenti all'enumerazione
		/// TipoFile
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoFileNome(this string value) {
			return value.IsfrwsysTipoFileNome(StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conservatirene un singolo valore o più valori corrispolndenti all'enumerazione
		/// TipoFile
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore dell'enumerazione</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è un valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoFileNome(this string value, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (!value.Contains("|")) return mIs(value, stringComparison);
			var valori = value.Split('|');
			foreach (var val in valori) if (!mIs(val, stringComparison)) return false;
			return true;
		}
		/// <summary>
		/// restituisce true se la stringa indicata conserva il valore dell'enumerazione TipoFile
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore del singolo valore dell'enumerazione</param>
		/// <param name="tipoFile">il valore di enumerazione da confrontare con la stringa</param>
		/// <returns>
		/// true se il valore è il valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoFileNome(this string value, TipoFile tipoFile) {
			return value.IsfrwsysTipoFileNome(tipoFile, StringComparison.Ordinal);
		}
		/// <summary>
		/// restituisce true se la stringa indicata conserva il valore dell'enumerazione TipoFile
		/// </summary>
		/// <param name="value">il valore di stringa da cui deve essere restituito il valore del singolo valore dell'enumerazione</param>
		/// <param name="tipoFile">il valore di enumerazione da confrontare con la stringa</param>
		/// <param name="stringComparison">tipo di confronto da utilizzare nella conversione</param>
		/// <returns>
		/// true se il valore è il valore valido della stringa per l'enmurazione
		/// </returns>
		public static bool IsfrwsysTipoFileNome(this string value, TipoFile tipoFile, StringComparison stringComparison) {
			if (String.IsNullOrEmpty(value)) return false;
			if (!value.Contains("|")) return String.Equals(value, tipoFile.ToNome(), stringComparison);
			TipoFile valore;
			try {
				valore = value.ToEnumFromfrwsysTipoFileNome(stringComparison);
			}
			catch {
				return false;
			}
			return valore == tipoFile;
		}
		/// <summary>
		/// lista dei valori convertibili in stringa
		/// </summary>
		public static TipoFile[] ValoriConvertibili = { TipoFile.XML, TipoFile.CS, TipoFile.CSDESIGNER, TipoFile.RESX, TipoFile.RESXMETA, TipoFile.PROJECT, TipoFile.SOLUTION, TipoFile.RISORSE, };
		/// <summary>
		/// array di stringhe che indicano i valori nel sistema
		/// </summary>
		public static String[] Nome = {
			XML,
			CS,
			CSDESIGNER,
			RESX,
			RESXMETA,
			PROJECT,
			SOLUTION,
			RISORSE,
		};
	}
}
