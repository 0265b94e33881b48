/*
 * Static helpers shared by the WinForms scanning screens: key and text handlers that strip a
 * one-letter scan prefix, and lookups that resolve a scanned storage location or article through
 * the service proxies. Each lookup takes the scanning TextBox as sender. On success it rewrites
 * the box to the trimmed stored code; on failure it clears the box and returns null. Errors come
 * back as German text in an out string rather than as exceptions. The wait cursor is shown only
 * around each service call, and every lookup needs Settings to hold a user context first.
 */
namespace RaldaDex
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using ACS = Pocket.RALNONO.Radix;
    using STAMM = Pocket.RALNONO.Radix.StammdatenNS;
    using IC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

    /// <summary>
    /// Gemeinsame Hilfsfunktionen.
    /// </summary>
    public static class QuareMex
    {
        /// <summary>
        /// Process-wide settings that LesenStellplatz and the label form read oUserContext from;
        /// they must be assigned before those calls run.
        /// </summary>
        public static QuareMexSettings Settings;

        /// <summary>
        /// A 'Q' returns before the shared handler runs, so e stays as it came in and the letter
        /// reaches the box; ParseMenge removes it later.
        /// </summary>
        public static void HandleNumKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'Q')
            {
                return;
            }

            ACS.Common.HandleNumKeyPress(sender, e);
        }

        /// <summary>
        /// Removes exactly one leading character when the text starts with _typ, for example "Q12"
        /// becomes "12". sender must be a TextBox; an empty box is left alone.
        /// </summary>
        public static void ParseScan(object sender, string _typ)
        {
            TextBox textBox = sender as TextBox;

            if (!string.IsNullOrEmpty(textBox.Text) && textBox.Text.StartsWith(_typ))
            {
                textBox.Text = textBox.Text.Substring(1, textBox.Text.Length - 1);
            }
        }

        /// <summary>
        /// Strips the 'Q' prefix that HandleNumKeyPress lets through on quantity fields.
        /// </summary>
        public static void ParseMenge(object sender)
        {
            ParseScan(sender, "Q");
        }

        /// <summary>
        /// Same lookup with excludeVKF false, so locations holding open FTS source jobs are not
        /// excluded.
        /// </summary>
        public static IC.Stellplatz LesenStellplatz(object sender, string inDepotID, bool inGesperrteIgnorieren, out string outInfotext)
        {
            return LesenStellplatz(sender, inDepotID, inGesperrteIgnorieren, false, out outInfotext);
        }

        /// <summary>
        /// Looks up the location code typed in the TextBox sender, restricted to inDepotID. On a
        /// failed call the box is cleared and null is returned with the error text; on success the
        /// box shows the stored code, trimmed.
        /// </summary>
        public static IC.Stellplatz LesenStellplatz(object sender, string inDepotID, bool inGesperrteIgnorieren, bool excludeVKF, out string outInfotext)
        {
            outInfotext = "";
            TextBox textBox = sender as TextBox;
            IC.Stellplatz oStellplatz = null;

            Cursor.Current = Cursors.WaitCursor;

            IC.ICStellplatzFilter filter = new IC.ICStellplatzFilter();
            filter.StellplatzKode = textBox.Text;
            filter.DepotID = inDepotID;
            filter.GesperrteIgnorieren = inGesperrteIgnorieren;
            // Each value is paired with its Specified flag set to true, so the flags are sent even
            // when false.
            filter.GesperrteIgnorierenSpecified = true;
            filter.KeineOffenenFtsQuellstellplaetze = excludeVKF;
            filter.KeineOffenenFtsQuellstellplaetzeSpecified = true;

            // The user context from Settings is converted to this service's own UserContext type
            // before the call.
            IC.ServiceResult result = IC.TalrinixProxy.Try(q => q.GetStellplatzMitFilter(filter, ACS.Common.ConvertUserContext<IC.UserContext>((ACS.IUserContext)Settings.oUserContext), out oStellplatz));

            Cursor.Current = Cursors.Default;

            if (!result.ResultOK)
            {
                textBox.Text = "";
                outInfotext = ACS.Common.GetErrorFromServiceResult(result, "DE");
                oStellplatz = null;
            }
            else
            {
                textBox.Text = oStellplatz.Stplkode.Trim();
            }

            return oStellplatz;
        }

        /// <summary>
        /// Resolves a scanned article and, for serial-numbered articles (Artseriennummer == 1),
        /// fills cbSeriennummer with the serial numbers that can be chosen. With inStplid set, the
        /// article must have positive stock on that location; without it, the serial list is drawn
        /// from the depot instead. On failure the box is cleared, the error goes to outInfotext and
        /// null is returned.
        /// </summary>
        public static STAMM.Artikel LesenArtikel(object sender, ComboBox cbSeriennummer, string inDepotid, string inStplid, string inSnid, bool inLesenSN, out string outInfotext, out STAMM.Seriennummer outSeriennummer, out STAMM.Seriennummer[] outSeriennummerliste)
        {
            outInfotext = "";
            outSeriennummer = null;
            outSeriennummerliste = null;

            TextBox textBox = sender as TextBox;
            string sScan = textBox.Text;
            STAMM.Artikel oArtikel = null;

            if (string.IsNullOrEmpty(sScan))
            {
                textBox.Text = "";
                outInfotext = "Kode darf nicht leer sein!";
                return null;
            }

            Cursor.Current = Cursors.WaitCursor;

            STAMM.ServiceResult result = ACS.StammdatenProxy.Try(q => q.GetArtikelFromScan(sScan, out oArtikel));

            Cursor.Current = Cursors.Default;

            // A scan starting with 'P' that found nothing is retried without that letter, for
            // example "P4711" is looked up again as "4711".
            if (!result.ResultOK && oArtikel == null && sScan.StartsWith("P"))
            {
                sScan = sScan.Substring(1, sScan.Length - 1);

                Cursor.Current = Cursors.WaitCursor;

                result = ACS.StammdatenProxy.Try(q => q.GetArtikelFromScan(sScan, out oArtikel));

                Cursor.Current = Cursors.Default;
            }

            if (!result.ResultOK)
            {
                textBox.Text = "";
                outInfotext = ACS.Common.GetErrorFromServiceResult(result, "DE");
                oArtikel = null;
            }
            else
            {
                textBox.Text = oArtikel.Artkode.Trim();

                // The old serial choices are cleared as soon as an article is found, even if no
                // new list is loaded.
                if (cbSeriennummer != null)
                {
                    cbSeriennummer.Text = "";
                    cbSeriennummer.Items.Clear();
                }

                if (!string.IsNullOrEmpty(inStplid))
                {
                    IC.Stellplatzsumme oSumme = null;

                    Cursor.Current = Cursors.WaitCursor;

                    // Reads the stock total for this article on the given location, narrowed by
                    // inSnid. If this call fails, the article is still returned and no message is
                    // set.
                    IC.ServiceResult resultSumme = IC.TalrinixProxy.Try(q => q.GetStellplatzsumme(inStplid, oArtikel.Artid, inSnid, out oSumme));

                    Cursor.Current = Cursors.Default;

                    if (resultSumme.ResultOK)
                    {
                        // A total of zero or less rejects the article with "Artikel nicht auf
                        // Stellplatz".
                        if (oSumme.Menge > 0d)
                        {
                            if (oArtikel.Artseriennummer == 1 && inLesenSN)
                            {
                                outSeriennummer = null;

                                if (cbSeriennummer != null)
                                {
                                    STAMM.Seriennummer[] liSeriennummerliste = null;

                                    Cursor.Current = Cursors.WaitCursor;

                                    // Loads the serial numbers for this article on the given
                                    // location and adds each Snseriennummer to the combo in the
                                    // order the service returns them.
                                    STAMM.ServiceResult resultSN = ACS.StammdatenProxy.Try(q => q.GetSeriennummernListeFromArtid(oArtikel.Artid, inStplid, true, true, out liSeriennummerliste));

                                    Cursor.Current = Cursors.Default;

                                    if (resultSN.ResultOK && liSeriennummerliste != null)
                                    {
                                        outSeriennummerliste = liSeriennummerliste;

                                        foreach (STAMM.Seriennummer seriennummer in outSeriennummerliste)
                                        {
                                            cbSeriennummer.Items.Add(seriennummer.Snseriennummer);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            textBox.Text = "";
                            outInfotext = "Artikel nicht auf Stellplatz";
                            oArtikel = null;
                        }
                    }
                }
                else if (oArtikel.Artseriennummer == 1)
                {
                    if (inLesenSN && cbSeriennummer != null)
                    {
                        STAMM.Seriennummer[] liSeriennummerliste = null;

                        // Depot-wide filter: available serials only, FIFO ordering, and open
                        // loading-list package numbers taken into account. A null or empty
                        // inDepotid is sent as "".
                        STAMM.SeriennummerFilter oSNFilter = new STAMM.SeriennummerFilter()
                        {
                            inArtid = oArtikel.Artid,
                            inDepotid = !string.IsNullOrEmpty(inDepotid) ? inDepotid : "",
                            inStplid = "",
                            inSortierungLautFifoWennStplid = true,
                            inSortierungLautFifoWennStplidSpecified = true,
                            inVerfuegbar = true,
                            inVerfuegbarSpecified = true,
                            inKollonrOffenerLadelisteberuecksichtigen = true,
                            inKollonrOffenerLadelisteberuecksichtigenSpecified = true
                        };

                        Cursor.Current = Cursors.WaitCursor;

                        STAMM.ServiceResult resultSN = ACS.StammdatenProxy.Try(q => q.GetSeriennummerList(oSNFilter, out liSeriennummerliste));

                        Cursor.Current = Cursors.Default;

                        if (resultSN.ResultOK)
                        {
                            outSeriennummerliste = liSeriennummerliste;

                            foreach (STAMM.Seriennummer seriennummer in outSeriennummerliste)
                            {
                                cbSeriennummer.Items.Add(seriennummer.Snseriennummer);
                            }
                        }
                        else
                        {
                            // A failed serial lookup sets the message but still returns the
                            // article.
                            outInfotext = ACS.Common.GetErrorFromServiceResult(resultSN, "DE");
                        }
                    }
                }
            }

            return oArtikel;
        }

        /// <summary>
        /// Returns true when the article has exactly one unit of the requested type and that unit
        /// carries a net weight. A zero weight opens fEingabeArtikelgewicht so the user can enter
        /// it; Cancel returns false, and any other dialog result returns true without reading the
        /// weight again. Zero units, several units or a failed call give false with "Kein
        /// Hauptmaßeinheit zum Artikel gefunden".
        /// </summary>
        public static bool CheckAndSetArtikelnettogewicht(STAMM.Artikel oArtikel, out string infoText)
        {
            infoText = "";

            Cursor.Current = Cursors.WaitCursor;

            STAMM.Artikelmasseinheiten[] masseinheiten = null;

            STAMM.ServiceResult result = ACS.StammdatenProxy.Try(q => q.GetArtikelMasseinheitenListe(oArtikel.Artid, (STAMM.Masseinheitentyp)5, true, out masseinheiten));

            Cursor.Current = Cursors.Default;

            if (!result.ResultOK || masseinheiten == null || masseinheiten.Count() != 1)
            {
                infoText = "Kein Hauptmaßeinheit zum Artikel gefunden";
                return false;
            }

            STAMM.Artikelmasseinheiten masseinheit = masseinheiten.FirstOrDefault();

            if (masseinheit.Artmassgewichtnetto == 0d)
            {
                fEingabeArtikelgewicht form = new fEingabeArtikelgewicht(oArtikel.Artid, oArtikel.Artkode.Trim() + " - " + oArtikel.Artbezeichnung, masseinheit.Massid);

                if (form.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Property bag for one transfer line: article, serial number, production and target
        /// location, minimum stock and stock movement references. It holds no logic of its own.
        /// </summary>
        public class Umlagerungsbox
        {
            public int iPos { get; set; }

            public string Artid { get; set; }

            public string Artkode { get; set; }

            public string Snid { get; set; }

            public string Snseriennummer { get; set; }

            public string Stplid_Prod { get; set; }

            public string Stplkode_Prod { get; set; }

            public string Stplid { get; set; }

            public string Stplkode { get; set; }

            public double Artdepstplmindestbestand { get; set; }

            public string Lagerid { get; set; }

            public string Lagerbewid { get; set; }

            public int Lagerbewposition { get; set; }

            public string Umbuchungerstellt { get; set; }
        }
    }
}
