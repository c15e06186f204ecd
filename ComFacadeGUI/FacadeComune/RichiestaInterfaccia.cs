using System;

namespace ComFacadeGUI.FacadeComune
{
    /// <summary>
    /// Richiesta che l'interfaccia inoltra al server (InoltraRichiestaEventArgs la trasporta).
    /// </summary>
    [Serializable]
    public class RichiestaInterfaccia
    {
    }
}
