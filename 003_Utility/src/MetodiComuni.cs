/*
 * A grab-bag of static helpers for a Windows Forms client. They cover event-log writing, launching
 * files or links, RGB/HSL color arithmetic, unit conversion through twips, image decoding, scaling
 * and rotation, text measurement and font fitting, and hand-painted buttons, checkboxes, radios
 * and dropdown arrows. The painters depend on one another. DisegnaBottone dispatches on
 * Tema.Corrente.ViewStyle to DisegnaBottoneStile3 or DisegnaBottoneStile4, and both of those call
 * AdattaFont, while DisegnaRettangolo and the disabled Style4 path go through Dark/Light, which
 * round-trip colors through RGBToHSL and HSLToRGB. Process-wide state lives in the static keyboard
 * delegates and in Costanti.FormatoNumericoDecimale, which SetNumeroCifreDecimali overwrites. Most
 * methods are pure functions of their arguments, theme and options, so no call order is required
 * except that a keyboard delegate must be assigned before it is invoked.
 */
namespace Utility
{    
    #region MetodiComuni

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Media;
    using System.Net.Sockets;
    using System.Runtime.Remoting;
    using System.Windows.Forms;

    using C1.Win.C1FlexGrid;

    using global::Utility.Delegate;

    /// <summary>
    /// Metodi comuni alle applicazioni
    /// </summary>
    public class MetodiComuni
    {
        #region Logging

        /// <summary>
        /// Metodi comuni per il logging
        /// </summary>
        public static class Log
        {
            #region Scrittura su registro di sistema

            /// <summary>
            /// Scrive una entry sul registro degli eventi per l'applicazione Lanrotia Client
            /// </summary>
            /// <param name="entry">Stringa da scrivere</param>
            /// <param name="tipo">Tipo di log</param>
            public static void ScriviRegistroEventi(string entry, EventLogEntryType tipo)
            {
                // Creates an EventLog, sets a fixed source name and writes the entry with the
                // given severity. The whole write sits inside a try with an empty catch, so a
                // logging failure never reaches the caller: if the source is not registered and
                // the process cannot create it, or the log is unavailable, the entry is silently
                // lost.
                try
                {
                    EventLog log1 = new EventLog();
                    log1.Source = "Lanrotia client";
                    log1.WriteEntry(entry, tipo);
                }
                catch
                {
                    // Se fallisce non faccio nulla
                }
            }

            #endregion
        }

        #endregion

        #region Metodi generici

        /// <summary>
        /// Metodi generici
        /// </summary>
        public static class Generici
        {
            /// <summary>
            /// Apre un link o avvia un eseguibile
            /// </summary>
            /// <param name="url">Link o percorso dell'eseguibile</param>
            /// <param name="argomenti">Eventuali argomenti dell'eseguibile</param>
            public static void ApriLink(string url, string argomenti = null)
            {
                // A null or empty url does nothing at all, so callers may pass an unset setting
                // without checking it first.
                if (!String.IsNullOrEmpty(url))
                {
                    // The suffix test is case-sensitive, so "run.EXE" does not take this branch
                    // and is handed to the shell launch below instead. Only paths ending exactly
                    // in ".exe" or ".bat" get a configured Process, because only this path can
                    // carry arguments and a working directory.
                    if (url.EndsWith(".exe") || url.EndsWith(".bat"))
                    {
                        Process processo = new Process();
                        processo.StartInfo.FileName = url;
                        // Arguments are set only when non-empty, leaving the default empty
                        // argument string otherwise.
                        if (!String.IsNullOrEmpty(argomenti))
                        {
                            processo.StartInfo.Arguments = argomenti;
                        }
                        // The working directory is the folder that contains the executable, so
                        // relative files the program opens resolve next to it. For example,
                        // "tools\run.bat" gives "tools", while a bare "run.exe" gives an empty
                        // string, which leaves the process starting in the default directory.
                        processo.StartInfo.WorkingDirectory = Path.GetDirectoryName(url);
                        processo.Start();
                        // The early return keeps the executable from being launched a second time
                        // by the generic Process.Start below.
                        return;
                    }
                    // Anything else, such as a web link or a document, goes to
                    // Process.Start(string), which opens it with its registered handler. The
                    // argomenti parameter is ignored on this path.
                    Process.Start(url);
                }
            }
        }

        #endregion

        #region Metodi colore

        /// <summary>
        /// Restituisce il colore invertito rispetto a quello passato
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color GetColoreInverso(Color color)
        {
            // Each channel is mirrored around 255, so (200, 100, 0) becomes (55, 155, 255). The
            // three-argument FromArgb always yields an opaque color, so the input alpha is not
            // carried over.
            return Color.FromArgb(255 - color.R, 255 - color.G, 255 - color.B);
        }

        /// <summary>
        /// Restituisce il colore dalla conversione in scala grigia flat
        /// </summary>
        /// <param name="startColor"></param>
        /// <returns></returns>
        public static Color GetGrayColor(Color startColor)
        {
            // The grey level is the integer mean of the three channels, truncated: (255, 0, 0)
            // gives 85 and (1, 1, 2) gives 1. As with the inverse, the result is opaque whatever
            // the input alpha.
            int intensity = (startColor.R + startColor.G + startColor.B) / 3;
            return Color.FromArgb(intensity, intensity, intensity);
        }

        /// <summary>
        /// Convert HSL to RGB
        /// </summary>
        /// <param name="h">Hue (0-255)</param>
        /// <param name="s">Saturation (0-255)</param>
        /// <param name="l">Luminance (0-255)</param>
        /// <param name="r">Red (0-255)</param>
        /// <param name="g">Green (0-255)</param>
        /// <param name="b">Blue (0-255)</param>
        public static void HSLToRGB(float h, float s, float l, ref int r, ref int g, ref int b)
        {
            float fr = r;
            float fg = g;
            float fb = b;
            // The code divides h, s and l by 240, so it reads them on a 0–240 scale, the same
            // scale RGBToHSL produces. Hue is turned into degrees (120 becomes 180°), and
            // saturation and luminance into fractions between 0 and 1.
            h = (h / 240) * 360;
            s /= 240;
            l /= 240;
            fr /= 255.0f;	//convert turn fr entirely normalized values
            fg /= 255.0f;
            fb /= 255.0f;
            float v1, v2;
            // v2 is the highest value any channel can reach for this luminance and saturation, and
            // v1 (below) the lowest. The two formulas meet at l = 0.5, where v2 = 0.5·(1+s). For l
            // = 0.5 and s = 1, v2 = 1 and v1 = 0.
            if (l <= 0.5f)
                v2 = (l * (1.0f + s));
            else
                v2 = l + s - (l * s);
            v1 = 2 * l - v2;
            // With zero saturation the hue carries no information, so all three channels equal the
            // luminance and the result is a pure grey.
            if (s == 0)  // Grey
            {
                fb = l;
                fg = l;
                fr = l;
            }
            else
            {
                // Each channel samples the same piecewise curve at a shifted hue: red at h+120,
                // green at h, blue at h−120. Tracing pure red (h 0, s 240, l 120): v2 = 1 and v1 =
                // 0, red samples 120 and gets v2 = 1, green samples 0 and gets v1 = 0, blue
                // samples −120, which wraps to 240 and gets v1 = 0, giving (255, 0, 0).
                fr = getRGBValue(v1, v2, h + 120);
                fg = getRGBValue(v1, v2, h);
                fb = getRGBValue(v1, v2, h - 120);
            }
            // Channels are scaled back to 0–255 and the int casts truncate rather than round, so a
            // fraction of 0.75 becomes 191.25 and then 191.
            fr *= 255.0f;
            fg *= 255.0f;
            fb *= 255.0f;
            r = (int)fr;
            g = (int)fg;
            b = (int)fb;
        }

        private static float getRGBValue(float n1, float n2, float hue)
        {
            // A single wrap is enough because callers shift a 0–360 hue by at most ±120, so the
            // value can leave the range by less than one full turn.
            if (hue > 360)
                hue -= 360;
            else if (hue < 0)
                hue += 360;
            // Piecewise curve: rising linearly from n1 to n2 over 0–60°, flat at n2 up to 180°,
            // falling back to n1 over 180–240°, and n1 beyond. For example, hue 30 with n1 = 0 and
            // n2 = 1 returns 0.5.
            if (hue < 60.0)
                return n1 + (n2 - n1) * hue / 60;
            else if (hue < 180)
                return n2;
            else if (hue < 240)
                return n1 + (n2 - n1) * (240 - hue) / 60;
            else
                return n1;
        }

        /// <summary>
        /// Convert RGB fr HSL
        /// </summary>
        /// <param name="r">Red (0-255)</param>
        /// <param name="g">Green (0-255)</param>
        /// <param name="b">Blue (0-255)</param>
        /// <param name="h">Hue (0-255)</param>
        /// <param name="s">Saturation (0-255)</param>
        /// <param name="l">Luminance (0-255)</param>
        public static void RGBToHSL(int r, int g, int b, ref float h, ref float s, ref float l)
        {
            float delta;
            // Channels are first normalised to the range 0–1 so the standard HSL formulas can be
            // applied.
            float r1 = r / 255.0f;
            float g1 = g / 255.0f;
            float b1 = b / (255.0f);
            float min = Math.Min(r1, Math.Min(g1, b1));
            float max = Math.Max(r1, Math.Max(g1, b1));
            // Luminance is the midpoint between the strongest and weakest channel: pure red has
            // max 1 and min 0, so l = 0.5.
            l = (max + min) / 2;
            // A grey (all channels equal) has no defined hue. The code gives it saturation 0 and a
            // raw hue of 240, which the final scaling turns into 160 on the 0–240 scale.
            if ((max - min) == 0)	//if value are in grey scale
            {
                s = 0.0f;
                h = 240.0f;
            }
            else
            {
                delta = max - min;
                // The saturation formula switches at half luminance so that s stays within 0–1 on
                // both the dark and the light side. Pure red: l = 0.5 is not below 0.5, so s =
                // 1/(2−1) = 1.
                if (l < 0.5)
                    s = delta / (max + min);
                else
                    s = delta / (2 - (max + min));
                // The hue sector is chosen by whichever channel is the maximum, tested in the
                // order red, green, blue, so ties go to the earlier channel. Red dominance gives
                // −1..1, green 1..3, blue 3..5, in units of 60°.
                if (r1 == max)
                    h = (g1 - b1) / delta;
                else if (g1 == max)
                    h = 2 + (b1 - r1) / delta;
                else if (b1 == max)
                    h = 4 + (r1 - g1) / delta;
                // Sector units become degrees, and negative results wrap into 0–360. For example,
                // r 255, g 0, b 128: (0 − 0.502)/1 = −0.502, then −30.1°, then 329.9°.
                h = h * 60;
                if (h < 0)
                    h = h + 360;
            }
            // All three outputs are rescaled to 0–240, which is the scale HSLToRGB reads, so Dark
            // and Light can round-trip a color. Pure red comes out as h 0, s 240, l 120.
            l = l * 240;
            s = s * 240;
            h = h / 360 * 240;
        }
        #endregion

        #region Metodi BitMap

        /// <summary>
        /// Restiruisce il bitmap dello sfondo in base a una sfumatura da destra a sinistra del colore passato
        /// </summary>
        /// <param name="background"></param>
        /// <returns></returns>
        public static Bitmap BuildStyleBackground(Color background)
        {
            // The first gradient color is the given color with its alpha replaced by 150, and the
            // second is the color as passed, at a 90° angle. A GDI+ gradient at 90° runs top to
            // bottom, so the translucent version is at the top.
            return MetodiComuni.BuildStyleBackground(Color.FromArgb(150, background), background, 90);
        }

        /// <summary>
        /// restituisce il bitmap di uno sfondo con una sfumatura da color1 a color2
        /// </summary>
        /// <param name="color1"></param>
        /// <param name="color2"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Bitmap BuildStyleBackground(Color color1, Color color2, float angle)
        {
            Bitmap image;
            // The bitmap is always 10×15 pixels, whatever the colors. The caller owns the returned
            // Bitmap and must dispose it.
            Rectangle rec = new Rectangle(0, 0, 10, 15);

            image = new Bitmap(rec.Width, rec.Height);
            using (Graphics gfx = Graphics.FromImage(image))
            {
                // The brush and the Graphics are both scoped with using blocks, so only the bitmap
                // outlives the call.
                using (LinearGradientBrush backBrush = new LinearGradientBrush(rec, color1, color2, angle))
                {
                    gfx.FillRectangle(backBrush, rec);
                }
            }

            return image;
        }

        #endregion

        #region Metodi Scala di misura (pixel, cm, pollici)

        /// <summary>
        /// Trasforma una misura in pixel in <see cref="twips"/>.
        /// </summary>
        /// <param name="pixel">Intero contenente il valore da convertire</param>
        public static int PixelToTwips(int pixel)
        {
            // Uses a fixed 15 twips per pixel, which is the 96 DPI ratio (1440 twips per inch
            // divided by 96 pixels per inch). The actual screen DPI is never queried, so 10 px
            // always becomes 150.
            return pixel * 15;
        }

        /// <summary>
        /// Trasforma una misura in <see cref="twips"/> in pixel
        /// </summary>
        /// <param name="twips">Il valore in <see cref="twips"/></param>
        public static double TwipsToPixel(double twips)
        {
            // Divides by 15 in floating point, so the fraction is kept: 20 twips gives 1.333… px.
            return twips / 15;
        }

        /// <summary>
        /// Trasforma una misura in pollici in <see cref="twips"/>.
        /// </summary>
        /// <param name="pollici">Intero contenente il valore da convertire</param>
        public static double PolliciToTwips(double pollici)
        {
            // One inch is 1440 twips, so 0.5 inch gives 720.
            return 1440 * pollici;
        }

