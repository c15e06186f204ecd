/*
 * Pairs a display text with an arbitrary value as one list item. ToString returns the text. The
 * two constants hold the property names, so they can be passed as DisplayMember and ValueMember
 * when a collection of these is bound to a list control.
 */
namespace Utility
{
    /// <summary>
    /// Coppia testo/valore da usare come elemento di una lista.
    /// </summary>
    public class ValoriLista
    {
        public const string NomeDisplayMember = "DisplayMember";
        public const string NomeValueMember = "ValueMember";

        private string display;
        private object valore;

        public ValoriLista(string display, object valore)
        {
            this.display = display;
            this.valore = valore;
        }

        public override string ToString()
        {
            return display;
        }

        public string DisplayMember
        {
            get
            {
                return display;
            }
        }

        public object ValueMember
        {
            get
            {
                return valore;
            }
        }
    }
}
