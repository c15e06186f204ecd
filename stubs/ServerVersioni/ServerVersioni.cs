// Stand-in del server delle versioni (BrokerFacade): pubblica IGestoreVersioni via .NET Remoting
// (canale tcp su 127.0.0.1) e serve i file di una cartella client con le loro versioni.
// Il login arriva criptato con la sua chiave RSA: lo decripta e rifiuta utente o password errati;
// accetta anche il codice tessera indicato (criptato) e il template biometrico del file indicato (in chiaro).
// Con http=porta è un server live: i parametri live puntano al suo repository http su 127.0.0.1,
// che serve Client.zip (cartella client) e ClientStart.zip (cartella Start).
// Uso: ServerVersioni.exe porta cartellaClient utente password [cartellaStart] [tessera=codice] [template=file] [http=porta]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ComFacadeGUI;
using ComFacadeGUI.Starter;
using ICSharpCode.SharpZipLib.Zip;

namespace ServerVersioni
{
    public class GestoreVersioni : MarshalByRefObject, IGestoreVersioni
    {
        /// <summary>Separatore tra utente e password nel login criptato dallo Start</summary>
        private const string SeparatoreLogin = "1%&6ym!-";

        private readonly RSACryptoServiceProvider mRsa = new RSACryptoServiceProvider(2048);
        private readonly string mCartellaClient;
        private readonly string mCartellaStart;
        private readonly string mUtente;
        private readonly string mPassword;
        public string Tessera, UrlHttp;
        public byte[] Template;

        public GestoreVersioni(string cartellaClient, string cartellaStart, string utente, string password)
        {
            mCartellaClient = Path.GetFullPath(cartellaClient);
            mCartellaStart = cartellaStart == null ? null : Path.GetFullPath(cartellaStart);
            mUtente = utente;
            mPassword = password;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public string GetMessaggioBenvenuto(string messaggio)
        {
            return "Benvenuto: " + messaggio;
        }

        public RSAParameters GetChiavePubblica()
        {
            return mRsa.ExportParameters(false);
        }

        /// <summary>Senza cartella Start il server offre lo Start alla versione del chiamante.</summary>
        public IDictionary GetVersioniClientStart(Version versioneStart)
        {
            if (mCartellaStart == null)
                return new Hashtable { { "Start.exe", versioneStart } };
            return LeggiVersioni(mCartellaStart);
        }

        public IDictionary GetVersioniClient(Version versioneStart)
        {
            return LeggiVersioni(mCartellaClient);
        }

        public byte[] GetAssemblyClient(byte[] login, List<string> listaFiles)
        {
            VerificaLogin(login);
            Console.WriteLine("GetAssemblyClient: " + string.Join(", ", listaFiles.ToArray()));
            return Comprimi(mCartellaClient, listaFiles);
        }

        public byte[] GetAssemblyClientStart(byte[] login)
        {
            VerificaLogin(login);
            Console.WriteLine("GetAssemblyClientStart");
            return Comprimi(mCartellaStart, new List<string>(LeggiVersioni(mCartellaStart).Keys.Cast<string>()));
        }

        /// <summary>Server non live (senza http): nessun parametro live.</summary>
        public Hashtable GetParametriLive()
        {
            if (UrlHttp == null)
                return null;
            Hashtable parametri = new Hashtable { { "Esito", "OK" }, { "http", UrlHttp } };
            foreach (string cartella in new[] { mCartellaStart, mCartellaClient })
                foreach (DictionaryEntry file in cartella == null ? new Hashtable() : LeggiVersioni(cartella))
                    if (file.Value is Version versione && Path.GetExtension((string)file.Key) == ".exe")
                        parametri[file.Key] = string.Format("{0}.{1}.{2}", versione.Major, versione.Minor, versione.Build);
            return parametri;
        }

        /// <summary>Repository http: risponde con lo zip di tutta la cartella client o Start.</summary>
        public void ServiHttp(int porta)
        {
            HttpListener ascolto = new HttpListener();
            ascolto.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", porta));
            ascolto.Start();
            UrlHttp = string.Format("http://127.0.0.1:{0}/", porta);
            new Thread(() => { while (true) Rispondi(ascolto.GetContext()); }) { IsBackground = true }.Start();
        }

        private void Rispondi(HttpListenerContext contesto)
        {
            string nome = contesto.Request.Url.AbsolutePath.Trim('/');
            string cartella = nome == "Client.zip" ? mCartellaClient : nome == "ClientStart.zip" ? mCartellaStart : null;
            Console.WriteLine("HTTP: " + nome);
            if (cartella == null)
                contesto.Response.StatusCode = 404;
            else
            {
                byte[] zip = Comprimi(cartella, new List<string>(LeggiVersioni(cartella).Keys.Cast<string>()));
                contesto.Response.OutputStream.Write(zip, 0, zip.Length);
            }
            contesto.Response.Close();
        }

        /// <summary>Decripta il login e lo controlla; un nuovo tipo di login si aggiunge qui.</summary>
        private void VerificaLogin(byte[] login)
        {
            // il template biometrico arriva in chiaro
            if (Template != null && login.SequenceEqual(Template))
                return;
            string testo;
            try
            {
                testo = Encoding.UTF8.GetString(mRsa.Decrypt(login, false));
            }
            catch (CryptographicException)
            {
                throw new UnauthorizedAccessException("Login non decifrabile.");
            }
            if (Tessera != null && testo == Tessera)
                return;
            int posizione = testo.IndexOf(SeparatoreLogin, StringComparison.Ordinal);
            if (posizione < 0)
                throw new UnauthorizedAccessException("Codice tessera non valido.");
            if (testo.Substring(0, posizione) != mUtente || testo.Substring(posizione + SeparatoreLogin.Length) != mPassword)
                throw new UnauthorizedAccessException("Utente o password non validi.");
        }

        /// <summary>nome file -> versione: assembly con la loro versione, .config con null, gli altri 0.0</summary>
        private static Hashtable LeggiVersioni(string cartella)
        {
            Hashtable versioni = new Hashtable();
            foreach (string file in Directory.GetFiles(cartella))
            {
                string nome = Path.GetFileName(file);
                string estensione = Path.GetExtension(file).ToLowerInvariant();
                if (estensione == ".config")
                    versioni[nome] = null;
                else if (estensione == ".exe" || estensione == ".dll")
                    versioni[nome] = AssemblyName.GetAssemblyName(file).Version;
                else
                    versioni[nome] = new Version(0, 0);
            }
            return versioni;
        }

        private static byte[] Comprimi(string cartella, List<string> listaFiles)
        {
            MemoryStream memoria = new MemoryStream();
            using (ZipOutputStream zip = new ZipOutputStream(memoria))
            {
                foreach (string nome in listaFiles)
                {
                    byte[] dati = File.ReadAllBytes(Path.Combine(cartella, Path.GetFileName(nome)));
                    zip.PutNextEntry(new ZipEntry(Path.GetFileName(nome)));
                    zip.Write(dati, 0, dati.Length);
                }
            }
            return memoria.ToArray();
        }
    }

