/*
 * Location info form that reuses fACSStellplatzinfo unchanged, except for its grid columns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace RaldaDex
{
    public class fStellplatzinfo : fACSStellplatzinfo
    {
        private System.ComponentModel.IContainer components;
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
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "fStellplatzinfo";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The receipt date column is added and the description column is removed from the
        /// inherited grid layout.
        /// </summary>
        public fStellplatzinfo()
        {
            this.InitializeComponent();
            this.GridColumns.Add(ColEingangsdatum);
            this.GridColumns.Remove(ColBeschreibung);
        }
    }
}
