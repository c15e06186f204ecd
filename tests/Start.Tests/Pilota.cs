using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Start.Tests
{
    /// <summary>
    /// Avvia lo Start (Start.Main) nella cartella in cui si trova e fa da utente: compila la
    /// finestra di accesso con utente e password degli argomenti, preme OK, chiude la finestra
    /// d'errore e scrive in finestre.txt le finestre viste (e il testo di quella d'errore).
    /// </summary>
    public static class Pilota
    {
        private static string mUtente, mPassword, mUltima;

        public static void Main(string[] argomenti)
        {
            if (argomenti.Length < 2)
            {
                // lo Start si riavvia dopo un errore: qui basta annotarlo
                File.AppendAllText(Path.Combine(Application.StartupPath, "finestre.txt"), "Riavvio" + Environment.NewLine);
                return;
            }
            mUtente = argomenti[0];
            mPassword = argomenti[1];
            Application.Idle += (s, e) => Controlla();
            Application.AddMessageFilter(new Filtro());
            typeof(global::Start.Start).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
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
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Visible)
                    continue;
                string nome = f.GetType().Name;
                if (nome != mUltima)
                {
                    mUltima = nome;
                    File.AppendAllText(Path.Combine(Application.StartupPath, "finestre.txt"), nome + Environment.NewLine);
                }
                if (nome == "FinestraLogin" && f.DialogResult == DialogResult.None)
                {
                    f.Controls.Find("TBUtente", true)[0].Text = mUtente;
                    f.Controls.Find("TBPassword", true)[0].Text = mPassword;
                    ((Button)f.Controls.Find("BOk", true)[0]).PerformClick();
                }
                else if (nome == "FinestraEccezione")
                {
                    File.AppendAllText(Path.Combine(Application.StartupPath, "finestre.txt"),
                        f.Controls.Find("LTesto", true)[0].Text + Environment.NewLine + f.Controls.Find("TBDettagli", true)[0].Text + Environment.NewLine);
                    f.Close();
                }
                return;
            }
        }
    }
}
