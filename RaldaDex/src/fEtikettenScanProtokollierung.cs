/*
 * Lets the user scan a package label and shows what the server decodes from it. Pressing Enter in
 * the scan field first checks the text. It then sends the trimmed barcode through
 * TalrinixProxy.Try to DecodePalettenetikette. The form writes either an error into the read-only
 * laInfo line or the barcode and package number into edInfo. Loading the form and each successful
 * scan clear the input, so the next scan starts from an empty field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex
{
    /// <summary>
    /// Zusammenfassung für fEtikettenScanProtokollierung.
    /// </summary>
    public class fEtikettenScanProtokollierung : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edPackstuecketikette;
        private System.Windows.Forms.Label label1;
 		private System.Windows.Forms.Timer timer;
 		private System.Windows.Forms.TextBox edInfo;
        public fEtikettenScanProtokollierung()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

        }

        private void fEtikettenScanProtokollierung_Load(object sender, System.EventArgs e)
        {
            InitForm();
            this.edInfo.Text = "";
        }

        private void InitForm()
        {
            this.edPackstuecketikette.Text = "";
            this.laInfo.Text = "";
        }

        private void btBeenden_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only Enter starts a lookup; any other key just edits the scan text.
        /// </summary>
        private void edPackstuecketikette_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Return
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Ist der Scan leer?
                if (String.IsNullOrEmpty(this.edPackstuecketikette.Text))
                {
                    // Only null or empty text stops here; a scan made only of spaces passes and is
                    // sent as an empty barcode after Trim.
                    this.laInfo.Text = "Scan darf nicht leer sein!";
                    return;
                }

                // The lambda below captures this local, so the out argument replaces it with the
                // decoded object; the trimmed text set here is what gets sent.
                Barcodedaten barcodeOut = new Barcodedaten() { Barcode = this.edPackstuecketikette.Text.Trim() };

                Cursor.Current = Cursors.WaitCursor;
                TalrinixProxy.Try(q => q.DecodePalettenetikette(barcodeOut.Barcode, out barcodeOut));
                Cursor.Current = Cursors.Default;

                // A null result, or one without a package number, counts as an invalid scan, and
                // the previous edInfo content is left as it was.
                if(barcodeOut == null || String.IsNullOrEmpty(barcodeOut.Packstuecknummer))
                {
                    this.laInfo.Text = "Packstücknummer ist ungültig!";
                    return;
                }

                // edInfo is overwritten rather than appended, so it shows only the latest valid
                // scan.
                this.edInfo.Text = "Barcode: " + barcodeOut.Barcode + Environment.NewLine + "Packstuecknummer: " + barcodeOut.Packstuecknummer;
                this.laInfo.Text = "";
                // Clearing the field readies it for the next scan.
                this.edPackstuecketikette.Text = "";
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edPackstuecketikette = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer();
            this.edInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // laInfo
            //
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            //
            // btBeenden
            //
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(6, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(629, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            //
            // edPackstuecketikette
            //
            this.edPackstuecketikette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edPackstuecketikette.Location = new System.Drawing.Point(58, 3);
            this.edPackstuecketikette.Name = "edPackstuecketikette";
            this.edPackstuecketikette.Size = new System.Drawing.Size(577, 23);
            this.edPackstuecketikette.TabIndex = 114;
            this.edPackstuecketikette.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPackstuecketikette_KeyPress);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 18);
            this.label1.Text = "Scan";
            //
            // timer
            //
            this.timer.Interval = 3000;
            //
            // edInfo
            //
            this.edInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edInfo.Location = new System.Drawing.Point(6, 32);
            this.edInfo.Multiline = true;
            this.edInfo.Name = "edInfo";
            this.edInfo.ReadOnly = true;
            this.edInfo.Size = new System.Drawing.Size(629, 336);
            this.edInfo.TabIndex = 120;
            //
            // fEtikettenScanProtokollierung
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.edInfo);
            this.Controls.Add(this.edPackstuecketikette);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBeenden);
            this.Name = "fEtikettenScanProtokollierung";
            this.Text = "Etiketten Test Scan";
            this.Load += new System.EventHandler(this.fEtikettenScanProtokollierung_Load);
            this.ResumeLayout(false);
        }
        #endregion
	}
}
