namespace Utility.Passviewer
{
    partial class FormDownloadPassviewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.mBAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(267, 18);
            this.progressBar1.TabIndex = 0;
            // 
            // mBAnnulla
            // 
            this.mBAnnulla.Location = new System.Drawing.Point(108, 36);
            this.mBAnnulla.Name = "mBAnnulla";
            this.mBAnnulla.Size = new System.Drawing.Size(75, 23);
            this.mBAnnulla.TabIndex = 1;
            this.mBAnnulla.Text = "Annulla";
            this.mBAnnulla.UseVisualStyleBackColor = true;
            this.mBAnnulla.Click += new System.EventHandler(this.mBAnnulla_Click);
            // 
            // FormDownloadPassviewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 65);
            this.ControlBox = false;
            this.Controls.Add(this.mBAnnulla);
            this.Controls.Add(this.progressBar1);
            this.Name = "FormDownloadPassviewer";
            this.Text = "Download Passviewer";
            this.Load += new System.EventHandler(this.FormDownloadPassviewer_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button mBAnnulla;
    }
}
