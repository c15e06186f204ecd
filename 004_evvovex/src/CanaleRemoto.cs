using System;

namespace evvovex
{
    /// <summary>
    /// Parametri del canale remoto letti dal file di configurazione (elemento CanaleRemoto).
    /// </summary>
    public class CanaleRemoto
    {
        public int porta;
        public TipoCanale tipo;
        public bool debug;
        public bool compressioneIntranet;
        public LivelloCriptazione criptazioneIntranet;
        public bool compressioneInternet;
        public LivelloCriptazione criptazioneInternet;

        public CanaleRemoto(bool isDefault)
        {
        }
    }

    /// <summary>
    /// Proxy web letto dal file di configurazione (elemento Proxy).
    /// </summary>
    public class Proxy
    {
        public string Indirizzo { get; set; }
        public string Porta { get; set; }
        public string Utente { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Connessione a una risorsa di rete, rilasciata con Dispose.
    /// </summary>
    public class NetworkConnection : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
