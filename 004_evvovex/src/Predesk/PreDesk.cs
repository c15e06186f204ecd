/*
 * Holds two serializable settings classes and SessioneLive, a static gateway to the GarveRo web
 * service for one installation. SessioneLive reads its service URL from ConfigurazioneLive once,
 * when the class is first used. Inizializzazione then sets the installation identity and product
 * type that later calls send. Every remote call goes through GetClientServizi, which throws when
 * no URL is configured and otherwise reuses a single proxy. The public methods turn service
 * results into DTOs for installations, users and data-center parameters, burn tokens, and run live
 * updates: RichiestaVersioneLiveupdate picks an online version, and
 * RichiestaAggiornamentoLiveupdate schedules or starts its installation, or installs a hotfix and
 * records its code in ConfigurazioneLive.
 */
using evvovex.AgentSrv;
using System;
using System.Collections.Generic;

namespace evvovex.Predesk
{
    using evvovex.GarveRo;

    #region ConfigurazioneLive

    /// <summary>
    /// Serializable holder of contract-level settings: plain properties with no validation, so any
    /// value, null included, is stored as given.
    /// </summary>
    [Serializable]
    public class CodiceContratto
    {
        public struct Attributi
        {
            public const string PATH = "path";
            public const string SERVERLDAP = "serverLDAP";
            public const string SERVERVALHALLA = "serverVALHALLA";
            public const string INTERVALLOLDAP = "intervalloLDAP";
            public const string URLAPIFATTURAPA = "urlApiFatturaPA";
            public const string SPESESANITARIETEST = "speseSanitarieTest";
        }
        public const string ELEMENTO = "CodiceContratto";

        #region Variabili locali
        private string path;
        private string serverLDAP;
        private string serverYOUPASS;
        private string intervalloLDAP;
        private string urlApiFatturaPA;
        private bool speseSanitarieTest;
        #endregion

        #region Proprietà

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string ServerLDAP
        {
            get { return serverLDAP; }
            set { serverLDAP = value; }
        }

        public string ServerYOUPASS
        {
            get { return serverYOUPASS; }
            set { serverYOUPASS = value; }
        }

        public string IntervalloLDAP
        {
            get { return intervalloLDAP; }
            set { intervalloLDAP = value; }
        }

        public string UrlApiFatturaPA
        {
            get { return urlApiFatturaPA; }
            set { urlApiFatturaPA = value; }
        }
        public bool SpeseSanitarieTest
        {
            get { return speseSanitarieTest; }
            set { speseSanitarieTest = value; }
        }

        #endregion

        #region Costruttore
        public CodiceContratto()
        {
        }
        #endregion
    }

    #endregion

    #region PreDesk
    /// <summary>
    /// Serializable connection settings; UrlGarveRo is the value SessioneLive's static constructor
    /// reads to reach the service.
    /// </summary>
    [Serializable]
    public class PreDesk
    {
        #region Variabili statiche
        public struct Attributi
        {
            public const string SERVER = "server";
            public const string USER = "user";
            public const string PASSWORD = "password";
            public const string DATABASE = "database";
            public const string UrlGarveRo = "UrlGarveRo";
        }
        public const string ELEMENTO = "PreDesk";
        #endregion

        #region Variabili locali
        private string server;
        private string user;
        private string password;
        private string database;
        private string urlGarveRo;
        #endregion

        #region Proprietà

        public string Server
        {
            get { return server; }
            set { server = value; }
        }

