/*
 * Checks the custom buttons, the round button, the context-menu item and the theme resources by
 * building small forms, driving them and counting pixels. Each Fact passes its type and the name
 * of a public static method ending in an underscore to Programma.Esegui, so the body lives in that
 * method. PixelRossi and Centro render into an off-screen bitmap. PixelDipinti copies the real
 * screen, so it needs the form shown and its paint messages pumped with DoEvents first. Theme and
 * language are process-wide and are loaded by the tests that depend on them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComFacadeGUI.FacadeComune;
using Lingua = evvovex.Lingua;
using Utility;
using Xunit;

namespace UtilityJobs.Tests
{
    public class ControlliTests
    {
        [Fact]
        public void U3_Bottone_DisegnaEClicca() => Programma.Esegui(GetType(), nameof(U3_Bottone_DisegnaEClicca_));

        public static void U3_Bottone_DisegnaEClicca_()
        {
            // Records each event name in the order it fires, so the final assertion checks the
            // order as well as the set.
            List<string> eventi = new List<string>();
            using (Form f = new Form { Text = "Bottoni", StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), Size = new Size(400, 150) })
            {
                BottoneXP normale = new BottoneXP { Text = "Normale", Location = new Point(10, 10), Size = new Size(100, 40) };
                BottoneXP lista = new BottoneXP { Text = "Lista", Tipo = BottoneXP.TipoBottone.DropDownList, Location = new Point(120, 10), Size = new Size(100, 40) };
                // Disabled and carrying an image, so the painted-pixel check also covers the
                // disabled drawing path.
                BottoneXP spento = new BottoneXP { Text = "Spento", Image = Rosso(), Enabled = false, Location = new Point(230, 10), Size = new Size(100, 40) };
                normale.Click += delegate { eventi.Add("normale"); };
                lista.Click += delegate { eventi.Add("lista"); };
                lista.ClickListaDiscesa += delegate { eventi.Add("discesa"); };
                f.Controls.AddRange(new Control[] { normale, lista, spento });
                f.Show();
                Application.DoEvents();
                Pilota.Foto("Bottone");
                // Every button, enabled or not, must leave more than 100 pixels that differ from
                // the form's background.
                foreach (Control b in f.Controls)
                    Assert.True(PixelDipinti(b) > 100, b.Text);     // painted inside its corner-cut Region

                // PerformClick carries no coordinates, so the real cursor is placed before each
                // click: which event the drop-down button raises is expected to depend on where
                // the pointer is.
                Cursor.Position = normale.PointToScreen(new Point(50, 20));
                normale.PerformClick();
                Cursor.Position = lista.PointToScreen(new Point(lista.Width - 4, 20));    // the arrow part
                lista.PerformClick();
                Cursor.Position = lista.PointToScreen(new Point(20, 20));
                lista.PerformClick();
                // The arrow click must add only "discesa" and the body click only "lista": one
                // event per click, never both.
                Assert.Equal(new[] { "normale", "discesa", "lista" }, eventi);
            }
        }

        [Fact]
        public void U3_DisegnaBottone_DisabilitatoMostraSoloLImmagineGrigia() => Programma.Esegui(GetType(), nameof(U3_DisegnaBottone_DisabilitatoMostraSoloLImmagineGrigia_));

        public static void U3_DisegnaBottone_DisabilitatoMostraSoloLImmagineGrigia_()
        {
            // The enabled and disabled cases are run under each of the two themes in the shipped
            // file.
            FileInfo temi = new FileInfo(Path.Combine(Application.StartupPath, "TemiClient.xml"));
            foreach (string tema in new[] { "Classico", "Moderno" })
            {
                Tema.CreaECaricaTema(temi, tema);
                foreach (bool abilitato in new[] { true, false })
                {
                    // The image is pure red on a white bitmap, so any exact red pixel comes from
                    // the image. An enabled button must show some, and a disabled one none,
                    // because its image is expected in grey.
                    Assert.Equal(abilitato, PixelRossi(g => MetodiComuni.DisegnaBottone(g, new Rectangle(0, 0, 120, 40), "Testo", SystemFonts.DefaultFont, Rosso(), null, null,
                        Color.White, StatoControllo.Normale, new StringFormat(), abilitato, false, false, false, StileBottone.Normale, false)) > 0);
                    // DisegnaBottoneXP must keep the same rule with the same inputs.
                    Assert.Equal(abilitato, PixelRossi(g => MetodiComuni.DisegnaBottoneXP(g, new Rectangle(0, 0, 120, 40), "Testo", SystemFonts.DefaultFont, Rosso(), null, null,
                        Color.White, StatoControllo.Normale, new StringFormat(), abilitato, false, false)) > 0);
                }
            }
        }

        [Fact]
        public void U3_RoundButton_RegioneEStati() => Programma.Esegui(GetType(), nameof(U3_RoundButton_RegioneEStati_));

        public static void U3_RoundButton_RegioneEStati_()
        {
            using (Form f = new Form { Text = "RoundButton", StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), Size = new Size(300, 150) })
            {
                RoundButton normale = new RoundButton { Text = "Normale", BackColor = Color.SteelBlue, Location = new Point(10, 10) };
                RoundButton piatto = new RoundButton { Text = "Flat", Style = RoundButton.Styles.Flat, BackColor = Color.SteelBlue, Location = new Point(100, 10) };
                RoundButton spento = new RoundButton { Text = "Spento", Enabled = false, BackColor = Color.SteelBlue, Location = new Point(190, 10) };
                Assert.NotNull(normale.Region);                 // before the first paint
                f.Controls.AddRange(new Control[] { normale, piatto, spento });
                f.Show();
                Application.DoEvents();
                Pilota.Foto("RoundButton");
                Assert.False(normale.Region.IsVisible(1, 1));   // round: the corners are outside
                foreach (RoundButton b in new[] { normale, piatto })
                {
                    // The face colour is sampled at rest, after the hover handler and after a left
                    // press. Both the normal and the flat style must give three different colours.
                    Color fermo = Centro(b);
                    Pilota.Invoca(b, "OnMouseEnter", EventArgs.Empty);
                    Color sopra = Centro(b);
                    Pilota.Invoca(b, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 30, 0));
                    Color premuto = Centro(b);
                    Assert.Equal(3, new[] { fermo, sopra, premuto }.Distinct().Count());
                }
                // With the same BackColor, the disabled button must still paint a different face.
                Assert.NotEqual(Centro(normale), Centro(spento));
            }
        }

        [Fact]
        public void U3_ContextMenuItem_AlberoAggiornamentoEClick() => Programma.Esegui(GetType(), nameof(U3_ContextMenuItem_AlberoAggiornamentoEClick_));

        public static void U3_ContextMenuItem_AlberoAggiornamentoEClick_()
        {
            // Builds a two-level tree: File holds Apri and Recenti, and Recenti holds Documento.
            VoceContestuale recenti = Voce("Recenti", "recenti", Voce("Documento", "doc1"));
            VoceContestuale radice = Voce("File", "file", Voce("Apri", "apri"), recenti);
            ContextMenuItem menu = new ContextMenuItem(radice, (TipoCasellaContesto)1);
            List<ContextMenuClickEventArgs> click = new List<ContextMenuClickEventArgs>();
            menu.MouseClick += (s, e) => click.Add(e);

            // Only the root's children become items, in the order they were added to the tree.
            Assert.Equal(new[] { "Apri", "Recenti" }, menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
            Assert.Equal("Documento", menu.MenuItems[1].MenuItems[0].Text);
            using (Form f = new Form { Text = "Menu", Menu = new MainMenu(new MenuItem[] { menu }), StartPosition = FormStartPosition.Manual, Location = new Point(50, 50) })
            {
                f.Show();
                Application.DoEvents();
                Pilota.Foto("ContextMenuItem");
            }

            menu.MenuItems[0].PerformClick();
            menu.MenuItems[1].PerformClick();                      // not a leaf: no event
            menu.MenuItems[1].MenuItems[0].PerformClick();         // a leaf two levels down: relayed by "Recenti"
            Assert.Equal(2, click.Count);
            ContextMenuClickEventArgs e1 = click[0];
            // Path joins the internal names from the root down with the separator shown: file then
            // apri here, and file, recenti, doc1 for the nested leaf below.
            Assert.Equal(new object[] { "Apri", "apri", "file$%&sns!-apri", (TipoCasellaContesto)1 },
                new object[] { e1.Text, e1.NomeInterno, e1.Path, e1.TipoCasellaContesto });
            Assert.Equal("file$%&sns!-recenti$%&sns!-doc1", click[1].Path);

            // After the model's flags change, GestioneRisposta is given the root again, and the
            // items must match the flags, including one two levels down.
            radice.SottoMenu[0].IsAbilitata = false;
            recenti.SottoMenu[0].IsVisibile = false;
            menu.GestioneRisposta(radice);
            Assert.False(menu.MenuItems[0].Enabled);
            Assert.False(menu.MenuItems[1].MenuItems[0].Visible);
        }

        [Fact]
        public void U4_TemaERisorse() => Programma.Esegui(GetType(), nameof(U4_TemaERisorse_));

        public static void U4_TemaERisorse_()
        {
            // With no theme loaded, Tema.Corrente reads the TemiClient.xml shipped beside the program: its first theme.
            Assert.Equal(ClientViewStyle.Style1, Tema.Corrente.ViewStyle);
            Assert.Equal("Classico", Tema.Corrente.Nome);
            Tema.CreaECaricaTema(new FileInfo(Path.Combine(Application.StartupPath, "TemiClient.xml")), "Moderno");
            Assert.Equal(ClientViewStyle.Style4, Tema.Corrente.ViewStyle);
            // ToArgb compares the colour value only, because Color equality also weighs whether a
            // colour is named, and a named colour would not equal one built from ARGB.
            Assert.Equal(Color.FromArgb(244, 244, 244).ToArgb(), Tema.Corrente.ApplicazioneBack.Value.ToArgb());
            Assert.Equal("Moderno", Tema.Corrente.Nome);

            // Italian is loaded last, which leaves the process in Italian for any test that
            // follows.
            foreach (Lingua lingua in new[] { Lingua.INGLESE, Lingua.ITALIANO })
            {
                Multilingua.CaricaLingua(lingua);
                foreach (string tema in new[] { "Classico", "Moderno" })
                {
                    Tema.CreaECaricaTema(new FileInfo(Path.Combine(Application.StartupPath, "TemiClient.xml")), tema);
                    // Every TipoRisorsa value must have an image for each language and theme pair,
                    // and the message names the failing value, theme and language.
                    foreach (TipoRisorsa tipo in Enum.GetValues(typeof(TipoRisorsa)))
                        Assert.True(Risorse.GetRisorsaImg(tipo) != null, tipo + " " + tema + " " + lingua);
                }
            }
        }

        private static VoceContestuale Voce(string titolo, string nome, params VoceContestuale[] figli)
        {
            // Children are added to SottoMenu keyed by their index in figli, 0, 1 and so on.
            VoceContestuale voce = new VoceContestuale { Titolo = titolo, NomeInterno = nome };
            for (int i = 0; i < figli.Length; i++)
                voce.SottoMenu.Add(i, figli[i]);
            return voce;
        }

        private static Bitmap Rosso()
        {
            // Each call returns a new 16x16 bitmap filled with pure red.
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.Red);
            return b;
        }

        private static int PixelRossi(Action<Graphics> disegna)
        {
            // The 120x40 canvas matches the rectangle the button methods draw into, and it is
            // cleared to white first.
            using (Bitmap b = new Bitmap(120, 40))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    disegna(g);
                }
                int rossi = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) rossi++;
                return rossi;
            }
        }

        /// <summary>Pixels on screen, inside c, that differ from its parent's background.</summary>
        private static int PixelDipinti(Control c)
        {
            using (Bitmap b = new Bitmap(c.Width, c.Height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
                int dipinti = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).ToArgb() != c.Parent.BackColor.ToArgb()) dipinti++;
                return dipinti;
            }
        }

        private static Color Centro(Control c)
        {
            using (Bitmap b = new Bitmap(c.Width, c.Height))
            {
                // DrawToBitmap renders the control off-screen, so this sample does not depend on
                // the form being on top.
                c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
                // Samples at half the width and a quarter of the height: for a 100x40 control, the
                // pixel at (50,10).
                return b.GetPixel(c.Width / 2, c.Height / 4);
            }
        }
    }
}
