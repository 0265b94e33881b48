namespace RaldaDex
{
    public partial class fAusgabeEtikettenKommissionierung
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btDrucken = new System.Windows.Forms.Button();
            this.edPalettenetikette = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(2, 84);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // btDrucken
            // 
            this.btDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btDrucken.Location = new System.Drawing.Point(109, 32);
            this.btDrucken.Name = "btDrucken";
            this.btDrucken.Size = new System.Drawing.Size(526, 46);
            this.btDrucken.TabIndex = 6;
            this.btDrucken.Text = "Drucken";
            this.btDrucken.Click += new System.EventHandler(this.btDrucken_Click);
            // 
            // edPalettenetikette
            // 
            this.edPalettenetikette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edPalettenetikette.Location = new System.Drawing.Point(68, 3);
            this.edPalettenetikette.Name = "edPalettenetikette";
            this.edPalettenetikette.Size = new System.Drawing.Size(567, 23);
            this.edPalettenetikette.TabIndex = 0;
            this.edPalettenetikette.GotFocus += new System.EventHandler(this.edPalettenetikette_GotFocus);
            this.edPalettenetikette.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPalettenetikette_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.Text = "Palette";
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new System.Drawing.Point(3, 32);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(100, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // timer
            // 
            this.timer.Interval = 5000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // fAusgabeEtikettenKommissionierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btDrucken);
            this.Controls.Add(this.edPalettenetikette);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fAusgabeEtikettenKommissionierung";
            this.Text = "Ausgabe Etiketten für Kommissionierung";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fAusgabeEtikette_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btDrucken;
        private System.Windows.Forms.TextBox edPalettenetikette;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.Timer timer;
    }
}
