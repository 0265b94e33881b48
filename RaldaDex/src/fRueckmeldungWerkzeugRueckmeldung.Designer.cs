namespace RaldaDex
{
    partial class fRueckmeldungWerkzeugRueckmeldung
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
            this.laInfo = new System.Windows.Forms.TextBox();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.edStellplatzVorschlag = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edArbeitsschein = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(3, 186);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(94, 32);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(105, 23);
            this.edMenge.TabIndex = 5;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 18);
            this.label3.Text = "Stellp. Vors.";
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(117, 132);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(515, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Zurück";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edStellplatz
            // 
            this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStellplatz.Location = new System.Drawing.Point(94, 90);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(538, 23);
            this.edStellplatz.TabIndex = 57;
            this.edStellplatz.Text = "00010101";
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
            // 
            // edStellplatzVorschlag
            // 
            this.edStellplatzVorschlag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStellplatzVorschlag.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edStellplatzVorschlag.Enabled = false;
            this.edStellplatzVorschlag.Location = new System.Drawing.Point(94, 61);
            this.edStellplatzVorschlag.Name = "edStellplatzVorschlag";
            this.edStellplatzVorschlag.Size = new System.Drawing.Size(538, 23);
            this.edStellplatzVorschlag.TabIndex = 62;
            this.edStellplatzVorschlag.Text = "00010101";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 18);
            this.label2.Text = "Stellplatz";
            // 
            // btBuchung
            // 
            this.btBuchung.Location = new System.Drawing.Point(3, 132);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(108, 46);
            this.btBuchung.TabIndex = 73;
            this.btBuchung.Text = "Buchen PE";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edArbeitsschein
            // 
            this.edArbeitsschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edArbeitsschein.BackColor = System.Drawing.SystemColors.InactiveBorder;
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
            // fRueckmeldungWerkzeugRueckmeldung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edStellplatzVorschlag);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArbeitsschein);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fRueckmeldungWerkzeugRueckmeldung";
            this.Text = "RW Rückmeldung";
            this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.TextBox edStellplatzVorschlag;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btBuchung;
        private System.Windows.Forms.TextBox edArbeitsschein;
        private System.Windows.Forms.Label label1;
    }
}
