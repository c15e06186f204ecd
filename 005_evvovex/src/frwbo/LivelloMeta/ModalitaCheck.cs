/*
 * Check phases numbered from 1: Pre is 1, Post is 2 and Save is 3, so no member is 0.
 */
namespace frwbo.LivelloMeta {
    using evvovex;

    public enum ModalitaCheck {
        [EnumNome("Pre")]
        Pre = 1,
        [EnumNome("Post")]
        Post = 2,
        [EnumNome("Save")]
        Save = 3,
    }
}
