/*
 * Books goods receipts against a purchase order: the form gets the order header, its movements, a
 * delivery note number and date, and optional barcode data, then lets the user scan an article,
 * serial number and quantity. The article lookup (on load, Enter or leaving the field) sets the
 * shared fields artikel, seriennummer and bestellbewegung through getBewegung, and the Buchen
 * button is enabled only while bestellbewegung is set. Buchen validates the input, resolves or
 * creates the serial number, finds or creates the purchase delivery note, creates its movement,
 * requests a print job and then calls InitForm to reset for the next scan.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.Collections;
using Pocket.RALNONO.Radix.EinkaufNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;


namespace RaldaDex
{
    public partial class fWareneingangsbuchung : Form
    {
        /// <summary>
        /// Order header; Dokument is shown, and Liefid, ID and FirmaID feed the service calls in
        /// Buchen.
        /// </summary>
        BestellungKopf bestellung;
        /// <summary>
        /// All movements of the order; getBewegung searches them, and Buchen raises MengeErfasst on
        /// the chosen element so later searches see the reduced open quantity.
        /// </summary>
        BestellungBewegungen[] bestellbewegungen;
        /// <summary>
        /// Movement the next booking goes to; null keeps the Buchen button disabled and makes
        /// Buchen stop at its first check.
        /// </summary>
        BestellungBewegungen bestellbewegung;
        /// <summary>
        /// Id of the purchase delivery note; set in Buchen by lookup or creation and kept across
        /// bookings made in this form.
        /// </summary>
        string eklfsid;
        string ekliefnummer;
        DateTime ekliefdatum;
        Artikel artikel;
        /// <summary>
        /// Serial number object; set by LesenArtikel, by the order movement's suggestion in
        /// getBewegung, by a database lookup or by GeneriereSN.
        /// </summary>
        Seriennummer seriennummer;
        /// <summary>
        /// Values decoded from a barcode; when not null, InitForm pre-fills article, serial number
        /// and quantity from them.
        /// </summary>
        private BestellbewegungsdatenAusBarcode bestellbewegungsdaten;

        /// <summary>
        /// Only stores the arguments; checks happen in InitForm when the form loads, which closes
        /// the form if data is missing.
        /// </summary>
        public fWareneingangsbuchung(BestellungKopf _bestellung, BestellungBewegungen[] _bestellbewegungen,
            string _ekliefnummer, DateTime _ekliefdatum, BestellbewegungsdatenAusBarcode _barcodedaten)
        {
            InitializeComponent();

            bestellung = _bestellung;
            bestellbewegungen = _bestellbewegungen;
            ekliefdatum = _ekliefdatum;
            ekliefnummer = _ekliefnummer;
            // Starts empty so the first booking looks up or creates the delivery note.
            this.eklfsid = "";
            this.bestellbewegungsdaten = _barcodedaten;
        }
        #region EventHandler
        private void fWareneingangsbuchung_Load(object sender, EventArgs e)
        {
            // Runs first so the Buchen button starts disabled, since bestellbewegung is still
            // null.
            SetButtonState();
            InitForm();
        }
        #endregion
        #region Form
        /// <summary>
        /// Clears all per-booking state, checks the constructor data and pre-fills from barcode
        /// data. It runs on load and after each booking. Because bestellbewegungsdaten is not
        /// cleared, each later call pre-fills the same barcode values again, now matched against
        /// the next movement that is still open.
        /// </summary>
        private void InitForm()
        {
            bestellbewegung = null;
            artikel = null;
            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            edSeriennummer.Text = "";
            seriennummer = null;
            edMenge.Text = "";
            edMengeOffen.Text = "";

            if (bestellung == null)
            {
                // Closing from within Load ends the form; the return keeps the rest from running
                // on a closing form.
                MessageBox.Show("Bestellung nicht übergeben!");
                Close();
                return;
            }
            if (this.bestellbewegungen == null || this.bestellbewegungen.Count() == 0)
            {
                MessageBox.Show("Bewegungen nicht übergeben!");
                Close();
                return;
            }
            // Because eklfsid is empty until a booking sets it, on load this check in effect
            // requires a delivery note number.
            if (string.IsNullOrEmpty(this.eklfsid) && string.IsNullOrEmpty(this.ekliefnummer))
            {
                MessageBox.Show("Lieferscheindaten nicht übergeben!");
                Close();
                return;
            }

            this.edBestellung.Text = bestellung.Dokument;

            if (this.bestellbewegungsdaten != null)
            {
                this.edArtikel.Text = bestellbewegungsdaten.Artikel;
                string s;
                Seriennummer[] sn;
                // Reads the article from the text box; the out seriennummer may already be filled
                // if the code resolves to a serial number.
                artikel = QuareMex.LesenArtikel(this.edArtikel, null, "", "", "", false, out s, out seriennummer, out sn);
                if (this.artikel != null)
                {
                    edArtikelBeschr.Text = artikel.Artsuchtext.Trim();
                    // The first German article text replaces the search text as the description.
                    if (artikel.Artikeltexte != null)
                        foreach (Artikeltexte at in artikel.Artikeltexte)
                            if (at.Sprid.Trim() == "DE") { edArtikelBeschr.Text = at.Arttxttextnohtml; break; }

                    // Picks the open movement; only if one exists are serial number and quantity
                    // copied from the barcode, overwriting what getBewegung put in the serial
                    // field.
                    getBewegung();
                    if (this.bestellbewegung != null)
                    {
                        this.edSeriennummer.Text = this.bestellbewegungsdaten.Seriennummer;
                        this.edMenge.Text = this.bestellbewegungsdaten.Menge.ToString();
                        this.laInfo.Text = "Mit Buchen bestätigen";
                        SetButtonState();
                        return;
                    }
                }
            }
            
            // Reached when there is no barcode data, the article is unknown or it has no open
            // movement.
            this.edArtikel.Focus();
            this.laInfo.Text = "Scan Artikel";
            SetButtonState();
        }
        private void SetButtonState()
        {
            this.btBuchen.Enabled = this.bestellbewegung != null;
        }
        /// <summary>
        /// Validates in order (movement, quantity, article, serial number, net weight) and stops at
        /// the first failure with a message in laInfo. It then runs the service calls and returns
        /// early on any failed result without resetting the form.
        /// </summary>
        private void Buchen()
        {
            if (this.bestellbewegung == null)
            {
                this.laInfo.Text = "Bestellbewegung nicht gefunden!";
                return;
            }
            // A parse failure leaves 0 and is reported as a missing quantity; any nonzero value,
            // including a negative one, passes.
            double menge = 0;
            if (!string.IsNullOrEmpty(this.edMenge.Text))
                try { menge = Convert.ToDouble(this.edMenge.Text); }
                catch { }
            if (menge == 0)
            {
                this.laInfo.Text = "Menge muss eingegeben werden";
                this.edMenge.Focus();
                return;
            }
            if (this.artikel == null)
            {
                this.laInfo.Text = "Artikel muss eingegeben werden";
                this.edArtikel.Focus();
                return;
            }
            string snseriennummer = this.edSeriennummer.Text;
            // Only articles with Artseriennummer 1 need a serial number object, and only if none
            // is loaded yet.
            if (this.artikel.Artseriennummer == 1 && this.seriennummer == null)
            {
                if (this.seriennummer == null && !string.IsNullOrEmpty(snseriennummer))
                {
                    // SN aus DB lesen
                    Cursor.Current = Cursors.WaitCursor;
                    // The service result is not checked here; success is judged only by whether
                    // the out field got set.
                    StammdatenProxy.Try(q => q.GetSeriennummer(snseriennummer, this.artikel.Artid, out this.seriennummer));
                    Cursor.Current = Cursors.Default;
                }
                if (this.seriennummer == null)
                {
                    //nachfragen ob SN autom. erstellt werden soll, falls leer
                    if (string.IsNullOrEmpty(this.edSeriennummer.Text))
                    {
                        if (MessageBox.Show("SN leer, autom. erstellen?", "WE-Buchung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            this.laInfo.Text = "Seriennummer muss eingegeben werden";
                            this.edSeriennummer.Focus();
                            return;
                        }
                    }
                    //SN anlegen
                    GeneriereSN();
                    snseriennummer = this.seriennummer == null ? "" : snseriennummer = this.seriennummer.Snseriennummer.Trim();
                    edSeriennummer.Text = snseriennummer;
                    if (this.seriennummer == null && !string.IsNullOrEmpty(snseriennummer))
                    {
                        // SN aus DB lesen
                        Cursor.Current = Cursors.WaitCursor;
                        Pocket.RALNONO.Radix.StammdatenNS.ServiceResult result = StammdatenProxy.Try(q => q.GetSeriennummer(snseriennummer, this.artikel.Artid, out this.seriennummer));
                        Cursor.Current = Cursors.Default;
                        if (!result.ResultOK)
                        {
                            MessageBox.Show(Common.GetErrorFromServiceResult(result, "DE"));
                            this.edSeriennummer.Focus();
                            return;
                        }
                    }
                    // Reached when creation failed and GeneriereSN left seriennummer null.
                    if (this.seriennummer == null)
                    {
                        this.laInfo.Text = "Seriennummer muss eingegeben werden";
                        this.edSeriennummer.Focus();
                        return;
                    }

                }

            }

            string er = "";
            // Its error text is shown and the booking stops if the article's net weight check
            // fails.
            if (!QuareMex.CheckAndSetArtikelnettogewicht(this.artikel, out er))
            {
                this.laInfo.Text = er;
                return;
            }

            //Existiert Lieferschein
            EKLieferschein eklieferschein = null;
            Cursor.Current = Cursors.WaitCursor;
            // Looks up an existing delivery note by supplier and number with DateTime.MinValue as
            // date; only a successful, non-null result replaces eklfsid, otherwise an earlier
            // value stays.
            Pocket.RALNONO.Radix.EinkaufNS.ServiceResult r0 = EinkaufProxy.Try(q => q.GetEKLieferscheinByNummerAndDatum(this.bestellung.Liefid, this.ekliefnummer, DateTime.MinValue, true, out eklieferschein));
            Cursor.Current = Cursors.Default;
            if (r0.ResultOK && eklieferschein != null)
                this.eklfsid = eklieferschein.EklfsID;

            //evtl. Lieferschein erstellen
            if (string.IsNullOrEmpty(this.eklfsid))
            {
                Cursor.Current = Cursors.WaitCursor;
                // Creates the delivery note from the order with the given date and number; the new
                // id comes back in eklfsid.
                Pocket.RALNONO.Radix.EinkaufNS.ServiceResult r1 = EinkaufProxy.Try(q => q.CreateEKLfsFromBest(Common.ConvertUserContext<Pocket.RALNONO.Radix.EinkaufNS.UserContext>(QuareMex.Settings.oUserContext), this.ekliefdatum, true, this.ekliefnummer, "", "", bestellung.ID, false, true, out this.eklfsid));
                Cursor.Current = Cursors.Default;
                if (!r1.ResultOK)
                {
                    MessageBox.Show(Common.GetErrorFromServiceResult(r1, "DE"));
                    return;
                }
            }
            // Covers a creation call that reported success but returned no id.
            if (string.IsNullOrEmpty(this.eklfsid))
            {
                this.laInfo.Text = "Einkaufslieferschein nicht erstellt!";
                return;
            }

            //Bewegung erstellen
            string eklfsbewid = "";
            Cursor.Current = Cursors.WaitCursor;
            // Creates the delivery note movement from the order movement with the serial number
            // text and quantity; its id is later passed to the print job.
            Pocket.RALNONO.Radix.EinkaufNS.ServiceResult r2 = EinkaufProxy.Try(q => q.CreateEKLfsBewFromBestBew(Common.ConvertUserContext<Pocket.RALNONO.Radix.EinkaufNS.UserContext>(QuareMex.Settings.oUserContext), eklfsid, bestellbewegung.ID, snseriennummer, "", menge, true, "", "", out eklfsbewid));
            Cursor.Current = Cursors.Default;
            if (!r2.ResultOK)
            {
                MessageBox.Show(Common.GetErrorFromServiceResult(r2, "DE"));
                return;
            }
            // Local update only; e.g. Menge 5, MengeErfasst 3, booking 2 gives MengeErfasst 5, so
            // getBewegung skips this movement on the next scan.
            bestellbewegung.MengeErfasst += menge;

            //Druck Wareneingangsschein
            Cursor.Current = Cursors.WaitCursor;
            BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), "WE-PDA", "GetEKLieferscheinByID", "EKLFSID:" + this.eklfsid));
            // Reads the delivery note again without positions to get the DokID needed for
            // printing.
            Pocket.RALNONO.Radix.EinkaufNS.ServiceResult r3 = EinkaufProxy.Try(q => q.GetEKLieferschein(new EKLieferscheinfilter { eklfsid = (this.eklfsid), lesenpositionen = false, lesenpositionenSpecified = true, sprid = "DE" }, out eklieferschein));
            Cursor.Current = Cursors.Default;
            if (r3.ResultOK)
            {
                string _id = "";
                Cursor.Current = Cursors.WaitCursor;
                // Queues a print job for the note's DokID together with the new movement id.
                Pocket.RALNONO.Radix.StammdatenNS.ServiceResult resultE = StammdatenProxy.Try(q => q.CreateJobexecparameter(this.bestellung.FirmaID, "CLSJOBEXECAPPDOKUMENTEDRUCKEN", "ARTDOKUMENT", "6", "FILTER", "", "DOKID", eklieferschein.DokID, "", "", "", eklfsbewid, "", 0, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.StammdatenNS.UserContext>(QuareMex.Settings.oUserContext), out _id));
                Cursor.Current = Cursors.Default;
                // On failure the error is logged and shown, and the return skips InitForm, so the
                // fields stay filled although the movement was already created.
                if (!resultE.ResultOK)
                {
                    BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), "WE-PDA", "CLSJOBEXECAPPDOKUMENTEDRUCKEN", "Error: " + Common.GetErrorFromServiceResult(resultE, "DE")));
                    MessageBox.Show(Common.GetErrorFromServiceResult(resultE, "DE"), "Drucken WE-Schein", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), "WE-PDA", "CLSJOBEXECAPPDOKUMENTEDRUCKEN", "DOKID: " + eklieferschein.DokID));

            }
            else
            {
                // The missing note is logged and shown, and the form is still reset below.
                BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), "WE-PDA", "GetEKLieferscheinByID", "NICHT gefunden"));
                MessageBox.Show("EKLieferschein nicht vorhanden!", "WE-Buchung");
            }
            //Zurück zur Erfassung
            InitForm();
        }
        /// <summary>
        /// Looks up the article from edArtikel after clearing article and serial number, shows its
        /// German description, chooses the open movement and moves focus to serial number or
        /// quantity. With an empty field it returns before SetButtonState, leaving bestellbewegung
        /// as it was.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            string s = "";
            artikel = null;
            seriennummer = null;
            edSeriennummer.Text = "";
            if (string.IsNullOrEmpty(edArtikel.Text))
                return;
            Seriennummer[] sn;
            artikel = QuareMex.LesenArtikel(this.edArtikel, null, "", "", "", false, out s, out seriennummer, out sn);
            if (this.artikel != null)
            {
                edArtikelBeschr.Text = artikel.Artsuchtext.Trim();
                if (artikel.Artikeltexte != null)
                    foreach (Artikeltexte at in artikel.Artikeltexte)
                        if (at.Sprid.Trim() == "DE") { edArtikelBeschr.Text = at.Arttxttextnohtml; break; }



                getBewegung();
                // Artseriennummer 0 goes straight to quantity; any other value asks for a serial
                // number first.
                if (artikel.Artseriennummer == 0)
                {
                    this.edMenge.Focus();
                    this.edMenge.SelectAll();
                    this.laInfo.Text = "Menge scannen oder bestätigen";
                }
                else
                {
                    this.edSeriennummer.Focus();
                    this.edSeriennummer.SelectAll();
                    this.laInfo.Text = "SN scannen falls vorhanden";
                }
            }

            SetButtonState();
            return;
        }
        #endregion
        #region CommandCenter
        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shared by several text boxes so a new scan replaces the whole content.
        /// </summary>
        private void edTextbox_GotFocus(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }
        private void btBuchen_Click(object sender, EventArgs e)
        {
            Buchen();
        }
        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter from the scanner or keyboard triggers the article lookup.
            if (e.KeyChar == (char)Keys.Enter)
            {
                KontrolleArtikel(true);
            }
        }
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            // Skips the lookup when the field still holds the loaded article's Artkode (trimmed),
            // so leaving the field after Enter does not clear the serial number again.
            if (this.artikel != null && this.artikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
                return;
            KontrolleArtikel(false);
        }
        #endregion

        /// <summary>
        /// Selects the earliest movement by Sortierdatum for the current article whose Menge
        /// exceeds MengeErfasst and shows its open quantity. For serial-number articles it loads
        /// the movement's suggested serial number or clears the field; with no match
        /// bestellbewegung stays null.
        /// </summary>
        private void getBewegung()
        {
            this.bestellbewegung = null;
            this.edMengeOffen.Text = "";
            if (this.artikel != null)
            {
                this.bestellbewegung = this.bestellbewegungen.OrderBy(q => q.Sortierdatum)
                    .Where(q => q.ArtID == this.artikel.Artid && q.Menge > q.MengeErfasst).FirstOrDefault();

                if (this.bestellbewegung != null)
                {
                    if (this.artikel.Artseriennummer == 1)
                    {
                        if (this.bestellbewegung.Seriennummer_Vorschlag == null)
                        {
                            this.seriennummer = null;
                            this.edSeriennummer.Text = "";
                        }
                        else
                            this.seriennummer = new Seriennummer
                            {
                                Snid = this.bestellbewegung.Seriennummer_Vorschlag.Snid,
                                Snseriennummer = this.bestellbewegung.Seriennummer_Vorschlag.Snseriennummer,
                            };
                        if (this.seriennummer != null)
                            this.edSeriennummer.Text = this.seriennummer.Snseriennummer.Trim();
                    }

                    // Open quantity in general format plus unit, e.g. Menge 5 and MengeErfasst 3
                    // show 2 followed by the unit.
                    this.edMengeOffen.Text = (this.bestellbewegung.Menge - this.bestellbewegung.MengeErfasst).ToString("g") + " " + this.bestellbewegung.Masseinheit;
                }
            }
        }

        private void edSeriennummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The scanned text is processed by ParseScan before focus moves on to the
                // quantity.
                QuareMex.ParseScan(sender, "H");

                this.edMenge.Focus();
                this.edMenge.SelectAll();
                this.laInfo.Text = "Menge scannen oder setzen";
            }
        }
        /// <summary>
        /// Clears seriennummer first so a failed call leaves it null, which Buchen treats as having
        /// no serial number.
        /// </summary>
        private void GeneriereSN()
        {
            this.seriennummer = null;
            Cursor.Current = Cursors.WaitCursor;
            Pocket.RALNONO.Radix.StammdatenNS.ServiceResult result = StammdatenProxy.Try(q => q.CreateOrSetSeriennummer(new SeriennummerFilter { inArtid = this.artikel.Artid, inSeriennummer = this.edSeriennummer.Text }, Common.ConvertUserContext<Pocket.RALNONO.Radix.StammdatenNS.UserContext>(QuareMex.Settings.oUserContext), out this.seriennummer));
            Cursor.Current = Cursors.Default;
            if (!result.ResultOK)
            {
                MessageBox.Show(Common.GetErrorFromServiceResult(result, "DE"));
            }
        }
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys other than Enter go to HandleNumKeyPress.
            if (e.KeyChar != (char)Keys.Enter)
            {
                QuareMex.HandleNumKeyPress(sender, e);
                return;
            }
            // Enter parses the quantity and books at once, so confirming the quantity is the same
            // as pressing Buchen.
            QuareMex.ParseMenge(sender);
            this.Buchen();
        }

    }
}
