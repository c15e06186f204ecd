// Stand-in del servizio web dell'agente di aggiornamento (contratto IAgentServiceWeb, binding
// basicHttpBinding: SOAP 1.1 su HTTP) che AgentServiceWebClient.CheckAvanzamentoWeb di evvovex.dll chiama.
// Ascolta solo su 127.0.0.1, porta dal primo argomento (default 8732). L'avanzamento è quello che
// l'agente registra nel file del secondo argomento (default Avanzamento.xml accanto al programma,
// un UpdateInfo): viene riletto a ogni chiamata; se il file manca non c'è aggiornamento in corso.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace AgentService {
    /// <summary>
    /// Avvia must run before any request arrives. Ricevi takes the context and arms BeginGetContext
    /// again before answering, so the next request can be accepted while this one is handled. If
    /// EndGetContext fails, as after Ferma closes the listener, the chain stops and nothing is
    /// sent. Only the one known SOAPAction gets a 200 with the Avanzamento element. Any other
    /// action gets a 500 SOAP fault naming it.
    /// </summary>
    public class ServizioAgente {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace Dati = "http://schemas.datacontract.org/2004/07/evvovex.AgentSrv";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        const string Azione = "http://tempuri.org/IAgentServiceWeb/CheckAvanzamentoWeb";

        readonly HttpListener listener = new HttpListener();
        readonly string pathAvanzamento;

        public ServizioAgente(int porta, string pathAvanzamento) {
            this.pathAvanzamento = pathAvanzamento;
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public static void Main(string[] args) {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 8732;
            string path = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Avanzamento.xml");
            var servizio = new ServizioAgente(porta, path);
            servizio.Avvia();
            Console.WriteLine("AgentService in ascolto su http://127.0.0.1:" + porta + "/ (avanzamento: " + path + "). Ctrl+C per terminare.");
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
            XElement corpo;
            int codice = 200;
            string azione = (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            if (azione == Azione) {
                corpo = new XElement(Tempuri + "CheckAvanzamentoWebResponse", LeggiAvanzamento());
            } else {
                codice = 500;
                corpo = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", "Azione non gestita: " + azione));
            }
            var busta = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", corpo));
            byte[] buf = Encoding.UTF8.GetBytes(busta.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = codice;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = buf.Length;
            ctx.Response.OutputStream.Write(buf, 0, buf.Length);
            ctx.Response.Close();
        }

        // UpdateInfo come lo scrive il DataContractSerializer: membri in ordine alfabetico
        XElement LeggiAvanzamento() {
            var avanzamento = new XElement(Tempuri + "Avanzamento", new XAttribute(XNamespace.Xmlns + "a", Dati), new XAttribute(XNamespace.Xmlns + "i", Xsi));
            if (!File.Exists(pathAvanzamento)) {
                avanzamento.Add(new XAttribute(Xsi + "nil", "true"));
                return avanzamento;
            }
            var info = XDocument.Load(pathAvanzamento).Root;
            foreach (var campo in info.Elements().OrderBy(e => e.Name.LocalName, StringComparer.Ordinal))
                avanzamento.Add(string.IsNullOrEmpty(campo.Value)
                    ? new XElement(Dati + campo.Name.LocalName, new XAttribute(Xsi + "nil", "true"))
                    : new XElement(Dati + campo.Name.LocalName, campo.Value));
            return avanzamento;
        }
    }
}
