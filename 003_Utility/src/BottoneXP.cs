namespace Utility
{
    /// <summary>
    /// Bottone under the name the designer code and OpzioniClient use.
    /// </summary>
    public class BottoneXP : Bottone
    {
    }
}
