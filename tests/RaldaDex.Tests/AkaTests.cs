/*
 * Exercises the AKA and forklift screens end to end. Each test creates a StandIn and a Bildschirm
 * in nested using blocks, logs in, and opens one screen with Zeigen. It then drives the screen
 * with scanned entries and button clicks. Results are checked in the StandIn's Zustand, in the
 * screen's info label and in the message box texts that Bildschirm collected. ZeileWaehlen and
 * Auftrag are shared helpers for picking a grid row and looking up a relocation order by number.
 * Disposal runs in reverse, so Bildschirm disposes every open form before the StandIn goes.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using TalrinixServer;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>AKA and forklift screens: Einlagern AKA, Einlagern Palette AKA, Korrektur Umlagerungsauftrag, Umlagerung ohne Lagerbuchung, Freigabe Stellplatz.</summary>
    public class AkaTests
    {
        /// <summary>
        /// Expected text for the missing-setting test, compared both against the single message
        /// shown on opening and against the distinct set of all later messages.
        /// </summary>
        private const string EinstellungFehlt = "Einstellung für Depot ohne Lagergeführte Stellplätze fehlt";

        /// <summary>Picks a row of the screen's drop-off grid as a tap does.</summary>
        private static void ZeileWaehlen(Form form, int zeile)
        {
            // Only forms with a field named dgStellplaetze can use this helper; Feld throws
            // ArgumentException with the name for any other form.
            DataGrid grid = Bildschirm.Feld<DataGrid>(form, "dgStellplaetze");
            // The row index is set before the click so the screen's click handler reads the chosen
            // row as the current one.
            grid.CurrentRowIndex = zeile;
            // Control.OnClick is protected, so reflection is the only way to raise the grid's
            // Click handlers from outside; DoEvents then lets anything the handler posted run
            // before the caller asserts.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { System.EventArgs.Empty });
            Application.DoEvents();
        }

        private static UmlagerungsauftragSatz Auftrag(StandIn standIn, int nummer)
        {
            // Single throws when no order or more than one order carries the number, so a missing
            // or duplicated seed order fails the test right here.
            return standIn.Zustand.Umlagerungsauftraege.Single(q => q.Nummer == nummer);
        }

        [Fact]
        public void EinlagernAKA_BuchtGanzenStellplatzUmUndSperrtZiel()
        {
            // The Bildschirm is created after login state exists and records every form already
            // open, so only forms opened from now on are treated as dialogs or message boxes.
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                // Zeigen shows the form without blocking and pumps messages, so the screen's Load
                // has run before the first field is filled.
                fManuellesEinlagernAKA f = b.Zeigen(new fManuellesEinlagernAKA());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "EIN-01");
                Bildschirm.Eingeben(f, "edZielstellplatz", "AKA-002");
                // The confirmation box opened by the booking is answered by the Bildschirm timer,
                // and its text lands in Meldungen; exactly one message is expected.
                Bildschirm.Klicken(f, "btBuchung");

                Zustand z = standIn.Zustand;
                Assert.Equal(new[] { "Umbuchung erstellt und Ziel-Stellplatz gesperrt" }, b.Meldungen);
                Assert.Equal(0, z.Menge("SAKA-EIN", "", ""));
                // 50 of A1 plus 30 of A2 with SN1 make 80, the amount the next test finds
                // untouched at SAKA-EIN when booking is refused, so the whole location moved.
                Assert.Equal(50, z.Menge("SAKA2", "A1", ""));
                Assert.Equal(30, z.Menge("SAKA2", "A2", "SN1"));
                Assert.Equal(Stellplatzstatus.Gesperrt, z.StellplatzVonId("SAKA2").Status);
            }
        }

        [Fact]
        public void EinlagernAKA_GesperrtesZiel_WirdAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fManuellesEinlagernAKA f = b.Zeigen(new fManuellesEinlagernAKA());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "EIN-01");
                Bildschirm.Eingeben(f, "edZielstellplatz", "A-02-01");

                // The rejection comes on Enter in the target field, before any booking is
                // possible, and it is shown in laInfo rather than as a message box.
                Assert.Equal("Stellplatz A-02-01 ist gesperrt", Bildschirm.Info(f));
                Assert.False(Bildschirm.Feld<Button>(f, "btBuchung").Enabled);
                // The source stock stays at 80, proving that nothing was booked.
                Assert.Equal(80, standIn.Zustand.Menge("SAKA-EIN", "", ""));
            }
        }

        [Fact]
        public void EinlagernPaletteAKA_BuchtPaletteAufVkfUndErstelltAuftragZurueck()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fEinlagernPaletteAKA f = b.Zeigen(new fEinlagernPaletteAKA());
                Bildschirm.Eingeben(f, "edPalette", "AKA-001");
                Bildschirm.Eingeben(f, "edVKFStellplatz", "VKF-START");
                Bildschirm.Klicken(f, "btBuchung");

                Zustand z = standIn.Zustand;
                // The pallet's location S10 is emptied and its 80 of A1 and 20 of A3 show up at
                // S11.
                Assert.Equal(0, z.Menge("S10", "", ""));
                Assert.Equal(80, z.Menge("S11", "A1", ""));
                Assert.Equal(20, z.Menge("S11", "A3", ""));
                UmlagerungsauftragSatz u = z.Umlagerungsauftraege.Last();
                // The newly added order runs from S11 back to S10, with S10 also given as the UDC
                // location.
                Assert.Equal(new[] { "S11", "S10", "S10" }, new[] { u.QuellStplid, u.ZielStplid, u.UDCStplid });
                // Compare with the order created without a stock booking, where Durchfuehren is 0.
                Assert.Equal(1, u.Durchfuehren);
                // The pallet field is cleared after booking, ready for the next scan.
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edPalette").Text);
            }
        }

        [Fact]
        public void EinlagernPaletteAKA_LeerePaletteAbgewiesen_GesperrtePaletteBeimScanFreigegeben()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fEinlagernPaletteAKA f = b.Zeigen(new fEinlagernPaletteAKA());
                Bildschirm.Eingeben(f, "edPalette", "AKA-002");
                Assert.Equal("Palette leer", Bildschirm.Info(f));
                // A rejected pallet is cleared from the field as well, so the same scan cannot be
                // booked by accident.
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edPalette").Text);

                // SAKA3 is blocked before AKA-003 is scanned; the scan alone releases it and moves
                // the prompt on to the VKF location.
                Assert.Equal(Stellplatzstatus.Gesperrt, standIn.Zustand.StellplatzVonId("SAKA3").Status);
                Bildschirm.Eingeben(f, "edPalette", "AKA-003");
                Assert.Equal("Scan VKF-Stellplatz", Bildschirm.Info(f));
                Assert.Equal(Stellplatzstatus.Verfuegbar, standIn.Zustand.StellplatzVonId("SAKA3").Status);
            }
        }

        [Fact]
        public void KorrekturUmlagerungsauftrag_VorschlagWirdGespeichert()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmlagerungsauftragKorrektur f = b.Zeigen(new fUmlagerungsauftragKorrektur());
                // Entering order 801 loads it and shows its current location ANL-AKA-1.
                Bildschirm.Eingeben(f, "edUmlagerungsauftragsnummer", "801");
                Assert.Equal("ANL-AKA-1", Bildschirm.Feld<TextBox>(f, "edStellplatzOld").Text);
                Bildschirm.Feld<CheckBox>(f, "cbEilauftrag").Checked = true;
                Bildschirm.Klicken(f, "btWeiter");

                UmlagerungsauftragSatz u = Auftrag(standIn, 801);
                // The test picks no target, so SAKA-ANL2 is the screen's own suggestion; pressing
                // Weiter stores it in the order.
                Assert.Equal("SAKA-ANL2", u.ZielStplid);
                // The Eilauftrag check box is what sets the priority to 1.
                Assert.Equal(1, u.Prioritaet);
                // After saving, the order number field is emptied for the next order.
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edUmlagerungsauftragsnummer").Text);
            }
        }

        [Fact]
        public void KorrekturUmlagerungsauftrag_ErledigterAuftragUndAnderePalettenartWerdenAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmlagerungsauftragKorrektur f = b.Zeigen(new fUmlagerungsauftragKorrektur());
                Bildschirm.Eingeben(f, "edUmlagerungsauftragsnummer", "802");
                Assert.Equal("Umlagerungsauftrag bereits erledigt!", Bildschirm.Info(f));
                // A completed order disables Weiter, so no change can be saved for it.
                Assert.False(Bildschirm.Feld<Button>(f, "btWeiter").Enabled);

                // Entering 801 again replaces the rejected order, and the grid then offers its
                // drop-off locations.
                Bildschirm.Eingeben(f, "edUmlagerungsauftragsnummer", "801");
                Bildschirm.Klicken(f, "btnStellplaetzeAnzeigen");
                // Row index 2 is the third row, the one whose code is ANL-AKA-3.
                ZeileWaehlen(f, 2);
                Assert.Equal("ANL-AKA-3", Bildschirm.Feld<TextBox>(f, "edZielstellplatz").Text);
                Bildschirm.Klicken(f, "btWeiter");

                // ANL-AKA-3 is refused as a location of another pallet type, and order 801 keeps
                // its original target SAKA-ANL1.
                Assert.Equal("Anlieferungsstellplatz ungültig!", Bildschirm.Info(f));
                Assert.Equal("SAKA-ANL1", Auftrag(standIn, 801).ZielStplid);
            }
        }

        [Fact]
        public void UmlagerungOhneLagerbuchung_ErstelltAuftragOhneBestandsbuchung()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                // The number of Lager entries is taken before the screen opens, so the final check
                // shows that no stock booking was added.
                int lagerbuchungen = standIn.Zustand.Lager.Count;
                fUmlagerungsauftragOhneLagerbuchung f = b.Zeigen(new fUmlagerungsauftragOhneLagerbuchung());
                Bildschirm.Eingeben(f, "edQuellstellplatz", "H2-ABH-01");
                // Scanning the source fills in the target H2-ANL-01 without any further input.
                Assert.Equal("H2-ANL-01", Bildschirm.Feld<TextBox>(f, "edZielstellplatz").Text);
                Bildschirm.Klicken(f, "btBuchung");

                UmlagerungsauftragSatz u = standIn.Zustand.Umlagerungsauftraege.Last();
                Assert.Equal(new[] { "SAKA-H2A1", "SAKA-H2N1" }, new[] { u.QuellStplid, u.ZielStplid });
                Assert.Equal(0, u.Durchfuehren);
                Assert.Equal(new[] { "Umlagerungsauftrag erstellt" }, b.Meldungen);
                Assert.Equal(lagerbuchungen, standIn.Zustand.Lager.Count);

                // Scanning the same source again is refused, because the order just created is
                // still open for it.
                Bildschirm.Eingeben(f, "edQuellstellplatz", "H2-ABH-01");
                Assert.Equal("Stellplatz H2-ABH-01 hat einen offenen Umlagerungsauftrag", Bildschirm.Info(f));
            }
        }

        [Fact]
        public void AbbruchDerAnlieferungswahl_BuchtNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                int auftraege = standIn.Zustand.Umlagerungsauftraege.Count;
                fUmlagerungsauftragOhneLagerbuchung ohne = b.Zeigen(new fUmlagerungsauftragOhneLagerbuchung());
                Bildschirm.Eingeben(ohne, "edQuellstellplatz", "H2-ABH-01");
                // btnLoeschen drops the chosen target, so the following btBuchung creates no order
                // and shows no message.
                Bildschirm.Klicken(ohne, "btnLoeschen");
                Bildschirm.Klicken(ohne, "btBuchung");
                Assert.Equal(auftraege, standIn.Zustand.Umlagerungsauftraege.Count);
                Assert.Empty(b.Meldungen);

                fUmlagerungsauftragKorrektur korrektur = b.Zeigen(new fUmlagerungsauftragKorrektur());
                Bildschirm.Eingeben(korrektur, "edUmlagerungsauftragsnummer", "801");
                Bildschirm.Klicken(korrektur, "btnLoeschen");
                Bildschirm.Klicken(korrektur, "btWeiter");
                // In the correction screen a cleared target turns Weiter into a prompt to choose
                // one, and order 801 keeps its target.
                Assert.Equal("Anlieferungsstellplatz auswählen!", Bildschirm.Info(korrektur));
                Assert.Equal("SAKA-ANL1", Auftrag(standIn, 801).ZielStplid);
            }
        }

        [Fact]
        public void UmlagerungOhneLagerbuchung_FehlendesKonfigurationsdepot_WirdGemeldet()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                // The setting is removed before the screen opens, so its Load already runs without
                // it.
                standIn.Zustand.Einstellungen.RemoveAll(q => q.Schluessel == "OHNELAGERGEFUEHRTESTELLPLAETZE");
                int auftraege = standIn.Zustand.Umlagerungsauftraege.Count;
                fUmlagerungsauftragOhneLagerbuchung f = b.Zeigen(new fUmlagerungsauftragOhneLagerbuchung());
                Assert.Equal(new[] { EinstellungFehlt }, b.Meldungen);
                Bildschirm.Eingeben(f, "edQuellstellplatz", "H2-ABH-01");

                // Every later scan repeats the same message, so there is more than one, yet their
                // distinct set is still just that one text.
                Assert.True(b.Meldungen.Count > 1);
                Assert.Equal(new[] { EinstellungFehlt }, b.Meldungen.Distinct());
                Assert.False(Bildschirm.Feld<Button>(f, "btBuchung").Enabled);
                Assert.Equal(auftraege, standIn.Zustand.Umlagerungsauftraege.Count);
            }
        }

        [Fact]
        public void FreigabeStellplatz_GesperrterStellplatzWirdWiederVerfuegbar()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fStellplatzFreigabe f = b.Zeigen(new fStellplatzFreigabe());
                // The depot box holds exactly HAUPT and AKA, in that order.
                Assert.Equal(new[] { "HAUPT", "AKA" }, Bildschirm.Feld<ComboBox>(f, "edDepot").Items.Cast<string>());
                // A-02-01 is the location the second test found blocked; releasing it makes the
                // location with id S3 available.
                Bildschirm.Eingeben(f, "edStellplatz", "A-02-01");
                Assert.Equal("Mit Freigabe bestätigen!", Bildschirm.Info(f));
                Bildschirm.Klicken(f, "btFreigabe");

                Assert.Equal(new[] { "Stellplatz ist wieder verfügbar" }, b.Meldungen);
                Assert.Equal(Stellplatzstatus.Verfuegbar, standIn.Zustand.StellplatzVonId("S3").Status);
            }
        }
    }
}
