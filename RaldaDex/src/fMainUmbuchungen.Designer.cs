namespace RaldaDex
{
    partial class fMainUmbuchungen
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
            this.btnUmbuchen = new System.Windows.Forms.Button();
            this.btnUmbuchenStellplatz = new System.Windows.Forms.Button();
            this.btnEntnahmeMaterial = new System.Windows.Forms.Button();
            this.btnAusbuchenWare = new System.Windows.Forms.Button();
            this.btnWareneingang = new System.Windows.Forms.Button();
            this.btnUmbuchenWareneingang = new System.Windows.Forms.Button();
            this.btnEinlagernAKA = new System.Windows.Forms.Button();
            this.btnEinlagernPaletteAKA = new System.Windows.Forms.Button();
            this.btnUmlagerungsauftragKorrektur = new System.Windows.Forms.Button();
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
            // btnUmbuchen
            // 
            this.btnUmbuchen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUmbuchen.Location = new System.Drawing.Point(3, 3);
            this.btnUmbuchen.Name = "btnUmbuchen";
            this.btnUmbuchen.Size = new System.Drawing.Size(632, 30);
            this.btnUmbuchen.TabIndex = 81;
            this.btnUmbuchen.Text = "Umbuchen (Depot)";
            this.btnUmbuchen.Click += new System.EventHandler(this.btnUmbuchen_Click);
            // 
            // btnUmbuchenStellplatz
            // 
            this.btnUmbuchenStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUmbuchenStellplatz.Location = new System.Drawing.Point(3, 39);
            this.btnUmbuchenStellplatz.Name = "btnUmbuchenStellplatz";
            this.btnUmbuchenStellplatz.Size = new System.Drawing.Size(632, 30);
            this.btnUmbuchenStellplatz.TabIndex = 82;
            this.btnUmbuchenStellplatz.Text = "Manuelles Umbuchen (Stellplatz)";
            this.btnUmbuchenStellplatz.Click += new System.EventHandler(this.btnUmbuchenStellplatz_Click);
            // 
            // btnEntnahmeMaterial
            // 
            this.btnEntnahmeMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEntnahmeMaterial.Location = new System.Drawing.Point(3, 70);
            this.btnEntnahmeMaterial.Name = "btnEntnahmeMaterial";
            this.btnEntnahmeMaterial.Size = new System.Drawing.Size(632, 30);
            this.btnEntnahmeMaterial.TabIndex = 83;
            this.btnEntnahmeMaterial.Text = "Manuelle Entnahme";
            this.btnEntnahmeMaterial.Click += new System.EventHandler(this.btnEntnahmeMaterial_Click);
            // 
            // btnAusbuchenWare
            // 
            this.btnAusbuchenWare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAusbuchenWare.Location = new System.Drawing.Point(3, 101);
            this.btnAusbuchenWare.Name = "btnAusbuchenWare";
            this.btnAusbuchenWare.Size = new System.Drawing.Size(632, 30);
            this.btnAusbuchenWare.TabIndex = 84;
            this.btnAusbuchenWare.Text = "Ausbuchen Ware";
            this.btnAusbuchenWare.Click += new System.EventHandler(this.btnAusbuchenWare_Click);
            // 
            // btnWareneingang
            // 
            this.btnWareneingang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWareneingang.Location = new System.Drawing.Point(3, 132);
            this.btnWareneingang.Name = "btnWareneingang";
            this.btnWareneingang.Size = new System.Drawing.Size(632, 30);
            this.btnWareneingang.TabIndex = 85;
            this.btnWareneingang.Text = "Wareneingang";
            this.btnWareneingang.Click += new System.EventHandler(this.btnWareneingang_Click);
            // 
            // btnUmbuchenWareneingang
            // 
            this.btnUmbuchenWareneingang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUmbuchenWareneingang.Location = new System.Drawing.Point(3, 163);
            this.btnUmbuchenWareneingang.Name = "btnUmbuchenWareneingang";
            this.btnUmbuchenWareneingang.Size = new System.Drawing.Size(632, 30);
            this.btnUmbuchenWareneingang.TabIndex = 86;
            this.btnUmbuchenWareneingang.Text = "Umbuchen Wareneingang";
            this.btnUmbuchenWareneingang.Click += new System.EventHandler(this.btnUmbuchenWareneingang_Click);
            // 
            // btnEinlagernAKA
            // 
            this.btnEinlagernAKA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEinlagernAKA.Location = new System.Drawing.Point(3, 194);
            this.btnEinlagernAKA.Name = "btnEinlagernAKA";
            this.btnEinlagernAKA.Size = new System.Drawing.Size(632, 30);
            this.btnEinlagernAKA.TabIndex = 87;
            this.btnEinlagernAKA.Text = "Einlagern AKA";
            this.btnEinlagernAKA.Click += new System.EventHandler(this.btnEinlagernAKA_Click);
            // 
            // btnEinlagernPaletteAKA
            // 
            this.btnEinlagernPaletteAKA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEinlagernPaletteAKA.Location = new System.Drawing.Point(3, 225);
            this.btnEinlagernPaletteAKA.Name = "btnEinlagernPaletteAKA";
            this.btnEinlagernPaletteAKA.Size = new System.Drawing.Size(632, 30);
            this.btnEinlagernPaletteAKA.TabIndex = 88;
            this.btnEinlagernPaletteAKA.Text = "Einlagern Palette AKA";
            this.btnEinlagernPaletteAKA.Click += new System.EventHandler(this.btnEinlagernPaletteAKA_Click);
            // 
            // btnUmlagerungsauftragKorrektur
            // 
            this.btnUmlagerungsauftragKorrektur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUmlagerungsauftragKorrektur.Location = new System.Drawing.Point(3, 256);
            this.btnUmlagerungsauftragKorrektur.Name = "btnUmlagerungsauftragKorrektur";
            this.btnUmlagerungsauftragKorrektur.Size = new System.Drawing.Size(632, 30);
            this.btnUmlagerungsauftragKorrektur.TabIndex = 89;
            this.btnUmlagerungsauftragKorrektur.Text = "Korrektur Umlagerungsauftrag";
            this.btnUmlagerungsauftragKorrektur.Click += new System.EventHandler(this.btnUmlagerungsauftragKorrektur_Click);
            // 
            // fMainUmbuchungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btnUmlagerungsauftragKorrektur);
            this.Controls.Add(this.btnEinlagernPaletteAKA);
            this.Controls.Add(this.btnEinlagernAKA);
            this.Controls.Add(this.btnUmbuchenWareneingang);
            this.Controls.Add(this.btnWareneingang);
            this.Controls.Add(this.btnAusbuchenWare);
            this.Controls.Add(this.btnEntnahmeMaterial);
            this.Controls.Add(this.btnUmbuchenStellplatz);
            this.Controls.Add(this.btnUmbuchen);
            this.Controls.Add(this.btClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMainUmbuchungen";
            this.Text = "Manuelle Umbuchungen";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btnUmbuchen;
        private System.Windows.Forms.Button btnUmbuchenStellplatz;
        private System.Windows.Forms.Button btnEntnahmeMaterial;
        private System.Windows.Forms.Button btnAusbuchenWare;
        private System.Windows.Forms.Button btnWareneingang;
        private System.Windows.Forms.Button btnUmbuchenWareneingang;
        private System.Windows.Forms.Button btnEinlagernAKA;
        private System.Windows.Forms.Button btnEinlagernPaletteAKA;
        private System.Windows.Forms.Button btnUmlagerungsauftragKorrektur;

    }
}