    public static class Programma
    {
        public static void Main(string[] argomenti)
        {
            if (argomenti.Length < 4)
            {
                Console.Error.WriteLine("Uso: ServerVersioni.exe porta cartellaClient utente password [cartellaStart]");
                Environment.Exit(1);
            }
            int porta = int.Parse(argomenti[0]);
            Hashtable proprieta = new Hashtable { { "port", porta }, { "bindTo", "127.0.0.1" } };
            BinaryServerFormatterSinkProvider formatter = new BinaryServerFormatterSinkProvider();
            formatter.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Full;
            ChannelServices.RegisterChannel(new TcpServerChannel(proprieta, formatter), false);

            Dictionary<string, string> opzioni = argomenti.Skip(4).Where(a => a.Contains("=")).ToDictionary(a => a.Substring(0, a.IndexOf('=')), a => a.Substring(a.IndexOf('=') + 1));
            GestoreVersioni gestore = new GestoreVersioni(argomenti[1], argomenti.Skip(4).FirstOrDefault(a => !a.Contains("=")), argomenti[2], argomenti[3]);
            opzioni.TryGetValue("tessera", out gestore.Tessera);
            if (opzioni.ContainsKey("template"))
                gestore.Template = File.ReadAllBytes(opzioni["template"]);
            if (opzioni.ContainsKey("http"))
                gestore.ServiHttp(int.Parse(opzioni["http"]));
            RemotingServices.Marshal(gestore, UtilityStarter.NomeOggettoGestoreVersioni);
            Console.WriteLine("ServerVersioni in ascolto su tcp://127.0.0.1:{0}/{1}", porta, UtilityStarter.NomeOggettoGestoreVersioni);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