        /// <summary>
        /// Trasforma una misura in <see cref="twips"/> in pollici
        /// </summary>
        /// <param name="twips">Il valore in <see cref="twips"/></param>
        public static double TwipsToPollici(int twips)
        {
            // Dividing by 1440.0 forces floating-point division of the int argument. Integer
            // division would turn 720 twips into 0 instead of 0.5.
            return twips / 1440.0;
        }

        /// <summary>
        /// Trasforma una misura in cm in pollici.
        /// </summary>
        /// <param name="cm">Double contenente il valore da convertire</param>
        public static double CmToPollici(double cm)
        {
            // One inch is 2.54 cm, so 5.08 cm gives 2 inches.
            return cm / 2.54;
        }

        /// <summary>
        /// Trasforma una misura in pollici in cm.
        /// </summary>
        /// <param name="pollici">Double contenente il valore da convertire</param>
        public static double PolliciToCm(double pollici)
        {
            // Inverse of CmToPollici: 2 inches give 5.08 cm.
            return pollici * 2.54;
        }

        /// <summary>
        /// Trasforma una misura in mm in pollici.
        /// </summary>
        /// <param name="mm">Double contenente il valore da convertire</param>
        public static double MmToPollici(double mm)
        {
            // One inch is 25.4 mm, so 50.8 mm gives 2 inches.
            return mm / 25.4;
        }

        /// <summary>
        /// Trasforma una misura in pollici in mm.
        /// </summary>
        /// <param name="pollici">Double contenente il valore da convertire</param>
        public static double PolliciToMm(double pollici)
        {
            // Inverse of MmToPollici: 2 inches give 50.8 mm.
            return pollici * 25.4;
        }


        /// <summary>
        /// Trasforma una misura in cm in <see cref="twips"/>.
        /// </summary>
        /// <param name="cm">Double contenente il valore da convertire</param>
        public static double CmToTwips(double cm)
        {
            // Goes through inches: 2.54 cm gives 1 inch, which gives 1440 twips.
            return PolliciToTwips(CmToPollici(cm));
        }

        /// <summary>
        /// Trasforma una misura in <see cref="twips"/> in cm.
        /// </summary>
        /// <param name="twips">Il valore in <see cref="twips"/></param>
        public static double TwipsToCm(int twips)
        {
            // Goes through inches: 1440 twips give 1 inch, which gives 2.54 cm.
            return PolliciToCm(TwipsToPollici(twips));
        }

        /// <summary>
        /// Trasforma una misura in mm in <see cref="twips"/>.
        /// </summary>
        /// <param name="mm">Double contenente il valore da convertire</param>
        public static double MmToTwips(double mm)
        {
            // 25.4 mm give 1 inch, which gives 1440 twips.
            return PolliciToTwips(MmToPollici(mm));
        }

        /// <summary>
        /// Trasforma una misura in <see cref="twips"/> in mm.
        /// </summary>
        /// <param name="twips">Il valore in <see cref="twips"/></param>
        public static double TwipsToMm(int twips)
        {
            // 1440 twips give 1 inch, which gives 25.4 mm.
            return PolliciToMm(TwipsToPollici(twips));
        }

        /// <summary>
        /// Trasforma una misura in pixel in pollici.
        /// </summary>
        /// <param name="pixel">Intero contenente il valore da convertire</param>
        public static int PixelToPollici(int pixel)
        {
            // Goes through twips, and the int cast truncates: 96 px give 1440 twips and 1 inch,
            // 150 px give 2250 twips and 1.5625, truncated to 1, and any width under 96 px yields
            // 0.
            return (int)MetodiComuni.TwipsToPollici(MetodiComuni.PixelToTwips(pixel));
        }

        /// <summary>
        /// Trasforma una misura in pollici in pixel.
        /// </summary>
        /// <param name="pollici">Double contenente il valore da convertire</param>
        public static int PolliciToPixel(double pollici)
        {
            // 1.5 inches give 2160 twips and 144 px. The truncating cast makes small values
            // collapse, so 0.01 inch gives 14.4 twips, 0.96 px and finally 0.
            return (int)MetodiComuni.TwipsToPixel(MetodiComuni.PolliciToTwips(pollici));
        }

        /// <summary>
        /// Rrotonda dimensione float
        /// </summary>
        /// <param name="sizef"></param>
        /// <param name="precisione"></param>
        /// <returns></returns>
        public static SizeF ArrotondaDimensione(SizeF sizef, int precisione)
        {
            // A negative precision is rejected with a localised message from Multilingua before
            // any rounding takes place.
            if (precisione < 0)
            {
                throw new Exception(Multilingua.GetRisorsa("ErrArrotondaDimensionePrecisioneNonValida")); 
            }
            // SizeF.Empty is returned unchanged. Every other size is rounded per component with
            // Math.Round, which uses banker's rounding for exact midpoints and throws for more
            // than 15 digits.
            if (sizef != System.Drawing.SizeF.Empty)
            {
                // Each component is widened to double, rounded and narrowed back to float:
                // (10.456, 3.14159) with precision 2 gives (10.46, 3.14). Because float values are
                // rarely exact decimals, apparent midpoints may round either way.
                return new SizeF((float)Math.Round(sizef.Width, precisione), (float)Math.Round(sizef.Height, precisione));
            }
            else
            {
                return SizeF.Empty;
            }
        }

        /// <summary>
        /// Rrotonda puntofloat
        /// </summary>
        /// <param name="pointf"></param>
        /// <param name="precisione"></param>
        /// <returns></returns>
        public static PointF ArrotondaPunto(PointF pointf, int precisione)
        {
            // Same precondition as ArrotondaDimensione: a negative precision throws a localised
            // exception before the point is touched.
            if (precisione < 0)
            {
                throw new Exception(Multilingua.GetRisorsa("ErrArrotondaPuntoPrecisioneNonValida")); 
            }
            // PointF.Empty, the origin, is returned unchanged, and other points are rounded per
            // coordinate exactly like sizes: (1.005, 2.5) with precision 0 gives (1, 2), because
            // 2.5 rounds to even.
            if (pointf != System.Drawing.PointF.Empty)
            {
                return new PointF((float)Math.Round(pointf.X, precisione), (float)Math.Round(pointf.Y, precisione));
            }
            else
            {
                return PointF.Empty;
            }
        }
        #endregion

        #region Metodi sulla gestione immagine

        /// <summary>
        /// Restituisce immagine da array di byte
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static Image GetImmagineFromArray(byte[] array)
        {
            Image image = null;
            // A null or zero-length array returns null straight away without calling GDI+.
            if (array != null && array.Length > 0)
            {
                try
                {
                    // The stream is left open deliberately, because a GDI+ Image created from a
                    // stream reads from it for the image's whole lifetime.
                    MemoryStream mstream = new MemoryStream();
                    mstream.Write(array, 0, array.Length);
                    image = Image.FromStream(mstream);
                }
                catch
                {
                    // Any decoding failure, such as bytes that are not a supported image format,
                    // yields null. Callers therefore see the same result for empty input and for
                    // unreadable data.
                    image = null;
                }
            }
            else
            {
                return null;
            }
            return image;
        }
        #endregion

        #region Metodi sulla gestione dei tipo

        /// <summary>
        /// utilizzato per verificare il tipo se sono valori numerici
        /// </summary>
        /// <param name="o">tipo</param>
        /// <returns>boolean</returns>
        public static Boolean IsNumero(object o)
        {
            // Only an exact runtime-type match with int, double, float, decimal or long counts. A
            // boxed 5 or 5m gives true, while (short)5, a byte or a uint gives false. A null
            // argument throws NullReferenceException from GetType.
            if (o.GetType() == typeof(System.Int32) || o.GetType() == typeof(System.Double) || o.GetType() == typeof(System.Single) || o.GetType() == typeof(System.Decimal) || o.GetType() == typeof(System.Int64))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Utilizzato per verificare il tipo se sono valori numerici
        /// </summary>
        /// <param name="tipo">tipo</param>
        /// <returns>boolean</returns>
        public static Boolean IsNumerico(Type tipo)
        {
            // Same five types as IsNumero, but tested on a Type. typeof(int?) gives false because
            // Nullable<int> is a different type from int.
            if (tipo == typeof(System.Int32) || tipo == typeof(System.Double) || tipo == typeof(System.Single) || tipo == typeof(System.Decimal) || tipo == typeof(System.Int64))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Metodi sulla gestione della lista

        /// <summary>
        /// utilizzato per verificare se 2 liste sono uguali
        /// </summary>
        /// <param name="lista1">Lista da verificare</param>
        /// <param name="lista2">Lista da verificare</param>
        /// <returns>boolean</returns>
        public static Boolean IsListeUguali(IList lista1, IList lista2)
        {
            bool VerificaModifiche = true;
            // Lists of different lengths are unequal without inspecting any element. Two empty
            // lists compare equal, and a null list throws.
            if (lista1.Count != lista2.Count)
            {
                VerificaModifiche = false;
            }
            else
            {
                for (int i = 0; i < lista1.Count; i++)
                {
                    // Uses the static object.Equals, so two nulls match and otherwise the first
                    // element's Equals decides. The comparison is by position, so [1, 2] and [2,
                    // 1] differ, and a boxed 1 (int) differs from 1L (long). The loop stops at the
                    // first mismatch.
                    if (!Equals(lista1[i], lista2[i]))
                    {
                        VerificaModifiche = false;
                        break;
                    }
                }
            }
            return VerificaModifiche;
        }

        /// <summary>
        /// Ordina una lista
        /// </summary>
        /// <param name="lista">La lista da ordinare</param>
        /// <param name="isOrdinamentoDiscendente">se l'ordinamento è discendente (N-0), altrimenti ascendente (0-N)</param>
        /// <returns>La lista ordinata</returns>
        public static IDictionary OrdinaLista(IDictionary lista, Boolean isOrdinamentoDiscendente)
        {
            // The SortedList copy is built before the original is cleared, so if the keys cannot
            // be compared with each other the constructor throws and the input dictionary is left
            // intact. Keys are ordered by their default IComparable ordering.
            SortedList lista2 = new SortedList(lista);

            //Cancello la lista iniziale in quanto contiene un certo ordine
            lista.Clear();

            //Se discendente devo fare il reverse della sortedlist, altrimenti sono il contrario
            if (isOrdinamentoDiscendente)
            {
                // For descending order the keys are collected in ascending order and then
                // reversed. Keys {3, 1, 2} become 3, 2, 1.
                ArrayList arr = new ArrayList(lista2.Count);
                IDictionaryEnumerator myEnumerator = lista2.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    arr.Add(myEnumerator.Key);
                }
                arr.Reverse();

                // Step through the ArrayList.
                foreach (object myObj in arr)
                {
                    // Entries are re-added to the same dictionary in reversed key order. That
                    // order only shows up if the dictionary type enumerates in insertion order; a
                    // Hashtable, for example, does not.
                    lista.Add(myObj, lista2[myObj]);
                }
            }
            else
            {
                IDictionaryEnumerator myEnumerator = lista2.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    // Ascending case: entries are copied back in the SortedList's own key order.
                    lista.Add(myEnumerator.Key, myEnumerator.Value);
                }
            }
            // The same instance that was passed in is returned, now cleared and refilled, so every
            // other reference to it sees the new order.
            return lista;
        }

        #endregion

        #region Metodi sugli elementi grafici
        
        /// <summary>
        /// Cattura la schermata di un control
        /// </summary>
        /// <param name="control"></param>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public static Boolean CaptureWindow(System.Windows.Forms.Control control, ref Bitmap bitmap)
        {
            // The control is asked, through a WM_PRINT message, to paint itself into the bitmap's
            // device context. The caller must supply a bitmap already sized to the control, and
            // the ref parameter is never reassigned. The method returns true whatever the message
            // does.
            Graphics g = Graphics.FromImage(bitmap);
            IntPtr DESKTOP_SHARE = new IntPtr(12);
            // The HDC is taken from a Graphics built on the caller's bitmap, so the control's
            // painting lands in that bitmap.
            IntPtr hdc = g.GetHdc();
            // 0x317 = WM_PRINT
            WindowsAPI.SendMessage(control.Handle, 0x317, hdc, DESKTOP_SHARE);
            // The HDC must be released before the Graphics is disposed, because GDI+ keeps the
            // Graphics locked while its HDC is checked out.
            g.ReleaseHdc(hdc);
            g.Dispose();
            return true;
        }

        /// <summary>
        /// Verifica se un control contiene delle scroll bar
        /// </summary>
        /// <param name="fg"></param>
        /// <returns></returns>
        public static ScrollBars CheckScrollBars(System.Windows.Forms.Control fg)
        {
            // Scroll bars are inferred by comparing the outer bounds with the client area against
            // the system scroll-bar thickness. For example, width 200, client width 183 and a bar
            // width of 17 give a vertical bar. Borders also add to the difference, so a border
            // that is thick enough on its own registers as a bar too.
            int barWidth = SystemInformation.VerticalScrollBarWidth;
            int barHeight = SystemInformation.HorizontalScrollBarHeight;
            Rectangle r = fg.Bounds;
            Rectangle cr = fg.ClientRectangle;
            bool hasVert = r.Width - cr.Width >= barWidth;
            bool hasHorz = r.Height - cr.Height >= barHeight;
            // Both flags together give Both. Otherwise each direction is reported on its own, and
            // None when neither difference reaches the bar size.
            if (hasVert & hasHorz)
            {
                return ScrollBars.Both;
            }
            else if (hasVert)
            {
                return ScrollBars.Vertical;
            }
            else if (hasHorz)
            {
                return ScrollBars.Horizontal;
            }
            else
            {
                return ScrollBars.None;
            }
        }

