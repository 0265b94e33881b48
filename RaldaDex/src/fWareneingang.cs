/*
 * Lets the user pick a supplier and one of its open orders, then opens the goods-receipt booking
 * dialog for that order. The supplier field takes either a delivery-note barcode, which is decoded
 * to fill supplier, delivery-note number and date, or a plain supplier number; both paths load the
 * supplier's orders into the grid. An order is chosen by double-click, the Buchen button, or by
 * entering an order barcode, ID or number. Buchen checks the delivery-note number and date against
 * the server date, fetches the order's movements sorted by Sortierdatum and hands them to
 * fWareneingangsbuchung. The fields lieferant, bestellungen, bestellung and barcodeScanned are
 * shared between the handlers and are reset by InitForm and InitBestellungen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.BenutzerNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.EinkaufNS;

using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using System.Web.Services.Protocols;

namespace RaldaDex
{
    public partial class fWareneingang : Form
    {
        /// <summary>
        /// Null means no supplier is selected; SetButtonState and Buchen both test it.
        /// </summary>
        private Lieferant lieferant = null;
        private BestellungKopf bestellung;
        /// <summary>
        /// Bound as the grid's data source, so Grid.CurrentRowIndex is used directly as an index
        /// into this array.
        /// </summary>
        private BestellungKopf[] bestellungen;

        /// <summary>
        /// Server date read in InitForm; Buchen measures the entered delivery-note date against it.
        /// </summary>
        private DateTime dtAktDatum;
        /// <summary>
        /// Set only by a successful order-barcode decode and passed on to the booking dialog; grid
        /// selection and every re-initialisation clear it.
        /// </summary>
        private BestellbewegungsdatenAusBarcode barcodeScanned = null;

        public fWareneingang()
        {
            InitializeComponent();
        }

        private void fWareneingangsbuchung_Load(object sender, EventArgs e)
        {
            this.SetButtonState();
            this.InitForm();
        }

        /// <summary>
        /// Resets the supplier, reads the server date and, because lieferant is null at that point,
        /// InitBestellungen empties the grid.
        /// </summary>
        private void InitForm()
        {
            barcodeScanned = null;

            bool bDate;

            this.lieferant = null;
            this.edLieferant.Text = "";

            edLieferant.Text = "";
            edLieferant.Focus();

            laInfo.Text = "Scan Lieferant";

            Cursor.Current = Cursors.WaitCursor;

            BenutzerProxy.Try(delegate(BenutzerService q)
            {
                return q.GetServerDate(out dtAktDatum, out bDate);
            });

            Cursor.Current = Cursors.Default;

            // A server date before 2010, such as an unset DateTime with year 1, is replaced by the
            // device's local date.
            if (dtAktDatum.Year < 2010)
                dtAktDatum = DateTime.Today;

            this.dtEKLiefDatum.Value = this.dtAktDatum;

            this.InitBestellungen();

            this.SetButtonState();
        }

        /// <summary>
        /// Without a supplier no service call is made, bestellungen stays null and the grid is
        /// cleared.
        /// </summary>
        private void InitBestellungen()
        {
            edBestellung.Text = "";
            this.bestellung = null;
            this.bestellungen = null;
            barcodeScanned = null;
            if (lieferant != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                EinkaufProxy.Try(delegate(EinkaufService q)
                {
                    return q.GetBestellungen(new BestellungenParameter { LiefID = this.lieferant.Liefid, BestErledigt = Bestellungerledigt.EQL, BestErledigtSpecified = true }, out this.bestellungen);
                });
                Cursor.Current = Cursors.Default;
            }
            this.Grid.DataSource = this.bestellungen;

            if (this.Grid.DataSource != null)
            {
                // The table style applies only when its MappingName equals the bound list's type
                // name, here the array type name "BestellungKopf[]"; without it the Dokument and
                // Datum column styles would not be used.
                this.Grid.TableStyles[0].MappingName = this.Grid.DataSource.GetType().Name;
            }
        }

        private void SetButtonState()
        {
            this.btBuchen.Enabled =this.lieferant != null ;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails writes its message to laInfo
        /// and returns without booking.
        /// </summary>
        private void Buchen()
        {
            if (string.IsNullOrEmpty(this.edEKLiefNr.Text))
            {
                this.laInfo.Text = "LieferscheinNr. eingeben!";
                return;
            }

            if (this.lieferant == null || this.bestellung == null)
            {
                this.laInfo.Text = "Keine Bestellung ausgewählt!";
                return;
            }

            DateTime dtDatum = this.dtAktDatum;
            // The comparison includes the time of day, so any value later than the server's date
            // and time is rejected.
            if (this.dtEKLiefDatum.Value > dtAktDatum)
            {
                this.laInfo.Text = "EK-Datum ungültig (größer als Tagesdatum)!";
                return;
            }

            // Only the years are compared. With a server year of 2024, anything from the start of
            // 2023 passes and anything in 2022 is rejected.
            if (this.dtEKLiefDatum.Value.Year < dtAktDatum.Year - 1)
            {
                this.laInfo.Text = "EK-Datum ungültig (zu alt)!";
                return;
            }

            dtDatum = this.dtEKLiefDatum.Value;
            BestellungBewegungen[] bewegungen = null;
            Cursor.Current = Cursors.WaitCursor;

            EinkaufProxy.Try(delegate(EinkaufService q)
            {
                return q.GetBestellungBewegungen(bestellung.ID, out bewegungen);
            });
            Cursor.Current = Cursors.Default;

            // With no movements the order list is reloaded, which also clears the selection and
            // barcodeScanned, before the message is set.
            if (bewegungen != null && bewegungen.Count() > 0)
            {
                bewegungen = bewegungen.OrderBy(q => q.Sortierdatum).ToArray<BestellungBewegungen>();
                this.edBestellung.Text = "";
                fWareneingangsbuchung f = new fWareneingangsbuchung(this.bestellung, bewegungen, this.edEKLiefNr.Text, dtDatum,barcodeScanned);
                f.ShowDialog();
            }
            else 
            {
                this.InitBestellungen();
                this.laInfo.Text = "Keine Bewegungen gefunden!";
            }            
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Acts only on Enter. An empty field resets the form; otherwise the text is first decoded
        /// as a delivery-note barcode, and if that fails it is treated as a supplier number.
        /// </summary>
        private void edLieferant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (string.IsNullOrEmpty(edLieferant.Text))
                {
                    this.InitForm();
                    return;
                }
                Lieferscheindaten barcode=null;
                Cursor.Current = Cursors.WaitCursor;
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srBarcode = TalrinixProxy.Try(delegate(TalrinixService q) { return q.DecodeLieferscheinbarcodedaten(edLieferant.Text, out barcode); });
                Cursor.Current = Cursors.Default;

                if(srBarcode.ResultOK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Pocket.RALNONO.Radix.StammdatenNS.ServiceResult fResult = StammdatenProxy.Try(delegate(StammdatenService q) { return q.GetLieferantFromNummer(barcode.Lieferantnummer,true,"", out lieferant); });
                    Cursor.Current = Cursors.Default;
                    if (!fResult.ResultOK)
                    {
                        // InitForm overwrites laInfo, so the service error has to be written after
                        // the reset.
                        InitForm();
                        this.laInfo.Text = Common.GetErrorFromServiceResult(fResult, "DE");
                        return;
                    }

                    edLieferant.Text = this.lieferant.Lieferantnummer.ToString();
                    edEKLiefNr.Text=barcode.Lieferscheinnummer.ToString() ;
                    // The barcode fills both delivery-note fields, so the user can go straight to
                    // the order field.
                    dtEKLiefDatum.Value = barcode.Lieferscheindatum;
                    InitBestellungen();
                    edBestellung.Focus();
                    laInfo.Text = "Bestellung scannen/auswählen";
                }
                else
                {
                    QuareMex.ParseScan(sender, "V");
                    Int64 nNummer = 0;
                    // Text that is not a number leaves nNummer at 0, and so does the text "0";
                    // both reset the form.
                    try
                    {
                        if(!string.IsNullOrEmpty(edLieferant.Text))
                            nNummer=Convert.ToInt64(edLieferant.Text);
                    }
                    catch
                    {
                    }
                    if(nNummer==0)
                    {
                        InitForm();
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    Pocket.RALNONO.Radix.StammdatenNS.ServiceResult fResult=StammdatenProxy.Try(delegate(StammdatenService q){ return q.GetLieferantFromNummer(nNummer,true,"" , out lieferant);});
                    Cursor.Current = Cursors.Default;
                    if(fResult.ResultOK)
                    {
                        // The field then shows number and name together, for example "4711 -
                        // name".
                        edLieferant.Text = lieferant.Lieferantnummer.ToString() + " - " + lieferant.Bezeichnung;
                        InitBestellungen();
                        edEKLiefNr.Focus();
                        laInfo.Text = "";
                    }
                    else
                    {
                        InitForm();
                        laInfo.Text = Common.GetErrorFromServiceResult(fResult, "DE");

                    }
                    SetButtonState();
                }
            }
        }

        /// <summary>
        /// bestellung is cleared first, so an empty grid or a grid with no current row leaves no
        /// earlier order behind.
        /// </summary>
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            this.bestellung = null;
            if (this.Grid.VisibleRowCount > 0 && this.Grid.CurrentRowIndex > -1)
            {
                this.barcodeScanned = null;
                this.bestellung = this.bestellungen[this.Grid.CurrentRowIndex];
                this.Buchen();
            }
        }

        private void edTextbox_GotFocus(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void btBuchen_Click(object sender, EventArgs e)
        {
            this.bestellung = null;
            if (this.Grid.VisibleRowCount > 0 && this.Grid.CurrentRowIndex > -1)
            {
                // As with a double-click, an order chosen in the grid gets no scanned barcode data.
                this.barcodeScanned = null;
                this.bestellung = this.bestellungen[this.Grid.CurrentRowIndex];
                this.Buchen();
            }
        }

        /// <summary>
        /// On Enter the delivery-note number is kept as entered and focus moves to the order field.
        /// </summary>
        private void edEKLiefNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                QuareMex.ParseScan(sender, "N");
                edBestellung.Focus();

                this.laInfo.Text = "Bestellung scannen/auswählen";
                this.SetButtonState();
            }
        }

        /// <summary>
        /// Resolves the entry in three steps: decode it as an order barcode and match its order
        /// number, then match the text against the order ID, then parse it as an order number. An
        /// order is accepted only on a unique match.
        /// </summary>
        private void edBestellung_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // With no orders loaded, an empty array is used, so the lookups below find nothing
                // and do not throw.
                BestellungKopf[] liste = bestellungen ?? new BestellungKopf[0];
                if (!string.IsNullOrEmpty(edBestellung.Text))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srBarcode = TalrinixProxy.Try(delegate(TalrinixService q) { return q.DecodeBestellbewegungsBarcodedaten(edBestellung.Text, out barcodeScanned); });
                    Cursor.Current = Cursors.Default;

                    if (srBarcode.ResultOK)
                    {
                        // After a successful decode the field is cleared before matching, and
                        // barcodeScanned stays set for Buchen.
                        edBestellung.Text = "";
                        bestellung = null;
                        List<BestellungKopf> barcodeBestellungen = liste.Where(q => q.Nummer==barcodeScanned.Bestellungnummer).ToList();
                        if (barcodeBestellungen != null && barcodeBestellungen.Count() == 1)
                        {
                            bestellung = barcodeBestellungen.FirstOrDefault();
                        }
                        if (bestellung != null)
                        {
                            Buchen();
                            return;
                        }
                    }
                }

                this.bestellung = liste.Where(q => q.ID == this.edBestellung.Text).FirstOrDefault();
                if (this.bestellung == null)
                {
                    // Text that is not a number leaves numBest at 0 and matches only orders whose
                    // Nummer is 0.
                    int numBest = 0;
                    try
                    {
                        if (!string.IsNullOrEmpty(edBestellung.Text))
                            numBest = Convert.ToInt32(edBestellung.Text);
                    }
                    catch
                    {
                    }
                    List<BestellungKopf> best = liste.Where(q => q.Nummer == numBest).ToList();
                    // If two loaded orders share the same Nummer the count is 2, no order is
                    // chosen, and the "not unique" message is shown.
                    if (best !=null && best.Count()==1)
                    {
                        bestellung = best.FirstOrDefault();
                    }
                }
                if (bestellung != null)
                {
                    Buchen();
                }
                else
                {
                    this.edBestellung.Text = "";
                    this.laInfo.Text = "Bestellung nicht eindeutig gefunden!";
                }
            }
        }
    }
}
