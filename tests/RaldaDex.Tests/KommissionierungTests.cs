/*
 * Drives the picking screens end to end. Every test creates a StandIn, whose Zustand holds the
 * seed records the screens read and change, and a Bildschirm that shows forms, types into fields
 * and clicks buttons. A dialog opened by a click is answered by an action queued with Bei before
 * that click, because the dialog opens during the click itself. The helpers follow the screen's
 * order: choose a loading list, scan place then article, then set a quantity and book. Assertions
 * then read the records in Zustand, the messages collected in Meldungen and the info line returned
 * by Info.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using TalrinixServer;
using Xunit;

namespace RaldaDex.Tests
{
    public class KommissionierungTests
    {
        /// <summary>Opens the picking screen as its menu does and chooses the open loading list with that number via "lesen".</summary>
        private static fKommissionierung LadelisteWaehlen(Bildschirm b, int nummer)
        {
            // The search dialog opens inside the click on btnLesen below, so its handler has to be
            // queued before that click.
            b.Bei<fLadelisteSearch>(suche =>
            {
                DataGrid grid = Bildschirm.Feld<DataGrid>(suche, "Grid");
                // Selects the row by list number rather than by position, so the test does not
                // depend on the order in which the grid lists the open loading lists.
                grid.CurrentRowIndex = Array.FindIndex((VkLadelisteIC[])grid.DataSource, l => l.Vklfsnummer == nummer);
                Bildschirm.Klicken(suche, "btClose");
            });
            fKommissionierung f = b.Zeigen(new fKommissionierung());
            Bildschirm.Klicken(f, "btnLesen");
            return f;
        }

        /// <summary>
        /// Both values go through Eingeben as scans. Afterwards the dialog shows its suggested
        /// quantity in edMenge, which the first test reads before Speichern overwrites it.
        /// </summary>
        private static void Scannen(Form f, string stellplatz, string artikel)
        {
            Bildschirm.Eingeben(f, "edStellplatz", stellplatz);
            Bildschirm.Eingeben(f, "edArtikel", artikel);
        }

        /// <summary>
        /// Sets the quantity as plain text without a scan and books with btBuchung. The rejection
        /// test shows that container type and a nonzero quantity are checked at this click.
        /// </summary>
        private static void Speichern(Form f, string menge)
        {
            Bildschirm.Feld<TextBox>(f, "edMenge").Text = menge;
            Bildschirm.Klicken(f, "btBuchung");
        }

        /// <summary>
        /// Stock of one article on one place, read with an empty serial number.
        /// </summary>
        private static double Bestand(StandIn standIn, string stplid, string artid)
        {
            return standIn.Zustand.Menge(stplid, artid, "");
        }

        [Fact]
        public void Kommissionierung_PalettePickenUndLadelisteOhneRestAusTourAusliefern()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                // Anmelden returns the login settings. Printer 3 is asserted later in the pallet
                // label print job.
                standIn.Anmelden().Drucker = 3;
                LadelisteSatz liste = standIn.Zustand.Ladelisten.Single(l => l.VklfsID == "LL1");
                string vorschlag = null;
                fKommissionierung f = LadelisteWaehlen(b, 5001);
                // Reading the list marks it as being picked, and the two notes for the customer
                // and for the list appear as messages.
                Assert.True(liste.InKommissionierung);
                Assert.Equal(new[] { "Huber: Lieferschein doppelt beilegen", "Ladeliste 5001: Palette mit Folie umwickeln" }, b.Meldungen);

                b.Bei<fKommissionierungBewegungPM>(pm =>
                {
                    Scannen(pm, "K-01-01", "SCHRAUBE-M8");
                    // Captured before Speichern replaces it, so the suggested quantity can be
                    // checked.
                    vorschlag = Bildschirm.Feld<TextBox>(pm, "edMenge").Text;
                    Bildschirm.Feld<ComboBox>(pm, "cbGebindetyp").SelectedIndex = 0;
                    Speichern(pm, "40");
                });
                // Opens the PM dialog, which runs the handler queued above.
                Bildschirm.Klicken(f, "btnPaletten");

                Assert.Equal("40", vorschlag);
                // Stock on SK1 drops from the 100 that the rejection test leaves untouched to 60,
                // after picking 40.
                Assert.Equal(60, Bestand(standIn, "SK1", "A1"));
                KollonummerSatz palette = standIn.Zustand.Kollonummern.Single(k => k.VklfsbewID == "LB11");
                Assert.True(palette.Palette);
                Assert.Equal(40, palette.Menge);
                Assert.Contains(standIn.Zustand.Druckjobs, d => d == "Etikette Palette " + palette.Kollonr + " (" + palette.Kollonrid + ") Drucker 3");
                Assert.False(Bildschirm.Feld<Button>(f, "btnPaletten").Enabled);

                // The closing dialog takes the positions still open out of the tour instead of
                // leaving a remainder. So LB12 to LB14 get AusTour and the list counts as
                // delivered.
                b.Bei<fKommissionierungAbschluss>(abschluss => Bildschirm.Klicken(abschluss, "btnAusTourEntfernen"));
                Bildschirm.Klicken(f, "btAbschluss");

                Assert.True(liste.Ausgeliefert);
                Assert.Equal(new[] { "LB12", "LB13", "LB14" }, liste.Positionen.Where(p => p.AusTour).Select(p => p.ID));
                Assert.Equal("Ladeliste ausgeliefert!", b.Meldungen.Last());
                Assert.Contains("Lieferschein Ladeliste 5001 Anzahl 1", standIn.Zustand.Druckjobs);
            }
        }

        [Fact]
        public void KommissionierungPM_FalscherArtikelGebindetypUndMengeNullBuchenNicht()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                string artikel = null, ohneGebindetyp = null, mengeNull = null;
                fKommissionierung f = LadelisteWaehlen(b, 5001);
                b.Bei<fKommissionierungBewegungPM>(pm =>
                {
                    Scannen(pm, "K-01-01", "DECKEL-50");
                    // Joins the info text and the field text with a bar. The empty part after the
                    // bar shows that the mismatched article was cleared from the field.
                    artikel = Bildschirm.Info(pm) + "|" + Bildschirm.Feld<TextBox>(pm, "edArtikel").Text;
                    Bildschirm.Eingeben(pm, "edArtikel", "SCHRAUBE-M8");
                    Speichern(pm, "40");
                    ohneGebindetyp = Bildschirm.Info(pm);
                    // With a container type chosen, only the zero quantity is left to reject.
                    Bildschirm.Feld<ComboBox>(pm, "cbGebindetyp").SelectedIndex = 1;
                    Speichern(pm, "0");
                    mengeNull = Bildschirm.Info(pm);
                    // Closes the dialog without booking.
                    Bildschirm.Klicken(pm, "btnZurueck");
                });
                Bildschirm.Klicken(f, "btnPaletten");

                Assert.Equal("Gescannter Artikel entspricht nicht dem Artikel auf der Position|", artikel);
                Assert.Equal("Gebindetyp wählen", ohneGebindetyp);
                Assert.Equal("Menge muss ungleich 0 sein", mengeNull);
                // Stock stays at 100 and no collo record exists for LB11, so none of the three
                // attempts booked anything.
                Assert.Equal(100, Bestand(standIn, "SK1", "A1"));
                Assert.DoesNotContain(standIn.Zustand.Kollonummern, k => k.VklfsbewID == "LB11");
            }
        }

        [Fact]
        public void KommissionierungKL_NachPaletteAbschliessenNeuePaletteSonstOffenePaletteWeiter()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden().Drucker = 1;
                string ohnePalette = null, ersteNr = null, zweiteNr = null;
                fKommissionierung f = LadelisteWaehlen(b, 5001);
                b.Bei<fKommissionierungBewegungKL>(kl =>
                {
                    // Closing when no pallet is open yet only sets the info text.
                    Bildschirm.Klicken(kl, "btnPaletteAbschliessen");
                    ohnePalette = Bildschirm.Info(kl);
                    Scannen(kl, "K-01-01", "DECKEL-50");
                    Speichern(kl, "10");
                    // The first booking opens a pallet, and the field shows its number.
                    ersteNr = Bildschirm.Feld<TextBox>(kl, "edPalette").Text;
                    // After this close, the next booking has to start a new pallet.
                    Bildschirm.Klicken(kl, "btnPaletteAbschliessen");
                    Scannen(kl, "K-01-01", "DECKEL-50");
                    Speichern(kl, "10");
                });
                // btnKartone opens the first KL dialog and btnLose opens the second. Each runs the
                // next queued handler.
                Bildschirm.Klicken(f, "btnKartone");
                b.Bei<fKommissionierungBewegungKL>(kl =>
                {
                    // The second dialog starts with the pallet left open in the first one, which
                    // the assertions below record as the second pallet number.
                    zweiteNr = Bildschirm.Feld<TextBox>(kl, "edPalette").Text;
                    Scannen(kl, "K-01-02", "GRANULAT-PP");
                    // Chooses the first serial number, asserted below as SN1.
                    Bildschirm.Feld<ComboBox>(kl, "cbSN").SelectedIndex = 0;
                    Speichern(kl, "30");
                });
                Bildschirm.Klicken(f, "btnLose");

                Assert.Equal("Keine Palette abzuschliessen", ohnePalette);
                Assert.NotEqual(ersteNr, zweiteNr);
                var kollonummern = standIn.Zustand.Kollonummern.Where(k => k.VklfsID == "LL1").ToList();
                // One collo record per booking, in booking order. Only the first pallet, which was
                // closed explicitly, has Palette set.
                Assert.Equal(new[] { ersteNr + " LB12 10 True", zweiteNr + " LB12 10 False", zweiteNr + " LB13 30 False" },
                    kollonummern.Select(k => k.Kollonr + " " + k.VklfsbewID + " " + k.Menge + " " + k.Palette));
                Assert.Equal("SN1", kollonummern.Last().Snid);
                Assert.Equal(2, standIn.Zustand.Druckjobs.Count(d => d.StartsWith("Etikette Palette")));
                Assert.Equal(30, Bestand(standIn, "SK1", "A3"));
                Assert.Equal(30, standIn.Zustand.Menge("SK2", "A2", "SN1"));
            }
        }

        [Fact]
        public void Kommissionierung_ListeInKommissionierungWirdAbgewiesenUndBeendenGibtListeZurueck()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                int[] angeboten = null;
                // Captures the list numbers the search offers, then chooses row 1. That row is
                // 5002, which is asserted below as LL2 being picked.
                b.Bei<fLadelisteSearch>(suche =>
                {
                    DataGrid grid = Bildschirm.Feld<DataGrid>(suche, "Grid");
                    angeboten = ((VkLadelisteIC[])grid.DataSource).Select(l => l.Vklfsnummer).ToArray();
                    grid.CurrentRowIndex = 1;
                    Bildschirm.Klicken(suche, "btClose");
                });
                fKommissionierung f = b.Zeigen(new fKommissionierung());
                // Typing the list id directly is refused for LL3 because it is already being
                // picked, and closing stays disabled.
                Bildschirm.Eingeben(f, "edLadeliste", "LL3");
                Assert.Equal("Ladeliste 5003 wird bereits kommissioniert", Bildschirm.Info(f));
                Assert.False(Bildschirm.Feld<Button>(f, "btAbschluss").Enabled);

                Bildschirm.Klicken(f, "btnLesen");
                // 5003 is not offered because its list is already being picked.
                Assert.Equal(new[] { 5001, 5002 }, angeboten);
                LadelisteSatz liste = standIn.Zustand.Ladelisten.Single(l => l.VklfsID == "LL2");
                Assert.True(liste.InKommissionierung);

                // btClose hands LL2 back by clearing its picking flag. LL3, which this screen
                // never took, stays flagged.
                Bildschirm.Klicken(f, "btClose");
                Assert.False(liste.InKommissionierung);
                Assert.True(standIn.Zustand.Ladelisten.Single(l => l.VklfsID == "LL3").InKommissionierung);
            }
        }

        [Fact]
        public void AusgabeEtiketten_GegenkontrolleEinsDrucktUndSetztNachWartezeitZurueck()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fAusgabeEtikettenKommissionierung f = b.Zeigen(new fAusgabeEtikettenKommissionierung());
                TextBox palette = Bildschirm.Feld<TextBox>(f, "edPalettenetikette");
                // Entering the pallet label prints the document job at once, for the collo number
                // given without its leading zeros.
                Bildschirm.Eingeben(f, "edPalettenetikette", "00340001");

                Assert.Contains(standIn.Zustand.Druckjobs, d => d.Contains(" F1 CLSJOBEXECAPPDOKUMENTEDRUCKEN ARTDOKUMENT 4 ") && d.Contains("DOKID=LL8") && d.Contains("KOLLONR=340001"));
                // The field keeps the label until the form resets it after a wait.
                Assert.Equal("00340001", palette.Text);
                Stopwatch uhr = Stopwatch.StartNew();
                // Application.DoEvents handles pending window messages on the test thread, where
                // no message loop runs while the test waits; without it the reset could not
                // happen. The 4000 ms cap turns a field that never clears into a failed assertion
                // instead of a hang.
                while (palette.Text != "" && uhr.ElapsedMilliseconds < 4000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal("", palette.Text);
                // The printing path shows no message.
                Assert.Empty(b.Meldungen);
            }
        }

        [Fact]
        public void AusgabeEtiketten_GegenkontrolleNichtEinsUndKeinLieferscheinDruckenNicht()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fAusgabeEtikettenKommissionierung f = b.Zeigen(new fAusgabeEtikettenKommissionierung());
                // Three labels: one whose cross check is not provided for, one that is not on a
                // delivery note, and an unknown collo number, which only sets the info text.
                Bildschirm.Eingeben(f, "edPalettenetikette", "340002");
                Bildschirm.Eingeben(f, "edPalettenetikette", "340003");
                Bildschirm.Eingeben(f, "edPalettenetikette", "999");

                Assert.Equal(new[] { "Gegenkontrolle nicht vorgesehen!", "Palettenetikette nicht in Lieferschein!" }, b.Meldungen);
                Assert.Equal("Kollonummer '999' nicht gefunden", Bildschirm.Info(f));
                // None of the three prints.
                Assert.Empty(standIn.Zustand.Druckjobs);
            }
        }
    }
}
