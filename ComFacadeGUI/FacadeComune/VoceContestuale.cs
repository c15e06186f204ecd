using System;
using System.Collections.Generic;

namespace ComFacadeGUI.FacadeComune
{
    /// <summary>
    /// Voce di un menu contestuale descritta dal server: il client ne costruisce un ContextMenuItem.
    /// </summary>
    [Serializable]
    public class VoceContestuale
    {
        public string Titolo;
        public string NomeInterno;
        public string Tooltip;
        public bool IsAbilitata = true;
        public bool IsInContesto = true;
        public bool IsInMenu = true;
        public bool IsVisibile = true;

        /// <summary>Sottovoci, per posizione nel menu.</summary>
        public SortedList<int, VoceContestuale> SottoMenu = new SortedList<int, VoceContestuale>();
    }
}
