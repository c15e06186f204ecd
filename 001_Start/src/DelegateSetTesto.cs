/*
 * Delegate type for a callback that receives one string argument.
 */
namespace Start
{
    public delegate void DelegateSetTesto(string testo);
}
