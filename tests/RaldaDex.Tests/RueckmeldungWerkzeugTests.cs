/*
 * Tests the tool production report screen on work orders 6001 and 6002. Oeffnen logs in, sets the
 * printer and enters the work order. Each test then clicks one button of the main form, which
 * opens a dialog answered by the handlers queued with Bei beforehand. Zeilen reads the article
 * rows a dialog lists, so quantities can be checked as they appear on screen. The assertions
 * compare stock per place, article and serial number, the booked quantity of the work order, and
 * print jobs and protocol lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalrinixServer;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>Produktion › Rückmeldung Werkzeug with the work orders 6001 (WZ-PROD) and 6002 (WZ-PROD2, its component blocked) of the seed data.</summary>
    public class RueckmeldungWerkzeugTests
    {
        private static fRueckmeldungWerkzeug Oeffnen(StandIn standIn, Bildschirm b, string arbeitsschein)
        {
            standIn.Anmelden();
            // Set here before the form opens, so each test prints to printer 1.
            QuareMex.Settings.Drucker = 1;
            fRueckmeldungWerkzeug f = b.Zeigen(new fRueckmeldungWerkzeug());
            Bildschirm.Eingeben(f, "edArbeitsschein", arbeitsschein);
            return f;
        }

        private static ArbeitsscheinSatz Arbeitsschein(StandIn standIn, int nummer)
        {
            return standIn.Zustand.Arbeitsscheine.Single(q => q.Nummer == nummer);
        }

        /// <summary>The grid rows of the overview as "article text: quantity".</summary>
        private static List<string> Zeilen(Form f)
        {
            // Reads Artikel and Menge by name through reflection, so the row type of the list does
            // not matter. Rows keep the list order.
            return Bildschirm.Feld<IList>(f, "liArtikelmengeAufStellplatz").Cast<object>()
                .Select(z => z.GetType().GetProperty("Artikel").GetValue(z, null) + ": " + z.GetType().GetProperty("Menge").GetValue(z, null)).ToList();
        }

        [Fact]
        public void Rueckmeldung_BuchtEingangUndVerbrauch_ArbeitsscheinZeigtGebuchteMenge()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fRueckmeldungWerkzeug f = Oeffnen(standIn, b, "6001");
                string vorschlag = null;
                b.Bei<fRueckmeldungWerkzeugRueckmeldung>(d =>
                {
                    vorschlag = Bildschirm.Feld<TextBox>(d, "edMenge").Text;
                    // Entered as a scan with the suggested 6.
                    Bildschirm.Eingeben(d, "edMenge", vorschlag);
                    // Raised after Enter: the two serial numbers read for 6 cover only 12.
                    Bildschirm.Feld<TextBox>(d, "edMenge").Text = "13";
                    // The place scan books. With 13 it fails and books nothing, so the same 6 is
                    // entered again.
                    Bildschirm.Eingeben(d, "edStellplatz", "WZ-LAGER-01");
                    Assert.Equal("Menge konnte nicht vollständig gebucht werden", Bildschirm.Info(d));
                    Bildschirm.Eingeben(d, "edMenge", vorschlag);
                    Bildschirm.Eingeben(d, "edStellplatz", "WZ-LAGER-01");
                });
                // The label dialog follows the booking, and 2 labels are printed.
                b.Bei<fRueckmeldungWerkzeugEtikette>(e =>
                {
                    Bildschirm.Eingeben(e, "edEtiketten", "2");
                    Bildschirm.Klicken(e, "btDrucken");
                });
                Bildschirm.Klicken(f, "btRueckmeldung");

                Assert.Equal("6", vorschlag);
                // The booked quantity rises by 6 to 10, both on screen and in the record.
                Assert.Equal("10", Bildschirm.Feld<TextBox>(f, "edMengegebucht").Text);
                Assert.Equal(10, Arbeitsschein(standIn, 6001).Mengegebucht);
                Assert.Equal(6, standIn.Zustand.Menge("RWS3", "RWA1", "RWSN1"));
                // Consumption: WZ-FEDER on RWS1 drops from 30 to 18, that is 12 for the 6 pieces.
                Assert.Equal(18, standIn.Zustand.Menge("RWS1", "RWA3", ""));
                Assert.Equal(9, standIn.Zustand.Menge("RWS1", "RWA2", ""));
                // The receipt is the record for this work order whose movements all carry the
                // finished article. This keeps the consumption record out.
                LagerSatz eingang = standIn.Zustand.Lager.Single(q => q.Arbschid == "RWAS1" && q.Bewegungen.All(m => m.Artid == "RWA1"));
                // One print job per label, each naming the receipt record.
                Assert.Equal(2, standIn.Zustand.Druckjobs.Count(q => q.Contains(eingang.Lagerid)));
            }
        }

        [Fact]
        public void Rueckmeldung_AusgangScheitert_EingangWirdWiederGeloescht()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fRueckmeldungWerkzeug f = Oeffnen(standIn, b, "6002");
                string info = null;
                b.Bei<fRueckmeldungWerkzeugRueckmeldung>(d =>
                {
                    Bildschirm.Eingeben(d, "edMenge", "5");
                    Bildschirm.Eingeben(d, "edStellplatz", "WZ-LAGER-01");
                    // The failure message names the blocked component.
                    info = Bildschirm.Info(d);
                    Bildschirm.Klicken(d, "btBeenden");
                });
                Bildschirm.Klicken(f, "btRueckmeldung");

                Assert.Contains("WZ-FEDER", info);
                // The receipt booked before the failed consumption is removed: no stock, no
                // record, no booked quantity and no labels.
                Assert.Equal(0, standIn.Zustand.Menge("RWS3", "RWA1", "RWSN3"));
                Assert.Equal(0, Arbeitsschein(standIn, 6002).Mengegebucht);
                Assert.Equal("0", Bildschirm.Feld<TextBox>(f, "edMengegebucht").Text);
                Assert.DoesNotContain(standIn.Zustand.Lager, q => q.Arbschid == "RWAS2");
                Assert.Empty(standIn.Zustand.Druckjobs);
            }
        }

        [Fact]
        public void Rueckbuchung_BuchtVomProduktionsstellplatzZurueck_MitHinweisAufAnderenArbeitsschein()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fRueckmeldungWerkzeug f = Oeffnen(standIn, b, "6001");
                b.Bei<fRueckmeldungWerkzeugRueckbuchung>(d =>
                {
                    Bildschirm.Eingeben(d, "edArtikel", "WZ-FEDER");
                    Bildschirm.Eingeben(d, "edMenge", "4");
                    Bildschirm.Eingeben(d, "edZielstellplatz", "WZ-LAGER-02");
                });
                Bildschirm.Klicken(f, "btRueckbuchung");

                // The hint that another order needs the article comes before the confirmation.
                Assert.Equal(new[] { "Artikel wird auf Arbeitsschein 6003 benötigt!", "Rückbuchung erstellt" }, b.Meldungen);
                // 30 - 4 = 26 are left on the production place, and 4 are on the target place.
                Assert.Equal(26, standIn.Zustand.Menge("RWS1", "RWA3", ""));
                Assert.Equal(4, standIn.Zustand.Menge("RWS4", "RWA3", ""));
            }
        }

        [Fact]
        public void Ausschuss_ArtikelAusUebersicht_BuchtVomProduktionsstellplatzAufKostenebene()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fRueckmeldungWerkzeug f = Oeffnen(standIn, b, "6001");
                List<string> danach = null;
                b.Bei<fRueckmeldungWerkzeugAusschussArtikel>(u =>
                {
                    // Picks the row by article text, not by position.
                    Bildschirm.Feld<DataGrid>(u, "Grid").CurrentRowIndex = Zeilen(u).FindIndex(z => z.StartsWith("WZ-FEDER"));
                    // btBuchung opens the scrap dialog, which runs the second queued handler. The
                    // list read afterwards already shows 28.
                    Bildschirm.Klicken(u, "btBuchung");
                    danach = Zeilen(u);
                    Bildschirm.Klicken(u, "btBeenden");
                });
                b.Bei<fRueckmeldungWerkzeugAusschuss>(a =>
                {
                    Bildschirm.Eingeben(a, "edKostenebene", "VERW");
                    Bildschirm.Eingeben(a, "edMenge", "2");
                    Bildschirm.Klicken(a, "btBuchung");
                });
                Bildschirm.Klicken(f, "btAusschuss");

                Assert.Equal(new[] { "Ausschussbuchung erstellt" }, b.Meldungen);
                // 30 - 2 = 28. The protocol line names the cost level resolved from the entered
                // code.
                Assert.Equal(28, standIn.Zustand.Menge("RWS1", "RWA3", ""));
                Assert.Contains("WZ-FEDER-Druckfeder 12mm: 28", danach);
                Assert.Contains(standIn.Zustand.Protokoll, q => q.Contains("RWA3") && q.EndsWith("Kostenebene KE2"));
            }
        }

        [Fact]
        public void Ausschuss_ArtikelNichtAufProduktionsliste_WirdAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fRueckmeldungWerkzeug f = Oeffnen(standIn, b, "6001");
                string info = null;
                b.Bei<fRueckmeldungWerkzeugAusschussArtikel>(u =>
                {
                    // btnNeuerArtikel opens the scrap dialog for an article typed in, without a
                    // list row.
                    Bildschirm.Klicken(u, "btnNeuerArtikel");
                    Bildschirm.Klicken(u, "btBeenden");
                });
                b.Bei<fRueckmeldungWerkzeugAusschuss>(a =>
                {
                    Bildschirm.Eingeben(a, "edArtikel", "WZ-FREMD");
                    Bildschirm.Klicken(a, "btBuchung");
                    info = Bildschirm.Info(a);
                    Bildschirm.Klicken(a, "btBeenden");
                });
                Bildschirm.Klicken(f, "btAusschuss");

                Assert.Equal("Artikel-SN nicht auf Prod.Liste", info);
                // The 3 on the production place stay, and no protocol line is written.
                Assert.Equal(3, standIn.Zustand.Menge("RWS1", "RWA5", ""));
                Assert.DoesNotContain(standIn.Zustand.Protokoll, q => q.Contains("RWA5"));
            }
        }

        [Fact]
        public void BestandProduktionsstellplatz_ZeigtStuecklistenartikelOhneMindestbestand_OhneBuchen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fRueckmeldungWerkzeug f = Oeffnen(standIn, b, "6001");
                List<string> zeilen = null;
                bool buchenSichtbar = true;
                b.Bei<fRueckmeldungWerkzeugAufProduktionsstellplatz>(p =>
                {
                    zeilen = Zeilen(p);
                    // Records whether any booking button is visible; the overview only shows
                    // stock.
                    buchenSichtbar = Bildschirm.Feld<Button>(p, "btBuchung").Visible || Bildschirm.Feld<Button>(p, "btnNeuerArtikel").Visible;
                    Bildschirm.Klicken(p, "btBeenden");
                });
                Bildschirm.Klicken(f, "btBestandProduktionsstellplatz");

                // Rows come in list order, and the same article can appear in more than one row.
                Assert.Equal(new[] { "WZ-STAHL-Stahlblech 2mm: 8", "WZ-STAHL-Stahlblech 2mm: 4", "WZ-FEDER-Druckfeder 12mm: 30" }, zeilen);
                Assert.False(buchenSichtbar);
            }
        }
    }
}
