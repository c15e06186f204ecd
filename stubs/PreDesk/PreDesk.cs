// Stand-in del servizio di accesso cloud (PreDesk, waspservice.aspx) che Start interroga via http per
// i canali live: QueryDominio rimanda al proprio indirizzo per il dominio noto, QueryLogin controlla
// utente e MD5 della password e indica l'installazione (il server delle versioni su 127.0.0.1:portaServer),
// CreaToken rifà il controllo e crea un token nuovo. Risposte xml come le legge PreDeskUtil; errori come
// <errore titolo="..."/>. Ascolta solo su 127.0.0.1.
// Uso: PreDesk.exe porta dominio utente password portaServer
using System;
using System.Collections.Specialized;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace PreDesk
{
    public static class Programma
    {
        private const string IDCliente = "1", IDUser = "1", IDInstallazione = "1";
        private static string mUrl, mDominio, mUtente, mPasswordMd5, mPortaServer;

        public static void Main(string[] argomenti)
        {
            if (argomenti.Length < 5)
            {
                Console.Error.WriteLine("Uso: PreDesk.exe porta dominio utente password portaServer");
                Environment.Exit(1);
            }
            mUrl = string.Format("http://127.0.0.1:{0}/waspservice.aspx", argomenti[0]);
            mDominio = argomenti[1];
            mUtente = argomenti[2];
            using (MD5 md5 = MD5.Create())
                mPasswordMd5 = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(argomenti[3]))).Replace("-", "").ToLowerInvariant();
            mPortaServer = argomenti[4];

            HttpListener ascolto = new HttpListener();
            ascolto.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", argomenti[0]));
            ascolto.Start();
            Console.WriteLine("PreDesk in ascolto su " + mUrl);
            while (true)
            {
                HttpListenerContext contesto = ascolto.GetContext();
                NameValueCollection q = contesto.Request.QueryString;
                string risposta = Rispondi(q);
                Console.WriteLine(q["Servizio"] + ": " + risposta);
                byte[] dati = Encoding.UTF8.GetBytes(risposta);
                contesto.Response.ContentType = "text/xml";
                contesto.Response.OutputStream.Write(dati, 0, dati.Length);
                contesto.Response.Close();
            }
        }

        private static string Rispondi(NameValueCollection q)
        {
            switch (q["Servizio"])
            {
                case "QueryDominio":
                    return q["Dominio"] == mDominio ? string.Format("<redirect urlpredesk=\"{0}\" />", SecurityElement.Escape(mUrl)) : Errore("Dominio sconosciuto");
                case "QueryLogin":
                    if (q["Dominio"] != mDominio || q["Login"] != mUtente || q["Password"] != mPasswordMd5)
                        return Errore("Utente o password non validi");
                    return string.Format("<predesk><user IDCliente=\"{0}\" IDUser=\"{1}\" /><installazione IDInstallazione=\"{2}\" IpAddressPubb=\"127.0.0.1\" PortaPubb=\"{3}\" /></predesk>",
                        IDCliente, IDUser, IDInstallazione, mPortaServer);
                case "CreaToken":
                    if (q["Login"] != mUtente || q["Password"] != mPasswordMd5 || q["IDCliente"] != IDCliente || q["IDUser"] != IDUser || q["IDInstallazione"] != IDInstallazione)
                        return Errore("Utente o password non validi");
                    return string.Format("<token valore=\"{0}\" />", Guid.NewGuid().ToString("N"));
                default:
                    return Errore("Servizio sconosciuto");
            }
        }

        private static string Errore(string titolo)
        {
            return string.Format("<errore titolo=\"{0}\" />", SecurityElement.Escape(titolo));
        }
    }
}
