using System;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Utility {
	public class Tema {
		/// <summary>
		///     Nome del tema corrente
		/// </summary>
		string nomeTemaCorrente;

		[DllImportAttribute("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
		private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

		private static System.Drawing.FontFamily mFontFamily;
		private static PrivateFontCollection mFontCollection;

		public static System.Drawing.FontFamily GetFontFamily() {
			if (mFontFamily == null) {
				switch (Corrente.ViewStyle) {
					case ClientViewStyle.Style1:
					case ClientViewStyle.Style2:
					case ClientViewStyle.Style3:
						mFontFamily = new System.Drawing.FontFamily("Microsoft Sans Serif");
						break;
					case ClientViewStyle.Style4:
						try {
							// Se >= a Vista allora FONT WINDOWS
							if (Environment.OSVersion.Version.Major >= 6) {
								mFontFamily = new FontFamily("Segoe UI");
							}
							else {
								if (OpzioniClient.GetOpzioni().CompatibilitaFontXP) {
									mFontFamily = new System.Drawing.FontFamily("Microsoft Sans Serif");
								}
								else
									mFontFamily = GetFontFamilyRisorsa(RisorseApplicazione.segoeui);
							}
						}
						catch {
							mFontFamily = new System.Drawing.FontFamily("Segoe UI");
						}
						break;
				}
			}

			return mFontFamily;
		}

		private static System.Drawing.FontFamily GetFontFamilyRisorsa(byte[] fontArray) {
			int dataLength = fontArray.Length;

			IntPtr ptrData = Marshal.AllocCoTaskMem(dataLength);

			Marshal.Copy(fontArray, 0, ptrData, dataLength);
			System.Drawing.Text.PrivateFontCollection mPFC = new PrivateFontCollection();

			mPFC.AddMemoryFont(ptrData, dataLength);

			mFontCollection = mPFC;
			return mPFC.Families[0];
		}

		/// <summary>
		///     Nome del tema in uso
		/// </summary>
		public string Nome {
			get {
				return nomeTemaCorrente;
			}
		}

		/// <summary>
		///     Stile (vecchio o nuovo) da attribuire alle finestre
		/// </summary>
		public ClientViewStyle ViewStyle {
			get {
				return mViewStyle;
			}
			set {
				mViewStyle = value;
			}
		}

		ClientViewStyle mViewStyle = ClientViewStyle.Style1;

		/// <summary>
		///     Tipo di icona da attribuire alla finestra wait
		/// </summary>
		public string WaitIconType { get; set; }

		/// <summary>
		///     Lo stile da attribuire ai pannelli di gestione tag
		/// </summary>
		public String StileControlPanel { get; set; }

		static Tema tema;

		public static Tema Corrente {
			get {
				//fix bug se si prova ad ottenere il tema da un click di un pulsante in un PulsantiDetail anziché come nel CommandTasks
				if (tema == null)
					tema = new Tema(ImpostazioniGenerali.TemaDefault);
				return tema;
			}
			set {
				tema = value;
			}
		}
		private Tema(string nomeTemaIniziale) {
			if (!String.IsNullOrEmpty(nomeTemaIniziale)) {
				try {
					CaricaTema(nomeTemaIniziale);
				}
				catch {
					this.CaricaTema(this.GetListaTemi()[0]);
				}
			}
			else {
				CaricaTema(this.GetListaTemi()[0]);

			}
		}

		#region Proprietà caricate dal file xml

		/// <summary>
		///     Colore del pannello Tag al focus
		/// </summary>
		Nullable<Color> pannelloTagAttivo;
		public Nullable<Color> PannelloTagAttivo {
			get {
				return pannelloTagAttivo;
			}
		}

		Nullable<Color> pannelloTagFontAttivo;
		public Nullable<Color> PannelloTagFontAttivo {
			get {
				return pannelloTagFontAttivo;
			}
		}

		/// <summary>
		///     C#
		///     Background di un'area di un LTabPage
		/// </summary>
		Nullable<Color> areaLTabControlBack;
		public Nullable<Color> AreaLTabControlBack {
			get {
				return areaLTabControlBack;
			}
		}

		/// <summary>
		///     C#
		///     ForeColor di un'area di un LTabPage
		/// </summary>
		Nullable<Color> areaLTabControlFore;
		public Nullable<Color> AreaLTabControlFore {
			get {
				return areaLTabControlFore;
			}
		}

		/// <summary>
		///     C#
		///     Primo colore per gradient brush quando il titolo è evidenziato
		/// </summary>
		Nullable<Color> casellaTitoloColoreBrush1;
		public Color CasellaTitoloColoreBrush1 {
			get {
				if (!casellaTitoloColoreBrush1.HasValue) {
					casellaTitoloColoreBrush1 = Color.White;
				}
				return casellaTitoloColoreBrush1.Value;
			}
		}

		/// <summary>
		///     C#
		///     Secondo colore per gradient brush quando il titolo è evidenziato
		/// </summary>
		Nullable<Color> casellaTitoloColoreBrush2;
		public Color CasellaTitoloColoreBrush2 {
			get {
				if (!casellaTitoloColoreBrush2.HasValue) {
					casellaTitoloColoreBrush2 = Color.FromArgb(198, 211, 247);
				}
				return casellaTitoloColoreBrush2.Value;
			}
		}

		/// <summary>
		///     C#
		///     Colore del testo della casella titolo
		/// </summary>
		Nullable<Color> casellaTitoloTesto;
		public Color CasellaTitoloTesto {
			get {
				if (!casellaTitoloTesto.HasValue) {
					casellaTitoloTesto = System.Drawing.Color.FromArgb(33, 93, 198);
				}
				return casellaTitoloTesto.Value;
			}
		}

		/// <summary>
		///     C#
		///     Colore del testo di una casella titolo disabilitata
		/// </summary>
		Nullable<Color> casellaTitoloTestoDisabilitata;
		public Color CasellaTitoloTestoDisabilitata {
			get {
				if (!casellaTitoloTestoDisabilitata.HasValue) {
					casellaTitoloTestoDisabilitata = SystemColors.GrayText;
				}
				return casellaTitoloTestoDisabilitata.Value;
			}
		}

		/// <summary>
		///     C#
		///     Colore del testo di una casella titolo con mouse over
		/// </summary>
		Nullable<Color> casellaTitoloTestoOver;
		public Color CasellaTitoloTestoOver {
			get {
				if (!casellaTitoloTestoOver.HasValue) {
					casellaTitoloTestoOver = System.Drawing.Color.FromArgb(66, 142, 255);
				}
				return casellaTitoloTestoOver.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore di sflondo delle caselle delle voci
		/// </summary>
		Nullable<Color> casellaVociBack;
		public Color CasellaVociBack {
			get {
				if (!casellaVociBack.HasValue) {
					casellaVociBack = Color.FromArgb(223, 236, 255);
				}
				return casellaVociBack.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore della label che riporta il nome della voce
		/// </summary>
		Nullable<Color> casellaVociLabel;
		public Color CasellaVociLabel {
			get {
				if (!casellaVociLabel.HasValue) {
					casellaVociLabel = System.Drawing.Color.FromArgb(33, 93, 198);
				}
				return casellaVociLabel.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore della label che riporta il nome della voce in stato disabilitata.
		/// </summary>
		Nullable<Color> casellaVociLabelDisabilitata;
		public Color CasellaVociLabelDisabilitata {
			get {
				if (!casellaVociLabelDisabilitata.HasValue) {
					casellaVociLabelDisabilitata = SystemColors.GrayText;
				}
				return casellaVociLabelDisabilitata.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore del bordo di ogni voce
		/// </summary>
		Nullable<Color> casellaVociBordo;
		public Color CasellaVociBordo {
			get {
				if (!casellaVociBordo.HasValue) {
					casellaVociBordo = Color.White;
				}
				return casellaVociBordo.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore del separatore delle voci d'interesse
		/// </summary>
		Nullable<Color> casellaVociSepColoreBrush;
		public Color CasellaVociSepColoreBrush {
			get {
				if (!casellaVociSepColoreBrush.HasValue) {
					casellaVociSepColoreBrush = System.Drawing.Color.FromArgb(181, 205, 250);
				}
				return casellaVociSepColoreBrush.Value;
			}
		}

		/// <summary>
		///     Il colore di sfondo usato dalla finestra Main e dai PannelloMain
		/// </summary>
		Nullable<Color> contestoSfondo;
		public Color ContestoSfondo {
			get {
				if (!contestoSfondo.HasValue) {
					contestoSfondo = System.Drawing.Color.FromArgb(116, 149, 226);
				}
				return contestoSfondo.Value;
			}
		}

		/// <summary>
		///     finestra lavoro: colore di sfondo
		/// </summary>
		Nullable<Color> finestraLavBack;
		public Color FinestraLavBack {
			get {
				if (!finestraLavBack.HasValue) {
					finestraLavBack = Color.FromArgb(250, 249, 248);
				}
				return finestraLavBack.Value;
			}
		}

		/// <summary>
		///     Colore (ForeColor) del titolo della finestra lavoro
		/// </summary>
		Nullable<Color> finestraLavTitoloFore;
		public Color FinestraLavTitoloFore {
			get {
				if (!finestraLavTitoloFore.HasValue) {
					finestraLavTitoloFore = Color.White;
				}
				return finestraLavTitoloFore.Value;
			}
		}

		/// <summary>
		///     Colore (BackColor) del titolo della finestra lavoro
		/// </summary>
		Nullable<Color> finestraLavTitoloBack;
		public Color FinestraLavTitoloBack {
			get {
				if (!finestraLavTitoloBack.HasValue) {
					finestraLavTitoloBack = Color.FromArgb(42, 92, 178);
				}
				return finestraLavTitoloBack.Value;
			}
		}

		/// <summary>
		///     Colore (BackColorGradiante) del titolo della finestra lavoro
		/// </summary>
		Nullable<Color> finestraLavTitoloBackGrad;
		public Color FinestraLavTitoloBackGrad {
			get {
				if (!finestraLavTitoloBackGrad.HasValue) {
					finestraLavTitoloBackGrad = Color.Empty;
				}
				return finestraLavTitoloBackGrad.Value;
			}
		}

		/// <summary>
		///     Font del titolo della finestra lavoro
		/// </summary>
		Font finestraLavTitoloFont;
		public Font FinestraLavTitoloFont {
			get {
				return finestraLavTitoloFont;
			}
		}

		/// <summary>
		///     Font del titolo dei riquadri padri della finestra lavoro 
		/// </summary>
		Font finestraLavTitoloPadriFont;
		public Font FinestraLavTitoloPadriFont {
			get {
				return finestraLavTitoloPadriFont;
			}
		}

		/// <summary>
		///     Colore del titolo dei riquadri padri della casella del dettaglio
		/// </summary>
		Nullable<Color> finestraLavDettTitoliPadri;
		public Color FinestraLavDettTitoliPadri {
			get {
				if (!finestraLavDettTitoliPadri.HasValue) {
					finestraLavDettTitoliPadri = System.Drawing.Color.Black;
				}
				return finestraLavDettTitoliPadri.Value;
			}
		}

		/// <summary>
		///     Colore del titolo dei riquadri figli della casella del dettaglio
		/// </summary>
		Nullable<Color> finestraLavDettTitoloCorrente;
		public Color FinestraLavDettTitoloCorrente {
			get {
				if (!finestraLavDettTitoloCorrente.HasValue) {
					finestraLavDettTitoloCorrente = System.Drawing.Color.Black;
				}
				return finestraLavDettTitoloCorrente.Value;
			}
		}

		/// <summary>
		///     Sfondo dei riquadri padri di una casella del dettaglio - colore 1
		/// </summary>
		Nullable<Color> finestraLavDettRectPadriSfondoBrush1;
		public Color FinestraLavDettRectPadriSfondoBrush1 {
			get {
				if (!finestraLavDettRectPadriSfondoBrush1.HasValue) {
					finestraLavDettRectPadriSfondoBrush1 = System.Drawing.Color.White;
				}
				return finestraLavDettRectPadriSfondoBrush1.Value;
			}
		}

		/// <summary>
		///     Sfondo dei riquadri padri di una casella del dettaglio - colore 2
		/// </summary>
		Nullable<Color> finestraLavDettRectPadriSfondoBrush2;
		public Color FinestraLavDettRectPadriSfondoBrush2 {
			get {
				if (!finestraLavDettRectPadriSfondoBrush2.HasValue) {
					finestraLavDettRectPadriSfondoBrush2 = System.Drawing.Color.White;
				}
				return finestraLavDettRectPadriSfondoBrush2.Value;
			}
		}

		/// <summary>
		///     Sfondo dei riquadri figli di una casella del dettaglio - colore 1
		/// </summary>
		Nullable<Color> finestraLavDettRectCorrenteSfondoBrush1;
		public Color FinestraLavDettRectCorrenteSfondoBrush1 {
			get {
				if (!finestraLavDettRectCorrenteSfondoBrush1.HasValue) {
					finestraLavDettRectCorrenteSfondoBrush1 = System.Drawing.Color.FromArgb(255, 238, 140);
				}
				return finestraLavDettRectCorrenteSfondoBrush1.Value;
			}
		}

		/// <summary>
		///     Sfondo dei riquadri figli di una casella del dettaglio - colore 2
		/// </summary>
		Nullable<Color> finestraLavDettRectCorrenteSfondoBrush2;
		public Color FinestraLavDettRectCorrenteSfondoBrush2 {
			get {
				if (!finestraLavDettRectCorrenteSfondoBrush2.HasValue) {
					finestraLavDettRectCorrenteSfondoBrush2 = System.Drawing.Color.FromArgb(255, 255, 216);
				}
				return finestraLavDettRectCorrenteSfondoBrush2.Value;
			}
		}

		/// <summary>
		///     Colore del bordo dei riquadri padri di una casella del dettaglio
		/// </summary>
		Nullable<Color> finestraLavDettBordoRectPadri;
		public Color FinestraLavDettBordoRectPadri {
			get {
				if (!finestraLavDettBordoRectPadri.HasValue) {
					finestraLavDettBordoRectPadri = System.Drawing.Color.Black;
				}
				return finestraLavDettBordoRectPadri.Value;
			}
		}

		/// <summary>
		///     Colore del bordo dei riquadri figli di una casella del dettaglio
		/// </summary>
		Nullable<Color> finestraLavDettBordoRectCorrente;
		public Color FinestraLavDettBordoRectCorrente {
			get {
				if (!finestraLavDettBordoRectCorrente.HasValue) {
					finestraLavDettBordoRectCorrente = System.Drawing.Color.Black;
				}
				return finestraLavDettBordoRectCorrente.Value;
			}
		}

		/// <summary>
		///     Colore di sfondo dell'albero del tab "Navigazione"
		/// </summary>
		Nullable<Color> navTreeBack;
		public Color NavTreeBack {
			get {
				if (!navTreeBack.HasValue) {
					navTreeBack = System.Drawing.Color.White;
				}
				return navTreeBack.Value;
			}
		}

		/// <summary>
		///     Colore dei nodi non selezionati dell'albero del tab "Navigazione"
		/// </summary>
		Nullable<Color> navTreeFore;
		public Color NavTreeFore {
			get {
				if (!navTreeFore.HasValue) {
					navTreeFore = System.Drawing.Color.Black;
				}
				return navTreeFore.Value;
			}
		}

		/// <summary>
		///     Colore di sfondo dei nodi selezionati dell'albero del tab "Navigazione"
		/// </summary>
		Nullable<Color> navSelezioneBackNodo;
		public Color NavSelezioneBackNodo {
			get {
				if (!navSelezioneBackNodo.HasValue) {
					navSelezioneBackNodo = System.Drawing.Color.FromArgb(49, 106, 197);
				}
				return navSelezioneBackNodo.Value;
			}
		}

		/// <summary>
		///     Colore dei nodi selezionati dell'albero del tab "Navigazione"
		/// </summary>
		Nullable<Color> navSelezioneForeNodo;
		public Color NavSelezioneForeNodo {
			get {
				if (!navSelezioneForeNodo.HasValue) {
					navSelezioneForeNodo = System.Drawing.Color.White;
				}
				return navSelezioneForeNodo.Value;
			}
		}

		/// <summary>
		///     Colore dei gruppi di bottoni del tab "Navigazione"
		/// </summary>
		Nullable<Color> navGruppoSfondo;
		public Nullable<Color> NavGruppoSfondo {
			get { return navGruppoSfondo; }
		}

		/// <summary>
		///     Colore dei gruppi selezionati di bottoni del tab "Navigazione"
		/// </summary>
		Nullable<Color> navGruppoSelezionato;
		public Nullable<Color> NavGruppoSelezionato {
			get { return navGruppoSelezionato; }
		}

		/// <summary>
		///     Colore dei gruppi selezionati senza focus di bottoni del tab "Navigazione"
		/// </summary>
		Nullable<Color> navGruppoSelezionatoNoFocus;
		public Nullable<Color> NavGruppoSelezionatoNoFocus {
			get { return navGruppoSelezionatoNoFocus; }
		}

		/// <summary>
		///     Colore del mouse over caption di un gruppo di bottoni del tab "Navigazione"
		/// </summary>
		Nullable<Color> navGruppoMouseOver;
		public Nullable<Color> NavGruppoMouseOver {
			get { return navGruppoMouseOver; }
		}

		/// <summary>
		///     Colore di sfondo del pannello di Application Navigator
		/// </summary>
		Nullable<Color> applicazioneBack;
		public Nullable<Color> ApplicazioneBack {
			get { return applicazioneBack; }
		}

		/// <summary>
		///     colore dello sfondo dell'area contenente il pannello di Application Navigator
		/// </summary>
		Nullable<Color> applicazioneBackground;
		public Color ApplicazioneBackground {
			get {
				if (!applicazioneBackground.HasValue) {
					applicazioneBackground = System.Drawing.Color.FromArgb(128, 128, 128);
				}
				return applicazioneBackground.Value;
			}
		}

		/// <summary>
		///     Colore di sfondo di una griglia
		/// </summary>
		Nullable<Color> grigliaBackColor;
		public Nullable<Color> GrigliaBackColor {
			get { return grigliaBackColor; }
		}

		/// <summary>
		///     Colore di sfondo trasparente (vuoto) di una griglia
		/// </summary>
		Nullable<Color> grigliaBackground;
		public Nullable<Color> GrigliaBackground {
			get { return grigliaBackground; }
		}

		/// <summary>
		///     Colore di sfondo della caption di una griglia
		/// </summary>
		Nullable<Color> grigliaCaptionBackColor;
		public Nullable<Color> GrigliaCaptionBackColor {
			get { return grigliaCaptionBackColor; }
		}

		/// <summary>
		///     Colore di sfondo (gradient) della caption di una griglia
		/// </summary>
		Nullable<Color> grigliaCaptionBackColorGrad;
		public Nullable<Color> GrigliaCaptionBackColorGrad {
			get { return grigliaCaptionBackColorGrad; }
		}

		/// <summary>
		///     Colore di sfondo della caption di una griglia non attiva
		/// </summary>
		Nullable<Color> grigliaCaptionBackColorNonFocus;
		public Nullable<Color> GrigliaCaptionBackColorNonFocus {
			get { return grigliaCaptionBackColorNonFocus; }
		}

		/// <summary>
		///     Colore di sfondo (gradient) della caption di una griglia non attiva
		/// </summary>
		Nullable<Color> grigliaCaptionBackColorNonFocusGrad;
		public Nullable<Color> GrigliaCaptionBackColorNonFocusGrad {
			get { return grigliaCaptionBackColorNonFocusGrad; }
		}

		/// <summary>
		///     Colore del testo di una caption di una griglia
		/// </summary>
		Nullable<Color> grigliaCaptionForeColor;
		public Nullable<Color> GrigliaCaptionForeColor {
			get { return grigliaCaptionForeColor; }
		}

		/// <summary>
		///     Colore del testo di una caption di una griglia non attiva
		/// </summary>
		Nullable<Color> grigliaCaptionForeColorNonFocus;
		public Nullable<Color> GrigliaCaptionForeColorNonFocus {
			get { return grigliaCaptionForeColorNonFocus; }
		}



		/// <summary>
		///     Colore di sfondo della caption di una griglia
		/// </summary>
		Nullable<Color> grigliaAssociativaCaptionBackColor;
		public Nullable<Color> GrigliaAssociativaCaptionBackColor {
			get { return grigliaAssociativaCaptionBackColor; }
		}

		/// <summary>
		///     Colore di sfondo della caption di una griglia non attiva
		/// </summary>
		Nullable<Color> grigliaAssociativaCaptionBackColorNonFocus;
		public Nullable<Color> GrigliaAssociativaCaptionBackColorNonFocus {
			get { return grigliaAssociativaCaptionBackColorNonFocus; }
		}

		/// <summary>
		///     Colore del testo di una caption di una griglia
		/// </summary>
		Nullable<Color> grigliaAssociativaCaptionForeColor;
		public Nullable<Color> GrigliaAssociativaCaptionForeColor {
			get { return grigliaAssociativaCaptionForeColor; }
		}

		/// <summary>
		///     Colore del testo di una caption di una griglia non attiva
		/// </summary>
		Nullable<Color> grigliaAssociativaCaptionForeColorNonFocus;
		public Nullable<Color> GrigliaAssociativaCaptionForeColorNonFocus {
			get { return grigliaAssociativaCaptionForeColorNonFocus; }
		}



		/// <summary>
		///     Colore del foreground del testo di una griglia (tranne heaer e caption)
		/// </summary>
		Nullable<Color> grigliaForeColor;
		public Color GrigliaForeColor {
			get {
				if (grigliaForeColor != null) return grigliaForeColor.Value;
				return Color.Black;
			}
		}

		/// <summary>
		///     Colore di sfondo delle intestazioni della griglia
		/// </summary>
		Nullable<Color> grigliaHeaderBackColor;
		public Nullable<Color> GrigliaHeaderBackColor {
			get { return grigliaHeaderBackColor; }
		}

		/// <summary>
		///     Colore del testo delle intestazioni della griglia
		/// </summary>
		Nullable<Color> grigliaHeaderForeColor;
		public Nullable<Color> GrigliaHeaderForeColor {
			get { return grigliaHeaderForeColor; }
		}

		/// <summary>
		///     Colore di sfondo delle celle selezionate della griglia
		/// </summary>
		Nullable<Color> grigliaSelectionBackColor;
		public Nullable<Color> GrigliaSelectionBackColor {
			get { return grigliaSelectionBackColor; }
		}

		/// <summary>
		///     Colore di sfondo delle celle selezionate della griglia non attiva
		/// </summary>
		Nullable<Color> grigliaSelectionBackColorNonFocus;
		public Nullable<Color> GrigliaSelectionBackColorNonFocus {
			get { return grigliaSelectionBackColorNonFocus; }
		}

		/// <summary>
		///     Colore del testo delle celle selezionate della griglia
		/// </summary>
		Nullable<Color> grigliaSelectionForeColor;
		public Nullable<Color> GrigliaSelectionForeColor {
			get { return grigliaSelectionForeColor; }
		}

		/// <summary>
		///     Colore del testo delle celle selezionate della griglia non attiva
		/// </summary>
		Nullable<Color> grigliaSelectionForeColorNonFocus;
		public Nullable<Color> GrigliaSelectionForeColorNonFocus {
			get { return grigliaSelectionForeColorNonFocus; }
		}

		/// <summary>
		///     Colore del bordo della griglia
		/// </summary>
		Nullable<Color> grigliaBorderColor;
		public Nullable<Color> GrigliaBorderColor {
			get { return grigliaBorderColor; }
		}

		/// <summary>
		///     C#
		///     Il colore di sfondo di un elemento grafico (linea di divisione, quadrato ...)
		/// </summary>
		Nullable<Color> ctrlElementoGrafico;
		public Color CtrlElementoGrafico {
			get {
				if (!ctrlElementoGrafico.HasValue) {
					ctrlElementoGrafico = Color.FromArgb(197, 194, 184);
				}
				return ctrlElementoGrafico.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore di bordo di alcuni controlli
		/// </summary>
		Nullable<Color> bordoControlli;
		public Color BordoControlli {
			get {
				if (!bordoControlli.HasValue) {
					bordoControlli = Color.FromArgb(127, 157, 185);
				}
				return bordoControlli.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore di bordo di alcuni controlli se sono resi disabilitati
		/// </summary>
		Nullable<Color> bordoControlliReadOnly;
		public Color BordoControlliReadOnly {
			get {
				if (!bordoControlliReadOnly.HasValue) {
					bordoControlliReadOnly = Color.FromArgb(201, 199, 186);
				}
				return bordoControlliReadOnly.Value;
			}
		}

		/// <summary>
		///     Colore di sfondo dei bottoni rotondi
		/// </summary>
		Nullable<Color> ctrlSfondoBottoneRotondo;
		public Nullable<Color> CtrlSfondoBottoneRotondo {
			get { return ctrlSfondoBottoneRotondo; }
		}

		/// <summary>
		///     C#
		///     Il colore direttamente utilizzabile per il foreground dei controlli
		/// </summary>
		Nullable<Color> ctrlTesto;
		public Color CtrlTesto {
			get {
				if (!ctrlTesto.HasValue) {
					ctrlTesto = Color.Black;
				}
				return ctrlTesto.Value;
			}
		}

		/// <summary>
		///     C#
		///     Il colore direttamente utilizzabile per il foreground dei controlli disabilitati
		/// </summary>
		Nullable<Color> ctrlTestoDisabilitato;
		public Color CtrlTestoDisabilitato {
			get {
				if (!ctrlTestoDisabilitato.HasValue) {
					ctrlTestoDisabilitato = System.Drawing.Color.FromArgb(172, 168, 153);
				}
				return ctrlTestoDisabilitato.Value;
			}
		}

		/// <summary>
		/// C#
		/// Il colore di foreground delle RadioButton e CheckBox appartenenti ad un gruppo radio selezionato.
		/// </summary>
		Nullable<Color> ctrlRadioCheckTestoBottoneSelezionato;
		public Color CtrlRadioCheckTestoBottoneSelezionato {
			get {
				if (!ctrlRadioCheckTestoBottoneSelezionato.HasValue) {
					ctrlRadioCheckTestoBottoneSelezionato = Color.Black;
				}
				return ctrlRadioCheckTestoBottoneSelezionato.Value;
			}
		}

		/// <summary>
        ///     C#
        ///     Il colore direttamente utilizzabile per il background delle voci selezionate
        /// </summary>
        Nullable<Color> latSelezioneBottoni;
        public Nullable<Color> LATSelezioneBottoni {
            get { return latSelezioneBottoni; }
        }

        /// <summary>
        ///     C#
        ///     Il colore direttamente utilizzabile per il border del controllo MGIE
        /// </summary>
        Nullable<Color> latBordoControllo;
        public Nullable<Color> LATBordoControllo {
            get { return latBordoControllo; }
        }

        /// <summary>
        ///     C#
        ///     Il colore primo direttamente utilizzabile per lo sfondo del titolo dei tool box
        /// </summary>
        Nullable<Color> latTitoliToolBoxGrad1;
        public Nullable<Color> LATTitoliToolBoxGrad1 {
            get { return latTitoliToolBoxGrad1; }
        }

        /// <summary>
        ///     C#
        ///     Il colore primo direttamente utilizzabile per lo sfondo del titolo che viene selezionato dei tool box
        /// </summary>
        Nullable<Color> latSelezioneTitoliToolBoxGrad1;
        public Nullable<Color> LATSelezioneTitoliToolBoxGrad1 {
            get { return latSelezioneTitoliToolBoxGrad1; }
        }

        /// <summary>
        ///     C#
        ///     Il colore secondo direttamente utilizzabile per lo sfondo del titolo che viene selezionato dei tool box
        /// </summary>
        Nullable<Color> latSelezioneTitoliToolBoxGrad2;
        public Nullable<Color> LATSelezioneTitoliToolBoxGrad2 {
            get { return latSelezioneTitoliToolBoxGrad2; }
        }

		/// <summary>
        ///     Il nome del foglio di stili utile per i planning
        /// </summary>
        string stilePlanning;
        public string StilePlanning {
            get { return stilePlanning; }
        }
        #endregion


        /// <summary>
		///     Riceve l'elenco dei temi sul pc
		/// </summary>
		/// <returns>Elenco dei temi sul pc</returns>
		public List<string> GetListaTemi() {
			String pathFileTemi = Application.StartupPath + "\\TemiClient.xml";
			return GetListaTemi(pathFileTemi);
		}


		/// <summary>
		///     Attiva un tema settando tutte le proprietà della classe
		/// </summary>
		/// <param name="nomeTema">Nome del tema da caricare</param>
		public void CaricaTema(string nomeTema) {
			String pathFileTemi = Application.StartupPath + "\\TemiClient.xml";
			System.IO.FileInfo fileTemi = new System.IO.FileInfo(pathFileTemi);
			CaricaTema(nomeTema, fileTemi);
		}

		private Tema(string nomeTemaIniziale, FileInfo fileTema) {
			if (!String.IsNullOrEmpty(nomeTemaIniziale)) {
				try {
					CaricaTema(nomeTemaIniziale, fileTema);
				}
				catch {
					MyMessageBox.Show(Multilingua.GetRisorsa("ErrUtilizzoTema"), Multilingua.GetRisorsa("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.CaricaTema(this.GetListaTemi(fileTema.FullName)[0], fileTema);
				}
			}
			else
				this.CaricaTema(this.GetListaTemi(fileTema.FullName)[0], fileTema);
		}

		private void CaricaTema(string nomeTema, FileInfo fileTema)
		{
		    if (GetListaTemi(fileTema.FullName).Contains(nomeTema))
		    {
		        XmlDocument xmlTemi = new XmlDocument();
		        xmlTemi.Load(fileTema.FullName);
		        XmlElement eTema = (XmlElement)xmlTemi.DocumentElement.FirstChild;

		        bool temiGestiti = true;
		        //cerco il tema interessato nella lista dei temi
		        while (eTema != null && temiGestiti)
		        {
		            if (((XmlElement)eTema.GetElementsByTagName("Nome")[0]).InnerText == nomeTema)
		            {
		                temiGestiti = false;
		                this.ViewStyle = (ClientViewStyle)Convert.ToInt32(eTema.Attributes["stile"].Value);
		                if (eTema.Attributes["waitIconType"] != null)
		                    this.WaitIconType = eTema.Attributes["waitIconType"].Value;
		                if (eTema.Attributes["stileControlPanel"] != null)
		                    this.StileControlPanel = eTema.Attributes["stileControlPanel"].Value;
		                else
		                    this.StileControlPanel = String.Empty;
		            }
		            else
		                eTema = (XmlElement)eTema.NextSibling;
		        }
		        if (eTema == null)
		        {
		            throw new Exception(Multilingua.GetRisorsa("ErrTemaNonTrovato"));
		        }
		        //tema trovato, carico le sue proprietà
		        foreach (FieldInfo campo in typeof(Tema).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
		            if (campo.FieldType == typeof(Nullable<Color>) || campo.FieldType == typeof(Font))
		                campo.SetValue(this, null);
		        stilePlanning = null;

		        IEnumerator eProprietàTema = ((XmlElement)eTema.GetElementsByTagName("Elementi")[0]).GetEnumerator();
		        while (eProprietàTema.MoveNext())
		        {
		            //tra le proprietà caricate cerco quelle definite in questa classe e le salvo
		            switch (((XmlElement)eProprietàTema.Current).Attributes["nome"].Value)
		            {
		                case "pannelloTagAttivo":
		                    pannelloTagAttivo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "pannelloTagFontAttivo":
		                    pannelloTagFontAttivo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "areaLTabControlBack":
		                    areaLTabControlBack = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "areaLTabControlFore":
		                    areaLTabControlFore = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaTitoloColoreBrush1":
		                    casellaTitoloColoreBrush1 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaTitoloColoreBrush2":
		                    casellaTitoloColoreBrush2 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaTitoloTesto":
		                    casellaTitoloTesto = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaTitoloTestoDisabilitata":
		                    casellaTitoloTestoDisabilitata = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaTitoloTestoOver":
		                    casellaTitoloTestoOver = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaVociBack":
		                    casellaVociBack = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaVociLabel":
		                    casellaVociLabel = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaVociLabelDisabilitata":
		                    casellaVociLabelDisabilitata = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaVociBordo":
		                    casellaVociBordo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "casellaVociSepColoreBrush":
		                    casellaVociSepColoreBrush = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "contestoSfondo":
		                    contestoSfondo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavBack":
		                    finestraLavBack = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavTitoloFore":
		                    finestraLavTitoloFore = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavTitoloBack":
		                    finestraLavTitoloBack = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavTitoloBackGrad":
		                    finestraLavTitoloBackGrad = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavTitoloFont":
		                    finestraLavTitoloFont = this.GetFontFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavTitoloPadriFont":
		                    finestraLavTitoloPadriFont = this.GetFontFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettTitoliPadri":
		                    finestraLavDettTitoliPadri = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettTitoloCorrente":
		                    finestraLavDettTitoloCorrente = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettRectPadriSfondoBrush1":
		                    finestraLavDettRectPadriSfondoBrush1 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettRectPadriSfondoBrush2":
		                    finestraLavDettRectPadriSfondoBrush2 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettRectCorrenteSfondoBrush1":
		                    finestraLavDettRectCorrenteSfondoBrush1 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettRectCorrenteSfondoBrush2":
		                    finestraLavDettRectCorrenteSfondoBrush2 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettBordoRectPadri":
		                    finestraLavDettBordoRectPadri = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "finestraLavDettBordoRectCorrente":
		                    finestraLavDettBordoRectCorrente = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navTreeBack":
		                    navTreeBack = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navTreeFore":
		                    navTreeFore = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navSelezioneBackNodo":
		                    navSelezioneBackNodo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navSelezioneForeNodo":
		                    navSelezioneForeNodo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navGruppoSfondo":
		                    navGruppoSfondo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navGruppoSelezionato":
		                    navGruppoSelezionato = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navGruppoSelezionatoNoFocus":
		                    navGruppoSelezionatoNoFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "navGruppoMouseOver":
		                    navGruppoMouseOver = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "applicazioneBack":
		                    applicazioneBack = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "applicazioneBackground":
		                    applicazioneBackground = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaBackColor":
		                    grigliaBackColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaBackground":
		                    grigliaBackground = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaCaptionBackColorNonFocus":
		                    grigliaCaptionBackColorNonFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaCaptionBackColorNonFocusGrad":
		                    grigliaCaptionBackColorNonFocusGrad = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaCaptionBackColor":
		                    grigliaCaptionBackColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaCaptionBackColorGrad":
		                    grigliaCaptionBackColorGrad = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaCaptionForeColor":
		                    grigliaCaptionForeColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaCaptionForeColorNonFocus":
		                    grigliaCaptionForeColorNonFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaAssociativaCaptionBackColorNonFocus":
		                    grigliaAssociativaCaptionBackColorNonFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaAssociativaCaptionBackColor":
		                    grigliaAssociativaCaptionBackColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaAssociativaCaptionForeColor":
		                    grigliaAssociativaCaptionForeColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaAssociativaCaptionForeColorNonFocus":
		                    grigliaAssociativaCaptionForeColorNonFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaForeColor":
		                    grigliaForeColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaHeaderBackColor":
		                    grigliaHeaderBackColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaHeaderForeColor":
		                    grigliaHeaderForeColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaSelectionBackColor":
		                    grigliaSelectionBackColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaSelectionBackColorNonFocus":
		                    grigliaSelectionBackColorNonFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaSelectionForeColor":
		                    grigliaSelectionForeColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaSelectionForeColorNonFocus":
		                    grigliaSelectionForeColorNonFocus = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "grigliaBorderColor":
		                    grigliaBorderColor = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "ctrlElementoGrafico":
		                    ctrlElementoGrafico = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "bordoControlli":
		                    bordoControlli = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "bordoControlliReadOnly":
		                    bordoControlliReadOnly = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "ctrlSfondoBottoneRotondo":
		                    ctrlSfondoBottoneRotondo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "ctrlTesto":
		                    ctrlTesto = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "ctrlTestoDisabilitato":
		                    ctrlTestoDisabilitato = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "ctrlRadioCheckTestoBottoneSelezionato":
		                    ctrlRadioCheckTestoBottoneSelezionato = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "latSelezioneBottoni":
		                    latSelezioneBottoni = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "latBordoControllo":
		                    latBordoControllo = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "latTitoliToolBoxGrad1":
		                    latTitoliToolBoxGrad1 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "latSelezioneTitoliToolBoxGrad1":
		                    latSelezioneTitoliToolBoxGrad1 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "latSelezioneTitoliToolBoxGrad2":
		                    latSelezioneTitoliToolBoxGrad2 = this.GetColorFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		                case "stilePlanning":
		                    stilePlanning = this.GetStileFromXmlElement((XmlElement)eProprietàTema.Current);
		                    break;
		            }
		        }
		        nomeTemaCorrente = nomeTema;
		    }
		    else
			// esco se il tema cercato non esiste
		    {
		        throw new Exception(Multilingua.GetRisorsa("ErrTemaNonPresente"));
		    }
		}

		public static void CreaECaricaTema(FileInfo fileTema, string nomeTema) {
			if (tema == null)
				tema = new Tema(nomeTema, fileTema);
			else
				tema.CaricaTema(nomeTema, fileTema);
		}

		private List<string> GetListaTemi(string pathFileTemi)
		{
		    try
		    {
		        List<string> listaTemi = new List<string>();
		        XmlDocument xmlTemi = new XmlDocument();
		        xmlTemi.Load(pathFileTemi);
		        XPathNavigator xpNav = xmlTemi.CreateNavigator();
		        xpNav.MoveToFirstChild();
		        xpNav.MoveToFirstChild();
		        xpNav.MoveToFirstChild();
		        listaTemi.Add((string)xpNav.Value);
		        xpNav.MoveToParent();
		        while (xpNav.MoveToNext())
		        {
		            xpNav.MoveToFirstChild();
		            listaTemi.Add((string)xpNav.Value);
		            xpNav.MoveToParent();
		        }
		        return listaTemi;
		    }
		    catch
		    {
		        throw new Exception(Multilingua.GetRisorsa("ErroreLetturaTemi"));
		    }
		}

		private string GetStileFromXmlElement(XmlElement e) {
			string style = null;
			XmlElement xmlColore = null;
			if ((xmlColore = (XmlElement)e.GetElementsByTagName("Stile")[0]) != null) {
				try {
					style = xmlColore.InnerText;
				}
				catch {
					throw new Exception(String.Format(Multilingua.GetRisorsa("ErrStileNonValido"), e.InnerText));
				}
			}
			return style;
		}

		private Nullable<Color> GetColorFromXmlElement(XmlElement e)
		{
		    Color colore = Color.Empty;
		    XmlElement xmlColore = null;
		    if ((xmlColore = (XmlElement)e.GetElementsByTagName("ColorName")[0]) != null)
		    {
		        try
		        {
		            colore = Color.FromName(xmlColore.InnerText);
		            if (!colore.IsKnownColor) throw new ArgumentException();
		        }
		        catch
		        {
		            throw new Exception(String.Format(Multilingua.GetRisorsa("ColorNameElementoNonValido"), e.InnerText));
		        }
		    }
		    else if ((xmlColore = (XmlElement)e.GetElementsByTagName("Color")[0]) != null)
		    {
		        try
		        {
		            int r = Convert.ToInt32(xmlColore.Attributes["R"].Value);
		            int g = Convert.ToInt32(xmlColore.Attributes["G"].Value);
		            int b = Convert.ToInt32(xmlColore.Attributes["B"].Value);
		            colore = Color.FromArgb(r, g, b);
		        }
		        catch
		        {
		            throw new Exception(String.Format(Multilingua.GetRisorsa("ColoreElementoNonValido"), e.InnerText));
		        }
		    }
		    else if ((xmlColore = (XmlElement)e.GetElementsByTagName("SystemColor")[0]) != null)
		    {
		        colore = GetSystemColor(xmlColore.InnerText);
		    }
		    else
		    {
		        return null;
		    }
		    return colore;
		}

		/// <summary>
		///     Restituisce il colore di sistema partendo dal suo nome, da usarsi nel caricamento dei temi
		/// </summary>
		/// <param name="colore">Nome del colore di sistema</param>
		/// <returns>colore corrispondente al nome</returns>
		private static Color GetSystemColor(string colore)
		{
		    switch (colore)
		    {
		        case "ActiveBorder":
		            return SystemColors.ActiveBorder;
		        case "ActiveCaption":
		            return SystemColors.ActiveCaption;
		        case "ActiveCaptionText":
		            return SystemColors.ActiveCaptionText;
		        case "AppWorkspace":
		            return SystemColors.AppWorkspace;
		        case "Control":
		            return SystemColors.Control;
		        case "ControlDark":
		            return SystemColors.ControlDark;
		        case "ControlDarkDark":
		            return SystemColors.ControlDarkDark;
		        case "ControlLight":
		            return SystemColors.ControlLight;
		        case "ControlLightLight":
		            return SystemColors.ControlLightLight;
		        case "ControlText":
		            return SystemColors.ControlText;
		        case "Desktop":
		            return SystemColors.Desktop;
		        case "GrayText":
		            return SystemColors.GrayText;
		        case "Highlight":
		            return SystemColors.Highlight;
		        case "HighlightText":
		            return SystemColors.HighlightText;
		        case "HotTrack":
		            return SystemColors.HotTrack;
		        case "InactiveBorder":
		            return SystemColors.InactiveBorder;
		        case "InactiveCaption":
		            return SystemColors.InactiveCaption;
		        case "InactiveCaptionText":
		            return SystemColors.InactiveCaptionText;
		        case "Info":
		            return SystemColors.Info;
		        case "InfoText":
		            return SystemColors.InfoText;
		        case "Menu":
		            return SystemColors.Menu;
		        case "MenuText":
		            return SystemColors.MenuText;
		        case "ScrollBar":
		            return SystemColors.ScrollBar;
		        case "Window":
		            return SystemColors.Window;
		        case "WindowFrame":
		            return SystemColors.WindowFrame;
		        case "WindowText":
		            return SystemColors.WindowText;
		        default:
		            throw new Exception(Multilingua.GetRisorsa("ErrSystemColor"));
		    }
		}

		private Font GetFontFromXmlElement(XmlElement e)
		{
		    Font carattere = null;
		    XmlElement xmlColore = (XmlElement)e.GetElementsByTagName("Font")[0];
		    if (xmlColore != null)
		    {
		        try
		        {
		            string nomeFont = xmlColore.Attributes["nome"].Value;
		            int dimensioneFont = Convert.ToInt32(xmlColore.Attributes["dimensione"].Value);
		            if (xmlColore.Attributes["stile"].Value == "Bold")
		            {
		                carattere = new Font(nomeFont, dimensioneFont, FontStyle.Bold);
		            }
		            else
		            {
		                carattere = new Font(nomeFont, dimensioneFont, FontStyle.Regular);
		            }
		        }
		        catch
		        {
		            throw new Exception(String.Format(Multilingua.GetRisorsa("ColorNameElementoNonValido"), e.InnerText));
		        }
		    }
		    else
		    {
		        throw new Exception(String.Format(Multilingua.GetRisorsa("ErrFontImpostatoNonValido"), e.InnerText));
		    }
		    return carattere;
		}


	}
}
