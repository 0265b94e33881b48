/*
 * Exercises two production screens against the work orders in the StandIn seed data: rebooking
 * bill-of-material positions onto the production place, and reporting finished quantities. Every
 * test starts from a fresh StandIn and Bildschirm and enters values field by field as scans. It
 * then checks stock through Zustand.Menge, which takes place, article and serial number, and the
 * work order records found by number. The report tests queue Bei handlers for the dialogs a report
 * opens, such as the open carton list and the delivery place prompt.
 */
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using TalrinixServer;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>
    /// Produktion: Umbuchung Werkz./Autom. Zusatzt. (fUmbuchenWerkzeugAuto) and Rückmeldung
    /// Automotive (fRueckmeldungAutomotive) on the work orders 5000-5003 of the seed data.
    /// </summary>
    public class ProduktionTests
    {
        private static ArbeitsscheinSatz Arbeitsschein(StandIn standIn, int nummer)
        {
            // Single throws when the number is missing or appears twice, so a change to the seed
            // data fails here.
            return standIn.Zustand.Arbeitsscheine.Single(q => q.Nummer == nummer);
        }

        /// <summary>
        /// Fields are entered in the screen's order. The tests read the booking right after the
        /// place scan, so the place has to come last; scrap is passed as an empty string when there
        /// is none.
        /// </summary>
        private static void Rueckmelden(Form f, string arbeitsschein, string menge, string ausschuss, string stellplatz)
        {
            Bildschirm.Eingeben(f, "edArbeitsschein", arbeitsschein);
            Bildschirm.Eingeben(f, "edMenge", menge);
            Bildschirm.Eingeben(f, "edMengeAusschuss", ausschuss);
            Bildschirm.Eingeben(f, "edStellplatz", stellplatz);
        }

        [Fact]
        public void Umbuchung_ZweiPositionen_LiegenDanachAufDemProduktionsstellplatz()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenWerkzeugAuto f = b.Zeigen(new fUmbuchenWerkzeugAuto());
                Bildschirm.Eingeben(f, "edArbeitsschein", "5000");
                Bildschirm.Eingeben(f, "edStellplatz", "P-01-01");
                Bildschirm.Eingeben(f, "edArtikel", "CLIP-10");
                Bildschirm.Eingeben(f, "edMenge", "8");
                // After the first position is booked, the suggestion moves to the second position.
                // Its serial number has to be scanned before its quantity.
                Assert.Equal("KS-0301", Bildschirm.Feld<TextBox>(f, "edSeriennummerVS").Text);
                Bildschirm.Eingeben(f, "edStellplatz", "P-01-01");
                Bildschirm.Eingeben(f, "edArtikel", "KABELSATZ-K2");
                Bildschirm.Eingeben(f, "edSeriennummer", "KS-0301");
                Bildschirm.Eingeben(f, "edMenge", "2");

                Assert.Equal(new[] { "Umbuchung gespeichert", "Umbuchung gespeichert" }, b.Meldungen);
                // Both positions are booked, so the screen reports no open movements.
                Assert.Equal("Keine offene Bewegungen vorhanden", Bildschirm.Info(f));
                Zustand z = standIn.Zustand;
                Assert.Equal(192, z.Menge("PRD-S1", "PRD-A2", ""));
                // The 40 that the failing test shows on PRD-S3, plus the 8 clips booked here.
                Assert.Equal(48, z.Menge("PRD-S3", "PRD-A2", ""));
                Assert.Equal(2, z.Menge("PRD-S3", "PRD-A3", "PRD-SN3"));
                // Mengeumbuchung holds the rebooked quantity per position. The failing test shows
                // that -1 means not yet rebooked.
                Assert.Equal(new double[] { 8, 2 }, Arbeitsschein(standIn, 5000).Stueckliste.Select(p => p.Mengeumbuchung));
                // Both movements of this test sit in one stock record, and each position writes
                // one employee time entry.
                Assert.Equal(2, z.Lager.Single(l => l.Bewegungen.Any(q => q.ZielStplid == "PRD-S3")).Bewegungen.Count);
                Assert.Equal(2, z.Mitarbeiterzeiten.Count(q => q.Contains("AS 5000")));
            }
        }

        [Fact]
        public void Umbuchung_KomplettBuchen_BuchtJedePositionVomVorgeschlagenenStellplatz()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenWerkzeugAuto f = b.Zeigen(new fUmbuchenWerkzeugAuto());
                Bildschirm.Eingeben(f, "edArbeitsschein", "5000");
                // Books every open position at once without scans, taking each one from the place
                // the screen suggests.
                Bildschirm.Klicken(f, "btnBuchenKomplett");
                // No article is suggested once all positions are booked.
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edArtikelVS").Text);

                Zustand z = standIn.Zustand;
                Assert.Equal(48, z.Menge("PRD-S3", "PRD-A2", ""));
                Assert.Equal(2, z.Menge("PRD-S3", "PRD-A3", "PRD-SN3"));
                Assert.Equal(28, z.Menge("PRD-S1", "PRD-A3", "PRD-SN3"));
                Assert.DoesNotContain(Arbeitsschein(standIn, 5000).Stueckliste, p => p.Mengeumbuchung == -1);
                // Booking the whole order writes a time entry marked for the entire work order.
                Assert.Contains(z.Mitarbeiterzeiten, q => q.Contains("AS 5000") && q.EndsWith("Gesamten Arbeitsschein"));
            }
        }

        [Fact]
        public void Umbuchung_FalscherArtikelOderMengeNichtAufStellplatz_BuchtNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenWerkzeugAuto f = b.Zeigen(new fUmbuchenWerkzeugAuto());
                Bildschirm.Eingeben(f, "edArbeitsschein", "5000");
                Bildschirm.Eingeben(f, "edStellplatz", "P-01-01");
                Bildschirm.Eingeben(f, "edArtikel", "KABELSATZ-K2");
                // A wrong article is refused and the field is emptied, so the next scan starts
                // clean.
                Assert.Equal("Artikel muss übereinstimmen", Bildschirm.Info(f));
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edArtikel").Text);

                // P-01-02 holds only 5 of the 8 clips the position asks for.
                Bildschirm.Eingeben(f, "edStellplatz", "P-01-02");
                Bildschirm.Eingeben(f, "edArtikel", "CLIP-10");
                Bildschirm.Eingeben(f, "edMenge", "8");
                // A quantity larger than the stock on the place (8 against 5) is refused.
                Assert.Equal("Zu buchende Menge nicht auf Stellplatz", Bildschirm.Info(f));

                Zustand z = standIn.Zustand;
                // There is no success message and no time entry, because nothing was booked; every
                // position keeps -1.
                Assert.Empty(b.Meldungen);
                Assert.Equal(5, z.Menge("PRD-S2", "PRD-A2", ""));
                Assert.Equal(40, z.Menge("PRD-S3", "PRD-A2", ""));
                Assert.All(Arbeitsschein(standIn, 5000).Stueckliste, p => Assert.Equal(-1, p.Mengeumbuchung));
                Assert.Empty(z.Mitarbeiterzeiten);
            }
        }

        [Fact]
        public void Rueckmeldung_GanzeMenge_BuchtSchliesstUndZeigtOffeneKartone()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                string[] kartone = null;
                // The open carton dialog appears during the booking, so its handler is queued
                // before the form opens. The handler records the offered places and closes the
                // dialog.
                b.Bei<fStellplatzKartoneOffen>(d =>
                {
                    kartone = ((Stellplatz[])Bildschirm.Feld<DataGrid>(d, "Grid").DataSource).Select(q => q.Stplkode).ToArray();
                    Bildschirm.Klicken(d, "btClose");
                });
                fRueckmeldungAutomotive f = b.Zeigen(new fRueckmeldungAutomotive());
                Bildschirm.Eingeben(f, "edArbeitsschein", "5001");
                Bildschirm.Eingeben(f, "edMenge", "10");
                // Entering the quantity fills in the suggested place, which is then scanned as the
                // target.
                Assert.Equal("FW-01", Bildschirm.Feld<TextBox>(f, "edStellplatzVorschlag").Text);
                Bildschirm.Eingeben(f, "edMengeAusschuss", "1");
                Bildschirm.Eingeben(f, "edStellplatz", "FW-01");

                ArbeitsscheinSatz a = Arbeitsschein(standIn, 5001);
                // 10 good pieces and 1 scrap piece are booked, and the order is closed in one
                // step.
                Assert.True(a.Erledigt);
                Assert.Equal(10, a.Mengegebucht);
                Assert.Equal(1, a.Ausschuss);
                Assert.Equal(10, standIn.Zustand.Menge("PRD-S4", "PRD-A1", "PRD-SN1"));
                Assert.Equal(0, standIn.Zustand.Menge("PRD-S3", "PRD-A2", ""));
                // The open carton list offers the other place, FW-02, and not the one just used.
                Assert.Equal(new[] { "FW-02" }, kartone);
                Assert.Empty(b.Meldungen);
                // The screen is back at its first step, ready for the next work order.
                Assert.Equal("Scan Arbeitsschein", Bildschirm.Info(f));
            }
        }

        [Fact]
        public void Rueckmeldung_TeilmengenAufAbholstellplaetzen_ErstellenUmlagerungsauftraegeUndLassenAsOffen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                int dialoge = 0;
                // One more than expected, so that a dialog too many fails the count instead of blocking.
                for (int i = 0; i < 4; i++)
                {
                    // Each prompt confirmed with btWeiter adds one to the count, so the assertions
                    // below check how many place prompts appeared.
                    b.Bei<fEingabeAnlieferungsstellplatz>(d => { dialoge++; Bildschirm.Klicken(d, "btWeiter"); });
                    b.Bei<fStellplatzKartoneOffen>(d => Bildschirm.Klicken(d, "btClose"));
                }
                fRueckmeldungAutomotive f = b.Zeigen(new fRueckmeldungAutomotive());

                // PAL-AUTO delivers to the AKA place AKA-E01, which serves as UDC place as well.
                Rueckmelden(f, "5003", "1", "", "PAL-AUTO");
                // One prompt only: the AKA place also serves as the UDC place, so there is no
                // second question.
                Assert.Equal(1, dialoge);
                Assert.Equal(new[] { "Teilmenge gebucht. Arbeitsschein kann mit PDA nicht abgeschlossen werden" }, b.Meldungen);
                ArbeitsscheinSatz a = Arbeitsschein(standIn, 5003);
                Assert.False(a.Erledigt);
                Assert.Equal(1, a.Mengegebucht);
                // One transfer order from the production place to PRD-S7, with PRD-S7 as the UDC
                // place too.
                UmlagerungsauftragSatz u = standIn.Zustand.Umlagerungsauftraege.Single(q => q.QuellStplid == "PRD-S6");
                Assert.Equal(new[] { "PRD-S6", "PRD-S7", "PRD-S7" }, new[] { u.QuellStplid, u.ZielStplid, u.UDCStplid });

                // PAL-01 delivers to ANL-01, not an AKA place: a second dialog asks for the UDC place.
                Rueckmelden(f, "5003", "3", "", "PAL-01");
                // Two further prompts, for delivery place and UDC place: 1 + 2 = 3.
                Assert.Equal(3, dialoge);
                u = standIn.Zustand.Umlagerungsauftraege.Last();
                Assert.Equal(new[] { "S7", "S8", "S8" }, new[] { u.QuellStplid, u.ZielStplid, u.UDCStplid });
                Assert.True(a.Erledigt);
                // The 1 piece from the first report stays on PRD-S6, and the 3 pieces of the
                // second report sit on S7.
                Assert.Equal(1, standIn.Zustand.Menge("PRD-S6", "PRD-A1", "PRD-SN6"));
                Assert.Equal(3, standIn.Zustand.Menge("S7", "PRD-A1", "PRD-SN6"));
            }
        }

        [Fact]
        public void Rueckmeldung_MengeNullOderIeNoetig_BuchtNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fRueckmeldungAutomotive f = b.Zeigen(new fRueckmeldungAutomotive());
                // Input containing letters is not read as a number, so the info reports work order
                // 0.
                Bildschirm.Eingeben(f, "edArbeitsschein", "AS5001");
                Assert.Equal("Arbeitsschein 0 nicht gefunden", Bildschirm.Info(f));
                Bildschirm.Eingeben(f, "edArbeitsschein", "5001");
                Bildschirm.Eingeben(f, "edMenge", "0");
                // Zero is refused before any place is asked for.
                Assert.Equal("Menge muss größer 0 sein", Bildschirm.Info(f));

                // 5002 needs 2 seals per piece on PROD-AUTO, which holds none.
                Rueckmelden(f, "5002", "1", "", "FW-01");
                // A missing component stops the booking with a message naming the article and the
                // counts.
                Assert.Equal(new[] { "IE muss gemacht werden: DICHTUNG-D4 fehlt (0 von 2)" }, b.Meldungen);
                Assert.Equal("IE muss in Radix gemacht werden", Bildschirm.Info(f));

                // No stock for the finished article and no booked quantity on either order.
                Assert.Equal(0, standIn.Zustand.Menge("", "PRD-A1", "PRD-SN1"));
                Assert.Equal(0, standIn.Zustand.Menge("", "PRD-A1", "PRD-SN2"));
                Assert.Equal(0, Arbeitsschein(standIn, 5001).Mengegebucht);
                Assert.Equal(0, Arbeitsschein(standIn, 5002).Mengegebucht);
            }
        }
    }
}
