namespace RaldaDex
{
    partial class fUmbuchenWareneingang
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            laInfo = new System.Windows.Forms.TextBox();
            btBuchung = new System.Windows.Forms.Button();
            edMenge = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btBeenden = new System.Windows.Forms.Button();
            edScanstellplatz = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            edStellplatz = new System.Windows.Forms.TextBox();
            edArtikel = new System.Windows.Forms.TextBox();
            edEkLfsbewId = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            edMengeArtikel = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cbDepot = new System.Windows.Forms.ComboBox();
            btAenderungDepot = new System.Windows.Forms.Button();
            btDrucken = new System.Windows.Forms.Button();
            cbSN = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // laInfo
            // 
            laInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            laInfo.BackColor = System.Drawing.SystemColors.Info;
            laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            laInfo.Location = new System.Drawing.Point(5, 266);
            laInfo.Name = "laInfo";
            laInfo.ReadOnly = true;
            laInfo.Size = new System.Drawing.Size(230, 23);
            laInfo.TabIndex = 6;
            laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            btBuchung.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btBuchung.Location = new System.Drawing.Point(5, 218);
            btBuchung.Name = "btBuchung";
            btBuchung.Size = new System.Drawing.Size(160, 42);
            btBuchung.TabIndex = 0;
            btBuchung.Text = "Umbuchung";
            btBuchung.Click += btBuchung_Click;
            // 
            // edMenge
            // 
            edMenge.Location = new System.Drawing.Point(72, 182);
            edMenge.Name = "edMenge";
            edMenge.Size = new System.Drawing.Size(91, 23);
            edMenge.TabIndex = 3;
            edMenge.KeyPress += edMenge_KeyPress;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(6, 187);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(60, 18);
            label5.Text = "Menge";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(6, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 18);
            label1.Text = "Artikel";
            // 
            // btBeenden
            // 
            btBeenden.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btBeenden.Location = new System.Drawing.Point(171, 218);
            btBeenden.Name = "btBeenden";
            btBeenden.Size = new System.Drawing.Size(64, 42);
            btBeenden.TabIndex = 5;
            btBeenden.Text = "Zurück";
            btBeenden.Click += btBeenden_Click;
            // 
            // edScanstellplatz
            // 
            edScanstellplatz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            edScanstellplatz.Location = new System.Drawing.Point(139, 126);
            edScanstellplatz.Name = "edScanstellplatz";
            edScanstellplatz.Size = new System.Drawing.Size(96, 23);
            edScanstellplatz.TabIndex = 1;
            edScanstellplatz.KeyPress += edScanstellplatz_KeyPress;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(6, 131);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 18);
            label2.Text = "Stellplatz";
            // 
            // edStellplatz
            // 
            edStellplatz.BackColor = System.Drawing.SystemColors.Info;
            edStellplatz.Enabled = false;
            edStellplatz.Location = new System.Drawing.Point(72, 126);
            edStellplatz.Name = "edStellplatz";
            edStellplatz.Size = new System.Drawing.Size(61, 23);
            edStellplatz.TabIndex = 72;
            // 
            // edArtikel
            // 
            edArtikel.BackColor = System.Drawing.SystemColors.Info;
            edArtikel.Enabled = false;
            edArtikel.Location = new System.Drawing.Point(72, 29);
            edArtikel.Name = "edArtikel";
            edArtikel.Size = new System.Drawing.Size(163, 23);
            edArtikel.TabIndex = 73;
            // 
            // edEkLfsbewId
            // 
            edEkLfsbewId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            edEkLfsbewId.Location = new System.Drawing.Point(72, 2);
            edEkLfsbewId.Name = "edEkLfsbewId";
            edEkLfsbewId.Size = new System.Drawing.Size(163, 23);
            edEkLfsbewId.TabIndex = 91;
            edEkLfsbewId.KeyPress += edEkLfsbewId_KeyPress;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(3, 7);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 18);
            label4.Text = "EK-Lfsbew";
            // 
            // edMengeArtikel
            // 
            edMengeArtikel.Location = new System.Drawing.Point(72, 55);
            edMengeArtikel.Name = "edMengeArtikel";
            edMengeArtikel.Size = new System.Drawing.Size(49, 23);
            edMengeArtikel.TabIndex = 100;
            edMengeArtikel.KeyPress += edMengeArtikel_KeyPress;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(6, 60);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(48, 18);
            label6.Text = "Menge";
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(6, 102);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 18);
            label3.Text = "Depot";
            // 
            // cbDepot
            // 
            cbDepot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbDepot.Location = new System.Drawing.Point(72, 97);
            cbDepot.Name = "cbDepot";
            cbDepot.Size = new System.Drawing.Size(91, 23);
            cbDepot.TabIndex = 111;
            cbDepot.SelectedIndexChanged += cbDepot_SelectedIndexChanged;
            // 
            // btAenderungDepot
            // 
            btAenderungDepot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btAenderungDepot.Location = new System.Drawing.Point(167, 97);
            btAenderungDepot.Name = "btAenderungDepot";
            btAenderungDepot.Size = new System.Drawing.Size(68, 23);
            btAenderungDepot.TabIndex = 112;
            btAenderungDepot.Text = "Änderung";
            btAenderungDepot.Click += btAenderungDepot_Click;
            // 
            // btDrucken
            // 
            btDrucken.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btDrucken.Location = new System.Drawing.Point(127, 55);
            btDrucken.Name = "btDrucken";
            btDrucken.Size = new System.Drawing.Size(107, 23);
            btDrucken.TabIndex = 113;
            btDrucken.Text = "Drucken Etikett.";
            btDrucken.Click += btDrucken_Click;
            // 
            // cbSN
            // 
            cbSN.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbSN.Location = new System.Drawing.Point(72, 156);
            cbSN.Name = "cbSN";
            cbSN.Size = new System.Drawing.Size(91, 23);
            cbSN.TabIndex = 124;
            cbSN.SelectedIndexChanged += cbSN_SelectedIndexChanged;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(6, 160);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(60, 18);
            label7.Text = "SN";
            // 
            // fUmbuchenWareneingang
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(238, 295);
            Controls.Add(cbSN);
            Controls.Add(label7);
            Controls.Add(btDrucken);
            Controls.Add(btAenderungDepot);
            Controls.Add(cbDepot);
            Controls.Add(label3);
            Controls.Add(edMengeArtikel);
            Controls.Add(label6);
            Controls.Add(edEkLfsbewId);
            Controls.Add(label4);
            Controls.Add(edArtikel);
            Controls.Add(edStellplatz);
            Controls.Add(edScanstellplatz);
            Controls.Add(label2);
            Controls.Add(laInfo);
            Controls.Add(btBuchung);
            Controls.Add(edMenge);
            Controls.Add(label5);
            Controls.Add(label1);
            Controls.Add(btBeenden);
            Name = "fUmbuchenWareneingang";
            Text = "Umbuchen Wareneingang";
            Load += fUmbuchenWareneingang_Load;
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBuchung;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edScanstellplatz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.TextBox edArtikel;
        private System.Windows.Forms.TextBox edEkLfsbewId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edMengeArtikel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbDepot;
        private System.Windows.Forms.Button btAenderungDepot;
        private System.Windows.Forms.Button btDrucken;
        private System.Windows.Forms.ComboBox cbSN;
        private System.Windows.Forms.Label label7;
    }
}
