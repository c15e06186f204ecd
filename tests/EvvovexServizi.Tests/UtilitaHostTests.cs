/*
 * Tests host-dependent helpers of Utility: machine MAC and local address, starting external
 * programs with wait and timeout, binary round trip of an object, partial AcceptChanges on a
 * DataSet and sending mail to a local SMTP server. The program test calls /bin/sh and /bin/sleep,
 * so it needs a Unix host.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using evvovex;
using Xunit;

namespace EvvovexServizi.Tests
{
    public class UtilitaHostTests
    {
        [Fact]
        public void InformazioniMacchina()
        {
            // The MAC address is twelve uppercase hex digits with no separators, and the local
            // address must parse as IPv4.
            Assert.Matches("^[0-9A-F]{12}$", Utility.GetMACAddress());
            Assert.Equal(AddressFamily.InterNetwork, IPAddress.Parse(Utility.GetLocalIPAddress()).AddressFamily);
        }

        [Fact]
        public void AvvioProgrammaConAttesaETimeout()
        {
            // sh exits with code 0 well inside 5000 ms, so the call returns true; sleep 5 outlasts
            // the 200 ms limit, so the call returns false.
            Assert.True(Utility.AvviaProgramma("/bin/sh", "-c \"exit 0\"", true, 5000, false));
            Assert.False(Utility.AvviaProgramma("/bin/sleep", "5", true, 200, true));
        }

        [Fact]
        public void SerializzazioneEDataSet()
        {
            var utente = new InfoUtente { idUtente = 7, LinguaProdotto = Lingua.BEAUTYITALIANO, IsSicurezzaAbilitata = true };
            var copia = (InfoUtente)Utility.DeserializzaOggetto(Utility.SerializzaOggetto(utente));
            Assert.Equal(7, copia.idUtente);
            Assert.Equal(Lingua.BEAUTYITALIANO, copia.LinguaProdotto);
            // Null input gives null rather than an empty array.
            Assert.Null(Utility.SerializzaOggetto(null));

            var ds = new DataSet();
            var t = ds.Tables.Add("Righe");
            t.Columns.Add("N", typeof(int));
            t.Rows.Add(1);
            ds.AcceptChanges();
            t.Rows[0]["N"] = 2;
            t.Rows.Add(3);
            // Row 0 is Modified and row 1 Added; accepting only Added rows leaves row 0 Modified
            // and turns row 1 Unchanged, while asking for Unchanged throws
            // ErroreInternoApplicazione.
            Utility.AcceptChangesCustom(ds, DataRowState.Added);
            Assert.Equal(new[] { DataRowState.Modified, DataRowState.Unchanged }, t.Rows.Cast<DataRow>().Select(r => r.RowState).ToArray());
            Assert.Throws<ErroreInternoApplicazione>(() => Utility.AcceptChangesCustom(ds, DataRowState.Unchanged));
        }

        [Fact]
        public void InvioEmailAlServerSmtp()
        {
            // InvioEmail non ha porta: SmtpClient usa la 25 (o quella di system.net/mailSettings dell'ospite)
            string posta = Ambiente.NuovaCartella();
            var smtp = new global::Smtp.ServerSmtp(25, posta);
            smtp.Avvia();
            try
            {
                string allegato = Path.Combine(Ambiente.NuovaCartella(), "chiusura.txt");
                File.WriteAllText(allegato, "totale 10");
                // Recipients given as one comma-and-space string must appear in the saved message
                // joined by a bare comma, together with the subject and the attachment name.
                Utility.InvioEmail("127.0.0.1", false, false, "cassa", "pw", "cassa@esempio.it", "a@esempio.it, b@esempio.it", "Chiusura", "Chiusura di cassa", new[] { allegato });

                // Exactly one message file must land in the mail folder.
                string mail = File.ReadAllText(Assert.Single(Directory.GetFiles(posta)));
                Assert.Contains("X-Destinatari: a@esempio.it,b@esempio.it", mail);
                Assert.Contains("Subject: Chiusura", mail);
                Assert.Contains("chiusura.txt", mail);
            }
            finally
            {
                smtp.Ferma();
            }
        }
    }
}
