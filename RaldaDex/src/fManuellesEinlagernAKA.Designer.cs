namespace RaldaDex
{
    partial class fManuellesEinlagernAKA
    {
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
        /// Die Parameter werden durch Visual Studio 2005 erstellt, um Zusammenhänge zu ermitteln.
        /// </summary> 
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edZielstellplatz = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edQuellstellplatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBuchung.Location = new System.Drawing.Point(5, 374);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(108, 46);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Umbuchung";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edZielstellplatz
            // 
            this.edZielstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edZielstellplatz.Location = new System.Drawing.Point(83, 32);
            this.edZielstellplatz.Name = "edZielstellplatz";
            this.edZielstellplatz.Size = new System.Drawing.Size(552, 23);
            this.edZielstellplatz.TabIndex = 2;
            this.edZielstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZielstellplatz_KeyPress);
            this.edZielstellplatz.LostFocus += new System.EventHandler(this.edZielstellplatz_LostFocus);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 18);
            this.label3.Text = "Zielstellp.";
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(125, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(510, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Abbruch";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edQuellstellplatz
            // 
            this.edQuellstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edQuellstellplatz.Location = new System.Drawing.Point(83, 3);
            this.edQuellstellplatz.Name = "edQuellstellplatz";
            this.edQuellstellplatz.Size = new System.Drawing.Size(552, 23);
            this.edQuellstellplatz.TabIndex = 1;
            this.edQuellstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edQuellstellplatz_KeyPress);
            this.edQuellstellplatz.LostFocus += new System.EventHandler(this.edQuellstellplatz_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 18);
            this.label2.Text = "Quellstellp.";
            // 
            // fManuellesEinlagernAKA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.edQuellstellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.edZielstellplatz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btBeenden);
            this.Name = "fManuellesEinlagernAKA";
            this.Text = "Einlagern AKA";
            this.Load += new System.EventHandler(this.fUmbuchenStellplatz_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBuchung;
        private System.Windows.Forms.TextBox edZielstellplatz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edQuellstellplatz;
        private System.Windows.Forms.Label label2;
    }
}
