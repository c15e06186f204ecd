/*
 * Delegates through which the client hands MetodiComuni its on-screen keyboard functions.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Utility.Delegate
{
    public delegate void DelegateAvviaTastiera();
    public delegate void DelegateChiudiTastiera();
    public delegate bool DelegateIsTastieraCreata();
    public delegate bool DelegateIsTastieraAttiva();
    public delegate void DelegateMostraTastiera(Control controllo);
    public delegate void DelegateSetLocationTastiera(Point posizione);
    public delegate void DelegateNascondiTastiera();
    public delegate void DelegateSetStileTastiera(EnumTipoTastiera tipoTastiera);
}
