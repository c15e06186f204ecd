/*
 * Strongly typed access to RisorseApplicazione.resx, in the form the resource designer generates.
 * The images are blank placeholders of the same names; segoeui is the (empty) embedded font that
 * Tema.GetFontFamily reads only on systems older than Vista.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Utility
{
    /// <summary>
    /// Every resource property goes through ResourceManager, so all lookups share one manager and
    /// one Culture. Nothing read here is cached, and each property read calls GetObject again.
    /// </summary>
    internal class RisorseApplicazione
    {
        /// <summary>
        /// Stays null until ResourceManager is first read, then holds the manager that every later
        /// lookup reuses.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Utility.RisorseApplicazione", typeof(RisorseApplicazione).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Left null, lookups use the thread's current UI culture. When set, every property below
        /// searches that culture first and then falls back through its parent cultures to the
        /// neutral resources.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Shared by all Bitmap properties: looks the key up with the current Culture and casts the
        /// result.
        /// </summary>
        private static Bitmap Img(string nome)
        {
            // A missing key yields null, which the cast passes through. An entry that exists but
            // is not an image throws InvalidCastException here.
            return (Bitmap)ResourceManager.GetObject(nome, Culture);
        }

        /// <summary>
        /// Each property passes its own name as the key, so renaming a property needs the string
        /// renamed too, or the getter returns null. Filter images come in pairs: a _big key and a
        /// _big_S4 key for the same operator.
        /// </summary>
        internal static Bitmap FiltroDiverso_big { get { return Img("FiltroDiverso_big"); } }
        internal static Bitmap FiltroDiverso_big_S4 { get { return Img("FiltroDiverso_big_S4"); } }
        internal static Bitmap FiltroIn_big { get { return Img("FiltroIn_big"); } }
        internal static Bitmap FiltroIn_big_S4 { get { return Img("FiltroIn_big_S4"); } }
        internal static Bitmap FiltroMaggioreUguale_big { get { return Img("FiltroMaggioreUguale_big"); } }
        internal static Bitmap FiltroMaggioreUguale_big_S4 { get { return Img("FiltroMaggioreUguale_big_S4"); } }
        internal static Bitmap FiltroMaggiore_big { get { return Img("FiltroMaggiore_big"); } }
        internal static Bitmap FiltroMaggiore_big_S4 { get { return Img("FiltroMaggiore_big_S4"); } }
        internal static Bitmap FiltroMinoreUguale_big { get { return Img("FiltroMinoreUguale_big"); } }
        internal static Bitmap FiltroMinoreUguale_big_S4 { get { return Img("FiltroMinoreUguale_big_S4"); } }
        internal static Bitmap FiltroMinore_big { get { return Img("FiltroMinore_big"); } }
        internal static Bitmap FiltroMinore_big_S4 { get { return Img("FiltroMinore_big_S4"); } }
        internal static Bitmap FiltroNonIn_big { get { return Img("FiltroNonIn_big"); } }
        internal static Bitmap FiltroNonIn_big_S4 { get { return Img("FiltroNonIn_big_S4"); } }
        /// <summary>
        /// Only five operators (NonIn, NonNullo, NonSimile, Nullo, Simile) have _en keys, each
        /// again with an _S4 partner. Callers choose which variant to show, not this class.
        /// </summary>
        internal static Bitmap FiltroNonIn_big_en { get { return Img("FiltroNonIn_big_en"); } }
        internal static Bitmap FiltroNonIn_big_en_S4 { get { return Img("FiltroNonIn_big_en_S4"); } }
        internal static Bitmap FiltroNonNullo_big { get { return Img("FiltroNonNullo_big"); } }
        internal static Bitmap FiltroNonNullo_big_S4 { get { return Img("FiltroNonNullo_big_S4"); } }
        internal static Bitmap FiltroNonNullo_big_en { get { return Img("FiltroNonNullo_big_en"); } }
        internal static Bitmap FiltroNonNullo_big_en_S4 { get { return Img("FiltroNonNullo_big_en_S4"); } }
        internal static Bitmap FiltroNonSimile_big { get { return Img("FiltroNonSimile_big"); } }
        internal static Bitmap FiltroNonSimile_big_S4 { get { return Img("FiltroNonSimile_big_S4"); } }
        internal static Bitmap FiltroNonSimile_big_en { get { return Img("FiltroNonSimile_big_en"); } }
        internal static Bitmap FiltroNonSimile_big_en_S4 { get { return Img("FiltroNonSimile_big_en_S4"); } }
        internal static Bitmap FiltroNullo_big { get { return Img("FiltroNullo_big"); } }
        internal static Bitmap FiltroNullo_big_S4 { get { return Img("FiltroNullo_big_S4"); } }
        internal static Bitmap FiltroNullo_big_en { get { return Img("FiltroNullo_big_en"); } }
        internal static Bitmap FiltroNullo_big_en_S4 { get { return Img("FiltroNullo_big_en_S4"); } }
        internal static Bitmap FiltroSimile_big { get { return Img("FiltroSimile_big"); } }
        internal static Bitmap FiltroSimile_big_S4 { get { return Img("FiltroSimile_big_S4"); } }
        internal static Bitmap FiltroSimile_big_en { get { return Img("FiltroSimile_big_en"); } }
        internal static Bitmap FiltroSimile_big_en_S4 { get { return Img("FiltroSimile_big_en_S4"); } }
        internal static Bitmap FiltroUguale_big { get { return Img("FiltroUguale_big"); } }
        internal static Bitmap FiltroUguale_big_S4 { get { return Img("FiltroUguale_big_S4"); } }
        /// <summary>
        /// Check box images cover three values (plain, Checked, Undef). Each value comes plain,
        /// Disabilitato or MouseHover, and each of those has a _V4 partner: 3 × 3 × 2 = 18
        /// properties.
        /// </summary>
        internal static Bitmap ImgCheckBox { get { return Img("ImgCheckBox"); } }
        internal static Bitmap ImgCheckBox_Checked { get { return Img("ImgCheckBox_Checked"); } }
        internal static Bitmap ImgCheckBox_Checked_Disabilitato { get { return Img("ImgCheckBox_Checked_Disabilitato"); } }
        internal static Bitmap ImgCheckBox_Checked_Disabilitato_V4 { get { return Img("ImgCheckBox_Checked_Disabilitato_V4"); } }
        internal static Bitmap ImgCheckBox_Checked_MouseHover { get { return Img("ImgCheckBox_Checked_MouseHover"); } }
        internal static Bitmap ImgCheckBox_Checked_MouseHover_V4 { get { return Img("ImgCheckBox_Checked_MouseHover_V4"); } }
        internal static Bitmap ImgCheckBox_Checked_V4 { get { return Img("ImgCheckBox_Checked_V4"); } }
        internal static Bitmap ImgCheckBox_Disabilitato { get { return Img("ImgCheckBox_Disabilitato"); } }
        internal static Bitmap ImgCheckBox_Disabilitato_V4 { get { return Img("ImgCheckBox_Disabilitato_V4"); } }
        internal static Bitmap ImgCheckBox_MouseHover { get { return Img("ImgCheckBox_MouseHover"); } }
        internal static Bitmap ImgCheckBox_MouseHover_V4 { get { return Img("ImgCheckBox_MouseHover_V4"); } }
        internal static Bitmap ImgCheckBox_Undef { get { return Img("ImgCheckBox_Undef"); } }
        internal static Bitmap ImgCheckBox_Undef_Disabilitato { get { return Img("ImgCheckBox_Undef_Disabilitato"); } }
        internal static Bitmap ImgCheckBox_Undef_Disabilitato_V4 { get { return Img("ImgCheckBox_Undef_Disabilitato_V4"); } }
        internal static Bitmap ImgCheckBox_Undef_MouseHover { get { return Img("ImgCheckBox_Undef_MouseHover"); } }
        internal static Bitmap ImgCheckBox_Undef_MouseHover_V4 { get { return Img("ImgCheckBox_Undef_MouseHover_V4"); } }
        internal static Bitmap ImgCheckBox_Undef_V4 { get { return Img("ImgCheckBox_Undef_V4"); } }
        internal static Bitmap ImgCheckBox_V4 { get { return Img("ImgCheckBox_V4"); } }
        /// <summary>
        /// Two list images, a default one and a Black one, with no _V4 partner.
        /// </summary>
        internal static Bitmap ImgLista { get { return Img("ImgLista"); } }
        internal static Bitmap ImgListaBlack { get { return Img("ImgListaBlack"); } }
        /// <summary>
        /// Radio buttons have no Undef value, so the same pattern gives 2 × 3 × 2 = 12 properties.
        /// </summary>
        internal static Bitmap ImgRadioButton { get { return Img("ImgRadioButton"); } }
        internal static Bitmap ImgRadioButton_Checked { get { return Img("ImgRadioButton_Checked"); } }
        internal static Bitmap ImgRadioButton_Checked_Disabilitato { get { return Img("ImgRadioButton_Checked_Disabilitato"); } }
        internal static Bitmap ImgRadioButton_Checked_Disabilitato_V4 { get { return Img("ImgRadioButton_Checked_Disabilitato_V4"); } }
        internal static Bitmap ImgRadioButton_Checked_MouseHover { get { return Img("ImgRadioButton_Checked_MouseHover"); } }
        internal static Bitmap ImgRadioButton_Checked_MouseHover_V4 { get { return Img("ImgRadioButton_Checked_MouseHover_V4"); } }
        internal static Bitmap ImgRadioButton_Checked_V4 { get { return Img("ImgRadioButton_Checked_V4"); } }
        internal static Bitmap ImgRadioButton_Disabilitato { get { return Img("ImgRadioButton_Disabilitato"); } }
        internal static Bitmap ImgRadioButton_Disabilitato_V4 { get { return Img("ImgRadioButton_Disabilitato_V4"); } }
        internal static Bitmap ImgRadioButton_MouseHover { get { return Img("ImgRadioButton_MouseHover"); } }
        internal static Bitmap ImgRadioButton_MouseHover_V4 { get { return Img("ImgRadioButton_MouseHover_V4"); } }
        internal static Bitmap ImgRadioButton_V4 { get { return Img("ImgRadioButton_V4"); } }
        /// <summary>
        /// Horizontal and vertical scroll button images, each with a _V4 partner.
        /// </summary>
        internal static Bitmap ImgScrollButtonH { get { return Img("ImgScrollButtonH"); } }
        internal static Bitmap ImgScrollButtonH_V4 { get { return Img("ImgScrollButtonH_V4"); } }
        internal static Bitmap ImgScrollButtonV { get { return Img("ImgScrollButtonV"); } }
        internal static Bitmap ImgScrollButtonV_V4 { get { return Img("ImgScrollButtonV_V4"); } }

        /// <summary>
        /// Read directly rather than through Img because the entry is raw bytes. The cast gives
        /// null for a missing key and throws if the entry holds another type.
        /// </summary>
        internal static byte[] segoeui { get { return (byte[])ResourceManager.GetObject("segoeui", Culture); } }
    }
}
