using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Security.Cryptography;
using System.Text;

namespace ComFacadeGUI.Starter
{
    public static class UtilityStarter
    {
        /// <summary>Nome con cui il server pubblica il gestore delle versioni</summary>
        public const string NomeOggettoGestoreVersioni = "GestoreVersioni";

        private static IChannel mCanale;

        /// <summary>
        /// Registra il canale client per lo schema dell'url del broker (gtcp usa il canale tcp)
        /// e restituisce l'url del gestore delle versioni sullo stesso host e porta.
        /// </summary>
        public static string RegistraCanaleClientGestoreVersioni(string urlBroker)
        {
            Uri uri = new Uri(urlBroker);
            string schema = uri.Scheme.ToLowerInvariant() == "http" ? "http" : "tcp";

            EliminaCanaleClientGestoreVersioni();
            Hashtable proprieta = new Hashtable();
            proprieta["name"] = "CanaleGestoreVersioni";
            if (schema == "http")
                mCanale = new HttpClientChannel(proprieta, null);
            else
                mCanale = new TcpClientChannel(proprieta, null);
            ChannelServices.RegisterChannel(mCanale, false);

            return string.Format("{0}://{1}:{2}/{3}", schema, uri.Host, uri.Port, NomeOggettoGestoreVersioni);
        }

        public static void EliminaCanaleClientGestoreVersioni()
        {
            if (mCanale != null)
            {
                ChannelServices.UnregisterChannel(mCanale);
                mCanale = null;
            }
        }

        /// <summary>Cripta il messaggio con la chiave pubblica del server (RSA, PKCS#1 v1.5)</summary>
        public static byte[] CriptaMessaggio(RSAParameters chiavePubblica, string messaggio)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(chiavePubblica);
                return rsa.Encrypt(Encoding.UTF8.GetBytes(messaggio), false);
            }
        }
    }
}
