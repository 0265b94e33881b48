/*
 * Form for the tool feedback (Rückmeldung Werkzeug). The user types or scans a work-order number,
 * and Enter parses it and asks the Talrinix service for the Arbeitsschein. A found record is kept
 * in oArbeitsschein and its article, quantity and booked quantity are shown read-only. The four
 * action buttons need that record, which ArbeitsscheinGeladen checks, and pass it to a modal
 * sub-dialog. AnzeigenArbeitsschein(null) clears both the record and the display whenever a read
 * fails, and only the Rückmeldung button reads the order again afterwards.
 */
using System;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using UserContext = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext;

namespace RaldaDex
{
    /// <summary>
    /// Rückmeldung Werkzeug: scan the work order, then open the receipt, the return, the scrap or
    /// the stock on the production location for this work order.
    /// </summary>
    public class fRueckmeldungWerkzeug : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Label label1;
        private TextBox edArbeitsschein;
        private Label label2;
        private TextBox edArtikel;
        private Label label3;
        private TextBox edMenge;
        private Label label4;
        private TextBox edMengegebucht;
        private Button btRueckmeldung;
        private Button btRueckbuchung;
        private Button btAusschuss;
        private Button btBestandProduktionsstellplatz;
        private Button btBeenden;
        /// <summary>
        /// The currently loaded work order, or null. It is set only through AnzeigenArbeitsschein,
        /// so this field and the shown values stay in step.
        /// </summary>
        private Arbeitsschein oArbeitsschein;

        public fRueckmeldungWerkzeug()
        {
            InitializeComponent();
        }

        private void fRueckmeldungWerkzeug_Load(object sender, EventArgs e)
        {
            edArbeitsschein.Text = "";
            // Clears the record and the display fields, so each action button reports
            // "Arbeitsschein scannen" until a scan succeeds.
            AnzeigenArbeitsschein(null);
            laInfo.Text = "Arbeitsschein scannen";
            edArbeitsschein.Focus();
        }

        private void AnzeigenArbeitsschein(Arbeitsschein inArbeitsschein)
        {
            oArbeitsschein = inArbeitsschein;
            if (oArbeitsschein == null)
            {
                edArtikel.Text = "";
                edMenge.Text = "";
                edMengegebucht.Text = "";
                return;
            }
            // Writes the number back as the service returned it, so a typed "00123" that parses to
            // 123 is shown as "123".
            edArbeitsschein.Text = oArbeitsschein.Arbschnummer.ToString();
            edArtikel.Text = oArbeitsschein.Artid;
            edMenge.Text = Common.ConvertTo(oArbeitsschein.Menge, 3);
            edMengegebucht.Text = Common.ConvertTo(oArbeitsschein.Mengegebucht, 3);
        }

        private void LesenArbeitsschein(int nr)
        {
            Arbeitsschein arbeitsschein = null;
            // The wait cursor is shown only while the service call runs; it is reset before any
            // message or focus change.
            Cursor.Current = Cursors.WaitCursor;
            // The lambda's call fills arbeitsschein through its out parameter, and Try yields the
            // call's ServiceResult. The user context from the settings is converted to this
            // namespace's UserContext type first.
            ServiceResult result = TalrinixProxy.Try(q => q.GetArbeitsscheinFromScan(nr, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out arbeitsschein));
            Cursor.Current = Cursors.Default;
            // A failed result and an OK result without a record are both treated as not found.
            if (!result.ResultOK || arbeitsschein == null)
            {
                AnzeigenArbeitsschein(null);
                string fehler = Common.GetErrorFromServiceResult(result, "DE");
                // The service's German message is preferred; only when it gives none is the
                // generic text shown.
                laInfo.Text = string.IsNullOrEmpty(fehler) ? "Arbeitsschein nicht gefunden" : fehler;
                edArbeitsschein.Focus();
                // Selecting the text lets the next scan replace the wrong number instead of
                // appending to it.
                edArbeitsschein.SelectAll();
                return;
            }
            AnzeigenArbeitsschein(arbeitsschein);
            laInfo.Text = "";
        }

