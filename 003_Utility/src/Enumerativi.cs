/*
 * Enumerations of this library. The numbers of the enums that ClientSettings.xml and
 * TemiClient.xml store (EnumStileInterfaccia, Posizione, OpzioneExcel, TipoFileExcel,
 * TipoFiltroNodiNavigatore, ClientViewStyle) are the ones the shipped files use.
 */
namespace Utility
{
    /// <summary>Stato grafico di un controllo disegnato dal client.</summary>
    public enum StatoControllo
    {
        Normale = 0,
        MouseOver,
        Premuto
    }

    /// <summary>Variante di colore del bottone disegnato da MetodiComuni.DisegnaBottone.</summary>
    public enum StileBottone
    {
        Normale = 0,
        Light,
        Dark
    }

    /// <summary>Stile grafico del tema (attributo stile di TemiClient.xml).</summary>
    public enum ClientViewStyle
    {
        Style1 = 1,
        Style2 = 2,
        Style3 = 3,
        Style4 = 4
    }

    /// <summary>Dimensione dell'interfaccia (nodo StileInterfaccia di ClientSettings.xml).</summary>
    public enum EnumStileInterfaccia
    {
    }

    /// <summary>Lato dello schermo del control panel (nodo PosizioneCP).</summary>
    public enum Posizione
    {
        Sinistra = 0
    }

    /// <summary>Destinazione dell'esportazione in Excel (nodo OpzioneExcel).</summary>
    public enum OpzioneExcel
    {
    }

    /// <summary>Formato del file esportato (nodo TipoFileExcel).</summary>
    public enum TipoFileExcel
    {
        Excel2003 = 0
    }

    /// <summary>Nodi mostrati dal navigatore (nodo FiltroNavigatore).</summary>
    public enum TipoFiltroNodiNavigatore
    {
        Tutti = 0
    }

    /// <summary>Modelli di lettore barcode seriale (salvati per nome).</summary>
    public enum TipoLettoriBarcode
    {
        DatalogicMagellan3200VSi = 0
    }

    /// <summary>Lettori RFID seriali/USB per il codice tessera.</summary>
    public enum EnumTipoRFIDSerialeUSB
    {
        RFIDApromix = 0
    }

    /// <summary>Tastiera a video usata dal client.</summary>
    public enum EnumTipoTastiera
    {
        Normale = 0
    }

    /// <summary>Azione interna che un controllo chiede all'applicazione (RichiestaInternaEventArgs).</summary>
    public enum RichiestaInternaApplicazione
    {
    }

    /// <summary>Disposizione di una finestra di lavoro (ProprietaFinestra).</summary>
    public enum DisposizioneFinestra
    {
    }

    /// <summary>Immagini che Risorse.GetRisorsaImg sa fornire.</summary>
    public enum TipoRisorsa
    {
        ImgCheckBox,
        ImgCheckBox_Checked,
        ImgCheckBox_Checked_Disabilitato,
        ImgCheckBox_Checked_MouseHover,
        ImgCheckBox_Disabilitato,
        ImgCheckBox_MouseHover,
        ImgCheckBox_Undef,
        ImgCheckBox_Undef_Disabilitato,
        ImgCheckBox_Undef_MouseHover,
        ImgRadioButton,
        ImgRadioButton_Checked,
        ImgRadioButton_Checked_Disabilitato,
        ImgRadioButton_Checked_MouseHover,
        ImgRadioButton_Disabilitato,
        ImgRadioButton_MouseHover,
        ImgScrollButtonH,
        ImgScrollButtonV,
        ImgFiltroUguale,
        ImgFiltroDiverso,
        ImgFiltroMaggiore,
        ImgFiltroMaggioreUguale,
        ImgFiltroMinore,
        ImgFiltroMinoreUguale,
        ImgFiltroLike,
        ImgFiltroNotLike,
        ImgFiltroIsNull,
        ImgFiltroIsNotNull,
        ImgFiltroOpIn,
        ImgFiltroOpNotIn
    }
}
