/*
 * Two modes: PreparaIndirizzo appends the PBI page for PAN and the Horeca page otherwise.
 */
namespace Start
{
    public enum ModalitaPredesk
    {
        Horeca, PAN
    }
}
