using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Start.Tests
{
    /// <summary>
    /// Avvia lo Start (Start.Main) nella cartella in cui si trova e fa da utente: compila la
    /// finestra di accesso con utente e password degli argomenti (e il codice tessera, se c'è; utente "-":
    /// non tocca nulla), preme OK (con la tastiera a video solo dopo che è partita), chiude la finestra
    /// d'errore e i messaggi e scrive in finestre.txt le finestre viste (e il testo di quella d'errore).
    /// Senza server apre le opzioni di connessione e vi aggiunge il server "nome|indirizzo|porta" della
    /// variabile d'ambiente PILOTA_SERVER. Con 19 argomenti è lo Start riavviato con i parametri: lo avvia con quelli.
    /// </summary>
    public static class Pilota
    {
        private static string mUtente, mPassword, mTessera, mUltima;
        private static bool mServerAggiunto;

        public static void Main(string[] argomenti)
        {
            string[] parametri = new string[0];
            if (argomenti.Length >= 19)
            {
                Scrivi("Riavvio con parametri");
                parametri = argomenti;
            }
            else if (argomenti.Length < 2)
            {
                // lo Start si riavvia dopo un errore: qui basta annotarlo
                Scrivi("Riavvio");
                return;
            }
            else
            {
                mUtente = argomenti[0];
                mPassword = argomenti[1];
                mTessera = argomenti.Length > 2 ? argomenti[2] : null;
            }
            Application.Idle += (s, e) => Controlla();
            Application.AddMessageFilter(new Filtro());
            typeof(global::Start.Start).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { parametri });
            Environment.Exit(0);
        }

        private class Filtro : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Controlla();
                return false;
            }
        }

        private static void Controlla()
        {
            // la finestra aperta per ultima è quella davanti
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse())
            {
                if (!f.Visible)
                    continue;
                string nome = f.GetType().Name;
                if (nome != mUltima)
                {
                    mUltima = nome;
                    Scrivi(nome);
                }
                if (nome == "FinestraLogin" && ((ComboBox)f.Controls.Find("CBServer", true)[0]).Items.Count == 0 && !mServerAggiunto)
                    ((Button)f.Controls.Find("BOpzioni", true)[0]).PerformClick();
                else if (nome == "FormInstall" && !mServerAggiunto)
                {
                    mServerAggiunto = true;
                    string[] server = Environment.GetEnvironmentVariable("PILOTA_SERVER").Split('|');
                    f.Controls.Find("TBNome", true)[0].Text = server[0];
                    f.Controls.Find("TBIndirizzo", true)[0].Text = server[1];
                    f.Controls.Find("TBPorta", true)[0].Text = server[2];
                    ((Button)f.Controls.Find("BAggiungi", true)[0]).PerformClick();
                    ((Button)f.Controls.Find("BFine", true)[0]).PerformClick();
                }
                else if (nome == "FinestraLogin" && f.DialogResult == DialogResult.None && mUtente != "-"
                    && (ConfigurationManager.AppSettings["TastieraOnScreen"] != "true" || File.Exists(Path.Combine(Application.StartupPath, "tastiera.txt"))))
                {
                    f.Controls.Find("TBUtente", true)[0].Text = mUtente;
                    f.Controls.Find("TBPassword", true)[0].Text = mPassword;
                    f.Controls.Find("TBCodiceTessera", true)[0].Text = mTessera;
                    ((Button)f.Controls.Find("BOk", true)[0]).PerformClick();
                }
                else if (nome == "MessageBoxForm")
                    f.Close();
                else if (nome == "FinestraEccezione")
                {
                    Scrivi(f.Controls.Find("LTesto", true)[0].Text + Environment.NewLine + f.Controls.Find("TBDettagli", true)[0].Text);
                    f.Close();
                }
                return;
            }
        }

        private static void Scrivi(string testo)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "finestre.txt"), testo + Environment.NewLine);
        }
    }
}
