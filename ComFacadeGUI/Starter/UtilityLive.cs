using System;
using System.Collections;
using System.IO;
using System.Net;

namespace ComFacadeGUI.Starter
{
    public static class UtilityLive
    {
        /// <summary>
        /// Parametri live del server: Esito, "Start.exe" e "Applicazione.exe" (x.y.z), "http" (url del repository).
        /// null se il server non ne ha.
        /// </summary>
        public static Hashtable GetParametriLive(IGestoreVersioni gestoreVersioni)
        {
            return gestoreVersioni.GetParametriLive();
        }

        /// <summary>Scarica urlBase/nomeFile nella cartella di destinazione, riprovando fino a tentativi volte;
        /// lo scaricamento è sempre sincrono e isAsincrono qui non cambia nulla.</summary>
        public static void GetFileRepositoryHttp(string urlBase, string nomeFile, string cartellaDestinazione, int tentativi, bool isAsincrono)
        {
            string url = urlBase.TrimEnd('/') + "/" + nomeFile;
            for (int i = 1; ; i++)
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(url, Path.Combine(cartellaDestinazione, nomeFile));
                    }
                    return;
                }
                catch
                {
                    if (i >= tentativi)
                        throw;
                }
            }
        }
    }
}
