namespace RaldaDex
{
    partial class fMainInfo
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
            this.btnArtikelInfo = new System.Windows.Forms.Button();
            this.btnStellplatzinfo = new System.Windows.Forms.Button();
            this.btEtikettenScanProtokollierung = new System.Windows.Forms.Button();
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
            // btnArtikelInfo
            // 
            this.btnArtikelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArtikelInfo.Location = new System.Drawing.Point(3, 3);
            this.btnArtikelInfo.Name = "btnArtikelInfo";
            this.btnArtikelInfo.Size = new System.Drawing.Size(632, 30);
            this.btnArtikelInfo.TabIndex = 81;
            this.btnArtikelInfo.Text = "Artikelinfo";
            this.btnArtikelInfo.Click += new System.EventHandler(this.btnArtikelInfo_Click);
            // 
            // btnStellplatzinfo
            // 
            this.btnStellplatzinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStellplatzinfo.Location = new System.Drawing.Point(3, 39);
            this.btnStellplatzinfo.Name = "btnStellplatzinfo";
            this.btnStellplatzinfo.Size = new System.Drawing.Size(632, 30);
            this.btnStellplatzinfo.TabIndex = 85;
            this.btnStellplatzinfo.Text = "Stellplatzinfo";
            this.btnStellplatzinfo.Click += new System.EventHandler(this.btnStellplatzinfo_Click);
            // 
            // btEtikettenScanProtokollierung
            // 
            this.btEtikettenScanProtokollierung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btEtikettenScanProtokollierung.Location = new System.Drawing.Point(3, 101);
            this.btEtikettenScanProtokollierung.Name = "btEtikettenScanProtokollierung";
            this.btEtikettenScanProtokollierung.Size = new System.Drawing.Size(632, 30);
            this.btEtikettenScanProtokollierung.TabIndex = 86;
            this.btEtikettenScanProtokollierung.Text = "Etiketten Test Scan";
            this.btEtikettenScanProtokollierung.Click += new System.EventHandler(this.btEtikettenScanProtokollierung_Click);
            // 
            // fMainInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btEtikettenScanProtokollierung);
            this.Controls.Add(this.btnStellplatzinfo);
            this.Controls.Add(this.btnArtikelInfo);
            this.Controls.Add(this.btClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMainInfo";
            this.Text = "Umbuchungen";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btnArtikelInfo;
        private System.Windows.Forms.Button btnStellplatzinfo;
        private System.Windows.Forms.Button btEtikettenScanProtokollierung;

    }
}
