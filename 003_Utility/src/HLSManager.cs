/*
 * Colour shades for RoundButton, worked out from the button's BackColor in HSL space (the 0-240
 * scale of MetodiComuni.RGBToHSL/HSLToRGB): lighter and darker tones for the gradients and the
 * border, and the "D" variants, without saturation, for the disabled button.
 */
using System;
using System.Drawing;

namespace Utility
{
    public static class HLSManager
    {
        /// <summary>
        /// The colour with its luminance moved by deltaL (clamped to 0..240); grigio drops the
        /// saturation.
        /// </summary>
        private static Color Tono(Color colore, float deltaL, bool grigio)
        {
            float h = 0, s = 0, l = 0;
            MetodiComuni.RGBToHSL(colore.R, colore.G, colore.B, ref h, ref s, ref l);
            l = Math.Max(0, Math.Min(240, l + deltaL));
            if (grigio)
                s = 0;
            int r = 0, g = 0, b = 0;
            MetodiComuni.HSLToRGB(h, s, l, ref r, ref g, ref b);
            return Color.FromArgb(Limita(r), Limita(g), Limita(b));
        }

        private static int Limita(int valore)
        {
            return Math.Max(0, Math.Min(255, valore));
        }

        public static Color CenterColor(Color c) { return Tono(c, 40, false); }
        public static Color[] SurroundColors(Color c) { return new Color[] { c }; }
        public static Color CenterColorLight(Color c) { return Tono(c, 60, false); }
        public static Color[] SurroundColorsLight(Color c) { return new Color[] { Tono(c, 20, false) }; }
        public static Color CenterColorDark(Color c) { return Tono(c, 10, false); }
        public static Color[] SurroundColorsDark(Color c) { return new Color[] { Tono(c, -30, false) }; }
        public static Color CenterColorD(Color c) { return Tono(c, 40, true); }
        public static Color[] SurroundColorsD(Color c) { return new Color[] { Tono(c, 0, true) }; }

        public static Color DarkColor(Color c) { return Tono(c, -60, false); }
        public static Color LightColor(Color c) { return Tono(c, 60, false); }
        public static Color DarkColorD(Color c) { return Tono(c, -60, true); }
        public static Color LightColorD(Color c) { return Tono(c, 60, true); }

        public static Color ColorFlat1(Color c) { return Tono(c, 30, false); }
        public static Color ColorFlat2(Color c) { return Tono(c, -20, false); }
        public static Color ColorLightFlat(Color c) { return Tono(c, 10, false); }
        public static Color ColorDarkFlat(Color c) { return Tono(c, -50, false); }
        public static Color ColorFlat1D(Color c) { return Tono(c, 30, true); }
        public static Color ColorFlat2D(Color c) { return Tono(c, -20, true); }
        public static Color ColorFlat3(Color c) { return Tono(c, -70, false); }
        public static Color ColorFlat4(Color c) { return Tono(c, -40, false); }
        public static Color ColorFlat3D(Color c) { return Tono(c, -70, true); }
        public static Color ColorFlat4D(Color c) { return Tono(c, -40, true); }
    }
}
