/*
 * Books a quantity of an article from a chosen production storage place to a scanned storage
 * place, then can queue a label print. On load, a combo box is filled with the available
 * production places and one may be preselected. The user scans an article, then a storage place,
 * and enters a quantity; each lookup updates the shared fields. The pending prompt or error is
 * kept in sInfotext and only reaches laInfo when SetButtonState runs. The booking first fetches
 * the latest incoming serial number at the production place, and the form is reset after a
 * successful save.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.FormsZubuchung;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using ACS;
using ACS.Extensions;

namespace RaldaDex
{
    public partial class fZubuchenMahlgut : Form
    {
        /// <summary>
        /// Production places from the load query; the combo box items are their codes, and the
        /// selection is resolved back against this array.
        /// </summary>
        Stellplatz[] liStellplatzProd = null;
        Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel = null;
        /// <summary>
        /// Source place of the booking; article lookups are scoped to its depot and place.
        /// </summary>
        Stellplatz oStellplatzProd = null;
        /// <summary>
        /// Target place of the booking, set from the storage place scan.
        /// </summary>
        Stellplatz oStellplatz = null;
        /// <summary>
        /// Prompt or error text waiting for SetButtonState to copy it into laInfo; the lookup
        /// helpers fill it through their out parameters.
        /// </summary>
        string sInfotext;

        #region Form1_Load
        public fZubuchenMahlgut()
        {
            InitializeComponent();
        }
        #endregion

        private void fUmbuchenDepot_Load(object sender, EventArgs e)
        {
            edDruckerNr.Text = QuareMex.Settings.Drucker.ToString();
            liStellplatzProd = null;
            cbStellplatzProduktion.Items.Clear();
            var oRes = TalrinixProxy.Try(q => q.GetStellplatzList(
                new StellplatzlisteFilter()
                {
                    Firmaid = "",
                    Depotid = "",
                    NurProduktionsstellplaetze = 1,
                    NurProduktionsstellplaetzeSpecified = true,
                    StellplatzkodesZuIgnorieren = "MAHLGUT",
                    Stellplatzstatus = Stellplatzstatus.Verfuegbar,
                    StellplatzstatusSpecified = true
                }, out liStellplatzProd));
            if (oRes.ResultOK == true)
            {
                int iPos = -1;
                int indx;
                // Setting SelectedIndex below raises SelectedIndexChanged, which resolves
                // oStellplatzProd again from the combo text and calls InitForm.
                foreach (Stellplatz oStellplatz in liStellplatzProd)
                {
                    indx = cbStellplatzProduktion.Items.Add(oStellplatz.Stplkode);
                    if (oStellplatz.Stplkode.Trim().ToUpper() == "PROD")
                    {
                        oStellplatzProd = oStellplatz;
                        iPos = indx;
                    }
                }
                // A single place is always preselected, whatever its code. Otherwise the one coded
                // PROD is chosen; for example, for codes A, "prod " and B, index 1 is selected.
                // With no match, nothing is selected.
                if (liStellplatzProd.Count() == 1)
                {
                    oStellplatzProd = liStellplatzProd[0];
                    cbStellplatzProduktion.SelectedIndex = 0;
                }
                else if (iPos > -1)
                    cbStellplatzProduktion.SelectedIndex = iPos;
                else
                    oStellplatzProd = null;
            }
            InitForm();
            SetButtonState();
        }
        /// <summary>
        /// Clears article, target place and inputs and puts focus on the next step, but only sets
        /// sInfotext; a caller must run SetButtonState to show it.
        /// </summary>
        private void InitForm()
        {
            oStellplatz = null;
            oArtikel = null;
            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            laMasseinheit.Text = "";
            edStellplatz.Text = "";
            edMenge.Text = "";
            if (oStellplatzProd == null)
            {
                sInfotext = "Scan Produktionsstelltplatz";
                cbStellplatzProduktion.Focus();
            }
            else
            {
                sInfotext = "Scan Artikel";
                edArtikel.Focus();
            }
        }
        private void SetButtonState()
        {
            laInfo.Text = sInfotext;
            // The production place is not part of this check; btBuchung_Click tests it again.
            btBuchung.Enabled = oArtikel != null && oStellplatz != null;
        }
        private void cbStellplatzProduktion_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
        }
        private void cbStellplatzProduktion_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Matching uses the exact, untrimmed code as shown in the combo box. Changing the
            // source place discards any article already scanned, because InitForm runs after the
            // match.
            oStellplatzProd = null;
            foreach (Stellplatz oStellplatz in liStellplatzProd)
            {
                if (oStellplatz.Stplkode == cbStellplatzProduktion.Text)
                {
                    oStellplatzProd = oStellplatz;
                    break;
                }
            }
            InitForm();
        }
        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Reads the place from the sending text box; on failure oStellplatz becomes null
                // and sInfotext carries the lookup's message.
                oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (oStellplatz != null)
                {
                    sInfotext = "Menge eingeben oder bestätigen";
                    edMenge.Focus();
                    edMenge.SelectAll();
                }
                SetButtonState();
            }
        }
        private void edStellplatz_LostFocus(object sender, EventArgs e)
        {
            // Skips the lookup when the loaded place already has the typed code, for example right
            // after Enter resolved it. This keeps a second query from running and stops its
            // message from replacing the quantity prompt.
            if (!(oStellplatz != null && oStellplatz.Stplkode.Trim() == (sender as TextBox).Text.Trim()))
            {
                oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                SetButtonState();
            }
        }
        private void KontrolleArtikel(bool inSetFocus)
        {
            // Returning here skips SetButtonState, so the text written directly to laInfo stays
            // visible instead of InitForm's prompt.
            if (oStellplatzProd == null)
            {
                cbStellplatzProduktion.Focus();
                laInfo.Text = "Produktionsstellplatz scannen";
                InitForm();
                return;
            }
            else
            {
                Pocket.RALNONO.Radix.StammdatenNS.Seriennummer oSeriennummer;
                Pocket.RALNONO.Radix.StammdatenNS.Seriennummer[] lSnoFilter;
                // The serial number outputs of the lookup are not used here; the booking gets its
                // serial number separately in btBuchung_Click.
                oArtikel = QuareMex.LesenArtikel(edArtikel, null, oStellplatzProd.Depotid, oStellplatzProd.Stplid, "", false, out sInfotext, out oSeriennummer, out lSnoFilter);
                if (oArtikel != null)
                {
                    edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
                    // The search text is the fallback description. The first text with language DE
                    // replaces it.
                    if (oArtikel.Artikeltexte != null)
                        foreach (Pocket.RALNONO.Radix.StammdatenNS.Artikeltexte at in oArtikel.Artikeltexte)
                        {
                            if (at.Sprid.Trim() == "DE")
                            {
                                edArtikelBeschr.Text = at.Arttxttextnohtml;
                                break;
                            }
                        }
                    laMasseinheit.Text = oArtikel.Masskode.Trim();

                    // Only an Enter scan moves on to the storage place; the lost-focus check
                    // leaves the focus where the user put it.
                    if (inSetFocus == true)
                    {
                        sInfotext = "Stellplatz scannen";
                        edStellplatz.Focus();
                        edStellplatz.SelectAll();
                    }
                }
            }
            SetButtonState();
        }

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                KontrolleArtikel(true);
            }
        }
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            // Same shortcut as for the storage place: no new lookup while the text still matches
            // the loaded article code.
            if (!(oArtikel != null && oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim()))
                KontrolleArtikel(false);
        }
        private void btBuchung_Click(object sender, EventArgs e)
        {
            if (oArtikel == null || oStellplatz == null || oStellplatzProd == null)
                return;
            // A zero quantity ends the click without any message.
            decimal dMenge = Convert.ToDecimal(Common.ConvertTo(edMenge.Text, 3));
            if (dMenge == 0)
                return;

            // Resolves the source place again from the combo text when it differs from the held
            // one, using exact code matching as in the selection handler.
            if (oStellplatzProd.Stplkode.Trim() != cbStellplatzProduktion.Text.Trim())
            {
                foreach (Stellplatz oStellplatz in liStellplatzProd)
                {
                    if (oStellplatz.Stplkode == cbStellplatzProduktion.Text)
                    {
                        oStellplatzProd = oStellplatz;
                        break;
                    }
                }
            }
            Pocket.RALNONO.Radix.StammdatenNS.Seriennummer oSeriennummer = null;
            // The booking needs a serial number, so it is the one last booked in for this article
            // at the production place. If this lookup fails, nothing is booked.
            var oResSN = LagerProxy.Try(q => q.GetSeriennummerLastIn(oArtikel.Artid, oStellplatzProd.Stplid, out oSeriennummer));
            if (oResSN.ResultOK == false)
            {
                laInfo.Text = Common.GetErrorFromServiceResult(oResSN, "DE");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            Lagerbewegung oLagerbewegungCreated = null;
            // Books from the production place to the scanned place without an availability check.
            var oRes = TalrinixProxy.Try(q => q.CreateLagerbuchungZubuchungMahlgut(
                oArtikel.Artid, oSeriennummer.Snid,
                dMenge, true,
                oStellplatzProd.Depotid, oStellplatzProd.Stplid, //Von
                oStellplatz.Depotid, oStellplatz.Stplid,//Nach
                KontrolleVerfuegbarkeit.Nein, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oLagerbewegungCreated));

            if (oRes.ResultOK == true)
            {
                if (!string.IsNullOrEmpty(edDruckerNr.Text))
                {
                    // Non-numeric or out-of-range input counts as 0; only a positive number leads
                    // to a print job.
                    short iDruckerNr;
                    Int16.TryParse(edDruckerNr.Text, out iDruckerNr);
                    if (iDruckerNr > 0)
                    {
                        ServiceResult oResJob = TalrinixProxy.Try(q => q.CreateJobexecparameterForPrintingEtiketteRohmaterial(
                            oLagerbewegungCreated.Lagerbewid, iDruckerNr, true));
                        if (oResJob.ResultOK == false)
                            laInfo.Text = Common.GetErrorFromServiceResult(oResJob, "DE");

                        // The printer number is stored only after a print attempt, so "3" is kept
                        // for the next load while "abc" is not. A failed save is ignored, because
                        // the booking has already succeeded.
                        QuareMex.Settings.Drucker = iDruckerNr;
                        try
                        {
                            QuareMex.Settings.Save();
                        }
                        catch { }
                    }
                }
                MessageBox.Show("Umbuchung gespeichert", "Zubuchen Mahlgut", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                InitForm();
                SetButtonState();
            }
            else
                laInfo.Text = Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(oRes, "DE");
            Cursor.Current = Cursors.Default;
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is not passed to the numeric key filter; every other key goes through
            // Common.HandleNumKeyPress.
            if (e.KeyChar != (char)Keys.Enter)
                Common.HandleNumKeyPress(sender, e);
        }

    }
}
