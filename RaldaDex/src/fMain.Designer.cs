namespace RaldaDex
{
    partial class fMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btClose = new System.Windows.Forms.Button();
            this.btMainProd = new System.Windows.Forms.Button();
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnUmbuchungen = new System.Windows.Forms.Button();
            this.btnKonfig = new System.Windows.Forms.Button();
            this.btnKommissionierung = new System.Windows.Forms.Button();
            this.btnAutomatischesStaplersystem = new System.Windows.Forms.Button();
            this.btnQuerkontrolleEtiketten = new System.Windows.Forms.Button();
            this.btnLieferscheinAbgeholt = new System.Windows.Forms.Button();
            this.btnInventar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.Location = new System.Drawing.Point(3, 421);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(632, 31);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "Beenden";
            this.btClose.Click += new System.EventHandler(this.button1_Click);
            // 
            // btMainProd
            // 
            this.btMainProd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btMainProd.Location = new System.Drawing.Point(3, 86);
            this.btMainProd.Name = "btMainProd";
            this.btMainProd.Size = new System.Drawing.Size(632, 25);
            this.btMainProd.TabIndex = 3;
            this.btMainProd.Text = "Produktion";
            this.btMainProd.Click += new System.EventHandler(this.btMainProd_Click);
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(3, 3);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(570, 23);
            this.laInfo.TabIndex = 68;
            this.laInfo.TabStop = false;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfo.Location = new System.Drawing.Point(3, 28);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(632, 25);
            this.btnInfo.TabIndex = 69;
            this.btnInfo.Text = "Info";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnUmbuchungen
            // 
            this.btnUmbuchungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUmbuchungen.Location = new System.Drawing.Point(3, 57);
            this.btnUmbuchungen.Name = "btnUmbuchungen";
            this.btnUmbuchungen.Size = new System.Drawing.Size(632, 25);
            this.btnUmbuchungen.TabIndex = 70;
            this.btnUmbuchungen.Text = "Manuelle Umbuchungen";
            this.btnUmbuchungen.Click += new System.EventHandler(this.btnUmbuchungen_Click);
            // 
            // btnKonfig
            // 
            this.btnKonfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKonfig.Location = new System.Drawing.Point(579, 3);
            this.btnKonfig.Name = "btnKonfig";
            this.btnKonfig.Size = new System.Drawing.Size(56, 23);
            this.btnKonfig.TabIndex = 71;
            this.btnKonfig.Text = "Konfig";
            this.btnKonfig.Click += new System.EventHandler(this.btnKonfig_Click);
            // 
            // btnKommissionierung
            // 
            this.btnKommissionierung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKommissionierung.Location = new System.Drawing.Point(3, 115);
            this.btnKommissionierung.Name = "btnKommissionierung";
            this.btnKommissionierung.Size = new System.Drawing.Size(632, 25);
            this.btnKommissionierung.TabIndex = 72;
            this.btnKommissionierung.Text = "Kommissionierung";
            this.btnKommissionierung.Click += new System.EventHandler(this.btnKommissionierung_Click);
            // 
            // btnAutomatischesStaplersystem
            // 
            this.btnAutomatischesStaplersystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutomatischesStaplersystem.Location = new System.Drawing.Point(3, 144);
            this.btnAutomatischesStaplersystem.Name = "btnAutomatischesStaplersystem";
            this.btnAutomatischesStaplersystem.Size = new System.Drawing.Size(632, 25);
            this.btnAutomatischesStaplersystem.TabIndex = 73;
            this.btnAutomatischesStaplersystem.Text = "Automatisches Staplersystem";
            this.btnAutomatischesStaplersystem.Click += new System.EventHandler(this.btnAutomatischesStaplersystem_Click);
            // 
            // btnQuerkontrolleEtiketten
            // 
            this.btnQuerkontrolleEtiketten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuerkontrolleEtiketten.Location = new System.Drawing.Point(3, 173);
            this.btnQuerkontrolleEtiketten.Name = "btnQuerkontrolleEtiketten";
            this.btnQuerkontrolleEtiketten.Size = new System.Drawing.Size(632, 25);
            this.btnQuerkontrolleEtiketten.TabIndex = 75;
            this.btnQuerkontrolleEtiketten.Text = "Querkontrolle Etiketten";
            this.btnQuerkontrolleEtiketten.Click += new System.EventHandler(this.btnQuerkontrolleEtiketten_Click);
            // 
            // btnLieferscheinAbgeholt
            // 
            this.btnLieferscheinAbgeholt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLieferscheinAbgeholt.Location = new System.Drawing.Point(3, 202);
            this.btnLieferscheinAbgeholt.Name = "btnLieferscheinAbgeholt";
            this.btnLieferscheinAbgeholt.Size = new System.Drawing.Size(632, 25);
            this.btnLieferscheinAbgeholt.TabIndex = 76;
            this.btnLieferscheinAbgeholt.Text = "Lieferschein abgeholt";
            this.btnLieferscheinAbgeholt.Click += new System.EventHandler(this.btnLieferscheinAbgeholt_Click);
            // 
            // btnInventar
            // 
            this.btnInventar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInventar.Location = new System.Drawing.Point(3, 231);
            this.btnInventar.Name = "btnInventar";
            this.btnInventar.Size = new System.Drawing.Size(632, 25);
            this.btnInventar.TabIndex = 77;
            this.btnInventar.Text = "Inventar";
            this.btnInventar.Click += new System.EventHandler(this.btnInventar_Click);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btnInventar);
            this.Controls.Add(this.btnLieferscheinAbgeholt);
            this.Controls.Add(this.btnQuerkontrolleEtiketten);
            this.Controls.Add(this.btnAutomatischesStaplersystem);
            this.Controls.Add(this.btnKommissionierung);
            this.Controls.Add(this.btnKonfig);
            this.Controls.Add(this.btnUmbuchungen);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btMainProd);
            this.Controls.Add(this.btClose);
            this.Name = "fMain";
            this.Text = "Talrinix";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btMainProd;
        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnUmbuchungen;
        private System.Windows.Forms.Button btnKonfig;
        private System.Windows.Forms.Button btnKommissionierung;
        private System.Windows.Forms.Button btnAutomatischesStaplersystem;
        private System.Windows.Forms.Button btnQuerkontrolleEtiketten;
        private System.Windows.Forms.Button btnLieferscheinAbgeholt;
        private System.Windows.Forms.Button btnInventar;
    }
}
