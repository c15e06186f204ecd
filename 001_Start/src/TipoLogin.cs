/*
 * Enum listing four login kinds, valued 0 to 3 in declaration order.
 */
namespace Start
{
    public enum TipoLogin
    {
        UtentePassword,
        DatiBiometrici,
        CodiceTessera,
        Token
    }
}
