using System;

namespace ComFacadeGUI.FacadeComune
{
    /// <summary>
    /// Giudizio dell'utente raccolto dal client.
    /// </summary>
    [Serializable]
    public enum SoddisfazioneUtente
    {
    }
}
