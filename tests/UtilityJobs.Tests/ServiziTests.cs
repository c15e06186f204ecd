/*
 * These tests exercise the utility library from outside: client options kept in an XML file beside
 * the program with a character remap after a prefix, colour and unit conversions, list comparison,
 * assembly lookup, device settings serialized to XML, card reader flags, a barcode web service fed
 * by an HTTP POST, and the assistance program's version check, download and unzip against a local
 * server. Jobs that read or write files in Application.StartupPath run through Programma.Esegui in
 * a child process, with their body in the static method ending in an underscore. The barcode test
 * runs directly in the test host.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using Utility;
using Utility.WebServer;
using WebServer;
using Xunit;

namespace UtilityJobs.Tests
{
    public class ServiziTests
    {
        /// <summary>
        /// The Fact only starts a child process that runs the companion static method, so a failure
        /// there comes back as a non-zero exit code with the inner exception on standard error.
        /// </summary>
        [Fact]
        public void U5_OpzioniClient_CreaSalvaERimappa() => Programma.Esegui(GetType(), nameof(U5_OpzioniClient_CreaSalvaERimappa_));

        public static void U5_OpzioniClient_CreaSalvaERimappa_()
        {
            string file = Path.Combine(Application.StartupPath, "ClientSettings.xml");
            // Removing the settings file forces the first-use path in GetOpzioni, which writes it
            // anew.
            File.Delete(file);
            // The map gives one entry in hex form and one literally, and the later assertion shows
            // both are read: A becomes Z, b becomes c.
            File.WriteAllText(Path.Combine(Application.StartupPath, "XMLMappaCaratteri.xml"),
                "<Mappa><Map carattereOld=\"0x41\" carattereNew=\"0x5A\" /><Map carattereOld=\"b\" carattereNew=\"c\" /></Mappa>");
            // the map beside the program is found whatever the working folder
            Environment.CurrentDirectory = Path.GetTempPath();

            OpzioniClient opzioni = OpzioniClient.GetOpzioni();        // first use: the file comes from the embedded default
            XmlDocument creato = new XmlDocument();
            creato.Load(file);
            // On creation the Excel folder defaults to the Desktop.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), creato.DocumentElement["CartellaExcel"].InnerText);

            opzioni.CartellaEsportazioneExcel = "/tmp/esporta";
            opzioni.Salva();
            opzioni.CartellaEsportazioneExcel = "altro";
            // The value set after Salva is only in memory, so reloading brings back the saved one
            // and returns true.
            Assert.True(opzioni.CaricaOpzioniUtente());
            Assert.Equal("/tmp/esporta", opzioni.CartellaEsportazioneExcel);

            opzioni.PrefissoStringhe = "§";
            // Tracing "xA§AbA": "xA" before the prefix stays as is, the prefix is dropped, and
            // "AbA" becomes "ZcZ".
            Assert.Equal("xA" + "ZcZ", opzioni.GetStringaModificata("xA§AbA"));   // mapped after the prefix only
            // With no prefix the string comes back unchanged.
            Assert.Equal("AbA", opzioni.GetStringaModificata("AbA"));
            File.WriteAllText(Path.Combine(Application.StartupPath, "XMLMappaCaratteri.xml"), "<Mappa><Map carattereOld=\"A\" carattereNew=\"Y\" /></Mappa>");
            opzioni.RimappaTastiera = true;                                       // reloads the map
            // The new map has only A to Y, so b is no longer changed: "AbA" becomes "YbY".
            Assert.Equal("xAYbY", opzioni.GetStringaModificata("xA§AbA"));
        }

        [Fact]
        public void U6_MetodiComuniAssemblyDispositiviETessere() => Programma.Esegui(GetType(), nameof(U6_MetodiComuniAssemblyDispositiviETessere_));

        public static void U6_MetodiComuniAssemblyDispositiviETessere_()
        {
            // Each channel is 255 minus its value: 255-10=245, 255-20=235, 255-30=225.
            Assert.Equal(Color.FromArgb(245, 235, 225), MetodiComuni.GetColoreInverso(Color.FromArgb(10, 20, 30)));
            // The gray level is the mean of the channels: (10+20+30)/3 = 20.
            Assert.Equal(Color.FromArgb(20, 20, 20), MetodiComuni.GetGrayColor(Color.FromArgb(10, 20, 30)));
            float h = 0, s = 0, l = 0;
            int r = 0, g = 0, b = 0;
            MetodiComuni.RGBToHSL(0, 0, 255, ref h, ref s, ref l);                 // on the 0-240 scale
            // Pure blue gives hue 160 (two thirds of 240), full saturation 240 and half luminance
            // 120.
            Assert.Equal(new[] { 160f, 240f, 120f }, new[] { h, s, l });
            // Converting back gives the starting colour.
            MetodiComuni.HSLToRGB(h, s, l, ref r, ref g, ref b);
            Assert.Equal(new[] { 0, 0, 255 }, new[] { r, g, b });
            // Ten pixels give 150 twips, i.e. 15 twips per pixel; an inch is 2.54 cm and 1440
            // twips.
            Assert.Equal(new[] { 150.0, 2.54, 1440 }, new[] { MetodiComuni.PixelToTwips(10), Math.Round(MetodiComuni.PolliciToCm(1), 2), MetodiComuni.PolliciToTwips(1) });

            // equal boxed values are equal lists
            Assert.True(MetodiComuni.IsListeUguali(new ArrayList { 1, 2, 3 }, new ArrayList { 1, 2, 3 }));
            // Plain arrays are accepted as well as ArrayLists.
            Assert.True(MetodiComuni.IsListeUguali(new[] { "a", "b" }, new[] { "a", "b" }));
            Assert.False(MetodiComuni.IsListeUguali(new ArrayList { 1, 2, 3 }, new ArrayList { 1, 2, 4 }));
            // A differing element and a differing length both make the lists unequal.
            Assert.False(MetodiComuni.IsListeUguali(new ArrayList { 1, 2 }, new ArrayList { 1, 2, 3 }));

            Assembly caricato = GestoreAssembly.GetAssembly("Utility.dll");
            Assert.Same(typeof(MetodiComuni).Assembly, caricato);
            // The lookup by file name returns the Utility assembly already loaded, and a second
            // call returns the same instance.
            Assert.Same(caricato, GestoreAssembly.GetAssembly("Utility.dll"));

            ConfigDispositivi config = new ConfigDispositivi();
            config.Tessere.Add(new ConfigDispositiviTessera { Tipo = 4, IsAttiva = true, TipoCodiceTessera = "Addimat", ConfigurazioneCodiceTessera = "COM3|true" });
            XmlSerializer serializzatore = new XmlSerializer(typeof(ConfigDispositivi));
            StringWriter scritto = new StringWriter();
            serializzatore.Serialize(scritto, config);
            // Each card entry is serialized as a Tessera element.
            Assert.Contains("<Tessera>", scritto.ToString());
            ConfigDispositiviTessera letta = ((ConfigDispositivi)serializzatore.Deserialize(new StringReader(scritto.ToString()))).Tessere[0];
            // Tipo is a byte, and all four fields survive the round trip.
            Assert.Equal(new object[] { (byte)4, true, "Addimat", "COM3|true" }, new object[] { letta.Tipo, letta.IsAttiva, letta.TipoCodiceTessera, letta.ConfigurazioneCodiceTessera });

            // the always-on card reader flag: Addimat reads the second field, the others the third of four
            ImpostazioniGenerali.TipoCodiceTessera = FormInstall.EnumTipoCodiceTessera.Addimat;
            // Under Addimat the second field of "COM3|true" is true, so the reader is always on.
            ImpostazioniGenerali.ConfigurazioneCodiceTessera = letta.ConfigurazioneCodiceTessera;
            Assert.True(ImpostazioniGenerali.IsLettoreTessereSempreAttivo);
            ImpostazioniGenerali.TipoCodiceTessera = FormInstall.EnumTipoCodiceTessera.RfidSerialeUSB;
            // RfidSerialeUSB reads a third field, which the two-field string lacks.
            Assert.False(ImpostazioniGenerali.IsLettoreTessereSempreAttivo);
            ImpostazioniGenerali.ConfigurazioneCodiceTessera = "COM3|9600|true|0";
            Assert.True(ImpostazioniGenerali.IsLettoreTessereSempreAttivo);
            ImpostazioniGenerali.ConfigurazioneCodiceTesseraClienti = "COM3|true";
            // The clients' flag reads its own string, and with the type still RfidSerialeUSB a
            // two-field value yields false.
            Assert.False(ImpostazioniGenerali.IsLettoreTessereSempreAttivoClienti);
        }

        [Fact]
        public void U7_BarcodeReaderService_PostSollevaBarcodeRead()
        {
            BarcodeReadEventArgs letto = null;
            BarcodeReaderService servizio = new BarcodeReaderService();
            servizio.BarcodeRead += (s, e) => letto = e;
            using (ServerHttp libero = new ServerHttp())
            {
                // ServerHttp is used only to find a free loopback port; disposing it stops its
                // listener so WebServerHost can take that port.
                int porta = libero.Porta;
                libero.Dispose();
                using (WebServerHost host = new WebServerHost(porta))
                {
                    // The service must be added before Avvia starts the host.
                    host.Aggiungi(servizio);
                    host.Avvia();
                    using (WebClient client = new WebClient())
                    {
                        // The JSON fields map to the lowercase members of Barcode; the format
                        // string is also turned into the Type enum checked below.
                        client.UploadString("http://127.0.0.1:" + porta + "/barcodereader/postbarcode",
                            "{\"format\":\"QR_CODE\",\"cancelled\":false,\"text\":\"8001234567890\"}");
                    }
                }
            }
            Assert.Equal(new object[] { "QR_CODE", BarcodeType.QR_CODE, false, "8001234567890" },
                new object[] { letto.Barcode.format, letto.Barcode.Type, letto.Barcode.cancelled, letto.Barcode.text });
        }

        [Fact]
        public void U8_AvviaPassviewer_VersioneScaricamentoEScompattamento() => Programma.Esegui(GetType(), nameof(U8_AvviaPassviewer_VersioneScaricamentoEScompattamento_));

        public static void U8_AvviaPassviewer_VersioneScaricamentoEScompattamento_()
        {
            string assistenza = Path.Combine(Application.StartupPath, "assistenza");
            // The assistance folder and version file are removed so the first run must download.
            if (Directory.Exists(assistenza)) Directory.Delete(assistenza, true);
            File.Delete(Path.Combine(Application.StartupPath, "VerPasscom.dat"));
            string cartellaLavoro = Environment.CurrentDirectory;
            using (ServerHttp server = new ServerHttp())
            {
                server.File["mxpasscom.zip"] = Zip("mxpasscom.exe", "programma di assistenza");
                // The version reply names version 7.1 and points at the zip on the same server.
                server.File["AspService.aspx"] = Encoding.UTF8.GetBytes("<risposta><passcom versione=\"7.1\" file=\"" + server.Url("mxpasscom.zip") + "\" /></risposta>");
                ImpostazioniGenerali.UrlAggiornamentoPassviewer = server.Url("AspService.aspx?Servizio=QueryPasscom&VersioneIDesk=01000&Versione=LAST");
                // the zip is opened by the path it was downloaded to, whatever the working folder
                Environment.CurrentDirectory = Path.GetTempPath();
                try
                {
                    // The assistance program and its shared-memory handshake are Windows only: here
                    // the job stops at the first Windows call, after the update.
                    Assert.IsAssignableFrom<TypeLoadException>(Record.Exception(() => Utility.Passviewer.Passviewer.AvviaPassviewer(false)));
                    // Two requests: the version query and the zip download.
                    Assert.Equal(2, server.Richieste);
                    Assert.Equal("programma di assistenza", File.ReadAllText(Path.Combine(assistenza, "mxpasscom.exe")));
                    // The downloaded version is recorded in VerPasscom.dat.
                    Assert.Equal("7.1", File.ReadAllText(Path.Combine(Application.StartupPath, "VerPasscom.dat")));

                    // same version: no download
                    Assert.IsAssignableFrom<TypeLoadException>(Record.Exception(() => Utility.Passviewer.Passviewer.AvviaPassviewer(false)));
                    // Only the version query is added, since the recorded version matches.
                    Assert.Equal(3, server.Richieste);
                }
                finally
                {
                    // The working folder is process-wide, so it is restored even if an assertion
                    // fails.
                    Environment.CurrentDirectory = cartellaLavoro;
                }
            }
        }

        /// <summary>
        /// Builds an in-memory archive with one UTF-8 text entry; the bytes are taken after the
        /// using block, because the archive is only complete once the zip stream is disposed, and
        /// ToArray still works on a closed MemoryStream.
        /// </summary>
        private static byte[] Zip(string nome, string testo)
        {
            MemoryStream memoria = new MemoryStream();
            using (ZipOutputStream zip = new ZipOutputStream(memoria))
            {
                zip.PutNextEntry(new ZipEntry(nome));
                byte[] dati = Encoding.UTF8.GetBytes(testo);
                zip.Write(dati, 0, dati.Length);
            }
            return memoria.ToArray();
        }
    }
}
