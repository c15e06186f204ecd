/*
 * Exercises SessioneLive against a local GarveRo service listening on the port taken from
 * UrlGarveRo, and AgentServiceWebClient against a local agent service on a free port.
 * GarveRoFixture copies the service state file into a temporary folder, starts the service on it
 * and initialises SessioneLive once for the class, then stops the service on dispose. Tests check
 * both the values SessioneLive returns and the state XML the service writes, which shows whether a
 * request actually reached the service. The agent test owns its service and stops it in a finally
 * block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using evvovex;
using evvovex.AgentSrv;
using evvovex.Predesk;
using Xunit;

namespace EvvovexServizi.Tests
{
    // Lo stand-in GarveRo sulla porta di UrlGarveRo di Predesk.xml, con una copia del suo stato
    public class GarveRoFixture : IDisposable
    {
        /// <summary>
        /// Each fixture gets its own copy, so writes by the service never change the file in the
        /// bin folder.
        /// </summary>
        public readonly string Stato = Path.Combine(Ambiente.NuovaCartella(), "GarveRoStato.xml");
        readonly global::GarveRo.ServizioGarveRo servizio;

        public GarveRoFixture()
        {
            File.Copy(Path.Combine(Ambiente.Bin, "GarveRoStato.xml"), Stato);
            // The port is taken from the same configured URL SessioneLive uses, so its calls reach
            // this service.
            servizio = new global::GarveRo.ServizioGarveRo(new Uri(ConfigurazioneLive.Istanza.PreDesk.UrlGarveRo).Port, Stato);
            servizio.Avvia();
            // Initialises the static session with service code SRV0001 and installation 1234567,
            // the values the lookups in the tests expect back.
            SessioneLive.Inizializzazione("demo", "SRV0001", 1234567, SessioneLive.EnumTipoProdotto.Welcome, "2.0.0");
        }

        /// <summary>
        /// Reloads the file on every access, so each assertion sees the latest state written by the
        /// service.
        /// </summary>
        public XElement Installazione => XDocument.Load(Stato).Root.Element("Installazione");

        public void Dispose() => servizio.Ferma();
    }

    public class SessioneLiveTests : IClassFixture<GarveRoFixture>
    {
        readonly GarveRoFixture fx;

        public SessioneLiveTests(GarveRoFixture fx)
        {
            this.fx = fx;
        }

        [Fact]
        public void ChiamateAlServizioDiProvisioning()
        {
            // The data center parameters must report a token timeout of 30.
            Assert.Equal(30, SessioneLive.GetParDataCenter().TokenTimeout);
            var inst = SessioneLive.GetInstallazioneByCodService("SRV0001");
            Assert.Equal(1234567, inst.IDInstallazione);
            Assert.Equal("9101", inst.PortaServizio);
            Assert.Equal("SRV0001", SessioneLive.GetInstallazioneByIDInstallazione(1234567).CodService);

            var utenti = SessioneLive.GetUtentiLive(1234567);
            Assert.Equal(new[] { "admin", "cassa1" }, utenti.Select(u => u.UserName));
            Assert.False(utenti[1].IsAttivo);
            // Flips the second user to active and writes the whole list back; the fresh read that
            // follows confirms the change was stored by the service, not only in the local object.
            utenti[1].IsAttivo = true;
            SessioneLive.AggiornaUtentiLive(1234567, utenti);
            Assert.True(SessioneLive.GetUtentiLive(1234567)[1].IsAttivo);

            // versioni Welcome più recenti della 2.0.0 in linea: la prima è la 2.1.0; l'aggiornamento la installa
            var info = SessioneLive.RichiestaVersioneLiveupdate("2.0.0");
            // Among the online Welcome versions newer than 2.0.0 the first returned is 2.1.0.
            Assert.Equal("2.1.0", info.Nome);
            string cartella = Ambiente.NuovaCartella();
            File.Copy(Path.Combine(Ambiente.Bin, "DatiTest", "FileConfigurazione.xml"), Path.Combine(cartella, "FileConfigurazione.xml"));
            // The update runs with the installation folder set to a fresh copy of the test
            // FileConfigurazione.xml.
            ImpostazioniApplicazione.CartellaInstallazione = cartella;
            SessioneLive.RichiestaAggiornamentoLiveupdate("2.0.0", info);
            Assert.Equal("2.1.0", fx.Installazione.Attribute("Versione").Value);
            // una versione non in linea non si installa
            info.Nome = "2.2.0";
            // Same request with a version name not online: the call throws
            // ErroreInternoApplicazione.
            Assert.Throws<ErroreInternoApplicazione>(() => SessioneLive.RichiestaAggiornamentoLiveupdate("2.0.0", info));
            // pianificata: la richiesta resta al servizio e il server va fermato; poi un hotfix
            info.Nome = "2.1.0";
            // With scheduled automatic installation ending at 23:59:59 the call returns StopServer
            // and the request is kept in the service state under Richiesta instead of being
            // installed.
            info.Modalita = UpdateInfo.EnumModalita.InstallazioneAutomaticaPianificata;
            info.OrarioA = new TimeSpan(23, 59, 59);
            Assert.Equal(UpdateInfo.EnumStato.StopServer, SessioneLive.RichiestaAggiornamentoLiveupdate("2.0.0", info).Stato);
            Assert.Equal("2.1.0", XDocument.Load(fx.Stato).Root.Element("Richiesta").Attribute("Versione").Value);
            // Switching the type to Hotfix with code HF1 records the hotfix on the installation.
            info.Tipo = UpdateInfo.EnumTipo.Hotfix;
            info.CodiceHotfix = "HF1";
            SessioneLive.RichiestaAggiornamentoLiveupdate("2.1.0", info);
            Assert.Equal("HF1", fx.Installazione.Attribute("Hotfix").Value);

            // The loop polls the state file up to 50 times at 100 ms, about five seconds, for the
            // Riavvii attribute, then requires exactly one restart.
            SessioneLive.RiavviaServer();
            for (int i = 0; i < 50 && fx.Installazione.Attribute("Riavvii") == null; i++)
                Thread.Sleep(100);
            Assert.Equal("1", (string)fx.Installazione.Attribute("Riavvii"));
        }

        [Fact]
        public void TokenizeBruciaIlTokenRicevuto()
        {
            // The first call consumes the token; the second with the same token fails and reports
            // this exact error text.
            Assert.True(SessioneLive.Tokenize("TK-7F3A9C", "admin", out string errore), errore);
            Assert.False(SessioneLive.Tokenize("TK-7F3A9C", "admin", out errore));
            Assert.Equal("Token già utilizzato", errore);
        }
    }

    public class AgentServiceTests
    {
        [Fact]
        public void CheckAvanzamentoWebDalloStandIn()
        {
            // The progress file does not exist yet, so the first call returns null; after copying
            // Avanzamento.xml the same call returns its name, state and start time.
            int porta = Ambiente.PortaLibera();
            string path = Path.Combine(Ambiente.NuovaCartella(), "Avanzamento.xml");
            var servizio = new global::AgentService.ServizioAgente(porta, path);
            servizio.Avvia();
            try
            {
                var client = new AgentServiceWebClient(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress("http://127.0.0.1:" + porta + "/AgentServiceWeb"));
                Assert.Null(client.CheckAvanzamentoWeb());
                File.Copy(Path.Combine(Ambiente.Bin, "Avanzamento.xml"), path);
                var info = client.CheckAvanzamentoWeb();
                Assert.Equal("2.1.0", info.Nome);
                Assert.Equal(UpdateInfo.EnumStato.FineFase1, info.Stato);
                Assert.Equal(new TimeSpan(22, 0, 0), info.OrarioDa);
            }
            finally
            {
                // Runs even when an assertion fails, so the service always releases its port.
                servizio.Ferma();
            }
        }
    }
}
