/*
 * Logs a user into a remote service in three HTTP GET round trips and returns the connection data
 * it hands back. GetUrlLive normalises the entry URL with PreparaIndirizzo and asks QueryDominio
 * for a server-farm address. It normalises that address too, stores it in the static urlBase, and
 * passes a QueryLogin URL to GetUrlServer. GetUrlServer parses the login reply into a
 * CanaleRemotoLive, then sends CreaToken to the same urlBase to fill in the token. Every request
 * goes through GetResponseFromServer, and passwords travel as lowercase MD5 hex.
 */
using System;
using System.Xml;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace Start.Configurazione
{
    public class PreDeskUtil
    {
        public static CanaleRemotoLive GetUrlLive(string url, string dominio, string utente, string password, ModalitaPredesk modalita)
        {
            url = PreparaIndirizzo(url, modalita);
            urlBase = PreparaIndirizzo(GetIndirizzoServerFarm(url, dominio),modalita);

            // Computes the UTF-8 MD5 as 32 lowercase hex characters, the form sent in the Password
            // parameter here and again in CreaToken.
            string pwMd5 = GetStringaMd5(password);
            
            string pw = Hash(password);
            // Only utente and dominio are escaped; the hex digest needs no escaping. urlBase has
            // no query string yet, so "?" starts one.
            url = urlBase + "?Servizio=QueryLogin&Versione=" + VersioneQueryLogin + "&so=" + Uri.EscapeDataString("windows") + "&Login=" + Uri.EscapeDataString(utente) + "&Password=" + pwMd5 + "&Dominio=" + Uri.EscapeDataString(dominio);

            if (!url.StartsWith("https") && !url.StartsWith("http"))
            {
                url = "https" + url;
            }
            
            return GetUrlServer(url, dominio, utente, password);
        }
        
        #region "codice trovato per criptare stringa"
        /// <summary>
        /// Hashes the ASCII bytes of the password with MD5 and returns 32 lowercase hex characters.
        /// For pure ASCII input the result equals GetStringaMd5, but a non-ASCII character is
        /// encoded as '?' here and as UTF-8 there, so the two differ. A null argument throws at
        /// LocalPassword.Length.
        /// </summary>
        public static string Hash(string LocalPassword)
        {
            string strPW = string.Empty;
            byte[] data = new byte[0];
            byte[] sbinary = new byte[32];
            char[] finalval = new char[32];
            MD5CryptoServiceProvider MDHasher = new MD5CryptoServiceProvider();
         

            for (int i = 0; i < LocalPassword.Length; i++)
            {
                strPW += LocalPassword[i].ToString();
            }

            data = System.Text.Encoding.ASCII.GetBytes(strPW);
            sbinary = MDHasher.ComputeHash(data);
            int end = 0;

            // Writes two output characters per hash byte, the high nibble at end and the low
            // nibble at end+1, so 16 bytes fill all 32 slots.
            for (int i = 0; i < 16; i++)
            {
                // Values 0-9 get 48 added to become '0'-'9', and values 10-15 map to 'a'-'f'.
                // Example: byte 0x3C gives '3' here and 'c' from its low nibble.
                finalval[end] = (Char)(sbinary[i] >> 4);
                if (finalval[end] >= 0x0 && finalval[end] <= 0x9)
                {
                    finalval[end] += (Char)48;
                }
                else if (finalval[end] >= 0xa && finalval[end] <= 0xf)
                {
                    finalval[end] = (Char)((finalval[end] - 0xa) + 97);
                }

                finalval[end + 1] = (Char)(sbinary[i] & 0x0f);

                if (finalval[end + 1] >= 0x0 && finalval[end + 1] <= 0x9)
                {
                    finalval[end + 1] += (Char)48;
                }
                else if (finalval[end] >= 0xa && finalval[end + 1] <= 0xf)
                {
                    finalval[end + 1] = (Char)((finalval[end + 1] - 0xa) + 97);
                }

                end = end + 2;

            }

            return new string(finalval);
        }
        /// <summary>
        /// Produces the same digest format as Hash, but over UTF-8 bytes; a null source throws in
        /// GetBytes.
        /// </summary>
        public static string GetStringaMd5(string source)
        {
            string ret = string.Empty;
            using (MD5 md5Hash = MD5.Create())
            {
                ret = GetMd5Hash(md5Hash, source);
            }
            return ret;
        }

        private static string GetMd5Hash(MD5 md5Hash, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" pads each byte to two lowercase digits, e.g. 0x0A becomes "0a", so a
                // 16-byte digest gives exactly 32 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        #endregion

        #region Metodi privati
        #region "Query al Predesk"

        private static string PreparaIndirizzo(string url, ModalitaPredesk modalita)
        {

            if (!url.StartsWith("http"))
            {
                url = "https://" + url;
            }
            if (!url.EndsWith(".aspx"))
            {
                if (!url.EndsWith("/"))
                {
                    url = url + "/";
                }
                switch (modalita)
                {
                    case ModalitaPredesk.PAN:
                        url = url + ServizioDefaultPBI;
                        break;
                    default:
                        url = url + ServizioDefaultHoreca;
                        break;
                }
            }
            return url;
        }
        
        /// <summary>
        /// Returns the urlpredesk attribute of a root element named redirect, or "" on an empty
        /// reply. A root named errore throws with its titolo. A root that is neither leaves el
        /// null, so GetAttribute throws NullReferenceException.
        /// </summary>
        private static string GetIndirizzoServerFarm(string url, string dominio)
        {
            string ret = string.Empty;

            url = url + "?Servizio=QueryDominio&Versione=" + Versione + "&Dominio=" + Uri.EscapeDataString(dominio);
            Log.Scrivi("GetIndirizzoServerFarm: " + url);

            string respons = GetResponseFromServer(url);
            if (!string.IsNullOrEmpty(respons))
            {
                Log.Scrivi("Response: " + respons);
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.LoadXml(respons);

                if (doc["errore"] != null)
                {
                    throw new Exception(doc["errore"].GetAttribute("titolo"));
                }
                else
                {
                    XmlElement el = doc["redirect"];
                    ret = el.GetAttribute("urlpredesk");
                }
            }
            return ret;
        }

        /// <summary>
        /// Masks each Password= value up to the next &amp; before logging, e.g.
        /// "&amp;Password=abc&amp;Dominio=x" becomes "&amp;Password=***&amp;Dominio=x"; a null url
        /// logs as "".
        /// </summary>
        private static string NascondiPassword(string url)
        {
            return Regex.Replace(url ?? string.Empty, "Password=[^&]*", "Password=***");
        }

        /// <summary>
        /// Tags are found anywhere in a reply, and only the first match is read. An errore element
        /// throws with its titolo. A missing user, installazione or token element throws an
        /// Exception naming it, and a missing attribute on a present element throws
        /// NullReferenceException.
        /// </summary>
        private static CanaleRemotoLive GetUrlServer(string url, string dominio, string utente, string password)
        {

            CanaleRemotoLive canale = new CanaleRemotoLive();

            try
            {
                Log.Scrivi("QueryLogin: " + NascondiPassword(url));
                string response = GetResponseFromServer(url);

                Log.Scrivi("Response: " + response);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response);


                if (doc.GetElementsByTagName("errore").Count > 0)
                {
                    XmlNode element = doc.GetElementsByTagName("errore")[0];
                    throw new Exception(element.Attributes["titolo"].InnerText);
                }
                else
                {
                    if (doc.GetElementsByTagName("user").Count > 0)
                    {
                        XmlNode element = doc.GetElementsByTagName("user")[0];
                        canale.IDCliente = element.Attributes["IDCliente"].Value;
                        canale.IDUser = element.Attributes["IDUser"].Value;
                    }
                    else
                    {
                        throw new Exception("ERRORE PREDESK: tag \"user\" non presente");
                    }

                    if (doc.GetElementsByTagName("installazione").Count > 0)
                    {
                        XmlNode element = doc.GetElementsByTagName("installazione")[0];
                        canale.Server = element.Attributes["IpAddressPubb"].Value;
                        canale.IDInstallazione = element.Attributes["IDInstallazione"].Value;
                        canale.Url =string.Format("gtcp://{0}:{1}/BrokerFacade",element.Attributes["IpAddressPubb"].Value , element.Attributes["PortaPubb"].Value) ;
                    }
                    else
                    {
                        throw new Exception("ERRORE PREDESK: tag \"installazione\" non presente");
                    }
                }
                // CreaToken needs IDCliente, IDUser and IDInstallazione from the login reply, so
                // it runs only after the block above has filled them.
                string url2 = urlBase;
                string VersioneCreaToken = "1.0";
                url2 = url2 + "?Servizio=CreaToken&Versione=" + VersioneCreaToken + "&IDCliente=" + canale.IDCliente + "&Login=" + Uri.EscapeDataString(utente) + "&Password=" + PreDeskUtil.GetStringaMd5(password) +
                       "&IDUser=" + canale.IDUser + "&IDInstallazione=" + canale.IDInstallazione + "&szAzienda=&IDComando=0";

                if (!url.StartsWith("https") && !url.StartsWith("http"))
                {
                    url2 = "https" + url2;
                }

                Log.Scrivi("CreaToken: " + NascondiPassword(url2));
                string response2 = GetResponseFromServer(url2);
                Log.Scrivi("Response: " + response2);

                XmlDocument doc2 = new XmlDocument();
                doc2.LoadXml(response2);
                if (doc2.GetElementsByTagName("token").Count > 0)
                {
                    XmlNode element = doc2.GetElementsByTagName("token")[0];
                    canale.Token = element.Attributes["valore"].Value;
                }
                else
                {
                    throw new Exception("ERRORE PREDESK: tag \"token\" non presente");
                }
            }
            catch (Exception)
            {
                throw;
            }

            return canale;
        }
        /// <summary>
        /// Sends a blocking GET with the process's default credentials. A non-success status
        /// surfaces as a WebException from GetResponse, and the cast assumes an http or https URL.
        /// The status and body are echoed to the console, and disposing the reader closes the
        /// stream.
        /// </summary>
        public static string GetResponseFromServer(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Credentials = CredentialCache.DefaultCredentials;
            using (WebResponse response = request.GetResponse())
            {
                Console.WriteLine(((HttpWebResponse)response).StatusDescription);
                Stream dataStream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(dataStream))
                {
                    string responseFromServer = reader.ReadToEnd();
                    Console.WriteLine(responseFromServer);

                    return responseFromServer;
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Shared across calls: written by GetUrlLive and read by GetUrlServer for CreaToken; empty
        /// until the first GetUrlLive.
        /// </summary>
        private static string urlBase = string.Empty;
        public const string UrlPBI = "https://pbi-live.predesk.example/PredeskPBI.aspx";
        public const string UrlHoreca = "https://horeca.predesk.example/waspservice.aspx";
        public const string ServizioDefaultPBI = "PredeskPBI.aspx";
        public const string ServizioDefaultHoreca = "waspservice.aspx";
        /// <summary>
        /// Versione goes to QueryDominio and VersioneQueryLogin to QueryLogin; CreaToken uses its
        /// own local "1.0".
        /// </summary>
        public const string Versione = "1";
        public const string VersioneQueryLogin = "2.0";
    }
}
