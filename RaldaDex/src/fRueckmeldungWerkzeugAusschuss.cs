/*
 * Books scrap for one article against the production storage location of a work order. InitForm
 * loads that location and, when an article id is given, pre-checks the article. The user then
 * scans an article, picks a serial number, confirms a cost level and enters a quantity. Buchen
 * checks that the article (and serial) appears on the work order's production parts list, then
 * creates the scrap stock booking through the Talrinix service. The fields oArtikel,
 * oStellplatz_Quelle, oKostenebene and oSeriennummer hold the current selection, and
 * SetButtonState enables booking only once the first three are set.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace RaldaDex
{
    public partial class fRueckmeldungWerkzeugAusschuss : Form
    {
        /// <summary>
        /// May be null; then no production location is loaded, oStellplatz_Quelle stays null and
        /// the booking button stays disabled.
        /// </summary>
        private Arbeitsschein oArbeitsschein = null;
        private Artikel oArtikel;
        private Seriennummer oSeriennummer;
        /// <summary>
        /// Serial numbers filled by QuareMex.LesenArtikel; cbSN_SelectedIndexChanged matches the
        /// combo text against their Snseriennummer to set oSeriennummer.
        /// </summary>
        private Seriennummer[] liSeriennummer;
        private Stellplatz oStellplatz_Quelle;
        private Kostenebene oKostenebene;
        private string sArtid;
        /// <summary>
        /// Prompt or error text that SetButtonState copies into laInfo; KontrolleArtikel also
        /// treats a non-empty value returned by LesenArtikel as a rejection of the scanned article.
        /// </summary>
        private string sInfotext;

        /// <summary>
        /// Only stores the inputs; no service is called until the form loads.
        /// </summary>
        public fRueckmeldungWerkzeugAusschuss(Arbeitsschein inArbeitsschein, string inArtid)
        {
            InitializeComponent();
            oArbeitsschein = inArbeitsschein;
            sArtid = inArtid;
        }

        private void fUmbuchenDepot_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// The source location must be resolved before any article check, because KontrolleArtikel
        /// refuses to read an article while oStellplatz_Quelle is null. On a service error or a
        /// missing location it sets DialogResult to Cancel and returns without preparing the
        /// article fields.
        /// </summary>
        private void InitForm()
        {
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult oResult;

            oStellplatz_Quelle = null;
            if (oArbeitsschein != null)
            {
                // Format "0" shows the number without decimal places.
                edArbeitsschein.Text = oArbeitsschein.Arbschnummer.ToString("0");

                if (!string.IsNullOrEmpty(oArbeitsschein.Stplidproduktion))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    oResult = TalrinixProxy.Try(
                    q =>
                    {
                        return q.GetStellplatzFromID(
                        oArbeitsschein.Stplidproduktion,
                        true,
                        true,
                        Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext),
                        out oStellplatz_Quelle);
                    });
                    Cursor.Current = Cursors.Default;
                    if (!oResult.ResultOK)
                    {
                        MessageBox.Show(Common.GetErrorFromServiceResult(oResult, "DE"), "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // A successful call can still return no location, so this is handled as a
                    // separate error.
                    if (oStellplatz_Quelle == null)
                    {
                        MessageBox.Show("Kein Produktionsstellplatz", "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            }

            // The cost level is reset here; when an article is preloaded, KontrolleArtikel may
            // fill it again from the article's default.
            oKostenebene = null;
            edKostenebene.Text = "";

            ClearArtikel();
            edMenge.Text = "";

            // With a preset article id the details are fetched and the code is placed in edArtikel
            // so KontrolleArtikel can read it like a scan; if the lookup fails or no id was given,
            // the null check below asks for a scan.
            if (!string.IsNullOrEmpty(sArtid))
            {
                Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oResult2 = StammdatenProxy.Try(q =>
                {
                    return q.GetArtikelDetailData(this.sArtid, out this.oArtikel);
                });
                if (oResult2.ResultOK)
                {
                    edArtikel.Text = oArtikel.Artkode.Trim();
                    KontrolleArtikel(true);
                }
            }
            if (oArtikel == null)
            {
                // Stored only; laInfo shows it the next time SetButtonState runs.
                sInfotext = "Scan Artikel";
                edArtikel.Focus();
            }
        }

        /// <summary>
        /// Called after every check, so laInfo and the button always reflect the latest state. When
        /// oArtikel is null the serial combo keeps its previous enabled state and colour.
        /// </summary>
        private void SetButtonState()
        {
            laInfo.Text = sInfotext;

            if (oArtikel != null)
            {
                // Artseriennummer == 1 marks a serial-tracked article; only then can a serial be
                // chosen.
                cbSN.Enabled = oArtikel.Artseriennummer == 1;
                if (cbSN.Enabled)
                {
                    cbSN.BackColor = Color.White;
                }
                else
                {
                    cbSN.BackColor = Color.LightGray;
                }
            }
            btBuchung.Enabled = (oArtikel != null && oStellplatz_Quelle != null && oKostenebene != null) ? true : false;
        }

        /// <summary>
        /// Leaves oKostenebene and edMenge untouched, so a chosen cost level survives a rescan.
        /// </summary>
        private void ClearArtikel()
        {
            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            oArtikel = null;
            laMasseinheit.Text = "";
            cbSN.Text = "";
            cbSN.Items.Clear();
            oSeriennummer = null;
            liSeriennummer = null;
        }

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shows the current stock sum of the article at the source location. For a serial-tracked
        /// article without a chosen serial the field stays empty; otherwise the serial id is
        /// passed, or an empty string for articles without serials. If the service call fails, the
        /// field also stays empty.
        /// </summary>
        private void SetMenge()
        {
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult oResult;

            edMenge.Text = "";
            if (oArtikel != null && oStellplatz_Quelle != null)
            {
                if (oArtikel.Artseriennummer == 1 && oSeriennummer == null)
                {
                    edMenge.Text = "";
                    return;
                }

                string sSNID = "";
                if (oArtikel.Artseriennummer == 1 && oSeriennummer != null)
                {
                    sSNID = oSeriennummer.Snid;
                }
                Stellplatzsumme oMenge = null;

                Cursor.Current = Cursors.WaitCursor;
                oResult = TalrinixProxy.Try(q =>
                {
                    return q.GetStellplatzsumme(oStellplatz_Quelle.Stplid, oArtikel.Artid, sSNID, out oMenge);
                });
                Cursor.Current = Cursors.Default;

                if (oResult.ResultOK)
                {
                    // Formatted with three decimals by Common.ConvertTo.
                    edMenge.Text = Common.ConvertTo(oMenge.Menge, 3);
                }
            }
        }

        /// <summary>
        /// inSetFocus is true after Enter and false when the field loses focus, so a plain focus
        /// change validates without moving the cursor or changing the prompt.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            if (oStellplatz_Quelle == null)
            {
                laInfo.Text = "Kein Produktionsstellplatz";
                ClearArtikel();
                return;
            }

            string sSNID = "";
            if (oSeriennummer != null)
            {
                sSNID = oSeriennummer.Snid;
            }
            // Reads the scanned code from edArtikel, refills cbSN with serials found at the source
            // location and returns the article, the matching serial, the serial list and a
            // message.
            oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, sSNID, true, out sInfotext, out oSeriennummer, out liSeriennummer);
            if (oArtikel == null)
            {
                ClearArtikel();
            }
            else
            {
                // An article was found but a message came back, so it is rejected: oArtikel is
                // cleared and the scan field is selected for a new attempt.
                if (!string.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = sInfotext;
                    oArtikel = null;
                    SetButtonState();
                    edArtikel.Focus();
                    edArtikel.SelectAll();
                    return;
                }

                // The search text is the fallback; the first text entry with language "DE"
                // replaces it.
                edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
                if (oArtikel.Artikeltexte != null)
                {
                    foreach (Artikeltexte loArtikeltext in oArtikel.Artikeltexte)
                    {
                        if (loArtikeltext.Sprid.Trim() == "DE")
                        {
                            edArtikelBeschr.Text = loArtikeltext.Arttxttextnohtml;
                            break;
                        }
                    }
                }
                laMasseinheit.Text = oArtikel.Masskode.Trim();

                // Preloads the article's default cost level so the user usually only has to
                // confirm it.
                if (!string.IsNullOrEmpty(oArtikel.Koeid))
                {
                    Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oResult = StammdatenProxy.Try(q =>
                    {
                        return q.GetKostenebeneFromId(oArtikel.Koeid, out this.oKostenebene);
                    });
                    if (oResult.ResultOK)
                    {
                        edKostenebene.Text = oKostenebene.Koekode;
                    }
                }

                // With more than one serial the user must choose. With exactly one it is selected
                // automatically, which raises SelectedIndexChanged and loads the stock sum there
                // as well. With none the stock sum is loaded directly.
                if (inSetFocus)
                {
                    if (cbSN.Items.Count > 1)
                    {
                        sInfotext = "SN auswählen";
                        cbSN.Focus();
                    }
                    else
                    {
                        if (cbSN.Items.Count == 1)
                        {
                            cbSN.SelectedIndex = 0;
                        }
                        SetMenge();
                        sInfotext = "Kostenebene eingeben";
                        edKostenebene.Focus();
                        edKostenebene.SelectAll();
                    }
                }
            }
            SetButtonState();
        }

        /// <summary>
        /// If no serial matches the combo text, oSeriennummer stays null and SetMenge leaves the
        /// quantity empty for a serial-tracked article.
        /// </summary>
        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            oSeriennummer = null;
            if (cbSN.Items.Count > 0)
            {
                foreach (Seriennummer loSeriennummer in liSeriennummer)
                {
                    if (loSeriennummer.Snseriennummer == cbSN.Text)
                    {
                        oSeriennummer = loSeriennummer;
                        break;
                    }
                }
            }
            SetMenge();
            laInfo.Text = "Kostenebene eingeben";
            edKostenebene.Focus();
            edKostenebene.SelectAll();

        }

        /// <summary>
        /// Looks the typed code up with an empty first argument. On failure the service error goes
        /// to sInfotext and the field and object are cleared; on success the field is rewritten
        /// with the stored code, which Buchen later compares character for character.
        /// </summary>
        private void KontrolleKostenebene(bool inSetFocus)
        {
            Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oResult = StammdatenProxy.Try(q =>
            {
                return q.GetKostenebeneFromKode("", edKostenebene.Text, out this.oKostenebene);
            });

            if (!oResult.ResultOK)
            {
                sInfotext = Common.GetErrorFromServiceResult(oResult, "DE");
                edKostenebene.Text = "";
                oKostenebene = null;
                if (inSetFocus)
                {
                    edKostenebene.Focus();
                }
            }
            else
            {
                edKostenebene.Text = oKostenebene.Koekode;
                if (inSetFocus)
                {
                    sInfotext = "Menge eingeben";
                    edMenge.Focus();
                    edMenge.SelectAll();
                }
            }
            SetButtonState();
        }

        private void edKostenebene_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                KontrolleKostenebene(true);
            }
        }

        /// <summary>
        /// Skips the service call when the field still shows the loaded cost level, for example
        /// when tabbing through without editing.
        /// </summary>
        private void edKostenebene_LostFocus(object sender, EventArgs e)
        {
            if (oKostenebene != null && oKostenebene.Koekode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            KontrolleKostenebene(false);
        }

        /// <summary>
        /// Enter parses the typed quantity and prompts for booking. For other keys, text that is
        /// fully selected (as after SelectAll) is cleared first so the key replaces the value
        /// instead of appending to it.
        /// </summary>
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                QuareMex.ParseMenge(sender);
                laInfo.Text = "Ausschuss mit Buchen bestätigen";
            }
            else
            {
                if (!string.IsNullOrEmpty(edMenge.Text))
                {
                    if (edMenge.SelectionLength == edMenge.Text.Length)
                    {
                        edMenge.Text = "";
                    }
                }

                QuareMex.HandleNumKeyPress(sender, e);
            }
        }

        /// <summary>
        /// Checks run in this order: all three selections present, serial chosen if required,
        /// article on the work order's production parts list, cost level confirmed, non-zero
        /// quantity. Only then is the booking created; success closes the form, failure shows the
        /// service error.
        /// </summary>
        private void Buchen()
        {
            bool abPruefungKonsumlagerInOrdnung;

            sInfotext = "";

            if (oArtikel == null || oStellplatz_Quelle == null || oKostenebene == null)
            {
                return;
            }

            if (oArtikel != null && oArtikel.Artseriennummer == 1 && oSeriennummer == null)
            {
                laInfo.Text = "SN muss ausgewählt werden";
                return;
            }

            abPruefungKonsumlagerInOrdnung = false;

            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult aoResult;

            Stuecklistenartikelstellplatzmenge[] liArtikelmengen = null;

            Cursor.Current = Cursors.WaitCursor;
            // The service result is not checked; only whether a list came back decides the
            // parts-list check below.
            TalrinixProxy.Try(q =>
            {
                return q.GetProduktionsstuecklistenArtikelmenge(this.oArbeitsschein.Prodid, this.oArtikel.Artid, this.oArbeitsschein.Stplidproduktion, true, true, true, true, out liArtikelmengen);
            });

            if (liArtikelmengen != null)
            {
                // Keeps entries for the same article; for a serial-tracked article with a chosen
                // serial the serial id must also match. The first match, if any, passes the check.
                Stuecklistenartikelstellplatzmenge oStuecklistenartikelstellplatzmenge = liArtikelmengen.Where(a => a.Artikel.Artid == this.oArtikel.Artid)
                                                                                            .Where(delegate (Stuecklistenartikelstellplatzmenge q)
                                                                                            {
                                                                                                if (this.oSeriennummer != null && this.oArtikel.Artseriennummer == 1)
                                                                                                {
                                                                                                    return q.Seriennummer.Snid == this.oSeriennummer.Snid;
                                                                                                }
                                                                                                return true;

                                                                                            })
                                                                                            .Select(q => q).FirstOrDefault();

                Cursor.Current = Cursors.Default;
                abPruefungKonsumlagerInOrdnung = oStuecklistenartikelstellplatzmenge != null;
            }

            // A failed parts-list check also clears the article, so it has to be scanned again.
            if (abPruefungKonsumlagerInOrdnung == false)
            {
                laInfo.Text = "Artikel-SN nicht auf Prod.Liste";
                ClearArtikel();
                return;
            }

            // Exact, case-sensitive comparison: a loaded code "K100" with "K100 " still in the
            // field blocks the booking until Enter re-runs KontrolleKostenebene.
            if (!string.Equals(oKostenebene.Koekode, edKostenebene.Text))
            {
                laInfo.Text = "Kostenebene mit Enter bestätigen";
                return;
            }

            // A zero quantity returns without any message.
            decimal aeMenge = Convert.ToDecimal(Common.ConvertTo(edMenge.Text, 3));

            if (aeMenge == 0)
            {
                return;
            }
            string sSNID = "";
            if (oSeriennummer != null)
            {
                sSNID = oSeriennummer.Snid;
            }
            Lagerbewegung oLagerbewegungCreated;
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext);
            aoResult = TalrinixProxy.Try(q =>
            {
                // Books the quantity against the work order's production document from the source
                // depot and location with the chosen cost level, passing
                // KontrolleVerfuegbarkeit.Automatisch and the converted user context.
                return q.CreateLagerbuchungRueckbuchungAusschuss(this.oArbeitsschein.Dokid_Prod, this.oArtikel.Artid, sSNID, aeMenge, true, this.oStellplatz_Quelle.Depotid, this.oStellplatz_Quelle.Stplid, this.oKostenebene.Koeid, KontrolleVerfuegbarkeit.Automatisch, true, oUserContext, out oLagerbewegungCreated);
            });
            if (aoResult.ResultOK)
            {
                string sInfo;
                sInfo = "Ausschussbuchung erstellt";
                MessageBox.Show(sInfo, "Rückmeldung", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Close();
            }
            else
            {
                laInfo.Text = Common.GetErrorFromServiceResult(aoResult, "DE");
            }
        }

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                KontrolleArtikel(true);
            }
        }

        /// <summary>
        /// Leaving the field with the same code as the loaded article does nothing, so the serial
        /// list and chosen serial are not reset; any other text is validated without moving the
        /// focus.
        /// </summary>
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            if (oArtikel != null && oArtikel.Artkode.Trim() == edArtikel.Text.Trim())
            {
                return;
            }
            KontrolleArtikel(false);
        }

    }
}
