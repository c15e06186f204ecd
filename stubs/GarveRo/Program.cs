// Stand-in del servizio web di provisioning GarveRo (IGarveRo, SOAP 1.1 document/literal) che
// SessioneLive di evvovex.dll chiama attraverso il client evvovex.GarveRo.GarveRo.
// Ascolta solo su 127.0.0.1, porta dal primo argomento (default 8731); lo stato (data center,
// installazioni, utenti, versioni, token, richieste) sta nel file XML del secondo argomento
// (default GarveRoStato.xml accanto al programma) e viene riscritto a ogni modifica.
// Risponde solo alle operazioni che SessioneLive chiama.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace GarveRo {
    /// <summary>
    /// Ricevi checks the last path segment of the SOAPAction header against the local name of the
    /// first element in the SOAP Body. It then runs Esegui inside a lock on the shared XDocument,
    /// so requests never read or change the state at the same time. Any exception, including a
    /// mismatch or an unknown operation, becomes a 500 SOAP fault that carries its message. Esegui
    /// finds Installazione, Token, Utente and Versione elements by attribute and fills an
    /// OperationResult element through Aggiungi or Esito. Par and Figlio read request fields by
    /// local name and treat xsi:nil as absent; Par also ignores case and a leading underscore.
    /// </summary>
    public class ServizioGarveRo {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace Dati = "http://schemas.datacontract.org/2004/07/Service_DORLETIA";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        readonly HttpListener listener = new HttpListener();
        readonly string pathStato;
        readonly XDocument stato;
        public int Porta { get; private set; }

        public ServizioGarveRo(int porta, string pathStato) {
            Porta = porta;
            this.pathStato = pathStato;
            stato = XDocument.Load(pathStato);
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public static void Main(string[] args) {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string path = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GarveRoStato.xml");
            var servizio = new ServizioGarveRo(porta, path);
            servizio.Avvia();
            Console.WriteLine("GarveRo in ascolto su http://127.0.0.1:" + porta + "/ (stato: " + path + "). Ctrl+C per terminare.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Avvia() {
            listener.Start();
            listener.BeginGetContext(Ricevi, null);
        }

        public void Ferma() {
            listener.Close();
        }

        void Ricevi(IAsyncResult ar) {
            HttpListenerContext ctx;
            try {
                ctx = listener.EndGetContext(ar);
                listener.BeginGetContext(Ricevi, null);
            } catch (Exception) {
                return;
            }
            string risposta;
            int codice = 200;
            try {
                string azione = (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                var richiesta = XDocument.Load(ctx.Request.InputStream);
                var operazione = richiesta.Root.Element(Soap + "Body").Elements().First();
                string nomeOp = azione.Substring(azione.LastIndexOf('/') + 1);
                if (nomeOp != operazione.Name.LocalName)
                    throw new InvalidOperationException("SOAPAction " + azione + " non corrisponde a " + operazione.Name.LocalName);
                XElement risultato;
                lock (stato) {
                    risultato = Esegui(nomeOp, operazione);
                }
                risposta = Busta(new XElement(Tempuri + (nomeOp + "Response"), risultato));
            } catch (Exception ex) {
                codice = 500;
                risposta = Busta(new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message)));
            }
            byte[] buf = Encoding.UTF8.GetBytes(risposta);
            ctx.Response.StatusCode = codice;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = buf.Length;
            ctx.Response.OutputStream.Write(buf, 0, buf.Length);
            ctx.Response.Close();
        }

        static string Busta(XElement contenuto) {
            var env = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", contenuto));
            return env.ToString(SaveOptions.DisableFormatting);
        }

        // Parametro per nome, senza badare al trattino basso iniziale né alle maiuscole
        static XElement Par(XElement op, string nome) {
            return op.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName.TrimStart('_'), nome, StringComparison.OrdinalIgnoreCase)
                && (string)e.Attribute(Xsi + "nil") != "true");
        }

        static string ParS(XElement op, string nome) {
            var e = Par(op, nome);
            return e == null ? null : e.Value;
        }

        XElement Esegui(string nomeOp, XElement op) {
            var root = stato.Root;
            XElement risultato = new XElement(Tempuri + (nomeOp + "Result"),
                new XAttribute(XNamespace.Xmlns + "a", Dati), new XAttribute(XNamespace.Xmlns + "i", Xsi));
            switch (nomeOp) {
                case "GetDataCenterHoreca": {
                    var inst = TrovaInstallazione(ParS(op, "idinstallazione"), null);
                    var dc = root.Element("DataCenter");
                    Aggiungi(risultato, "Descrizione", null, "Esito", inst != null, "Id", (string)dc.Attribute("Id"),
                        "Messaggio", inst == null ? "Installazione non trovata" : null, "Nome", (string)dc.Attribute("Nome"),
                        "TimeOutToken", inst == null ? null : (string)dc.Attribute("TimeOutToken"),
                        "UrlWebServiceDORLETIA", "http://127.0.0.1:" + Porta + "/");
                    break;
                }
                case "GetDatiInstHoreca": {
                    var inst = TrovaInstallazione(ParS(op, "idinstallazione"), ParS(op, "codService"));
                    if (inst == null) {
                        Aggiungi(risultato, "Esito", false, "Message", "Installazione non trovata");
                        break;
                    }
                    Aggiungi(risultato, "CodService", A(inst, "CodService"), "Dominio", A(inst, "Dominio"), "Esito", true,
                        "IDCliente", A(inst, "IDCliente"), "IDInstallazione", A(inst, "IDInstallazione"), "NomeDB", A(inst, "NomeDB"),
                        "PasswordDB", A(inst, "PasswordDB"), "Porta", A(inst, "Porta"), "ServerDB", A(inst, "ServerDB"),
                        "TipoRDBMS", A(inst, "TipoRDBMS"), "UtenteDB", A(inst, "UtenteDB"));
                    break;
                }
                case "BurnTokenHoreca": {
                    string id = ParS(op, "idinstallazione");
                    string token = ParS(op, "token");
                    var el = root.Elements("Token").FirstOrDefault(t => A(t, "IDInstallazione") == id && A(t, "Valore") == token);
                    if (string.IsNullOrEmpty(token))
                        Esito(risultato, false, "Token mancante");
                    else if (el == null)
                        Esito(risultato, false, "Token non valido per l'installazione " + id);
                    else if (A(el, "Bruciato") == "true")
                        Esito(risultato, false, "Token già utilizzato");
                    else {
                        el.SetAttributeValue("Bruciato", "true");
                        el.SetAttributeValue("UserName", ParS(op, "userName"));
                        Salva();
                        Esito(risultato, true, string.Empty);
                    }
                    break;
                }
                case "GetUtentiHoreca": {
                    string id = ParS(op, "idinstallazione");
                    var lista = new XElement(Dati + "ListaUtentiHoreca");
                    foreach (var u in root.Elements("Utente").Where(u => A(u, "IDInstallazione") == id))
                        lista.Add(Utente(u));
                    Aggiungi(risultato, "Esito", true);
                    risultato.Add(lista);
                    break;
                }
                case "UpdateUtentiHoreca": {
                    var lista = op.Elements().First();
                    foreach (var u in lista.Elements()) {
                        string idUser = Figlio(u, "IDUser");
                        var el = root.Elements("Utente").FirstOrDefault(x => A(x, "IDUser") == idUser);
                        if (el == null) {
                            el = new XElement("Utente", new XAttribute("IDUser", idUser));
                            root.Add(el);
                        }
                        foreach (var campo in new[] { "IDInstallazione", "IDCliente", "UserName", "Password", "PasswordCriptata", "Tipo", "IsSospeso" })
                            el.SetAttributeValue(campo, Figlio(u, campo) ?? string.Empty);
                    }
                    Salva();
                    Esito(risultato, true, lista.Elements().Count() + " utenti aggiornati");
                    break;
                }
                case "GetVersioniHoreca": {
                    var attuale = new Version(ParS(op, "versioneCommerciale") ?? "0.0");
                    string tipo = ParS(op, "tipoProdotto");
                    var lista = new XElement(Dati + "ListaVersioniHoreca");
                    foreach (var v in root.Elements("Versione").Where(v => A(v, "TipoProdotto") == tipo && new Version(A(v, "CodVersione")) > attuale))
                        lista.Add(new XElement(Dati + "VersioneHoreca",
                            new XElement(Dati + "CodVersione", A(v, "CodVersione")), new XElement(Dati + "IDVersioni", A(v, "IDVersioni")),
                            new XElement(Dati + "OnLine", A(v, "OnLine")), new XElement(Dati + "Vers_Client", A(v, "Vers_Client")),
                            new XElement(Dati + "Vers_Gest", A(v, "Vers_Gest"))));
                    Aggiungi(risultato, "Esito", true);
                    risultato.Add(lista);
                    break;
                }
                case "RichiediAggiornamentoInstallazione": {
                    var inst = TrovaInstallazione(ParS(op, "idInstallazione"), null);
                    string versione = ParS(op, "codVersione");
                    var v = root.Elements("Versione").FirstOrDefault(x => A(x, "CodVersione") == versione && A(x, "OnLine") == "true");
                    if (inst == null || v == null) {
                        Esito(risultato, false, inst == null ? "Installazione non trovata" : "Versione " + versione + " non disponibile");
                        break;
                    }
                    root.Add(new XElement("Richiesta", new XAttribute("Tipo", "Aggiornamento"), new XAttribute("IDInstallazione", A(inst, "IDInstallazione")),
                        new XAttribute("Versione", versione), new XAttribute("Data", ParS(op, "dataPianificazione") ?? string.Empty)));
                    Salva();
                    Esito(risultato, true, "Aggiornamento a " + versione + " pianificato");
                    break;
                }
                case "AggiornaWelcomev001": {
                    var inst = TrovaPerCodice(ParS(op, "codiceInstallazione"));
                    string versione = ParS(op, "codVersione");
                    if (inst == null || !root.Elements("Versione").Any(x => A(x, "CodVersione") == versione)) {
                        Esito(risultato, false, inst == null ? "Installazione non trovata" : "Versione " + versione + " non disponibile");
                        break;
                    }
                    inst.SetAttributeValue("Versione", versione);
                    inst.SetAttributeValue("Hotfix", string.Empty);
                    Salva();
                    Esito(risultato, true, "Installazione aggiornata a " + versione);
                    break;
                }
                case "InstallaHotfix": {
                    var inst = TrovaPerCodice(ParS(op, "codiceInstallazione"));
                    string path = ParS(op, "pathFile") ?? string.Empty;
                    if (inst == null || !path.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)) {
                        Esito(risultato, false, inst == null ? "Installazione non trovata" : "Pacchetto hotfix non valido: " + path);
                        break;
                    }
                    inst.SetAttributeValue("Hotfix", Path.GetFileNameWithoutExtension(path.Substring(path.LastIndexOf('/') + 1)));
                    Salva();
                    Esito(risultato, true, "Hotfix installato");
                    break;
                }
                case "GestioneServizioLive": {
                    var inst = TrovaPerCodice(ParS(op, "codiceInstallazione"));
                    string comando = ParS(op, "comando");
                    string nuovo = comando == "avvia" || comando == "riavvia" ? "avviato" : comando == "arresta" ? "arrestato" : null;
                    if (inst == null || nuovo == null) {
                        Esito(risultato, false, inst == null ? "Installazione non trovata" : "Comando non previsto: " + comando);
                        break;
                    }
                    inst.SetAttributeValue("Servizio", nuovo);
                    if (comando == "riavvia")
                        inst.SetAttributeValue("Riavvii", ((int?)inst.Attribute("Riavvii") ?? 0) + 1);
                    Salva();
                    Esito(risultato, true, "Servizio " + nuovo);
                    break;
                }
                default:
                    throw new NotSupportedException("Operazione non gestita: " + nomeOp);
            }
            return risultato;
        }

        static string A(XElement e, string nome) {
            return (string)e.Attribute(nome);
        }

        static string Figlio(XElement e, string nome) {
            var f = e.Elements().FirstOrDefault(x => x.Name.LocalName == nome);
            return f == null || (string)f.Attribute(Xsi + "nil") == "true" ? null : f.Value;
        }

        XElement TrovaInstallazione(string id, string codService) {
            return stato.Root.Elements("Installazione").FirstOrDefault(i =>
                (id != null && A(i, "IDInstallazione") == id) || (id == null && codService != null && A(i, "CodService") == codService));
        }

        // codice installazione = cifre 2-7 dell'IDInstallazione (SessioneLive.CodiceInstallazione)
        XElement TrovaPerCodice(string codice) {
            return stato.Root.Elements("Installazione").FirstOrDefault(i => A(i, "IDInstallazione").Length >= 7 && A(i, "IDInstallazione").Substring(1, 6) == codice);
        }

        static XElement Utente(XElement u) {
            return new XElement(Dati + "UtenteHoreca",
                new XElement(Dati + "IDCliente", A(u, "IDCliente")), new XElement(Dati + "IDInstallazione", A(u, "IDInstallazione")),
                new XElement(Dati + "IDUser", A(u, "IDUser")), new XElement(Dati + "IsSospeso", A(u, "IsSospeso")),
                new XElement(Dati + "Password", A(u, "Password")), new XElement(Dati + "PasswordCriptata", A(u, "PasswordCriptata")),
                new XElement(Dati + "Tipo", A(u, "Tipo")), new XElement(Dati + "UserName", A(u, "UserName")));
        }

        static void Esito(XElement risultato, bool esito, string log) {
            Aggiungi(risultato, "esito", esito, "log", log);
        }

        // coppie nome/valore; un valore null diventa xsi:nil
        static void Aggiungi(XElement risultato, params object[] coppie) {
            for (int i = 0; i < coppie.Length; i += 2) {
                object v = coppie[i + 1];
                var el = new XElement(Dati + (string)coppie[i]);
                if (v == null)
                    el.Add(new XAttribute(Xsi + "nil", "true"));
                else
                    el.Value = v is bool ? ((bool)v ? "true" : "false") : v.ToString();
                risultato.Add(el);
            }
        }

        // scrittura in un file a parte poi sostituzione, così chi legge lo stato non trova mai un file a metà
        void Salva() {
            stato.Save(pathStato + ".tmp");
            File.Replace(pathStato + ".tmp", pathStato, null);
        }
    }
}
