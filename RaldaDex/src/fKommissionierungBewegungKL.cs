/*
 * Guides a warehouse worker through the open positions of a load list, one position at a time, and
 * books each picked quantity to the sales service on a pallet number. LadenPositionsdaten chooses
 * the current position and resets the scanned data. Scanning a location fills oStellplatz.
 * KontrolleArtikel then checks the scanned article against the position and loads serial numbers
 * and packaging types, and SetMenge proposes a quantity from the stock on that location. Buchen
 * needs both a location and an article: it saves the movement, rebuilds the captured quantity from
 * the server's pallet numbers, may print a pallet label, and reloads. The open pallet in oKollonr
 * is shared by booking, closing and loading, and it survives position changes.
 */
namespace RaldaDex
{
    using Pocket.RALNONO.Radix;
    using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
    using Pocket.RALNONO.Radix.LagerNS;
    using Pocket.RALNONO.Radix.StammdatenNS;
    using Pocket.RALNONO.Radix.VerkaufNS;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Stellplatzstatus = Pocket.RALNONO.Radix.LagerNS.Stellplatzstatus;

    /// <summary>
    /// Positions are kept by reference. The array is the caller's instance and Buchen writes
    /// MengeErfasst on its elements, so the caller can read the captured quantities after the form
    /// closes.
    /// </summary>
    public class fKommissionierungBewegungKL : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Button btBuchung;
        private TextBox edMenge;
        private Label label5;
        private TextBox edArtikel;
        private Label label1;
        private Button btNaechsterArtikel;
        private TextBox edStellplatz;
        private Label label2;
        private Label label7;
        private ComboBox cbSN;
        private Label laMasseinheit;
        private TextBox edArtikelBeschr;
        private TextBox edStellplatzVorschlag;
        private TextBox edArtikelVorschlag;
        private Button btnArtikelAufStellplatzSperren;
        private TextBox edKartontyp;
        private Label label3;
        private TextBox edMengeproKarton;
        private Label label4;
        private TextBox edPalettetyp;
        private Label label6;
        private TextBox edPalette;
        private Label label8;
        private Button btnPaletteAbschliessen;
        private Button btnZurueck;
        private ComboBox cbGebindetyp;
        private Label label9;
        /// <summary>
        /// Positions in list order. The search for the next position walks forward from the current
        /// element, and otherwise falls back to the first entry that still has open quantity.
        /// </summary>
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition[] liVkLadelistePosition;
        /// <summary>
        /// Current position. It is null before the first load and once no open position remains.
        /// Several handlers read its fields without a null check, so a position must be loaded
        /// before they run.
        /// </summary>
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition oVkLadelistePosition;
        /// <summary>
        /// Article returned by the last lookup in KontrolleArtikel. It is null after ClearArtikel,
        /// or after a failed or mismatching scan. Buchen and SetMenge both require it.
        /// </summary>
        private Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel;
        /// <summary>
        /// Selected serial number. It is null when none is selected or after the article is
        /// cleared. Its Snid is sent with the booking and narrows the stock lookup.
        /// </summary>
        private Pocket.RALNONO.Radix.StammdatenNS.Seriennummer oSeriennummer;
        /// <summary>
        /// Serial numbers returned with the article lookup for the scanned location.
        /// cbSN_SelectedIndexChanged matches the combo text against this list.
        /// </summary>
        private Pocket.RALNONO.Radix.StammdatenNS.Seriennummer[] liSeriennummer;
        /// <summary>
        /// Scanned location. Each LadenPositionsdaten call resets it, so every position shown needs
        /// a new scan, even when it is the same position again.
        /// </summary>
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatz;
        /// <summary>
        /// Open pallet number. LadenPositionsdaten does not reset it, so consecutive positions go
        /// on the same pallet until the pallet is closed or a booking reports a different one.
        /// </summary>
        private Pocket.RALNONO.Radix.VerkaufNS.Kollonummerinfo oKollonr;
        /// <summary>
        /// Message text returned by the location and article lookups, or set as the next prompt.
        /// SetButtonState copies it into laInfo.
        /// </summary>
        private string sInfotext;
        /// <summary>
        /// Pallet type of the position shown before. It is compared with the next position's type
        /// to warn about a pallet change.
        /// </summary>
        private string sPalettentypVorher;
        /// <summary>
        /// Load list id. It is used to ask the server for the open pallet of this load list.
        /// </summary>
        private string sVklfsid;
        /// <summary>
        /// Customer id. Together with the article, it selects the packaging types offered in
        /// cbGebindetyp.
        /// </summary>
        private string sKunid;
        /// <summary>
        /// Packaging types for the current article, in the same order as the cbGebindetyp items.
        /// This is why a combo index is also an array index in Buchen.
        /// </summary>
        private Pocket.RALNONO.Radix.StammdatenNS.Gebindetyp[] gebindetypen;

        /// <summary>
        /// Only stores the arguments. The first server calls run in the Load handler, after
        /// InitializeComponent has created the controls.
        /// </summary>
        public fKommissionierungBewegungKL(string inVklfsid, string inKunid, VkLadelistePosition[] inliVkLadelistePosition)
        {
            this.InitializeComponent();
            this.liVkLadelistePosition = inliVkLadelistePosition;
            this.sVklfsid = inVklfsid;
            this.sKunid = inKunid;
        }

