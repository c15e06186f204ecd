/*
 * Converts TipoMetadati values to the names MetaFUI, MetaBOData, MetaBO and MetaData and back,
 * treating the enum as bit flags whose combinations are written as names joined by "|". Every
 * member named here has a name, so ToNome throws only for a value whose bits overlap none of the
 * four. The private mToNome, mToEnum and mIs handle one value or one name, and the public
 * extension methods split or join on "|" around them. Name lookups default to Ordinal, so case
 * matters.
 */
using System;
using evvovex;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace evvovex {
		
	namespace LivelloMeta {

		#region Enumeration helper
		
		public static class evvovexLivelloMetaTipoMetadatiNome {
			
			#region members

			/// <summary>
			/// Parallel to Nome by position; the order sets how a combined value is written.
			/// </summary>
			public static TipoMetadati[] ValoriConvertibili = new TipoMetadati[] { TipoMetadati.MetaFUI, TipoMetadati.MetaBOData, TipoMetadati.MetaBO, TipoMetadati.MetaData };
			public static string[] Nome = new string[] { "MetaFUI", "MetaBOData", "MetaBO", "MetaData" };
			public const string MetaFUI = "MetaFUI";
			public const string MetaBOData = "MetaBOData";
			public const string MetaBO = "MetaBO";
			public const string MetaData = "MetaData";
			#endregion




			#region get

			/// <summary>
			/// Default returns null for any value that is not exactly one member, such as a
			/// combination, so ToNome falls through to decomposition.
			/// </summary>
			private static string mToNome(TipoMetadati tipoMetadati) {
				switch (tipoMetadati) {
					case TipoMetadati.MetaFUI:
						return MetaFUI;
					case TipoMetadati.MetaBOData:
						return MetaBOData;
					case TipoMetadati.MetaBO:
						return MetaBO;
					case TipoMetadati.MetaData:
						return MetaData;
					default:
						return null;
				}
			} // mToNome

			public static string ToNome( this TipoMetadati tipoMetadati) {
				var result = mToNome(tipoMetadati);
				if (result != null) {
					return result;
				}
				// Flags are pushed in array order and popped last first, so a combination of
				// MetaFUI and MetaBO that matches no single member is written "MetaBO|MetaFUI".
				var resultList = new Stack<TipoMetadati>(4);
				foreach (TipoMetadati valoreEnumerazione in ValoriConvertibili) {
					if ((tipoMetadati & valoreEnumerazione) != 0) {
						resultList.Push(valoreEnumerazione);
					}
				}
				if (resultList.Count == 0) {
					throw new InvalidCastException("Tipo " + tipoMetadati.ToString() + " non riconosciuto.");
				}
				// The argument is an initial capacity, not a length.
				var finalResult = new StringBuilder(resultList.Count);
				while (resultList.Count > 0) {
					string valoreEnumerazioneParsato = mToNome(resultList.Pop());
					if (valoreEnumerazioneParsato != null) {
						finalResult.Append(valoreEnumerazioneParsato);
						break;
					}
				}

				// Stack enumeration also runs top to bottom, so the remaining names follow, each
				// after a "|", in reverse array order.
				foreach (TipoMetadati valoreEnumerazione in resultList) {
					string valoreEnumerazioneParsato = ToNome(valoreEnumerazione);
					if (valoreEnumerazioneParsato != null) {
						finalResult.Append("|");
						finalResult.Append(valoreEnumerazioneParsato);
					}
				}
				return finalResult.ToString();
			} // toNome

			public static string ToNome( this TipoMetadati? tipoMetadati) {
				if (!tipoMetadati.HasValue) {
					return null;
				}
				return ToNome(tipoMetadati.Value);
			} // toNome

			/// <summary>
			/// Null, empty or any other text throws InvalidCastException, including a name with
			/// extra spaces or, under Ordinal, different case.
			/// </summary>
			private static TipoMetadati mToEnum(string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoMetadati.");
				}

				if (string.Equals(value, MetaFUI, stringComparison)) {
					return TipoMetadati.MetaFUI;
				}
				if (string.Equals(value, MetaBOData, stringComparison)) {
					return TipoMetadati.MetaBOData;
				}
				if (string.Equals(value, MetaBO, stringComparison)) {
					return TipoMetadati.MetaBO;
				}
				if (string.Equals(value, MetaData, stringComparison)) {
					return TipoMetadati.MetaData;
				}
				throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoMetadati.");
			} // mToEnum

			private static bool mIs(string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return false;
				}

				if (string.Equals(value, MetaFUI, stringComparison)) {
					return true;
				}
				if (string.Equals(value, MetaBOData, stringComparison)) {
					return true;
				}
				if (string.Equals(value, MetaBO, stringComparison)) {
					return true;
				}
				if (string.Equals(value, MetaData, stringComparison)) {
					return true;
				}
				return false;
			} // mIs

			public static TipoMetadati ToEnumFromfrwsysLivelloMetaTipoMetadatiNome(this string value) {
				return ToEnumFromfrwsysLivelloMetaTipoMetadatiNome(value, StringComparison.Ordinal);
			} // ToEnumFromfrwsysLivelloMetaTipoMetadatiNome

			/// <summary>
			/// Split on "|" gives at least two parts, each parsed by mToEnum and ORed, so order and
			/// repeats do not matter. An empty part, as in "MetaBO|", is rethrown with the whole
			/// string and the original exception as the inner one.
			/// </summary>
			public static TipoMetadati ToEnumFromfrwsysLivelloMetaTipoMetadatiNome(this string value, StringComparison stringComparison) {
				if (!string.IsNullOrEmpty(value) && value.Contains("|")) {
					var splittedValue = value.Split('|');
					TipoMetadati? result = null;
					foreach (var enumerationValue in splittedValue) {
						TipoMetadati? parsedEnumerationValue = null;
						try {
							parsedEnumerationValue = mToEnum(enumerationValue, stringComparison);
						} catch (Exception parsafulanina) {
							throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + enumerationValue + " che non corrispone ad un Nome valido per l'enumerazione TipoMetadati.", parsafulanina);
						}
						if (!result.HasValue) {
							result = parsedEnumerationValue;
						} else {
							result = result.Value | parsedEnumerationValue;
						}
					}
					return result.Value;
				}
				return mToEnum(value, stringComparison);
			} // ToEnumFromfrwsysLivelloMetaTipoMetadatiNome

			public static TipoMetadati? ToEnumFromfrwsysLivelloMetaTipoMetadatiNomeNullable(this string value) {
				return ToEnumFromfrwsysLivelloMetaTipoMetadatiNomeNullable(value, StringComparison.Ordinal);
			} // ToEnumFromfrwsysLivelloMetaTipoMetadatiNomeNullable

			/// <summary>
			/// Null or empty gives null instead of throwing; other input follows the parse rules.
			/// </summary>
			public static TipoMetadati? ToEnumFromfrwsysLivelloMetaTipoMetadatiNomeNullable(this string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return null;
				}
				return ToEnumFromfrwsysLivelloMetaTipoMetadatiNome(value, stringComparison);
			} // ToEnumFromfrwsysLivelloMetaTipoMetadatiNomeNullable

			public static bool IsfrwsysLivelloMetaTipoMetadatiNome(this string value) {
				return IsfrwsysLivelloMetaTipoMetadatiNome(value, StringComparison.Ordinal);
			}

			/// <summary>
			/// True only when every part is one of the four names; no exception is thrown.
			/// </summary>
			public static bool IsfrwsysLivelloMetaTipoMetadatiNome(this string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return false;
				}

				if (!value.Contains("|")) {
					return mIs(value, stringComparison);
				}
				var splittedValue = value.Split('|');
				foreach (string valoreEnumerazione in splittedValue) {
					if (!mIs(valoreEnumerazione, stringComparison)) {
						return false;
					}
				}
				return true;
			} // IsfrwsysLivelloMetaTipoMetadatiNome

			public static bool IsfrwsysLivelloMetaTipoMetadatiNome(this string value, TipoMetadati tipoMetadati) {
				return IsfrwsysLivelloMetaTipoMetadatiNome(value, tipoMetadati, StringComparison.Ordinal);
			} // IsfrwsysLivelloMetaTipoMetadatiNome

			/// <summary>
			/// A single name is compared with ToNome of tipoMetadati. A combined string is parsed
			/// instead: a parse failure gives false, and otherwise the flags must be equal, so
			/// "MetaBO|MetaFUI" matches the OR of both in either order.
			/// </summary>
			public static bool IsfrwsysLivelloMetaTipoMetadatiNome(this string value, TipoMetadati tipoMetadati, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return false;
				}

				if (!value.Contains("|")) {
					return string.Equals(value, ToNome(tipoMetadati), stringComparison);
				}

				TipoMetadati enumValue;
				try {
					enumValue = ToEnumFromfrwsysLivelloMetaTipoMetadatiNome(value, stringComparison);
				} catch {
					return false;
				}

				return enumValue == tipoMetadati;
			} // IsfrwsysLivelloMetaTipoMetadatiNome
			#endregion



		} // evvovexLivelloMetaTipoMetadatiNome
		#endregion
		

	} // LivelloMeta namespace
	
} //evvovex
