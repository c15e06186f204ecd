// Stand-in della tastiera a video (Tastiera.exe) che Start avvia accanto alla finestra di accesso con gli
// argomenti "altezza" "stile": una finestra senza bordi, sempre in primo piano e che non prende il fuoco,
// posta sotto la finestra di accesso (alla distanza altezza dal bordo alto), i cui tasti inviano i caratteri
// alla finestra attiva. Scrive tastiera.txt nella cartella di lavoro: argomenti e id del processo.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Tastiera
{
    public class FinestraTastiera : Form
    {
        private static readonly string[] Righe = { "1234567890", "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM" };

        public FinestraTastiera(int altezza)
        {
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Bounds = new Rectangle(area.Left, area.Top + altezza, area.Width, 40 * (Righe.Length + 1));
            int larghezza = area.Width / 11;
            for (int r = 0; r <= Righe.Length; r++)
            {
                string[] tasti = r < Righe.Length ? Array.ConvertAll(Righe[r].ToCharArray(), c => c.ToString()) : new[] { "{BACKSPACE}", " ", "{ENTER}" };
                int w = r < Righe.Length ? larghezza : larghezza * 3;
                for (int i = 0; i < tasti.Length; i++)
                {
                    Button tasto = new Button { Text = tasti[i].Trim('{', '}'), Tag = tasti[i], Bounds = new Rectangle(i * w + r * 10, r * 40, w, 38), TabStop = false };
                    tasto.Click += (s, e) => SendKeys.Send((string)((Button)s).Tag);
                    Controls.Add(tasto);
                }
            }
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        [STAThread]
        public static void Main(string[] argomenti)
        {
            File.WriteAllLines("tastiera.tmp", new[] { string.Join(" ", argomenti), Process.GetCurrentProcess().Id.ToString() });
            File.Delete("tastiera.txt");
            File.Move("tastiera.tmp", "tastiera.txt");
            int altezza;
            Application.Run(new FinestraTastiera(argomenti.Length > 0 && int.TryParse(argomenti[0], out altezza) ? altezza : 0));
        }
    }
}
