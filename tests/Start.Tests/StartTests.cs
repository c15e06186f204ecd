using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Ogni test prepara una cartella client con Start.exe e una cartella server, avvia il server delle
    /// versioni (stand-in) su una porta libera e fa partire lo Start con Pilota, che fa da utente.
    /// </summary>
    public class StartTests : IDisposable
    {
        private const string Utente = "mario", PasswordGiusta = "segreta";
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string mRadice = Path.Combine(Path.GetTempPath(), "StartTests_" + Guid.NewGuid().ToString("N"));
        private readonly string mCli, mSrv;
        private readonly int mPorta;
        private readonly Process mServer;
        private readonly List<string> mLogServer = new List<string>();

        public StartTests()
        {
            mCli = Directory.CreateDirectory(Path.Combine(mRadice, "cli")).FullName;
            mSrv = Directory.CreateDirectory(Path.Combine(mRadice, "srv")).FullName;
            foreach (string file in new[] { "Start.exe", "Start.exe.config", "ComFacadeGUI.dll", "ICSharpCode.SharpZipLib.dll", "Start.Tests.exe" }
                .Concat(Directory.GetFiles(Bin, "System.*.dll").Select(Path.GetFileName)))
                File.Copy(Path.Combine(Bin, file), Path.Combine(mCli, file));
            File.Copy(Path.Combine(Bin, "Start.exe.config"), Path.Combine(mCli, "Start.Tests.exe.config"));
            File.Copy(Path.Combine(Bin, "Applicazione.exe"), Path.Combine(mSrv, "Applicazione.exe"));
            File.Copy(Path.Combine(Bin, "Applicazione.exe.config"), Path.Combine(mSrv, "Applicazione.exe.config"));
            File.WriteAllText(Path.Combine(mSrv, "Dati.txt"), "dati del client");

            TcpListener libera = new TcpListener(IPAddress.Loopback, 0);
            libera.Start();
            mPorta = ((IPEndPoint)libera.LocalEndpoint).Port;
            libera.Stop();
            File.WriteAllText(Path.Combine(mCli, "Remoting.config"),
                string.Format("<Canali Lingua=\"it-IT\"><Canale nome=\"Prova\" url=\"gtcp://127.0.0.1:{0}/BrokerFacade\" /></Canali>", mPorta));

            ManualResetEvent pronto = new ManualResetEvent(false);
            mServer = new Process { StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" {3} {4}", Path.Combine(Bin, "ServerVersioni.exe"), mPorta, mSrv, Utente, PasswordGiusta)) { UseShellExecute = false, RedirectStandardOutput = true } };
            mServer.OutputDataReceived += (s, e) => { if (e.Data == null) return; lock (mLogServer) mLogServer.Add(e.Data); pronto.Set(); };
            mServer.Start();
            mServer.BeginOutputReadLine();
            Assert.True(pronto.WaitOne(30000), "il server delle versioni non parte");
        }

        public void Dispose()
        {
            try { mServer.Kill(); } catch { }
            try { Directory.Delete(mRadice, true); } catch { }
        }

        /// <summary>Avvia lo Start con Pilota; restituisce gli argomenti ricevuti da Applicazione (null se non avviata).</summary>
        private string[] AvviaStart(string password, bool attendiApplicazione = true)
        {
            File.Delete(Path.Combine(mCli, "argomenti.txt"));
            File.Delete(Path.Combine(mCli, "finestre.txt"));
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("Start.Tests.exe {0} {1}", Utente, password)) { UseShellExecute = false, WorkingDirectory = mCli };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process start = Process.Start(psi))
                Assert.True(start.WaitForExit(90000), "lo Start non termina");
            string argomenti = Path.Combine(mCli, "argomenti.txt");
            for (int i = 0; attendiApplicazione && i < 100 && !File.Exists(argomenti); i++)
                Thread.Sleep(200);
            Thread.Sleep(300);
            return File.Exists(argomenti) ? File.ReadAllLines(argomenti) : null;
        }

        private string Finestre() { return File.ReadAllText(Path.Combine(mCli, "finestre.txt")); }

        private List<string> Scaricati()
        {
            lock (mLogServer)
                return mLogServer.Where(l => l.StartsWith("GetAssemblyClient: ")).Select(l => l.Substring(19)).ToList();
        }

        [Fact] // S1
        public void AccessoEAvvioApplicazioneConI24Argomenti()
        {
            string[] argomenti = AvviaStart(PasswordGiusta);

            Assert.Equal(24, argomenti.Length);
            Assert.Equal(new[] { "Prova", Utente, PasswordGiusta, string.Format("gtcp://127.0.0.1:{0}/BrokerFacade", mPorta), mCli, "False", "Start" }, argomenti.Take(7));
            Assert.Equal("UtentePassword", argomenti[10]);
            Assert.Equal("it-IT", argomenti[18]);
            Assert.StartsWith("FinestraLogin", Finestre());
        }

        [Fact] // S3
        public void AggiornamentoScaricaIFileUnoAllaVoltaConLaConfigurazioneInFondo()
        {
            Assert.NotNull(AvviaStart(PasswordGiusta));

            Assert.Equal(new[] { "Applicazione.exe", "Applicazione.exe.config", "Dati.txt" }, Scaricati().OrderBy(n => n));
            foreach (string file in Directory.GetFiles(mSrv))
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(mCli, Path.GetFileName(file))));
            Assert.Contains("FormAggiornamento", Finestre());
            Assert.Contains("FormScaricamento", Finestre());

            // stessa versione e tutti i file: nessuno scaricamento, subito l'applicazione
            Assert.NotNull(AvviaStart(PasswordGiusta));
            Assert.Equal(3, Scaricati().Count);
            Assert.DoesNotContain("FormScaricamento", Finestre());

            // manca un file: si riscaricano i file con versione, la configurazione presente per ultima
            File.Delete(Path.Combine(mCli, "Dati.txt"));
            Assert.NotNull(AvviaStart(PasswordGiusta));
            List<string> scaricati = Scaricati().Skip(3).ToList();
            Assert.Equal(new[] { "Applicazione.exe", "Dati.txt" }, scaricati.Take(2).OrderBy(n => n));
            Assert.Equal(new[] { "Applicazione.exe.config" }, scaricati.Skip(2));
            Assert.True(File.Exists(Path.Combine(mCli, "Dati.txt")));
        }

        [Fact] // S4
        public void VersioneCambiataRipristinaDallaCacheSenzaScaricare()
        {
            Assert.NotNull(AvviaStart(PasswordGiusta));
            string cache = Path.Combine(mCli, "Clients", "Client_1.0.0.cli");
            Assert.True(File.Exists(cache), "manca " + cache);
            using (ZipArchive zip = ZipFile.OpenRead(cache))
                Assert.Equal(new[] { "Applicazione.exe", "Applicazione.exe.config", "Dati.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));

            // il server passa alla 2.0.0 (scaricata), poi torna alla 1.0.0: lo Start la rimette dalla cache
            File.Delete(Path.Combine(mSrv, "Applicazione.exe"));
            AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Applicazione") { Version = new Version(2, 0, 0, 0) }, AssemblyBuilderAccess.Save, mSrv);
            ab.DefineDynamicModule("Applicazione.exe", "Applicazione.exe");
            ab.Save("Applicazione.exe");
            AvviaStart(PasswordGiusta, false);
            Assert.Equal(6, Scaricati().Count);
            Assert.True(File.Exists(Path.Combine(mCli, "Clients", "Client_2.0.0.cli")));

            File.Copy(Path.Combine(Bin, "Applicazione.exe"), Path.Combine(mSrv, "Applicazione.exe"), true);
            Assert.NotNull(AvviaStart(PasswordGiusta));
            Assert.Equal(6, Scaricati().Count);
            Assert.Equal(File.ReadAllBytes(Path.Combine(mSrv, "Applicazione.exe")), File.ReadAllBytes(Path.Combine(mCli, "Applicazione.exe")));
        }

        [Fact] // S7
        public void PacchettoLingueScompattatoConLeSueCartelle()
        {
            using (ZipArchive zip = ZipFile.Open(Path.Combine(mCli, "language.zip"), ZipArchiveMode.Create))
            {
                zip.CreateEntry("Lingue/");
                zip.CreateEntry("Lingue/en/");
                using (StreamWriter w = new StreamWriter(zip.CreateEntry("Lingue/en/Risorse.xml").Open()))
                    w.Write("<Risorse />");
            }

            Assert.NotNull(AvviaStart(PasswordGiusta));

            Assert.Equal("<Risorse />", File.ReadAllText(Path.Combine(mCli, "Lingue", "en", "Risorse.xml")));
            Assert.False(File.Exists(Path.Combine(mCli, "Risorse.xml")));
        }

        [Fact] // S11
        public void PasswordErrataFinisceNellaFinestraDErrore()
        {
            Assert.Null(AvviaStart("sbagliata", false));

            string[] finestre = Finestre().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            int errore = Array.IndexOf(finestre, "FinestraEccezione");
            Assert.True(errore > 0, Finestre());
            Assert.Equal("Errore di connessione al server.", finestre[errore + 1]);
            Assert.Contains("Utente o password non validi.", finestre[errore + 2]);
            Assert.Contains("Riavvio", finestre);
            Assert.Empty(Scaricati());
        }

        [Fact] // Start.exe.config senza NomeFileRemoting: si legge Remoting.config
        public void SenzaNomeFileRemotingSiUsaRemotingConfig()
        {
            string config = Path.Combine(mCli, "Start.Tests.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("<add key=\"NomeFileRemoting\" value=\"Remoting.config\" />", ""));
            Assert.DoesNotContain("NomeFileRemoting", File.ReadAllText(config));

            string[] argomenti = AvviaStart(PasswordGiusta);

            Assert.Equal("Prova", argomenti[0]);
        }
    }
}
