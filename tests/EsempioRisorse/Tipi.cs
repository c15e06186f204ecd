/*
 * Declares StatoCliente, an enum with two members, Attivo and Sospeso.
 */
namespace EsempioRisorse
{
    public enum StatoCliente
    {
        Attivo,
        Sospeso
    }
}
