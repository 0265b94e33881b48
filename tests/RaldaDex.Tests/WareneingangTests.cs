/*
 * Tests the goods-receipt screens by driving their forms through Bildschirm against the data held
 * by StandIn. Each test logs in, registers handlers with Bei for dialogs that will open later,
 * then types into and clicks the fields of a form. Afterwards it checks the shared Zustand
 * (delivery notes, order movements, stock, print jobs) and the messages and info text the forms
 * showed. The helpers open the receipt form with a fixed supplier and delivery note, and read
 * order movements or the unplaced receiving stock of an article.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalrinixServer;
using Xunit;

namespace RaldaDex.Tests
{
    public class WareneingangTests
    {
        /// <summary>fWareneingang as the menu opens it, with supplier 70001 and the delivery-note number chosen.</summary>
        private static fWareneingang Wareneingang(Bildschirm b, string lieferscheinNr)
        {
            // The supplier is entered before the delivery-note number, as the screen expects; the
            // V and N prefixes mark the kind of scan.
            fWareneingang w = b.Zeigen(new fWareneingang());
            Bildschirm.Eingeben(w, "edLieferant", "V70001");
            Bildschirm.Eingeben(w, "edEKLiefNr", "N" + lieferscheinNr);
            return w;
        }

        private static BestellbewegungSatz Bestellbewegung(Zustand z, string id)
        {
            // Single throws if the ID is missing or occurs in more than one order, so callers get
            // exactly one movement across all orders.
            return z.Bestellungen.SelectMany(q => q.Bewegungen).Single(q => q.ID == id);
        }

        private static double WeBestand(Zustand z, string artid)
        {
            // The receiving stock is the sum of depot D2 rows whose storage-place id is empty;
            // booking a receipt raises it, and moving goods to a place lowers it.
            return z.Bestand.Where(q => q.Depotid == "D2" && q.Stplid == "" && q.Artid == artid).Sum(q => q.Menge);
        }

        [Fact]
        public void Wareneingang_ZweiArtikel_ErstelltLieferscheinMitPositionenUndWeSchein()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                Zustand z = standIn.Zustand;
                // The handler only runs once fWareneingangsbuchung opens, which happens when the
                // order is entered on the last line below.
                b.Bei<fWareneingangsbuchung>(f =>
                {
                    Bildschirm.Eingeben(f, "edArtikel", "SCHRAUBE-M8");
                    Bildschirm.Eingeben(f, "edMenge", "250");
                    Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                    // The scanned H prefix is not part of the serial number: the position is
                    // expected to carry CH-3001.
                    Bildschirm.Eingeben(f, "edSeriennummer", "HCH-3001");
                    Bildschirm.Eingeben(f, "edMenge", "200");
                    Bildschirm.Klicken(f, "btBeenden");
                });
                Bildschirm.Eingeben(Wareneingang(b, "4800"), "edBestellung", "4501");

                EKLieferscheinSatz neu = z.EKLieferscheine.Single(q => q.Nummer == "4800");
                Assert.Equal(new[] { "A1:250:", "A2:200:CH-3001" }, neu.Positionen.Select(q => q.Artid + ":" + q.Menge + ":" + q.Seriennummer));
                // BB2 and BB1 are the order lines for A1 and A2 and each carries its total
                // captured quantity. Going by the other tests, A2 already had 300 captured, and
                // 300 plus the 200 booked here gives 500.
                Assert.Equal(350, Bestellbewegung(z, "BB2").MengeErfasst);
                Assert.Equal(500, Bestellbewegung(z, "BB1").MengeErfasst);
                // A1 starts with 100 in receiving stock (EKL1 has an A1:100 position), so 100 plus
                // 250 gives 350.
                Assert.Equal(350, WeBestand(z, "A1"));
                Assert.Equal(200, z.Bestand.Single(q => q.Depotid == "D2" && q.Snid == z.Seriennummern.Single(s => s.Nummer == "CH-3001").Snid).Menge);
                Assert.Equal(2, z.Druckjobs.Count);
                // One goods-receipt print job is expected per new position; each job names the
                // note's DokID and the position ID.
                Assert.All(neu.Positionen, p => Assert.Contains(z.Druckjobs, q => q.Contains(" DOKID=" + neu.DokID + " = =" + p.ID + " ")));
                Assert.Empty(b.Meldungen);
            }
        }

        [Fact]
        public void Wareneingang_Lieferscheindatum_ZukunftUndZuAltAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fWareneingang w = b.Zeigen(new fWareneingang());
                DateTime heute = DateTime.Today;
                bool geoeffnet = false;
                b.Bei<fWareneingangsbuchung>(f => { geoeffnet = true; Bildschirm.Klicken(f, "btBeenden"); });

                // The L scan holds supplier, delivery-note number and date as yyyyMMdd; the date
                // is checked only when the order is entered.
                Bildschirm.Eingeben(w, "edLieferant", "L70001-4741-" + heute.AddDays(1).ToString("yyyyMMdd"));
                Bildschirm.Eingeben(w, "edBestellung", "4501");
                Assert.Equal("EK-Datum ungültig (größer als Tagesdatum)!", Bildschirm.Info(w));

                // 31 December two years back is the newest date rejected as too old, so the
                // accepted range starts on 1 January of last year.
                Bildschirm.Eingeben(w, "edLieferant", "L70001-4741-" + new DateTime(heute.Year - 2, 12, 31).ToString("yyyyMMdd"));
                Bildschirm.Eingeben(w, "edBestellung", "4501");
                Assert.Equal("EK-Datum ungültig (zu alt)!", Bildschirm.Info(w));
                // A rejected date must not open the booking dialog.
                Assert.False(geoeffnet);

                // The earliest date that is still valid; only now does the booking dialog open.
                Bildschirm.Eingeben(w, "edLieferant", "L70001-4741-" + new DateTime(heute.Year - 1, 1, 1).ToString("yyyyMMdd"));
                Bildschirm.Eingeben(w, "edBestellung", "4501");
                Assert.True(geoeffnet);
            }
        }

        [Fact]
        public void Wareneingang_Bestellung_NichtGefundenOderNichtEindeutig()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fWareneingang w = Wareneingang(b, "4800");
                List<string> geoeffnet = new List<string>();
                Action<fWareneingangsbuchung> schliessen = f => { geoeffnet.Add(Bildschirm.Feld<Control>(f, "edBestellung").Text); Bildschirm.Klicken(f, "btBeenden"); };
                // Two handlers are registered so that any second, wrong opening of the dialog
                // would be recorded in geoeffnet and fail the final assertion.
                b.Bei(schliessen);
                b.Bei(schliessen);

                // This opens the dialog once, showing the order as BE 2026/4502, and leaves an
                // order selected, which the failing entries below must not reuse.
                Bildschirm.Eingeben(w, "edBestellung", "BST3");
                // 4502 is open twice (2025 and 2026), 4400 is done, 4999 does not exist; the
                // order chosen before must not be taken for any of them.
                foreach (string eingabe in new[] { "B4502/DECKEL-50/10", "4502", "4400", "4999" })
                {
                    Bildschirm.Eingeben(w, "edBestellung", eingabe);
                    Assert.Equal("Bestellung nicht eindeutig gefunden!", Bildschirm.Info(w));
                }
                Assert.Equal(new[] { "BE 2026/4502" }, geoeffnet);
            }
        }

        [Fact]
        public void Wareneingang_BestehenderLieferschein_WirdWiederverwendet()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                Zustand z = standIn.Zustand;
                string vorbelegt = null;
                b.Bei<fWareneingangsbuchung>(f =>
                {
                    vorbelegt = Bildschirm.Feld<Control>(f, "edArtikel").Text + " " + Bildschirm.Feld<Control>(f, "edMenge").Text;
                    Bildschirm.Klicken(f, "btBuchen");
                    Bildschirm.Klicken(f, "btBeenden");
                });
                fWareneingang w = Wareneingang(b, "4730");
                // A B scan holds the order, the article and the quantity; the test expects the
                // booking dialog to be prefilled with the last two. The booking is added to the
                // existing delivery note 4730.
                Bildschirm.Eingeben(w, "edBestellung", "B4501/SCHRAUBE-M8/20");
                Assert.Equal("SCHRAUBE-M8 20", vorbelegt);

                // Order 4502 (2025), picked in the grid afterwards, gets nothing of the earlier scan.
                b.Bei<fWareneingangsbuchung>(f => { vorbelegt = Bildschirm.Feld<Control>(f, "edArtikel").Text; Bildschirm.Klicken(f, "btBeenden"); });
                // Grid row 1 selects the 2025 order 4502. Booking from the grid must open the
                // dialog without the article from the earlier scan.
                Bildschirm.Feld<DataGrid>(w, "Grid").CurrentRowIndex = 1;
                Bildschirm.Klicken(w, "btBuchen");
                Assert.Equal("", vorbelegt);
                Assert.Single(z.EKLieferscheine, q => q.Nummer == "4730");
                // Reuse means EKL1 keeps its two existing positions and gets the 20 of A1
                // appended; no second note with number 4730 is created.
                Assert.Equal(new[] { "A1:100", "A2:300", "A1:20" }, z.EKLieferscheine.Single(q => q.EklfsID == "EKL1").Positionen.Select(q => q.Artid + ":" + q.Menge));
            }
        }

        [Fact]
        public void Wareneingang_MengeUeberBestellzeile_WirdAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                Zustand z = standIn.Zustand;
                List<string> offen = new List<string>();
                b.Bei<fWareneingangsbuchung>(f =>
                {
                    Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                    // The open quantity is the ordered amount minus what is already captured: 500
                    // kg before the first booking, and 200 kg after 300 more.
                    offen.Add(Bildschirm.Feld<Control>(f, "edMengeOffen").Text);
                    Bildschirm.Eingeben(f, "edSeriennummer", "CH-2001");
                    Bildschirm.Eingeben(f, "edMenge", "300");
                    Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                    offen.Add(Bildschirm.Feld<Control>(f, "edMengeOffen").Text);
                    Bildschirm.Eingeben(f, "edSeriennummer", "CH-2001");
                    // 201 exceeds the remaining 200 by one. The test expects it to be rejected
                    // with a message and not booked.
                    Bildschirm.Eingeben(f, "edMenge", "201");
                    Bildschirm.Klicken(f, "btBeenden");
                });
                Bildschirm.Eingeben(Wareneingang(b, "4800"), "edBestellung", "4501");

                Assert.Equal(new[] { "500 kg", "200 kg" }, offen);
                Assert.Equal(new[] { "Menge 201 größer als offene Bestellmenge 200" }, b.Meldungen);
                // BB1 goes from 300 to 600 through the accepted 300 only; receiving stock of A2
                // rises by the same 300.
                Assert.Equal(600, Bestellbewegung(z, "BB1").MengeErfasst);
                Assert.Equal(600, WeBestand(z, "A2"));
                Assert.DoesNotContain(z.EKLieferscheine, q => q.Positionen.Any(p => p.Menge == 201));
            }
        }

        [Fact]
        public void Wareneingang_NettogewichtNull_DialogVerlangtGewichtSonstAbbruch()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                Zustand z = standIn.Zustand;
                bool offenNachNull = false;
                int buchungenNachAbbruch = -1;
                // Handlers for the same dialog type are registered in the order of the openings
                // they are meant to answer: first the aborted entry, then the valid one.
                b.Bei<fEingabeArtikelgewicht>(g =>
                {
                    // An entered weight of zero must leave the dialog open with no result; closing
                    // it then cancels the booking.
                    Bildschirm.Eingeben(g, "edGewicht", "0");
                    offenNachNull = g.Visible && g.DialogResult == DialogResult.None;
                    Bildschirm.Klicken(g, "btClose");
                });
                // 0,25 uses a decimal comma; the test expects it to be stored as 0.25 kg net
                // weight.
                b.Bei<fEingabeArtikelgewicht>(g => Bildschirm.Eingeben(g, "edGewicht", "0,25"));
                b.Bei<fWareneingangsbuchung>(f =>
                {
                    Bildschirm.Eingeben(f, "edArtikel", "DECKEL-50");
                    Bildschirm.Eingeben(f, "edMenge", "80");
                    // Counted after the aborted booking: no delivery note 4800 may exist yet.
                    buchungenNachAbbruch = z.EKLieferscheine.Count(q => q.Nummer == "4800");
                    Bildschirm.Eingeben(f, "edMenge", "80");
                    Bildschirm.Klicken(f, "btBeenden");
                });
                Bildschirm.Eingeben(Wareneingang(b, "4800"), "edBestellung", "4501");

                Assert.True(offenNachNull);
                Assert.Equal(0, buchungenNachAbbruch);
                Assert.Equal(0.25, z.ArtikelVonId("A3").Nettogewicht);
                Assert.Equal(80, Bestellbewegung(z, "BB3").MengeErfasst);
            }
        }

        [Fact]
        public void UmbuchenWareneingang_SeriennummerInZweiTeilen_AufStellplaetzeGebucht()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                Zustand z = standIn.Zustand;
                fUmbuchenWareneingang u = b.Zeigen(new fUmbuchenWareneingang());
                Bildschirm.Eingeben(u, "edEkLfsbewId", "EKB2");
                // The position EKB2 fills in its suggested storage place and serial number.
                Assert.Equal("A-01-02", Bildschirm.Feld<Control>(u, "edStellplatz").Text);
                Assert.Equal("CH-2001", Bildschirm.Feld<ComboBox>(u, "cbSN").Text);

                Bildschirm.Eingeben(u, "edScanstellplatz", "A-01-02");
                Bildschirm.Eingeben(u, "edMenge", "100");
                // Booking only 100 of the 300 on the position keeps the form asking for the next
                // place and shows no message yet.
                Assert.Equal("Scan Stellplatz", Bildschirm.Info(u));
                Assert.Empty(b.Meldungen);
                Bildschirm.Eingeben(u, "edScanstellplatz", "A-01-01");
                // The quantity field is prefilled with the remaining 300 − 100 = 200.
                Assert.Equal("200", Bildschirm.Feld<Control>(u, "edMenge").Text);
                Bildschirm.Eingeben(u, "edMenge", "200");

                // A single message is expected for both partial bookings, shown once the position
                // is fully placed.
                Assert.Equal(new[] { "Lagerbewegung eingefügt!" }, b.Meldungen);
                Assert.Equal(0, WeBestand(z, "A2"));
                Assert.Equal(100, z.Menge("S2", "A2", "SN-WE1"));
                Assert.Equal(200, z.Menge("S1", "A2", "SN-WE1"));
                // Moving goods to storage places does not change the captured quantity of the
                // delivery-note position.
                Assert.Equal(300, z.EKLieferscheine.Single(q => q.EklfsID == "EKL1").Positionen.Single(q => q.ID == "EKB2").MengeErfasst);
                Assert.Equal(2, z.Lager.Single(q => q.Bewegungen.Any(m => m.Snid == "SN-WE1")).Bewegungen.Count);
            }
        }

        [Fact]
        public void UmbuchenWareneingang_Palettenplatz_MitAnlieferungsstellplatzUndUmlagerungsauftrag()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                Zustand z = standIn.Zustand;
                double vorher = z.Menge("S7", "A1", "");
                // Scanning a pallet place opens a dialog asking for the delivery place; clicking
                // continue keeps the suggested one.
                b.Bei<fEingabeAnlieferungsstellplatz>(d => Bildschirm.Klicken(d, "btWeiter"));
                fUmbuchenWareneingang u = b.Zeigen(new fUmbuchenWareneingang());
                Bildschirm.Eingeben(u, "edEkLfsbewId", "EKB1");
                Bildschirm.Eingeben(u, "edScanstellplatz", "PAL-01");
                Bildschirm.Eingeben(u, "edMenge", "100");

                Assert.Equal(new[] { "Lagerbewegung eingefügt!" }, b.Meldungen);
                Assert.Equal(vorher + 100, z.Menge("S7", "A1", ""));
                Assert.Equal(0, WeBestand(z, "A1"));
                UmlagerungsauftragSatz auftrag = z.Umlagerungsauftraege.Last();
                // Besides booking onto S7, the move is expected to create a transfer order from S7
                // to S8 whose execute flag is 1.
                Assert.Equal("S7 S8 1", auftrag.QuellStplid + " " + auftrag.ZielStplid + " " + auftrag.Durchfuehren);
            }
        }

        [Fact]
        public void UmbuchenWareneingang_Etikette_DrucktArtikeletikettenMitSeriennummer()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                // The printer number is set on the login result; the test expects it in every
                // label print job.
                standIn.Anmelden().Drucker = 3;
                b.Bei<fAusgabeEtiketteArtikel>(e =>
                {
                    Bildschirm.Eingeben(e, "edEtiketten", "2");
                    Bildschirm.Eingeben(e, "edMenge", "150");
                    Bildschirm.Klicken(e, "btBeenden");
                });
                fUmbuchenWareneingang u = b.Zeigen(new fUmbuchenWareneingang());
                Bildschirm.Eingeben(u, "edEkLfsbewId", "EKB2");
                Bildschirm.Klicken(u, "btDrucken");

                // Two labels give two identical jobs; the quantity on the labels is the 150 typed
                // into the dialog, not the quantity on the position.
                Assert.Equal(Enumerable.Repeat("Etikette Artikel A2 SN SN-WE1 Menge 150 Drucker 3", 2), standIn.Zustand.Druckjobs);
            }
        }
    }
}
