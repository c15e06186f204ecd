/*
 * Delegate type for a parameterless callback that returns a bool.
 */
namespace Start
{
    public delegate bool AvvioDelegate();
}
