/*
 * Covers three small screens: the cross check of article labels against package labels, the pickup
 * confirmation of purchase delivery notes, and the printer setting. Tests scan through Bildschirm
 * on a fresh StandIn and read Zustand afterwards: the Kontrolle flags on the package number
 * records, the Protokoll lines written for a confirmed action, and the print jobs. Confirmation
 * happens on btnWeiter or btBestaetigen, so the tests check state both before and after those
 * clicks.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Xunit;

namespace RaldaDex.Tests
{
    /// <summary>Querkontrolle Etiketten, Lieferschein abgeholt and Konfig.</summary>
    public class QuerkontrolleTests
    {
        private static int[] Kontrolle(StandIn standIn, params string[] packstnrids)
        {
            // Returns the Kontrolle flag of each id in the order given. Single fails if an id is
            // missing from the seed data.
            return packstnrids.Select(id => standIn.Zustand.Packstuecknummern.Single(q => q.Packstnrid == id).Kontrolle).ToArray();
        }

        private static void Scannen(Form f, string karton, string packstueck)
        {
            // The carton label goes first, because a package label without it is refused.
            Bildschirm.Eingeben(f, "edKartonetikette", karton);
            Bildschirm.Eingeben(f, "edPackstuecketikette", packstueck);
        }

        [Fact]
        public void Querkontrolle_SortenreinePalette_EinScanKontrolliertAllePackstuecke()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fArtikeletikettenQuerkontrolle f = b.Zeigen(new fArtikeletikettenQuerkontrolle());
                Scannen(f, "SCHRAUBE-M8", "005002");
                // One scan is enough for a pallet carrying a single article, but nothing is
                // flagged yet.
                Assert.StartsWith("Sortenreine Palette => OK!", Bildschirm.Feld<TextBox>(f, "edError").Text);
                Assert.Equal(new[] { 0, 0, 0 }, Kontrolle(standIn, "PQ1", "PQ2", "PQ3"));

                // btnWeiter writes the flags, one per package, and logs the pallet with its
                // package count.
                Bildschirm.Klicken(f, "btnWeiter");
                Assert.Equal(new[] { 1, 1, 1 }, Kontrolle(standIn, "PQ1", "PQ2", "PQ3"));
                Assert.Contains("MUSTER WS-INFO PDA-QK_Artikeletiketten 5002 - sortenreine Palette (Packstuecknummern=3)", standIn.Zustand.Protokoll);
            }
        }

        [Fact]
        public void Querkontrolle_GemischtePalette_ErstVollstaendigGescanntBestaetigen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fArtikeletikettenQuerkontrolle f = b.Zeigen(new fArtikeletikettenQuerkontrolle());
                Scannen(f, "DECKEL-50", "006002");
                // A mixed pallet needs every package scanned; so far 1 of 3.
                Assert.Contains("=> 1 von 3 gescannt", Bildschirm.Feld<TextBox>(f, "edError").Text);
                Bildschirm.Klicken(f, "btnWeiter");
                // Confirming early lists the packages still to scan and flags none of them.
                Assert.Equal(new[] { "Packstücknummern zu kontrollieren: 6001, 6003, " }, b.Meldungen);
                Assert.Equal(new[] { 0, 0, 0, 0 }, Kontrolle(standIn, "PQ4", "PQ5", "PQ6", "PQ7"));

                Scannen(f, "SCHRAUBE-M8", "006001");
                Scannen(f, "SCHRAUBE-M8", "006003");
                Assert.Contains("Vollständig gescannt", Bildschirm.Feld<TextBox>(f, "edError").Text);
                Bildschirm.Klicken(f, "btnWeiter");
                // Package 6003 also carries DECKEL-50, whose carton was not scanned.
                Assert.Equal(new[] { 1, 1, 1, 0 }, Kontrolle(standIn, "PQ4", "PQ5", "PQ6", "PQ7"));
            }
        }

        [Fact]
        public void Querkontrolle_PackstueckVorKartonUndFremderArtikel_KontrolliertNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fArtikeletikettenQuerkontrolle f = b.Zeigen(new fArtikeletikettenQuerkontrolle());
                Bildschirm.Eingeben(f, "edPackstuecketikette", "005001");
                // Scanning the package before the carton only sets the info text.
                Assert.Equal("Kartonetikette muss vorher gescannt werden!", Bildschirm.Info(f));

                Scannen(f, "GRANULAT-PP", "006001");
                Assert.Equal("Artikel nicht vorhanden!", Bildschirm.Feld<TextBox>(f, "edError").Text);
                // After an article that is not on the pallet, the package field is disabled, so
                // btnWeiter has nothing to confirm.
                Assert.False(Bildschirm.Feld<TextBox>(f, "edPackstuecketikette").Enabled);
                Bildschirm.Klicken(f, "btnWeiter");

                Assert.All(standIn.Zustand.Packstuecknummern, q => Assert.Equal(0, q.Kontrolle));
                Assert.Empty(standIn.Zustand.Protokoll);
            }
        }

        [Fact]
        public void LieferscheinAbgeholt_ProtokolliertDenEinkaufslieferschein()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fLieferscheinabholen f = b.Zeigen(new fLieferscheinabholen());
                Bildschirm.Eingeben(f, "edLieferschein", "L70001-4711-20261210");
                // The scan looks up the delivery note and shows its supplier before confirmation.
                Assert.Equal("Kunststoff Müller GmbH", Bildschirm.Feld<TextBox>(f, "edLieferant").Text);
                Bildschirm.Klicken(f, "btBestaetigen");

                // Confirming writes exactly one protocol line and one message.
                Assert.Equal(new[] { "MUSTER WS-INFO PDA-LIEFERSCHEIN_ABGEHOLT EKQ1 4711 10.12.2026" }, standIn.Zustand.Protokoll);
                Assert.Equal(new[] { "Lieferschein abgeholt" }, b.Meldungen);
            }
        }

        [Fact]
        public void LieferscheinAbgeholt_UnlesbarerBarcodeUndUnbekannterLieferschein_ProtokollierenNichts()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fLieferscheinabholen f = b.Zeigen(new fLieferscheinabholen());
                // A code that is not in the delivery note barcode format is refused.
                Bildschirm.Eingeben(f, "edLieferschein", "4711");
                Assert.Equal("Kein Lieferscheinbarcode", Bildschirm.Info(f));
                Bildschirm.Klicken(f, "btBestaetigen");

                Bildschirm.Eingeben(f, "edLieferschein", "L70001-4799-20261210");
                Assert.Equal("Einkaufslieferschein 4799 nicht gefunden", Bildschirm.Info(f));
                // An unknown delivery note keeps confirmation disabled, so the clicks log nothing.
                Assert.False(Bildschirm.Feld<Button>(f, "btBestaetigen").Enabled);
                Bildschirm.Klicken(f, "btBestaetigen");

                Assert.Empty(standIn.Zustand.Protokoll);
                Assert.Empty(b.Meldungen);
            }
        }

        [Fact]
        public void Konfig_DruckerGiltSofortUndNachNeustart()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                standIn.Anmelden();
                fConfig config = b.Zeigen(new fConfig());
                // The field is set as text and applied with btOK.
                Bildschirm.Feld<TextBox>(config, "edDrucker").Text = "4";
                Bildschirm.Klicken(config, "btOK");

                fArtikelinfo f = b.Zeigen(new fArtikelinfo());
                Bildschirm.Eingeben(f, "edArtikel", "SCHRAUBE-M8");
                b.Bei<fAusgabeEtiketteArtikel>(d => Bildschirm.Eingeben(d, "edMenge", "10"));
                // The label dialog runs inside this click and prints with the new printer 4.
                Bildschirm.Klicken(f, "btnEtikette");
                Assert.Equal(new[] { "Etikette Artikel A1 SN  Menge 10 Drucker 4" }, standIn.Zustand.Druckjobs);

                // The setting is written to the config file and reads back through LoadSettings,
                // which is how the test checks that it survives a restart.
                Assert.Contains("Drucker=4", File.ReadAllLines(ACS.Config.Datei));
                Assert.Equal(4, Common.LoadSettings<QuareMexSettings>("QuareMex").Drucker);
            }
        }
    }
}
