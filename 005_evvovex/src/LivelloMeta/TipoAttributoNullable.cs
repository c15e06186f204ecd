/*
 * Its names reuse the last two of TipoAttributo, but the values here are 0 and 1.
 */
namespace evvovex.LivelloMeta {
    public enum TipoAttributoNullable {
        [EnumNome("NullableInt32")]
        NullableInt32,
        [EnumNome("NullableDateTime")]
        NullableDateTime
    }
}
