/*
 * Adapts the shared inventory form to this application by supplying the user context and decimal
 * separator from QuareMex.Settings, a fixed "DE" language and a resolution of 1.
 */
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.BenutzerNS;
using Pocket.RALNONO.Radix.Talrinix;

namespace RaldaDex
{
    public class fInventar : fACSInventar
    {
        private System.ComponentModel.IContainer components;

        public fInventar()
        {
        }

        protected override UserContext UserContext
        {
            // Read on every access, so changes to QuareMex.Settings after the form opens are seen
            // here.
            get { return QuareMex.Settings.oUserContext; }
        }

        protected override string DecimalSeparator
        {
            get { return QuareMex.Settings.DecimalSeparator; }
        }
        protected override string Language
        {
            get { return "DE"; }
        }
        protected override int Aufloesung
        {
            get { return 1; }
        }

        /// <summary>
        /// Disposes the components container, if one exists, before the base form cleans up.
        /// </summary>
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
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Name = "fStellplatzinfo";
            this.ResumeLayout(false);
        }
    }
}