        /// <summary>
        /// Restituisce la lunghezza della stringa cozrispondente
        /// </summary>
        /// <param name="stringa">Stringa la cui lunghezza va misuarta</param>
        /// <param name="g"></param>
        /// <param name="f"></param>
        /// <returns>La lunghezza della stringa in pixel</returns>
        public static int GetLunghezzaStringa(string stringa, Graphics g, Font f)
        {
            // MeasureString returns a float size, and SizeF.ToSize truncates it, so a width of
            // 52.9 px is reported as 52.
            SizeF sf = g.MeasureString(stringa, f);
            Size s = sf.ToSize();
            return s.Width;
        }

        /// <summary>
        /// Restituisce la dimensione di un testo
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static Size GetTextSize(Graphics graphics, string text, Font font, Size size)
        {
            // A fresh default StringFormat is created for each call and passed to the full
            // overload.
            return GetTextSize(graphics, text, font, size, new StringFormat());
        }

        /// <summary>
        /// Restituisce la dimensione di un testo
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="size"></param>
        /// <param name="sf"></param>
        /// <returns></returns>
        public static Size GetTextSize(Graphics graphics, string text, Font font, Size size, StringFormat sf)
        {
            // An empty string measures as Size.Empty without calling GDI+. A null string throws
            // here on Length.
            if (text.Length == 0)
            {
                return Size.Empty;
            }

            // The caller's format is cloned so that adding FitBlackBox and the measurable ranges
            // does not change the caller's object.
            StringFormat stringFormat = sf.Clone() as StringFormat;
            stringFormat.FormatFlags |= StringFormatFlags.FitBlackBox;
            // The layout box has the requested size, so wrapping and clipping inside it shape the
            // measured bounds.
            RectangleF layoutRect = new RectangleF(0, 0, size.Width, size.Height);

            // A single character range covering the whole text means region [0] is the bounding
            // area of all the glyphs. Rectangle.Round then rounds its coordinates to whole pixels.
            CharacterRange[] characterRanges = { new CharacterRange(0, text.Length) };
            stringFormat.SetMeasurableCharacterRanges(characterRanges);
            Rectangle bounds = Rectangle.Round(graphics.MeasureCharacterRanges(text, font, layoutRect, stringFormat)[0].GetBounds(graphics));

            return new Size(bounds.Width, bounds.Height);
        }

        /// <summary>
        /// Adatta la dimensione di un font al testo specificato, fino a che il font non rientre completamnete nell'area sopecificata
        /// </summary>
        /// <param name="g">graphics</param>
        /// <param name="text">Testo da adattare</param>
        /// <param name="fontStart">Font di original</param>
        /// <param name="bounds">Area di disegno</param>
        /// <param name="sf">Stringformat</param>
        /// <param name="onlyHeight">Se true adatta il font in base solo all'altezza</param>
        /// <returns>Il font dimensionato</returns>
        public static Font AdattaFont(Graphics g, string text, Font fontStart, Size bounds, StringFormat sf, bool onlyHeight = false)
        {
            // Convenience overload: minimum of 8 pt, no growth, and newlines and punctuation
            // replaced by spaces before measuring.
            float minDimFont = 8f;
            return AdattaFont(g, text, fontStart, bounds, sf, false, false, minDimFont, onlyHeight);
        }

        /// <summary>
        /// Adatta la dimensione di un font al testo specificato, fino a che il font non rientre completamnete nell'area sopecificata
        /// </summary>
        /// <param name="g">graphics</param>
        /// <param name="text">Testo da adattare</param>
        /// <param name="fontStart">Font di original</param>
        /// <param name="bounds">Area di disegno</param>
        /// <param name="sf">Stringformat</param>
        /// <param name="includiCaratteriSpeciali">Indica se sostituire i caratteri speciali con lo spazio</param>
        /// <param name="canGrow">Indica se il font può ingrandirsi in base all'area</param>
        /// <param name="onlyHeight">Se true adatta il font in base solo all'altezza</param>
        /// <returns></returns>
        public static Font AdattaFont(Graphics g, string text, Font fontStart, Size bounds, StringFormat sf, bool includiCaratteriSpeciali, bool canGrow, bool onlyHeight = false)
        {
            // The two flags arrive as (includiCaratteriSpeciali, canGrow) but the full overload
            // takes (canGrow, includiCaratteriSpeciali), so the call passes them swapped to line
            // them up. The minimum is 8 pt.
            float minDimFont = 8f;
            return AdattaFont(g, text, fontStart, bounds, sf, canGrow, includiCaratteriSpeciali, minDimFont, onlyHeight);
        }

        /// <summary>
        /// Adatta la dimensione di un font al testo specificato, fino a che il font non rientre completamnete nell'area sopecificata
        /// </summary>
        /// <param name="g">graphics</param>
        /// <param name="text">Testo da adattare</param>
        /// <param name="fontStart">Font di original</param>
        /// <param name="bounds">Area di disegno</param>
        /// <param name="sf"></param>
        /// <param name="canGrow">Indica se il font può ingrandirsi in base all'area</param>
        /// <param name="includiCaratteriSpeciali">Indica se sostituire i caratteri speciali con lo spazio</param>
        /// <param name="minDimFont">Indica la minima dimensione del font</param>
        /// <param name="onlyHeight">Se true adatta il font in base solo all'altezza</param>
        /// <param name="maxDimFont">Indica la massima dimensione del font, se 0 non viene preso in considerazione</param>
        /// <returns></returns>
        public static Font AdattaFont(Graphics g, string text, Font fontStart, Size bounds, StringFormat sf, bool canGrow, bool includiCaratteriSpeciali, float minDimFont, bool onlyHeight = false, float maxDimFont = 0)
        {
            // Works on a clone so the caller's font is never changed. The caller owns whatever
            // font is returned. Null or empty text returns the untouched clone.
            Font font = (fontStart.Clone() as Font);
            if (!String.IsNullOrEmpty(text))
            {
                // When this flag is false the text is trimmed, and newlines, tabs and the
                // characters . , ; - _ become spaces, giving WordBreak more places to wrap. The
                // change only affects measurement, not what the caller later draws.
                if (!includiCaratteriSpeciali)
                {
                    // vado a levare i caratteri speciali
                    text = text.Trim();
                    text = text.Replace(Environment.NewLine, " ");
                    text = text.Replace("\n", " ");
                    text = text.Replace("\r", " ");
                    text = text.Replace(".", " ");
                    text = text.Replace("\t", " ");
                    text = text.Replace(",", " ");
                    text = text.Replace(";", " ");
                    text = text.Replace("-", " ");
                    text = text.Replace("_", " ");
                }

                bool okSize = true;

                sf = (sf.Clone() as StringFormat);
                sf.FormatFlags = sf.FormatFlags | StringFormatFlags.NoClip;
                sf.FormatFlags = sf.FormatFlags | StringFormatFlags.FitBlackBox;

                // The first measurement uses TextRenderer inside the bounds with word wrap and no
                // padding. A single word longer than the width can still give a width larger than
                // the bounds.
                SizeF size = (SizeF)TextRenderer.MeasureText(text, font, bounds, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);

                if (size.Width > bounds.Width || size.Height > bounds.Height)
                {
                    // Shrink phase: the size drops by 0.5 pt per step while the text overflows.
                    // Starting at 12 pt with a minimum of 8, it tries 11.5, 11 … 8. If 8 pt still
                    // overflows, the next step (7.5) is below the minimum, so the loop stops and
                    // returns the 8 pt font, which may still overflow.
                    while ((size.Width > bounds.Width || size.Height > bounds.Height) && okSize)
                    {
                        float newSize = font.SizeInPoints - 0.5f;
                        if (newSize < minDimFont)
                        {
                            okSize = false;
                        }
                        else
                        {
                            // Each new font uses the theme family from Tema.GetFontFamily()
                            // instead of fontStart's family, keeping only the style, so the
                            // returned font can differ in family even after a single step.
                            font = new Font(Tema.GetFontFamily(), newSize, font.Style);

                            size = (SizeF)TextRenderer.MeasureText(text, font, bounds, TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPadding);
                        }
                    }
                }
                else if (canGrow)
                {
                    okSize = true;
                    // Grow phase, reached only when the text already fits. The size is first
                    // rounded to whole points with banker's rounding (10.5 becomes 10, 11.5
                    // becomes 12) and switched to the theme family.
                    font = new Font(Tema.GetFontFamily(), (float)Math.Round(font.SizeInPoints), font.Style);

                    // Grows while the height is under the bounds and, unless onlyHeight is set,
                    // the width is too. This loop measures with Graphics.MeasureString without a
                    // layout box, so it measures the text unwrapped, unlike the shrink phase.
                    while ((size.Height < bounds.Height && (onlyHeight || size.Width < bounds.Width)) && okSize)
                    {
                        float newSize = font.SizeInPoints + 0.5f;

                        // A maxDimFont of 0 means there is no upper limit on growth.
                        if (maxDimFont != 0 && newSize > maxDimFont)
                        {
                            okSize = false;
                        }
                        else
                        {
                            font = new Font(Tema.GetFontFamily(), newSize, font.Style);
                            size = g.MeasureString(text, font);
                        }
                    }
                    // Steps back 0.5 pt from the last size tried. For example, if 10 fits and 10.5
                    // overflows, the loop ends at 10.5 and the result is 10. With a cap of 12, it
                    // reaches 12, refuses 12.5 and returns 11.5. If the loop body never runs, the
                    // rounded size minus 0.5 is returned.
                    font = new Font(Tema.GetFontFamily(), font.SizeInPoints - 0.5f, font.Style);
                }

                // Only the local clone of the StringFormat is disposed, so the caller's format
                // stays valid.
                sf.Dispose();
            }
            return font;
        }
        #endregion

        #region Metodi sui messaggi di windows

