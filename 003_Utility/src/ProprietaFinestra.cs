/*
 * Plain data holder with no behaviour, pairing an IsStatica flag (false by default) with a
 * DisposizioneFinestra value.
 */
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;
using ComFacadeGUI.FacadeComune;
using C1.Win.C1FlexGrid;

namespace Utility
{
    public class ProprietaFinestra
    {
        public bool IsStatica = false;
        public DisposizioneFinestra Disposizione;

    }
}
