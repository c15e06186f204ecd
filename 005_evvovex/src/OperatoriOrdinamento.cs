/*
 * nullo is 0, while 1, 2, 4 and 8 each set a different single bit.
 */
namespace evvovex {
    public enum OperatoriOrdinamento {
        [EnumNome("nullo")]
        nullo = 0,
        [EnumNome("maggiore")]
        maggiore = 1,
        [EnumNome("maggioreUguale")]
        maggioreUguale = 2,
        [EnumNome("minore")]
        minore = 4,
        [EnumNome("minoreUguale")]
        minoreUguale = 8
    }
}
