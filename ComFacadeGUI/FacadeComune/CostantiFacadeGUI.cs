using System;

namespace ComFacadeGUI.FacadeComune
{
    /// <summary>
    /// Costanti condivise tra client e server dell'interfaccia.
    /// </summary>
    public static class CostantiFacadeGUI
    {
        /// <summary>Fattori di scala del font per gli stili normale, medio e touch screen.</summary>
        public static float percentualeFontNormale = 1.0f;
        public static float percentualeFontMedio = 1.25f;
        public static float percentualeFontTouchScreen = 1.5f;
    }
}
