// Stand-in del server delle versioni (BrokerFacade): pubblica IGestoreVersioni via .NET Remoting
// (canale tcp su 127.0.0.1) e serve i file di una cartella client con le loro versioni.
// Il login arriva criptato con la sua chiave RSA: lo decripta e rifiuta utente o password errati.
// Uso: ServerVersioni.exe porta cartellaClient utente password [cartellaStart]
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        /// <summary>Server non live: nessun parametro live.</summary>
        public Hashtable GetParametriLive()
        {
            return null;
        }

        /// <summary>Decripta il login e lo controlla; un nuovo tipo di login si aggiunge qui.</summary>
        private void VerificaLogin(byte[] login)
        {
            string testo;
            try
            {
                testo = Encoding.UTF8.GetString(mRsa.Decrypt(login, false));
            }
            catch (CryptographicException)
            {
                throw new UnauthorizedAccessException("Login non decifrabile.");
            }
            int posizione = testo.IndexOf(SeparatoreLogin, StringComparison.Ordinal);
            if (posizione < 0 || testo.Substring(0, posizione) != mUtente || testo.Substring(posizione + SeparatoreLogin.Length) != mPassword)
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

            GestoreVersioni gestore = new GestoreVersioni(argomenti[1], argomenti.Length > 4 ? argomenti[4] : null, argomenti[2], argomenti[3]);
            RemotingServices.Marshal(gestore, UtilityStarter.NomeOggettoGestoreVersioni);
            Console.WriteLine("ServerVersioni in ascolto su tcp://127.0.0.1:{0}/{1}", porta, UtilityStarter.NomeOggettoGestoreVersioni);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
