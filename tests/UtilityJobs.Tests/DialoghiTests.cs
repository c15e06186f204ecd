/*
 * Drives the library's dialogs end to end: the exception window, the message boxes, the link box,
 * the parameter form, the popup balloon and the download form. Each Fact forwards, through
 * Programma.Esegui, to a public static method whose name ends in an underscore. The first lambda
 * given to Pilota.Esegui opens the dialog. The lambdas after it press buttons by caption, inspect
 * the topmost form with Pilota.Cima or capture it with Pilota.Foto, and the result of
 * Pilota.Esegui is compared with the expected DialogResult. The download test also runs a local
 * ServerHttp that serves a byte array with a delay.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utility;
using Utility.MessaggioPopup;
using Utility.Passviewer;
using Xunit;

namespace UtilityJobs.Tests
{
    public class DialoghiTests
    {
        [Fact]
        public void U2_FinestraEccezione_DettagliSiApronoESiChiudono() => Programma.Esegui(GetType(), nameof(U2_FinestraEccezione_DettagliSiApronoESiChiudono_));

        public static void U2_FinestraEccezione_DettagliSiApronoESiChiudono_()
        {
            // One height per step: before the details are opened, after opening them, and after
            // closing them.
            int[] altezze = new int[3];
            Pilota.Esegui(() =>
            {
                // The lambda returns 0 because the test needs only the window opened, not a result
                // from it.
                FinestraEccezione.Show("Errore di prova", "Eccezione", false, FinestraEccezione.InfoApplicazione.Nullo, "riga 1\r\nriga 2");
                return 0;
            },
                () => { altezze[0] = Pilota.Cima().Height; Pilota.Premi(Multilingua.GetRisorsa("DettagliOpen")); },
                () => { altezze[1] = Pilota.Cima().Height; Pilota.Premi(Multilingua.GetRisorsa("DettagliClose")); },
                () => { altezze[2] = Pilota.Cima().Height; Pilota.Premi("Ok"); });
            // Opening the details grows the window from 136 to 280 pixels, and closing them must
            // bring it back to exactly 136.
            Assert.Equal(new[] { 136, 280, 136 }, altezze);
            Assert.False(FinestraEccezione.IsFinestraAperta);
        }

        [Fact]
        public void U2_MyMessageBox_OgniBottoneRendeIlSuoDialogResult() => Programma.Esegui(GetType(), nameof(U2_MyMessageBox_OgniBottoneRendeIlSuoDialogResult_));

        public static void U2_MyMessageBox_OgniBottoneRendeIlSuoDialogResult_()
        {
            // Moderno is loaded before any box opens, so every box draws under a known theme.
            Tema.CreaECaricaTema(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemiClient.xml")), "Moderno");
            // Each case gives a button set, the caption to press and the DialogResult that press
            // must produce, and AbortRetryIgnore is covered by all three of its buttons.
            var casi = new[]
            {
                (MessageBoxButtons.OK, "OK", DialogResult.OK),
                (MessageBoxButtons.OKCancel, "Cancel", DialogResult.Cancel),
                (MessageBoxButtons.AbortRetryIgnore, "Abort", DialogResult.Abort),
                (MessageBoxButtons.AbortRetryIgnore, "Retry", DialogResult.Retry),
                (MessageBoxButtons.AbortRetryIgnore, "Ignore", DialogResult.Ignore),
                (MessageBoxButtons.YesNoCancel, "Yes", DialogResult.Yes),
                (MessageBoxButtons.YesNo, "No", DialogResult.No),
            };
            foreach (var (bottoni, premi, atteso) in casi)
            {
                // Each case runs through both Show and ShowTouch, the second with a null first
                // argument.
                Assert.Equal(atteso, Pilota.Esegui(() => MyMessageBox.Show("Testo" + Environment.NewLine, "Show " + bottoni, bottoni, MessageBoxIcon.Question), () => Pilota.Premi(premi)));
                Assert.Equal(atteso, Pilota.Esegui(() => MyMessageBox.ShowTouch(null, "Testo", "ShowTouch " + bottoni, bottoni), () => Pilota.Premi(premi)));
            }
        }

        [Fact]
        public void U2_LinkMessageBox_SiChiudeConOk() => Programma.Esegui(GetType(), nameof(U2_LinkMessageBox_SiChiudeConOk_));

        public static void U2_LinkMessageBox_SiChiudeConOk_()
        {
            // btnOk sets no DialogResult (see LinkMessageBox.cs), so OK closes it with Cancel.
            Assert.Equal(DialogResult.Cancel, Pilota.Esegui(
                () => LinkMessageBox.Show("Link", "Scaricare l'assistenza dal sito", "Sito", "http://127.0.0.1/", SystemIcons.Information),
                () => Pilota.Premi("&Ok")));
        }

        [Fact]
        public void U2_FormParametriMexal_RifiutaAnnoVuotoERendeIQuattroValori() => Programma.Esegui(GetType(), nameof(U2_FormParametriMexal_RifiutaAnnoVuotoERendeIQuattroValori_));

        public static void U2_FormParametriMexal_RifiutaAnnoVuotoERendeIQuattroValori_()
        {
            using (FormParametriMexal f = new FormParametriMexal { Utente = "mario", Password = "pw", Azienda = "AZI" })
            {
                bool rifiutato = false;
                DialogResult esito = Pilota.Esegui(() => f.ShowDialog(),
                    () => Pilota.Premi("OK"),                                        // empty year: a message, the form stays
                    () => { rifiutato = Pilota.Cima() != f; Pilota.Premi("OK"); },
                    () => { f.Anno = "2024"; Pilota.Premi("OK"); });
                Assert.True(rifiutato);
                Assert.Equal(DialogResult.OK, esito);
                Assert.Equal(new[] { "mario", "pw", "AZI", "2024" }, new[] { f.Utente, f.Password, f.Azienda, f.Anno });
            }
        }

        [Fact]
        public void U2_MessaggioPopUp_FumettoEIconaCheLoApre() => Programma.Esegui(GetType(), nameof(U2_MessaggioPopUp_FumettoEIconaCheLoApre_));

        public static void U2_MessaggioPopUp_FumettoEIconaCheLoApre_()
        {
            using (Form bersaglio = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(100, 100), Size = new Size(300, 200), Text = "Bersaglio" })
            {
                bersaglio.Show();
                MessaggioPopUp fumetto = new MessaggioPopUp("Messaggio del fumetto", "Titolo", SystemIcons.Information,
                    OpzioniMessaggioPopup.HorizontalAutoScale | OpzioniMessaggioPopup.VerticalAutoScale | OpzioniMessaggioPopup.ShowCloseButton);
                fumetto.Show((Control)bersaglio);
                Application.DoEvents();
                Pilota.Foto("MessaggioPopUp");
                Assert.True(fumetto.Visible);
                // The two AutoScale options must widen the balloon to at least 151 pixels.
                Assert.True(fumetto.Width >= 110 + 16 + 25);
                fumetto.Close();

                // StartMinimized is expected to show only a 16x16 icon in the top-right corner of
                // the target's client area.
                MessaggioPopUp icona = new MessaggioPopUp("Messaggio ridotto", "Titolo", null, OpzioniMessaggioPopup.StartMinimized | OpzioniMessaggioPopup.VerticalAutoScale);
                icona.Show((Control)bersaglio);
                Application.DoEvents();
                Rectangle area = bersaglio.RectangleToScreen(bersaglio.ClientRectangle);
                Assert.Equal(new Rectangle(area.Right - 16, area.Top, 16, 16), icona.Bounds);
                Pilota.Foto("MessaggioPopUp_Icona");
                // Clicking the icon must open a second popup and hide the icon, so the open popup
                // other than the icon is the balloon.
                Pilota.Invoca(icona, "OnClick", EventArgs.Empty);
                Application.DoEvents();
                Pilota.Foto("MessaggioPopUp_DaIcona");
                MessaggioPopUp aperto = Application.OpenForms.OfType<MessaggioPopUp>().Single(p => p != icona);
                Assert.True(aperto.Visible);
                Assert.False(icona.Visible);
                aperto.Close();                 // closing the balloon closes the icon too
                Application.DoEvents();
                Assert.True(icona.IsDisposed);
            }
        }

        [Fact]
        public void U2_FormDownloadPassviewer_ScaricaConAvanzamentoEAnnullaSenzaOK() => Programma.Esegui(GetType(), nameof(U2_FormDownloadPassviewer_ScaricaConAvanzamentoEAnnullaSenzaOK_));

        public static void U2_FormDownloadPassviewer_ScaricaConAvanzamentoEAnnullaSenzaOK_()
        {
            // RitardoMs slows the server so the timer below can see progress values before the
            // download ends.
            using (ServerHttp server = new ServerHttp { RitardoMs = 100 })
            {
                // 200000 bytes cycling through 0 to 255, so any truncated or reordered data fails
                // the byte comparison.
                byte[] dati = Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray();
                server.File["pacchetto.zip"] = dati;
                using (FormDownloadPassviewer f = new FormDownloadPassviewer(server.Url("pacchetto.zip")))
                {
                    ProgressBar barra = Pilota.Tutti(f).OfType<ProgressBar>().Single();
                    int massimo = 0;
                    // A WinForms timer ticks on the UI thread while the modal dialog pumps
                    // messages, and it records the highest progress value seen.
                    System.Windows.Forms.Timer osserva = new System.Windows.Forms.Timer { Interval = 20 };
                    osserva.Tick += delegate { massimo = Math.Max(massimo, barra.Value); };
                    osserva.Start();
                    Assert.Equal(DialogResult.OK, Pilota.Esegui(() => f.ShowDialog(), () => Pilota.Foto("FormDownloadPassviewer")));
                    osserva.Stop();
                    // Progress must have moved above 0 and never above 100.
                    Assert.InRange(massimo, 1, 100);
                    // The download is saved in the startup folder under the name the form exposes,
                    // and its content must match byte for byte.
                    Assert.Equal(dati, File.ReadAllBytes(Path.Combine(Application.StartupPath, f.NomeFile)));
                }

                // A download cancelled while it runs ends in Cancel, whatever cancelled it.
                server.RitardoMs = 1000;
                using (FormDownloadPassviewer f = new FormDownloadPassviewer(server.Url("pacchetto.zip")))
                {
                    // webClient is private, so reflection reaches it to cancel the transfer from
                    // outside the form.
                    FieldInfo client = typeof(FormDownloadPassviewer).GetField("webClient", BindingFlags.Instance | BindingFlags.NonPublic);
                    string messaggio = null;
                    Assert.Equal(DialogResult.Cancel, Pilota.Esegui(() => f.ShowDialog(),
                        () => ((System.Net.WebClient)client.GetValue(f)).CancelAsync(),
                        () => { if (Pilota.Cima() != f) { messaggio = Pilota.Cima().Text; Pilota.Premi("OK"); } }));
                    Assert.Null(messaggio);
                }
            }
        }
    }
}
