using System.CodeDom.Compiler;

namespace evvovex.GarveRo
{
    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AddCNAMEPassLocalCompletedEventHandler(object sender, AddCNAMEPassLocalCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AddPleasantObjectCompletedEventHandler(object sender, AddPleasantObjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AddRecordPassLocalCompletedEventHandler(object sender, AddRecordPassLocalCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AddRuleSGCompletedEventHandler(object sender, AddRuleSGCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AggiornaInstallazioneTaskCompletedEventHandler(object sender, AggiornaInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AggiornaMxServerV001CompletedEventHandler(object sender, AggiornaMxServerV001CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AggiornaPBIV001CompletedEventHandler(object sender, AggiornaPBIV001CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AggiornaWelcomev001CompletedEventHandler(object sender, AggiornaWelcomev001CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AllineaDatiYouPassCompletedEventHandler(object sender, AllineaDatiYouPassCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void ArrestaIstanzaMDSRichiestaCompletedEventHandler(object sender, ArrestaIstanzaMDSRichiestaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AttivaMexalDBxPBICompletedEventHandler(object sender, AttivaMexalDBxPBICompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void AvviaIstanzaMDSRichiestaCompletedEventHandler(object sender, AvviaIstanzaMDSRichiestaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void BackUpDataBaseTaskCompletedEventHandler(object sender, BackUpDataBaseTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void BloccaInstallazioneLiveCompletedEventHandler(object sender, BloccaInstallazioneLiveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void BloccaIstanzaMDSCompletedEventHandler(object sender, BloccaIstanzaMDSCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void BloccaSbloccaInstallazioneTaskCompletedEventHandler(object sender, BloccaSbloccaInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void BurnTokenHorecaCompletedEventHandler(object sender, BurnTokenHorecaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CambioRDBMSTaskCompletedEventHandler(object sender, CambioRDBMSTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CancellaFilesCompletedEventHandler(object sender, CancellaFilesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CancellaInstInProvaCompletedEventHandler(object sender, CancellaInstInProvaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CancellaInstallazioneCompletedEventHandler(object sender, CancellaInstallazioneCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CancellaInstallazioneTaskCompletedEventHandler(object sender, CancellaInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void ConfermaInstallazioneYPTaskCompletedEventHandler(object sender, ConfermaInstallazioneYPTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void ConfermaVenditaDaProvaTaskCompletedEventHandler(object sender, ConfermaVenditaDaProvaTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void ConvertiArchivioCompletedEventHandler(object sender, ConvertiArchivioCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaCartelleInstallazioneTaskCompletedEventHandler(object sender, CreaCartelleInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaDataBaseTaskCompletedEventHandler(object sender, CreaDataBaseTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaInstallazioneRichiestaCompletedEventHandler(object sender, CreaInstallazioneRichiestaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaInstallazioneTaskCompletedEventHandler(object sender, CreaInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaIstanzaMDSRichiestaCompletedEventHandler(object sender, CreaIstanzaMDSRichiestaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaIstanzaMDSRisultatoCompletedEventHandler(object sender, CreaIstanzaMDSRisultatoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaNuovaInstallazioneTaskCompletedEventHandler(object sender, CreaNuovaInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreaServerCompletedEventHandler(object sender, CreaServerCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreateTempUserRDBMSCompletedEventHandler(object sender, CreateTempUserRDBMSCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CreateTempUserRemoteCompletedEventHandler(object sender, CreateTempUserRemoteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CryptStringsCompletedEventHandler(object sender, CryptStringsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CryptaStringaCompletedEventHandler(object sender, CryptaStringaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CtrlDRAPeImportDBCompletedEventHandler(object sender, CtrlDRAPeImportDBCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CtrlRequisitiZipDatiCompletedEventHandler(object sender, CtrlRequisitiZipDatiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CtrlUtenteInstallazioneCompletedEventHandler(object sender, CtrlUtenteInstallazioneCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CtrlUtenteRDBMSTaskCompletedEventHandler(object sender, CtrlUtenteRDBMSTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void CtrlVersioneSuProcessiCompletedEventHandler(object sender, CtrlVersioneSuProcessiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void DeCryptStringsCompletedEventHandler(object sender, DeCryptStringsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void DelPleasantObjectCompletedEventHandler(object sender, DelPleasantObjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void DeleteDatiInstallazioneTaskCompletedEventHandler(object sender, DeleteDatiInstallazioneTaskCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void DownloadFilesCompletedEventHandler(object sender, DownloadFilesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void DownloadLogStoricizzatiCompletedEventHandler(object sender, DownloadLogStoricizzatiCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3761.0")]
    public delegate void EliminaIstanzaMDSRichiestaCompletedEventHandler(object sender, EliminaIstanzaMDSRichiestaCompletedEventArgs e);
}
