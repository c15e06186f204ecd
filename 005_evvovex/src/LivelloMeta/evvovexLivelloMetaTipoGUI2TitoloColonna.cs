/*
 * Converts TipoGUI2 values to and from column-title strings, and tests whether strings are such
 * titles. Each single member that has a title maps to one constant below. Members whose constant
 * is null have no title, and converting them throws InvalidCastException. Combined flag values are
 * written as titles joined by '|'. ToTitoloColonna builds that text by walking a stack over
 * ValoriConvertibili, and the parse methods read it back by splitting on '|' and OR-ing the parsed
 * members. The private helpers mToTitoloColonna, mToEnum and mIs each list the same 17 titled
 * members, so adding a title means editing the constant, the switch, both compare chains and
 * ValoriConvertibili together.
 */
using System;
using System.Linq;

namespace evvovex.LivelloMeta {
	/// <summary>
	/// Static extension class: its public methods extend TipoGUI2, TipoGUI2? and string, and every
	/// lookup goes through the const fields declared here.
	/// </summary>
	public static class evvovexLivelloMetaTipoGUI2TitoloColonna {
		/// <summary>
		/// One title constant per TipoGUI2 member. The 17 non-null ones are the only strings
		/// mToEnum and mIs accept, and they are all distinct, so the order of the compare chains
		/// never changes which member a title yields.
		/// </summary>
		public const string ALFANUMERICO = "Alfanumerico";
		public const string NUMERICOPIENO = "Numerico Pieno";
		public const string NUMERICOINTERO = "Numerico Intero";
		public const string NUMERICODECIMALE = "Numerico Decimale";
		public const string NUMERICOUDM = "Numerico UDM";
		public const string DATA = "Data";
		/// <summary>
		/// A null constant marks a member with no title. mToTitoloColonna throws for such a member
		/// rather than returning this null, and the parse chains never compare against it.
		/// </summary>
		public const string ETICHETTA = null;
		public const string BOTTONE = "Bottone";
		public const string CONTROLLOCHECK = "Check";
		public const string CONTROLLOCOMBO = "Combo";
		public const string CONTROLLOASSOCIAZIONE = "Controllo Associazione";
		public const string CONTROLLORADIO = null;
		public const string ETICHETTALINK = null;
		public const string LISTA = null;
		public const string GRIGLIA = null;
		public const string GRIGLIAASSOCIATIVA = null;
		public const string LISTAALBERO = "Lista Albero";
		public const string LISTAALBEROTAB = null;
		public const string ELEMENTOGRAFICO = null;
		public const string DESIGNER = null;
		public const string CONTROLLOGRAFICO = null;
		public const string COMBOALBERO = "Combo Albero";
		public const string CONTROLLOSTAMPA = null;
		public const string CONTROLLOFILE = null;
		public const string TASTIERATOUCH = null;
		public const string CONTROLLOPLANIMETRICO = null;
		public const string CONTROLLOCOLORE = "Controllo Colore";
		public const string CONTROLLOPATH = "Controllo Path";
		public const string TASTIERAPOS = null;
		public const string INPUTPOS = "Input POS";
		public const string LETTOREBIO = null;
		public const string LETTOREPOS = null;
		public const string CONTENITOREIMMAGINE = null;
		public const string MEXALDESK = null;
		public const string BARRAPROGRESSIONE = null;
		public const string PLANNING = null;
		public const string PLANNINGADV = null;
		public const string LISTAPLUS = "Lista Plus";
		public const string BOTTONEROTONDO = null;
		public const string CONTROLLOBIOMETRICO = "Controllo Biometrico";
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
	
