using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>Manuelle Umbuchungen: Umbuchen, Manuelles Umbuchen, Manuelle Entnahme, Ausbuchen Ware.</summary>
    public class UmbuchungenTests
    {
        /// <summary>Clicks a row of the drop-off dialog's grid, as the user does.</summary>
        private static void ZeileWaehlen(fEingabeAnlieferungsstellplatz d, int zeile)
        {
            DataGrid grid = Bildschirm.Feld<DataGrid>(d, "dgStellplaetze");
            // Setting CurrentRowIndex raises no Click, so OnClick is invoked through reflection to
            // run the grid's click handling for the row the test then expects in edZielstellplatz.
            grid.CurrentRowIndex = zeile;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { System.EventArgs.Empty });
        }

        /// <summary>fUmbuchen from A-01-01 (SCHRAUBE-M8) with the quantity, to PAL-01, a pallet place.</summary>
        private static fUmbuchen UmbuchenAufPalette(Bildschirm b, string menge)
        {
            fUmbuchen f = b.Zeigen(new fUmbuchen());
            Bildschirm.Eingeben(f, "edStellplatzQuell", "A-01-01");
            Bildschirm.Eingeben(f, "edArtikel", "SCHRAUBE-M8");
            Bildschirm.Eingeben(f, "edMenge", menge);
            Bildschirm.Eingeben(f, "edZielStellplatz", "PAL-01");
            return f;
        }

        /// <summary>
        /// Booking 20 from A-01-01 to PAL-01 takes S1 from 120 to 100 and S7 from 300 to 320.
        /// Weiter accepts the drop-off place the dialog already holds. The checked Eilauftrag gives
        /// priority 1 in the single transfer order from S7 to S8.
        /// </summary>
        [Fact]
        public void Umbuchen_AufPalettenplatz_BuchtUndErstelltUmlagerungsauftragZumAnlieferungsstellplatz()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                b.Bei<fEingabeAnlieferungsstellplatz>(d =>
                {
                    Bildschirm.Feld<CheckBox>(d, "cbEilauftrag").Checked = true;
                    Bildschirm.Klicken(d, "btWeiter");
                });
                fUmbuchen f = UmbuchenAufPalette(b, "20");
                Bildschirm.Klicken(f, "btBuchen");

                Assert.Equal(new[] { "Umbuchung erstellt" }, b.Meldungen);
                Assert.Equal(100, standIn.Zustand.Menge("S1", "A1", ""));
                Assert.Equal(320, standIn.Zustand.Menge("S7", "A1", ""));
                TalrinixServer.UmlagerungsauftragSatz auftrag = Assert.Single(standIn.Zustand.Umlagerungsauftraege, q => q.QuellStplid == "S7");
                Assert.Equal("S7", auftrag.QuellStplid);
                Assert.Equal("S8", auftrag.ZielStplid);
                Assert.Equal(1, auftrag.Prioritaet);
            }
        }

        /// <summary>
        /// Quantity 0 is refused with an info text and no dialog, which is why no Bei is registered
        /// yet. Then 999 is refused as more than is available: no message, no order from S7, and
        /// stock stays at 120 and 300.
        /// </summary>
        [Fact]
        public void Umbuchen_MengeNullUndAbgelehnteBuchung_ZeigtGrundOhneUmlagerungsauftrag()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchen f = UmbuchenAufPalette(b, "0");
                Bildschirm.Klicken(f, "btBuchen");
                Assert.Equal("Menge 0 ist nicht gültig", Bildschirm.Info(f));

                b.Bei<fEingabeAnlieferungsstellplatz>(d => Bildschirm.Klicken(d, "btWeiter"));
                Bildschirm.Eingeben(f, "edMenge", "999");
                Bildschirm.Klicken(f, "btBuchen");

                Assert.Equal("Menge nicht verfügbar", Bildschirm.Info(f));
                Assert.Empty(b.Meldungen);
                Assert.DoesNotContain(standIn.Zustand.Umlagerungsauftraege, q => q.QuellStplid == "S7");
                Assert.Equal(120, standIn.Zustand.Menge("S1", "A1", ""));
                Assert.Equal(300, standIn.Zustand.Menge("S7", "A1", ""));
            }
        }

        /// <summary>
        /// Listing the places and clicking row index 1 selects ANL-02, which the dialog rejects.
        /// After btnLoeschen empties the field, Weiter asks for a selection instead. btBeenden
        /// leaves with no drop-off place, so no order is made and S1 stays at 120. Both texts are
        /// copied into locals and checked after the dialog closes.
        /// </summary>
        [Fact]
        public void Anlieferungsstellplatz_AndereOderKeinePalettenart_WirdAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                string ungueltig = null, leer = null;
                b.Bei<fEingabeAnlieferungsstellplatz>(d =>
                {
                    Bildschirm.Klicken(d, "btnStellplaetzeAnzeigen");
                    ZeileWaehlen(d, 1);
                    Bildschirm.Klicken(d, "btWeiter");
                    ungueltig = Bildschirm.Feld<Control>(d, "edZielstellplatz").Text + ": " + Bildschirm.Info(d);
                    Bildschirm.Klicken(d, "btnLoeschen");
                    Bildschirm.Klicken(d, "btWeiter");
                    leer = Bildschirm.Info(d);
                    Bildschirm.Klicken(d, "btBeenden");
                });
                fUmbuchen f = UmbuchenAufPalette(b, "20");
                Bildschirm.Klicken(f, "btBuchen");

                Assert.Equal("ANL-02: Anlieferungsstellplatz ungültig!", ungueltig);
                Assert.Equal("Anlieferungsstellplatz auswählen!", leer);
                Assert.DoesNotContain(standIn.Zustand.Umlagerungsauftraege, q => q.QuellStplid == "S7");
                Assert.Equal(120, standIn.Zustand.Menge("S1", "A1", ""));
            }
        }

        /// <summary>
        /// Index 1 selects SN2 and proposes its 250. Scanning the target books at once, without a
        /// button: SN2 keeps 250 - 30 = 220, S1 gains 30 of SN2, and SN1 keeps 500.
        /// </summary>
        [Fact]
        public void ManuellesUmbuchen_SeriennummerArtikel_BuchtGewaehlteSeriennummerAufZielstellplatz()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenStellplatz f = b.Zeigen(new fUmbuchenStellplatz());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "A-01-02");
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                Bildschirm.Feld<ComboBox>(f, "cbSN").SelectedIndex = 1;
                Assert.Equal("250", Bildschirm.Feld<Control>(f, "edMenge").Text);
                Bildschirm.Eingeben(f, "edMenge", "30");
                Bildschirm.Eingeben(f, "edZielstellplatz", "A-01-01");

                Assert.Equal(new[] { "Umbuchung erstellt" }, b.Meldungen);
                Assert.Equal(220, standIn.Zustand.Menge("S2", "A2", "SN2"));
                Assert.Equal(30, standIn.Zustand.Menge("S1", "A2", "SN2"));
                Assert.Equal(500, standIn.Zustand.Menge("S2", "A2", "SN1"));
            }
        }

        /// <summary>
        /// The target scan books and then opens the drop-off dialog for PAL-01, giving the same
        /// order to S8 with priority 1 as fUmbuchen does.
        /// </summary>
        [Fact]
        public void ManuellesUmbuchen_AufPalettenplatz_ErstelltUmlagerungsauftragZumGewaehltenAnlieferungsstellplatz()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                b.Bei<fEingabeAnlieferungsstellplatz>(d =>
                {
                    Bildschirm.Feld<CheckBox>(d, "cbEilauftrag").Checked = true;
                    Bildschirm.Klicken(d, "btWeiter");
                });
                fUmbuchenStellplatz f = b.Zeigen(new fUmbuchenStellplatz());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "A-01-01");
                Bildschirm.Eingeben(f, "edArtikel", "SCHRAUBE-M8");
                Bildschirm.Eingeben(f, "edMenge", "20");
                Bildschirm.Eingeben(f, "edZielstellplatz", "PAL-01");

                Assert.Equal(new[] { "Umbuchung erstellt" }, b.Meldungen);
                Assert.Equal(320, standIn.Zustand.Menge("S7", "A1", ""));
                TalrinixServer.UmlagerungsauftragSatz auftrag = Assert.Single(standIn.Zustand.Umlagerungsauftraege, q => q.QuellStplid == "S7");
                Assert.Equal("S8 1", auftrag.ZielStplid + " " + auftrag.Prioritaet);
            }
        }

        [Fact]
        public void ManuellesUmbuchen_ArtikelNichtAufStellplatzUndOhneSeriennummer_BuchtNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenStellplatz f = b.Zeigen(new fUmbuchenStellplatz());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "A-01-02");
                Bildschirm.Eingeben(f, "edArtikel", "SCHRAUBE-M8");
                Assert.Equal("Artikel nicht auf Stellplatz", Bildschirm.Info(f));
                Assert.Equal("", Bildschirm.Feld<Control>(f, "edArtikel").Text);

                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                Bildschirm.Eingeben(f, "edMenge", "10");
                Bildschirm.Eingeben(f, "edZielstellplatz", "A-01-01");

                Assert.Equal("SN muss ausgewählt werden", Bildschirm.Info(f));
                Assert.Empty(b.Meldungen);
                Assert.Equal(750, standIn.Zustand.Menge("S2", "A2", ""));
                Assert.Empty(standIn.Zustand.Lager);
            }
        }

        /// <summary>
        /// Quantity 0 with cost level and type typed withdraws nothing, and 40 remain. After
        /// quantity 5, entering the cost type again books the withdrawal: 40 - 5 = 35 remain, and
        /// the log line carries the typed VERW and SCHROTT as KE2 and KA2.
        /// </summary>
        [Fact]
        public void ManuelleEntnahme_MitGetippterKostenebeneUndKostenart_NimmtBestandAbAberNichtBeiMengeNull()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fEntnahmeMaterial f = b.Zeigen(new fEntnahmeMaterial());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "A-01-01");
                Bildschirm.Eingeben(f, "edArtikel", "DECKEL-50");
                Bildschirm.Eingeben(f, "edMenge", "0");
                Bildschirm.Eingeben(f, "edKostenebene", "VERW");
                Bildschirm.Eingeben(f, "edKostenart", "SCHROTT");
                Assert.Empty(b.Meldungen);
                Assert.Equal(40, standIn.Zustand.Menge("S1", "A3", ""));

                Bildschirm.Eingeben(f, "edMenge", "5");
                Bildschirm.Eingeben(f, "edKostenart", "SCHROTT");

                Assert.Equal(new[] { "Materialentnahme erstellt" }, b.Meldungen);
                Assert.Equal(35, standIn.Zustand.Menge("S1", "A3", ""));
                Assert.Contains(standIn.Zustand.Protokoll, p => p.StartsWith("A3 5 Kostenebene KE2 Kostenart KA2"));
            }
        }

        /// <summary>
        /// Choosing SN2 and pressing btBuchung books out its whole 250 with no quantity typed. SN2
        /// falls to 0, SN1 keeps 500, and the log line carries KE1 and KA1 without any cost level
        /// or type typed.
        /// </summary>
        [Fact]
        public void AusbuchenWare_SeriennummerArtikel_BuchtBestandDerGewaehltenSeriennummerAus()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fAusbuchenWare f = b.Zeigen(new fAusbuchenWare());
                Assert.Equal("Ausbuchen Ware", f.Text);
                Bildschirm.Eingeben(f, "edQuellstellplatz", "A-01-02");
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                Bildschirm.Feld<ComboBox>(f, "cbSN").SelectedIndex = 1;
                Bildschirm.Klicken(f, "btBuchung");

                Assert.Equal(new[] { "Buchung erstellt" }, b.Meldungen);
                Assert.Equal(0, standIn.Zustand.Menge("S2", "A2", "SN2"));
                Assert.Equal(500, standIn.Zustand.Menge("S2", "A2", "SN1"));
                Assert.Contains(standIn.Zustand.Protokoll, p => p.Contains("A2 SN SN2 250 von S2 Kostenebene KE1 Kostenart KA1"));
            }
        }
    }
}
