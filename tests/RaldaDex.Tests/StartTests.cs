using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Xunit;

namespace RaldaDex.Tests
{
    public class StartTests
    {
        private static fMain Starten(StandIn standIn, Bildschirm b, string benutzer)
        {
            standIn.Anmelden();
            b.Bei<fACSLogin>(login =>
            {
                Bildschirm.Eingeben(login, "edBenutzer", benutzer);
                // A dialog still open after the entry counts as a rejection. Its info text is
                // recorded in Meldungen, and the dialog is cancelled.
                if (login.DialogResult == DialogResult.None)
                {
                    b.Meldungen.Add(Bildschirm.Info(login));
                    Bildschirm.Klicken(login, "btAbbruch");
                }
            });
            return b.Zeigen(new fMain());
        }

        [Fact]
        public void Start_MitEinstellungenUndAnmeldung_ZeigtBenutzer()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                fMain main = Starten(standIn, b, "LAGER1");
                Assert.EndsWith(" - Lena Lager", Bildschirm.Info(main));
                Assert.Equal("LAGER1", QuareMex.Settings.oUserContext.UserCode);
            }
        }

        [Fact]
        public void Start_UnbekannterBenutzer_WirdAbgewiesen()
        {
            using (StandIn standIn = new StandIn())
            using (Bildschirm b = new Bildschirm())
            {
                // NIEMAND is rejected, so the main form stays hidden.
                fMain main = Starten(standIn, b, "NIEMAND");
                Assert.Equal(new[] { "Benutzer 'NIEMAND' nicht gefunden" }, b.Meldungen);
                Assert.DoesNotContain("NIEMAND", Bildschirm.Info(main));
                Assert.False(main.Visible);
            }
        }
    }
}
