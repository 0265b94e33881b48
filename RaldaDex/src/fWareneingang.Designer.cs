namespace RaldaDex
{
    partial class fWareneingang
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
            this.btBeenden = new System.Windows.Forms.Button();
            this.edLieferant = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edEKLiefNr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colDokument = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colDatum = new System.Windows.Forms.DataGridTextBoxColumn();
            this.edBestellung = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtEKLiefDatum = new System.Windows.Forms.DateTimePicker();
            this.btBuchen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(114, 386);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(521, 34);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edLieferant
            // 
            this.edLieferant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edLieferant.Location = new System.Drawing.Point(91, 3);
            this.edLieferant.Name = "edLieferant";
            this.edLieferant.Size = new System.Drawing.Size(542, 23);
            this.edLieferant.TabIndex = 93;
            this.edLieferant.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edLieferant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edLieferant_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 18);
            this.label4.Text = "Lieferant";
            // 
            // edEKLiefNr
            // 
            this.edEKLiefNr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edEKLiefNr.Location = new System.Drawing.Point(91, 28);
            this.edEKLiefNr.Name = "edEKLiefNr";
            this.edEKLiefNr.Size = new System.Drawing.Size(542, 23);
            this.edEKLiefNr.TabIndex = 96;
            this.edEKLiefNr.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edEKLiefNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edEKLiefNr_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 18);
            this.label1.Text = "EK-L.Nr.";
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Grid.Location = new System.Drawing.Point(5, 84);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(628, 265);
            this.Grid.TabIndex = 98;
            this.Grid.TableStyles.Add(this.dataGridTableStyle1);
            this.Grid.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colDokument);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colDatum);
            // 
            // colDokument
            // 
            this.colDokument.Format = "";
            this.colDokument.FormatInfo = null;
            this.colDokument.HeaderText = "Dokument";
            this.colDokument.MappingName = "Dokument";
            this.colDokument.Width = 120;
            // 
            // colDatum
            // 
            this.colDatum.Format = "";
            this.colDatum.FormatInfo = null;
            this.colDatum.HeaderText = "Datum";
            this.colDatum.MappingName = "Datum";
            this.colDatum.Width = 80;
            // 
            // edBestellung
            // 
            this.edBestellung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edBestellung.Location = new System.Drawing.Point(91, 355);
            this.edBestellung.Name = "edBestellung";
            this.edBestellung.Size = new System.Drawing.Size(542, 23);
            this.edBestellung.TabIndex = 100;
            this.edBestellung.GotFocus += new System.EventHandler(this.edTextbox_GotFocus);
            this.edBestellung.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edBestellung_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(6, 357);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 18);
            this.label2.Text = "Bestellung";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 18);
            this.label3.Text = "EK-L.Datum";
            // 
            // dtEKLiefDatum
            // 
            this.dtEKLiefDatum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtEKLiefDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEKLiefDatum.Location = new System.Drawing.Point(91, 54);
            this.dtEKLiefDatum.Name = "dtEKLiefDatum";
            this.dtEKLiefDatum.Size = new System.Drawing.Size(542, 24);
            this.dtEKLiefDatum.TabIndex = 105;
            this.dtEKLiefDatum.Value = new System.DateTime(2017, 5, 25, 7, 45, 32, 0);
            // 
            // btBuchen
            // 
            this.btBuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBuchen.Location = new System.Drawing.Point(5, 386);
            this.btBuchen.Name = "btBuchen";
            this.btBuchen.Size = new System.Drawing.Size(103, 34);
            this.btBuchen.TabIndex = 110;
            this.btBuchen.Text = "Buchen";
            this.btBuchen.Click += new System.EventHandler(this.btBuchen_Click);
            // 
            // fWareneingang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btBuchen);
            this.Controls.Add(this.dtEKLiefDatum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edBestellung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.edEKLiefNr);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edLieferant);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBeenden);
            this.Name = "fWareneingang";
            this.Text = "Wareneingangsbuchung";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fWareneingangsbuchung_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edLieferant;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edEKLiefNr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGrid Grid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.TextBox edBestellung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtEKLiefDatum;
        private System.Windows.Forms.Button btBuchen;
        private System.Windows.Forms.DataGridTextBoxColumn colDokument;
        private System.Windows.Forms.DataGridTextBoxColumn colDatum;
    }
}
