/*
 * Shows a menu of four buttons. Each one opens a separate form with ShowDialog, so the menu stays
 * blocked until that form closes. A fifth button, labelled "Zurück", closes the menu.
 * InitializeComponent lays the buttons out as one full-width stack at y = 3, 46, 89 and 132, and
 * pins the close button to the bottom edge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.LagerNS;



namespace RaldaDex
{
   public class fMainRohstoffe : Form
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button btClose;
      private System.Windows.Forms.Button btZubuchenMahlgut;
      private System.Windows.Forms.Button btUmbuchenGranulatProdLager;
      private System.Windows.Forms.Button btnAusgabeEtikette;
      private System.Windows.Forms.Button btUmbuchungGranulatLagerProd;

      public fMainRohstoffe()
      {
         InitializeComponent();
      }

      private void btClose_Click(object sender, EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Opens the "Prod.-Stellplatz zu Lager" form. The handler name differs slightly from the
      /// button field name, and only the Click wiring in InitializeComponent links the two.
      /// </summary>
      private void btUmbuchenGranulatProLager_Click(object sender, EventArgs e)
      {
         fUmbuchenGranulatProdLager oForm = new fUmbuchenGranulatProdLager();
         oForm.ShowDialog();
      }

      private void btUmbuchungGranulatLagerPro_Click(object sender, EventArgs e)
      {
         fUmbuchenGranulatLagerProd oForm = new fUmbuchenGranulatLagerProd();
         oForm.ShowDialog();
      }

      private void btZubuchenMahlgut_Click(object sender, EventArgs e)
      {
         fZubuchenMahlgut oForm = new fZubuchenMahlgut();
         oForm.ShowDialog();
      }

      private void btnAusgabeEtikette_Click(object sender, EventArgs e)
      {
         fAusgabeEtiketteRohmaterial oForm = new fAusgabeEtiketteRohmaterial();
         oForm.ShowDialog();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The screen order comes from the Location Y values, not the Controls.Add order. ControlBox
      /// is false, so the title bar has no close box and btClose is the visible way out.
      /// </summary>
      private void InitializeComponent()
      {
         this.btClose = new System.Windows.Forms.Button();
         this.btZubuchenMahlgut = new System.Windows.Forms.Button();
         this.btUmbuchenGranulatProdLager = new System.Windows.Forms.Button();
         this.btUmbuchungGranulatLagerProd = new System.Windows.Forms.Button();
         this.btnAusgabeEtikette = new System.Windows.Forms.Button();
         this.SuspendLayout();

         this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btClose.Location = new System.Drawing.Point(3, 412);
         this.btClose.Name = "btClose";
         this.btClose.Size = new System.Drawing.Size(632, 40);
         this.btClose.TabIndex = 5;
         this.btClose.Text = "Zurück";
         this.btClose.Click += new System.EventHandler(this.btClose_Click);

         this.btZubuchenMahlgut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btZubuchenMahlgut.Location = new System.Drawing.Point(3, 89);
         this.btZubuchenMahlgut.Name = "btZubuchenMahlgut";
         this.btZubuchenMahlgut.Size = new System.Drawing.Size(632, 37);
         this.btZubuchenMahlgut.TabIndex = 82;
         this.btZubuchenMahlgut.Text = "Rückbuchung Mahlgut";
         this.btZubuchenMahlgut.Click += new System.EventHandler(this.btZubuchenMahlgut_Click);

         this.btUmbuchenGranulatProdLager.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btUmbuchenGranulatProdLager.Location = new System.Drawing.Point(3, 46);
         this.btUmbuchenGranulatProdLager.Name = "btUmbuchenGranulatProdLager";
         this.btUmbuchenGranulatProdLager.Size = new System.Drawing.Size(632, 37);
         this.btUmbuchenGranulatProdLager.TabIndex = 81;
         this.btUmbuchenGranulatProdLager.Text = "Granulat - Prod.-Stellplatz zu Lager";
         this.btUmbuchenGranulatProdLager.Click += new System.EventHandler(this.btUmbuchenGranulatProLager_Click);

         this.btUmbuchungGranulatLagerProd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btUmbuchungGranulatLagerProd.Location = new System.Drawing.Point(3, 3);
         this.btUmbuchungGranulatLagerProd.Name = "btUmbuchungGranulatLagerProd";
         this.btUmbuchungGranulatLagerProd.Size = new System.Drawing.Size(632, 37);
         this.btUmbuchungGranulatLagerProd.TabIndex = 80;
         this.btUmbuchungGranulatLagerProd.Text = "Granulat - Lager zu Prod.-Stellplatz";
         this.btUmbuchungGranulatLagerProd.Click += new System.EventHandler(this.btUmbuchungGranulatLagerPro_Click);

         this.btnAusgabeEtikette.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btnAusgabeEtikette.Location = new System.Drawing.Point(3, 132);
         this.btnAusgabeEtikette.Name = "btnAusgabeEtikette";
         this.btnAusgabeEtikette.Size = new System.Drawing.Size(632, 37);
         this.btnAusgabeEtikette.TabIndex = 83;
         this.btnAusgabeEtikette.Text = "Ausgabe Etikette";
         this.btnAusgabeEtikette.Click += new System.EventHandler(this.btnAusgabeEtikette_Click);

         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.AutoScroll = true;
         this.ClientSize = new System.Drawing.Size(638, 455);
         this.ControlBox = false;
         this.Controls.Add(this.btnAusgabeEtikette);
         this.Controls.Add(this.btZubuchenMahlgut);
         this.Controls.Add(this.btUmbuchenGranulatProdLager);
         this.Controls.Add(this.btUmbuchungGranulatLagerProd);
         this.Controls.Add(this.btClose);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "fMainRohstoffe";
         this.Text = "Umbuchung Rohstoffe";
         this.ResumeLayout(false);
      }
   }
}