		/// <summary>
		/// The members that have a title, in declaration order. ToTitoloColonna scans this list to
		/// split a combined value, and this order decides the order of titles in its output.
		/// </summary>
		public static TipoGUI2[] ValoriConvertibili = new TipoGUI2[] {
			TipoGUI2.ALFANUMERICO,
			TipoGUI2.NUMERICOPIENO,
			TipoGUI2.NUMERICOINTERO,
			TipoGUI2.NUMERICODECIMALE,
			TipoGUI2.NUMERICOUDM,
			TipoGUI2.DATA,
			TipoGUI2.BOTTONE,
			TipoGUI2.CONTROLLOCHECK,
			TipoGUI2.CONTROLLOCOMBO,
			TipoGUI2.CONTROLLOASSOCIAZIONE,
			TipoGUI2.LISTAALBERO,
			TipoGUI2.COMBOALBERO,
			TipoGUI2.CONTROLLOCOLORE,
			TipoGUI2.CONTROLLOPATH,
			TipoGUI2.INPUTPOS,
			TipoGUI2.LISTAPLUS,
			TipoGUI2.CONTROLLOBIOMETRICO
		};

		/// <summary>
		/// The same 17 titles in the same order as ValoriConvertibili, so entry i here is the title
		/// of entry i there.
		/// </summary>
		public static string[] TitoloColonna = new string[] {
			"Alfanumerico",
			"Numerico Pieno",
			"Numerico Intero",
			"Numerico Decimale",
			"Numerico UDM",
			"Data",
			"Bottone",
			"Check",
			"Combo",
			"Controllo Associazione",
			"Lista Albero",
			"Combo Albero",
			"Controllo Colore",
			"Controllo Path",
			"Input POS",
			"Lista Plus",
			"Controllo Biometrico"
		};

		/// <summary>
		/// Returns the title for a value that matches a titled case label and throws
		/// InvalidCastException for a member whose constant is null. It returns null only from
		/// default, that is for a value with no case label, such as a combination of flags.
		/// ToTitoloColonna relies on that null to tell a combined value apart from a single member.
		/// </summary>
		private static string mToTitoloColonna(TipoGUI2 tipoGUI2) {
			switch (tipoGUI2) {
				case TipoGUI2.ALFANUMERICO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.ALFANUMERICO;
				case TipoGUI2.NUMERICOPIENO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOPIENO;
				case TipoGUI2.NUMERICOINTERO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOINTERO;
				case TipoGUI2.NUMERICODECIMALE: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICODECIMALE;
				case TipoGUI2.NUMERICOUDM: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOUDM;
				case TipoGUI2.DATA: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.DATA;
				// Untitled members throw here instead of falling through to default, so
				// ToTitoloColonna never tries to break them into flags.
				case TipoGUI2.ETICHETTA: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.BOTTONE: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.BOTTONE;
				case TipoGUI2.CONTROLLOCHECK: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCHECK;
				case TipoGUI2.CONTROLLOCOMBO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCOMBO;
				case TipoGUI2.CONTROLLOASSOCIAZIONE: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOASSOCIAZIONE;
				case TipoGUI2.CONTROLLORADIO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.ETICHETTALINK: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.LISTA: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.GRIGLIA: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.GRIGLIAASSOCIATIVA: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.LISTAALBERO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.LISTAALBERO;
				case TipoGUI2.LISTAALBEROTAB: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.ELEMENTOGRAFICO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.DESIGNER: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOGRAFICO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.COMBOALBERO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.COMBOALBERO;
				case TipoGUI2.CONTROLLOSTAMPA: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOFILE: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.TASTIERATOUCH: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOPLANIMETRICO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOCOLORE: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCOLORE;
				case TipoGUI2.CONTROLLOPATH: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOPATH;
				case TipoGUI2.TASTIERAPOS: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.INPUTPOS: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.INPUTPOS;
				case TipoGUI2.LETTOREBIO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.LETTOREPOS: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTENITOREIMMAGINE: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.MEXALDESK: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.BARRAPROGRESSIONE: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.PLANNING: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.PLANNINGADV: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.LISTAPLUS: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.LISTAPLUS;
				case TipoGUI2.BOTTONEROTONDO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOBIOMETRICO: return evvovex.LivelloMeta.evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOBIOMETRICO;
				case TipoGUI2.RAGGRUPPAMENTO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOMESSAGEBOX: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.PLANNINGTIMELINE: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.COMPONENTERFID: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOWEBCAM: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOQUESTIONARIO: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CONTROLLOGALLERIAIMMAGINI: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.EDITORHTML: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.BROWSER: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.CASHMATIC: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.BARCODESCANNER: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.PLANNINGDG: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.DISPLAYPOS: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				case TipoGUI2.SCAMBIOFILE: throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloColonna.");
				// A value that matches no label ends here, including zero if zero has no label.
				default: return null;
			}
		}
		
