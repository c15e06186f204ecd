/*
 * Dependency kinds, each tagged with an EnumNome equal to its identifier; values run from 0 to 9
 * in declaration order, including the two Obsolete members.
 */
namespace frwfui {
    using System;
    using evvovex;

    public enum TipoDipendenzaGAVC {
        [EnumNome("DipendenzaAttributoEntita")]
        DipendenzaAttributoEntita,
        [EnumNome("DipendenzaOperazioneContesto")]
        DipendenzaOperazioneContesto,
        /// <summary>
        /// Obsolete
        /// </summary>
        [Obsolete]
        [EnumNome("DipendenzaCampoInternoScheda")]
        DipendenzaCampoInternoScheda,
        /// <summary>
        /// Obsolete
        /// </summary>
        [Obsolete]
        [EnumNome("DipendenzaCampoEsternoScheda")]
        DipendenzaCampoEsternoScheda,

        /// <summary>
        /// The two Obsolete members above still hold values 2 and 3; removing them would move this
        /// member to 2 and change the numeric value of every member after it.
        /// </summary>
        [EnumNome("DipendenzaValoreCampo")]
        DipendenzaValoreCampo,
        [EnumNome("DipendenzaSelezioneCampo")]
        DipendenzaSelezioneCampo,

        [EnumNome("DipendenzaValoreGriglia")]
        DipendenzaValoreGriglia,
        [EnumNome("DipendenzaSelezioneGriglia")]
        DipendenzaSelezioneGriglia,

        [EnumNome("DipendenzaRendering")]
        DipendenzaRendering,
        [EnumNome("DipendenzaDefault")]
        DipendenzaDefault
    }
}