        /// <summary>
        /// Verifica se è un tipo di messaggio di interazione dell'utente
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static bool IsMessaggioInterazione(Message m)
        {
            // Returns true only for the message codes listed, and any other code, including values
            // between them, gives false. To recognise another message, add its code to this chain.
            if (m.Msg == 0x6 || m.Msg == 0x21 || m.Msg == 0xA0 || m.Msg == 0xA1 ||
               m.Msg == 0xA2 || m.Msg == 0xA3 || m.Msg == 0xA4 || m.Msg == 0xA5 ||
               m.Msg == 0xA6 || m.Msg == 0xA7 || m.Msg == 0xA8 || m.Msg == 0xA9 ||
               m.Msg == 0xAB || m.Msg == 0xAC || m.Msg == 0x100 || m.Msg == 0x101 ||
               m.Msg == 0x102 || m.Msg == 0x104 || m.Msg == 0x105 || m.Msg == 0x106 ||
               m.Msg == 0x108 || m.Msg == 0x201 || m.Msg == 0x203 || m.Msg == 0x204 ||
               m.Msg == 0x206 || m.Msg == 0x207 || m.Msg == 0x209 || m.Msg == 0x20a ||
               m.Msg == 0x20b || m.Msg == 0x20d)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Metodi sulla gestione delle eccezzioni

        /// <summary>
        /// Indica se l'eccezzione è una eccezzione di rete
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static bool IsEccezioneRete(System.Exception e)
        {
            // The is tests also match subclasses of the three types. A null argument gives false,
            // and inner exceptions are not examined, so a wrapper whose InnerException is a
            // SocketException is not treated as a network error.
            bool ret = false;
            if (e is System.Runtime.Remoting.RemotingException ||
                e is System.Net.Sockets.SocketException || 
                e is System.Net.WebException)
            {
                ret = true;
            }
            return ret;
        }
        #endregion

        #region Metodi sul touch screen
        /// <summary>
        /// Hooks for the on-screen keyboard, held in static fields and therefore shared by the
        /// whole process. Each one stays null until some code assigns it, and invoking an
        /// unassigned delegate throws NullReferenceException, so every use needs a null check.
        /// </summary>
        private static DelegateAvviaTastiera mDelegateAvviaTastiera;
        private static DelegateChiudiTastiera mDelegateChiudiTastiera;
        private static DelegateIsTastieraCreata mDelegateIsTastieraCreata;
        private static DelegateIsTastieraAttiva mDelegateIsTastieraAttiva;
        /// <summary>
        /// Declared with the DelegateIsTastieraAttiva type, so it has the same signature as the
        /// IsTastieraAttiva hook.
        /// </summary>
        private static DelegateIsTastieraAttiva mDelegateIsTastieraAperturaManuale;
        private static DelegateMostraTastiera mDelegateMostraTastiera;
        private static DelegateSetLocationTastiera mDelegateSetLocationTastiera;
        private static DelegateNascondiTastiera mDelegateNascondiTastiera;
        private static DelegateSetStileTastiera mDelegateSetStileTastiera;

        /// <summary>
        /// Plain get/set: assigning replaces any previous handler instead of combining with it.
        /// </summary>
        public static DelegateAvviaTastiera AvviaTastiera
        {
            get { return mDelegateAvviaTastiera; }
            set { mDelegateAvviaTastiera = value; }
        }

        public static DelegateChiudiTastiera ChiudiTastiera
        {
            get { return mDelegateChiudiTastiera; }
            set { mDelegateChiudiTastiera = value; }
        }

        public static DelegateIsTastieraCreata IsTastieraCreata
        {
            get { return mDelegateIsTastieraCreata; }
            set { mDelegateIsTastieraCreata = value; }
        }

        public static DelegateIsTastieraAttiva IsTastieraAttiva
        {
            get { return mDelegateIsTastieraAttiva; }
            set { mDelegateIsTastieraAttiva = value; }
        }

        public static DelegateIsTastieraAttiva IsTastieraAperturaManuale
        {
            get { return mDelegateIsTastieraAperturaManuale; }
            set { mDelegateIsTastieraAperturaManuale = value; }
        }

        public static DelegateMostraTastiera MostraTastiera
        {
            get { return mDelegateMostraTastiera; }
            set { mDelegateMostraTastiera = value; }
        }

        public static DelegateSetLocationTastiera SetLocationTastiera
        {
            get { return mDelegateSetLocationTastiera; }
            set { mDelegateSetLocationTastiera = value; }
        }

        public static DelegateNascondiTastiera NascondiTastiera
        {
            get { return mDelegateNascondiTastiera; }
            set { mDelegateNascondiTastiera = value; }
        }

        public static DelegateSetStileTastiera SetStileTastiera
        {
            get { return mDelegateSetStileTastiera; }
            set { mDelegateSetStileTastiera = value; }
        }

        #endregion

        #region Metodi sulla gestione delle liste

        /// <summary>
        /// Metodo che ritorna il valore minimo dalla lista passato come parametro
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        public static int GetMinimo(int[] lista)
        {
            // A null or empty array returns 0, which cannot be told apart from a real minimum of
            // 0. Starting from int.MaxValue ensures the first element always replaces the seed:
            // [3, -1, 5] gives -1.
            int val = 0;
            if (lista != null && lista.Length > 0)
            {
                val = int.MaxValue;
                for (int i = 0; i < lista.Length; i++)
                {
                    val = Math.Min(val, lista[i]);
                }
            }
            return val;
        }

        /// <summary>
        /// Metodo che ritorna il valore massimo dalla lista passato come parametro
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        public static int GetMassimo(int[] lista)
        {
            // Mirror of GetMinimo, seeded with int.MinValue: [3, -1, 5] gives 5 and [-4, -9] gives
            // -4, while an empty or null array gives 0.
            int val = 0;
            if (lista != null && lista.Length > 0)
            {
                val = int.MinValue;
                for (int i = 0; i < lista.Length; i++)
                {
                    val = Math.Max(val, lista[i]);
                }
            }
            return val;
        }

        /// <summary>
        /// Torna true se la lista contiene il valore 
        /// </summary>
        /// <param name="lista"></param>
        /// <param name="valore"></param>
        /// <returns></returns>
        public static bool IsContenuto(string[] lista, string valore)
        {
            // String == compares ordinally and is case-sensitive, so "Abc" does not match "abc". A
            // null valore matches a null element, a null array throws, and the loop stops at the
            // first hit.
            bool ret = false;
            foreach (string val in lista)
            {
                if (val == valore)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        #endregion

        #region Metodi per la conversione radianti<=>gradi

        /// <summary>
        /// Restituisce il valore in radianti
        /// </summary>
        /// <param name="gradi"></param>
        /// <returns></returns>
        public static float GetRadianti(float gradi)
        {
            // Multiplies by π/180 in double and narrows the result to float: 180° gives about
            // 3.14159 and 90° about 1.5708.
            return (float)((float)gradi * 0.01745329251994329444444444444444);
        }

        /// <summary>
        /// Restituisce i gradi 
        /// </summary>
        /// <param name="radianti"></param>
        /// <returns></returns>
        public static float GetGradi(float radianti)
        {
            // Multiplies by 180/π: 1 radian gives about 57.2958° and π gives 180°.
            return (float)((float)radianti * 57.29577951308232);
        }
        #endregion

        #region Metodi utilizzati nei controlli personalizzati

        /// <summary>
        /// Disegna lo sfondo di un bottone inserito in un controllo personalizzato, utilizzato per evitare che sotto o a lato dei bottoni ( in controlli composti) 
        /// vi siano delle evidenziazioni quando ci si passa sopra con il mouse
        /// </summary>
        /// <param name="g">Grafica da utilizzare</param>
        /// <param name="r">Rettangolo da evidenziare</param>
        /// <param name="stato">Stato del bottone</param>
        /// <param name="enabled">Stabilisce se il bottone è abilitato</param>
        /// <param name="disegnaSeparatore">Indica se le evidenziazioni devono avere un contorno (se si tratta di un bottone)</param>
        public static void DisegnaSfondoBottoneControlli(Graphics g, Rectangle r, StatoControllo stato, bool enabled, bool disegnaSeparatore)
        {
            // Nothing at all is drawn when the button is disabled or in the Normale state, so the
            // caller's background shows through.
            if (enabled && stato != StatoControllo.Normale)
            {
                // Style4 uses a single flat light-blue fill for every non-normal state, with no
                // gradient, separators or highlight.
                if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4)
                {
                    if (enabled && stato != StatoControllo.Normale)
                    {
                        using (SolidBrush b = new SolidBrush(Color.FromArgb(138, 181, 225)))
                        {
                            g.FillRectangle(b, r);
                        }
                    }
                }
                else
                {
                    // These defaults apply to any state other than MouseOver and Premuto; Normale
                    // has already been filtered out above.
                    Color color1 = Color.FromArgb(235, 235, 235);
                    Color color2 = Color.FromArgb(207, 207, 207);
                    Color bordoIn = Color.FromArgb(70, 255, 255, 255);

                    switch (stato)
                    {
                        case StatoControllo.MouseOver:
                            color1 = Color.FromArgb(216, 246, 255);
                            color2 = Color.FromArgb(167, 217, 245);
                            bordoIn = Color.FromArgb(50, 255, 255, 255);
                            break;
                        case StatoControllo.Premuto:
                            color1 = Color.FromArgb(202, 241, 255);
                            color2 = Color.FromArgb(104, 179, 219);
                            bordoIn = Color.FromArgb(50, 255, 255, 255);
                            break;
                    }

                    // The size check is needed because LinearGradientBrush throws for a rectangle
                    // with zero width or height.
                    if (r.Width > 0 && r.Height > 0)
                    {
                        using (LinearGradientBrush b = new LinearGradientBrush(r, color1, color2, LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(b, r);
                        }

                        // Disegno i separatori: quello esterno color bordo e quello interno bianco
                        if (disegnaSeparatore)
                        {
                            // Separators run along the left and right edges: a dark line on the
                            // outer column and a white line one pixel inside. The right dark line
                            // is drawn at r.Right, one column past the rectangle's last pixel.
                            using (Pen p = new Pen(Color.FromArgb(60, 127, 177)))
                            {
                                g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
                                g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom - 1);

                                p.Color = Color.White;
                                g.DrawLine(p, r.Left + 1, r.Top, r.Left + 1, r.Bottom - 1);
                                g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                            }
                        }

                        // The top half then gets a translucent white overlay, giving a glossy
                        // look. The height is truncated, so 15 becomes 7.
                        r = new Rectangle(r.X, r.Y, r.Width, (int)Math.Truncate((decimal)r.Height / 2));
                        using (SolidBrush b = new SolidBrush(bordoIn))
                        {
                            g.FillRectangle(b, r);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disegno del bottone dropdown nei controlli TextBoxDropDown e ComboBoxEx
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="rect">Rettangolo da disegnare</param>
        /// <param name="backColor">Colore di sfondo</param>
        /// <param name="stato">Stato del bottone</param>
        /// <param name="enabled">Abilitazione</param>
        public static void DisegnaDropDown(Graphics g, Rectangle rect, Color backColor, StatoControllo stato, bool enabled)
        {
            // The background color is filled first, because in the Normale state the next call
            // draws nothing and this fill is all that shows.
            using (Brush brush = new SolidBrush(backColor))
            {
                g.FillRectangle(brush, rect.X, rect.Y, rect.Width, rect.Height);
            }

            // Separators are always requested, so the arrow area is outlined whenever it is
            // highlighted.
            MetodiComuni.DisegnaSfondoBottoneControlli(g, rect, stato, enabled, true);

            Image image = null;

            // The Normale state, and any unknown state, uses ImgListaBlack, while MouseOver and
            // Premuto share ImgLista.
            switch (stato)
            {
                case StatoControllo.Normale:
                default:
                    image = RisorseApplicazione.ImgListaBlack;
                    break;
                case StatoControllo.MouseOver:
                    image = RisorseApplicazione.ImgLista;
                    break;
                case StatoControllo.Premuto:
                    image = RisorseApplicazione.ImgLista;
                    break;
            }

            // The image is centred with integer division: for a rect 18 wide and an image 8 wide
            // it starts 5 px from the left, and an odd leftover pixel goes to the right side. The
            // resource image must be non-null.
            int imgX = rect.Left + (rect.Width - image.Width) / 2;
            int imgY = rect.Top + (rect.Height - image.Height) / 2;
            g.DrawImage(image, imgX, imgY);
        }

        /// <summary>
        /// Disegna un rettangolo in base allo stile passato nel formato richiesto
        /// </summary>
        /// <param name="rect">Rettangolo da disegnare</param>
        /// <param name="g">Grafica</param>
        /// <param name="colore">Colore di riempimento</param>
        /// <param name="colore2">Colore di riempimento 2</param>
        /// <param name="viewStyle">Stile da utilizzare</param>
        public static void DisegnaRettangolo(Rectangle rect, Graphics g, Color colore, Color colore2, ClientViewStyle viewStyle)
        {
            // The view style chooses the fill. colore2 is used only by Style2, and Style3 derives
            // its own shades from colore.
            switch (viewStyle)
            {
                case ClientViewStyle.Style1:
                // Style1, Style4 and any unlisted style share the plain solid fill.
                case ClientViewStyle.Style4:        // Nuovo Stile Patchouli
                default:
                    using (SolidBrush brush = new SolidBrush(colore))
                    {
                        g.FillRectangle(brush, rect);
                    }
                    break;
                // A vertical gradient from colore at the top to colore2 at the bottom. Gradient
                // brushes reject zero-size rectangles, so Style2 and Style3 need a non-empty rect.
                case ClientViewStyle.Style2:
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, colore, colore2, LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(brush, rect);
                    }
                    break;
                case ClientViewStyle.Style3:
                    // Inizio Vista Metro
                    RectangleF r1 = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height / 2f);
                    using (LinearGradientBrush brush1 = new LinearGradientBrush(r1, Color.FromArgb(200, 255, 255, 255), Color.FromArgb(100, 255, 255, 255), LinearGradientMode.Vertical))
                    {
                        // The base gradient runs from colore darkened by 30 to colore lightened by
                        // 20 (on the 0–240 luminance scale). It is painted first so the
                        // translucent white gloss can be laid over it.
                        using (LinearGradientBrush brush2 = new LinearGradientBrush(rect, Dark(colore, 30), Light(colore, 20), LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(brush2, rect);
                            g.FillRectangle(brush1, r1);
                        }
                    }
                    // Fine Vista Metro
                    break;
            }
        }
        #endregion

        #region Metodi per impostare formattazione dati all'interno di un griglia

        /// <summary>
        /// Metodo che imposta il numero delle cifre decimali
        /// </summary>
        /// <param name="numDec"></param>
        public static void SetNumeroCifreDecimali(int numDec)
        {
            // A negative count is ignored and the current format stays as it was. 0 gives
            // "###,##0" and 3 gives "###,##0.000". The result is written to the process-wide
            // Costanti.FormatoNumericoDecimale, so it affects every later reader.
            if (numDec >= 0)
            {
                string formatoNumericoDecimalePersonalizzato = "###,##0";
                if (numDec > 0)
                {
                    formatoNumericoDecimalePersonalizzato += "." + new string('0', numDec);
                }
                Costanti.FormatoNumericoDecimale = formatoNumericoDecimalePersonalizzato;
            }
        }
        #endregion

        #region Metodi di utilita' varie

        /// <summary>
        /// Metodo che restituisce il rapporto tra la risoluzione di riferimento ed il rettangolo dello schermo corrente
        /// </summary>
        /// <returns></returns>
        public static float GetRateScreen()
        {
            // The reference resolution is 1024×768. The factor stays 1 when auto-sizing is
            // disabled or the screen matches exactly.
            float rateWorkingArea = 1;
            // Uses the full monitor bounds of the configured screen, not its working area.
            Rectangle r = GetScreen().Bounds;

            if (!ImpostazioniGenerali.IsDisabilitaAutoDimensione)
            {
                if (r.Width != 1024 || r.Height != 768)
                {
                    float rateW = (float)((double)r.Width / 1024);
                    float rateH = (float)((double)r.Height / 768);
                    // Taking the smaller of the two ratios keeps proportions within both
                    // dimensions: 1920×1080 gives 1.875 and 1.40625, so 1.40625 is used, and
                    // 800×600 gives 0.78125.
                    rateWorkingArea = Math.Min(rateW, rateH);
                }
            }
            return rateWorkingArea;
        }

        /// <summary>
        /// Metodo che restituisce lo screen in base al monitor di default
        /// </summary>
        /// <returns></returns>
        public static Screen GetScreen()
        {
            // Picks the first screen whose DeviceName equals the configured MonitorDefault,
            // reading the options again on every call.
            Screen r = Screen.AllScreens.FirstOrDefault(x => x.DeviceName == OpzioniClient.GetOpzioni().MonitorDefault);

            //Se non trova il monitor, allora prendo quello primario
            if (r == null)
            {
                // Falls back to the primary screen when no device has that name, for example when
                // the monitor is disconnected or the option is unset.
                r = Screen.PrimaryScreen;
            }
            return r;
        }

        /// <summary>
        /// Indica la dimensione dell'immagine tenendo conto del limite impostato
        /// </summary>
        /// <param name="image">L'immagine completa</param>
        /// <param name="s">Il limite dimensionale</param>
        /// <returns>L'immagine dimensionale</returns>
        public static System.Drawing.Image GetImageScaled(System.Drawing.Image image, Size s)
        {
            // Fits the image inside s while keeping its proportions, and never enlarges it. The
            // source image is not modified, and the caller owns the new Bitmap.
            int width = image.Width;
            int height = image.Height;

            if (height > s.Height)
            {
                float scale = (float)s.Height / (float)height;
                // Height is constrained first. For 800×600 into 400×400, the scale is 0.667, so
                // the width becomes 533 (truncated) and the height 400.
                width = (int)(width * scale);
                height = s.Height;
            }

            if (width > s.Width)
            {
                // Then width is constrained: 533 > 400 gives a scale of 0.75, so the height
                // becomes 300 and the result is 400×300.
                float scale = (float)s.Width / (float)width;
                height = (int)(height * scale);
                width = s.Width;
            }

            return new Bitmap(image, new Size(width, height));
        }

        /// <summary>
        /// Restituisce il colore con il fattore di scurimento indicato
        /// </summary>
        /// <param name="color">Colore originale</param>
        /// <param name="factor">Fattore di scurimento da 0 a 240</param>
        /// <returns>Il colore rielaborato</returns>
        public static Color Dark(Color color, int factor)
        {
            // Darkens by lowering HSL luminance by factor units on the 0–240 scale, clamping at
            // black, while hue and saturation are kept.
            float h = 0;
            float s = 0;
            float l = 0;

            RGBToHSL(color.R, color.G, color.B, ref h, ref s, ref l);
            l -= factor;
            if (l < 0)
            {
                l = 0;
            }

            int r = 0;
            int g = 0;
            int b = 0;

            // ref b is passed into the green slot and ref g into the blue slot, and FromArgb(r, b,
            // g) puts them back in red, green, blue order. Changing only one side would swap green
            // and blue. For pure red with factor 30, l goes from 120 to 90, which gives (191, 0,
            // 0), and the result is always opaque.
            HSLToRGB(h, s, l, ref r, ref b, ref g);
            return Color.FromArgb(r, b, g);
        }

        /// <summary>
        /// Restituisce il colore con il fattore di sschiarimento indicato
        /// </summary>
        /// <param name="color">Colore originale</param>
        /// <param name="factor">Fattore di schiarimento da 0 a 240</param>
        /// <returns>Il colore rielaborato</returns>
        public static Color Light(Color color, int factor)
        {
            // Lightens by raising luminance by factor units, clamped at 240 (white). For pure red
            // with factor 20, l goes to 140, so v2 = 1 and v1 ≈ 0.167, which gives (255, 42, 42).
            float h = 0;
            float s = 0;
            float l = 0;

            RGBToHSL(color.R, color.G, color.B, ref h, ref s, ref l);
            l += factor;
            if (l > 240)
            {
                l = 240;
            }

            int r = 0;
            int g = 0;
            int b = 0;

            // Same crossed green/blue out-parameters as Dark, undone by the FromArgb(r, b, g)
            // argument order.
            HSLToRGB(h, s, l, ref r, ref b, ref g);
            return Color.FromArgb(r, b, g);
        }

        /// <summary>
        /// Traccia un rettangolo con gli angoli arrotondati
        /// </summary>
        /// <param name="r">Rettangolo da ridisegnare</param>
        /// <param name="raggio">Raggio dell'arrotondamento</param>
        /// <returns>Un GraphicPath del rettangolo arrotondato</returns>
        public static GraphicsPath RoundRect(RectangleF r, float raggio)
        {
            // Uses the same radius for all four corners.
            return RoundRect(r, raggio, raggio, raggio, raggio);
        }

        /// <summary>
        /// Traccia un rettangolo con gli angoli arrotondati
        /// </summary>
        /// <param name="r">Rettangolo da ridisegnare</param>
        /// <param name="rTopLeft">Arrotondamento del vertice in alto a sinistra</param>
        /// <param name="rTopRight">Arrotondamento del vertice in alto a destra</param>
        /// <param name="rBottomRight">Arrotondamento del vertice in basso a destra</param>
        /// <param name="rBottomLeft">Arrotondamento del vertice in basso a sinistra</param>
        /// <returns>Un GraphicPath del rettangolo arrotondato</returns>
        private static GraphicsPath RoundRect(RectangleF r, float rTopLeft, float rTopRight, float rBottomRight, float rBottomLeft)
        {
            // Builds the outline clockwise, starting on the left edge just below the top-left
            // corner. Each corner is a cubic Bezier whose first control point sits on the true
            // corner and whose second equals the end point. A radius of 0 degenerates into a sharp
            // corner. The caller owns and disposes the returned path.
            float x = r.X;
            float y = r.Y;
            float w = r.Width;
            float h = r.Height;

            GraphicsPath gp = new GraphicsPath();
            gp.AddBezier(x, y + rTopLeft, x, y, x + rTopLeft, y, x + rTopLeft, y);
            gp.AddLine(x + rTopLeft, y, x + w - rTopRight, y);
            gp.AddBezier(x + w - rTopRight, y, x + w, y, x + w, y + rTopRight, x + w, y + rTopRight);
            gp.AddLine(x + w, y + rTopRight, x + w, y + h - rBottomRight);
            gp.AddBezier(x + w, y + h - rBottomRight, x + w, y + h, x + w - rBottomRight, y + h, x + w - rBottomRight, y + h);
            gp.AddLine(x + w - rBottomRight, y + h, x + rBottomLeft, y + h);
            gp.AddBezier(x + rBottomLeft, y + h, x, y + h, x, y + h - rBottomLeft, x, y + h - rBottomLeft);
            gp.AddLine(x, y + h - rBottomLeft, x, y + rTopLeft);

            return gp;
        }

        /// <summary>
        /// Emette un suono dal path passato
        /// </summary>
        /// <param name="path">Percorso relativo del suono</param>
        public static void PlaySound(string path)
        {
            // A missing file does nothing. A relative path is resolved against the current working
            // directory.
            if (File.Exists(path))
            {
                try
                {
                    // Load reads the file synchronously and Play then plays it asynchronously, so
                    // the call returns before the sound ends. Any failure, such as a file that is
                    // not a valid WAV, is swallowed.
                    SoundPlayer sp = new SoundPlayer();
                    sp.SoundLocation = path;
                    sp.Load();
                    sp.Play();
                }
                catch
                {
                    // Se non riesco fisso il suono pazienza
                }
            }
        }

        /// <summary>
        /// Ruota un bitmap al centro senza perdere i dati e senza perfdere la qualita' (in pytho era image.rotate(45, expand=1))
        /// Questo fa ridimensionare il rettangolo in base all'angolo, per cui potrebbe risultare che l'effettico
        /// risultato sforsa dalla grandezza orginale del rettangolo.
        /// </summary>
        /// <param name="bmpSrc"></param>
        /// <param name="theta"></param>
        /// <returns></returns>
        public static Bitmap RotateCenter(Image bmpSrc, float theta)
        {
            // The matrix first moves the image's centre to the origin, using integer halves (a
            // width of 101 shifts by -50), then rotates by theta degrees about the origin. In
            // GDI+'s y-down coordinates a positive angle turns clockwise on screen.
            Matrix mtrxRotate = new Matrix();
            mtrxRotate.Translate(bmpSrc.Width / -2, bmpSrc.Height / -2, MatrixOrder.Append);
            mtrxRotate.RotateAt(theta, new Point(0, 0), MatrixOrder.Append);

            using (GraphicsPath pth = new GraphicsPath())
            {
                // Three corners (top-left, top-right, bottom-left) are the parallelogram form that
                // DrawImage(Image, PointF[]) expects; the fourth corner is implied.
                pth.AddPolygon(new[] {new PointF(0, 0), new PointF(bmpSrc.Width, 0), 
                    new PointF(0, bmpSrc.Height)});
                pth.Transform(mtrxRotate);
                PointF[] pts = pth.PathPoints;

                // The output is sized to the rotated image's bounding box, so nothing is cropped:
                // 100×50 at 90° gives 50×100, and 100×100 at 45° gives about 141×141.
                Rectangle bounds = BoundingBox(bmpSrc, mtrxRotate);
                Bitmap bmpRet = new Bitmap(bounds.Width, bounds.Height);

                using (Graphics grp = Graphics.FromImage(bmpRet))
                {
                    // Translating by half the new size moves the origin to the centre of the
                    // output, where the points centred on the origin land in the middle.
                    Matrix mtrxTranslate = new Matrix();
                    mtrxTranslate.Translate(bmpRet.Width / 2F, bmpRet.Height / 2F,
                        MatrixOrder.Append);

                    grp.Transform = mtrxTranslate;

                    grp.DrawImage(bmpSrc, pts);
                    // The caller owns the returned bitmap and the source image is left unchanged.
                    return bmpRet;
                }
            }
        }

        /// <summary>
        /// Helper method
        /// </summary>
        /// <param name="img"></param>
        /// <param name="matrix"></param>
        /// <returns></returns>
        private static Rectangle BoundingBox(Image img, Matrix matrix)
        {
            // Takes the image bounds in its own units (pixels for a bitmap), builds the four
            // corners as a polygon path, applies the same matrix and returns the rounded bounds of
            // the transformed path.
            GraphicsUnit gu = new GraphicsUnit();
            Rectangle rImg = Rectangle.Round(img.GetBounds(ref gu));
            
            Point cTL = new Point(rImg.Left, rImg.Top);
            Point cTR = new Point(rImg.Right, rImg.Top);
            Point cBR = new Point(rImg.Right, rImg.Bottom);
            Point cBL = new Point(rImg.Left, rImg.Bottom);
            GraphicsPath gp =
                new GraphicsPath(new[] {cTL, cTR, cBR, cBL},
                    new byte[]
                        {
                            (byte) PathPointType.Start, (byte) PathPointType.Line,
                            (byte) PathPointType.Line, (byte) PathPointType.Line
                        });
            gp.Transform(matrix);
            return Rectangle.Round(gp.GetBounds());
        }

        /// <summary>
        /// Disegna in base allo stato iniziale passato un checkbox 
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="p">Punto in cui disegnarlo</param>
        /// <param name="stato">Stato (checked,indeterminate,unchecked)</param>
        /// <param name="abilitato">Indica se è abilitato</param>
        /// <param name="mousehover">Indica se è in mouse hover</param>
        public static void DisegnaCheck(Graphics g, Point p, CheckState stato, bool abilitato, bool mousehover)
        {
            // Disabled takes precedence over hover: a disabled checked box always uses the
            // disabled image, even under the mouse. Any CheckState value other than Checked or
            // Indeterminate is drawn as Unchecked.
            Image img = null;
            switch (stato)
            {
                case CheckState.Checked:
                    if (!abilitato) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Checked_Disabilitato); }
                    else
                        if (mousehover) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Checked_MouseHover); }
                        else
                            img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Checked);
                    break;
                case CheckState.Indeterminate:
                    if (!abilitato) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Undef_Disabilitato); }
                    else
                        if (mousehover) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Undef_MouseHover); }
                        else
                            img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Undef);
                    break;
                case CheckState.Unchecked:
                default:
                    if (!abilitato) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_Disabilitato); }
                    else
                        if (mousehover) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox_MouseHover); }
                        else
                            img = Risorse.GetRisorsaImg(TipoRisorsa.ImgCheckBox);
                    break;
            }
            // If the resource is missing, nothing is drawn. Otherwise the image is drawn at its
            // native size with its top-left corner at p.
            if (img != null)
            {
                g.DrawImage(img, p.X, p.Y, img.Width, img.Height);
            }
        }

        /// <summary>
        /// Disegna un radiobutton in base allo stato passato
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="p">Punto in cui disegnarlo</param>
        /// <param name="isChecked">Indica se è checked o meno</param>
        /// <param name="abilitato">Indica se è abilitato</param>
        /// <param name="mousehover">Indica se è in mouse hover</param>
        public static void DisegnaRadio(Graphics g, Point p, Boolean isChecked, bool abilitato, bool mousehover)
        {
            // Same precedence as DisegnaCheck: disabled, then hover, then plain, once for checked
            // and once for unchecked.
            Image img = null;
            if (isChecked)
            {
                if (!abilitato) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgRadioButton_Checked_Disabilitato); }
                else
                    if (mousehover) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgRadioButton_Checked_MouseHover); }
                    else
                        img = Risorse.GetRisorsaImg(TipoRisorsa.ImgRadioButton_Checked);
            }
            else
            {
                if (!abilitato) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgRadioButton_Disabilitato); }
                else
                    if (mousehover) { img = Risorse.GetRisorsaImg(TipoRisorsa.ImgRadioButton_MouseHover); }
                    else
                        img = Risorse.GetRisorsaImg(TipoRisorsa.ImgRadioButton);
            }
            if (img != null)
            {
                g.DrawImage(img, p.X, p.Y, img.Width, img.Height);
            }
        }

        /// <summary>
        /// Disegna un bottone
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="rect">Rettangolo in cui disegnare</param>
        /// <param name="text">Testo del bottone</param>
        /// <param name="font">Font del bottone</param>
        /// <param name="image">Eventuale immagine inserita all'interno del bottone</param>
        /// <param name="backColor">Colore di sfondo</param>
        /// <param name="foreColor">Colore di testo</param>
        /// <param name="backColorParent">Colore di sfondo del Parent (serve nel caso in cui il bottone sia disabilitato)</param>
        /// <param name="stato">Stato (normale, mouseover, premuto)</param>
        /// <param name="sf"></param>
        /// <param name="enabled">Indica se è abilitato</param>
        /// <param name="isFocused">Indica se è focused</param>
        /// <param name="isBottoneDefault">Indica se è il bottone di default</param>
        /// <param name="soloSfondo"></param>
        /// <param name="stile"></param>
        /// <param name="adattaFont">Indica se va adattato il testo del bottone</param>
        /// <param name="quantita">Eventuale numero da mostrare accanto al testo del bottone</param>
        public static void DisegnaBottone(Graphics g, Rectangle rect, string text, Font font, Image image, Color? backColor, Color? foreColor, Color backColorParent, StatoControllo stato, StringFormat sf, bool enabled, bool isFocused, bool isBottoneDefault, bool soloSfondo, StileBottone stile, bool adattaFont, int quantita=0)
        {
            // Style1, Style2 and Style3 all use the Stile3 painter, and Style4 uses its own. Any
            // other style value draws no button face here, but the quantity badge below is still
            // drawn.
            switch (Tema.Corrente.ViewStyle)
            {
                case ClientViewStyle.Style1:
                case ClientViewStyle.Style2:
                case ClientViewStyle.Style3:
                    MetodiComuni.DisegnaBottoneStile3(g, rect, text, font, image, backColor, foreColor, backColorParent, stato, sf, enabled, isFocused, isBottoneDefault, soloSfondo, stile, adattaFont, quantita);
                    break;

                case ClientViewStyle.Style4:        // Nuovo Stile Patchouli
                    MetodiComuni.DisegnaBottoneStile4(g, rect, text, font, image, backColor, foreColor, backColorParent, stato, sf, enabled, isFocused, isBottoneDefault, soloSfondo, stile, adattaFont, quantita);
                    break;
            }

            // Anti-aliasing smooths the badge circle, and the previous mode is restored at the
            // end.
            SmoothingMode oldSm = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The badge appears only on enabled buttons with a non-zero quantity. A negative value
            // is shown with its minus sign.
            if (enabled && quantita!=0)
            {
                int margine = 2;
                int dimPalla = 22;

                // A 22 px circle inset 2 px from the top-right corner: for a rect at X 0 and width
                // 100, the circle starts at X 76, Y 2.
                Rectangle recPalla = new Rectangle(rect.X + rect.Width - dimPalla - margine, rect.Y + margine, dimPalla, dimPalla);
                g.FillEllipse(Brushes.White, recPalla);
                g.DrawEllipse(Pens.Gray, recPalla);

                // The badge text starts at 10 pt in the button's font family and is then shrunk
                // through AdattaFont (minimum 8 pt, no growth) to fit the circle.
                Font f = new Font(font.FontFamily, 10);
                using (StringFormat sfPiccolo = new StringFormat())
                {
                    string testoQuantita = quantita.ToString();

                    // Small nudges for centring: one digit moves right and down by 1 px, three
                    // digits move down 1 px, and two digits stay put. The circle has already been
                    // drawn, so only the text shifts.
                    if (testoQuantita.Length == 1)
                    {
                        recPalla.Offset(1, 1);
                    }
                    else if (testoQuantita.Length == 3)
                    {
                        recPalla.Offset(0, 1);
                    }
                    sfPiccolo.Alignment = StringAlignment.Center;
                    sfPiccolo.LineAlignment = StringAlignment.Center;
                    f = AdattaFont(g, testoQuantita, f, recPalla.Size, sfPiccolo);

                    g.DrawString(testoQuantita, f, Brushes.Black, recPalla, sfPiccolo);
                    // Only the font returned by AdattaFont is disposed.
                    f.Dispose();
                }
            }

            g.SmoothingMode = oldSm;
        }

        /// <summary>
        /// Disegna un bottone in stile 4 flat implementando immagine,testo,colori ecc
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="rect">Rettangolo in cui disegnare</param>
        /// <param name="text">Testo del bottone</param>
        /// <param name="font">Font del bottone</param>
        /// <param name="image">Eventuale immagine inserita all'interno del bottone</param>
        /// <param name="backColor">Colore di sfondo</param>
        /// <param name="foreColor">Colore di testo</param>
        /// <param name="backColorParent">Colore di sfondo del Parent (serve nel caso in cui il bottone sia disabilitato)</param>
        /// <param name="stato">Stato (normale, mouseover, premuto)</param>
        /// <param name="sf"></param>
        /// <param name="enabled">Indica se è abilitato</param>
        /// <param name="isFocused">Indica se è focused</param>
        /// <param name="isBottoneDefault">Indica se è il bottone di default</param>
        /// <param name="soloSfondo"></param>
        /// <param name="stile"></param>
        /// <param name="adattaFont">Indica se va adattato il testo del bottone</param>
        private static void DisegnaBottoneStile4(Graphics g, Rectangle rect, string text, Font font, Image image, Color? backColor, Color? foreColor, Color backColorParent, StatoControllo stato, StringFormat sf, bool enabled, bool isFocused, bool isBottoneDefault, bool soloSfondo, StileBottone stile, bool adattaFont, int quantita)
        {
            // Previous smoothing and interpolation modes are saved so they can be put back at the
            // end.
            SmoothingMode oldSm = g.SmoothingMode;
            InterpolationMode oldInterp = g.InterpolationMode;

            // An empty or zero-size rectangle draws nothing.
            if (rect == Rectangle.Empty || rect.Width == 0 || rect.Height == 0)
            {
                return;
            }

            // Defaults are a light grey face, a mid-grey 1 px border and black text. foreColor,
            // when given, replaces the text color in every state.
            Color bColor = Color.FromArgb(217, 217, 217);
            Color borColor = Color.FromArgb(188, 188, 188);
            Color fColor = Color.Black;
            float bSpessore = 1;

            if (foreColor != null)
            {
                fColor = foreColor.Value;
            }

            // When enabled, an explicit backColor wins over the state, so a pressed button with a
            // custom color looks the same as a normal one. Without one, only Premuto changes the
            // defaults (a darker face and white text), and MouseOver looks like Normale.
            if (enabled)
            {
                if (backColor != null)
                {
                    bColor = backColor.Value;
                }
                else
                {
                    switch (stato)
                    {
                        case StatoControllo.Normale:
                            break;
                        case StatoControllo.MouseOver:
                            break;
                        case StatoControllo.Premuto:
                            bColor = Color.FromArgb(166, 166, 166);
                            fColor = Color.White;
                            break;
                    }
                }

                // Focus is shown only on enabled buttons, as a blue border 2 px thick.
                if (isFocused)
                {
                    borColor = Color.FromArgb(131, 165, 220);
                    bSpessore = 2;
                }
            }
            else
            {
                // Through DisegnaBottone this painter only runs for Style4, so this branch applies
                // whenever backColor is given: the face becomes that color lightened by 30 and
                // turned grey, and the border becomes the grey version of the default border.
                // Without backColor, fixed light greys are used.
                if (Tema.Corrente.ViewStyle == ClientViewStyle.Style4 && backColor != null)
                {
                    bColor = GetGrayColor(Light(backColor.Value, 30));
                    borColor = GetGrayColor(borColor);
                }
                else
                {
                    //gri scuri
                    bColor = Color.FromArgb(230, 230, 230);
                    borColor = Color.FromArgb(237, 237, 237);
                }
            }

            using (SolidBrush b = new SolidBrush(bColor))
            {
                g.FillRectangle(b, rect);
            }
            // DrawRectangle covers Width+1 by Height+1 pixels, and the pen is centred on the edge,
            // so the right and bottom border lines land partly outside rect.
            using (Pen p = new Pen(borColor, bSpessore))
            {
                g.DrawRectangle(p, rect);
            }

            // With soloSfondo only the face and border are painted, and the image and text are
            // skipped.
            if (!soloSfondo)
            {
                int marginTestoLeft = 7;
                int marginImage = 7;
                int offsetX = rect.X;
                int offsetY = rect.Y;
                int w = rect.Width;
                int h = rect.Height;

                PointF p;
                int imgx = 0;
                int imgy = 0;

                // With an image and no text, the image is centred horizontally. With text, it sits
                // 7 px from the left and the text starts after it plus another 7 px. For X 0,
                // width 100, height 30 and a 16×16 image, imgx = 7, imgy = 7 and p.X = 30.
                if (image != null)
                {
                    if (text.Length == 0)
                    {
                        imgx = offsetX + (w - image.Width) / 2;
                    }
                    else
                    {
                        imgx = offsetX + marginTestoLeft;
                    }
                    imgy = offsetY + (h - image.Height) / 2;

                    p = new PointF(offsetX + marginTestoLeft + image.Width + marginImage, offsetY + (h - font.Height) / 2);
                }
                else
                {
                    // Ampersands are removed before measuring, so mnemonic markers do not widen
                    // the text. The text must be non-null whenever soloSfondo is false.
                    SizeF s = g.MeasureString(text.Replace("&",""), font);
                    float len = s.Width;

                    p = new PointF(offsetX + (w - len) / 2, offsetY + (h - font.Height) / 2);
                }

                if (!enabled)
                {
                    if (image != null)
                    {
                        // The disabled image is painted greyed by ControlPaint, blended against
                        // the parent's background color.
                        ControlPaint.DrawImageDisabled(g, image, imgx, imgy, backColorParent);
                    }

                    if (!String.IsNullOrEmpty(text))
                    {
                        using (SolidBrush sb = new SolidBrush(fColor))
                        {
                            using (StringFormat sFormat = new StringFormat(sf))
                            {
                                sFormat.LineAlignment = StringAlignment.Center;
                                sFormat.Trimming = StringTrimming.EllipsisCharacter;

                                if (image != null)
                                {

                                    // The text box starts at p.X with width rect.Width − p.X, then
                                    // loses 3 px on each side. Continuing the example, X 30 and
                                    // width 70 become X 33 and width 64. A negative size ends the
                                    // method before the text is drawn.
                                    rect.Location = new Point((int)p.X, rect.Y);
                                    rect.Size = new Size(rect.Width - (int)p.X, rect.Height);
                                    rect.Inflate(-3, 0);
                                    if (rect.Width < 0 || rect.Height < 0)
                                    {
                                        return;
                                    }
                                    g.DrawString(text, font, sb, rect, sFormat);
                                }
                                else
                                {
                                    // Without an image the full button is used, narrowed by 3 px
                                    // on each side, and the font is optionally shrunk to fit it.
                                    rect.Inflate(-3, 0);
                                    Font fontNormal = font;

                                    if (adattaFont)
                                    {
                                        fontNormal = AdattaFont(g, text, font, rect.Size, sFormat);
                                    }
                                    if (rect.Width >= 0 && rect.Height >= 0)
                                    {
                                        g.DrawString(text, fontNormal, sb, rect, sFormat);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The enabled path draws the image at full color and otherwise follows the
                    // disabled layout.
                    if (image != null)
                    {
                        g.DrawImage(image, imgx, imgy, image.Width, image.Height);
                    }
                    if (!String.IsNullOrEmpty(text))
                    {
                        using (SolidBrush sb = new SolidBrush(fColor))
                        {
                            using (StringFormat sFormat = new StringFormat(sf))
                            {
                                sFormat.LineAlignment = StringAlignment.Center;
                                sFormat.Trimming = StringTrimming.EllipsisCharacter;

                                // The fitted font is computed against the whole button, before an
                                // image narrows the text box, so it may be larger than the space
                                // the text actually gets next to an image.
                                Font fontNormal = font;
                                if (adattaFont)
                                {
                                    fontNormal = MetodiComuni.AdattaFont(g, text, font, rect.Size, sFormat);
                                }

                                if (image != null)
                                {
                                    g.DrawImage(image, imgx, imgy, image.Width, image.Height);

                                    rect.Location = new Point((int)p.X, rect.Y);
                                    rect.Size = new Size(rect.Width - (int)p.X, rect.Height);
                                    rect.Inflate(-3, 0);
                                    if (rect.Width < 0 || rect.Height < 0)
                                    {
                                        return;
                                    }
                                    g.DrawString(text, fontNormal, sb, rect, sFormat);
                                }
                                else
                                {
                                    rect.Inflate(-3, 0);
                                    if (rect.Width >= 0 && rect.Height >= 0)
                                    {
                                        g.DrawString(text, fontNormal, sb, rect, sFormat);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The saved modes are restored, leaving the caller's Graphics as it was.
            g.SmoothingMode = oldSm;
            g.InterpolationMode = oldInterp;
        }

        /// <summary>
        /// Disegna un bottone in stile 3 flat implementando immagine,testo,colori ecc
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="rect">Rettangolo in cui disegnare</param>
        /// <param name="text">Testo del bottone</param>
        /// <param name="font">Font del bottone</param>
        /// <param name="image">Eventuale immagine inserita all'interno del bottone</param>
        /// <param name="backColor">Colore di sfondo</param>
        /// <param name="foreColor">Colore di testo</param>
        /// <param name="backColorParent">Colore di sfondo del Parent (serve nel caso in cui il bottone sia disabilitato)</param>
        /// <param name="stato">Stato (normale, mouseover, premuto)</param>
        /// <param name="sf"></param>
        /// <param name="enabled">Indica se è abilitato</param>
        /// <param name="isFocused">Indica se è focused</param>
        /// <param name="isBottoneDefault">Indica se è il bottone di default</param>
        /// <param name="soloSfondo"></param>
        /// <param name="stile"></param>
        /// <param name="adattaFont">Indica se va adattato il testo del bottone</param>
        private static void DisegnaBottoneStile3(Graphics g, Rectangle rect, string text, Font font, Image image, Color? backColor, Color? foreColor, Color backColorParent, StatoControllo stato, StringFormat sf, bool enabled, bool isFocused, bool isBottoneDefault, bool soloSfondo, StileBottone stile, bool adattaFont, int quantita)
        {
            // Previous smoothing and interpolation modes are saved, because this painter switches
            // to anti-aliasing for its rounded borders.
            SmoothingMode oldSm = g.SmoothingMode;
            InterpolationMode oldInterp = g.InterpolationMode;

            // An empty or zero-size rectangle draws nothing, which also keeps the gradient brush
            // below from rejecting it.
            if (rect == Rectangle.Empty || rect.Width == 0 || rect.Height == 0)
            {
                return;
            }
            // The 2 px radius is shared by the outer and the inner rounded border.
            float radius = 2;

            Rectangle rSfondo = rect;
            // Defaults: a translucent white gloss over the top half, a vertical grey face gradient
            // from button1 to button2, a dark grey outer border and a translucent white inner
            // border.
            Color bColor = Color.FromArgb(100, 255, 255, 255);
            Color button1 = Color.FromArgb(235, 235, 235);
            Color button2 = Color.FromArgb(207, 207, 207);
            Color border = Color.FromArgb(112, 112, 112);
            Color border2 = Color.FromArgb(200, 255, 255, 255);
            Color fColor = Color.Black;

            if (foreColor != null)
            {
                fColor = foreColor.Value;
            }

            if (enabled)
            {
                // State table: MouseOver turns the face and border blue, Premuto picks a palette
                // by StileBottone, and Normale tints by StileBottone and recolors the borders when
                // focused.
                switch (stato)
                {
                    case StatoControllo.MouseOver:
                        button1 = Color.FromArgb(216, 246, 255);
                        button2 = Color.FromArgb(167, 217, 245);
                        border = Color.FromArgb(60, 127, 177);
                        bColor = Color.FromArgb(90, 255, 255, 255);
                        break;
                    case StatoControllo.Premuto:
                        switch (stile)
                        {
                            case StileBottone.Normale:
                            default:
                                button1 = Color.FromArgb(202, 241, 255);
                                button2 = Color.FromArgb(104, 179, 219);
                                border = Color.FromArgb(44, 98, 139);
                                bColor = Color.FromArgb(100, 255, 255, 255);
                                border2 = Color.FromArgb(100, 125, 137, 145);
                                break;
                            case StileBottone.Light:
                                button1 = Color.FromArgb(210, 242, 254);
                                button2 = Color.FromArgb(175, 220, 241);
                                border = Color.FromArgb(44, 98, 139);
                                bColor = Color.FromArgb(50, 255, 255, 255);
                                border2 = Color.FromArgb(100, 125, 137, 145);
                                break;
                            case StileBottone.Dark:
                                button2 = Color.FromArgb(104, 129, 169);
                                button1 = Color.FromArgb(144, 162, 192);
                                border = Color.FromArgb(44, 98, 139);
                                bColor = Color.FromArgb(50, 255, 255, 255);
                                border2 = Color.FromArgb(100, 125, 137, 145);
                                break;
                        }
                        break;
                    case StatoControllo.Normale:
                    default:
                        switch (stile)
                        {
                            case StileBottone.Normale:
                                break;
                            case StileBottone.Light:
                                button1 = Color.FromArgb(240, 240, 240);
                                button2 = Color.FromArgb(231, 231, 231);
                                break;
                            case StileBottone.Dark:
                                button2 = Color.FromArgb(172, 186, 208);
                                button1 = Color.FromArgb(212, 219, 231);
                                bColor = Color.FromArgb(50, 255, 255, 255);
                                break;
                        }

                        // Focus is only shown in the Normale state: a focused button under the
                        // mouse or pressed uses the hover or pressed borders instead.
                        if (isFocused)
                        {
                            border2 = Color.FromArgb(72, 216, 251);
                            border = Color.FromArgb(60, 127, 177);
                        }
                        break;
                }

                // The face is inset by 1 px so the borders drawn later sit around it. The size
                // check is needed because gradient brushes reject zero-size rectangles.
                rSfondo.Inflate(-1, -1);
                if (rSfondo.Width > 0 && rSfondo.Height > 0)
                {
                    using (LinearGradientBrush lgradient = new LinearGradientBrush(rSfondo, button1, button2, LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(lgradient, rSfondo);
                    }

                    // The gloss covers the truncated top half of the inset face, so a 15 px button
                    // (13 px once inset) gets a 6 px band.
                    rSfondo = new Rectangle(rSfondo.X, rSfondo.Y, rSfondo.Width, (int)Math.Truncate((decimal)rSfondo.Height / 2));
                    using (SolidBrush brush = new SolidBrush(bColor))
                    {
                        g.FillRectangle(brush, rSfondo);
                    }
                }
            }
            else
            {
                // Disabled buttons always use grey text, a grey border and a flat near-white face,
                // so foreColor has no effect in this state.
                fColor = Color.FromArgb(175, 175, 175);
                border = Color.FromArgb(173, 178, 181);
                rSfondo.Inflate(-1, -1);

                if (rSfondo.Width > 0 && rSfondo.Height > 0)
                {
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(244,244,244)))
                    {
                        g.FillRectangle(sb, rSfondo);
                    }
                }
            }

            // Anti-aliasing and bicubic interpolation are switched on for the curved borders and
            // the image, and both are restored at the end.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // The outer border is shrunk by 1 px in width and height so its right and bottom lines
            // stay inside rect.
            Rectangle rBordo = rect;
            rBordo.Width -= 1;
            rBordo.Height -= 1;

            if (rBordo.Width > 0 && rBordo.Height > 0)
            {
                using (GraphicsPath p = RoundRect(rBordo, radius))
                {
                    using (Pen pen = new Pen(border))
                    {
                        g.DrawPath(pen, p);
                    }
                }
            }

            // The inner border is offset 1 px and shrunk by 3 px, so it runs just inside the outer
            // border.
            Rectangle rBordo2 = rect;
            rBordo2.X += 1;
            rBordo2.Y += 1;
            rBordo2.Width -= 3;
            rBordo2.Height -= 3;
            if (rBordo2.Width > 0 && rBordo2.Height > 0)
            {
                using (GraphicsPath p = RoundRect(rBordo2, radius))
                {
                    using (Pen pen = new Pen(border2))
                    {
                        g.DrawPath(pen, p);
                    }
                }
            }

            // Image and text layout is the same as in Stile4: image at 7 px from the left (or
            // centred when there is no text), and text 7 px after the image.
            if (!soloSfondo)
            {
                int marginTestoLeft = 7;
                int marginImage = 7;
                int offsetX = rect.X;
                int offsetY = rect.Y;
                int w = rect.Width;
                int h = rect.Height;

                PointF p;
                int imgx = 0;
                int imgy = 0;

                if (image != null)
                {
                    if (text.Length == 0)
                    {
                        imgx = offsetX + (w - image.Width) / 2;
                    }
                    else
                    {
                        imgx = offsetX + marginTestoLeft;
                    }
                    imgy = offsetY + (h - image.Height) / 2;

                    p = new PointF(offsetX + marginTestoLeft + image.Width + marginImage, offsetY + (h - font.Height) / 2);
                }
                else
                {
                    SizeF s = g.MeasureString(text.Replace("&", ""), font);
                    float len = s.Width;

                    p = new PointF(offsetX + (w - len) / 2, offsetY + (h - font.Height) / 2);
                }

                if (!enabled)
                {
                    if (image != null)
                    {
                        ControlPaint.DrawImageDisabled(g, image, imgx, imgy, backColorParent);
                    }
                    using (SolidBrush sb = new SolidBrush(fColor))
                    {
                        using (StringFormat sFormat = new StringFormat(sf))
                        {
                            sFormat.LineAlignment = StringAlignment.Center;
                            sFormat.Trimming = StringTrimming.EllipsisCharacter;

                            if (image != null)
                            {

                                rect.Location = new Point((int)p.X, rect.Y);
                                rect.Size = new Size(rect.Width - (int)p.X, rect.Height);
                                rect.Inflate(-3, 0);
                                // Unlike Stile4, a text box pushed to a negative size simply skips
                                // the text here, and the method goes on to restore the Graphics
                                // modes.
                                if (rect.Width >= 0 && rect.Height >= 0)
                                {
                                    g.DrawString(text, font, sb, rect, sFormat);
                                }
                            }
                            else
                            {
                                rect.Inflate(-3, 0);
                                Font fontNormal = font;

                                if (adattaFont)
                                {
                                    fontNormal = AdattaFont(g, text, font, rect.Size, sFormat);
                                }
                                if (rect.Width >= 0 && rect.Height >= 0)
                                {
                                    g.DrawString(text, fontNormal, sb, rect, sFormat);
                                }
                            }
                        }
                    }
                }
                else
                {
                    using (SolidBrush sb = new SolidBrush(fColor))
                    {
                        using (StringFormat sFormat = new StringFormat(sf))
                        {
                            sFormat.LineAlignment = StringAlignment.Center;
                            sFormat.Trimming = StringTrimming.EllipsisCharacter;

                            // As in Stile4, the fitted font is measured against the whole button,
                            // before an image narrows the text box.
                            Font fontNormal = font;
                            if (adattaFont)
                            {
                                fontNormal = AdattaFont(g, text, font, rect.Size, sFormat);
                            }

                            if (image != null)
                            {
                                g.DrawImage(image, imgx, imgy, image.Width, image.Height);

                                rect.Location = new Point((int)p.X, rect.Y);
                                rect.Size = new Size(rect.Width - (int)p.X, rect.Height);
                                rect.Inflate(-3, 0);
                                if (rect.Width >= 0 && rect.Height >= 0)
                                {
                                    g.DrawString(text, fontNormal, sb, rect, sFormat);
                                }
                            }
                            else
                            {
                                rect.Inflate(-3, 0);
                                if (rect.Width >= 0 && rect.Height >= 0)
                                {
                                    g.DrawString(text, fontNormal, sb, rect, sFormat);
                                }
                            }
                        }
                    }
                }
            }

            g.SmoothingMode = oldSm;
            g.InterpolationMode = oldInterp;
        }

        /// <summary>
        /// Disegna un bottone in stile XP implementando immagine,testo,colori ecc
        /// </summary>
        /// <param name="g">Grafica</param>
        /// <param name="rect">Rettangolo in cui disegnare</param>
        /// <param name="text">Testo del bottone</param>
        /// <param name="font">Font del bottone</param>
        /// <param name="image">Eventuale immagine inserita all'interno del bottone</param>
        /// <param name="backColor">Colore di sfondo</param>
        /// <param name="foreColor">Colore di testo</param>
        /// <param name="backColorParent">Colore di sfondo del Parent (serve nel caso in cui il bottone sia disabilitato)</param>
        /// <param name="stato">Stato (normale, mouseover, premuto)</param>
        /// <param name="sf"></param>
        /// <param name="enabled">Indica se è abilitato</param>
        /// <param name="isFocused">Indica se è focused</param>
        /// <param name="isBottoneDefault">Indica se è il bottone di default</param>
        public static void DisegnaBottoneXP(Graphics g, Rectangle rect, string text, Font font, Image image, Color? backColor, Color? foreColor, Color backColorParent, StatoControllo stato, StringFormat sf, bool enabled, bool isFocused, bool isBottoneDefault)
        {
            // A fixed palette for this look. This painter is public but is not among the targets
            // of the DisegnaBottone dispatch.
            Color ShadowCanvasColor = Color.FromArgb(236, 235, 230);
            Color ShadowColor1 = Color.FromArgb(226, 223, 214);
            Color ShadowColor2 = Color.FromArgb(214, 208, 197);
            Color OuterHighlightColor1 = Color.FromArgb(206, 231, 255);
            Color OuterHighlightColor2 = Color.FromArgb(188, 212, 246);
            Color OuterHighlightColor3 = Color.FromArgb(137, 173, 228);
            Color OuterHighlightColor4 = Color.FromArgb(105, 130, 238);
            Color InnerHighlightColor1 = Color.FromArgb(255, 240, 207);
            Color InnerHighlightColor2 = Color.FromArgb(253, 216, 137);
            Color InnerHighlightColor3 = Color.FromArgb(248, 178, 48);
            Color InnerHighlightColor4 = Color.FromArgb(229, 151, 0);
            Color BorderPartialSemiSoftColor = Color.FromArgb(0, 60, 116);
            Color BorderPartialHardColor = Color.FromArgb(85, 125, 162);
            Color BorderPartialShadowColor = Color.FromArgb(192, 85, 125, 162);
            Color PressedBackgroundDarkShadowColor = Color.FromArgb(209, 204, 192);
            Color PressedBackgroundLightShadowColor = Color.FromArgb(220, 216, 207);
            Color PressedBackgroundColor1 = Color.FromArgb(234, 233, 227);
            Color PressedBackgroundColor2 = Color.FromArgb(242, 241, 238);
            Color DisabledCanvasColor = Color.FromArgb(201, 199, 186);
            Color DisabledCornerColor = Color.FromArgb(170, 201, 199, 186);

            Pen vBorderInnerLight;
            Pen vBorderInnerShadow;
            Pen vBorderInnerPressedShadow;
            Pen vBorderInnerPressedLight;
            Rectangle[] vHighlightRects;
            Rectangle[] vCornerRects;
            int marginTestoLeft = 7;
            int marginImage = 7;
            int offsetX = rect.X;
            int offsetY = rect.Y;
            int w = rect.Width;
            int h = rect.Height;

            // Two highlight strips, 2 px wide, run down the left and right sides, inset 4 px from
            // top and bottom.
            vHighlightRects = new Rectangle[2];
            vHighlightRects[0] = new Rectangle(offsetX + 2, offsetY + 4, 2, h - 8);
            vHighlightRects[1] = new Rectangle(offsetX + w - 4, offsetY + 4, 2, h - 8);

            // Eight 2×2 squares, two per corner, soften the corners so they read as rounded.
            vCornerRects = new Rectangle[8];
            vCornerRects[0] = new Rectangle(offsetX + 2, offsetY + 1, 2, 2);
            vCornerRects[1] = new Rectangle(offsetX + 1, offsetY + 2, 2, 2);
            vCornerRects[2] = new Rectangle(offsetX + w - 4, offsetY + 1, 2, 2);
            vCornerRects[3] = new Rectangle(offsetX + w - 3, offsetY + 2, 2, 2);
            vCornerRects[4] = new Rectangle(offsetX + 2, offsetY + h - 3, 2, 2);
            vCornerRects[5] = new Rectangle(offsetX + 1, offsetY + h - 4, 2, 2);
            vCornerRects[6] = new Rectangle(offsetX + w - 4, offsetY + h - 3, 2, 2);
            vCornerRects[7] = new Rectangle(offsetX + w - 3, offsetY + h - 4, 2, 2);

            // One pen is reused for many lines and recolored before each group. The finally block
            // disposes it even when drawing throws.
            Pen vShadowColorPen = new Pen(ShadowCanvasColor);

            try
            {
                //
                // Disegna la foto e il testo al centro del button
                //
                PointF p;
                int imgx = 0;
                int imgy = 0;

                // Same image and text placement as the other painters: image 7 px from the left,
                // or centred when there is no text.
                if (image != null)
                {
                    if (text.Length == 0)
                    {
                        imgx = offsetX + (w - image.Width) / 2;
                    }
                    else
                    {
                        imgx = offsetX + marginTestoLeft;
                    }
                    imgy = offsetY + (h - image.Height) / 2;

                    p = new PointF(offsetX + marginTestoLeft + image.Width + marginImage, offsetY + (h - font.Height) / 2);
                }
                else
                {

                    SizeF s = g.MeasureString(text.Replace("&", ""), font);
                    float len = s.Width;

                    p = new PointF(offsetX + (w - len) / 2, offsetY + (h - font.Height) / 2);
                }

                g.CompositingQuality = CompositingQuality.GammaCorrected;

                // Disabled look: a flat pale face inset 2 px, straight border lines in the
                // disabled color, diagonal corner strokes and translucent corner squares.
                if (enabled == false)
                {
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(245, 244, 234)))
                    {
                        g.FillRectangle(b, offsetX + 2, offsetY + 2, w - 4, h - 4);
                    }

                    vShadowColorPen.Color = DisabledCanvasColor;
                    g.DrawLine(vShadowColorPen, offsetX + 3, offsetY + 1, offsetX + w - 4, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + 3, offsetY + h - 2, offsetX + w - 4, offsetY + h - 2);
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + 3, offsetX + 1, offsetY + h - 4);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + 3, offsetX + w - 2, offsetY + h - 4);

                    vShadowColorPen.Color = DisabledCornerColor;
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + 2, offsetX + 2, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + h - 3, offsetX + 2, offsetY + h - 2);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + 2, offsetX + w - 3, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + h - 3, offsetX + w - 3, offsetY + h - 2);

                    using (SolidBrush b = new SolidBrush(Color.FromArgb(64, 201, 199, 186)))
                    {
                        g.FillRectangles(b, vCornerRects);
                    }

                    if (image != null)
                    {
                        ControlPaint.DrawImageDisabled(g, image, imgx, imgy, backColorParent);
                    }
                    // Disabled text defaults to a dark grey, and foreColor replaces it when given.
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(93, 93, 93)))
                    {
                        if (foreColor != null)
                        {
                            sb.Color = foreColor.Value;
                        }
                        using (StringFormat sFormat = new StringFormat(sf))
                        {
                            sFormat.LineAlignment = StringAlignment.Center;
                            sFormat.Trimming = StringTrimming.EllipsisCharacter;

                            if (image != null)
                            {

                                rect.Location = new Point((int)p.X, rect.Y);
                                rect.Size = new Size(rect.Width - (int)p.X, rect.Height);
                                rect.Inflate(-3, 0);
                                g.DrawString(text, font, sb, rect, sFormat);
                            }
                            else
                            {
                                rect.Inflate(-3, 0);
                                // Without an image the text is always fitted with AdattaFont here;
                                // this painter has no adattaFont switch.
                                Font fontNormal = AdattaFont(g, text, font, rect.Size, sFormat);
                                g.DrawString(text, fontNormal, sb, rect, sFormat);
                            }
                        }
                    }
                }
                else
                {
                    // Four gradient pens are built from vertical gradients over rect. Each brush
                    // is disposed right after its pen is created, and the pens are disposed at the
                    // end of the enabled branch.
                    using (Brush b = new LinearGradientBrush(rect, Color.FromArgb(245, 244, 242),
                        Color.FromArgb(64, 186, 174, 160), 90f))
                    {
                        vBorderInnerLight = new Pen(b);
                    }
                    using (Brush b = new LinearGradientBrush(rect, Color.FromArgb(240, 238, 234),
                        Color.FromArgb(64, 175, 168, 142), 90f))
                    {
                        vBorderInnerShadow = new Pen(b);
                    }
                    using (Brush b = new LinearGradientBrush(rect, Color.FromArgb(216, 212, 203),
                        Color.FromArgb(218, 216, 207), 90f))
                    {
                        vBorderInnerPressedShadow = new Pen(b);
                    }
                    using (Brush b = new LinearGradientBrush(rect, Color.FromArgb(221, 218, 209),
                        Color.FromArgb(223, 222, 214), 90f))
                    {
                        vBorderInnerPressedLight = new Pen(b);
                    }
                    // A translucent gradient at 85° first covers the whole rect as the base shadow
                    // behind the face.
                    using (Brush b = new LinearGradientBrush(rect,
                        Color.FromArgb(64, 171, 168, 137), Color.FromArgb(92, 255, 255, 255), 85f))
                    {
                        g.FillRectangle(b, new Rectangle(offsetX, offsetY, w, h));
                    }

                    // Without a custom color the face fades from white to a warm off-white.
                    Color vBackColor = (backColor != null) ? backColor.Value : Color.FromArgb(240, 240, 234);

                    switch (stato)
                    {
                        case StatoControllo.Normale:
                            using (Brush b = new LinearGradientBrush(rect,
                                Color.FromArgb(255, 255, 255), vBackColor, 90f))
                            {
                                g.FillRectangle(b, offsetX + 2, offsetY + 2, w - 4, h - 4);
                            }
                            // Shadow lines, inner side borders and the default-button highlight
                            // are drawn only when no backColor is given, so a custom-colored
                            // button shows a plain gradient face.
                            if (backColor == null)
                            {
                                vShadowColorPen.Color = ShadowCanvasColor;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 5, offsetX + w - 2, offsetY + h - 5);

                                vShadowColorPen.Color = ShadowColor1;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 4, offsetX + w - 2, offsetY + h - 4);

                                vShadowColorPen.Color = ShadowColor2;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 3, offsetX + w - 2, offsetY + h - 3);

                                g.DrawLine(vBorderInnerLight, offsetX + w - 4, offsetY + 4,
                                    offsetX + w - 4, offsetY + h - 5);
                                g.DrawLine(vBorderInnerShadow, offsetX + w - 3, offsetY + 4,
                                    offsetX + w - 3, offsetY + h - 5);

                                // The default-button highlight appears only in the Normale state
                                // with no custom color.
                                if (isBottoneDefault)
                                {
                                    using (Brush b = new LinearGradientBrush(rect, Color.FromArgb(186, 211, 245),
                                        OuterHighlightColor3, 90f))
                                    {
                                        g.FillRectangles(b, vHighlightRects);
                                    }

                                    vShadowColorPen.Color = OuterHighlightColor1;
                                    g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + 2, offsetX + w - 3, offsetY + 2);

                                    vShadowColorPen.Color = OuterHighlightColor2;
                                    g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + 3, offsetX + w - 3, offsetY + 3);

                                    vShadowColorPen.Color = OuterHighlightColor3;
                                    g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 4, offsetX + w - 3, offsetY + h - 4);

                                    vShadowColorPen.Color = OuterHighlightColor4;
                                    g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 3, offsetX + w - 3, offsetY + h - 3);
                                }
                            }
                            break;
                        // Hover adds warm highlight strips and top and bottom lines, again only
                        // without a custom color. Its face fill is sized from offsets and differs
                        // from the Normale fill.
                        case StatoControllo.MouseOver:
                            using (Brush b = new LinearGradientBrush(rect,
                                Color.FromArgb(255, 255, 255), vBackColor, 90f))
                            {
                                g.FillRectangle(b, offsetX + 2, offsetY + 2, offsetX + w - 4, offsetY + h - 7);
                            }
                            if (backColor == null)
                            {
                                vShadowColorPen.Color = ShadowCanvasColor;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 5, offsetX + w - 4, offsetY + h - 5);

                                vShadowColorPen.Color = ShadowColor1;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 4, offsetX + w - 4, offsetY + h - 4);

                                vShadowColorPen.Color = ShadowColor2;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 3, offsetX + w - 4, offsetY + h - 3);

                                g.DrawLine(vBorderInnerLight, offsetX + w - 4, offsetY + 4,
                                    offsetX + w - 4, offsetY + h - 5);
                                g.DrawLine(vBorderInnerShadow, offsetX + w - 3, offsetY + 4,
                                    offsetX + w - 3, offsetY + h - 5);

                                using (Brush b = new LinearGradientBrush(rect, InnerHighlightColor2,
                                    InnerHighlightColor3, 90f))
                                {
                                    g.FillRectangles(b, vHighlightRects);
                                }

                                vShadowColorPen.Color = InnerHighlightColor3;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 4, offsetX + w - 3, offsetY + h - 4);

                                vShadowColorPen.Color = InnerHighlightColor4;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 3, offsetX + w - 3, offsetY + h - 3);

                                vShadowColorPen.Color = InnerHighlightColor1;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + 2, offsetX + w - 3, offsetY + 2);

                                vShadowColorPen.Color = InnerHighlightColor2;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + 3, offsetX + w - 3, offsetY + 3);

                                vShadowColorPen.Color = InnerHighlightColor3;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 4, offsetX + w - 3, offsetY + h - 4);

                                vShadowColorPen.Color = InnerHighlightColor4;
                                g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 3, offsetX + w - 3, offsetY + h - 3);
                            }
                            break;
                        // The pressed look is drawn whatever backColor is: a flat inset face with
                        // darker shading along the top and left.
                        case StatoControllo.Premuto:
                            using (Brush b = new LinearGradientBrush(rect,
                                Color.FromArgb(229, 228, 221), Color.FromArgb(226, 226, 218), 90f))
                            {
                                g.FillRectangle(b, offsetX + 2, offsetY + 4, w - 4, h - 8);
                            }

                            g.DrawLine(vBorderInnerPressedShadow, offsetX + 2, offsetY + 3, offsetX + 2, offsetY + h - 4);
                            g.DrawLine(vBorderInnerPressedLight, offsetX + 3, offsetY + 3, offsetX + 3, offsetY + h - 4);

                            vShadowColorPen.Color = PressedBackgroundDarkShadowColor;
                            g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + 2, offsetX + w - 3, offsetY + 2);

                            vShadowColorPen.Color = PressedBackgroundLightShadowColor;
                            g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + 3, offsetX + w - 3, offsetY + 3);

                            vShadowColorPen.Color = PressedBackgroundColor1;
                            g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 4, offsetX + w - 3, offsetY + h - 4);

                            vShadowColorPen.Color = PressedBackgroundColor2;
                            g.DrawLine(vShadowColorPen, offsetX + 2, offsetY + h - 3, offsetX + w - 3, offsetY + h - 3);

                            break;
                    }

                    // The border is drawn last for every enabled state so it sits over the face:
                    // hard diagonal corners, softer corner pixels, straight edges inset 1 px, and
                    // translucent corner squares.
                    vShadowColorPen.Color = BorderPartialHardColor;
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + 3, offsetX + 3, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + 3, offsetX + w - 4, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + h - 4, offsetX + 3, offsetY + h - 2);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + h - 4, offsetX + w - 4, offsetY + h - 2);

                    vShadowColorPen.Color = BorderPartialShadowColor;
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + 2, offsetX + 2, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + h - 3, offsetX + 2, offsetY + h - 2);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + 2, offsetX + w - 3, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + h - 3, offsetX + w - 3, offsetY + h - 2);

                    vShadowColorPen.Color = BorderPartialSemiSoftColor;
                    g.DrawLine(vShadowColorPen, offsetX + 3, offsetY + 1, offsetX + w - 4, offsetY + 1);
                    g.DrawLine(vShadowColorPen, offsetX + 3, offsetY + h - 2, offsetX + w - 4, offsetY + h - 2);
                    g.DrawLine(vShadowColorPen, offsetX + 1, offsetY + 3, offsetX + 1, offsetY + h - 4);
                    g.DrawLine(vShadowColorPen, offsetX + w - 2, offsetY + 3, offsetX + w - 2, offsetY + h - 4);

                    using (SolidBrush b = new SolidBrush(Color.FromArgb(92, 85, 125, 162)))
                    {
                        g.FillRectangles(b, vCornerRects);
                    }

                    // The focus cue is a dotted rectangle inset 3 px from the edge.
                    if (isFocused)
                    {
                        ControlPaint.DrawFocusRectangle(g, new Rectangle(offsetX + 3, offsetY + 3, w - 6, h - 6), Color.Black, Color.FromArgb(240, 240, 234));
                    }

                    // The default text brush is a shared system brush. It is disposed only when
                    // this method created its own brush for foreColor, because disposing a
                    // SystemBrushes brush throws.
                    Brush vForeColor = SystemBrushes.ControlText;
                    if (foreColor != null)
                    {
                        vForeColor = new SolidBrush(foreColor.Value);
                    }

                    using (StringFormat sFormat = new StringFormat(sf))
                    {
                        sFormat.LineAlignment = StringAlignment.Center;
                        sFormat.Trimming = StringTrimming.EllipsisCharacter;

                        if (image != null)
                        {
                            g.DrawImage(image, imgx, imgy, image.Width, image.Height);

                            rect.Location = new Point((int)p.X, rect.Y);
                            rect.Size = new Size(rect.Width - (int)p.X, rect.Height);
                            rect.Inflate(-3, 0);
                            g.DrawString(text, font, vForeColor, rect, sFormat);
                        }
                        else
                        {
                            rect.Inflate(-3, 0);
                            // Without an image the text is always fitted to the button narrowed by
                            // 3 px on each side.
                            Font fontNormal = AdattaFont(g, text, font, rect.Size, sFormat);
                            g.DrawString(text, fontNormal, vForeColor, rect, sFormat);
                        }
                    }

                    if (foreColor != null)
                    {
                        vForeColor.Dispose();
                    }
                    vBorderInnerLight.Dispose();
                    vBorderInnerShadow.Dispose();
                    vBorderInnerPressedShadow.Dispose();
                    vBorderInnerPressedLight.Dispose();
                }
            }
            finally
            {
                // Runs even if drawing throws, so the shared pen is always released.
                if (vShadowColorPen != null)
                {
                    vShadowColorPen.Dispose();
                }
            }
        }
        #endregion
    }

    #endregion

}
