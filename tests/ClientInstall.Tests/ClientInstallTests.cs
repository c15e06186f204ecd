using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using C1.Win.C1FlexGrid;
using Utility;
using Xunit;
using static ClientInstall.Tests.Finestre;

// Remoting.config and Start.exe.config beside Utility.dll are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientInstall.Tests
{
    /// <summary>
    /// A timer of the test's thread acts as the user, inside modal loops too: it closes the message
    /// boxes (noting their text) and hands every other visible window to the test's step.
    /// </summary>
    public class ClientInstallTests : IDisposable
    {
        private static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>FormInstall reads and writes its files beside Utility.dll.</summary>
        private static readonly string Cartella = Path.GetDirectoryName(typeof(FormInstall).Assembly.Location);
        /// <summary>ClientInstall.exe in a program folder of its own, loaded once (the installer host loads it again by path).</summary>
        private static readonly string Programma = Path.Combine(Path.GetTempPath(), "ClientInstallTests_" + Guid.NewGuid().ToString("N"));
        private static readonly Assembly ClientInstallExe;
        /// <summary>Start.exe.config as Start ships it (copied here by the build).</summary>
        private static readonly string StartConfig = File.ReadAllText(Path.Combine(Bin, "Start.exe.config"));

        private readonly List<string> mMessaggi = new List<string>();
        private readonly HashSet<Form> mInCorso = new HashSet<Form>();
        private Exception mErrore;

        static ClientInstallTests()
        {
            CopiaProgramma();
            ClientInstallExe = Assembly.LoadFrom(Path.Combine(Programma, "ClientInstall.exe"));
        }

        public ClientInstallTests()
        {
            Multilingua.CaricaLingua(evvovex.Lingua.ITALIANO);
            // ClientInstall.exe finds TemiClient.xml in its folder; the tests' host loads it from the tests' one
            Tema.CreaECaricaTema(new FileInfo(Path.Combine(Bin, "TemiClient.xml")), "Classico");
            File.Delete(Path.Combine(Cartella, "Remoting.config"));
            // Start's settings as shipped, with the biometric login offered
            File.WriteAllText(Path.Combine(Cartella, "Start.exe.config"),
                "<configuration><appSettings><add key=\"UsaPalmSecure\" value=\"true\" /><add key=\"UsaCodiceTessera\" value=\"false\" /></appSettings></configuration>");
        }

        public void Dispose()
        {
            File.Delete(Path.Combine(Cartella, "Remoting.config"));
            File.WriteAllText(Path.Combine(Cartella, "Start.exe.config"), StartConfig);
        }

        private static void CopiaProgramma()
        {
            Directory.CreateDirectory(Programma);
            foreach (string file in Directory.GetFiles(Path.Combine(Bin, "Programma")))
                File.Copy(file, Path.Combine(Programma, Path.GetFileName(file)), true);
            File.WriteAllText(Path.Combine(Programma, "Start.exe.config"), StartConfig);
        }

        [Fact]
        public void C1_ClientInstall_AggiungeSpostaCancellaESalvaIServer()
        {
            bool fatto = false;
            Esegui(() => ClientInstallExe.GetType("ClientInstall.ClientInstall").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "langISO639-1=it" } }), f =>
            {
                if (!(f is FormInstall) || fatto)
                    return;
                fatto = true;
                C1FlexGrid griglia = Trova<C1FlexGrid>(f, "c1FlexGrid1");
                Aggiungi(f, "Sede", "127.0.0.2", "8085");
                Aggiungi(f, "Magazzino", "10.0.0.5", "7600");
                Aggiungi(f, "Prova", "1.2.3.4", "9000");
                // refused with a message: a name already there, a port that is not a number
                Aggiungi(f, "Sede", "10.0.0.9", "1");
                Aggiungi(f, "Altro", "10.0.0.9", "80a");
                Assert.Equal(4, griglia.Rows.Count);
                griglia.Row = 1;
                Clicca(f, "BGiu");
                griglia.Row = 3;
                Clicca(f, "BCancella");
                // the login options' tab stays: Start.exe.config offers the biometric login
                Assert.Equal(2, Trova<TabControl>(f, "tabControl1").TabPages.Count);
                Trova<CheckBox>(f, "mCBLoginBio").Checked = true;
                Clicca(f, "BFine");
            });
            Assert.Equal(new[] { Multilingua.GetRisorsa("ErrServerStessoNome"), Multilingua.GetRisorsa("ErrValoriInseritiNonCorretti") }, mMessaggi);

            XElement radice = XElement.Load(Path.Combine(Cartella, "Remoting.config"));
            Assert.Equal("True", (string)radice.Attribute("IsAttivaLoginBiometrico"));
            Assert.Equal(new[] { "Magazzino|0|gtcp://10.0.0.5:7600/BrokerFacade", "Sede|1|gtcp://127.0.0.2:8085/BrokerFacade" },
                radice.Elements("Canale").Select(c => c.Attribute("nome").Value + "|" + c.Attribute("ordine").Value + "|" + c.Attribute("url").Value));

            // Start.exe reads the same file from its folder: LettoreServer.Main below, run from this folder
            Process start = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "ClientInstall.Tests.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string letti = start.StandardOutput.ReadToEnd();
            start.WaitForExit();
            Assert.Equal("Magazzino gtcp://10.0.0.5:7600/BrokerFacade\nSede gtcp://127.0.0.2:8085/BrokerFacade\n", letti);

            // reopening shows what was saved
            using (FormInstall finestra = new FormInstall(false, true, false, false, "it"))
            {
                finestra.Show();
                Application.DoEvents();
                C1FlexGrid griglia = Trova<C1FlexGrid>(finestra, "c1FlexGrid1");
                Assert.Equal(new object[] { "Magazzino", "10.0.0.5", FormInstall.TipoCanale.gtcp, 7600, "Sede", "127.0.0.2", FormInstall.TipoCanale.gtcp, 8085 },
                    Enumerable.Range(1, griglia.Rows.Count - 1).SelectMany(r => new[] { "Nome", "Indirizzo", "Canale", "Porta" }.Select(c => griglia[r, c])));
                Assert.True(finestra.IsLoginBiometrico);
                finestra.Close();
            }
        }

        [Fact]
        public void C2_InstallUtil_SetupSenzaParametri_InstallaConServer_Disinstalla()
        {
            string remoting = Path.Combine(Programma, "Remoting.config"), startConfig = Path.Combine(Programma, "Start.exe.config");
            CopiaProgramma();
            Func<string[], int> installUtil = a => (int)typeof(InstallUtil.InstallUtil).GetMethod("Main").Invoke(null, new object[] { a });

            // without the server's parameters, as the README runs it: the host from a folder of its own (Uninstall deletes
            // it with the program's), with no TemiClient.xml or redirects; FormInstall in setup mode, Annulla stops the
            // install, Fine saves in the program folder
            string host = Path.Combine(Programma, "Host");
            Directory.CreateDirectory(host);
            foreach (string file in new[] { "InstallUtil.exe", "ClientInstall.Tests.exe", "xunit.core.dll" })
                File.Copy(Path.Combine(Bin, file), Path.Combine(host, file), true);
            string errori = null;
            Func<string, string> setup = bottone =>
            {
                Process processo = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(host, "ClientInstall.Tests.exe") + "\" " + bottone + " \"" + Path.Combine(Programma, "ClientInstall.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                string uscita = processo.StandardOutput.ReadToEnd();
                errori = processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                return uscita + processo.ExitCode;
            };
            string attenzione = Multilingua.GetRisorsa("Attenzione"), titolo = Multilingua.GetRisorsa("SetupClient");
            Assert.Equal(string.Join("\n", attenzione, titolo, attenzione, "1"), setup("BAnnulla"));
            Assert.Contains(Multilingua.GetRisorsa("InstallazioneInterrotta"), errori);
            Assert.Equal(string.Join("\n", attenzione, titolo, "ATTENZIONE", "Installazione completata", "0"), setup("BFine"));
            Assert.Contains("gtcp://127.0.0.1:7600/BrokerFacade", File.ReadAllText(remoting));

            // with them: Remoting.config and Start.exe.config in the program folder
            mMessaggi.Clear();
            int esito = 0;
            Esegui(() => esito = installUtil(new[] { "/IndirizzoSrv=127.0.0.1", "/PortaSrv=7600", "/UtenteDefault=mario", "/AttivaLoginTessera=true", Path.Combine(Programma, "ClientInstall.exe") }), f => { });
            Assert.Equal(0, esito);
            // the only message: the folder's permissions cannot be set on this platform
            Assert.Single(mMessaggi);
            XElement radice = XElement.Load(remoting);
            Assert.Equal("true", (string)radice.Attribute("IsAttivaLoginCodiceTessera"));
            Assert.Equal("Server|gtcp://127.0.0.1:7600/BrokerFacade", string.Join(";", radice.Elements("Canale").Select(c => c.Attribute("nome").Value + "|" + c.Attribute("url").Value)));
            Assert.Equal("mario", XElement.Load(startConfig).Element("appSettings").Elements("add").Single(a => (string)a.Attribute("key") == "UserName").Attribute("value").Value);

            Assert.Equal(0, installUtil(new[] { "/u", Path.Combine(Programma, "ClientInstall.exe") }));
            Assert.False(File.Exists(remoting));
            Assert.False(File.Exists(startConfig));
        }

        [Fact]
        public void BGiu_LaSelezioneSegueLaRigaSpostata()
        {
            using (FormInstall finestra = new FormInstall(false, true, false, false, "it"))
            {
                finestra.Show();
                Application.DoEvents();
                C1FlexGrid griglia = Trova<C1FlexGrid>(finestra, "c1FlexGrid1");
                foreach (string nome in new[] { "A", "B", "C" })
                    Aggiungi(finestra, nome, "10.0.0.1", "7600");
                griglia.Row = 1;
                Clicca(finestra, "BGiu");
                Clicca(finestra, "BGiu");
                Assert.Equal(3, griglia.Row);
                Assert.Equal("B C A", string.Join(" ", Enumerable.Range(1, 3).Select(r => griglia[r, "Nome"])));
                finestra.Close();
            }
        }

        [Fact]
        public void SenzaCanali_ComboNascostaEPortaAccorciabile()
        {
            using (FormInstall finestra = new FormInstall(false, false, false, false, "it"))
            {
                finestra.Show();
                Application.DoEvents();
                Trova<TextBox>(finestra, "TBNome").Text = "Sede";
                Assert.False(Trova<ComboBox>(finestra, "mCBCanale").Visible);
                Trova<TextBox>(finestra, "TBPorta").Text = "123456";
                var backspace = new KeyPressEventArgs('\b');
                typeof(FormInstall).GetMethod("TBPorta_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(finestra, new object[] { null, backspace });
                Assert.False(backspace.Handled);
                finestra.Close();
            }
        }

        [Fact]
        public void Mexal_CredenzialiModificateDaFormParametriMexal()
        {
            File.WriteAllText(Path.Combine(Cartella, "Remoting.config"), "<Canali><Canale nome=\"Sede\" ordine=\"0\" url=\"gtcp://10.0.0.1:7600/BrokerFacade\" /></Canali>");
            Rectangle? ok = null, area = null;
            using (FormInstall finestra = new FormInstall(false, true, true, true, "it"))
            {
                finestra.Show();
                Application.DoEvents();
                C1FlexGrid griglia = Trova<C1FlexGrid>(finestra, "c1FlexGrid1");
                Esegui(() => typeof(FormInstall).GetMethod("c1FlexGrid1_CellButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(finestra, new object[] { griglia, new RowColEventArgs(1, 10) /* the Mexal column */ }), f =>
                {
                    if (!(f is FormParametriMexal mexal) || ok != null)
                        return;
                    // the OK button lies inside the dialog's client area
                    Button bottone = Trova<Button>(f, "mbOK");
                    ok = bottone.Bounds;
                    area = f.ClientRectangle;
                    mexal.Utente = "mx";
                    mexal.Password = "segreta";
                    mexal.Azienda = "AZ";
                    mexal.Anno = "2024";
                    bottone.PerformClick();
                });
                Assert.True(area.Value.Contains(ok.Value), ok + " fuori da " + area);
                Clicca(finestra, "BFine");
            }
            XElement canale = XElement.Load(Path.Combine(Cartella, "Remoting.config")).Element("Canale");
            Assert.Equal("mx AZ 2024", canale.Attribute("utenteMxl").Value + " " + canale.Attribute("aziendaMxl").Value + " " + canale.Attribute("annoMxl").Value);
            Assert.NotEqual("segreta", canale.Attribute("passwordMxl").Value);
            using (FormInstall finestra = new FormInstall(false, true, true, true, "it"))
                Assert.Equal("segreta", Trova<C1FlexGrid>(finestra, "c1FlexGrid1")[1, "PasswordMxl"]);
        }

        /// <summary>
        /// Runs azione on this thread while a timer closes the message boxes and hands each other
        /// visible window to passo (one call at a time per window); after a minute it closes
        /// everything, so that a stuck dialog fails the test instead of hanging it.
        /// </summary>
        private void Esegui(Action azione, Action<Form> passo)
        {
            Stopwatch tempo = Stopwatch.StartNew();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (tempo.Elapsed.TotalSeconds > 60 || f.GetType().Name == "MessageBoxForm")
                        {
                            if (f.GetType().Name == "MessageBoxForm")
                                mMessaggi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                        else if (mInCorso.Add(f))
                        {
                            // posted, not run inside Tick: Mono does not raise a timer's Tick again
                            // while its handler runs, and the step may open a modal window
                            f.BeginInvoke((Action)(() =>
                            {
                                try { passo(f); }
                                catch (Exception ex) { mErrore = mErrore ?? ex; f.Close(); }
                                finally { mInCorso.Remove(f); }
                            }));
                        }
                    }
                };
                timer.Start();
                try
                {
                    azione();
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
            if (mErrore != null)
                throw new Exception("Passo fallito", mErrore);
        }
    }

    /// <summary>Finds and drives the controls of a window by name; names no type of Utility.</summary>
    internal static class Finestre
    {
        /// <summary>Types name, address and port and presses Aggiungi.</summary>
        internal static void Aggiungi(Form f, string nome, string indirizzo, string porta)
        {
            Trova<TextBox>(f, "TBNome").Text = nome;
            Trova<TextBox>(f, "TBIndirizzo").Text = indirizzo;
            Trova<TextBox>(f, "TBPorta").Text = porta;
            Clicca(f, "BAggiungi");
        }

        internal static void Clicca(Control padre, string nome)
        {
            ((IButtonControl)Trova<Control>(padre, nome)).PerformClick();
        }

        internal static T Trova<T>(Control padre, string nome) where T : Control
        {
            return (T)Controlli(padre).SingleOrDefault(c => c.Name == nome) ?? throw new Exception(nome + " not in " + string.Join(",", Controlli(padre).Select(c => c.Name + ":" + c.GetType().Name)));
        }

        internal static IEnumerable<Control> Controlli(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control figlio in Controlli(c))
                    yield return figlio;
            }
        }
    }

    /// <summary>Run as a program: writes the servers that Start.LeggiServer reads from the program's folder (with arguments: HostInstallUtil).</summary>
    public static class LettoreServer
    {
        private static int Main(string[] argomenti)
        {
            // Start.exe is not beside HostInstallUtil: Mono loads what a method names when it compiles it
            return argomenti.Length > 0 ? HostInstallUtil.Esegui(argomenti) : Leggi();
        }

        private static int Leggi()
        {
            var server = new List<global::Start.Configurazione.CanaleRemoto>();
            typeof(global::Start.Start).GetMethod("LeggiServer", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { server, null, null });
            foreach (var canale in server)
                Console.Write(canale.Nome + " " + canale.Url + "\n");
            return 0;
        }
    }

    /// <summary>
    /// Run beside InstallUtil.exe as its host: a timer writes each window's title, answers Yes (or OK) to the others and in
    /// FormInstall adds a server and presses argomenti[0]; InstallUtil gets the rest. It names no type of Utility, which
    /// only the installer may find.
    /// </summary>
    public static class HostInstallUtil
    {
        public static int Esegui(string[] argomenti)
        {
            HashSet<Form> visti = new HashSet<Form>();
            Stopwatch tempo = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // a window that never closes fails the test instead of hanging it
                if (tempo.Elapsed.TotalSeconds > 60)
                    Environment.Exit(2);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && visti.Add(f)).ToList())
                {
                    Console.Write(f.Text + "\n");
                    if (f.GetType().Name != "FormInstall")
                        f.DialogResult = DialogResult.Yes;
                    else
                        // posted: Annulla asks in a modal box, and Mono raises no Tick while this handler runs
                        f.BeginInvoke((Action)(() =>
                        {
                            Finestre.Aggiungi(f, "Sede", "127.0.0.1", "7600");
                            Finestre.Clicca(f, argomenti[0]);
                        }));
                }
            };
            timer.Start();
            return InstallUtil.InstallUtil.Main(argomenti.Skip(1).ToArray());
        }
    }
}
