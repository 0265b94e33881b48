using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.FormsZubuchung;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using ACS;
using ACS.Extensions;
namespace RaldaDex
{
    partial class fZubuchenMahlgut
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStellplatzProduktion = new System.Windows.Forms.ComboBox();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.edDruckerNr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(2, 231);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btBuchung.Location = new System.Drawing.Point(109, 179);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(526, 46);
            this.btBuchung.TabIndex = 6;
            this.btBuchung.Text = "Buchen";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(68, 108);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(90, 23);
            this.edMenge.TabIndex = 5;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 18);
            this.label3.Text = "Stellplatz";
            // 
            // edArtikel
            // 
            this.edArtikel.Location = new System.Drawing.Point(68, 50);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(90, 23);
            this.edArtikel.TabIndex = 0;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.Text = "Artikel";
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new System.Drawing.Point(3, 179);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(100, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 18);
            this.label4.Text = "Produktionsstellplatz";
            // 
            // cbStellplatzProduktion
            // 
            this.cbStellplatzProduktion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStellplatzProduktion.Location = new System.Drawing.Point(3, 21);
            this.cbStellplatzProduktion.Name = "cbStellplatzProduktion";
            this.cbStellplatzProduktion.Size = new System.Drawing.Size(632, 23);
            this.cbStellplatzProduktion.TabIndex = 46;
            this.cbStellplatzProduktion.SelectedIndexChanged += new System.EventHandler(this.cbStellplatzProduktion_SelectedIndexChanged);
            this.cbStellplatzProduktion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbStellplatzProduktion_KeyPress);
            // 
            // edStellplatz
            // 
            this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStellplatz.Location = new System.Drawing.Point(68, 79);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(567, 23);
            this.edStellplatz.TabIndex = 57;
            this.edStellplatz.Text = "00010101";
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new System.Drawing.Point(168, 110);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(60, 18);
            this.laMasseinheit.Text = "Stk";
            // 
            // edDruckerNr
            // 
            this.edDruckerNr.Location = new System.Drawing.Point(68, 137);
            this.edDruckerNr.Name = "edDruckerNr";
            this.edDruckerNr.Size = new System.Drawing.Size(90, 23);
            this.edDruckerNr.TabIndex = 63;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.Text = "Drucker Nr.";
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new System.Drawing.Point(168, 50);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new System.Drawing.Size(467, 23);
            this.edArtikelBeschr.TabIndex = 70;
            // 
            // fZubuchenMahlgut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.edDruckerNr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.cbStellplatzProduktion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fZubuchenMahlgut";
            this.Text = "Rückbuchung Mahlgut";
            this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBuchung;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edArtikel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbStellplatzProduktion;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.Label laMasseinheit;
        private System.Windows.Forms.TextBox edDruckerNr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edArtikelBeschr;
    }
}
