/*
 * Converts TipoGUI2 values to display titles and titles back to TipoGUI2, treating the enum as bit
 * flags whose combinations are written as titles joined by "|". Only CONTROLLOCOLORE and
 * LETTOREBIO have a title; every other named member makes the private switch throw
 * InvalidCastException, and their title constants are null. The private mToTitoloGUICampo, mToEnum
 * and mIs handle one value or one title, and the public extension methods build on them, splitting
 * or joining on "|" for combinations. String lookups compare with Ordinal unless a comparison is
 * passed, so case matters by default.
 */
using System;
using evvovex;
using System.Linq;
using System.Text;
using System.Collections.Generic;
namespace evvovex {
		
	namespace LivelloMeta {

		#region Enumeration helper

		public static class evvovexLivelloMetaTipoGUI2TitoloGUICampo {
			
			#region members

			/// <summary>
			/// Parallel arrays by position: the flags that may be split out of a combined value,
			/// and their titles. ToTitoloGUICampo walks ValoriConvertibili in this order, which
			/// sets the order of a joined result.
			/// </summary>
			public static TipoGUI2[] ValoriConvertibili = new TipoGUI2[] { TipoGUI2.CONTROLLOCOLORE, TipoGUI2.LETTOREBIO };
			public static string[] TitoloGUICampo = new string[] { "Controllo Colore", "Lettore Biometrico" };
			/// <summary>
			/// Null marks a member with no title; only CONTROLLOCOLORE and LETTOREBIO below carry
			/// text, and mToEnum and mIs compare against those two alone.
			/// </summary>
			public const string ALFANUMERICO = null;
			public const string NUMERICOPIENO = null;
			public const string NUMERICOINTERO = null;
			public const string NUMERICODECIMALE = null;
			public const string NUMERICOUDM = null;
			public const string DATA = null;
			public const string ETICHETTA = null;
			public const string BOTTONE = null;
			public const string CONTROLLOCHECK = null;
			public const string CONTROLLOCOMBO = null;
			public const string CONTROLLOASSOCIAZIONE = null;
			public const string CONTROLLORADIO = null;
			public const string ETICHETTALINK = null;
			public const string LISTA = null;
			public const string GRIGLIA = null;
			public const string GRIGLIAASSOCIATIVA = null;
			public const string LISTAALBERO = null;
			public const string LISTAALBEROTAB = null;
			public const string ELEMENTOGRAFICO = null;
			public const string DESIGNER = null;
			public const string CONTROLLOGRAFICO = null;
			public const string COMBOALBERO = null;
			public const string CONTROLLOSTAMPA = null;
			public const string CONTROLLOFILE = null;
			public const string TASTIERATOUCH = null;
			public const string CONTROLLOPLANIMETRICO = null;
			public const string CONTROLLOCOLORE = "Controllo Colore";
			public const string CONTROLLOPATH = null;
			public const string TASTIERAPOS = null;
			public const string INPUTPOS = null;
			public const string LETTOREBIO = "Lettore Biometrico";
			public const string LETTOREPOS = null;
			public const string CONTENITOREIMMAGINE = null;
			public const string MEXALDESK = null;
			public const string BARRAPROGRESSIONE = null;
			public const string PLANNING = null;
			public const string PLANNINGADV = null;
			public const string LISTAPLUS = null;
			public const string BOTTONEROTONDO = null;
			public const string CONTROLLOBIOMETRICO = null;
			public const string RAGGRUPPAMENTO = null;
			public const string CONTROLLOMESSAGEBOX = null;
			public const string PLANNINGTIMELINE = null;
			public const string COMPONENTERFID = null;
			public const string CONTROLLOWEBCAM = null;
			public const string CONTROLLOQUESTIONARIO = null;
			public const string CONTROLLOGALLERIAIMMAGINI = null;
			public const string EDITORHTML = null;
			public const string BROWSER = null;
			public const string CASHMATIC = null;
			public const string BARCODESCANNER = null;
			public const string PLANNINGDG = null;
			public const string DISPLAYPOS = null;
			public const string SCAMBIOFILE = null;
			#endregion



			#region get

