// Stand-in di un server SMTP per Utility.InvioEmail di evvovex.dll: ascolta solo su 127.0.0.1,
// porta dal primo argomento (default 25, quella che SmtpClient usa senza configurazione), accetta HELO/EHLO, MAIL FROM, RCPT TO, DATA, QUIT
// (senza autenticazione né TLS) e salva ogni messaggio ricevuto come file .eml nella cartella del
// secondo argomento (default Posta accanto al programma).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Smtp {
    public class ServerSmtp {
        readonly TcpListener listener;
        readonly string cartella;
        int contatore;

        public ServerSmtp(int porta, string cartella) {
            this.cartella = cartella;
            Directory.CreateDirectory(cartella);
            listener = new TcpListener(IPAddress.Loopback, porta);
        }

        public static void Main(string[] args) {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 25;
            string cartella = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Posta");
            new ServerSmtp(porta, cartella).Avvia();
            Console.WriteLine("SMTP in ascolto su 127.0.0.1:" + porta + ", messaggi in " + cartella + ". Ctrl+C per terminare.");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Avvia() {
            listener.Start();
            new Thread(() => {
                try {
                    while (true) {
                        var client = listener.AcceptTcpClient();
                        new Thread(() => Sessione(client)) { IsBackground = true }.Start();
                    }
                } catch (SocketException) {
                }
            }) { IsBackground = true }.Start();
        }

        public void Ferma() {
            listener.Stop();
        }

        void Sessione(TcpClient client) {
            using (client) {
                var stream = client.GetStream();
                var r = new StreamReader(stream, Encoding.ASCII);
                var w = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 127.0.0.1 SMTP pronto");
                string mittente = null;
                var destinatari = new List<string>();
                string riga;
                while ((riga = r.ReadLine()) != null) {
                    // Only the first four characters pick the command, so RSET and NOOP, which an
                    // SMTP server must accept, get the 502 reply in this stub.
                    string comando = riga.Length >= 4 ? riga.Substring(0, 4).ToUpperInvariant() : riga.ToUpperInvariant();
                    if (comando == "HELO" || comando == "EHLO") {
                        w.WriteLine("250 127.0.0.1");
                    } else if (comando == "MAIL") {
                        mittente = Indirizzo(riga);
                        destinatari.Clear();
                        w.WriteLine("250 OK");
                    } else if (comando == "RCPT") {
                        if (mittente == null) { w.WriteLine("503 MAIL FROM mancante"); continue; }
                        destinatari.Add(Indirizzo(riga));
                        w.WriteLine("250 OK");
                    } else if (comando == "DATA") {
                        if (destinatari.Count == 0) { w.WriteLine("503 RCPT TO mancante"); continue; }
                        w.WriteLine("354 Terminare con <CRLF>.<CRLF>");
                        var testo = new StringBuilder();
                        while ((riga = r.ReadLine()) != null && riga != ".")
                            testo.Append(riga.StartsWith("..") ? riga.Substring(1) : riga).Append("\r\n");
                        string nome = Path.Combine(cartella, DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Interlocked.Increment(ref contatore) + ".eml");
                        File.WriteAllText(nome, "X-Mittente: " + mittente + "\r\nX-Destinatari: " + string.Join(",", destinatari) + "\r\n" + testo);
                        mittente = null;
                        w.WriteLine("250 OK messaggio salvato");
                    } else if (comando == "QUIT") {
                        w.WriteLine("221 Arrivederci");
                        return;
                    } else {
                        w.WriteLine("502 Comando non gestito");
                    }
                }
            }
        }

        static string Indirizzo(string riga) {
            int a = riga.IndexOf('<'), b = riga.IndexOf('>');
            return a >= 0 && b > a ? riga.Substring(a + 1, b - a - 1) : riga.Substring(riga.IndexOf(':') + 1).Trim();
        }
    }
}
