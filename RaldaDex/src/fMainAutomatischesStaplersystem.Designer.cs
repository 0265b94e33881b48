namespace RaldaDex
{
    partial class fMainAutomatischesStaplersystem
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
            this.btnUmlagerungOhneStellplatz = new System.Windows.Forms.Button();
            this.btnFreigabeStellplatz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))
                        | System.Windows.Forms.AnchorStyles.Right);
            this.btClose.Location = new System.Drawing.Point(3, 412);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(632, 40);
            this.btClose.TabIndex = 5;
            this.btClose.Text = "Zurück";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btnUmlagerungOhneStellplatz
            // 
            this.btnUmlagerungOhneStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUmlagerungOhneStellplatz.Location = new System.Drawing.Point(3, 3);
            this.btnUmlagerungOhneStellplatz.Name = "btnUmlagerungOhneStellplatz";
            this.btnUmlagerungOhneStellplatz.Size = new System.Drawing.Size(632, 30);
            this.btnUmlagerungOhneStellplatz.TabIndex = 81;
            this.btnUmlagerungOhneStellplatz.Text = "Umlagerung ohne Lagerbuchung";
            this.btnUmlagerungOhneStellplatz.Click += new System.EventHandler(this.btnUmlagerungOhneStellplatz_Click);
            // 
            // btnFreigabeStellplatz
            // 
            this.btnFreigabeStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFreigabeStellplatz.Location = new System.Drawing.Point(3, 39);
            this.btnFreigabeStellplatz.Name = "btnFreigabeStellplatz";
            this.btnFreigabeStellplatz.Size = new System.Drawing.Size(632, 30);
            this.btnFreigabeStellplatz.TabIndex = 84;
            this.btnFreigabeStellplatz.Text = "Freigabe Stellplatz";
            this.btnFreigabeStellplatz.Click += new System.EventHandler(this.btnFreigabeStellplatz_Click);
            // 
            // fMainAutomatischesStaplersystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btnFreigabeStellplatz);
            this.Controls.Add(this.btnUmlagerungOhneStellplatz);
            this.Controls.Add(this.btClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMainAutomatischesStaplersystem";
            this.Text = "Auto.Staplersystem";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btnUmlagerungOhneStellplatz;
        private System.Windows.Forms.Button btnFreigabeStellplatz;

    }
}