        public string User
        {
            get { return user; }
            set { user = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string DataBase
        {
            get { return database; }
            set { database = value; }
        }

        public string UrlGarveRo
        {
            get { return urlGarveRo; }
            set { urlGarveRo = value; }
        }
        #endregion

        #region Costruttore
        public PreDesk()
        {
        }

        #endregion
    }
    #endregion

    #region SessioneLive
    /// <summary>
    /// All state here is static, so every caller in the process shares it, and each call to
    /// Inizializzazione overwrites it for all of them.
    /// </summary>
    public static class SessioneLive
    {
        #region Enum

        public enum EnumTipoProdotto
        {
            Nullo = 0,
            PBIMexal = 1,
            PBIHoReCa = 2,
            Menu = 3,
            Retail = 4,
            Beauty = 5,
            Plan = 6,
            Welcome = 7
        }

        #endregion

        #region PROPRIETA'
        /// <summary>
        /// Assigned only in the static constructor, so later configuration changes are not seen; it
        /// stays null when the configuration has no PreDesk section.
        /// </summary>
        private static readonly string UrlWS;

        /// <summary>
        /// Created by the first GetClientServizi call and reused by every later call.
        /// </summary>
        private static GarveRo mClientServizi;
        public static string Dominio { get; private set; }

        public static string CodService { get; private set; }

        public static int IDInstallazione { get; private set; }

        /// <summary>
        /// Drops the first digit and keeps the next six of the decimal ID, e.g. 1234567 gives
        /// "234567" and 12345678 also gives "234567". An ID with fewer than 7 digits, including the
        /// default 0, makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static string CodiceInstallazione
        {
            get { return IDInstallazione.ToString().Substring(1, 6); }
        }

        public static EnumTipoProdotto TipoProdotto { get; private set; }

        /// <summary>
        /// Converts the product enum into the code that GetVersioniHoreca expects. The codes differ
        /// from the enum values, e.g. Beauty (5) maps to 2 and Welcome (7) maps to 4. Nullo,
        /// PBIMexal and PBIHoReCa all map to 0.
        /// </summary>
        public static int TipoProdottoDORLETIA
        {
            get {
                switch (TipoProdotto)
                {
                    case EnumTipoProdotto.Beauty:
                        return 2;
                    case EnumTipoProdotto.Plan:
                        return 6;
                   
                    case EnumTipoProdotto.Retail:
                        return 5;
                    case EnumTipoProdotto.Menu:
                        return 3;
                    case EnumTipoProdotto.Welcome:
                        return 4;
                    default:
                        return 0;
                }
            }
        }

        public static string Versione { get; private set; }
        #endregion

        #region COSTRUTTORI
        /// <summary>
        /// Runs once, before the first use of any member. If ConfigurazioneLive has no PreDesk
        /// section, UrlWS stays null, and every later service call fails in GetClientServizi.
        /// </summary>
        static SessioneLive()
        {
            var currentPredesk = ConfigurazioneLive.Istanza.PreDesk;
            if (currentPredesk != null)
                UrlWS = currentPredesk.UrlGarveRo;
        }

        /// <summary>
        /// Until this runs, IDInstallazione is 0 and TipoProdotto is Nullo, and the service calls
        /// that rely on them send those defaults.
        /// </summary>
        public static void Inizializzazione(string dominio, string codService, int idInstallazione, EnumTipoProdotto tipoProdotto, string versione)
        {
            Dominio = dominio;
            CodService = codService;
            IDInstallazione = idInstallazione;
            TipoProdotto = tipoProdotto;
            Versione = versione;
        }
        #endregion

        #region Metodi Statici

        #region METODI PRIVATI
        /// <summary>
        /// Throws ErroreInternoApplicazione when UrlWS is null or empty. Otherwise it creates the
        /// proxy once, points it at UrlWS, and returns that same instance from then on.
        /// </summary>
        private static GarveRo GetClientServizi()
        {
            if (String.IsNullOrEmpty(UrlWS))
                throw new ErroreInternoApplicazione("Connessione al Predesk non impostata");

            if (mClientServizi == null)
            {
                mClientServizi = new GarveRo();
                mClientServizi.Url = UrlWS;
            }

            return mClientServizi;
        }
        #endregion

        #region METODI PUBBLICI

        /// <summary>
        /// WebServiceDORLETIA is filled from the configured URL, not from the service result.
        /// TokenTimeout is set only when the service returns a timeout, otherwise it keeps the
        /// DTO's default.
        /// </summary>
        public static DTODataCenter GetParDataCenter()
        {
            GarveRo servizi = GetClientServizi();
            var datacenter = new DTODataCenter();

            ResultGetDataCenterHoreca risultato = servizi.GetDataCenterHoreca(IDInstallazione, true);
            datacenter.WebServiceDORLETIA = UrlWS;
            if (risultato.TimeOutToken.HasValue)
                datacenter.TokenTimeout = risultato.TimeOutToken.Value;
            return datacenter;
        }

        /// <summary>
        /// Looks the installation up by service code alone, with no ID. Each string field and
        /// IDCliente must be present in the result: a null one makes Trim or .Value throw.
        /// TipoRDBMS is cast by its numeric value, and the port number becomes a string.
        /// </summary>
        public static DTOInstallazione GetInstallazioneByCodService(string codService)
        {
            GarveRo servizi = GetClientServizi();

            ResultGetDatiInstHoreca risultato = servizi.GetDatiInstHoreca(null, false, codService);

            var inst = new DTOInstallazione
            {
                IDInstallazione = risultato.IDInstallazione,
                CodService = risultato.CodService.Trim(),
                IDCliente = risultato.IDCliente.Value,
                NomeDB = risultato.NomeDB.Trim(),
                UtenteDB = risultato.UtenteDB.Trim(),
                PasswordDB = risultato.PasswordDB.Trim(),
                ServerDB = risultato.ServerDB.Trim(),
                Dominio = risultato.Dominio.Trim(),
                PortaServizio = risultato.Porta.ToString().Trim(),
                TipoRDBMS = (DTOInstallazione.EnumTipoRDBMS)risultato.TipoRDBMS
            };

            return inst;
        }

        /// <summary>
        /// Same mapping as GetInstallazioneByCodService, but the lookup uses the installation ID
        /// and no service code.
        /// </summary>
        public static DTOInstallazione GetInstallazioneByIDInstallazione(int idInst)
        {
            GarveRo servizi = GetClientServizi();

            ResultGetDatiInstHoreca risultato = servizi.GetDatiInstHoreca(idInst, true, null);

            var inst = new DTOInstallazione
            {
                IDInstallazione = risultato.IDInstallazione,
                CodService = risultato.CodService.Trim(),
                IDCliente = risultato.IDCliente.Value,
                NomeDB = risultato.NomeDB.Trim(),
                UtenteDB = risultato.UtenteDB.Trim(),
                PasswordDB = risultato.PasswordDB.Trim(),
                ServerDB = risultato.ServerDB.Trim(),
                Dominio = risultato.Dominio.Trim(),
                PortaServizio = risultato.Porta.ToString().Trim(),
                TipoRDBMS = (DTOInstallazione.EnumTipoRDBMS)risultato.TipoRDBMS
            };

            return inst;
        }

        /// <summary>
        /// Burns the token for the current IDInstallazione. On success errore is an empty string;
        /// on failure errore carries the service log and the method returns false instead of
        /// throwing.
        /// </summary>
        public static bool Tokenize(string token, string userName, out string errore)
        {
            ResultOperazione risultato = GetClientServizi().BurnTokenHoreca(IDInstallazione, true, token, userName);
            if (risultato.esito)
            {
                errore = string.Empty;
                return true;
            }
            errore = risultato.log;
            return false;
        }
        #endregion

        /// <summary>
        /// When the service returns no user list, the result is an empty list, not null. IDUser
        /// keeps the DTO default when the service sends none, and IsAttivo is the inverse of
        /// IsSospeso.
        /// </summary>
        public static List<DTOUtente> GetUtentiLive(int idInst)
        {
            var result = new List<DTOUtente>();
            ResultGetUtentiHoreca risultato = GetClientServizi().GetUtentiHoreca(idInst, true);
            if (risultato.ListaUtentiHoreca != null)
                foreach (UtenteHoreca item in risultato.ListaUtentiHoreca)
                {
                    var utente = new DTOUtente();
                    utente.IDCliente = item.IDCliente;
                    utente.IDInstallazione = item.IDInstallazione;
                    if (item.IDUser != null)
                        utente.IDUser = item.IDUser.Value;
                    utente.UserName = item.UserName;
                    utente.Passwd = item.Password;
                    utente.PasswdCrypto = item.PasswordCriptata;
                    utente.Tipo = item.Tipo;
                    utente.IsAttivo = !item.IsSospeso;
                    result.Add(utente);
                }
            return result;
        }

        /// <summary>
        /// All users go to the service in one call, as an array sized to the input, so an empty
        /// list sends an empty array. A refusal from the service is raised as a plain Exception
        /// carrying the service log.
        /// </summary>
        public static void AggiornaUtentiLive(int idInstallazione, List<DTOUtente> utenti)
        {
            var servizi = GetClientServizi();
            var listaDaMandare = new UtenteHoreca[utenti.Count];
            int i = 0;
            foreach (DTOUtente item in utenti)
            {
                listaDaMandare[i++] = new UtenteHoreca
                {
                    IDCliente = item.IDCliente,
                    IDClienteSpecified = true,
                    IDInstallazione = item.IDInstallazione,
                    IDInstallazioneSpecified = true,
                    IDUser = item.IDUser,
                    IDUserSpecified = true,
                    Password = item.Passwd,
                    PasswordCriptata = item.PasswdCrypto,
                    Tipo = item.Tipo,
                    UserName = item.UserName,
                    IsSospeso = !item.IsAttivo,
                    IsSospesoSpecified = true
                };
            }

            ResultOperazione risultato = servizi.UpdateUtentiHoreca(listaDaMandare);
            if (!risultato.esito)
                throw new Exception(risultato.log);
        }
        #endregion

        #region AGGIONAMENTO

        /// <summary>
        /// Returns the first version marked online, in service order, as a FineFase1
        /// automatic-download UpdateInfo stamped with the current time. Versions whose OnLine is
        /// null are skipped. Returns null when the list is missing or no version is online.
        /// </summary>
        public static UpdateInfo RichiestaVersioneLiveupdate(string versioneCommerciale)
        {
            ResultGetVersioniHoreca versioni = GetClientServizi().GetVersioniHoreca(versioneCommerciale,TipoProdottoDORLETIA, true);

            if (versioni.ListaVersioniHoreca != null)
            {
                foreach (VersioneHoreca versione in versioni.ListaVersioniHoreca)
                {
                    if (versione.OnLine != null && versione.OnLine.Value)
                    {

                        return new UpdateInfo { Data = DateTime.Now, Nome = versione.CodVersione, Tipo = UpdateInfo.EnumTipo.Versione, Modalita = UpdateInfo.EnumModalita.DownloadAutomatico, Stato = UpdateInfo.EnumStato.FineFase1 };

                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks that a Versione request still names an available version before scheduling or
        /// starting it. A Hotfix request is sent straight to the service. Any other type throws. On
        /// success the same info object is returned, changed only in the scheduled case.
        /// </summary>
        public static UpdateInfo RichiestaAggiornamentoLiveupdate(string versioneCommercialeAttuale, UpdateInfo info)
        {
            GarveRo client = GetClientServizi();

            if (info.Tipo == UpdateInfo.EnumTipo.Versione)
            {
                ResultGetVersioniHoreca versioni = client.GetVersioniHoreca(versioneCommercialeAttuale,TipoProdottoDORLETIA, true);
                bool trovato = false;

                if (versioni.ListaVersioniHoreca != null)
                {
                    foreach (VersioneHoreca versione in versioni.ListaVersioniHoreca)
                    {
                        // Only versions explicitly marked offline are skipped here, so a null
                        // OnLine still counts as available, unlike in RichiestaVersioneLiveupdate.
                        if (versione.OnLine != null && !versione.OnLine.Value)
                            continue;

                        if (versione.CodVersione == info.Nome)
                        {
                            trovato = true;
                            break;
                        }
                    }
                }

                if (trovato)
                {
                    if (info.Modalita == UpdateInfo.EnumModalita.InstallazioneAutomaticaPianificata)
                    {
                        DateTime data;
                        // Inside the window the install is set 2 minutes from now, e.g. a
                        // 02:00–04:00 window at 03:00 gives 03:02. Outside it, the install is set
                        // for today at OrarioDa, or tomorrow if that time has passed, e.g. at
                        // 10:30 it gives 02:00 the next day.
                        if (info.OrarioDa <= DateTime.Now.TimeOfDay && info.OrarioA >= DateTime.Now.TimeOfDay)
                            data = DateTime.Now.AddMinutes(2);
                        else
                        {
                            data = DateTime.Now.Date.Add(info.OrarioDa);
                            if (data < DateTime.Now)
                                data = data.AddDays(1);
                        }
                        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceInfo, "Richiesta pianificazione installazione versione live, IDInstallazione: " + IDInstallazione + " versione: " + info.Nome + " data: " + data.ToString("dd/MM/yyyy HH:mm"));
                        ResultOperazione risultato = client.RichiediAggiornamentoInstallazione(IDInstallazione.ToString(), info.Nome, data, true);
                        if (!risultato.esito)
                            throw new ErroreInternoApplicazione("Errore nell'aggiornamento pianificato Versione Live " + info.Nome + " data " + data.ToString("dd/MM/yyyy HH:mm") + ". Dettagli: " + risultato.log);

                        // The hotfix record is cleared only after the service accepts the
                        // schedule. StopServer tells the caller that the server must be stopped.
                        ConfigurazioneLive.Istanza.ScriviVersioneHotfix(string.Empty);
                        info.Stato = UpdateInfo.EnumStato.StopServer;
                    }
                    else
                    {
                        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceInfo, "Richiesta installazione versione live, IDInstallazione: " + IDInstallazione + " versione: " + info.Nome);
                        // In the immediate path the hotfix record is cleared before the service
                        // call, so it stays cleared even when the call fails. This call identifies
                        // the installation by CodiceInstallazione, not by IDInstallazione.
                        ConfigurazioneLive.Istanza.ScriviVersioneHotfix(string.Empty);
                        ResultOperazione risultato = client.AggiornaWelcomev001(CodiceInstallazione, info.Nome);
                        if (!risultato.esito)
                            throw new ErroreInternoApplicazione("Errore nell'aggiornamento Versione Live " + info.Nome + ". Dettagli: " + risultato.log);
                    }

                    return info;
                }
                else
                    throw new ErroreInternoApplicazione("Versione " + info.Nome + " non trovata nelle versioni Live disponibili");
            }
            else if (info.Tipo == UpdateInfo.EnumTipo.Hotfix)
            {
                // The download path is built from the product enum's name, the version name and
                // the hotfix code, e.g. TipoProdotto Retail puts "Retail" in the path.
                var percorso = "http://livesync.example/horeca/" + TipoProdotto.ToString() + "/" + info.Nome + "/Hotfix/" + info.CodiceHotfix + ".zip";
                System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceInfo, "Richiesta installazione hotfix versione live, IDInstallazione: " + IDInstallazione + " percorso: " + percorso);
                // The hotfix code is recorded before installing and reset to empty if the service
                // reports failure, so the record names a hotfix only after an accepted request.
                ConfigurazioneLive.Istanza.ScriviVersioneHotfix(info.CodiceHotfix);
                ResultOperazione risultato = client.InstallaHotfix(CodiceInstallazione, percorso);
                if (!risultato.esito)
                {
                    ConfigurazioneLive.Istanza.ScriviVersioneHotfix(string.Empty);
                    throw new ErroreInternoApplicazione("Errore nell'aggiornamento Hotifx Live " + info.CodiceHotfix + ". Dettagli: " + risultato.log);
                }

                return info;
            }
            else
                throw new ErroreInternoApplicazione("Caso non previsto " + info.Tipo.ToString());
        }

        /// <summary>
        /// The return value of the restart call is not used, so nothing here checks whether the
        /// restart happened.
        /// </summary>
        public static void RiavviaServer()
        {
            GetClientServizi().GestioneServizioLiveAsync(CodiceInstallazione, "riavvia");
        }
        #endregion
    }
    #endregion
}
