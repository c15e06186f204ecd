/*
 * Checks the live configuration singleton read from the Predesk.xml beside the program, and its
 * writers for service files, server parameters and hotfix version, on a new temporary folder. The
 * first test writes each service file twice with changed values and reads the result back with
 * XDocument, so only an update of the existing file passes, not a second copy of the values. The
 * second test reads client version data from the installation folder and expects an exception when
 * that folder is empty. Both tests assign the static
 * ImpostazioniApplicazione.CartellaInstallazione, which is why the assembly runs its tests one at
 * a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using evvovex;
using evvovex.Predesk;
using Xunit;

namespace EvvovexServizi.Tests
{
    public class ConfigurazioneLiveTests
    {
        /// <summary>
        /// Returns the valore attribute of the one Opzione element whose nome matches; Single
        /// throws when the option is missing or appears twice, so every assertion built on it also
        /// fails if a rewrite appended a second option instead of replacing the first.
        /// </summary>
        static string Opzione(string path, string nome) =>
            XDocument.Load(path).Descendants("Opzione").Single(o => (string)o.Attribute("nome") == nome).Attribute("valore").Value;

        [Fact]
        public void PredeskEFileDiConfigurazioneLive()
        {
            // Predesk.xml accanto al programma
            Assert.True(ConfigurazioneLive.IsLive);
            var live = ConfigurazioneLive.Istanza;
            Assert.Equal("http://127.0.0.1:8731/GarveRo.svc", live.PreDesk.UrlGarveRo);
            Assert.Equal("60", live.CodiceContratto.IntervalloLDAP);

            // creazione e poi aggiornamento dei file dei servizi PBI e MRBP, parametri Mexal
            string cartella = Ambiente.NuovaCartella();
            var pbi = new ConfigurazioneLive.InfoFileCfgPBI { NomeFileConfig = "FileConfigurazione.xml", NomeServizio = "PBI_1234567", PathServizio = cartella,
                PortaServizio = "9200", UtenteDB = "ut", PasswordDB = "pw", ServerDB = "127.0.0.1", MetaDB = "meta", DWDB = "dw", VersioneComm = "2.0.0",
                NomeMetaFonte = "fonte", IndirizzoLDAP = "127.0.0.1", IndirizzoYoupass = "127.0.0.1", PathFileLic = "a.lic" };
            live.CreaFileConfigPBI(pbi);
            string path = Path.Combine(cartella, "FileConfigurazione.xml");
            // Port and version are changed on the same object before the second call: 9300 and
            // 2.1.0 can only be read back if the file written by the first call is updated in
            // place.
            pbi.PortaServizio = "9300";
            pbi.VersioneComm = "2.1.0";
            live.CreaFileConfigPBI(pbi);
            var doc = XDocument.Load(path);
            Assert.Equal("9300", doc.Descendants("CanaleRemoto").Single().Attribute("porta").Value);
            Assert.Equal("2.1.0", Opzione(path, "VersioneApplicazione"));

            var mrbp = new ConfigurazioneLive.InfoFileCfgMRBP { NomeFileConfig = "Mrbp.xml", NomeServizio = "MRBP_1234567", PathServizio = cartella,
                PortaServizio = "9400", UtenteDB = "ut", PasswordDB = "pw", ServerDB = "127.0.0.1", NomeDB = "mrbp", VersioneComm = "2.0.0", IndirizzoLDAP = "", IndirizzoYoupass = "", PathFileLic = "a.lic" };
            live.CreaFileConfigMRBP(mrbp);
            mrbp.NomeDB = "mrbp2";
            mrbp.ServerDB = "localhost";
            // The second call changes both database name and host, and the assertions below
            // require exactly one MySql element holding the new pair.
            live.CreaFileConfigMRBP(mrbp);
            var mySql = XDocument.Load(Path.Combine(cartella, "Mrbp.xml")).Descendants("MySql").Single();
            Assert.Equal("mrbp2", mySql.Attribute("database").Value);
            Assert.Equal("localhost", mySql.Attribute("host").Value);

            // The server parameters are written into the PBI file created above; the password
            // option is stored encrypted, so the check runs it through Utility.CryInfo.Decripta
            // instead of comparing the raw attribute.
            live.SetParMx(path, new InfoServerMexal("10.0.0.5", "9000", "mx", "mxpw", "segreta", "AZ1", "t0", "01/01/2027"));
            Assert.Equal("10.0.0.5", Opzione(path, "INDIRIZZO"));
            Assert.Equal("01/01/2027", Opzione(path, "DATAAPTERM"));
            Assert.Equal("segreta", Utility.CryInfo.Decripta(Opzione(path, "PASSWORDPASS")));

            // versione hotfix nel FileConfigurazione.xml della cartella di installazione (il PBI non ha l'opzione: la crea)
            ImpostazioniApplicazione.CartellaInstallazione = cartella;
            // ScriviVersioneHotfix takes no path: it finds FileConfigurazione.xml through the
            // CartellaInstallazione assigned just above, which is the folder holding the PBI file.
            live.ScriviVersioneHotfix("HF7");
            Assert.Equal("HF7", Opzione(path, "VersioneHotfix"));
        }

        [Fact]
        public void VersioniClientLive()
        {
            // With the bin folder as installation folder the client data expected here are family,
            // product, server version, client version and client start version, in that order of
            // the out parameters.
            ImpostazioniApplicazione.CartellaInstallazione = Ambiente.Bin;
            ConfigurazioneLive.GetVersioneClientLive(out string famiglia, out string prodotto, out string server, out string client, out string clientStart);
            Assert.Equal(new[] { "Welcome", "Retail", "2.0.0", "2.0.0.5", "2.0.0.1" }, new[] { famiglia, prodotto, server, client, clientStart });

            ImpostazioniApplicazione.CartellaInstallazione = Ambiente.NuovaCartella();
            // A new folder holds no version data; Assert.Throws demands exactly System.Exception,
            // so a more specific exception type would fail this check.
            Assert.Throws<Exception>(() => ConfigurazioneLive.GetVersioneClientLive(out famiglia, out prodotto, out server, out client, out clientStart));
        }
    }
}
