/*
 * Eleven attribute types valued 0 to 10; the names of the last two match TipoAttributoNullable.
 */
namespace evvovex.LivelloMeta {
    public enum TipoAttributo {
        Int,
        Long,
        Decimal,
        Bool,
        Datetime,
        String,
        Text,
        TextUnicode,
        Byte,
        NullableInt32,
        NullableDateTime
    }
}
