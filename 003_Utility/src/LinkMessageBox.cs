/*
 * Shows a modal, fixed-size dialog built in code with an icon, a message, a clickable link and an
 * OK button, then blocks until it closes. Clicking the link passes the link string to
 * Process.Start, which hands it to the shell; clicking OK closes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace Utility
{
    public sealed class LinkMessageBox
    {
        /// <summary>
        /// Holds the form of the latest Show call; the OK handler closes whatever this field
        /// references when clicked.
        /// </summary>
        static Form frm;

        private LinkMessageBox()
        {
        }

        public static DialogResult Show(string caption, string text, string nomeLink, string link, Icon icon)
        {
            frm = new Form();

            frm.Size = new Size(510, 195);
            frm.Text = caption;
            frm.ShowInTaskbar = false;
            frm.ControlBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterScreen;

            PictureBox pictureBox = new PictureBox();
            pictureBox.Location = new Point(8, 16);
            // The icon sets the picture size, so a null icon throws here before the dialog
            // appears.
            pictureBox.Size = new System.Drawing.Size(icon.Width, icon.Height);
            Bitmap bitmap = icon.ToBitmap();
            pictureBox.Image = bitmap;
            
            frm.Controls.Add(pictureBox);

            Label lblMessage = new Label();
            lblMessage.Text = text;
            lblMessage.Location = new Point(50, 8);
            lblMessage.Size = new Size(440, 88);

            frm.Controls.Add(lblMessage);

            LinkLabel lnkLink = new LinkLabel();
            lnkLink.Text = nomeLink;
            lnkLink.Size = new Size(200, 23);
            lnkLink.Location = new Point(50, 96);
            lnkLink.Click += new EventHandler(delegate(Object o, EventArgs e)
                {
                    Process.Start(link);
                });
            frm.Controls.Add(lnkLink);

            Button btnOk = new Button();
            btnOk.Text = "&Ok";
            btnOk.Size = new Size(72, 23);
            btnOk.Location = new Point(219, 128);
            btnOk.Anchor = AnchorStyles.Bottom;
            frm.Controls.Add(btnOk);
            frm.AcceptButton = btnOk;
            btnOk.Click += new EventHandler(delegate(Object o, EventArgs e)
                {
                    // btnOk sets no DialogResult, so closing this way makes Show return
                    // DialogResult.Cancel.
                    frm.Close();
                });

            try
            {
                return frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
                bitmap.Dispose();
            }
        }
    }
}
