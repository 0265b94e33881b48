/*
 * Asks whether to continue even though the load list is not fully processed. Each of the three
 * buttons only carries a DialogResult (Yes, No or Ignore) and has no click handler. A caller that
 * shows this form modally therefore reads the choice from the return value of ShowDialog. With
 * ControlBox off, the title bar offers no close button.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RaldaDex
{
    public class fKommissionierungAbschluss : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btJa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btNein;
        /// <summary>
        /// Ignore is the result for the remove-from-tour button, kept separate from Yes and No.
        /// </summary>
        private System.Windows.Forms.Button btnAusTourEntfernen;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode fur die Designerunterstutzung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geandert werden.
        /// </summary> 
        private void InitializeComponent()
        {
            btJa = new Button();
            label1 = new Label();
            label2 = new Label();
            btNein = new Button();
            btnAusTourEntfernen = new Button();
            SuspendLayout();
            //
            // btJa
            //
            btJa.DialogResult = DialogResult.Yes;
            btJa.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            btJa.Location = new Point(4, 69);
            btJa.Name = "btJa";
            btJa.Size = new Size(113, 32);
            btJa.TabIndex = 61;
            btJa.Text = "Ja";
            //
            // label1
            //
            label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(4, 4);
            label1.Name = "label1";
            label1.Size = new Size(631, 20);
            label1.Text = "Ladeliste nicht komplett abgearbeitet.";
            //
            // label2
            //
            label2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label2.ForeColor = Color.Red;
            label2.Location = new Point(4, 46);
            label2.Name = "label2";
            label2.Size = new Size(135, 20);
            label2.Text = "Trotzdem weiter?";
            //
            // btNein
            //
            btNein.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            btNein.DialogResult = DialogResult.No;
            btNein.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            btNein.Location = new Point(123, 69);
            btNein.Name = "btNein";
            btNein.Size = new Size(512, 32);
            btNein.TabIndex = 65;
            btNein.Text = "Nein";
            //
            // btnAusTourEntfernen
            //
            btnAusTourEntfernen.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            btnAusTourEntfernen.DialogResult = DialogResult.Ignore;
            btnAusTourEntfernen.Font = new Font("Tahoma", 12F, FontStyle.Regular);
            btnAusTourEntfernen.Location = new Point(4, 107);
            btnAusTourEntfernen.Name = "btnAusTourEntfernen";
            btnAusTourEntfernen.Size = new Size(631, 32);
            btnAusTourEntfernen.TabIndex = 66;
            btnAusTourEntfernen.Text = "Aus Tour entfernen";
            //
            // fKommissionierungAbschluss
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(638, 455);
            ControlBox = false;
            Controls.Add(btnAusTourEntfernen);
            Controls.Add(btNein);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(btJa);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fKommissionierungAbschluss";
            Text = "Abschluss";
            ResumeLayout(false);
        }
        #endregion

        public fKommissionierungAbschluss()
        {
            InitializeComponent();
        }
    }
}
