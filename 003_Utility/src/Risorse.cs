/*
 * Maps a graphic-resource kind to one image from RisorseApplicazione, choosing a variant by the
 * current theme's view style and, for several filter operators, by the two-letter interface
 * language. Checkbox, radio-button and scroll-button images take a _V4 variant under Style4, while
 * filter-operator images take an _S4 variant. The choice is recomputed on every call from
 * Tema.Corrente and Multilingua, so nothing is cached here, and an image already handed out does
 * not follow a later theme or language change. Kinds with no case yield null.
 */
using System;
using System.Drawing;

using System.Drawing.Imaging;
using System.Resources;

namespace Utility
{
    /// <summary>
    /// Tipo di risorsa grafica.
    /// </summary>
    public static class Risorse
    {
        /// <summary>
        /// Each case reads its inputs in a fixed order: the language code first where it matters,
        /// then the view style. A language-dependent operator therefore has four possible images
        /// and every other kind has two.
        /// </summary>
        public static Image GetRisorsaImg(TipoRisorsa tipoRisorsa)
        {
            // Remains null when tipoRisorsa matches no case, because the switch has no default
            // branch; callers must be ready for a null image.
            Image retImmagine = null;
            switch (tipoRisorsa)
            {
                #region Immagini ClientWin
                // Unchecked checkbox in its normal state. Any view style other than Style4,
                // including values the enum may gain later, falls to the else branch and the
                // unsuffixed image.
                case TipoRisorsa.ImgCheckBox:
                    // Tema.Corrente is read on every call; a caller that keeps the returned image
                    // keeps the old style after a theme switch until it asks again.
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox;
                    }
                    break;
                // Checked checkbox; the enum name and the resource name line up one to one, with
                // _V4 appended for Style4.
                case TipoRisorsa.ImgCheckBox_Checked:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Checked_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Checked;
                    }
                    break;
                // The checked and disabled state has its own image pair, separate from the
                // unchecked disabled one below.
                case TipoRisorsa.ImgCheckBox_Checked_Disabilitato:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Checked_Disabilitato_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Checked_Disabilitato;
                    }
                    break;
                // Checked state under the mouse pointer, again one Style4 image and one for all
                // other styles.
                case TipoRisorsa.ImgCheckBox_Checked_MouseHover:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Checked_MouseHover_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Checked_MouseHover;
                    }
                    break;
                // Unchecked and disabled; together with the Checked_Disabilitato and
                // Undef_Disabilitato cases this gives one disabled image per checkbox state.
                case TipoRisorsa.ImgCheckBox_Disabilitato:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Disabilitato_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Disabilitato;
                    }
                    break;
                // Unchecked under the mouse pointer; hover images exist for all three checkbox
                // states.
                case TipoRisorsa.ImgCheckBox_MouseHover:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_MouseHover_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_MouseHover;
                    }
                    break;
                // The Undef group adds a third checkbox state with normal, disabled and hover
                // images; radio buttons have no such state here.
                case TipoRisorsa.ImgCheckBox_Undef:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Undef_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Undef;
                    }
                    break;
                // Disabled Undef image; disabled images carry the Disabilitato suffix for every
                // control kind.
                case TipoRisorsa.ImgCheckBox_Undef_Disabilitato:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Undef_Disabilitato_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Undef_Disabilitato;
                    }
                    break;
                // Last Undef image; after it the radio-button cases repeat the checkbox pattern.
                case TipoRisorsa.ImgCheckBox_Undef_MouseHover:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Undef_MouseHover_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgCheckBox_Undef_MouseHover;
                    }
                    break;
                // Radio buttons offer six images: normal, checked, checked disabled, checked
                // hover, disabled and hover, each with a Style4 counterpart.
                case TipoRisorsa.ImgRadioButton:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton;
                    }
                    break;
                case TipoRisorsa.ImgRadioButton_Checked:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Checked_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Checked;
                    }
                    break;
                // Checked and disabled radio button; as with the checkbox, this is a distinct
                // resource from the unchecked disabled one.
                case TipoRisorsa.ImgRadioButton_Checked_Disabilitato:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Checked_Disabilitato_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Checked_Disabilitato;
                    }
                    break;
                case TipoRisorsa.ImgRadioButton_Checked_MouseHover:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Checked_MouseHover_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Checked_MouseHover;
                    }
                    break;
                case TipoRisorsa.ImgRadioButton_Disabilitato:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Disabilitato_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_Disabilitato;
                    }
                    break;
                // Unchecked radio button under the mouse pointer, the last radio-button state.
                case TipoRisorsa.ImgRadioButton_MouseHover:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_MouseHover_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgRadioButton_MouseHover;
                    }
                    break;
                // ImgScrollButtonH and ImgScrollButtonV are separate resources, each still
                // following the Style4 versus other-style choice.
                case TipoRisorsa.ImgScrollButtonH:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgScrollButtonH_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgScrollButtonH;
                    }
                    break;
                case TipoRisorsa.ImgScrollButtonV:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.ImgScrollButtonV_V4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.ImgScrollButtonV;
                    }
                    break;
                // The filter-operator images start here. Their resource names drop the Img prefix,
                // add _big, and use _S4 rather than _V4 for Style4; for example, ImgFiltroUguale
                // under Style4 yields FiltroUguale_big_S4.
                case TipoRisorsa.ImgFiltroUguale:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroUguale_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroUguale_big;
                    }
                    break;
                // Like the operators that follow up to the Like case, this one has no language
                // variant, only the style choice.
                case TipoRisorsa.ImgFiltroDiverso:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroDiverso_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroDiverso_big;
                    }
                    break;
                case TipoRisorsa.ImgFiltroMaggiore:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroMaggiore_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroMaggiore_big;
                    }
                    break;
                // MaggioreUguale and MinoreUguale each have their own resource, distinct from
                // Maggiore and Minore.
                case TipoRisorsa.ImgFiltroMaggioreUguale:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroMaggioreUguale_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroMaggioreUguale_big;
                    }
                    break;
                case TipoRisorsa.ImgFiltroMinore:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroMinore_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroMinore_big;
                    }
                    break;
                // Last operator with a style-only choice before the language-dependent cases.
                case TipoRisorsa.ImgFiltroMinoreUguale:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroMinoreUguale_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroMinoreUguale_big;
                    }
                    break;
                // First language-dependent operator: the language picks the _en family or the
                // default family, then the style picks _S4 or not. Example: code "en" with Style4
                // returns FiltroSimile_big_en_S4; code "it" with any other style returns
                // FiltroSimile_big.
                case TipoRisorsa.ImgFiltroLike:
                    // The comparison ignores case, so "EN" or "En" also select English; a null
                    // code compares as unequal without throwing and gets the non-English image.
                    if (String.Compare(Multilingua.GetSiglaDueCaratteri(), "en", true) == 0)
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroSimile_big_en_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroSimile_big_en;
                        }
                    }
                    else
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroSimile_big_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroSimile_big;
                        }
                    }
                    break;
                // Same four-way choice as the previous case, one image per language family and
                // style.
                case TipoRisorsa.ImgFiltroNotLike:
                    // Multilingua is queried only in the language-dependent cases; the theme-only
                    // cases never call it.
                    if (String.Compare(Multilingua.GetSiglaDueCaratteri(), "en", true) == 0)
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNonSimile_big_en_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNonSimile_big_en;
                        }
                    }
                    else
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNonSimile_big_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNonSimile_big;
                        }
                    }
                    break;
                // English resources carry _en before the optional _S4, e.g. FiltroNullo_big_en_S4.
                case TipoRisorsa.ImgFiltroIsNull:
                    if (String.Compare(Multilingua.GetSiglaDueCaratteri(), "en", true) == 0)
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNullo_big_en_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNullo_big_en;
                        }
                    }
                    else
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNullo_big_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNullo_big;
                        }
                    }
                    break;
                // Follows the same language-then-style order as IsNull.
                case TipoRisorsa.ImgFiltroIsNotNull:
                    if (String.Compare(Multilingua.GetSiglaDueCaratteri(), "en", true) == 0)
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNonNullo_big_en_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNonNullo_big_en;
                        }
                    }
                    else
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNonNullo_big_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNonNullo_big;
                        }
                    }
                    break;
                // The In operator has no language variant, so English and other languages share
                // the same image, unlike NotIn below.
                case TipoRisorsa.ImgFiltroOpIn:
                    if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                    {
                        retImmagine = RisorseApplicazione.FiltroIn_big_S4;
                    }
                    else
                    {
                        retImmagine = RisorseApplicazione.FiltroIn_big;
                    }
                    break;
                // NotIn returns to the four-way language and style choice.
                case TipoRisorsa.ImgFiltroOpNotIn:
                    if (String.Compare(Multilingua.GetSiglaDueCaratteri(), "en", true) == 0)
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNonIn_big_en_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNonIn_big_en;
                        }
                    }
                    else
                    {
                        if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                        {
                            retImmagine = RisorseApplicazione.FiltroNonIn_big_S4;
                        }
                        else
                        {
                            retImmagine = RisorseApplicazione.FiltroNonIn_big;
                        }
                    }
                    break;
                #endregion
            }
            // Null here means the kind is not handled by this method.
            return retImmagine;
        }
    }
}
