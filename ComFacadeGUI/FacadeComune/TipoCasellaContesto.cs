using System;

namespace ComFacadeGUI.FacadeComune
{
    /// <summary>
    /// Casella dell'interfaccia da cui parte un menu contestuale.
    /// </summary>
    [Serializable]
    public enum TipoCasellaContesto
    {
    }
}