        private void edArbeitsschein_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a lookup; other keys go into the text box as typed.
            if (e.KeyChar == '\r')
            {
                int nr;
                // Text that is not a number, or is beyond int range, fails TryParse (e.g. "A12" or
                // "3000000000"), and it also unloads any order read before.
                if (!int.TryParse(edArbeitsschein.Text.Trim(), out nr))
                {
                    AnzeigenArbeitsschein(null);
                    laInfo.Text = "Arbeitsschein-Nr. ungültig";
                    edArbeitsschein.Focus();
                    edArbeitsschein.SelectAll();
                    return;
                }
                LesenArbeitsschein(nr);
            }
        }

        /// <summary>
        /// Guard for the action buttons: it returns false whenever no order is loaded, including
        /// after a failed scan, which sets oArbeitsschein to null.
        /// </summary>
        private bool ArbeitsscheinGeladen()
        {
            if (oArbeitsschein == null)
            {
                laInfo.Text = "Arbeitsschein scannen";
                edArbeitsschein.Focus();
                return false;
            }
            return true;
        }

        private void btRueckmeldung_Click(object sender, EventArgs e)
        {
            if (!ArbeitsscheinGeladen()) { return; }
            fRueckmeldungWerkzeugRueckmeldung f = new fRueckmeldungWerkzeugRueckmeldung(oArbeitsschein);
            f.ShowDialog();
            // Reads the order again by its number so the booked quantity reflects what the dialog
            // booked; if that read fails, the order is unloaded.
            LesenArbeitsschein(oArbeitsschein.Arbschnummer);
        }

        private void btRueckbuchung_Click(object sender, EventArgs e)
        {
            if (!ArbeitsscheinGeladen()) { return; }
            fRueckmeldungWerkzeugRueckbuchung f = new fRueckmeldungWerkzeugRueckbuchung(oArbeitsschein);
            // Unlike after the Rückmeldung, the order is not read again here, so the shown
            // quantities stay as they were before the dialog.
            f.ShowDialog();
        }

        private void btAusschuss_Click(object sender, EventArgs e)
        {
            if (!ArbeitsscheinGeladen()) { return; }
            fRueckmeldungWerkzeugAusschussArtikel f = new fRueckmeldungWerkzeugAusschussArtikel(oArbeitsschein);
            f.ShowDialog();
        }

        private void btBestandProduktionsstellplatz_Click(object sender, EventArgs e)
        {
            if (!ArbeitsscheinGeladen()) { return; }
            fRueckmeldungWerkzeugAufProduktionsstellplatz f = new fRueckmeldungWerkzeugAufProduktionsstellplatz(oArbeitsschein);
            f.ShowDialog();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edArbeitsschein = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edMengegebucht = new System.Windows.Forms.TextBox();
            this.btRueckmeldung = new System.Windows.Forms.Button();
            this.btRueckbuchung = new System.Windows.Forms.Button();
            this.btAusschuss = new System.Windows.Forms.Button();
            this.btBestandProduktionsstellplatz = new System.Windows.Forms.Button();
            this.btBeenden = new System.Windows.Forms.Button();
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
            this.laInfo.TabIndex = 20;
            this.laInfo.TabStop = false;
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 18);
            this.label1.Text = "Arbeitsschein";
            //
            // edArbeitsschein
            //
            this.edArbeitsschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edArbeitsschein.Location = new System.Drawing.Point(104, 3);
            this.edArbeitsschein.Name = "edArbeitsschein";
            this.edArbeitsschein.Size = new System.Drawing.Size(531, 23);
            this.edArbeitsschein.TabIndex = 0;
            this.edArbeitsschein.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArbeitsschein_KeyPress);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(2, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 18);
            this.label2.Text = "Artikel";
            //
            // edArtikel
            //
            this.edArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikel.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikel.Location = new System.Drawing.Point(104, 32);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.ReadOnly = true;
            this.edArtikel.Size = new System.Drawing.Size(531, 23);
            this.edArtikel.TabIndex = 11;
            this.edArtikel.TabStop = false;
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(2, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 18);
            this.label3.Text = "Menge";
            //
            // edMenge
            //
            this.edMenge.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMenge.Location = new System.Drawing.Point(104, 61);
            this.edMenge.Name = "edMenge";
            this.edMenge.ReadOnly = true;
            this.edMenge.Size = new System.Drawing.Size(120, 23);
            this.edMenge.TabIndex = 12;
            this.edMenge.TabStop = false;
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(240, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 18);
            this.label4.Text = "Gebucht";
            //
            // edMengegebucht
            //
            this.edMengegebucht.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edMengegebucht.Location = new System.Drawing.Point(316, 61);
            this.edMengegebucht.Name = "edMengegebucht";
            this.edMengegebucht.ReadOnly = true;
            this.edMengegebucht.Size = new System.Drawing.Size(120, 23);
            this.edMengegebucht.TabIndex = 13;
            this.edMengegebucht.TabStop = false;
            //
            // btRueckmeldung
            //
            this.btRueckmeldung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btRueckmeldung.Location = new System.Drawing.Point(3, 93);
            this.btRueckmeldung.Name = "btRueckmeldung";
            this.btRueckmeldung.Size = new System.Drawing.Size(632, 40);
            this.btRueckmeldung.TabIndex = 1;
            this.btRueckmeldung.Text = "Rückmeldung";
            this.btRueckmeldung.Click += new System.EventHandler(this.btRueckmeldung_Click);
            //
            // btRueckbuchung
            //
            this.btRueckbuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btRueckbuchung.Location = new System.Drawing.Point(3, 139);
            this.btRueckbuchung.Name = "btRueckbuchung";
            this.btRueckbuchung.Size = new System.Drawing.Size(632, 40);
            this.btRueckbuchung.TabIndex = 2;
            this.btRueckbuchung.Text = "Rückbuchung";
            this.btRueckbuchung.Click += new System.EventHandler(this.btRueckbuchung_Click);
            //
            // btAusschuss
            //
            this.btAusschuss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btAusschuss.Location = new System.Drawing.Point(3, 185);
            this.btAusschuss.Name = "btAusschuss";
            this.btAusschuss.Size = new System.Drawing.Size(632, 40);
            this.btAusschuss.TabIndex = 3;
            this.btAusschuss.Text = "Ausschuss";
            this.btAusschuss.Click += new System.EventHandler(this.btAusschuss_Click);
            //
            // btBestandProduktionsstellplatz
            //
            this.btBestandProduktionsstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btBestandProduktionsstellplatz.Location = new System.Drawing.Point(3, 231);
            this.btBestandProduktionsstellplatz.Name = "btBestandProduktionsstellplatz";
            this.btBestandProduktionsstellplatz.Size = new System.Drawing.Size(632, 40);
            this.btBestandProduktionsstellplatz.TabIndex = 4;
            this.btBestandProduktionsstellplatz.Text = "Bestand Prod.-Stellplatz";
            this.btBestandProduktionsstellplatz.Click += new System.EventHandler(this.btBestandProduktionsstellplatz_Click);
            //
            // btBeenden
            //
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(3, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(632, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Zurück";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            //
            // fRueckmeldungWerkzeug
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btBeenden);
            this.Controls.Add(this.btBestandProduktionsstellplatz);
            this.Controls.Add(this.btAusschuss);
            this.Controls.Add(this.btRueckbuchung);
            this.Controls.Add(this.btRueckmeldung);
            this.Controls.Add(this.edMengegebucht);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edArbeitsschein);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.laInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fRueckmeldungWerkzeug";
            this.Text = "Rückmeldung Werkzeug";
            this.Load += new System.EventHandler(this.fRueckmeldungWerkzeug_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
