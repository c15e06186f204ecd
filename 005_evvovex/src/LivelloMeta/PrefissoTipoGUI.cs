/*
 * Holds short prefix constants for control kinds and turns a nullable TipoGUI2 into its prefix
 * with a single switch. A null value, or a TipoGUI2 member with no case, yields string.Empty, so
 * the result alone cannot tell those two apart. The struct has no instance state. Its members are
 * const, so their values are compiled into the code that references them, and changing one
 * requires rebuilding that code.
 */
using System.Xml.Serialization;

namespace evvovex.LivelloMeta
{
	 /// <summary>
    /// Prefisso per i nomi i file nella struttura ad albero, in relazione alle tipologie annesse
    /// </summary>
	public struct PrefissoTipoGUI
	{
		/// <summary>
		/// Several prefixes begin with a shorter one: "CBA" starts with "CB", "DGA" with "DG", "BP"
		/// and "BRW" with "B". Code that identifies a kind from the start of a name must therefore
		/// test the longer prefix first.
		/// </summary>
		public const string PREFISSOCONTROLLOCOMBO = "CB";
		public const string PREFISSOCOMBOALBERO = "CBA";
		public const string PREFISSOALFANUMERICO = "ALFA";
		public const string PREFISSOBOTTONE = "B";
		public const string PREFISSOCONTROLLOASSOC = "CA";
		public const string PREFISSOCONTROLLOFILE = "CF";
		public const string PREFISSOCONTROLLORADIO = "CR";
		public const string PREFISSOCONTROLLOCHECK = "CK";
		public const string PREFISSODATA = "DATA";
		public const string PREFISSOELEMGRAFICO = "EG";
		/// <summary>
		/// "E" is also the start of "EG", so a name beginning with "EG" matches both.
		/// </summary>
		public const string PREFISSOETICHETTA = "E";
		public const string PREFISSOETICHETTALINK = "LNK";
		public const string PREFISSOGRIGLIA = "DG";
		public const string PREFISSOGRIGLIAASSOCIATIVA = "DGA";
		/// <summary>
		/// "L" is the first letter of "LNK", "LAT", "LB" and "LPOS", so it is the broadest
		/// single-letter prefix here.
		/// </summary>
		public const string PREFISSOLISTA = "L";
		public const string PREFISSOLISTAALBERO = "TREE";
		public const string PREFISSOLISTAALBEROLAT = "LAT";
		public const string PREFISSONUMERICODEC = "ND";
		public const string PREFISSONUMERICOPIEN = "NP";
		public const string PREFISSONUMERICOUDM = "NUDM";
		public const string PREFISSONUMERICOINT = "NI";
		public const string PREFISSOCONTROLLOCOLORE = "CC";
		public const string PREFISSOCONTROLLPATH = "PATH";
		public const string PREFISSOTASPOS = "TP";
		public const string PREFISSOINPUTPOS = "IP";
		public const string PREFISSOLETTOREBIO = "LB";
		public const string PREFISSOCONTIMG = "IMG";
		public const string PREFISSOMEXALDESK = "MD";
		public const string PREFISSOLETTOREPOS = "LPOS";
		public const string PREFISSOCASHMATIC = "CM";
		public const string PREFISSOBARRAPROG = "BP";
		/// <summary>
		/// "PL" is shared as a start by "PLADV", "PLANIM" and "PLT".
		/// </summary>
		public const string PREFISSOPLANNING = "PL";
		public const string PREFISSOPLANNINGADV = "PLADV";
		public const string PREFISSOTASTIERATOUCH = "TTOUCH";
		public const string PREFISSOPLANIMETRICO = "PLANIM";
		public const string PREFISSOCONTROLLOGRAFICO = "CG";
		public const string PREFISSOCONTROLLOSTAMPA = "CS";
		public const string PREFISSORAGGRUPPAMENTO = "RAG";
		public const string PREFISSOCONTROLLOMESSAGEBOX = "MB";
		/// <summary>
		/// The only mixed-case value. A case-sensitive comparison will not match "CL".
		/// </summary>
		public const string PREFISSOCOLONNA = "Cl";
		public const string PREFISSOPLANNINGTIMELINE = "PLT";
		public const string PREFISSORFID = "RFID";
		public const string PREFISSOWEBCAM = "CW";
		public const string PREFISSOQUESTIONARIO = "Q";
		public const string PREFISSOGALLERIAIMMAGINI = "GI";
		public const string PREFISSOEDITORHTML = "HT";
		public const string PREFISSOBROWSER = "BRW";
		public const string PREFISSOBARCODESCANNER = "SCAN";
		public const string PREFISSOPLANNINGDG = "PDG";
		public const string PREFISSODISPLAYPOS = "DP";
		public const string PREFISSOSCAMBIOFILE = "SF";