		/// <summary>
		/// Converts a value to its title, or to titles joined by '|' when the value is a
		/// combination. Throws InvalidCastException for an untitled member, or for a value that
		/// shares no bit with any titled member.
		/// </summary>
		public static string ToTitoloColonna(this TipoGUI2 tipoGUI2) {
			string mStr = evvovexLivelloMetaTipoGUI2TitoloColonna.mToTitoloColonna(tipoGUI2);
			// A non-null result means the value is one labeled, titled member, so no flag
			// decomposition is needed.
			if (mStr != null) {
				return mStr;
			}
			// Collects every titled member that shares at least one set bit with the input. The
			// test is overlap, not containment, so a member whose bits are only partly present is
			// still taken.
			System.Collections.Generic.Stack<TipoGUI2> mTipoGUI2s = new System.Collections.Generic.Stack<TipoGUI2>(54);
			foreach (TipoGUI2 mProp in evvovexLivelloMetaTipoGUI2TitoloColonna.ValoriConvertibili) {
				if ((tipoGUI2 & mProp) != 0) {
					// Pushing in ValoriConvertibili order means pops and enumeration come out in
					// reverse order. For a combined value overlapping only DATA and BOTTONE,
					// BOTTONE ends up on top and the result is "Bottone|Data".
					mTipoGUI2s.Push(mProp);
				}
			}
			// Nothing overlapped, for example a zero value with no case label, so there is no
			// title to build.
			if (mTipoGUI2s.Count == 0) {
				throw new System.InvalidCastException("Tipo " + tipoGUI2.ToString() + " non riconosciuto.");
			}
			System.Text.StringBuilder mSb = new System.Text.StringBuilder(mTipoGUI2s.Count);
			// Pops until a title is found, so the first segment is written without a leading '|'.
			// Every stacked member is titled, so this loop takes exactly one pop and leaves the
			// rest on the stack.
			while (mTipoGUI2s.Count > 0) {
				string mStrTitoloColonna2 = evvovexLivelloMetaTipoGUI2TitoloColonna.mToTitoloColonna(mTipoGUI2s.Pop());
				if (mStrTitoloColonna2 != null) {
					mSb.Append(mStrTitoloColonna2);
					break;
				}
			}
			// Enumerating a Stack walks from top to bottom without popping, so the remaining
			// members follow in the same reverse order, each after a '|'. The recursive call
			// returns at once, because a single titled member maps directly.
			foreach (TipoGUI2 mProp2 in mTipoGUI2s) {
				string mStrTitoloColonna3 = evvovexLivelloMetaTipoGUI2TitoloColonna.ToTitoloColonna(mProp2);
				if (mStrTitoloColonna3 != null) {
					mSb.Append("|");
					mSb.Append(mStrTitoloColonna3);
				}
			}
			return mSb.ToString();
		}
		
		/// <summary>
		/// A null nullable maps to null instead of throwing. A present value goes through the
		/// non-nullable overload, with all of its exceptions.
		/// </summary>
		public static string ToTitoloColonna(this TipoGUI2? tipoGUI2) {
			if (tipoGUI2.HasValue == false) {
				return null;
			}
			return evvovexLivelloMetaTipoGUI2TitoloColonna.ToTitoloColonna(tipoGUI2.Value);
		}

