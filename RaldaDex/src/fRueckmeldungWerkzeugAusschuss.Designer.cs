namespace RaldaDex
{
    partial class fRueckmeldungWerkzeugAusschuss
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBeenden = new System.Windows.Forms.Button();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edArbeitsschein = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.cbSN = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edKostenebene = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(3, 424);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(117, 370);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(515, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Zurück";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBuchung.Location = new System.Drawing.Point(3, 370);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(108, 46);
            this.btBuchung.TabIndex = 73;
            this.btBuchung.Text = "Buchen";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edArbeitsschein
            // 
            this.edArbeitsschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edArbeitsschein.BackColor = System.Drawing.SystemColors.Info;
            this.edArbeitsschein.Enabled = false;
            this.edArbeitsschein.Location = new System.Drawing.Point(94, 3);
            this.edArbeitsschein.Name = "edArbeitsschein";
            this.edArbeitsschein.Size = new System.Drawing.Size(541, 23);
            this.edArbeitsschein.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 18);
            this.label1.Text = "Arbeitsschein";
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.Info;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new System.Drawing.Point(174, 32);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new System.Drawing.Size(461, 23);
            this.edArtikelBeschr.TabIndex = 89;
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new System.Drawing.Point(166, 121);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(48, 18);
            this.laMasseinheit.Text = "Menge";
            // 
            // cbSN
            // 
            this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSN.Location = new System.Drawing.Point(94, 61);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new System.Drawing.Size(541, 23);
            this.cbSN.TabIndex = 88;
            this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 18);
            this.label7.Text = "SN";
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(94, 119);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(66, 23);
            this.edMenge.TabIndex = 87;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // edArtikel
            // 
            this.edArtikel.Location = new System.Drawing.Point(94, 32);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(74, 23);
            this.edArtikel.TabIndex = 84;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(2, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 18);
            this.label4.Text = "Artikel";
            // 
            // edKostenebene
            // 
            this.edKostenebene.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edKostenebene.Location = new System.Drawing.Point(94, 90);
            this.edKostenebene.Name = "edKostenebene";
            this.edKostenebene.Size = new System.Drawing.Size(541, 23);
            this.edKostenebene.TabIndex = 96;
            this.edKostenebene.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edKostenebene_KeyPress);
            this.edKostenebene.LostFocus += new System.EventHandler(this.edKostenebene_LostFocus);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 18);
            this.label3.Text = "Kosteneb.";
            // 
            // fRueckmeldungWerkzeugAusschuss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.edKostenebene);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.edArbeitsschein);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fRueckmeldungWerkzeugAusschuss";
            this.Text = "RW Ausschuss";
            this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.Button btBuchung;
        private System.Windows.Forms.TextBox edArbeitsschein;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edArtikelBeschr;
        private System.Windows.Forms.Label laMasseinheit;
        private System.Windows.Forms.ComboBox cbSN;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox edArtikel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edKostenebene;
        private System.Windows.Forms.Label label3;
    }
}
