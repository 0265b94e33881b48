/*
 * A Windows Forms dialog that prints article labels by queuing print jobs through a remote
 * service. The caller sets oArtikel, and optionally lSeriennummer or sSeriennummerToPrint, before
 * the form loads. On load the dialog fills in the article text, the serial-number choices and a
 * default quantity per label. Picking a serial number sets the quantity to what is still open on
 * that delivery line. Printing checks the serial number and quantity, looks up the serial record,
 * queues one job per requested label, then resets the form and can close it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.EinkaufNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex
{
    public class fAusgabeEtiketteArtikel : Form
    {
        #region Controls ----------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        private TextBox laInfo;
        private Button btDrucken;
        private TextBox edMenge;
        private Label label5;
        private Label label1;
        private Button btBeenden;
        private Label laMasseinheit;
        private TextBox edEtiketten;
        private Label label6;
        private Label label2;
        private ComboBox cbSN;
        private Label label7;
        private TextBox edArtikel;

        #endregion Controls -------------------------------------------------------------------

        #region Properties --------------------------------------------------------------------
        /// <summary>
        /// Must be set before the form loads, because InitForm reads its fields without a null
        /// check.
        /// </summary>
        public Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel = null;
        /// <summary>
        /// When set, this list is used instead of sSeriennummerToPrint, and only entries with an
        /// open remainder are offered.
        /// </summary>
        public List<EKLieferscheinPositionSeriennummer> lSeriennummer = null;
        public string sSeriennummerToPrint = null;
        /// <summary>
        /// When true, the form closes after every print run, including one where no job was queued.
        /// </summary>
        public bool bCloseAfterPrint = false;

        #endregion Properties -----------------------------------------------------------------

        #region Designer ----------------------------------------------------------------------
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
            this.laInfo = new TextBox();
            this.btDrucken = new Button();
            this.edMenge = new TextBox();
            this.label5 = new Label();
            this.label1 = new Label();
            this.btBeenden = new Button();
            this.laMasseinheit = new Label();
            this.edEtiketten = new TextBox();
            this.label6 = new Label();
            this.label2 = new Label();
            this.cbSN = new ComboBox();
            this.label7 = new Label();
            this.edArtikel = new TextBox();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.laInfo.BackColor = SystemColors.Info;
            this.laInfo.ForeColor = Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new Point(2, 269);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new Size(233, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // btDrucken
            // 
            this.btDrucken.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.btDrucken.Location = new Point(109, 217);
            this.btDrucken.Name = "btDrucken";
            this.btDrucken.Size = new Size(126, 46);
            this.btDrucken.TabIndex = 6;
            this.btDrucken.Text = "Drucken";
            this.btDrucken.Click += new EventHandler(this.btDrucken_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new Point(81, 98);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new Size(80, 23);
            this.edMenge.TabIndex = 5;
            this.edMenge.KeyPress += new KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new Point(2, 100);
            this.label5.Name = "label5";
            this.label5.Size = new Size(83, 18);
            this.label5.Text = "Menge/Etik.";
            // 
            // label1
            // 
            this.label1.Location = new Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 18);
            this.label1.Text = "Artikel";
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new Point(3, 217);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new Size(100, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new EventHandler(this.btBeenden_Click);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new Point(167, 100);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new Size(37, 18);
            this.laMasseinheit.Text = "Stk";
            // 
            // edEtiketten
            // 
            this.edEtiketten.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.edEtiketten.Location = new Point(81, 69);
            this.edEtiketten.Name = "edEtiketten";
            this.edEtiketten.Size = new Size(80, 23);
            this.edEtiketten.TabIndex = 76;
            this.edEtiketten.KeyPress += new KeyPressEventHandler(this.edEtiketten_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new Point(3, 71);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 18);
            this.label6.Text = "Anz. Etikett.";
            // 
            // label2
            // 
            this.label2.Location = new Point(167, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 18);
            this.label2.Text = "Stk";
            // 
            // cbSN
            // 
            this.cbSN.Location = new Point(81, 32);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new Size(154, 23);
            this.cbSN.TabIndex = 126;
            this.cbSN.SelectedIndexChanged += new EventHandler(this.cbSN_SelectedIndexChanged_1);
            // 
            // label7
            // 
            this.label7.Location = new Point(3, 37);
            this.label7.Name = "label7";
            this.label7.Size = new Size(60, 18);
            this.label7.Text = "SN";
            // 
            // edArtikel
            // 
            this.edArtikel.BackColor = SystemColors.Info;
            this.edArtikel.Enabled = false;
            this.edArtikel.Location = new Point(81, 3);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new Size(154, 23);
            this.edArtikel.TabIndex = 133;
            // 
            // fAusgabeEtiketteArtikel
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(238, 295);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edEtiketten);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btDrucken);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fAusgabeEtiketteArtikel";
            this.Text = "Ausgabe Artikeletikette";
            this.Load += new EventHandler(this.fAusgabeEtikette_Load);
            this.ResumeLayout(false);
        }

        #endregion Designer -------------------------------------------------------------------

        #region Init ---------------------------------------------------------------------------
        public fAusgabeEtiketteArtikel()
        {
            InitializeComponent();
            bCloseAfterPrint = false;
        }

        private void fAusgabeEtikette_Load(object sender, EventArgs e)
        {
            InitForm();
            SetButtonState();
        }

        private void InitForm()
        {
            // Starts with the bare article code, so the field is filled even without a German
            // text; the loop then uses the first text whose language id is "DE".
            edArtikel.Text = oArtikel.Artkode.Trim();
            if (oArtikel.Artikeltexte != null)
            {
                foreach (Artikeltexte oArttxt in oArtikel.Artikeltexte)
                {
                    if (oArttxt.Sprid.Trim() == "DE")
                    {
                        edArtikel.Text = oArtikel.Artkode.Trim() + " - " + oArttxt.Arttxttextnohtml;
                        break;
                    }
                }
            }

            // GetSN matches against cbSN.Text, so the combo must be filled first; the selection
            // set in UpdateSNCombo may already have run GetSN through the change event.
            UpdateSNCombo();
            GetSN();

            edEtiketten.Text = "1";
            edEtiketten.Focus();
            edEtiketten.SelectAll();

            SetButtonState();
        }

        private void UpdateSNCombo()
        {
            cbSN.Items.Clear();
            if (lSeriennummer != null)
            {
                foreach (EKLieferscheinPositionSeriennummer oSN in lSeriennummer)
                {
                    // Example: Menge 5 with MengeErfasst 5 leaves 0, so that entry is left out; 5
                    // with 2 leaves 3, so it is listed.
                    if ((oSN.Menge - oSN.MengeErfasst) > 0)
                    {
                        cbSN.Items.Add(oSN.Seriennummer.Trim());
                    }
                }
            }
            else if (!string.IsNullOrEmpty(sSeriennummerToPrint))
            {
                // The single given serial number is used only when no list was passed.
                cbSN.Items.Add(sSeriennummerToPrint.Trim());
            }

            if (cbSN.Items.Count > 0)
            {
                cbSN.SelectedIndex = 0;
            }
        }

        private void SetButtonState()
        {
            // The quantity is parsed to three decimals, and printing is enabled only for a value
            // above zero; this runs after load and after each print.
            double MengeToSave = Common.ConvertTo(edMenge.Text, 3);
            btDrucken.Enabled = MengeToSave > 0;
        }
        
        #endregion Init ------------------------------------------------------------------------

        #region Click Events -------------------------------------------------------------------

        private void btDrucken_Click(object sender, EventArgs e)
        {
            DruckenEtikette();
        }

        private void DruckenEtikette()
        {
            if (oArtikel == null)
            {
                return;
            }
            // Articles with Artseriennummer 1 are tracked by serial number, so a serial number
            // must be chosen before printing.
            if (oArtikel != null && oArtikel.Artseriennummer == 1 && string.IsNullOrEmpty(cbSN.Text))
            {
                laInfo.Text = "SN muss angegeben werden";
                return;
            }
            double MengeToSave = Common.ConvertTo(edMenge.Text, 3);
            if (MengeToSave == 0)
            {
                return;
            }
            // The wait cursor is set only after the early returns, so each later exit has to
            // restore the default cursor itself.
            Cursor.Current = Cursors.WaitCursor;


            Seriennummer oSeriennummerToPrint = null;
            if (oArtikel.Artseriennummer == 1)
            {
                // Looks up the serial record by the entered text and the article id; if the call
                // fails, printing stops with a message.
                var oServiceResult = StammdatenProxy.Try
                    (
                        q => q.GetSeriennummer(cbSN.Text.Trim(), oArtikel.Artid, out oSeriennummerToPrint)
                    );
                if (!oServiceResult.ResultOK)
                {
                    laInfo.Text = "SN muss ausgewählt werden";
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            // Articles without serial tracking send an empty serial id to the job.
            string sSnid = "";
            if (oSeriennummerToPrint != null)
            {
                sSnid = oSeriennummerToPrint.Snid;
            }
            if (!string.IsNullOrEmpty(edEtiketten.Text))
            {
                try
                {
                    // Convert.ToInt16 throws on text that is not a number or is out of range; the
                    // empty catch then skips printing, but the form is still reset below. Example:
                    // "3" queues three jobs.
                    int iEtiketten = Convert.ToInt16(edEtiketten.Text);
                    // Nothing is queued unless a printer is set to a positive value.
                    if (QuareMex.Settings.Drucker > 0)
                    {
                        // Every job gets the same article, serial id, printer and quantity; the
                        // first failed call shows the error and stops the remaining labels.
                        for (int i = 1; i <= iEtiketten; i++)
                        {
                            var oServiceResult = TalrinixProxy.Try
                                (
                                    q => q.CreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge(oArtikel.Artid, sSnid, QuareMex.Settings.Drucker, true, MengeToSave, true)
                                );
                            if (!oServiceResult.ResultOK)
                            {
                                MessageBox.Show(Common.GetErrorFromServiceResult(oServiceResult as IServiceResult, "DE"), "Drucken Artikeletiketten", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                break;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            // Resets the label count to 1 and selects the first serial number again, ready for the
            // next run.
            InitForm();
            SetButtonState();
            Cursor.Current = Cursors.Default;
            if (bCloseAfterPrint)
            {
                Close();
            }
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Enter in the quantity field starts printing directly, not through btDrucken, so
                // DruckenEtikette does its own checks.
                case (char)(Keys.Enter):
                    DruckenEtikette();
                    break;
                default:
                    Common.HandleNumKeyPress(sender, e);
                    break;
            }
        }

        private void edEtiketten_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Enter moves from the label count to the quantity, which gives the keyboard order
                // count, then quantity, then print.
                case (char)(Keys.Enter):
                    edMenge.Focus();
                    edMenge.SelectAll();
                    break;
                default:
                    Common.HandleNumKeyPress(sender, e);
                    break;
            }
        }

        #endregion Click Events ----------------------------------------------------------------

        #region Change Events -----------------------------------------------------------------

        private void cbSN_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            GetSN();
        }

        #endregion Change Events --------------------------------------------------------------

        #region Private Methods --------------------------------------------------------------
        private void GetSN()
        {
            // Without a list there is no remainder to show, so the quantity defaults to 1 with
            // three decimals.
            if (lSeriennummer == null)
            {
                edMenge.Text = Common.ConvertTo(1d, 3);
                return;
            }
            // The combo entries were trimmed when added, so they match the trimmed list values; if
            // nothing matches, the quantity is left as it was.
            EKLieferscheinPositionSeriennummer oSN = lSeriennummer.Where(q => q.Seriennummer.Trim() == cbSN.Text).FirstOrDefault();
            if (oSN != null)
            {
                edMenge.Text = Common.ConvertTo(oSN.Menge - oSN.MengeErfasst, 3);
            }
        }

        #endregion Methods ------------------------------------------------------------------


    }
}
