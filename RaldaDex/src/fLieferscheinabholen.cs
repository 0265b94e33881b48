/*
 * Handles the pick-up of a purchase delivery note on a hand-held form: a scanned barcode is
 * resolved into a supplier and a delivery note, and the pick-up is confirmed as a protocol entry.
 * Pressing Enter in the scan box runs three service calls in a fixed chain: decode the barcode,
 * look up the supplier by the decoded number, then fetch the delivery note by supplier id, number
 * and date. The first failure stops the chain and shows an error. The two result fields are set,
 * and the confirm button enabled, only after all three calls succeed. A successful confirm resets
 * the form for the next scan.
 */
using System;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using IC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using STAMM = Pocket.RALNONO.Radix.StammdatenNS;
using EINK = Pocket.RALNONO.Radix.EinkaufNS;
using BenutzerNS = Pocket.RALNONO.Radix.BenutzerNS;

namespace RaldaDex
{
    /// <summary>
    /// Lieferschein abgeholt: scan the delivery-note barcode, look up the purchase delivery note and
    /// record the pick-up as a protocol entry.
    /// </summary>
    public class fLieferscheinabholen : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Label label1;
        private TextBox edLieferschein;
        private Label label2;
        private TextBox edNummer;
        private Label label3;
        private TextBox edDatum;
        private Label label4;
        private TextBox edLieferant;
        private Button btBestaetigen;
        private Button btBeenden;
        /// <summary>
        /// Holds the decoded barcode data, paired with oEKLieferschein below; both are set only at
        /// the end of a fully successful scan and cleared by LeerenLieferschein, and
        /// btBestaetigen_Click needs both.
        /// </summary>
        private IC.Lieferscheindaten oLieferscheindaten;
        private EINK.EKLieferschein oEKLieferschein;

        public fLieferscheinabholen()
        {
            InitializeComponent();
        }

        private void fLieferscheinabholen_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        private void InitForm()
        {
            edLieferschein.Text = "";
            LeerenLieferschein();
            laInfo.Text = "Scan Lieferschein";
            edLieferschein.Focus();
        }

        /// <summary>
        /// Drops the held results and disables confirm, so a result from an earlier scan can never
        /// be confirmed after a new scan fails.
        /// </summary>
        private void LeerenLieferschein()
        {
            oLieferscheindaten = null;
            oEKLieferschein = null;
            edNummer.Text = "";
            edDatum.Text = "";
            edLieferant.Text = "";
            btBestaetigen.Enabled = false;
        }

        /// <summary>
        /// Shows text, or ersatz when text is null or empty; for example, an empty service error
        /// during the supplier lookup shows "Lieferant nicht gefunden". Selecting the scan box lets
        /// the next scan overwrite the bad input.
        /// </summary>
        private void Fehler(string text, string ersatz)
        {
            laInfo.Text = string.IsNullOrEmpty(text) ? ersatz : text;
            edLieferschein.Focus();
            edLieferschein.SelectAll();
        }

        private void edLieferschein_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only a carriage return starts the lookup; every other key is typed into the box as
            // usual.
            if (e.KeyChar != '\r')
            {
                return;
            }
            // Clearing happens before any check, so every early return below leaves nothing to
            // confirm.
            LeerenLieferschein();
            string scan = edLieferschein.Text.Trim();
            if (string.IsNullOrEmpty(scan))
            {
                Fehler("Scan darf nicht leer sein!", "");
                return;
            }

            IC.Lieferscheindaten daten = null;
            Cursor.Current = Cursors.WaitCursor;
            IC.ServiceResult srBarcode = IC.TalrinixProxy.Try(q => q.DecodeLieferscheinbarcodedaten(scan, out daten));
            Cursor.Current = Cursors.Default;
            // daten is checked for null as well, because the service can report success without
            // decoding anything.
            if (!srBarcode.ResultOK || daten == null)
            {
                Fehler(Common.GetErrorFromServiceResult(srBarcode, "DE"), "Lieferschein-Barcode ungültig");
                return;
            }

            STAMM.Lieferant lieferant = null;
            Cursor.Current = Cursors.WaitCursor;
            STAMM.ServiceResult srLieferant = StammdatenProxy.Try(q => q.GetLieferantFromNummer(daten.Lieferantnummer, true, "", out lieferant));
            Cursor.Current = Cursors.Default;
            if (!srLieferant.ResultOK || lieferant == null)
            {
                Fehler(Common.GetErrorFromServiceResult(srLieferant, "DE"), "Lieferant nicht gefunden");
                return;
            }

            EINK.EKLieferschein ekLieferschein = null;
            Cursor.Current = Cursors.WaitCursor;
            // The supplier id comes from the looked-up supplier, not from the barcode, and the
            // delivery-note number is passed as a string.
            EINK.ServiceResult srLieferschein = EinkaufProxy.Try(q => q.GetEKLieferscheinByNummerAndDatum(lieferant.Liefid, daten.Lieferscheinnummer.ToString(), daten.Lieferscheindatum, true, out ekLieferschein));
            Cursor.Current = Cursors.Default;
            if (!srLieferschein.ResultOK || ekLieferschein == null)
            {
                Fehler(Common.GetErrorFromServiceResult(srLieferschein, "DE"), "Lieferschein nicht gefunden");
                return;
            }

