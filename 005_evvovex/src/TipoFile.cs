/*
 * Eight file kinds named by EnumNome; SolutionDesignerOggetto.GetFile accepts only XML, CS,
 * CSDESIGNER and RESX and throws InvalidOperationException for the other four.
 */
namespace evvovex {
    public enum TipoFile {
        [EnumNome("XML")]
        XML,
        [EnumNome("CS")]
        CS,
        [EnumNome("CSDESIGNER")]
        CSDESIGNER,
        [EnumNome("RESX")]
        RESX,
        [EnumNome("RESXMETA")]
        RESXMETA,
        [EnumNome("PROJECT")]
        PROJECT,
        [EnumNome("SOLUTION")]
        SOLUTION,
        [EnumNome("RISORSE")]
        RISORSE
    }
}