        /// <summary>
        /// SetButtonState enables this button only when a location and an article are both loaded,
        /// and Buchen checks both again before doing anything.
        /// </summary>
        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        /// <summary>
        /// Skips the current position even while quantity is still open, and discards the scanned
        /// location and article. The search only looks forward and then restarts from the top, so a
        /// skipped open position comes back once the end of the list is reached.
        /// </summary>
        private void btNaechsterArtikel_Click(object sender, EventArgs e)
        {
            LadenPositionsdaten(false, true);
        }

        private void btnArtikelAufStellplatzSperren_Click(object sender, EventArgs e)
        {
            // Requires a current position, because location and article are taken from it and not
            // from the scanned fields.
            if ((this.oVkLadelistePosition != null) && (MessageBox.Show("Artikel auf Stellplatz sperren?", "Stellplatz sperren", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes))
            {
                Cursor.Current = Cursors.WaitCursor;
                // Blocks this article on the position's suggested location. A correction mailbox
                // entry is created only after blocking succeeded.
                Pocket.RALNONO.Radix.LagerNS.ServiceResult res = LagerProxy.Try<LagerService>(q => q.SetStellplatzSummenStatus(this.oVkLadelistePosition.Stplid, this.oVkLadelistePosition.ArtID, Stellplatzstatus.Gesperrt, true, QuareMex.Settings.oUserContext.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>()));
                Cursor.Current = Cursors.Default;
                if (res.ResultOK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    LagerProxy.Try<LagerService>(q => q.CreateLagerkorrekturbriefkastenItem(this.oVkLadelistePosition.ArtID, "", "", this.oVkLadelistePosition.Stplid, "Artikel auf Stellplatz sperren", QuareMex.Settings.oUserContext.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>()));
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void btnPaletteAbschliessen_Click(object sender, EventArgs e)
        {
            // Closing needs an open pallet. After success, the pallet is cleared, so the next
            // booking starts a new one.
            if (this.oKollonr != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The pallet is closed by its pallet number, using the sales service's user
                // context.
                Pocket.RALNONO.Radix.VerkaufNS.ServiceResult res = VerkaufProxy.Try<Verkauf>(q => q.SetKollonummerToPalette(this.oKollonr.Kollonr, QuareMex.Settings.oUserContext.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>()));
                Cursor.Current = Cursors.Default;
                if (!res.ResultOK)
                {
                    // On failure oKollonr is kept, so the pallet stays open on the form and
                    // closing can be tried again.
                    this.laInfo.Text = res.GetErrorFromServiceResult("DE");
                }
                else
                {
                    this.oKollonr = null;
                    this.edPalette.Text = "";
                }
            }
            else
            {
                this.laInfo.Text = "Keine Palette abzuschliessen";
            }
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult. For a modally shown form, WinForms then reports
            // Cancel, which is distinct from the OK set in LadenPositionsdaten when all positions
            // are done.
            base.Close();
        }

        /// <summary>
        /// Validates the entries, books one movement for the current position, and then refreshes
        /// the captured quantity and the pallet from the server. When the location or the article
        /// is missing, nothing happens and no message is shown.
        /// </summary>
        private void Buchen()
        {
            if ((this.oArtikel != null) && (this.oStellplatz != null))
            {
                // Articles with Artseriennummer 1 cannot be booked without a selected serial
                // number.
                if ((this.oArtikel != null) && (this.oArtikel.Artseriennummer == 1))
                {
                    if (this.oSeriennummer == null)
                    {
                        this.laInfo.Text = "SN muss ausgewählt werden";
                        return;
                    }
                }
                // The entry is converted with 3 decimals. A zero quantity is rejected before any
                // server call.
                double menge = Common.ConvertTo(this.edMenge.Text, 3);
                // Only exactly 0 is rejected here, so negative quantities are passed on to the
                // server.
                if (menge == 0.0)
                {
                    this.laInfo.Text = "Menge muss ungleich 0 sein";
                }
                else
                {
                    // The mismatch prompt is skipped when the location equals the assembly
                    // location. For all other locations, a quantity differing from the list
                    // quantity needs explicit confirmation.
                    if ((this.oVkLadelistePosition.Stplid != this.oVkLadelistePosition.Stplid_Montage) && (menge != this.oVkLadelistePosition.Menge))
                    {
                        if (MessageBox.Show("Menge ungleich Menge von Ladeliste. Trotzdem weiter?", "Kommissionierung", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            this.laInfo.Text = "Menge ungleich als Menge auf Ladeliste";
                            this.edMenge.Focus();
                            this.edMenge.SelectAll();
                            return;
                        }
                    }
                    // Stays null when the article has no packaging types, and an empty packaging
                    // type id is then booked.
                    Gebindetyp selGebtyp = null;
                    if (((this.cbGebindetyp.Items.Count > 0) && (this.gebindetypen != null)) && (this.gebindetypen.Count<Gebindetyp>() >= (this.cbGebindetyp.SelectedIndex - 1)))
                    {
                        // When packaging types exist, one must be chosen explicitly. No default is
                        // booked.
                        if (this.cbGebindetyp.SelectedIndex == -1)
                        {
                            this.laInfo.Text = "Gebindetyp wählen";
                            return;
                        }
                        // The selected index maps directly into gebindetypen, because the combo
                        // items were added in the same order as that array in KontrolleArtikel.
                        selGebtyp = this.gebindetypen[this.cbGebindetyp.SelectedIndex];
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    // Empty when no serial number is selected. The pallet loop below compares the
                    // returned entries against this same value.
                    string sSNID = "";
                    if (this.oSeriennummer != null)
                    {
                        sSNID = this.oSeriennummer.Snid;
                    }
                    // Stays empty when no pallet is open, which leaves the pallet choice to the
                    // server.
                    string kollonummerToUse = "";
                    if (this.oKollonr != null)
                    {
                        // The open pallet number is passed so the booking lands on that pallet. An
                        // empty string lets the server choose.
                        kollonummerToUse = this.oKollonr.Kollonr.Trim();
                    }
                    // The movement carries the position id, the scanned location and article, the
                    // serial number and the quantity. The target location and the package number
                    // are sent empty or 0. Each Specified flag is set to true next to its value so
                    // that the value counts as given.
                    LadelistebewSaveParameters parameter = new LadelistebewSaveParameters{
                        inVklfsbewID = this.oVkLadelistePosition.ID,
                        inVklfsstuid = "",
                        inVklfsladelistenpaketnr = 0.0,
                        inStellplatzID = this.oStellplatz.Stplid,
                        inStellplatzIDSoll = "",
                        inArtikelID = this.oArtikel.Artid,
                        inSeriennummerID = sSNID,
                        inMenge = Convert.ToDecimal(menge),
                        inMengeSpecified = true,
                        inUseKollonummern = 1,
                        inUseKollonummernSpecified = true,
                        inKollonummerToUse = kollonummerToUse,
                        inWertBewnumoption1 = new decimal(0),
                        inWertBewnumoption1Specified = true,
                        inBemerkung = "",
                        inGebindetypID = (selGebtyp != null) ? selGebtyp.Gebtypid : ""
                    };
                    Cursor.Current = Cursors.WaitCursor;
                    // The wait cursor stays on through the follow-up query, the possible label
                    // print and the reload, and is reset at the end of this branch.
                    Pocket.RALNONO.Radix.VerkaufNS.ServiceResult res = VerkaufProxy.Try<Verkauf>(q => q.SetLadelistebewFuerKommissionierung(parameter, QuareMex.Settings.oUserContext.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>()));
                    if (!res.ResultOK)
                    {
                        this.laInfo.Text = res.GetErrorFromServiceResult("DE");
                    }
                    else
                    {
                        // MengeErfasst is rebuilt from the server's pallet numbers for this
                        // position rather than added locally. This keeps it equal to the sum of
                        // all booked Kollonrmenge values.
                        double mengeErfasstVorher = this.oVkLadelistePosition.MengeErfasst;
                        this.oVkLadelistePosition.MengeErfasst = 0.0;
                        // The current pallet is cleared so that it reflects only what the server
                        // reports back after this booking.
                        this.oKollonr = null;
                        // Receives the pallet numbers booked for this position, each with its
                        // quantity and serial number.
                        Kollonummerinfo[] liKollonrToPrint = null;
                        Pocket.RALNONO.Radix.VerkaufNS.ServiceResult result2 = VerkaufProxy.Try<Verkauf>(q => q.GetLadelisteBewegungKollonummerinfo(this.oVkLadelistePosition.ID, "", -1, true, out liKollonrToPrint));
                        if (result2.ResultOK && (liKollonrToPrint != null))
                        {
                            // Only the last entry with the booked serial number decides, because
                            // the loop does not stop at the first match. Example: booking without
                            // an open pallet sends "", and the server returns pallet P7 for that
                            // serial number, so the values differ and a label is printed. When
                            // nothing matches, no label is printed.
                            bool isNeueKollonr = false;
                            foreach (Kollonummerinfo kollonr in liKollonrToPrint)
                            {
                                // Example: pallet numbers carrying 4 and 6 give MengeErfasst 10.
                                // That total then decides in LadenPositionsdaten whether the
                                // position is finished.
                                this.oVkLadelistePosition.MengeErfasst += kollonr.Kollonrmenge;
                                // The entry matching the booked serial number becomes the current
                                // pallet. When it differs from the pallet number sent with the
                                // booking, the server opened a new pallet, and a label is printed
                                // for it.
                                if (kollonr.Snid == sSNID)
                                {
                                    isNeueKollonr = kollonr.Kollonr.Trim() != kollonummerToUse;
                                    this.oKollonr = kollonr;
                                }
                            }
                            // When no entry matched the serial number, or the query failed,
                            // oKollonr is still null here. The reload then fetches the load list's
                            // open pallet again.
                            if (this.oKollonr != null)
                            {
                                if (isNeueKollonr)
                                {
                                    // The pallet label job goes to the printer from the settings.
                                    // A failure is only shown to the worker; the booking itself is
                                    // already saved.
                                    Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult serviceResult = TalrinixProxy.Try(q => q.CreateJobexecparameterForPrintingEtikettePalette(this.oKollonr.Kollonrid, QuareMex.Settings.Drucker, true));
                                    if (!serviceResult.ResultOK)
                                    {
                                        MessageBox.Show(serviceResult.GetErrorFromServiceResult("DE"), "Drucken Palettenetiketten", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                // Shows the pallet the booking landed on, whether or not it is
                                // new.
                                this.edPalette.Text = this.oKollonr.Kollonr.Trim();
                            }
                        }
                        if (!result2.ResultOK)
                        {
                            // The booking is saved, so without the server's count it is added locally.
                            this.oVkLadelistePosition.MengeErfasst = mengeErfasstVorher + menge;
                            MessageBox.Show(result2.GetErrorFromServiceResult("DE"), "Kommissionierung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        // Reload with inReloadFallsNichtFertig true. The form stays on this
                        // position while quantity is still open, and advances once it is complete.
                        LadenPositionsdaten(true, false);
                    }
                    // Also reached after a failed booking, so the cursor is reset in both cases.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Also runs when code changes SelectedIndex, as KontrolleArtikel does when there is
        /// exactly one serial number.
        /// </summary>
        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first. A combo text without a matching list entry therefore leaves no serial
            // number, and Buchen then refuses a serial-tracked article.
            this.oSeriennummer = null;
            if (this.cbSN.Items.Count > 0)
            {
                // The selection is matched by serial number text against the list loaded with the
                // article. With no items, oSeriennummer stays null.
                foreach (Seriennummer q in this.liSeriennummer)
                {
                    if (q.Snseriennummer == this.cbSN.Text)
                    {
                        this.oSeriennummer = q;
                        break;
                    }
                }
            }
            // Changing the serial number changes the stock basis, so the proposed quantity is
            // recalculated.
            this.SetMenge();
            this.laInfo.Text = "Menge eingeben";
            this.edMenge.Focus();
            this.edMenge.SelectAll();
        }

        /// <summary>
        /// Resets only the article part of the entry. The location and the packaging types are
        /// kept, and LadenPositionsdaten clears those separately.
        /// </summary>
        private void ClearArtikel()
        {
            this.edArtikel.Text = "";
            this.edArtikelBeschr.Text = "";
            this.oArtikel = null;
            this.laMasseinheit.Text = "";
            this.cbSN.Text = "";
            this.cbSN.Items.Clear();
            this.oSeriennummer = null;
            this.liSeriennummer = null;
            this.edMenge.Text = "";
        }

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms the article and moves focus on to the serial number or the quantity.
            if (e.KeyChar == '\r')
            {
                this.KontrolleArtikel(true);
            }
        }

        /// <summary>
        /// The lookup runs again only when the text differs from the loaded article's code. Leaving
        /// the field after Enter therefore does not repeat the lookup or its note message boxes.
        /// </summary>
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Trim() == "")
            {
                this.ClearArtikel();
            }
            else if ((this.oArtikel == null) || (this.oArtikel.Artkode.Trim() != (sender as TextBox).Text.Trim()))
            {
                this.KontrolleArtikel(false);
            }
        }

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                QuareMex.ParseMenge(sender);
            }
            else
            {
                QuareMex.HandleNumKeyPress(sender, e);
            }
        }

        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On success, sInfotext is replaced by the next prompt before SetButtonState shows it.
            // On failure, the lookup's own message is shown and booking stays disabled.
            if (e.KeyChar == '\r')
            {
                this.oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out this.sInfotext);
                if (this.oStellplatz != null)
                {
                    this.edArtikel.SelectAll();
                    this.edArtikel.Focus();
                    this.sInfotext = "Scan Artikel";
                }
                this.SetButtonState();
            }
        }

        private void edStellplatz_LostFocus(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Trim() == "")
            {
                this.oStellplatz = null;
            }
            else 
                if ((this.oStellplatz == null) || (this.oStellplatz.Stplkode.Trim() != (sender as TextBox).Text.Trim()))
            {
                    this.oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out this.sInfotext);
                    this.SetButtonState();
            }
        }

        private void fKommissionierungBewegung_Load(object sender, EventArgs e)
        {
            // InitForm picks the first open position. SetButtonState then disables booking,
            // because no location or article is loaded yet.
            Cursor.Current = Cursors.WaitCursor;
            this.InitForm();
            this.SetButtonState();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs once, from Load. Clearing oKollonr makes LadenPositionsdaten ask the server for the
        /// load list's open pallet.
        /// </summary>
        private void InitForm()
        {
            // An empty previous pallet type suppresses the pallet change warning on the first
            // position.
            this.sPalettentypVorher = "";
            this.oKollonr = null;
            this.LadenPositionsdaten(false, false);
        }

        /// <summary>
        /// Checks the scanned article against the current position, then fills the description,
        /// unit, serial numbers, packaging types and quantity proposal. inSetFocus is true for
        /// Enter and false when the field loses focus. A location must be scanned first; without
        /// one, the article is cleared and the worker is sent back to the location field.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            if (this.oStellplatz == null)
            {
                this.edStellplatz.Focus();
                this.laInfo.Text = "Stellplatz scannen";
                this.ClearArtikel();
            }
            else
            {
                // The lookup is restricted to the scanned location's depot and location. It also
                // fills the serial number list and a preselected serial number.
                this.oArtikel = QuareMex.LesenArtikel(this.edArtikel, this.cbSN, this.oStellplatz.Depotid, this.oStellplatz.Stplid, "", true, out this.sInfotext, out this.oSeriennummer, out this.liSeriennummer);
                // ClearArtikel runs before SetButtonState, so the lookup's message is shown and
                // booking is disabled.
                if (this.oArtikel == null)
                {
                    this.ClearArtikel();
                    this.edArtikel.Focus();
                    this.SetButtonState();
                }
                else if (!string.IsNullOrEmpty(this.sInfotext))
                {
                    this.laInfo.Text = this.sInfotext;
                    this.edArtikel.Focus();
                    this.edArtikel.SelectAll();
                }
                else if (this.oVkLadelistePosition.ArtID != this.oArtikel.Artid)
                {
                    this.sInfotext = "Gescannter Artikel entspricht nicht dem Artikel auf der Position";
                    this.ClearArtikel();
                    this.edArtikel.Focus();
                    this.SetButtonState();
                }
                else
                {
                    this.edArtikelBeschr.Text = this.oArtikel.Artsuchtext.Trim();
                    if (this.oArtikel.Artikeltexte != null)
                    {
                        // The German article text replaces the search text when present.
                        foreach (Artikeltexte q in this.oArtikel.Artikeltexte)
                        {
                            if (q.Sprid.Trim() == "DE")
                            {
                                this.edArtikelBeschr.Text = q.Arttxttextnohtml;
                                break;
                            }
                        }
                    }
                    // The unit code is shown next to the quantity field.
                    this.laMasseinheit.Text = this.oArtikel.Masskode.Trim();
                    // Cleared before the fetch so that no types of a previous article remain. If
                    // the call leaves gebindetypen null, the combo stays empty and Buchen books
                    // without a packaging type.
                    this.cbGebindetyp.Items.Clear();
                    this.gebindetypen = null;
                    Cursor.Current = Cursors.WaitCursor;
                    StammdatenProxy.Try<StammdatenService>(q => q.GetGebindetypListFromArtikelandKunde(this.oArtikel.Artid, this.sKunid, out this.gebindetypen));
                    Cursor.Current = Cursors.Default;
                    if (this.gebindetypen != null)
                    {
                        foreach (Gebindetyp q in this.gebindetypen)
                        {
                            this.cbGebindetyp.Items.Add(q.Gebtypkode.Trim());
                        }
                        // A single packaging type is preselected so the worker need not pick it.
                        if (this.cbGebindetyp.Items.Count == 1)
                        {
                            this.cbGebindetyp.SelectedIndex = 0;
                        }
                    }
                    // Focus moves only when the article was confirmed with Enter. Leaving the
                    // field validates without moving focus.
                    if (inSetFocus)
                    {
                        // With zero or one serial number, the worker goes straight to the
                        // quantity. Several serial numbers require a choice first.
                        if ((this.cbSN.Items.Count == 1) || (this.cbSN.Items.Count == 0))
                        {
                            // Setting SelectedIndex can raise cbSN_SelectedIndexChanged, which
                            // matches the serial number and proposes a quantity; the prompt set
                            // next then replaces that handler's text.
                            if (this.cbSN.Items.Count == 1)
                            {
                                this.cbSN.SelectedIndex = 0;
                            }
                            this.laInfo.Text = "Menge bestätigen";
                            this.edMenge.Focus();
                            this.edMenge.SelectAll();
                        }
                        else
                        {
                            this.laInfo.Text = "SN auswählen";
                            this.cbSN.Focus();
                        }
                    }
                    // Runs after any serial number preselection, so the proposal uses that serial
                    // number when one is selected.
                    this.SetMenge();
                    this.SetButtonState();
                    string[] liHinweise = null;
                    Cursor.Current = Cursors.WaitCursor;
                    // Article notes flagged for load lists are shown one message box each, after
                    // the form is filled.
                    Pocket.RALNONO.Radix.VerkaufNS.ServiceResult res = VerkaufProxy.Try<Verkauf>(q => q.GetDokHinweise(new HinweisFilter { Artid = this.oArtikel.Artid, Hinwladeliste = 1 }, out liHinweise));
                    Cursor.Current = Cursors.Default;
                    // A failed note query is ignored and shows nothing.
                    if (res.ResultOK && (liHinweise != null))
                    {
                        foreach (string str in liHinweise)
                        {
                            MessageBox.Show(str, "Hinweis!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses and shows the position to work on. Buchen passes inReloadFallsNichtFertig and
        /// the Next button passes inGoToNext. With both false, as from InitForm, the current
        /// position is kept, and on first load the first open position is taken.
        /// </summary>
        private void LadenPositionsdaten(bool inReloadFallsNichtFertig, bool inGoToNext)
        {
            // Every position change resets the scanned location, the article and the packaging
            // types, so nothing carries over to the next position.
            this.oStellplatz = null;
            this.edStellplatz.Text = "";
            this.ClearArtikel();
            this.cbGebindetyp.Items.Clear();
            this.gebindetypen = null;
            if (this.oVkLadelistePosition != null)
            {
                // The position only changes when the caller asks for it. After a booking, it
                // changes once the captured quantity has reached the ordered quantity. With
                // "Next", it changes unconditionally. Otherwise the same position is shown again.
                if (((this.oVkLadelistePosition.MengeErfasst >= this.oVkLadelistePosition.Menge) && inReloadFallsNichtFertig) || inGoToNext)
                {
                    // Moves to the next unfinished position after the current one in list order.
                    // Positions before it are not checked here, so if none follows, the result is
                    // null and the fallback below restarts from the top of the list.
                    this.oVkLadelistePosition = this.liVkLadelistePosition.SkipWhile<VkLadelistePosition>(q => q != this.oVkLadelistePosition).Skip<VkLadelistePosition>(1).FirstOrDefault<VkLadelistePosition>(q => q.MengeErfasst < q.Menge);
                }
            }
            if ((this.oVkLadelistePosition == null) && (this.liVkLadelistePosition != null))
            {
                // Picks the first position whose captured quantity is still below its ordered
                // quantity. It runs on first load, and whenever the step above found nothing after
                // the current position. Example: with Menge 10 and MengeErfasst 10, the position
                // counts as done and is skipped.
                this.oVkLadelistePosition = this.liVkLadelistePosition.FirstOrDefault<VkLadelistePosition>(delegate(VkLadelistePosition q)
                {
                    return q.MengeErfasst < q.Menge;
                });
            }
            // The suggestion fields show what to pick and where to pick it. The worker still has
            // to scan the location and the article.
            if (this.oVkLadelistePosition != null)
            {
                this.edKartontyp.Text = this.oVkLadelistePosition.Kartontyp;
                this.edPalettetyp.Text = this.oVkLadelistePosition.Palettentyp;
                // The quantity per carton is shown in the general numeric format.
                this.edMengeproKarton.Text = this.oVkLadelistePosition.ArtVerpackungseinheit.ToString("g");
                this.edStellplatzVorschlag.Text = this.oVkLadelistePosition.Stplkode;
                this.edArtikelVorschlag.Text = this.oVkLadelistePosition.ArtKode;
                // A pallet already known from a booking or from an earlier position is kept. The
                // server is asked only when no pallet is known.
                if (this.oKollonr == null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Without a known pallet, the open pallet of this load list is fetched from
                    // the server. If that fails, no pallet is shown and the server assigns one on
                    // booking.
                    Pocket.RALNONO.Radix.VerkaufNS.ServiceResult res = VerkaufProxy.Try<Verkauf>(q => q.GetLadelisteKollonummer(this.sVklfsid, "", 2, true, out this.oKollonr));
                    if (!res.ResultOK)
                    {
                        this.oKollonr = null;
                    }
                }
                if (this.oKollonr != null)
                {
                    this.edPalette.Text = this.oKollonr.Kollonr.Trim();
                }
                else
                {
                    this.edPalette.Text = "";
                }
                // Resets the cursor after both the fetched and the kept pallet case.
                Cursor.Current = Cursors.Default;
                // For loose goods, the stock on the suggested location is compared with the
                // ordered quantity. A failed lookup counts as 0, so it also triggers the rebooking
                // warning.
                if (this.oVkLadelistePosition.is_LoseWare)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Pocket.RALNONO.Radix.LagerNS.Stellplatzsumme oStellplatzsumme = null;
                    Pocket.RALNONO.Radix.LagerNS.ServiceResult resSumme = LagerProxy.Try<LagerService>(q => q.GetStellplatzsumme(this.oVkLadelistePosition.Stplid, this.oVkLadelistePosition.ArtID, "", out oStellplatzsumme));
                    double mengeStellplatz = resSumme.ResultOK ? oStellplatzsumme.Menge : 0.0;
                    Cursor.Current = Cursors.Default;
                    if (mengeStellplatz < this.oVkLadelistePosition.Menge)
                    {
                        MessageBox.Show("Menge auf Stellplatz nicht ausreichend. Umbuchung muss gemacht werden!", "Kommissionierung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Warns when the pallet type changes between consecutive positions. The first
                // position shown never warns, because the previous type starts empty.
                if ((this.oVkLadelistePosition.Palettentyp != this.sPalettentypVorher) && (!string.IsNullOrEmpty(this.sPalettentypVorher)))
                {
                    MessageBox.Show("Achtung andere Palette", "Kommissionierung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Stored after the comparison, so the next position is compared with this one.
                this.sPalettentypVorher = this.oVkLadelistePosition.Palettentyp;
            }
            // No open position is left, so the dialog result is set to OK, which closes a modally
            // shown form and tells the caller that picking is complete.
            if (this.oVkLadelistePosition == null)
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                // Work on the position starts again with the location scan.
                this.edStellplatz.Focus();
                this.laInfo.Text = "Scan Stellplatz";
            }
        }

        /// <summary>
        /// Refreshes the info line, the serial number combo and the booking button from the current
        /// state of location and article.
        /// </summary>
        private void SetButtonState()
        {
            // The info line is overwritten with sInfotext here. Callers that set laInfo.Text
            // directly must do so after this call.
            this.laInfo.Text = this.sInfotext;
            if (this.oArtikel != null)
            {
                // The serial number combo can be used only for articles with Artseriennummer 1.
                // With no article, the combo's state and color are left unchanged.
                this.cbSN.Enabled = this.oArtikel.Artseriennummer == 1;
                if (this.cbSN.Enabled)
                {
                    this.cbSN.BackColor = Color.White;
                }
                else
                {
                    this.cbSN.BackColor = Color.LightGray;
                }
            }
            // Booking is allowed only once both a location and an article are loaded.
            this.btBuchung.Enabled = (this.oArtikel != null) && (this.oStellplatz != null);
        }

        /// <summary>
        /// Proposes a quantity for the current article on the scanned location. The field is
        /// cleared first, so it stays empty when the article or the location is missing or the
        /// stock lookup fails.
        /// </summary>
        private void SetMenge()
        {
            this.edMenge.Text = "";
            if ((this.oArtikel != null) && (this.oStellplatz != null))
            {
                string sSNID = "";
                // The stock lookup is narrowed to the serial number only for serial-tracked
                // articles with a selection. Otherwise it covers the whole location.
                if ((this.oArtikel.Artseriennummer == 1) && (this.oSeriennummer != null))
                {
                    sSNID = this.oSeriennummer.Snid;
                }
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzsumme oMenge = null;
                // Reads the location stock, narrowed by serial number when sSNID is set. An empty
                // sSNID covers the article on the whole location.
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult res = TalrinixProxy.Try(q => q.GetStellplatzsumme(this.oStellplatz.Stplid, this.oArtikel.Artid, sSNID, out oMenge));
                if (res.ResultOK)
                {
                    // Quantity proposal: when the location holds less than the open rest, the
                    // location stock is proposed, otherwise the open rest. Example: ordered 10,
                    // captured 4, stock 20 gives 6; stock 5 gives 5.
                    double mengeOffen = this.oVkLadelistePosition.Menge - this.oVkLadelistePosition.MengeErfasst;
                    if (oMenge.Menge < mengeOffen)
                    {
                        this.edMenge.Text = Common.ConvertTo(oMenge.Menge, 3);
                    }
                    else
                    {
                        this.edMenge.Text = Common.ConvertTo(mengeOffen, 3);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then the form's
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires the event handlers. The Load handler
        /// brings up the first position, and Enter and LostFocus on the location and article fields
        /// drive the scans. cbGebindetyp has no handler, because Buchen reads its selection
        /// directly. laInfo is a read-only text box without a tab stop that serves as the message
        /// line. ControlBox is off, so the form closes through the Zurück button or the
        /// DialogResult set in LadenPositionsdaten.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btNaechsterArtikel = new System.Windows.Forms.Button();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbSN = new System.Windows.Forms.ComboBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.edStellplatzVorschlag = new System.Windows.Forms.TextBox();
            this.edArtikelVorschlag = new System.Windows.Forms.TextBox();
            this.btnArtikelAufStellplatzSperren = new System.Windows.Forms.Button();
            this.edKartontyp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edMengeproKarton = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edPalettetyp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.edPalette = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnPaletteAbschliessen = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.cbGebindetyp = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.laInfo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(7, 243);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(622, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            this.btBuchung.Location = new System.Drawing.Point(7, 183);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(76, 30);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Speichern";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            this.edMenge.Location = new System.Drawing.Point(67, 130);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(67, 23);
            this.edMenge.TabIndex = 3;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            this.label5.Location = new System.Drawing.Point(5, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            this.edArtikel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.edArtikel.Location = new System.Drawing.Point(156, 54);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(440, 23);
            this.edArtikel.TabIndex = 0;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
            this.label1.Location = new System.Drawing.Point(5, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.Text = "Artikel";
            this.btNaechsterArtikel.Location = new System.Drawing.Point(89, 183);
            this.btNaechsterArtikel.Name = "btNaechsterArtikel";
            this.btNaechsterArtikel.Size = new System.Drawing.Size(50, 30);
            this.btNaechsterArtikel.TabIndex = 5;
            this.btNaechsterArtikel.Text = "Next";
            this.btNaechsterArtikel.Click += new System.EventHandler(this.btNaechsterArtikel_Click);
            this.edStellplatz.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.edStellplatz.Location = new System.Drawing.Point(156, 29);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(471, 23);
            this.edStellplatz.TabIndex = 1;
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
            this.label2.Location = new System.Drawing.Point(5, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 18);
            this.label2.Text = "Stellplatz";
            this.label7.Location = new System.Drawing.Point(5, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 18);
            this.label7.Text = "SN";
            this.cbSN.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.cbSN.Location = new System.Drawing.Point(67, 104);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new System.Drawing.Size(557, 23);
            this.cbSN.TabIndex = 0x3b;
            this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
            this.laMasseinheit.Location = new System.Drawing.Point(143, 132);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(32, 18);
            this.laMasseinheit.Text = "Menge";
            this.edArtikelBeschr.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edArtikelBeschr.Location = new System.Drawing.Point(67, 79);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.ReadOnly = true;
            this.edArtikelBeschr.Size = new System.Drawing.Size(557, 23);
            this.edArtikelBeschr.TabIndex = 0x4f;
            this.edStellplatzVorschlag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edStellplatzVorschlag.Location = new System.Drawing.Point(67, 29);
            this.edStellplatzVorschlag.Name = "edStellplatzVorschlag";
            this.edStellplatzVorschlag.ReadOnly = true;
            this.edStellplatzVorschlag.Size = new System.Drawing.Size(86, 23);
            this.edStellplatzVorschlag.TabIndex = 0x5f;
            this.edArtikelVorschlag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edArtikelVorschlag.Location = new System.Drawing.Point(67, 54);
            this.edArtikelVorschlag.Name = "edArtikelVorschlag";
            this.edArtikelVorschlag.ReadOnly = true;
            this.edArtikelVorschlag.Size = new System.Drawing.Size(86, 23);
            this.edArtikelVorschlag.TabIndex = 0x60;
            this.btnArtikelAufStellplatzSperren.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnArtikelAufStellplatzSperren.Location = new System.Drawing.Point(0x25a, 0x36);
            this.btnArtikelAufStellplatzSperren.Name = "btnArtikelAufStellplatzSperren";
            this.btnArtikelAufStellplatzSperren.Size = new System.Drawing.Size(0x19, 0x17);
            this.btnArtikelAufStellplatzSperren.TabIndex = 0x61;
            this.btnArtikelAufStellplatzSperren.Text = "SP";
            this.btnArtikelAufStellplatzSperren.Click += new System.EventHandler(this.btnArtikelAufStellplatzSperren_Click);
            this.edKartontyp.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edKartontyp.Location = new System.Drawing.Point(0x43, 4);
            this.edKartontyp.Name = "edKartontyp";
            this.edKartontyp.ReadOnly = true;
            this.edKartontyp.Size = new System.Drawing.Size(0x56, 0x17);
            this.edKartontyp.TabIndex = 0x68;
            this.label3.Location = new System.Drawing.Point(5, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x4c, 0x12);
            this.label3.Text = "Kartontyp";
            this.edMengeproKarton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.edMengeproKarton.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edMengeproKarton.Location = new System.Drawing.Point(0xc3, 4);
            this.edMengeproKarton.Name = "edMengeproKarton";
            this.edMengeproKarton.ReadOnly = true;
            this.edMengeproKarton.Size = new System.Drawing.Size(0x1b0, 0x17);
            this.edMengeproKarton.TabIndex = 0x6b;
            this.label4.Location = new System.Drawing.Point(0x9e, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x1f, 0x12);
            this.label4.Text = "M/K";
            this.edPalettetyp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.edPalettetyp.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edPalettetyp.Location = new System.Drawing.Point(0xab, 0xd8);
            this.edPalettetyp.Name = "edPalettetyp";
            this.edPalettetyp.ReadOnly = true;
            this.edPalettetyp.Size = new System.Drawing.Size(0x1ca, 0x17);
            this.edPalettetyp.TabIndex = 0x70;
            this.label6.Location = new System.Drawing.Point(0x9c, 0xdb);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 0x12);
            this.label6.Text = "T";
            this.edPalette.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edPalette.Location = new System.Drawing.Point(0x1a, 0xd8);
            this.edPalette.Name = "edPalette";
            this.edPalette.ReadOnly = true;
            this.edPalette.Size = new System.Drawing.Size(0x5f, 0x17);
            this.edPalette.TabIndex = 111;
            this.label8.Location = new System.Drawing.Point(7, 0xdb);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x1c, 0x12);
            this.label8.Text = "P";
            this.btnPaletteAbschliessen.Location = new System.Drawing.Point(0x7f, 0xd8);
            this.btnPaletteAbschliessen.Name = "btnPaletteAbschliessen";
            this.btnPaletteAbschliessen.Size = new System.Drawing.Size(0x16, 0x17);
            this.btnPaletteAbschliessen.TabIndex = 0x73;
            this.btnPaletteAbschliessen.Text = "S";
            this.btnPaletteAbschliessen.Click += new System.EventHandler(this.btnPaletteAbschliessen_Click);
            this.btnZurueck.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.btnZurueck.Location = new System.Drawing.Point(0x8f, 0xb7);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(0x1e6, 0x1d);
            this.btnZurueck.TabIndex = 0x7d;
            this.btnZurueck.Text = "Zurück";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            this.cbGebindetyp.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            this.cbGebindetyp.Location = new System.Drawing.Point(67, 155);
            this.cbGebindetyp.Name = "cbGebindetyp";
            this.cbGebindetyp.Size = new System.Drawing.Size(559, 23);
            this.cbGebindetyp.TabIndex = 0x88;
            this.label9.Location = new System.Drawing.Point(4, 158);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x4c, 0x12);
            this.label9.Text = "Gebin.typ";
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            base.ClientSize = new System.Drawing.Size(0x27e, 0x1c7);
            base.ControlBox = false;
            base.Controls.Add(this.cbGebindetyp);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.btnZurueck);
            base.Controls.Add(this.btnPaletteAbschliessen);
            base.Controls.Add(this.edPalettetyp);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.edPalette);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.edMengeproKarton);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.edKartontyp);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnArtikelAufStellplatzSperren);
            base.Controls.Add(this.edArtikelVorschlag);
            base.Controls.Add(this.edStellplatzVorschlag);
            base.Controls.Add(this.edArtikelBeschr);
            base.Controls.Add(this.laMasseinheit);
            base.Controls.Add(this.cbSN);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.edStellplatz);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.laInfo);
            base.Controls.Add(this.btBuchung);
            base.Controls.Add(this.edMenge);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.edArtikel);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btNaechsterArtikel);
            base.Name = "fKommissionierungBewegungKL";
            this.Text = "Kommissionierung Bewegung";
            base.Load += new System.EventHandler(this.fKommissionierungBewegung_Load);
            base.ResumeLayout(false);
        }
    }
}