			/// <summary>
			/// Maps one exact member: the two titled members return their constant and every other
			/// named member throws InvalidCastException. Only a value matching no case, such as a
			/// combination of flags, reaches default and returns null, so the caller can decompose
			/// it.
			/// </summary>
			private static string mToTitoloGUICampo(TipoGUI2 tipoGUI2) {
				switch (tipoGUI2) {
					case TipoGUI2.ALFANUMERICO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.NUMERICOPIENO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.NUMERICOINTERO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.NUMERICODECIMALE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.NUMERICOUDM:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.DATA:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.ETICHETTA:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.BOTTONE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOCHECK:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOCOMBO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOASSOCIAZIONE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLORADIO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.ETICHETTALINK:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.LISTA:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.GRIGLIA:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.GRIGLIAASSOCIATIVA:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.LISTAALBERO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.LISTAALBEROTAB:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.ELEMENTOGRAFICO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.DESIGNER:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOGRAFICO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.COMBOALBERO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOSTAMPA:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOFILE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.TASTIERATOUCH:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOPLANIMETRICO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOCOLORE:
						return CONTROLLOCOLORE;
					case TipoGUI2.CONTROLLOPATH:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.TASTIERAPOS:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.INPUTPOS:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.LETTOREBIO:
						return LETTOREBIO;
					case TipoGUI2.LETTOREPOS:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTENITOREIMMAGINE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.MEXALDESK:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.BARRAPROGRESSIONE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.PLANNING:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.PLANNINGADV:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.LISTAPLUS:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.BOTTONEROTONDO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOBIOMETRICO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.RAGGRUPPAMENTO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOMESSAGEBOX:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.PLANNINGTIMELINE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.COMPONENTERFID:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOWEBCAM:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOQUESTIONARIO:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CONTROLLOGALLERIAIMMAGINI:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.EDITORHTML:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.BROWSER:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.CASHMATIC:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.BARCODESCANNER:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.PLANNINGDG:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.DISPLAYPOS:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					case TipoGUI2.SCAMBIOFILE:
						throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGUICampo.");
					default:
						return null;
				}
			} // mToTitoloGUICampo

			/// <summary>
			/// A single titled member returns straight away; an untitled named member throws from
			/// the switch before any decomposition is tried.
			/// </summary>
			public static string ToTitoloGUICampo(this TipoGUI2 tipoGUI2) {
				var result = mToTitoloGUICampo(tipoGUI2);
				if (result != null) {
					return result;
				}
				// Collects each convertible flag whose bits overlap the value; 54 is only the
				// initial capacity.
				var resultList = new Stack<TipoGUI2>(54);
				foreach (TipoGUI2 valoreEnumerazione in ValoriConvertibili) {
					if ((tipoGUI2 & valoreEnumerazione) != 0) {
						resultList.Push(valoreEnumerazione);
					}
				}
				// No convertible flag overlaps the value, so it cannot be written as titles.
				if (resultList.Count == 0) {
					throw new InvalidCastException("Tipo " + tipoGUI2.ToString() + " non riconosciuto.");
				}
				// The argument is an initial capacity, not a length.
				var finalResult = new StringBuilder(resultList.Count);
				// Pops until a title is found, and because a stack is last in, first out, the flag
				// pushed last is written first. For a combination of CONTROLLOCOLORE and
				// LETTOREBIO that matches no single case, LETTOREBIO is popped and appended with
				// no separator.
				while (resultList.Count > 0) {
					string valoreEnumerazioneParsato = mToTitoloGUICampo(resultList.Pop());
					if (valoreEnumerazioneParsato != null) {
						finalResult.Append(valoreEnumerazioneParsato);
						break;
					}
				}

				// Enumerating a Stack also runs from top to bottom, so the remaining flags follow
				// in reverse array order, each after a "|". The example above gives "Lettore
				// Biometrico|Controllo Colore". Each item is one flag, so the recursive call
				// resolves it through the switch.
				foreach (TipoGUI2 valoreEnumerazione in resultList) {
					string valoreEnumerazioneParsato = ToTitoloGUICampo(valoreEnumerazione);
					if (valoreEnumerazioneParsato != null) {
						finalResult.Append("|");
						finalResult.Append(valoreEnumerazioneParsato);
					}
				}
				return finalResult.ToString();
			} // toTitoloGUICampo

			/// <summary>
			/// A null nullable gives null rather than an exception.
			/// </summary>
			public static string ToTitoloGUICampo(this TipoGUI2? tipoGUI2) {
				if (!tipoGUI2.HasValue) {
					return null;
				}
				return ToTitoloGUICampo(tipoGUI2.Value);
			} // toTitoloGUICampo

			/// <summary>
			/// Converts one title with no "|": null or empty input, and any text other than the two
			/// titles, throws InvalidCastException; surrounding spaces are not trimmed.
			/// </summary>
			private static TipoGUI2 mToEnum(string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore TitoloGUICampo per l'enumerazione TipoGUI2.");
				}

