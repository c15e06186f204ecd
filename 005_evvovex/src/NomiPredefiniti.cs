/*
 * Two compile-time string constants, RisorseSvincolate and Contesti, shared as fixed names.
 */
namespace evvovex {
    public struct NomiPredefiniti {
        public const string NomeClasseRisorseSvincolate = "RisorseSvincolate";
        public const string NomeCartellaContesti = "Contesti";
    }
}
