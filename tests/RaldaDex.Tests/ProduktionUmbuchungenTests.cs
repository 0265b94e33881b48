using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>
    /// Produktion › Umbuchungen: granulate to and from production, regrind, raw-material labels,
    /// the transfer list over the cart and the boxes for the production locations. Seed
    /// "Produktion Umbuchungen": GRANULAT-PE (PE-2001 on ROH-02, oldest; PE-2002/PE-2003 on ROH-01;
    /// PE-2002 on PROD), MAHLGUT-PE (MG-3001 older, MG-3002 newer on PROD), MB100 on ROH-01,
    /// STAB300 (ST-01) on ROH-02, MB200 without stock, box quantities on PROD, carts WAGEN1/WAGEN2.
    /// </summary>
    public class ProduktionUmbuchungenTests
    {
        /// <summary>
        /// Counts the print jobs whose text contains the fragment as a substring, so a fragment
        /// that joins quantity and printer counts the labels of one booking.
        /// </summary>
        private static int Druckjobs(StandIn standIn, string text)
        {
            return standIn.Zustand.Druckjobs.Count(q => q.Contains(text));
        }

        /// <summary>
        /// Scanning the article proposes ROH-02, the place of the oldest lot, and confirming that
        /// same place asks nothing. The proposed quantity is that lot's 300. Booking 120 leaves 300
        /// - 120 = 180 on R-S2 and puts 120 on S4, and AnzahlEtikettenGranulat = 2 splits the
        /// quantity over two labels: 120 / 2 = 60 each, both sent to printer 3.
        /// </summary>
        [Fact]
        public void GranulatLagerZuProd_VomFifoStellplatz_BuchtOhneFrageUndDrucktEtiketten()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                // Anmelden replaces QuareMex.Settings with a freshly loaded object, so the printer
                // and label settings must be set after it or they are lost.
                standIn.Anmelden();
                QuareMex.Settings.Drucker = 3;
                QuareMex.Settings.AnzahlEtikettenGranulat = 2;
                // Zeigen lets the form's Load run, so fields filled on load are present before the
                // first scan.
                fUmbuchenGranulatLagerProd f = b.Zeigen(new fUmbuchenGranulatLagerProd());

                Bildschirm.Eingeben(f, "edArtikelBL", "GRANULAT-PE");
                Assert.Equal("ROH-02", Bildschirm.Feld<TextBox>(f, "edStellplatzVS").Text);
                Bildschirm.Eingeben(f, "edStellplatz", "ROH-02");
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PE");
                Assert.Equal("300", Bildschirm.Feld<TextBox>(f, "edMenge").Text);
                Bildschirm.Eingeben(f, "edMenge", "120");
                Bildschirm.Klicken(f, "btBuchung");

                Assert.Equal(new[] { "Umbuchung gespeichert" }, b.Meldungen);
                Assert.Equal(180, standIn.Zustand.Menge("R-S2", "R-A1", "R-SN1"));
                Assert.Equal(120, standIn.Zustand.Menge("S4", "R-A1", "R-SN1"));
                Assert.Equal(2, Druckjobs(standIn, "Menge 60 Drucker 3"));
            }
        }

        /// <summary>
        /// A place other than the proposed one raises a yes/no question. Answered No, the place
        /// field is emptied and the form asks for the place again; answered Yes, the place is kept.
        /// An article other than the one scanned first is then refused and cleared. Booking 50 of
        /// the chosen lot leaves 150 of R-SN3 on R-S1 and puts 50 on S4, while the proposed lot on
        /// R-S2 keeps its 300.
        /// </summary>
        [Fact]
        public void GranulatLagerZuProd_AndererStellplatzNurNachFrage_ArtikelMussUebereinstimmen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenGranulatLagerProd f = b.Zeigen(new fUmbuchenGranulatLagerProd());
                Bildschirm.Eingeben(f, "edArtikelBL", "GRANULAT-PE");

                // Antwort is set before the scan because the question opens during Eingeben, and
                // the timer answers it with whatever Antwort holds at that moment.
                b.Antwort = DialogResult.No;
                Bildschirm.Eingeben(f, "edStellplatz", "ROH-01");
                Assert.Equal(new[] { "Gescannter Stellplatz entspricht nicht vorgeschaltenen Stellplatz. Trotzdem weiter?" }, b.Meldungen);
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edStellplatz").Text);
                Assert.Equal("Stellplatz bestätigen", Bildschirm.Info(f));

                b.Antwort = DialogResult.Yes;
                Bildschirm.Eingeben(f, "edStellplatz", "ROH-01");
                Bildschirm.Eingeben(f, "edArtikel", "MB100");
                Assert.Equal("Artikel muss übereinstimmen", Bildschirm.Info(f));
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edArtikel").Text);

                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PE");
                // Picks lot PE-2003 in place of the one the form proposes.
                Bildschirm.Feld<ComboBox>(f, "cbSN").SelectedItem = "PE-2003";
                Bildschirm.Eingeben(f, "edMenge", "50");
                Bildschirm.Klicken(f, "btBuchung");

                Assert.Equal("Umbuchung gespeichert", b.Meldungen.Last());
                Assert.Equal(150, standIn.Zustand.Menge("R-S1", "R-A1", "R-SN3"));
                Assert.Equal(300, standIn.Zustand.Menge("R-S2", "R-A1", "R-SN1"));
                Assert.Equal(50, standIn.Zustand.Menge("S4", "R-A1", "R-SN3"));
            }
        }

        /// <summary>
        /// The production place holds 80 of the proposed lot PE-2002. Returning 30 leaves 80 - 30 =
        /// 50 on S4, and ROH-01's R-SN2 ends at 430. The three labels typed into edEtiketten each
        /// carry 30 / 3 = 10 and go to printer 2. That field is set without Enter, so no key
        /// handler runs for it before the click.
        /// </summary>
        [Fact]
        public void GranulatProdZuLager_BuchtVomProduktionsstellplatzZurueck()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.Drucker = 2;
                fUmbuchenGranulatProdLager f = b.Zeigen(new fUmbuchenGranulatProdLager());

                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PE");
                Assert.Equal("PE-2002", Bildschirm.Feld<ComboBox>(f, "cbSN").Text);
                Bildschirm.Eingeben(f, "edStellplatz", "ROH-01");
                Assert.Equal("80", Bildschirm.Feld<TextBox>(f, "edMenge").Text);
                Bildschirm.Eingeben(f, "edMenge", "30");
                Bildschirm.Feld<TextBox>(f, "edEtiketten").Text = "3";
                Bildschirm.Klicken(f, "btBuchung");

                Assert.Equal(new[] { "Umbuchung gespeichert" }, b.Meldungen);
                Assert.Equal(50, standIn.Zustand.Menge("S4", "R-A1", "R-SN2"));
                Assert.Equal(430, standIn.Zustand.Menge("R-S1", "R-A1", "R-SN2"));
                Assert.Equal(3, Druckjobs(standIn, "Menge 10 Drucker 2"));

                // PROD holds 65 of another article, but only 50 of this one.
                b.Antwort = DialogResult.No;
                // Asking for 60 when 50 remain raises the question about going negative; answered
                // No, nothing is booked and S4 keeps its 50.
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PE");
                Bildschirm.Eingeben(f, "edStellplatz", "ROH-01");
                Bildschirm.Eingeben(f, "edMenge", "60");
                Bildschirm.Klicken(f, "btBuchung");
                Assert.Equal("Menge auf Produktionsstellplatz wird negativ. Weiter?", b.Meldungen.Last());
                Assert.Equal(50, standIn.Zustand.Menge("S4", "R-A1", "R-SN2"));
            }
        }

        /// <summary>
        /// Two regrind lots lie on PROD, and the booking takes from the newer one: R-SN5 drops to
        /// 15 while the older R-SN4 keeps 40, and the 10 arrive on R-S1. The printer typed into
        /// edDruckerNr gets the single label and is written back to QuareMex.Settings.Drucker.
        /// </summary>
        [Fact]
        public void RueckbuchungMahlgut_BuchtLetzteSeriennummerUndMerktDrucker()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fZubuchenMahlgut f = b.Zeigen(new fZubuchenMahlgut());

                Bildschirm.Eingeben(f, "edArtikel", "MAHLGUT-PE");
                Bildschirm.Eingeben(f, "edStellplatz", "ROH-01");
                Bildschirm.Feld<TextBox>(f, "edMenge").Text = "10";
                Bildschirm.Feld<TextBox>(f, "edDruckerNr").Text = "4";
                Bildschirm.Klicken(f, "btBuchung");

                Assert.Equal(new[] { "Umbuchung gespeichert" }, b.Meldungen);
                Assert.Equal(15, standIn.Zustand.Menge("S4", "R-A2", "R-SN5"));
                Assert.Equal(40, standIn.Zustand.Menge("S4", "R-A2", "R-SN4"));
                Assert.Equal(10, standIn.Zustand.Menge("R-S1", "R-A2", "R-SN5"));
                Assert.Equal(1, Druckjobs(standIn, "Drucker 4"));
                Assert.Equal(4, QuareMex.Settings.Drucker);
            }
        }

        /// <summary>
        /// STAB300 has one serial in stock, so scanning the article alone resolves R-SN6 without a
        /// place scan. The 12 are spread over the four labels typed: 12 / 4 = 3, giving four
        /// identical jobs. The article field is emptied after printing, ready for the next scan.
        /// </summary>
        [Fact]
        public void AusgabeEtikette_DrucktJeEtiketteDenAnteilDerMenge()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.Drucker = 2;
                fAusgabeEtiketteRohmaterial f = b.Zeigen(new fAusgabeEtiketteRohmaterial());

                Bildschirm.Eingeben(f, "edArtikel", "STAB300");
                Bildschirm.Eingeben(f, "edMenge", "12");
                Bildschirm.Feld<TextBox>(f, "edEtiketten").Text = "4";
                Bildschirm.Klicken(f, "btDrucken");

                Assert.Equal(4, Druckjobs(standIn, "Artikel R-A4 SN R-SN6 Menge 3 Drucker 2"));
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edArtikel").Text);
            }
        }

        /// <summary>
        /// With printer 0, neither the raw-material label nor the regrind booking sends a print
        /// job, even with two granulate labels set. The label form shows no message, so the single
        /// entry in Meldungen comes from the regrind booking. The regrind form fills its printer
        /// field from Settings.Drucker, which shows "0".
        /// </summary>
        [Fact]
        public void Drucker0_DrucktKeineEtikette()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.Drucker = 0;
                QuareMex.Settings.AnzahlEtikettenGranulat = 2;
                fAusgabeEtiketteRohmaterial ausgabe = b.Zeigen(new fAusgabeEtiketteRohmaterial());
                Bildschirm.Eingeben(ausgabe, "edArtikel", "MB100");
                Bildschirm.Eingeben(ausgabe, "edMenge", "10");
                Bildschirm.Klicken(ausgabe, "btDrucken");
                Assert.Equal("", Bildschirm.Feld<TextBox>(ausgabe, "edArtikel").Text);

                fZubuchenMahlgut mahlgut = b.Zeigen(new fZubuchenMahlgut());
                Assert.Equal("0", Bildschirm.Feld<TextBox>(mahlgut, "edDruckerNr").Text);
                Bildschirm.Eingeben(mahlgut, "edArtikel", "MAHLGUT-PE");
                Bildschirm.Eingeben(mahlgut, "edStellplatz", "ROH-02");
                Bildschirm.Feld<TextBox>(mahlgut, "edMenge").Text = "5";
                Bildschirm.Klicken(mahlgut, "btBuchung");

                Assert.Equal(new[] { "Umbuchung gespeichert" }, b.Meldungen);
                Assert.Equal(5, standIn.Zustand.Menge("R-S2", "R-A2", "R-SN5"));
                Assert.Empty(standIn.Zustand.Druckjobs);
            }
        }

        /// <summary>
        /// PDAStellplatzKode names the cart WAGEN1 that the listed transfers go onto. Each article
        /// entered in the dialog creates one movement and one "Umbuchung erstellt" message, giving
        /// "Anz.Bew. 2", and the 20 of MB100 land on S6. In the second phase, scanning an article
        /// on the cart and then a target, followed by btnUmlagern, moves it off: 5 of STAB300 reach
        /// S4 and 20 of MB100 reach R-S2. That leaves no movement and an empty cart.
        /// </summary>
        [Fact]
        public void Umbuchungsliste_AufDenWagenUndVomWagenZumZiel()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.PDAStellplatzKode = "WAGEN1";
                fUmbuchenUmbuchungsliste f = b.Zeigen(new fUmbuchenUmbuchungsliste());
                // The dialog opens during the click below, and the timer matches it on the first
                // tick that finds it visible. A registration made after that would leave it open
                // and unanswered.
                b.Bei<fUmbuchenUmbuchungslisteArtikel>(d =>
                {
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-01");
                    Bildschirm.Eingeben(d, "edArtikel", "MB100");
                    Bildschirm.Eingeben(d, "edMenge", "20");
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-02");
                    Bildschirm.Eingeben(d, "edArtikel", "STAB300");
                    Bildschirm.Eingeben(d, "edMenge", "5");
                    Bildschirm.Klicken(d, "btBeenden");
                });
                Bildschirm.Klicken(f, "btBuchung");
                Assert.Equal(new[] { "Umbuchung erstellt", "Umbuchung erstellt" }, b.Meldungen);
                Assert.EndsWith("Anz.Bew. 2", Bildschirm.Feld<TextBox>(f, "laLagerbuchung").Text);
                Assert.Equal(20, standIn.Zustand.Menge("S6", "R-A3", ""));

                Bildschirm.Eingeben(f, "edArtikel", "STAB300");
                Bildschirm.Eingeben(f, "edZielstellplatz", "PROD");
                Bildschirm.Klicken(f, "btnUmlagern");
                Bildschirm.Eingeben(f, "edArtikel", "MB100");
                Bildschirm.Eingeben(f, "edZielstellplatz", "ROH-02");
                Bildschirm.Klicken(f, "btnUmlagern");

                Assert.EndsWith("Anz.Bew. 0", Bildschirm.Feld<TextBox>(f, "laLagerbuchung").Text);
                Assert.Equal(5, standIn.Zustand.Menge("S4", "R-A4", "R-SN6"));
                Assert.Equal(20, standIn.Zustand.Menge("R-S2", "R-A3", ""));
                Assert.Equal(0, standIn.Zustand.Menge("S6", "", ""));
                Bildschirm.Eingeben(f, "edArtikel", "STAB300");
                // No open movement is left for STAB300, so its list stays empty.
                Assert.Empty(Bildschirm.Feld<ComboBox>(f, "cbLagerbewegungen").Items);
            }
        }

        /// <summary>
        /// Each box scan adds one row to the grid. In the dialog the form proposes ROH-01 as the
        /// source and each box's quantity, 25 for MB100 and 8 for STAB300. After the start, S4
        /// gains 25 and 8, ROH-01 keeps 35 of MB100, the cart ends empty, and each of the two boxes
        /// sends one print job to printer 1.
        /// </summary>
        [Fact]
        public void Boxen_AufDenWagenUndZumProduktionsstellplatz()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.Drucker = 1;
                QuareMex.Settings.PDAStellplatzKode = "WAGEN1";
                fUmbuchenMitBoxen f = b.Zeigen(new fUmbuchenMitBoxen());
                Bildschirm.Eingeben(f, "edBox", "MB100-PROD");
                Bildschirm.Eingeben(f, "edBox", "STAB300-PROD");
                Assert.Equal(2, ((Array)Bildschirm.Feld<DataGrid>(f, "Grid").DataSource).Length);

                // Asserts inside these steps throw inside the dialog; the driver keeps the first
                // such failure and rethrows it when disposed, failing the test there.
                b.Bei<fUmbuchenMitBoxenArtikel>(d =>
                {
                    Assert.Equal("ROH-01", Bildschirm.Feld<TextBox>(d, "edStellplatzV").Text);
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-01");
                    Bildschirm.Eingeben(d, "edArtikel", "MB100");
                    Assert.Equal("25", Bildschirm.Feld<TextBox>(d, "edMenge").Text);
                    Bildschirm.Eingeben(d, "edMenge", "25");
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-02");
                    Bildschirm.Eingeben(d, "edArtikel", "STAB300");
                    Assert.Equal("8", Bildschirm.Feld<TextBox>(d, "edMenge").Text);
                    Bildschirm.Eingeben(d, "edMenge", "8");
                });
                Bildschirm.Klicken(f, "btnStart");

                Assert.Equal("Artikel umgebucht. Boxen an die Pro.Stellplätze stellen!", b.Meldungen.Last());
                Assert.Equal(25, standIn.Zustand.Menge("S4", "R-A3", ""));
                Assert.Equal(8, standIn.Zustand.Menge("S4", "R-A4", "R-SN6"));
                Assert.Equal(35, standIn.Zustand.Menge("R-S1", "R-A3", ""));
                Assert.Equal(0, standIn.Zustand.Menge("S6", "", ""));
                Assert.Equal(2, Druckjobs(standIn, "Drucker 1"));
            }
        }

        [Fact]
        public void Boxen_LeereBoxBestaetigtUndNachDerLetztenBoxGescannt_ZweiterStartBuchtDenRest()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.PDAStellplatzKode = "WAGEN1";
                fUmbuchenMitBoxen f = b.Zeigen(new fUmbuchenMitBoxen());
                Bildschirm.Eingeben(f, "edBox", "MB100-PROD");
                Bildschirm.Eingeben(f, "edBox", "STAB300-PROD");

                // The MB100 box is skipped and left empty; the transfer is confirmed all the same.
                b.Bei<fUmbuchenMitBoxenArtikel>(d =>
                {
                    // btnNext skips the MB100 box, so only STAB300 is booked. The start then
                    // reports "Umbuchung erstellt" followed by "Nicht alle Artikel umgebucht.",
                    // the last two messages compared below.
                    Bildschirm.Klicken(d, "btnNext");
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-02");
                    Bildschirm.Eingeben(d, "edArtikel", "STAB300");
                    Bildschirm.Eingeben(d, "edMenge", "8");
                });
                Bildschirm.Klicken(f, "btnStart");
                Assert.Equal(new[] { "Umbuchung erstellt", "Nicht alle Artikel umgebucht." }, b.Meldungen.Skip(b.Meldungen.Count - 2));

                // The last box is booked, finishing is declined, and an article is scanned with no box left.
                string menge = null;
                // A Bei entry is removed when its dialog opens, so the second start needs its own
                // registration, which serves only the MB100 box still open.
                b.Bei<fUmbuchenMitBoxenArtikel>(d =>
                {
                    // Antwort is switched inside the steps because they run while the dialog is
                    // open, and boxes the dialog opens are answered with the value current at that
                    // moment.
                    b.Antwort = DialogResult.No;
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-01");
                    Bildschirm.Eingeben(d, "edArtikel", "MB100");
                    Bildschirm.Eingeben(d, "edMenge", "25");
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-01");
                    Bildschirm.Eingeben(d, "edArtikel", "MB100");
                    // The info text and quantity are copied into a local so the check runs in the
                    // test body after the dialog has closed; the expected form asks for a quantity
                    // with the field empty.
                    menge = Bildschirm.Info(d) + " " + Bildschirm.Feld<TextBox>(d, "edMenge").Text;
                    b.Antwort = DialogResult.Yes;
                    Bildschirm.Klicken(d, "btnNext");
                });
                // After this start MB100's 25 reach S4 as well, next to STAB300's 8 from the first
                // start.
                Bildschirm.Klicken(f, "btnStart");

                Assert.Equal("Menge eingeben ", menge);
                Assert.Equal("Artikel umgebucht. Boxen an die Pro.Stellplätze stellen!", b.Meldungen.Last());
                Assert.Equal(25, standIn.Zustand.Menge("S4", "R-A3", ""));
                Assert.Equal(8, standIn.Zustand.Menge("S4", "R-A4", "R-SN6"));
            }
        }

        [Fact]
        public void Boxen_OhneBestand_BoxWiederZurueckstellen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fUmbuchenMitBoxen f = b.Zeigen(new fUmbuchenMitBoxen());
                // MB200 has no stock, so its box is refused with the message and no row is added;
                // no cart is set, as nothing moves.
                Bildschirm.Eingeben(f, "edBox", "MB200-PROD");

                Assert.Equal(new[] { "Box wieder zurückstellen. Keine Menge verfügbar!" }, b.Meldungen);
                Assert.Empty((Array)Bildschirm.Feld<DataGrid>(f, "Grid").DataSource);
            }
        }

        [Fact]
        public void Boxen_BewegungNichtMehrAufDemWagen_BleibtOffen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                QuareMex.Settings.PDAStellplatzKode = "WAGEN1";
                // Antwort is No from the start, so any yes/no question asked before the last
                // quantity is declined.
                b.Antwort = DialogResult.No;
                fUmbuchenMitBoxen f = b.Zeigen(new fUmbuchenMitBoxen());
                Bildschirm.Eingeben(f, "edBox", "MB100-PROD");
                Bildschirm.Eingeben(f, "edBox", "STAB300-PROD");

                b.Bei<fUmbuchenMitBoxenArtikel>(d =>
                {
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-01");
                    Bildschirm.Eingeben(d, "edArtikel", "MB100");
                    Bildschirm.Eingeben(d, "edMenge", "25");
                    // Another cart from here on: the first box's movement lies on WAGEN1.
                    Bildschirm.Eingeben(d, "edZielstellplatz", "WAGEN2");
                    // The MB100 movement lies on WAGEN1 while the dialog now targets WAGEN2, so
                    // booking it on reports "Lagerbewegung nicht gefunden" and its 25 stay on S6,
                    // none reaching S4. STAB300's 8 still reach PROD, and the start ends with
                    // "Nicht alle Artikel umgebucht."
                    Bildschirm.Eingeben(d, "edQuellstellplatz", "ROH-02");
                    Bildschirm.Eingeben(d, "edArtikel", "STAB300");
                    // Any question raised by the last quantity is answered Yes.
                    b.Antwort = DialogResult.Yes;
                    Bildschirm.Eingeben(d, "edMenge", "8");
                });
                Bildschirm.Klicken(f, "btnStart");

                Assert.Equal("Nicht alle Artikel umgebucht.", b.Meldungen.Last());
                Assert.Equal("Lagerbewegung nicht gefunden", b.Meldungen[b.Meldungen.Count - 2]);
                Assert.Equal(25, standIn.Zustand.Menge("S6", "R-A3", ""));
                Assert.Equal(0, standIn.Zustand.Menge("S4", "R-A3", ""));
                Assert.Equal(8, standIn.Zustand.Menge("S4", "R-A4", "R-SN6"));
            }
        }
    }
}
