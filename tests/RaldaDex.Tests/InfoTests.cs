/*
 * Tests the info screens (Artikelinfo with its label dialog, Stellplatzinfo, the label test scan
 * and Inventar) through Bildschirm, one fresh StandIn and screen per test. Results are read from
 * private fields such as liAngezeigt and taBestand, from laInfo and edInfo, and from the print
 * jobs and corrections in Zustand. Spalten turns a grid table style into its header texts so
 * column layouts can be compared.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>Info › Artikelinfo (with its label), Stellplatzinfo, Etiketten Test Scan, and Inventar.</summary>
    public class InfoTests
    {
        private static string[] Spalten(DataGridTableStyle style)
        {
            // Headers come out in the order of the style's column collection, so the comparison
            // also checks column order.
            return style.GridColumnStyles.Cast<DataGridColumnStyle>().Select(c => c.HeaderText).ToArray();
        }

        [Fact]
        public void Artikelinfo_ZeigtLagerplaetzeAeltesterEingangZuerst()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fArtikelinfo f = b.Zeigen(new fArtikelinfo());
                // A leading P is stripped from the scan: PSCHRAUBE-M8 is shown as SCHRAUBE-M8.
                Bildschirm.Eingeben(f, "edArtikel", "PSCHRAUBE-M8");
                Assert.Equal("SCHRAUBE-M8", Bildschirm.Feld<TextBox>(f, "edArtikel").Text);
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");

                Stellplatzsumme[] zeilen = Bildschirm.Feld<Stellplatzsumme[]>(f, "liAngezeigt");
                Assert.Contains(zeilen, q => q.Stellplatz.Stplkode == "B-01-01" && q.Seriennummer.Snseriennummer == "CH-1001" && q.Menge == 60);
                // The rows are compared with a copy sorted by Eingangsdatum ascending, so any row
                // out of date order fails the test.
                Assert.Equal(zeilen.OrderBy(q => q.Eingangsdatum).ToArray(), zeilen);
                // The serial field is filled with CH-1001, the serial of the B-01-01 row with
                // quantity 60.
                Assert.Equal("CH-1001", Bildschirm.Feld<TextBox>(f, "edSN").Text);
                // The styled columns survive a second lookup.
                Assert.Equal(new[] { "Stellpl.", "SN", "Eing.Dat.", "Menge" }, Spalten(Bildschirm.Feld<DataGrid>(f, "Grid").TableStyles[0]));
            }
        }

        [Fact]
        public void Artikelsuche_LeererScanUndUnbekannterKodeMitP()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fArtikelinfo f = b.Zeigen(new fArtikelinfo());
                Bildschirm.Eingeben(f, "edArtikel", "");
                Assert.Equal("Kode darf nicht leer sein!", Bildschirm.Info(f));

                // A successful lookup comes first, so the failed one must also clear the previous
                // result; liAngezeigt becomes null and the field is emptied.
                Bildschirm.Eingeben(f, "edArtikel", "SCHRAUBE-M8");
                Bildschirm.Eingeben(f, "edArtikel", "PXYZ");
                // As with PSCHRAUBE-M8, the leading P is dropped, so the message names XYZ.
                Assert.Equal("Artikel 'XYZ' nicht gefunden", Bildschirm.Info(f));
                Assert.Null(Bildschirm.Feld<Stellplatzsumme[]>(f, "liAngezeigt"));
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edArtikel").Text);
            }
        }

        [Fact]
        public void Artikeletikette_DrucktJeEtiketteEinenDruckjob()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                // The printer number set here reappears as "Drucker 2" in each print job text.
                standIn.Anmelden().Drucker = 2;
                fArtikelinfo f = b.Zeigen(new fArtikelinfo());
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                // The handler is registered before the click, because the label dialog opens
                // modally inside it; Bildschirm runs these steps once from the dialog's own
                // message loop and closes the dialog if the steps leave it open.
                b.Bei<fAusgabeEtiketteArtikel>(d =>
                {
                    // Two labels with quantity 25 give two identical print jobs.
                    Bildschirm.Eingeben(d, "edEtiketten", "2");
                    Bildschirm.Eingeben(d, "edMenge", "25");
                });
                Bildschirm.Klicken(f, "btnEtikette");

                Assert.Equal(new[] { "Etikette Artikel A2 SN SN1 Menge 25 Drucker 2", "Etikette Artikel A2 SN SN1 Menge 25 Drucker 2" }, standIn.Zustand.Druckjobs);
            }
        }

        [Fact]
        public void Artikeletikette_SeriennummernArtikelBrauchtSeineSeriennummer()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden().Drucker = 2;
                fArtikelinfo f = b.Zeigen(new fArtikelinfo());
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                // Clearing the serial lets the dialog open without a preset serial.
                Bildschirm.Feld<TextBox>(f, "edSN").Text = "";
                // The texts are captured inside the dialog steps and asserted only after the click
                // returns, once the dialog is gone; an exception in the steps surfaces when the
                // Bildschirm is disposed.
                string ohneSN = null, falscheSN = null;
                b.Bei<fAusgabeEtiketteArtikel>(d =>
                {
                    Bildschirm.Klicken(d, "btDrucken");
                    ohneSN = Bildschirm.Info(d);
                    // A serial the article does not have is refused with a different text than an
                    // empty one.
                    Bildschirm.Feld<ComboBox>(d, "cbSN").Text = "CH-9999";
                    Bildschirm.Klicken(d, "btDrucken");
                    falscheSN = Bildschirm.Info(d);
                    Bildschirm.Klicken(d, "btBeenden");
                });
                Bildschirm.Klicken(f, "btnEtikette");

                Assert.Equal("SN muss angegeben werden", ohneSN);
                Assert.Equal("SN muss ausgewählt werden", falscheSN);
                Assert.Empty(standIn.Zustand.Druckjobs);
            }
        }

        [Fact]
        public void Stellplatzinfo_ZeigtBestandMitEingangsdatum()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fStellplatzinfo f = b.Zeigen(new fStellplatzinfo());
                // A lower-case scan is accepted and shown in upper case.
                Bildschirm.Eingeben(f, "edStellplatz", "b-01-01");

                Assert.Equal("B-01-01", Bildschirm.Feld<TextBox>(f, "edStellplatz").Text);
                DataRow[] zeilen = Bildschirm.Feld<DataTable>(f, "taBestand").Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "SCHRAUBE-M8", "GRANULAT-PP", "DECKEL-50" }, zeilen.Select(q => (string)q["Artikel"]));
                Assert.Equal(new DateTime(2026, 9, 20), zeilen[1]["Eingangsdatum"]);
                Assert.Equal("CH-1001", zeilen[1]["Seriennummer"]);
                // This grid orders its columns differently from Artikelinfo: quantity comes before
                // the receipt date.
                Assert.Equal(new[] { "Artikel", "SN", "Menge", "Eing.Dat." }, Spalten(Bildschirm.Feld<DataGridTableStyle>(f, "dataGridTableStyle")));

                Bildschirm.Eingeben(f, "edStellplatz", "X-99");
                Assert.Equal("Stellplatz 'X-99' nicht gefunden", Bildschirm.Info(f));
                // An unknown location also empties the table, so no rows from the earlier scan
                // remain.
                Assert.Empty(Bildschirm.Feld<DataTable>(f, "taBestand").Rows);
            }
        }

        [Fact]
        public void EtikettenTestScan_ZeigtPackstuecknummer()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fEtikettenScanProtokollierung f = b.Zeigen(new fEtikettenScanProtokollierung());
                Bildschirm.Eingeben(f, "edPackstuecketikette", "006001");

                // The scanned text is echoed, and the package number is 006001 read as the number
                // 6001, without leading zeros.
                Assert.Equal("Barcode: 006001" + Environment.NewLine + "Packstuecknummer: 6001", Bildschirm.Feld<TextBox>(f, "edInfo").Text);
            }
        }

        [Fact]
        public void EtikettenTestScan_LeererUndUnlesbarerScan()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fEtikettenScanProtokollierung f = b.Zeigen(new fEtikettenScanProtokollierung());
                Bildschirm.Eingeben(f, "edPackstuecketikette", "");
                Assert.Equal("Scan darf nicht leer sein!", Bildschirm.Info(f));

                Bildschirm.Eingeben(f, "edPackstuecketikette", "ABC-77");
                // A scan that is not a number is refused; the info box stays empty while the scan
                // itself stays in the field.
                Assert.Equal("Packstücknummer ist ungültig!", Bildschirm.Info(f));
                Assert.Equal("", Bildschirm.Feld<TextBox>(f, "edInfo").Text);
                Assert.Equal("ABC-77", Bildschirm.Feld<TextBox>(f, "edPackstuecketikette").Text);
            }
        }

        [Fact]
        public void Inventar_AbweichungErfasstKorrektur()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fInventar f = b.Zeigen(new fInventar());
                Bildschirm.Eingeben(f, "edStellplatz", "K-01-02");
                // The first scan of a freshly opened screen shows the location's row (two SN summed).
                Assert.Equal(1, Bildschirm.Feld<DataGrid>(f, "Grid").VisibleRowCount);
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                // The quantity is typed with a decimal comma and echoed back as 78,5 in both the
                // correction text and the info line.
                Bildschirm.Eingeben(f, "edMenge", "78,5");

                // A count of 78,5 against a stock of 80 records exactly one correction for SK2 and
                // A2.
                Assert.Equal(new[] { "SK2 A2 : Inventur: gezählt 78,5, Bestand 80" }, standIn.Zustand.Korrekturen);
                Assert.Equal("Korrektur erfasst: gezählt 78,5, Bestand 80", Bildschirm.Info(f));
            }
        }

        [Fact]
        public void Inventar_GezaehltGleichBestand_ErfasstNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fInventar f = b.Zeigen(new fInventar());
                Bildschirm.Eingeben(f, "edStellplatz", "B-01-01");
                Bildschirm.Eingeben(f, "edArtikel", "GRANULAT-PP");
                // 60 matches the GRANULAT-PP quantity that Artikelinfo shows at B-01-01, so no
                // correction is recorded.
                Bildschirm.Eingeben(f, "edMenge", "60");

                Assert.Equal("Bestand stimmt", Bildschirm.Info(f));
                Assert.Empty(standIn.Zustand.Korrekturen);
            }
        }
    }
}