		/// <summary>
		/// Metodo adibito a ritornare il prefisso appropriato alla tipologia di controllo.
		/// </summary>
		/// <param name="tipoControllo"></param>
		/// <returns></returns>
		public static string GetPrefissoTipoGui(TipoGUI2? tipoControllo)
		{
			// Starting from string.Empty means null and unlisted kinds return an empty string,
			// never null.
			string stringhPrefisso = string.Empty;

			// A null kind skips the switch and keeps the empty default.
			if (tipoControllo != null)
			{


				// Each case assigns exactly one constant and breaks. There is no default branch,
				// so a member without a case leaves the empty string. For example, GRIGLIA gives
				// "DG" and GRIGLIAASSOCIATIVA gives "DGA".
				switch (tipoControllo)
				{


					case TipoGUI2.CONTROLLOCOMBO:
						stringhPrefisso = PREFISSOCONTROLLOCOMBO;
						break;
					case TipoGUI2.COMBOALBERO:
						stringhPrefisso = PREFISSOCOMBOALBERO;
						break;
					case TipoGUI2.ALFANUMERICO:
						stringhPrefisso = PREFISSOALFANUMERICO;
						break;
					case TipoGUI2.BOTTONE:
						stringhPrefisso =PREFISSOBOTTONE;
						break;
					case TipoGUI2.CONTROLLOASSOCIAZIONE:
						stringhPrefisso = PREFISSOCONTROLLOASSOC;
						break;
					case TipoGUI2.CONTROLLOFILE:
						stringhPrefisso = PREFISSOCONTROLLOFILE;
						break;
					case TipoGUI2.CONTROLLOCHECK:
						stringhPrefisso = PREFISSOCONTROLLOCHECK;
						break;
					case TipoGUI2.CONTROLLORADIO:
						stringhPrefisso = PREFISSOCONTROLLORADIO;
						break;
					case TipoGUI2.DATA:
						stringhPrefisso = PREFISSODATA;
						break;
					case TipoGUI2.ELEMENTOGRAFICO:
						stringhPrefisso = PREFISSOELEMGRAFICO;
						break;
					case TipoGUI2.ETICHETTA:
						stringhPrefisso = PREFISSOETICHETTA;
						break;
					case TipoGUI2.ETICHETTALINK:
						stringhPrefisso = PREFISSOETICHETTALINK;
						break;
					case TipoGUI2.GRIGLIA:
						stringhPrefisso = PREFISSOGRIGLIA;
						break;
					case TipoGUI2.GRIGLIAASSOCIATIVA:
						stringhPrefisso = PREFISSOGRIGLIAASSOCIATIVA;
						break;
					case TipoGUI2.LISTA:
						stringhPrefisso = PREFISSOLISTA;
						break;
					case TipoGUI2.LISTAALBERO:
						stringhPrefisso = PREFISSOLISTAALBERO;
						break;
					// LISTAALBEROTAB is paired with the "LAT" constant; that pairing exists only
					// in this case.
					case TipoGUI2.LISTAALBEROTAB:
						stringhPrefisso = PREFISSOLISTAALBEROLAT;
						break;
					case TipoGUI2.NUMERICODECIMALE:
						stringhPrefisso = PREFISSONUMERICODEC;
						break;
					case TipoGUI2.NUMERICOPIENO:
						stringhPrefisso = PREFISSONUMERICOPIEN;
						break;
					// NUMERICOUDM maps to the four-letter "NUDM", distinct from "ND", "NP" and
					// "NI" for the other numeric kinds.
					case TipoGUI2.NUMERICOUDM:
						stringhPrefisso = PREFISSONUMERICOUDM;
						break;
					case TipoGUI2.NUMERICOINTERO:
						stringhPrefisso = PREFISSONUMERICOINT;
						break;
					case TipoGUI2.CONTROLLOCOLORE:
						stringhPrefisso = PREFISSOCONTROLLOCOLORE;
						break;
					case TipoGUI2.CONTROLLOPATH:
						stringhPrefisso = PREFISSOCONTROLLPATH;
						break;
					case TipoGUI2.TASTIERAPOS:
						stringhPrefisso = PREFISSOTASPOS;
						break;
					case TipoGUI2.INPUTPOS:
						stringhPrefisso = PREFISSOINPUTPOS;
						break;
					case TipoGUI2.LETTOREBIO:
						stringhPrefisso = PREFISSOLETTOREBIO;
						break;
					case TipoGUI2.CONTENITOREIMMAGINE:
						stringhPrefisso = PREFISSOCONTIMG;
						break;
					case TipoGUI2.MEXALDESK:
						stringhPrefisso = PREFISSOMEXALDESK;
						break;
					case TipoGUI2.LETTOREPOS:
						stringhPrefisso = PREFISSOLETTOREPOS;
						break;
					case TipoGUI2.CASHMATIC:
						stringhPrefisso = PREFISSOCASHMATIC;
						break;
					case TipoGUI2.BARRAPROGRESSIONE:
						stringhPrefisso = PREFISSOBARRAPROG;
						break;
					// Each planning variant has its own prefix: PLANNING "PL", PLANNINGADV
					// "PLADV", PLANNINGTIMELINE "PLT" and PLANNINGDG "PDG".
					case TipoGUI2.PLANNING:
						stringhPrefisso = PREFISSOPLANNING;
						break;
					case TipoGUI2.PLANNINGADV:
						stringhPrefisso = PREFISSOPLANNINGADV;
						break;
					case TipoGUI2.TASTIERATOUCH:
						stringhPrefisso = PREFISSOTASTIERATOUCH;
						break;
					case TipoGUI2.CONTROLLOPLANIMETRICO:
						stringhPrefisso = PREFISSOPLANIMETRICO;
						break;
					case TipoGUI2.CONTROLLOGRAFICO:
						stringhPrefisso = PREFISSOCONTROLLOGRAFICO;
						break;
					case TipoGUI2.RAGGRUPPAMENTO:
						stringhPrefisso = PREFISSORAGGRUPPAMENTO;
						break;
					case TipoGUI2.CONTROLLOSTAMPA:
						stringhPrefisso = PREFISSOCONTROLLOSTAMPA;
						break;
					case TipoGUI2.CONTROLLOMESSAGEBOX:
						stringhPrefisso = PREFISSOCONTROLLOMESSAGEBOX;
						break;
					case TipoGUI2.PLANNINGTIMELINE:
						stringhPrefisso = PREFISSOPLANNINGTIMELINE;
						break;
					case TipoGUI2.COMPONENTERFID:
						stringhPrefisso = PREFISSORFID;
						break;
					case TipoGUI2.CONTROLLOWEBCAM:
						stringhPrefisso = PREFISSOWEBCAM;
						break;
					case TipoGUI2.CONTROLLOQUESTIONARIO:
						stringhPrefisso = PREFISSOQUESTIONARIO;
						break;
					case TipoGUI2.CONTROLLOGALLERIAIMMAGINI:
						stringhPrefisso = PREFISSOGALLERIAIMMAGINI;
						break;
					case TipoGUI2.EDITORHTML:
						stringhPrefisso = PREFISSOEDITORHTML;
						break;
					case TipoGUI2.BROWSER:
						stringhPrefisso = PREFISSOBROWSER;
						break;
					case TipoGUI2.BARCODESCANNER:
						stringhPrefisso = PREFISSOBARCODESCANNER;
						break;
					case TipoGUI2.PLANNINGDG:
						stringhPrefisso = PREFISSOPLANNINGDG;
						break;
					case TipoGUI2.DISPLAYPOS:
						stringhPrefisso = PREFISSODISPLAYPOS;
						break;
					case TipoGUI2.SCAMBIOFILE:
						stringhPrefisso = PREFISSOSCAMBIOFILE;
						break;

				}

			}

			// Callers receive either a constant from this struct or string.Empty.
			return stringhPrefisso;


		}
	}
}