            // State is committed only here, after all three lookups have passed.
            oLieferscheindaten = daten;
            oEKLieferschein = ekLieferschein;
            edNummer.Text = daten.Lieferscheinnummer.ToString();
            edDatum.Text = daten.Lieferscheindatum.ToString("dd.MM.yyyy");
            edLieferant.Text = lieferant.Bezeichnung;
            btBestaetigen.Enabled = true;
            laInfo.Text = "Abholung bestätigen";
            btBestaetigen.Focus();
        }

        private void btBestaetigen_Click(object sender, EventArgs e)
        {
            // Guards against a confirm with no complete scan result, even though the button is
            // disabled in that case.
            if (oEKLieferschein == null || oLieferscheindaten == null)
            {
                laInfo.Text = "Scan Lieferschein";
                return;
            }
            // The protocol text has the form "EklfsID number dd.MM.yyyy", separated by spaces.
            string text = oEKLieferschein.EklfsID + " " + oLieferscheindaten.Lieferscheinnummer + " " + oLieferscheindaten.Lieferscheindatum.ToString("dd.MM.yyyy");

            Cursor.Current = Cursors.WaitCursor;
            BenutzerNS.ServiceResult result = BenutzerProxy.Try(q => q.CreateProtokollEintrag(
                Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                "WS-INFO",
                "PDA-LIEFERSCHEIN_ABGEHOLT",
                text));
            Cursor.Current = Cursors.Default;
            // On failure the held results are kept, so the user can press confirm again without
            // rescanning.
            if (!result.ResultOK)
            {
                laInfo.Text = Common.GetErrorFromServiceResult(result, "DE");
                return;
            }

            MessageBox.Show("Lieferschein abgeholt");
            // Clears the scan box and the held results, ready for the next delivery note.
            InitForm();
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
            this.edLieferschein = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edNummer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edDatum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edLieferant = new System.Windows.Forms.TextBox();
            this.btBestaetigen = new System.Windows.Forms.Button();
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
            this.laInfo.TabIndex = 10;
            this.laInfo.TabStop = false;
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 18);
            this.label1.Text = "Lieferschein";
            //
            // edLieferschein
            //
            this.edLieferschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edLieferschein.Location = new System.Drawing.Point(104, 3);
            this.edLieferschein.Name = "edLieferschein";
            this.edLieferschein.Size = new System.Drawing.Size(531, 23);
            this.edLieferschein.TabIndex = 0;
            this.edLieferschein.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edLieferschein_KeyPress);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(2, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 18);
            this.label2.Text = "Nr";
            //
            // edNummer
            //
            this.edNummer.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edNummer.Location = new System.Drawing.Point(104, 32);
            this.edNummer.Name = "edNummer";
            this.edNummer.ReadOnly = true;
            this.edNummer.Size = new System.Drawing.Size(200, 23);
            this.edNummer.TabIndex = 11;
            this.edNummer.TabStop = false;
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(2, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 18);
            this.label3.Text = "Datum";
            //
            // edDatum
            //
            this.edDatum.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edDatum.Location = new System.Drawing.Point(104, 61);
            this.edDatum.Name = "edDatum";
            this.edDatum.ReadOnly = true;
            this.edDatum.Size = new System.Drawing.Size(200, 23);
            this.edDatum.TabIndex = 12;
            this.edDatum.TabStop = false;
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(2, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 18);
            this.label4.Text = "Lieferant";
            //
            // edLieferant
            //
            this.edLieferant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edLieferant.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edLieferant.Location = new System.Drawing.Point(104, 90);
            this.edLieferant.Name = "edLieferant";
            this.edLieferant.ReadOnly = true;
            this.edLieferant.Size = new System.Drawing.Size(531, 23);
            this.edLieferant.TabIndex = 13;
            this.edLieferant.TabStop = false;
            //
            // btBeenden
            //
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBeenden.Location = new System.Drawing.Point(3, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(100, 46);
            this.btBeenden.TabIndex = 2;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            //
            // btBestaetigen
            //
            this.btBestaetigen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btBestaetigen.Location = new System.Drawing.Point(109, 374);
            this.btBestaetigen.Name = "btBestaetigen";
            this.btBestaetigen.Size = new System.Drawing.Size(526, 46);
            this.btBestaetigen.TabIndex = 1;
            this.btBestaetigen.Text = "Bestätigen";
            this.btBestaetigen.Click += new System.EventHandler(this.btBestaetigen_Click);
            //
            // fLieferscheinabholen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btBestaetigen);
            this.Controls.Add(this.btBeenden);
            this.Controls.Add(this.edLieferant);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edDatum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edNummer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edLieferschein);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.laInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fLieferscheinabholen";
            this.Text = "Lieferschein abgeholt";
            this.Load += new System.EventHandler(this.fLieferscheinabholen_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
