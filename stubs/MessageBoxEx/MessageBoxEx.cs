// Stand-in for the third-party MessageBoxEx dialog (namespace ProgettoMaster.RFMaster) that
// Utility.MyMessageBox wraps: caption, text, icon, font, standard and custom buttons; Show returns
// the value of the button pressed (the standard buttons' values are their English names).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ProgettoMaster.RFMaster
{
    public enum ButtonStyle { Normal, Big }

    public class MessageBoxEx
    {
        private readonly List<KeyValuePair<string, string>> mBottoni = new List<KeyValuePair<string, string>>();

        public string Caption { get; set; }
        public string Text { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public Font Font { get; set; } = SystemFonts.MessageBoxFont;
        public ButtonStyle ButtonStyle { get; set; }
        /// <summary>When set, no button has the focus when the dialog opens.</summary>
        public bool NoBtnSelection { get; set; }

        /// <summary>Adds a button showing testo that makes Show return valore.</summary>
        public void AddButton(string testo, string valore)
        {
            mBottoni.Add(new KeyValuePair<string, string>(testo, valore));
        }

        public void AddButtons(MessageBoxButtons bottoni)
        {
            string[] nomi;
            switch (bottoni)
            {
                case MessageBoxButtons.OKCancel: nomi = new[] { "OK", "Cancel" }; break;
                case MessageBoxButtons.AbortRetryIgnore: nomi = new[] { "Abort", "Retry", "Ignore" }; break;
                case MessageBoxButtons.YesNoCancel: nomi = new[] { "Yes", "No", "Cancel" }; break;
                case MessageBoxButtons.YesNo: nomi = new[] { "Yes", "No" }; break;
                case MessageBoxButtons.RetryCancel: nomi = new[] { "Retry", "Cancel" }; break;
                default: nomi = new[] { "OK" }; break;
            }
            foreach (string nome in nomi)
                AddButton(nome, nome);
        }

        /// <summary>Shows the dialog modally; returns the pressed button's value, or null when closed without one.</summary>
        public string Show(IWin32Window owner)
        {
            string esito = null;
            int altezzaBottone = ButtonStyle == ButtonStyle.Big ? 60 : 28;
            using (Form finestra = new Form())
            {
                finestra.Text = Caption ?? string.Empty;
                finestra.Font = Font;
                finestra.FormBorderStyle = FormBorderStyle.FixedDialog;
                finestra.MinimizeBox = finestra.MaximizeBox = false;
                finestra.ShowInTaskbar = false;
                finestra.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                finestra.AutoSize = true;
                finestra.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                TableLayoutPanel tabella = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12) };
                PictureBox icona = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Image = GetImmagineIcona(), Visible = Icon != MessageBoxIcon.None };
                Label testo = new Label { Text = Text ?? string.Empty, AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(8) };
                FlowLayoutPanel barra = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
                for (int i = mBottoni.Count - 1; i >= 0; i--)
                {
                    KeyValuePair<string, string> voce = mBottoni[i];
                    Button bottone = new Button { Text = voce.Key, AutoSize = true, MinimumSize = new Size(80, altezzaBottone) };
                    bottone.Click += (s, e) => { esito = voce.Value; finestra.Close(); };
                    barra.Controls.Add(bottone);
                }
                tabella.Controls.Add(icona, 0, 0);
                tabella.Controls.Add(testo, 1, 0);
                tabella.Controls.Add(barra, 0, 1);
                tabella.SetColumnSpan(barra, 2);
                finestra.Controls.Add(tabella);
                finestra.Shown += (s, e) =>
                {
                    if (NoBtnSelection) finestra.ActiveControl = null;
                    else if (barra.Controls.Count > 0) barra.Controls[barra.Controls.Count - 1].Focus();
                };
                finestra.ShowDialog(owner);
            }
            return esito;
        }

        private Image GetImmagineIcona()
        {
            Icon icona;
            switch (Icon)
            {
                case MessageBoxIcon.Error: icona = SystemIcons.Error; break;
                case MessageBoxIcon.Warning: icona = SystemIcons.Warning; break;
                case MessageBoxIcon.Question: icona = SystemIcons.Question; break;
                case MessageBoxIcon.Information: icona = SystemIcons.Information; break;
                default: return null;
            }
            return icona.ToBitmap();
        }
    }
}
