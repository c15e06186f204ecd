// Stand-in for the WebServer library (namespace WebServer) that hosts Utility's
// BarcodeReaderService: WebService and WebMessage, and a host on WebSocketSharp's HTTP server that
// listens on 127.0.0.1 at the port it is given. A request to /<service name>/<rest> reaches that
// service with url = <rest> (query included); the bytes the service returns are the response body.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using WebSocketSharp.Server;

namespace WebServer
{
    public abstract class WebService
    {
        protected WebService(string nome, string utente, string password)
        {
            Nome = nome;
        }

        public string Nome { get; }

        public virtual byte[] OnGet(string url, HttpRequestEventArgs args)
        {
            return null;
        }

        public virtual byte[] OnPost(string url, HttpRequestEventArgs args)
        {
            return null;
        }
    }

    /// <summary>The JSON reply a service sends back.</summary>
    public class WebMessage
    {
        public byte[] Serialize()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this));
        }
    }

    /// <summary>Hosts WebService instances on 127.0.0.1 at the given port.</summary>
    public class WebServerHost : IDisposable
    {
        private readonly HttpServer mServer;
        private readonly Dictionary<string, WebService> mServizi = new Dictionary<string, WebService>(StringComparer.OrdinalIgnoreCase);

        public WebServerHost(int porta)
        {
            mServer = new HttpServer(IPAddress.Loopback, porta);
            mServer.OnGet += (s, e) => Rispondi(e, false);
            mServer.OnPost += (s, e) => Rispondi(e, true);
        }

        public void Aggiungi(WebService servizio)
        {
            mServizi[servizio.Nome] = servizio;
        }

        public void Avvia() { mServer.Start(); }

        public void Dispose() { mServer.Stop(); }

        private void Rispondi(HttpRequestEventArgs e, bool isPost)
        {
            string percorso = e.Request.RawUrl.TrimStart('/');
            int barra = percorso.IndexOf('/');
            string nome = barra < 0 ? percorso.Split('?')[0] : percorso.Substring(0, barra);
            WebService servizio;
            if (!mServizi.TryGetValue(nome, out servizio))
            {
                e.Response.StatusCode = 404;
                e.Response.Close();
                return;
            }
            string url = barra < 0 ? string.Empty : percorso.Substring(barra + 1);
            byte[] corpo = isPost ? servizio.OnPost(url, e) : servizio.OnGet(url, e);
            e.Response.ContentType = "application/json";
            if (corpo != null)
            {
                e.Response.ContentLength64 = corpo.Length;
                e.Response.OutputStream.Write(corpo, 0, corpo.Length);
            }
            e.Response.Close();
        }
    }
}
