using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace ComFacadeGUI
{
    /// <summary>
    /// Interfaccia remota del gestore delle versioni: fornisce allo Start le versioni e i file del client.
    /// </summary>
    public interface IGestoreVersioni
    {
        string GetMessaggioBenvenuto(string messaggio);

        RSAParameters GetChiavePubblica();

        /// <summary>nome file -> Version dei file dello Start (contiene "Start.exe")</summary>
        IDictionary GetVersioniClientStart(Version versioneStart);

        /// <summary>nome file -> Version dei file del client, null per i file di configurazione</summary>
        IDictionary GetVersioniClient(Version versioneStart);

        /// <summary>zip dei file del client richiesti</summary>
        byte[] GetAssemblyClient(byte[] login, List<string> listaFiles);

        /// <summary>zip dei file dello Start</summary>
        byte[] GetAssemblyClientStart(byte[] login);

        /// <summary>parametri live del server (null se il server non è live)</summary>
        Hashtable GetParametriLive();
    }
}