				if (string.Equals(value, CONTROLLOCOLORE, stringComparison)) {
					return TipoGUI2.CONTROLLOCOLORE;
				}
				if (string.Equals(value, LETTOREBIO, stringComparison)) {
					return TipoGUI2.LETTOREBIO;
				}
				throw new InvalidCastException("il valore " + value + " non è un valore di TitoloGUICampo valido per l'enumerazione TipoGUI2.");
			} // mToEnum

			/// <summary>
			/// Same test as mToEnum, but returns false instead of throwing.
			/// </summary>
			private static bool mIs(string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return false;
				}

				if (string.Equals(value, CONTROLLOCOLORE, stringComparison)) {
					return true;
				}
				if (string.Equals(value, LETTOREBIO, stringComparison)) {
					return true;
				}
				return false;
			} // mIs

			/// <summary>
			/// Ordinal makes the match case-sensitive, so "controllo colore" throws.
			/// </summary>
			public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo(this string value) {
				return ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo(value, StringComparison.Ordinal);
			} // ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo

			public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo(this string value, StringComparison stringComparison) {
				// Splits only when a "|" is present; without one, the single title goes to
				// mToEnum, which throws on null or empty.
				if (!string.IsNullOrEmpty(value) && value.Contains("|")) {
					var splittedValue = value.Split('|');
					TipoGUI2? result = null;
					// Split gives at least two parts here, so the loop runs. Either result is set
					// on the first pass or an exception leaves the method, so result.Value below
					// always has a value.
					foreach (var enumerationValue in splittedValue) {
						TipoGUI2? parsedEnumerationValue = null;
						try {
							// An empty part, as in "Controllo Colore|" or "a||b", or a part with
							// spaces, as in "Controllo Colore| Lettore Biometrico", fails here. It
							// is rethrown with the whole string and the offending part, keeping
							// the original exception as the inner one.
							parsedEnumerationValue = mToEnum(enumerationValue, stringComparison);
						} catch (Exception parsafulanina) {
							throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + enumerationValue + " che non corrispone ad un TitoloGUICampo valido per l'enumerazione TipoGUI2.", parsafulanina);
						}
						if (!result.HasValue) {
							result = parsedEnumerationValue;
						} else {
							// Parts are ORed, so order and repeats do not matter: "Lettore
							// Biometrico|Controllo Colore" and its reverse give the same value,
							// and "Controllo Colore|Controllo Colore" gives CONTROLLOCOLORE.
							result = result.Value | parsedEnumerationValue;
						}
					}
					return result.Value;
				}
				return mToEnum(value, stringComparison);
			} // ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo

			public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampoNullable(this string value) {
				return ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampoNullable(value, StringComparison.Ordinal);
			} // ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampoNullable

			/// <summary>
			/// Null or empty gives null; any other string follows the parse rules and throws on an
			/// unknown title.
			/// </summary>
			public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampoNullable(this string value, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return null;
				}
				return ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo(value, stringComparison);
			} // ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampoNullable

			public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo(this string value) {
				return IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo(value, StringComparison.Ordinal);
			}

			/// <summary>
			/// True only when every "|"-separated part is one of the two titles; an empty part
			/// gives false, and unlike the parse nothing is thrown.
			/// </summary>
			public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo(this string value, StringComparison stringComparison) {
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
			} // IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo

			public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo(this string value, TipoGUI2 tipoGUI2) {
				return IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo(value, tipoGUI2, StringComparison.Ordinal);
			} // IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo

			/// <summary>
			/// Checks that value names exactly the given flags.
			/// </summary>
			public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo(this string value, TipoGUI2 tipoGUI2, StringComparison stringComparison) {
				if (string.IsNullOrEmpty(value)) {
					return false;
				}

				// A single title is compared with the title of tipoGUI2. When tipoGUI2 is an
				// untitled member, ToTitoloGUICampo throws and the exception is not caught here.
				if (!value.Contains("|")) {
					return string.Equals(value, ToTitoloGUICampo(tipoGUI2), stringComparison);
				}

				TipoGUI2 enumValue;
				try {
					// A combined string is parsed and compared as flags, so any parse failure
					// counts as no match. "Lettore Biometrico|Controllo Colore" matches the OR of
					// both members in either order.
					enumValue = ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGUICampo(value, stringComparison);
				} catch {
					return false;
				}

				return enumValue == tipoGUI2;
			} // IsfrwsysLivelloMetaTipoGUI2TitoloGUICampo
			#endregion



		} // evvovexLivelloMetaTipoGUI2TitoloGUICampo
		#endregion


	} // LivelloMeta namespace
	
} //evvovex
