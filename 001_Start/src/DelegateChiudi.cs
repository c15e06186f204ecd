/*
 * Delegate type for a parameterless callback with no return value.
 */
namespace Start
{
    public delegate void DelegateChiudi();
}