		/// <summary>
		/// Parses one title containing no '|' to a single member by comparing it with each non-null
		/// constant under the given comparison. Throws InvalidCastException for null, empty or
		/// unknown text. With a case-insensitive comparison "data" gives DATA, while with Ordinal
		/// it throws.
		/// </summary>
		private static TipoGUI2 mToEnum(string value, System.StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) {
				throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore TitoloColonna per l'enumerazione TipoGUI2.");
			}
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.ALFANUMERICO, stringComparison) == true) return TipoGUI2.ALFANUMERICO;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOPIENO, stringComparison) == true) return TipoGUI2.NUMERICOPIENO;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOINTERO, stringComparison) == true) return TipoGUI2.NUMERICOINTERO;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICODECIMALE, stringComparison) == true) return TipoGUI2.NUMERICODECIMALE;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOUDM, stringComparison) == true) return TipoGUI2.NUMERICOUDM;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.DATA, stringComparison) == true) return TipoGUI2.DATA;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.BOTTONE, stringComparison) == true) return TipoGUI2.BOTTONE;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCHECK, stringComparison) == true) return TipoGUI2.CONTROLLOCHECK;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCOMBO, stringComparison) == true) return TipoGUI2.CONTROLLOCOMBO;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOASSOCIAZIONE, stringComparison) == true) return TipoGUI2.CONTROLLOASSOCIAZIONE;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.LISTAALBERO, stringComparison) == true) return TipoGUI2.LISTAALBERO;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.COMBOALBERO, stringComparison) == true) return TipoGUI2.COMBOALBERO;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCOLORE, stringComparison) == true) return TipoGUI2.CONTROLLOCOLORE;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOPATH, stringComparison) == true) return TipoGUI2.CONTROLLOPATH;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.INPUTPOS, stringComparison) == true) return TipoGUI2.INPUTPOS;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.LISTAPLUS, stringComparison) == true) return TipoGUI2.LISTAPLUS;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOBIOMETRICO, stringComparison) == true) return TipoGUI2.CONTROLLOBIOMETRICO;
			throw new System.InvalidCastException("il valore " + value + " non è un valore di TitoloColonna valido per l'enumerazione TipoGUI2.");
		}
		
		/// <summary>
		/// Runs the same compare chain as mToEnum but returns false instead of throwing, including
		/// for null or empty text. The two chains must list the same titles, or
		/// IsfrwsysLivelloMetaTipoGUI2TitoloColonna and the parse methods disagree.
		/// </summary>
		private static bool mIs(string value, System.StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) {
				return false;
			}
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.ALFANUMERICO, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOPIENO, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOINTERO, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICODECIMALE, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.NUMERICOUDM, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.DATA, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.BOTTONE, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCHECK, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCOMBO, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOASSOCIAZIONE, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.LISTAALBERO, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.COMBOALBERO, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOCOLORE, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOPATH, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.INPUTPOS, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.LISTAPLUS, stringComparison) == true) return true;
			if (string.Equals(value, evvovexLivelloMetaTipoGUI2TitoloColonna.CONTROLLOBIOMETRICO, stringComparison) == true) return true;
			return false;
		}

		/// <summary>
		/// Parses with Ordinal comparison, so titles must match exactly, including case.
		/// </summary>
		public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonna(this string value) {
			return value.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonna(System.StringComparison.Ordinal);
		}

		/// <summary>
		/// Text containing '|' is split, and each token is parsed and OR-ed, so "Data|Bottone"
		/// yields DATA | BOTTONE. Without '|' the whole text must be one title, and null or empty
		/// text throws from mToEnum.
		/// </summary>
		public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonna(this string value, System.StringComparison stringComparison) {
			// IsNullOrEmpty guards the Contains call. Null text then reaches mToEnum, which throws
			// InvalidCastException.
			if (string.IsNullOrEmpty(value) == false && value.Contains('|')) {
				string[] mStrTokens = value.Split('|');
				TipoGUI2? mProp = null;
				foreach (string mToken in mStrTokens) {
					TipoGUI2? mPropToken = null;
					try {
						mPropToken = evvovexLivelloMetaTipoGUI2TitoloColonna.mToEnum(mToken, stringComparison);
					} catch (System.Exception ex) {
						// Any token failure is rethrown naming the whole input and the bad token,
						// with the original kept as inner exception. This includes an empty token
						// from text such as "Data|" or "|Data".
						throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + mToken + " che non corrispone ad un TitoloColonna valido per l'enumerazione TipoGUI2.", ex);
					}
					
					// The first token seeds the result and later ones are OR-ed in. Token order
					// therefore does not matter, and a repeated token such as "Data|Data" gives
					// plain DATA.
					if (mProp.HasValue == false) {
						mProp = mPropToken;
					} else {
						mProp = mProp | mPropToken;
					}
				}
				// Text containing '|' splits into at least two tokens, and each token either sets
				// mProp or throws, so mProp has a value here.
				return mProp.Value;
			} else {
				return evvovexLivelloMetaTipoGUI2TitoloColonna.mToEnum(value, stringComparison);
			}
		}

		/// <summary>
		/// Uses Ordinal comparison, as the non-nullable parse does.
		/// </summary>
		public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonnaNullable(this string value) {
			return value.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonnaNullable(System.StringComparison.Ordinal);
		}

		/// <summary>
		/// Only null or empty text maps to null. Any other unknown text still throws
		/// InvalidCastException from the non-nullable parse.
		/// </summary>
		public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonnaNullable(this string value, System.StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) {
				return null;
			}
			return value.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonna(stringComparison);
		}

		public static bool IsfrwsysLivelloMetaTipoGUI2TitoloColonna(this string value) {
			return value.IsfrwsysLivelloMetaTipoGUI2TitoloColonna(System.StringComparison.Ordinal);
		}

		/// <summary>
		/// Checks the text without building a value. With '|' every token must be a title, so an
		/// empty token makes the result false. Without '|' the text must be exactly one title under
		/// the given comparison.
		/// </summary>
		public static bool IsfrwsysLivelloMetaTipoGUI2TitoloColonna(this string value, System.StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) {
				return false;
			}
			if (value.Contains('|')) {
				string[] mStrTokens = value.Split('|');
				foreach (string mToken in mStrTokens) {
					if (!evvovexLivelloMetaTipoGUI2TitoloColonna.mIs(mToken, stringComparison)) {
						return false;
					}
				}
				return true;
			} else {
				return evvovexLivelloMetaTipoGUI2TitoloColonna.mIs(value, stringComparison);
			}
		}

		/// <summary>
		/// Uses Ordinal comparison by default.
		/// </summary>
		public static bool IsfrwsysLivelloMetaTipoGUI2TitoloColonna(this string value, TipoGUI2 tipoGUI2) {
			return value.IsfrwsysLivelloMetaTipoGUI2TitoloColonna(tipoGUI2, System.StringComparison.Ordinal);
		}

		/// <summary>
		/// Tests whether the text denotes exactly the given value, returning false instead of
		/// throwing on any conversion failure.
		/// </summary>
		public static bool IsfrwsysLivelloMetaTipoGUI2TitoloColonna(this string value, TipoGUI2 tipoGUI2, System.StringComparison stringComparison) {
			if (string.IsNullOrEmpty(value)) {
				return false;
			}
			// Text with '|' is parsed and compared as a whole value, so token order is irrelevant:
			// "Bottone|Data" and "Data|Bottone" both equal DATA | BOTTONE.
			if (value.Contains('|')) {
				TipoGUI2 mTipoGUI2;
				try {
					mTipoGUI2 = value.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloColonna(stringComparison);
				} catch {
					return false;
				}
				return (mTipoGUI2 == tipoGUI2);
			} else {
				// Without '|' the value is turned into its title and compared as text. A combined
				// tipoGUI2 overlapping two or more titled members yields a title containing '|',
				// which this text cannot equal. An untitled member throws, and the method returns
				// false.
				string mStrTitoloColonna;
				try {
					mStrTitoloColonna = tipoGUI2.ToTitoloColonna();
				} catch {
					return false;
				}
				return string.Equals(value, mStrTitoloColonna, stringComparison);
			}
		}

	}
}
