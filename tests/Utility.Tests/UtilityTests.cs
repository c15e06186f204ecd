/*
 * Checks the localized string lookup and the installation form that lists remoting channels. The
 * first test switches Multilingua to Italian and checks a known key, an unknown key and null, then
 * switches to English and restores Italian. The second writes a Remoting.config beside the
 * assembly under test, loads a theme, opens FormInstall and reads back the C1FlexGrid cells filled
 * from that file. It deletes the file afterwards. Both rely on process-wide state, so the assembly
 * turns off parallel test runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using evvovex;
using Utility;
using Xunit;

// Multilingua and the Remoting.config beside Utility.dll are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Utility.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void U1_GetRisorsaDaRisorseUIDopoCaricaLingua()
        {
            Multilingua.CaricaLingua(Lingua.ITALIANO);
            Assert.Equal("Esiste già un server con lo stesso nome", Multilingua.GetRisorsa("ErrServerStessoNome"));
            // An unknown key comes back unchanged as the key itself, and the next line expects a
            // null key to give an empty string.
            Assert.Equal("ChiaveSconosciuta", Multilingua.GetRisorsa("ChiaveSconosciuta"));
            Assert.Equal(string.Empty, Multilingua.GetRisorsa(null));

            // A language with no pack beside the program falls back to the primary strings.
            Multilingua.CaricaLingua(Lingua.INGLESE);
            try
            {
                Assert.Equal("Lingua:", Multilingua.GetRisorsa("LinguaLabel"));
                Assert.Equal("ChiaveSconosciuta", Multilingua.GetRisorsa("ChiaveSconosciuta"));
            }
            finally
            {
                // Restoring Italian in finally keeps the shared language right for later tests,
                // even when an assertion above fails.
                Multilingua.CaricaLingua(Lingua.ITALIANO);
            }
        }

        [Fact]
        public void FormInstall_SiApreEMostraIServerDiRemotingConfig()
        {
            string cartella = Path.GetDirectoryName(typeof(FormInstall).Assembly.Location);
            string file = Path.Combine(cartella, "Remoting.config");
            File.WriteAllText(file,
                "<Canali>" +
                "<Canale nome=\"Sede\" ordine=\"0\" url=\"tcp://127.0.0.2:8085/BrokerFacade\" live=\"False\" dominio=\"\" />" +
                "<Canale nome=\"Web\" ordine=\"1\" url=\"HTTP://server.locale:80/BrokerFacade\" />" +
                "<Canale nome=\"Cloud\" ordine=\"2\" url=\"https://cloud.example/x\" live=\"True\" dominio=\"Cloud\" />" +
                "</Canali>");
            // The buttons paint with the current theme: the program's caller loads it from the
            // TemiClient.xml shipped beside the program (here, beside the tests).
            Tema.CreaECaricaTema(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemiClient.xml")), "Classico");
            // An exception while painting or handling events reaches ThreadException.
            Exception errore = null;
            // Only the first exception is kept: once errore is set, the ?? leaves it alone, so
            // later errors cannot hide the first cause.
            ThreadExceptionEventHandler gestore = (s, e) => errore = errore ?? e.Exception;
            Application.ThreadException += gestore;
            try
            {
                using (FormInstall finestra = new FormInstall(false, true, "true"))
                {
                    finestra.Show();
                    // DoEvents lets the shown form handle its pending paint and load messages, so
                    // any exception they raise is already in errore when it is checked.
                    Application.DoEvents();
                    Assert.Null(errore);

                    C1FlexGrid griglia = Controlli(finestra).OfType<C1FlexGrid>().Single();
                    // Row 0 holds no channel: the three Canale entries fill rows 1 to 3, hence a
                    // count of four.
                    Assert.Equal(4, griglia.Rows.Count);
                    // The tcp url is expected split into host, channel type and port, and
                    // live="False" is expected as the boolean false.
                    Assert.Equal(new object[] { "Sede", "127.0.0.2", FormInstall.TipoCanale.tcp, 8085, false },
                        new[] { "Nome", "Indirizzo", "Canale", "Porta", "Live" }.Select(c => griglia[1, c]).ToArray());
                    // The lowercase "canale" is expected to reach the same column as "Canale".
                    Assert.Equal(FormInstall.TipoCanale.http, griglia[2, "canale"]);
                    // An https url is not split: the whole url stays in Indirizzo and the port is
                    // 0, while live and dominio are copied through.
                    Assert.Equal(new object[] { "https://cloud.example/x", 0, true, "Cloud" },
                        new[] { "Indirizzo", "Porta", "Live", "Dominio" }.Select(c => griglia[3, c]).ToArray());
                    Assert.True(griglia.Cols["Live"].Visible);
                    Assert.False(griglia.Cols["Mexal"].Visible);
                    finestra.Close();
                }
            }
            finally
            {
                Application.ThreadException -= gestore;
                // Deleting the config in finally means no later run reads these channels.
                File.Delete(file);
            }
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each control before its descendants, so the
        /// grid is found however deeply it is nested.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controlli(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control figlio in Controlli(c))
                    yield return figlio;
            }
        }
    }
}
