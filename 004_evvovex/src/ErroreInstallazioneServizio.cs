using System;

namespace evvovex {
	/// <summary>
	/// Errore utilizzato in caso di problemi rilevati in fase di installazione del servizio broker
	/// </summary>
	public class ErroreInstallazioneServizio : ErroreInterno {
		private int mCodice;

		/// <summary>
		/// Costruttore comune
		/// </summary>
		/// <param name="message">testo dell'errore</param>
		/// <param name="codiceErrore"><Empty/> = 0, <Danger/> = 1,<Checked/> = 2,<Info/> = 3,<Action/> = 4,<RTF/> = 5,<Notepad/> = 6,<ReadOnly/> = 7,<UploadEnabled/> = 8,
		/// <DownloadEnabled/> = 9,<OpenLink/> = 10,<Help/> = 11,<User/> = 12,<Home/> = 13,<Warning/> = 14,<Personalize/> = 15,<Quote/> = 16,<Cut/> = 17,
		/// <Copy/> = 18,<Crop/> = 19,<Resize/> = 20,<Rotate/> = 21,<FixRatio/> = 22,<Grid/> = 23,<Resolution/> = 24,<Relations/> = 25,<Sort/> = 26,<Details/> = 27,
		/// <Pulldown/> = 28,<DoubleList/> = 29,<Password/> = 30,<Text/> = 31,<Number/> = 32,<Currency/> = 33,<Counter/> = 34,<GPS/> = 35,<Bar_Code/> = 36,
		/// <DrillDown/>= 37,<OpenedFolder/>= 38,<ClosedFolder/>= 39,<Item/>= 40,<Environment/>= 41,<ChoiceList/>= 42,<AutoCounter/>= 43,<Path/>= 44,<Update/>= 45,
		/// <XYZ/> = 46,<OK/> = 47,<Cancel/> = 48,<Information/> = 49,<Trash/> = 50,<Anchor/> = 51,<Imagify/> = 52</param>
		public ErroreInstallazioneServizio(string message, int codiceErrore) : base(message) {
			mCodice = codiceErrore;
		}

		/// <summary>
		/// Codice/tipo dell'errore:
		/// <Empty/> = 0, <Danger/> = 1,<Checked/> = 2,<Info/> = 3,<Action/> = 4,<RTF/> = 5,<Notepad/> = 6,<ReadOnly/> = 7,<UploadEnabled/> = 8,
		/// <DownloadEnabled/> = 9,<OpenLink/> = 10,<Help/> = 11,<User/> = 12,<Home/> = 13,<Warning/> = 14,<Personalize/> = 15,<Quote/> = 16,<Cut/> = 17,
		/// <Copy/> = 18,<Crop/> = 19,<Resize/> = 20,<Rotate/> = 21,<FixRatio/> = 22,<Grid/> = 23,<Resolution/> = 24,<Relations/> = 25,<Sort/> = 26,<Details/> = 27,
		/// <Pulldown/> = 28,<DoubleList/> = 29,<Password/> = 30,<Text/> = 31,<Number/> = 32,<Currency/> = 33,<Counter/> = 34,<GPS/> = 35,<Bar_Code/> = 36,
		/// <DrillDown/>= 37,<OpenedFolder/>= 38,<ClosedFolder/>= 39,<Item/>= 40,<Environment/>= 41,<ChoiceList/>= 42,<AutoCounter/>= 43,<Path/>= 44,<Update/>= 45,
		/// <XYZ/> = 46,<OK/> = 47,<Cancel/> = 48,<Information/> = 49,<Trash/> = 50,<Anchor/> = 51,<Imagify/> = 52
		/// </summary>
		public int CodiceErrore {
			get { 
				return mCodice;
			}
		}
	}
}
