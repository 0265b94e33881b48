/*
 * Screen that prints labels for a scanned pallet label as a counter-check for shipping labels.
 * Pressing Enter in the scan box loads the package info into kollonummerInfo, which Drucken and
 * the Drucken button both read. Drucken prints only for documents of type 1 whose counter-check
 * flag is "1". It then queues a print job and starts a one-shot timer. When the timer fires, it
 * clears kollonummerInfo and the box for the next scan.
 */
namespace RaldaDex
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using ACS = Pocket.RALNONO.Radix;
    using VERK = Pocket.RALNONO.Radix.VerkaufNS;
    using STAMM = Pocket.RALNONO.Radix.StammdatenNS;
    using IC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS; 
    
    /// <summary>
    /// Ausgabe Etiketten fuer Kommissionierung.
    /// </summary>
    public partial class fAusgabeEtikettenKommissionierung : Form
    {
        /// <summary>
        /// Package info from the last Enter in the scan box; it is null before a scan, after a
        /// failed or empty lookup, and after each timer reset.
        /// </summary>
        private VERK.KollonummerInfo kollonummerInfo;

        /// <summary>
        /// Ausgabe Etiketten fuer Kommissionierung.
        /// </summary>
        public fAusgabeEtikettenKommissionierung()
        {
            this.InitializeComponent();
        }

        private void fAusgabeEtikette_Load(object sender, EventArgs e)
        {
            this.InitForm();
        }

        /// <summary>
        /// Initialises the form.
        /// </summary>
        private void InitForm()
        {
            // Clearing the info here forces a new scan before the next print.
            this.kollonummerInfo = null;

            this.edPalettenetikette.Text = "";
            this.laInfo.Text = "Scan Palettenetikette";
            this.edPalettenetikette.Focus();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only Enter triggers the lookup. The previous info is dropped first, so a failed call
        /// leaves nothing to print.
        /// </summary>
        private void edPalettenetikette_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                VERK.KollonummerInfo[] kollonummerInfos = null;
                this.kollonummerInfo = null;

                Cursor.Current = Cursors.WaitCursor;

                VERK.ServiceResult result = ACS.VerkaufProxy.Try(q => q.GetKollonummerInfo(this.edPalettenetikette.Text.Trim(), "DE", out kollonummerInfos));

                Cursor.Current = Cursors.Default;

                if (!result.ResultOK)
                {
                    this.laInfo.Text = ACS.Common.GetErrorFromServiceResult(result, "DE");
                    this.edPalettenetikette.Text = "";
                    return;
                }

                // Only the first returned entry is used; a null array leaves kollonummerInfo null,
                // and Drucken then just asks for a new scan.
                if (kollonummerInfos != null)
                {
                    this.kollonummerInfo = kollonummerInfos.FirstOrDefault();
                }

                this.Drucken();
            }
        }

        private void btDrucken_Click(object sender, EventArgs e)
        {
            this.Drucken();
        }

        /// <summary>
        /// Guard chain: no info, a document type other than 1, or a counter-check flag other than
        /// "1" each show a prompt and return to the scan box. Otherwise a print job is created and
        /// the timer is started.
        /// </summary>
        private void Drucken()
        {
            if (this.kollonummerInfo == null)
            {
                this.laInfo.Text = "Scan Palettenetikette";
                this.edPalettenetikette.Focus();
                return;
            }

            if (this.kollonummerInfo.Dokekvkdokumentart != 1)
            {
                MessageBox.Show("Palettenetikette nicht in Lieferschein!");
                this.laInfo.Text = "Scan Palettenetikette";
                this.edPalettenetikette.Focus();
                return;
            }

            IC.ServiceResult resultIC;
            STAMM.ServiceResult resultStamm;
            string strZusatzfelder = "";

            Cursor.Current = Cursors.WaitCursor;

            resultIC = IC.TalrinixProxy.Try(q => q.GetGegenkontrolleVersandetikettierung(this.kollonummerInfo.Dokid, out strZusatzfelder));

            Cursor.Current = Cursors.Default;

            // The flag must be exactly "1" after trimming and upper-casing; a failed call takes
            // the else branch as well.
            if (resultIC.ResultOK && !string.IsNullOrEmpty(strZusatzfelder) && strZusatzfelder.ToUpper().Trim() == "1")
            {
                string id = "";
                Cursor.Current = Cursors.WaitCursor;

                // Creates the print job parameters for this document id and package number under
                // the company of the scanned package.
                resultStamm = ACS.StammdatenProxy.Try(q => q.CreateJobexecparameter(this.kollonummerInfo.Firmaid, "CLSJOBEXECAPPDOKUMENTEDRUCKEN", "ARTDOKUMENT", "4", "FILTER", "", "DOKID", this.kollonummerInfo.Dokid, "", "", "KOLLONR", this.kollonummerInfo.Kollonr, "", 0, true, ACS.Common.ConvertUserContext<STAMM.UserContext>((ACS.IUserContext)QuareMex.Settings.oUserContext), out id));

                Cursor.Current = Cursors.Default;

                // If the job cannot be created, the error is shown and the timer is never started,
                // so the form keeps its current scan.
                if (!resultStamm.ResultOK)
                {
                    MessageBox.Show(ACS.Common.GetErrorFromServiceResult(resultStamm, "DE"), "Drucken Etikette", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    
                    return;
                }

                // Delay for Verarbeitung
                this.timer.Interval = 5000;
                
                // The wait time in seconds can be overridden by a web config setting of the
                // service.
                IC.Radixeinstellung einstellung = null;

                Cursor.Current = Cursors.WaitCursor;

                resultIC = IC.TalrinixProxy.Try(q => q.GetICWebconfigEinstellung("GegenkontrolleVersandetikettierungWartezeitInSekunden", out einstellung));

                Cursor.Current = Cursors.Default;

                if (resultIC.ResultOK)
                {
                    try
                    {
                        // Seconds are converted to milliseconds, for example "8" gives 8000. Any
                        // exception from a null setting, an unparsable value or an invalid
                        // interval is swallowed, which keeps the 5000 ms default.
                        this.timer.Interval = Convert.ToInt32(einstellung.Value) * 1000;
                    }
                    catch
                    {
                        // DO NOTHING
                    }
                }

                this.timer.Enabled = true;

                // The wait cursor stays on until timer_Tick restores it.
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                MessageBox.Show("Gegenkontrolle nicht vorgesehen!");
                this.laInfo.Text = "Scan Palettenetikette";
                this.edPalettenetikette.Focus();
                return;
            }
        }

        /// <summary>
        /// Selecting all text on focus lets the next scan replace the old one.
        /// </summary>
        private void edPalettenetikette_GotFocus(object sender, EventArgs e)
        {
            this.edPalettenetikette.SelectAll();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first, so it fires only once for each print.
            this.timer.Enabled = false;

            Cursor.Current = Cursors.Default;
            this.InitForm();
        }
    }
}
