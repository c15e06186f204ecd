/*
 * Runs the Start client launcher end to end. Each test builds a client and a server folder under
 * its own temporary root, runs the ServerVersioni program on a free port, then runs
 * Start.Tests.exe (Pilota) under mono as a separate process that drives the login window. Results
 * come from files: argomenti.txt holds the arguments Applicazione received, finestre.txt the
 * windows Pilota saw, and mLogServer the server's output lines, whose GetAssemblyClient entries
 * list downloaded files. A test needing server options calls AvviaServer before AvviaStart, which
 * otherwise starts a default server once.
 */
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
using System.Xml.Linq;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// Ogni test prepara una cartella client con Start.exe e una cartella server, avvia il server delle
    /// versioni (stand-in) su una porta libera (con le opzioni del test, prima del primo avvio) e fa partire
    /// lo Start con Pilota, che fa da utente.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The server receives this pair on its command line, so it accepts exactly this user and
        /// password.
        /// </summary>
        private const string Utente = "mario", PasswordGiusta = "segreta";
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// xunit builds a new instance for every test, so each test works in its own root.
        /// </summary>
        private readonly string mRadice = Path.Combine(Path.GetTempPath(), "StartTests_" + Guid.NewGuid().ToString("N"));
        private readonly string mCli, mSrv;
        private readonly int mPorta;
        /// <summary>
        /// Every process started here is recorded so Dispose can kill whatever is still running.
        /// </summary>
        private readonly List<Process> mProcessi = new List<Process>();
        private readonly List<string> mLogServer = new List<string>();
        private bool mServerAvviato;

        public StartTests()
        {
            mCli = Directory.CreateDirectory(Path.Combine(mRadice, "cli")).FullName;
            mSrv = Directory.CreateDirectory(Path.Combine(mRadice, "srv")).FullName;
            // Pilota invokes Start.Main inside its own process, so Start.exe, its libraries and
            // every System.*.dll from bin must sit in the same folder as Start.Tests.exe.
            foreach (string file in new[] { "Start.exe", "Start.exe.config", "ComFacadeGUI.dll", "ICSharpCode.SharpZipLib.dll", "WrapperBiometrico.dll", "Start.Tests.exe" }
                .Concat(Directory.GetFiles(Bin, "System.*.dll").Select(Path.GetFileName)))
                File.Copy(Path.Combine(Bin, file), Path.Combine(mCli, file));
            // The running exe is Start.Tests.exe, so its configuration file is the one read;
            // copying Start's configuration under that name gives Start its settings, and Imposta
            // edits this copy.
            File.Copy(Path.Combine(Bin, "Start.exe.config"), Path.Combine(mCli, "Start.Tests.exe.config"));
            File.Copy(Path.Combine(Bin, "Applicazione.exe"), Path.Combine(mSrv, "Applicazione.exe"));
            File.Copy(Path.Combine(Bin, "Applicazione.exe.config"), Path.Combine(mSrv, "Applicazione.exe.config"));
            // Everything in the server folder is what the client downloads: Applicazione, its
            // configuration and a data file.
            File.WriteAllText(Path.Combine(mSrv, "Dati.txt"), "dati del client");

            // The port is fixed now because Remoting.config needs it before any server is running;
            // the server started later listens on the same number.
            mPorta = PortaLibera();
            // One channel named Prova with culture it-IT; the tests find these again as
            // argomenti[0] and argomenti[18].
            File.WriteAllText(Path.Combine(mCli, "Remoting.config"),
                string.Format("<Canali Lingua=\"it-IT\"><Canale nome=\"Prova\" url=\"gtcp://127.0.0.1:{0}/BrokerFacade\" /></Canali>", mPorta));
        }

        public void Dispose()
        {
            // Kill throws on a process that already exited; errors are ignored so cleanup always
            // reaches the folder deletion.
            foreach (Process p in mProcessi)
                try { p.Kill(); } catch { }
            try { Directory.Delete(mRadice, true); } catch { }
        }

        private static int PortaLibera()
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // real server can bind that number.
            TcpListener libera = new TcpListener(IPAddress.Loopback, 0);
            libera.Start();
            int porta = ((IPEndPoint)libera.LocalEndpoint).Port;
            libera.Stop();
            return porta;
        }

        /// <summary>Avvia un programma stand-in e attende la sua prima riga di output, che finisce in log con le altre.</summary>
        private void AvviaStandIn(string exe, string argomenti, List<string> log)
        {
            // The handler runs on another thread: each line goes into log under a lock, and the
            // first non-null line sets pronto, taken as the sign the program is ready; the wait is
            // capped at 30 seconds.
            ManualResetEvent pronto = new ManualResetEvent(false);
            Process p = new Process { StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", Path.Combine(Bin, exe), argomenti)) { UseShellExecute = false, RedirectStandardOutput = true } };
            p.OutputDataReceived += (s, e) => { if (e.Data == null) return; lock (log) log.Add(e.Data); pronto.Set(); };
            p.Start();
            p.BeginOutputReadLine();
            mProcessi.Add(p);
            Assert.True(pronto.WaitOne(30000), exe + " non parte");
        }

        /// <summary>Avvia il server delle versioni con le opzioni date (cartella Start, tessera=, template=, http=).</summary>
        private void AvviaServer(params string[] opzioni)
        {
            // Command line: port, quoted server folder, user, password, then each option in
            // quotes, for example tessera=12345 becomes "tessera=12345".
            AvviaStandIn("ServerVersioni.exe", string.Format("{0} \"{1}\" {2} {3} {4}", mPorta, mSrv, Utente, PasswordGiusta, string.Join(" ", opzioni.Select(o => "\"" + o + "\""))), mLogServer);
            mServerAvviato = true;
        }

        /// <summary>Imposta una chiave di appSettings nel file di configurazione dello Start (di Pilota).</summary>
        private void Imposta(string chiave, string valore)
        {
            string file = Path.Combine(mCli, "Start.Tests.exe.config");
            XDocument config = XDocument.Load(file);
            // Removes any existing entry for the key before adding one, so the file keeps a single
            // add element per key.
            config.Root.Element("appSettings").Elements("add").Where(e => (string)e.Attribute("key") == chiave).Remove();
            config.Root.Element("appSettings").Add(new XElement("add", new XAttribute("key", chiave), new XAttribute("value", valore)));
            config.Save(file);
        }

        /// <summary>Crea nome.exe con la versione data; con fileScritto il suo Main scrive quel file nella cartella di lavoro.</summary>
        private static void Emetti(string cartella, string nome, Version versione, string fileScritto = null)
        {
            // The assembly is saved into cartella with the given name and version, which is what
            // the client compares against the served file.
            AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(nome) { Version = versione }, AssemblyBuilderAccess.Save, cartella);
            ModuleBuilder mb = ab.DefineDynamicModule(nome + ".exe", nome + ".exe");
            // Without fileScritto no type and no entry point are defined: the file carries only
            // its version.
            if (fileScritto != null)
            {
                TypeBuilder tb = mb.DefineType("Programma", TypeAttributes.Public);
                MethodBuilder main = tb.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
                ILGenerator il = main.GetILGenerator();
                // The emitted Main runs File.WriteAllText(fileScritto, versione), so a relative
                // name lands in the working directory of the process that runs it.
                il.Emit(OpCodes.Ldstr, fileScritto);
                il.Emit(OpCodes.Ldstr, versione.ToString());
                il.Emit(OpCodes.Call, typeof(File).GetMethod("WriteAllText", new[] { typeof(string), typeof(string) }));
                il.Emit(OpCodes.Ret);
                tb.CreateType();
                ab.SetEntryPoint(main);
            }
            ab.Save(nome + ".exe");
        }

        private static T Attendi<T>(Func<T> valore) where T : class
        {
            // Polls up to 100 times at 200 ms, about 20 seconds, and returns the last value, which
            // is still null if it never appeared.
            for (int i = 0; i < 100 && valore() == null; i++)
                Thread.Sleep(200);
            return valore();
        }

        /// <summary>Avvia lo Start con Pilota (utente "-": non tocca la finestra di accesso; tessera: codice letto);
        /// restituisce gli argomenti ricevuti da Applicazione (null se non avviata).</summary>
        private string[] AvviaStart(string password, bool attendiApplicazione = true, string utente = Utente, string tessera = null)
        {
            // The default server starts only on first use; a test that already called AvviaServer
            // keeps its options.
            if (!mServerAvviato)
                AvviaServer();
            // Output of an earlier run is removed so every check reads only this run; File.Delete
            // does not throw for a missing file.
            File.Delete(Path.Combine(mCli, "argomenti.txt"));
            File.Delete(Path.Combine(mCli, "finestre.txt"));
            // A null card code is dropped and each argument quoted; an empty password still goes
            // as "", so Pilota gets at least two arguments and does not treat the launch as a
            // restart.
            string argomentiPilota = string.Join(" ", new[] { utente, password, tessera }.Where(a => a != null).Select(a => "\"" + a + "\""));
            // come chi lo avvia da un'altra cartella
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", Path.Combine(mCli, "Start.Tests.exe"), argomentiPilota)) { UseShellExecute = false, WorkingDirectory = mRadice };
            // The working directory is the root, not the client folder, and MONO_IOMAP=all makes
            // mono tolerate case and separator differences in paths.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process start = Process.Start(psi))
                Assert.True(start.WaitForExit(90000), "lo Start non termina");
            string argomenti = Path.Combine(mCli, "argomenti.txt");
            // Applicazione may write argomenti.txt after Start has exited, so the file is awaited
            // unless the test expects no Applicazione.
            if (attendiApplicazione)
                Attendi(() => File.Exists(argomenti) ? argomenti : null);
            Thread.Sleep(300);
            return File.Exists(argomenti) ? File.ReadAllLines(argomenti) : null;
        }

        private string Finestre() { return File.ReadAllText(Path.Combine(mCli, "finestre.txt")); }

        private List<string> Scaricati()
        {
            // Lines starting with GetAssemblyClient: and a space, 19 characters in all, name one
            // served file each; Substring(19) keeps only the name.
            lock (mLogServer)
                return mLogServer.Where(l => l.StartsWith("GetAssemblyClient: ")).Select(l => l.Substring(19)).ToList();
        }

        [Fact] // S1
        public void AccessoEAvvioApplicazioneConI24Argomenti()
        {
            string[] argomenti = AvviaStart(PasswordGiusta);

            // The first seven arguments are channel, user, password, broker URL, client folder,
            // False and Start; index 10 carries the login mode and 18 the culture.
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

            // The first run downloads all three server files, and each client copy must match its
            // server file byte for byte.
            Assert.Equal(new[] { "Applicazione.exe", "Applicazione.exe.config", "Dati.txt" }, Scaricati().OrderBy(n => n));
            foreach (string file in Directory.GetFiles(mSrv))
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(mCli, Path.GetFileName(file))));
            Assert.Contains("FormAggiornamento", Finestre());
            Assert.Contains("FormScaricamento", Finestre());

            // stessa versione e tutti i file: nessuno scaricamento, subito l'applicazione
            Assert.NotNull(AvviaStart(PasswordGiusta));
            // The second run downloads nothing: the count stays at three and no download window
            // appears.
            Assert.Equal(3, Scaricati().Count);
            Assert.DoesNotContain("FormScaricamento", Finestre());

            // manca un file: si riscaricano i file con versione, la configurazione presente per ultima
            File.Delete(Path.Combine(mCli, "Dati.txt"));
            Assert.NotNull(AvviaStart(PasswordGiusta));
            // Downloads of the third run follow the first three: the two versioned files in either
            // order, then the configuration file last.
            List<string> scaricati = Scaricati().Skip(3).ToList();
            Assert.Equal(new[] { "Applicazione.exe", "Dati.txt" }, scaricati.Take(2).OrderBy(n => n));
            Assert.Equal(new[] { "Applicazione.exe.config" }, scaricati.Skip(2));
            Assert.True(File.Exists(Path.Combine(mCli, "Dati.txt")));
        }

        [Fact] // S4
        public void VersioneCambiataRipristinaDallaCacheSenzaScaricare()
        {
            Assert.NotNull(AvviaStart(PasswordGiusta));
            // Each client version is kept as Clients/Client_version.cli, a zip holding the three
            // downloaded files.
            string cache = Path.Combine(mCli, "Clients", "Client_1.0.0.cli");
            Assert.True(File.Exists(cache), "manca " + cache);
            using (ZipArchive zip = ZipFile.OpenRead(cache))
                Assert.Equal(new[] { "Applicazione.exe", "Applicazione.exe.config", "Dati.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));

            // il server passa alla 2.0.0 (scaricata), poi torna alla 1.0.0: lo Start la rimette dalla cache
            File.Delete(Path.Combine(mSrv, "Applicazione.exe"));
            Emetti(mSrv, "Applicazione", new Version(2, 0, 0, 0));
            AvviaStart(PasswordGiusta, false);
            Assert.Equal(6, Scaricati().Count);
            Assert.True(File.Exists(Path.Combine(mCli, "Clients", "Client_2.0.0.cli")));

            File.Copy(Path.Combine(Bin, "Applicazione.exe"), Path.Combine(mSrv, "Applicazione.exe"), true);
            Assert.NotNull(AvviaStart(PasswordGiusta));
            // With the original exe back the server is at 1.0.0 again; the count stays at six, so
            // the files came from the cache.
            Assert.Equal(6, Scaricati().Count);
            Assert.Equal(File.ReadAllBytes(Path.Combine(mSrv, "Applicazione.exe")), File.ReadAllBytes(Path.Combine(mCli, "Applicazione.exe")));
        }

        [Fact] // S7
        public void PacchettoLingueScompattatoConLeSueCartelle()
        {
            // The zip holds explicit folder entries and one file under Lingue/en; the checks
            // require extraction to keep that path and not flatten the file into the client root.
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
            // A wrong password starts no Applicazione, so the result is null.
            Assert.Null(AvviaStart("sbagliata", false));

            // Pilota writes the error label and then the details right after FinestraEccezione, so
            // they are the next two lines; index above 0 because the login window comes first, and
            // Riavvio is logged by a Pilota launched with fewer than two arguments.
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
            // Removes the exact add element; the DoesNotContain check proves the text matched.
            File.WriteAllText(config, File.ReadAllText(config).Replace("<add key=\"NomeFileRemoting\" value=\"Remoting.config\" />", ""));
            Assert.DoesNotContain("NomeFileRemoting", File.ReadAllText(config));

            string[] argomenti = AvviaStart(PasswordGiusta);

            Assert.Equal("Prova", argomenti[0]);
        }

        [Fact] // S2
        public void TesseraEPalmoRiconosciutiDalServerArrivanoAdApplicazione()
        {
            // Sixty-four bytes of i*7 wrapped to a byte, for example i=40 gives 280, stored as 24.
            byte[] palmo = Enumerable.Range(0, 64).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(mRadice, "palmo.dat"), palmo);
            // The server accepts card 12345 and the template file written just above.
            AvviaServer("tessera=12345", "template=" + Path.Combine(mRadice, "palmo.dat"));
            XDocument remoting = XDocument.Load(Path.Combine(mCli, "Remoting.config"));
            // Turns on palm and card login, plus customer cards, on the Canali root.
            remoting.Root.Add(new XAttribute("IsAttivaLoginBiometrico", "True"), new XAttribute("IsAttivaLoginCodiceTessera", "True"), new XAttribute("TipoCodiceTessera", "EmulazioneTastiera"),
                new XAttribute("ConfigurazioneCodiceTessera", ""), new XAttribute("IsAttivaLoginCodiceTesseraClienti", "True"), new XAttribute("TipoCodiceTesseraClienti", "Ordercard"));
            remoting.Save(Path.Combine(mCli, "Remoting.config"));
            Imposta("FileTemplateBiometrico", "palmo.dat");

            // Card 99999 is unknown: no Applicazione, the error text appears and nothing is
            // downloaded.
            Assert.Null(AvviaStart("", false, tessera: "99999"));
            Assert.Contains("Codice tessera non valido.", Finestre());
            Assert.Empty(Scaricati());

            string[] argomenti = AvviaStart("", tessera: "12345");
            // Arguments 7 to 17 carry the login flags, the mode CodiceTessera, the card code and
            // the card settings from Remoting.config.
            Assert.Equal(new[] { "True", "False", "", "CodiceTessera", "True", "12345", "EmulazioneTastiera", "", "True", "Ordercard", "" }, argomenti.Skip(7).Take(11));

            // il palmo appoggiato sul lettore: il template va al server (che lo accetta e dà il file mancante) e ad Applicazione
            File.Delete(Path.Combine(mCli, "Dati.txt"));
            File.Copy(Path.Combine(mRadice, "palmo.dat"), Path.Combine(mCli, "palmo.dat"));
            // User "-" leaves the login window untouched, so access comes from the template now in
            // the client folder: argument 9 is that template in base64 and Dati.txt is downloaded
            // again.
            argomenti = AvviaStart("", utente: "-");
            Assert.Equal(new[] { "True", "True", Convert.ToBase64String(palmo), "DatiBiometrici" }, argomenti.Skip(7).Take(4));
            Assert.True(File.Exists(Path.Combine(mCli, "Dati.txt")));
        }

        [Fact] // S5
        public void ConCodiceTesseraLoStartSiRiavviaEMetteAPostoIFileDelDispositivo()
        {
            // With card codes on, the server serves an evvovex.dll while the client holds a file
            // of that name with other content.
            Imposta("UsaCodiceTessera", "true");
            File.Copy(Path.Combine(Bin, "ComFacadeGUI.dll"), Path.Combine(mSrv, "evvovex.dll"));
            File.WriteAllText(Path.Combine(mCli, "evvovex.dll"), "vecchia");

            string[] argomenti = AvviaStart(PasswordGiusta);

            Assert.Equal(new[] { "Prova", Utente, PasswordGiusta }, argomenti.Take(3));
            Assert.Equal(File.ReadAllBytes(Path.Combine(mSrv, "evvovex.dll")), File.ReadAllBytes(Path.Combine(mCli, "evvovex.dll")));
            // The client copy matches the server and no .new file is left, so the replacement
            // completed.
            Assert.False(File.Exists(Path.Combine(mCli, "evvovex.dll.new")));
            // Only one login window before the restart line: Start relaunched itself with 19 or
            // more arguments and Pilota passed them straight to Start without a second login.
            Assert.Equal(new[] { "FinestraLogin", "Riavvio con parametri" }, Finestre().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Where(r => r.StartsWith("Finestra") || r.StartsWith("Riavvio")));
        }

        [Fact] // S8
        public void AccessoLiveDalServizioCloudConIlTokenPerApplicazione()
        {
            // The PreDesk program gets its own free port, the domain bar, the credentials and the
            // broker port it hands back.
            int portaPreDesk = PortaLibera();
            List<string> logPreDesk = new List<string>();
            AvviaStandIn("PreDesk.exe", string.Format("{0} bar {1} {2} {3}", portaPreDesk, Utente, PasswordGiusta, mPorta), logPreDesk);
            Imposta("UrlPredesk", string.Format("http://127.0.0.1:{0}/waspservice.aspx", portaPreDesk));
            // The channel has an empty url with live and dominio set, so argomenti[3] can only
            // hold the broker URL obtained from PreDesk.
            File.WriteAllText(Path.Combine(mCli, "Remoting.config"), "<Canali><Canale nome=\"Cloud\" url=\"\" live=\"true\" dominio=\"bar\" /></Canali>");

            string[] argomenti = AvviaStart(PasswordGiusta);

            Assert.Equal(string.Format("gtcp://127.0.0.1:{0}/BrokerFacade", mPorta), argomenti[3]);
            lock (logPreDesk)
                Assert.Contains("CreaToken: <token valore=\"" + argomenti[19] + "\" />", logPreDesk);

            // a domain holding a query separator reaches the service whole
            int altraPorta = PortaLibera();
            // A second PreDesk instance is given a domain containing &, and GetUrlLive called
            // directly must still return a non-empty token.
            AvviaStandIn("PreDesk.exe", string.Format("{0} \"bar&pizzeria\" {1} {2} {3}", altraPorta, Utente, PasswordGiusta, mPorta), new List<string>());
            Assert.NotEmpty(global::Start.Configurazione.PreDeskUtil.GetUrlLive(string.Format("http://127.0.0.1:{0}/waspservice.aspx", altraPorta),
                "bar&pizzeria", Utente, PasswordGiusta, global::Start.ModalitaPredesk.Horeca).Token);

            Assert.Null(AvviaStart("sbagliata", false));
            string[] finestre = Finestre().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            int errore = Array.IndexOf(finestre, "FinestraEccezione");
            Assert.True(errore > 0, Finestre());
            Assert.Equal("Errore di connessione al server.", finestre[errore + 1]);
            // In live mode the details line equals this text exactly, without the final period
            // expected in the non-live case.
            Assert.Equal("Utente o password non validi", finestre[errore + 2]);
        }

        [Fact] // S9
        public void ParametriLiveFannoScaricareIlClientDalRepositoryHttp()
        {
            // The server gets a Start folder and an http port, so the client arrives as Client.zip
            // over HTTP: no GetAssemblyClient download, one HTTP line and no tempClient folder
            // left.
            string start = Directory.CreateDirectory(Path.Combine(mRadice, "start")).FullName;
            File.Copy(Path.Combine(Bin, "Start.exe"), Path.Combine(start, "Start.exe"));
            AvviaServer(start, "http=" + PortaLibera());

            Assert.NotNull(AvviaStart(PasswordGiusta));

            foreach (string file in Directory.GetFiles(mSrv))
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(mCli, Path.GetFileName(file))));
            Assert.Empty(Scaricati());
            lock (mLogServer)
                Assert.Equal(new[] { "HTTP: Client.zip" }, mLogServer.Where(l => l.StartsWith("HTTP")));
            Assert.False(Directory.Exists(Path.Combine(mCli, "tempClient")));
        }

        [Fact] // S10
        public void NuovoStartScompattatoEPassatoAStartUpdater()
        {
            string start = Directory.CreateDirectory(Path.Combine(mRadice, "start")).FullName;
            Emetti(start, "Start", new Version(2, 0, 0, 0), "riavviato.txt");
            File.Copy(Path.Combine(Bin, "StartUpdater.exe"), Path.Combine(start, "StartUpdater.exe"));
            File.Copy(Path.Combine(Bin, "StartUpdater.exe"), Path.Combine(mCli, "StartUpdater.exe"));
            AvviaServer(start);

            // Start exits for the update without launching Applicazione, hence null.
            Assert.Null(AvviaStart(PasswordGiusta, false));

            // StartUpdater ha messo Start.exe.new al posto di Start.exe e avviato il nuovo Start
            Assert.Equal("2.0.0.0", Attendi(() => File.Exists(Path.Combine(mCli, "riavviato.txt")) ? File.ReadAllText(Path.Combine(mCli, "riavviato.txt")) : null));
            // The client's Start.exe must equal the served one, with no Start.exe.new left behind.
            Assert.Equal(File.ReadAllBytes(Path.Combine(start, "Start.exe")), File.ReadAllBytes(Path.Combine(mCli, "Start.exe")));
            Assert.False(File.Exists(Path.Combine(mCli, "Start.exe.new")));
            Assert.Contains("MessageBoxForm", Finestre());
            Assert.Empty(Scaricati());
        }

        [Fact] // Installatore.dll scaricato col client e tastiera a video accanto alla finestra di accesso
        public void InstallatoreEseguitoETastieraChiusaDopoLAccesso()
        {
            // Installatore.dll is served with the client and Tastiera.exe placed in the client
            // folder; with TastieraOnScreen on, Pilota presses OK only once tastiera.txt exists.
            File.Copy(Path.Combine(Bin, "Installatore.dll"), Path.Combine(mSrv, "Installatore.dll"));
            File.Copy(Path.Combine(Bin, "Tastiera.exe"), Path.Combine(mCli, "Tastiera.exe"));
            Imposta("TastieraOnScreen", "true");

            Assert.NotNull(AvviaStart(PasswordGiusta));

            // Installatore.log must contain the word Setup between spaces.
            Assert.Contains(" Setup ", File.ReadAllText(Path.Combine(mCli, "Installatore.log")));
            string[] tastiera = File.ReadAllLines(Path.Combine(mCli, "tastiera.txt"));
            // The first line of tastiera.txt ends in 0 and the second holds a process id;
            // GetProcessById throws ArgumentException because that process is gone.
            Assert.EndsWith(" 0", tastiera[0]);
            Assert.Throws<ArgumentException>(() => Process.GetProcessById(int.Parse(tastiera[1])));
        }

        [Fact] // S12
        public void SenzaServerLeOpzioniDiConnessioneAggiungonoIlServerChePoiSiUsa()
        {
            // Adds every other dll from bin and TemiClient.xml, skipping files copied before,
            // since File.Copy without overwrite throws on an existing file.
            foreach (string file in Directory.GetFiles(Bin, "*.dll").Concat(new[] { Path.Combine(Bin, "TemiClient.xml") }))
                if (!File.Exists(Path.Combine(mCli, Path.GetFileName(file))))
                    File.Copy(file, Path.Combine(mCli, Path.GetFileName(file)));
            // An empty Canali has no server, so Pilota opens the connection options and adds the
            // one from PILOTA_SERVER.
            File.WriteAllText(Path.Combine(mCli, "Remoting.config"), "<Canali />");
            Imposta("OpzioniConnessione", "true");
            // The Pilota process inherits this variable; it is cleared in finally so later tests
            // do not see it.
            Environment.SetEnvironmentVariable("PILOTA_SERVER", "Sede|127.0.0.1|" + mPorta);
            try
            {
                string[] argomenti = AvviaStart(PasswordGiusta);

                Assert.Equal(new[] { "Sede", Utente, PasswordGiusta, string.Format("gtcp://127.0.0.1:{0}/BrokerFacade", mPorta) }, argomenti.Take(4));
                // Windows appear in this order: login, FormInstall, then login again with the new
                // server.
                Assert.StartsWith("FinestraLogin" + Environment.NewLine + "FormInstall" + Environment.NewLine + "FinestraLogin", Finestre());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PILOTA_SERVER", null);
            }
        }
    }
}
