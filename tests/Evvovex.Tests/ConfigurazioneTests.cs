/*
 * Checks that ImpostazioniApplicazione loads the sample FileConfigurazione.xml, that
 * ScrittoreFileConfigurazione edits that file so a reload picks up a new option, a MySQL
 * connection made active and a proxy, and that the file is put back afterwards. The settings are
 * static and every test edits the same file beside the assemblies, so tests in this assembly run
 * one at a time.
 */
using System;
using System.IO;
using evvovex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evvovex.Tests
{
    public class ConfigurazioneTests
    {
        [Fact]
        public void E1_ScriveLeggeConfigurazioneEImpostazioni()
        {
            // Il FileConfigurazione.xml di esempio viene copiato accanto agli assembly
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileConfigurazione.xml");
            // Reloads the static settings from the file before asserting, so the values checked
            // are the ones in the sample file and not ones left by an earlier test.
            ImpostazioniApplicazione.AggiornaImpostazioni();
            Assert.Equal(Lingua.ITALIANO, ImpostazioniApplicazione.LinguaPrimariaApplicazione);
            Assert.Equal(Lingua.ITALIANO, ImpostazioniApplicazione.LinguaDefault);
            Assert.Equal(TipoHost.WindowsService, ImpostazioniApplicazione.HostAttivo);
            Assert.Equal(9000, ImpostazioniApplicazione.CanaleRemoto.porta);
            Assert.Equal(TipoCanale.Tcp, ImpostazioniApplicazione.CanaleRemoto.tipo);
            Assert.Equal(LivelloCriptazione.Alta, ImpostazioniApplicazione.CanaleRemoto.criptazioneInternet);
            Assert.False(ImpostazioniApplicazione.CanaleRemoto.compressioneIntranet);
            Assert.IsType<InfoConnessioneSQLite>(ImpostazioniApplicazione.DBAttivo);
            Assert.StartsWith(@"Data Source=.\esempio.db;", ImpostazioniApplicazione.DBAttivo.ToString());
            Assert.Null(ImpostazioniApplicazione.WebProxy);

            // Keeps the file's text so the finally block can write it back even when an assertion
            // fails.
            string originale = File.ReadAllText(path);
            try
            {
                var scrittore = new ScrittoreFileConfigurazione(path);
                // a second writer, for a file that doesn't exist yet, leaves the first one on its own file
                new ScrittoreFileConfigurazione(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
                scrittore.CreaOpzioneApplicazione("INDIRIZZO", "10.0.0.1");
                scrittore.CreaConnessioneDB(new InfoConnessioneMySql("utente", "segreta", "db.locale", "3306", "negozio"), "mysql");
                // Points DBAttivo at the connection just added under the name "mysql"; without
                // this the reload below would still return the SQLite connection.
                scrittore.SetValoreAttributo("/ParametriConfigurazione/ConnessioniDB/DBAttivo", "nome", "mysql");
                scrittore.CreaProxy(new Proxy { Indirizzo = "proxy.locale", Porta = "8080", Utente = "pu", Password = "pp" });
                // The password must not appear as plain text in the file. The reload below still
                // gets it back in the connection string, so the writer stores it in a form the
                // loader can turn back into the password.
                Assert.DoesNotContain("segreta", File.ReadAllText(path));

                ImpostazioniApplicazione.AggiornaImpostazioni();
                Assert.Equal("10.0.0.1", ImpostazioniApplicazione.OpzioniApplicazione["INDIRIZZO"]);
                var mysql = Assert.IsType<InfoConnessioneMySql>(ImpostazioniApplicazione.DBAttivo);
                // Connection Timeout, Charset and OldGuids are not given to the constructor. They
                // are added by the connection string that InfoConnessioneMySql builds.
                Assert.Equal("User=utente;Password=segreta;Host=db.locale;Port=3306;Database=negozio;Connection Timeout=15;Charset=utf8mb4;OldGuids=True", mysql.ToString());
                Assert.Equal("pu", ImpostazioniApplicazione.WebProxy.Utente);
                Assert.Equal("pp", ImpostazioniApplicazione.WebProxy.Password);
                Assert.Equal("8080", ImpostazioniApplicazione.WebProxy.Porta);
            }
            finally
            {
                File.WriteAllText(path, originale);
                // Reloads after the restore so later tests see the sample settings again.
                ImpostazioniApplicazione.AggiornaImpostazioni();
            }

            // Of the two numbers passed, only 30 (the sixth argument) shows up, as Connection
            // Timeout.
            Assert.Equal("user id=u;password=p;database=d;server=s;Connection Timeout=30", new InfoConnessioneSQLServer("u", "p", "s", "d", 60, 30, false).ToString());
        }
    }
}
