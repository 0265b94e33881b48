namespace RaldaDex
{
    partial class fMainKommissionierung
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.btClose = new System.Windows.Forms.Button();
            this.btnKommissionierung = new System.Windows.Forms.Button();
            this.btnAusgabeEtiketten = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.Location = new System.Drawing.Point(3, 412);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(632, 40);
            this.btClose.TabIndex = 5;
            this.btClose.Text = "Zurück";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btnKommissionierung
            // 
            this.btnKommissionierung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKommissionierung.Location = new System.Drawing.Point(3, 3);
            this.btnKommissionierung.Name = "btnKommissionierung";
            this.btnKommissionierung.Size = new System.Drawing.Size(632, 30);
            this.btnKommissionierung.TabIndex = 81;
            this.btnKommissionierung.Text = "Kommissionierung";
            this.btnKommissionierung.Click += new System.EventHandler(this.btnKommissionierung_Click);
            // 
            // btnAusgabeEtiketten
            // 
            this.btnAusgabeEtiketten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAusgabeEtiketten.Location = new System.Drawing.Point(3, 39);
            this.btnAusgabeEtiketten.Name = "btnAusgabeEtiketten";
            this.btnAusgabeEtiketten.Size = new System.Drawing.Size(632, 30);
            this.btnAusgabeEtiketten.TabIndex = 82;
            this.btnAusgabeEtiketten.Text = "Ausgabe Etiketten";
            this.btnAusgabeEtiketten.Click += new System.EventHandler(this.btnAusgabeEtiketten_Click);
            // 
            // fMainKommissionierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btnAusgabeEtiketten);
            this.Controls.Add(this.btnKommissionierung);
            this.Controls.Add(this.btClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMainKommissionierung";
            this.Text = "Kommissionierung";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btnKommissionierung;
        private System.Windows.Forms.Button btnAusgabeEtiketten;

    }
}
