/*
 * Books the return of a work ticket to stock from a handheld form. Pressing Enter in the quantity
 * field checks the quantity, loads the ticket's serial numbers for it and shows a suggested
 * storage place. A scanned storage place is validated into oStellplatz. Pressing Enter on that
 * field, or the booking button, then runs Buchen. Buchen first checks the article and the quantity
 * on the server. It then books an inbound entry per serial number and one outbound entry for the
 * total, and opens the label form. LoeschenLagerbuchung deletes the inbound entries already made
 * when a later step fails.
 */
using System.Windows.Forms;
using System.Linq;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using System.Collections.Generic;
using BenutzerNS = Pocket.RALNONO.Radix.BenutzerNS;

namespace RaldaDex
{
    public partial class fRueckmeldungWerkzeugRueckmeldung : Form
    {
        /// <summary>
        /// Ticket reference from the constructor. It is replaced by the reread ticket after a
        /// successful outbound booking. While it is null, booking stays disabled and the handlers
        /// move focus to the ticket field.
        /// </summary>
        private Arbeitsschein oArbeitsschein;
        /// <summary>
        /// Joined with the inbound IDs to form the list passed to the label form.
        /// LoeschenLagerbuchung deletes each entry in it with DeleteLagerbuchung.
        /// </summary>
        private List<string> liLagerID = new List<string>();
        /// <summary>
        /// IDs returned by successful inbound bookings in the current Buchen run. InitForm and each
        /// new run clear it. It drives both the rollback and the label list.
        /// </summary>
        private List<string> liLagerIDEingang = new List<string>();
        /// <summary>
        /// Serial numbers returned for the confirmed quantity. InitForm resets it to null, and
        /// Buchen refuses to book until Enter in the quantity field has filled it.
        /// </summary>
        private Arbeitsscheinseriennummer[] liArbeitsscheinseriennummer;
        /// <summary>
        /// Storage place that passed validation. A non-null value together with a ticket enables
        /// the booking button.
        /// </summary>
        private Stellplatz oStellplatz;
        /// <summary>
        /// Pending status message. It reaches the screen only when SetButtonState copies it into
        /// laInfo.
        /// </summary>
        private string sInfotext;

        public fRueckmeldungWerkzeugRueckmeldung(Arbeitsschein inArbeitsschein)
        {
            InitializeComponent();

            // Arbeitschein gilt nur als ref
            oArbeitsschein = inArbeitsschein;
        }

        /// <summary>
        /// Calls InitForm once the controls exist, so the form opens with the prefilled quantity
        /// and cleared scan fields.
        /// </summary>
        private void fUmbuchenDepot_Load(object sender, System.EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Resets all per-booking state so that a new quantity must be confirmed and a new place
        /// scanned. The error paths also use it as a restart.
        /// </summary>
        private void InitForm()
        {
            edMenge.Text = "";

            if (oArbeitsschein != null)
            {
                // Formats the numbers with no decimals. For example, ordered 10 with 2.4 already
                // booked gives an open quantity of 7.6, shown as "8".
                edArbeitsschein.Text = oArbeitsschein.Arbschnummer.ToString("0");
                edMenge.Text = (oArbeitsschein.Menge - oArbeitsschein.Mengegebucht).ToString("0");
            }

            oStellplatz = null;
            liArbeitsscheinseriennummer = null;
            liLagerID.Clear();
            liLagerIDEingang.Clear();
            edStellplatzVorschlag.Text = "";
            edStellplatz.Text = "";
            laInfo.Text = "Menge eingeben und bestätigen";
            edMenge.Focus();
            edMenge.SelectAll();
            // oStellplatz was just cleared, so this leaves the booking button disabled.
            SetButtonState();
        }

        /// <summary>
        /// Enter runs the whole preparation step. Any other key is handed to HandleNumKeyPress.
        /// </summary>
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                ServiceResult scErrorResult;
                ServiceResult scSSResult;

                QuareMex.ParseMenge(sender);

                if (oArbeitsschein == null)
                {
                    edArbeitsschein.Focus();
                    sInfotext = "Arbeitsschein fehlt";
                    SetButtonState();
                    return;
                }

                // An empty field keeps 0 here, so it fails the check below like any value that is
                // not positive.
                double eMenge = 0;
                if (!string.IsNullOrEmpty(edMenge.Text))
                    eMenge = Common.ConvertTo(edMenge.Text, 3);
                if (eMenge <= 0)
                {
                    sInfotext = "Menge muss größer 0 sein";
                    SetButtonState();
                    return;
                }

                UserContext oUserContext = Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext);

                // Asks the server which serial numbers cover the ticket for this quantity. The out
                // array is kept in the field for Buchen.
                scErrorResult = TalrinixProxy.Try(q =>
                {
                    return q.GetArbeitsscheinSeriennummer(oArbeitsschein.Arbschid, eMenge, true, oUserContext, out liArbeitsscheinseriennummer);
                });
                if (!scErrorResult.ResultOK)
                {
                    // The form is reset before the error text is written, so the reset does not
                    // overwrite the message.
                    InitForm();
                    laInfo.Text = "Lesen SN: " + Common.GetErrorFromServiceResult(scErrorResult, cLanguage: "DE");
                    return;
                }

                // Seriennnummer gefunden?
                if (liArbeitsscheinseriennummer.ToList().Count == 0)
                {
                    InitForm();
                    sInfotext = "Keine SN gefunden!";
                    SetButtonState();
                    return;
                }

                // Stellplatz Vorschlag holen
                Stellplatz oStellplatzVorschlag = null;
                // The suggestion only informs the user. If the lookup fails, the field is blanked
                // and the flow continues; the scanned place is what gets booked.
                scSSResult = TalrinixProxy.Try(q =>
                {
                    return q.GetStellplatzVorschlag(oArbeitsschein.Artid, "", 0, true, "", oUserContext, out oStellplatzVorschlag);
                });
                if (scSSResult.ResultOK)
                    edStellplatzVorschlag.Text = oStellplatzVorschlag.Stplkode.Trim();
                else
                    edStellplatzVorschlag.Text = "";

                // Stellplatz Scan initialisieren
                edStellplatz.Text = "";
                // A changed quantity always needs a fresh place scan, because clearing this
                // disables booking until the scan is validated again.
                oStellplatz = null;
                edStellplatz.Focus();
                sInfotext = "Scan Stellplatz!";
                SetButtonState();
            }
            else
                QuareMex.HandleNumKeyPress(sender, e);
        }

        /// <summary>
        /// Validates the text of the given field as a storage place. The result and the message
        /// both come from LesenStellplatz, and SetButtonState then shows the message and updates
        /// the button.
        /// </summary>
        private void KontrolleStellplatz(object sender)
        {
            if (oArbeitsschein == null)
            {
                oStellplatz = null;
                edStellplatz.Text = "";
                edArbeitsschein.Focus();
                sInfotext = "Arbeitsschein fehlt";
                SetButtonState();
                return;
            }

            oStellplatz = QuareMex.LesenStellplatz(sender, inDepotID: "", true, out sInfotext);
            SetButtonState();
        }

        /// <summary>
        /// Enter both validates and books, so a successful scan books without pressing the button.
        /// </summary>
        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                KontrolleStellplatz(sender);
                if (oStellplatz != null)
                    Buchen();
            }
        }

        /// <summary>
        /// Leaving the field without Enter still validates it. The lookup is skipped only when the
        /// validated place's code equals the field text. For example, validated "A01" and leaving
        /// with "A01" does nothing, while "A02" triggers a new check.
        /// </summary>
        private void edStellplatz_LostFocus(object sender, System.EventArgs e)
        {
            // wenn die Eingabe im Stellplatzfeld ist ohne Enter, dann beim Verlassen die Kontrolle starten
            if ((oStellplatz != null) && (oStellplatz.Stplkode.Trim() == (sender as TextBox).Text.Trim()))
                return;
            KontrolleStellplatz(sender);
        }

        /// <summary>
        /// Ordered steps: input checks, article net weight, server quantity check, inbound bookings
        /// per serial number, one outbound booking, rereading the ticket, then labels. Each failure
        /// after the first inbound booking rolls back the inbound entries first.
        /// </summary>
        private void Buchen()
        {
            string sresProt;
            ServiceResult scErrorResult;

            // Returns without a message, because the button state and the scan handlers already
            // cover these cases.
            if ((oArbeitsschein == null) || (oStellplatz == null))
                return;

            if (string.IsNullOrEmpty(edMenge.Text))
            {
                laInfo.Text = "Menge muss angegeben werden";
                return;
            }
            double eMengeOri = Common.ConvertTo(edMenge.Text, 3);
            if (eMengeOri == 0)
            {
                laInfo.Text = "Menge muss größer 0 sein";
                return;
            }

            // Null means Enter in the quantity field has not succeeded since the last reset, so no
            // serial numbers match the entered quantity.
            if (liArbeitsscheinseriennummer == null)
            {
                laInfo.Text = "Seriennummer nicht gelesen. Mengen mit Enter bestätigen!";
                edMenge.Focus();
                return;
            }

            if (liArbeitsscheinseriennummer.ToList().Count == 0)
            {
                laInfo.Text = "Keine Seriennummer im Arbeitsscheines gefunden!";
                return;
            }

            //Neu Prüfung, ob Artikelnettogewicht vorhanden sein muss
            sresProt = "";
            Pocket.RALNONO.Radix.StammdatenNS.Artikel artikel = null;
            // The article is needed for the net weight check, so a failed lookup or a missing
            // article stops the booking.
            var scArtikelResult = StammdatenProxy.Try(q => q.GetArtikelDetailData(oArbeitsschein.Artid, artikel: out artikel));
            if (scArtikelResult.ResultOK && artikel != null)
            {
                // On false, the reason is returned in sresProt and shown to the user.
                if (!QuareMex.CheckAndSetArtikelnettogewicht(artikel, out sresProt))
                {
                    laInfo.Text = sresProt;
                    return;
                }
            }
            else
            {
                laInfo.Text = "Artikel des Arbeitsscheines wurde nicht gefunden!";
                return;
            }
            //Neu Prüfung, ob Artikelnettogewicht vorhanden sein muss

            Cursor.Current = Cursors.WaitCursor;
            string kontrolleText = "";
            Cursor.Current = Cursors.WaitCursor;
            // Server-side check of the quantity against the ticket. Besides errors, it can return
            // a hint text that blocks the booking.
            scErrorResult = TalrinixProxy.Try(q => q.CheckArbeitsscheinStellplatzmengeMitText(oArbeitsschein.Arbschid,
                eMengeOri,
                true,
                Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext),
                out kontrolleText));
            Cursor.Current = Cursors.Default;

            //Fehler
            if (!scErrorResult.ResultOK)
            {
                laInfo.Text = Common.GetErrorFromServiceResult(scErrorResult, cLanguage: "DE");
                BenutzerProxy.Try(q =>
                    q.CreateProtokollEintrag(
                        Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                        "WS-ERROR",
                        "RXICPC-RUECKMELDUNG",
                        "CheckArbeitsscheinStellplatzmenge: " + laInfo.Text));
                return;
            }

            //Hinweis Text
            if (!string.IsNullOrEmpty(kontrolleText))
            {
                // Nothing has been booked at this point, so a hint only needs to be logged and
                // shown, and no rollback is required.
                BenutzerProxy.Try(q =>
                    q.CreateProtokollEintrag(
                        Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                        "WS-Exclamation",
                        "RXICPC-RUECKMELDUNG",
                        kontrolleText));
                MessageBox.Show(
                    caption: "Arbeitsschein", icon: MessageBoxIcon.Exclamation,
                    text: $"IE muss gemacht werden: {kontrolleText}",
                    buttons: MessageBoxButtons.OK,
                    defaultButton: MessageBoxDefaultButton.Button1);
                laInfo.Text = "IE muss in Radix gemacht werden";
                return;
            }
            double eMengeEingangGebucht = 0;

            //Buchungen ausführen
            double reset = eMengeOri;
            double eMenge = 0;
            string sLagerID = "";
            liLagerID.Clear();
            liLagerIDEingang.Clear();
            // Serial numbers are used in ascending Snnummer order, and each takes the smaller of
            // its own quantity and the rest. For example, entering 250 with serials of 200 and 100
            // books 200, then 50, and the rest reaches 0 and stops the loop.
            foreach (Arbeitsscheinseriennummer oASN in liArbeitsscheinseriennummer.OrderBy(q => q.Snnummer).ToList())
            {
                //nehme ich  mehr als das was er an gebucht hat => kücken
                // => bei z.B. 200 nimmt es die schon verbrauchte Menge und zieht die von 200 ab
                if (oASN.Menge > reset)
                    eMenge = reset;
                else
                    eMenge = oASN.Menge;

                //Stellplatz Prüfung
                ServiceResult oResultCS = TalrinixProxy.Try(q => q.GetStellplatzOK(oStellplatz.Stplid, oArbeitsschein.Artid, oASN.Snid, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext)));
                // The place must be allowed for this article and serial number. A rejection undoes
                // the inbound entries already made in this run.
                if (!oResultCS.ResultOK)
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(oResultCS, cLanguage: "DE");
                    BenutzerProxy.Try(q =>
                        q.CreateProtokollEintrag(
                        Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                        "WS-ERROR",
                        "PDA-WZ_RUECKMELDUNG",
                        "GetStellplatzOK: " + Common.GetErrorFromServiceResult(oResultCS, cLanguage: "DE")));
                    LoeschenLagerbuchung();
                    Cursor.Current = Cursors.Default;
                    return;
                }

                //Buchung Lagereingang
                ServiceResult oResultBE = TalrinixProxy.Try(q => q.CreateArbeitsscheinLagerbuchungEingang(oArbeitsschein.Arbschid, oStellplatz.Stplid, oASN.Snnummer, eMenge, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out sLagerID));
                if (!oResultBE.ResultOK)
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(oResultBE, cLanguage: "DE");
                    BenutzerProxy.Try(q =>
                        q.CreateProtokollEintrag(
                        Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                        "WS-ERROR",
                        "PDA-WZ_RUECKMELDUNG",
                        "CreateArbeitsscheinLagerbuchungEingang: " + Common.GetErrorFromServiceResult(oResultBE, cLanguage: "DE")));
                    LoeschenLagerbuchung();
                    Cursor.Current = Cursors.Default;
                    return;
                }
                else
                    BenutzerProxy.Try(q =>
                        q.CreateProtokollEintrag(
                            Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                            "WS-INFO",
                            "PDA-WZ_RUECKMELDUNG",
                            $"CreateArbeitsscheinLagerbuchungEingang - ASID:{oArbeitsschein.Arbschid} LAGERID: {sLagerID}"));

                //Menge für Lagerausgang zusammenrechnen
                if (!string.IsNullOrEmpty(sLagerID))
                {
                    // The rest is reduced only when an ID came back. A successful call with an
                    // empty ID leaves its quantity open for the next serial number.
                    reset -= eMenge;
                    eMengeEingangGebucht += eMenge;
                    liLagerIDEingang.Add(sLagerID);
                }
                if (reset == 0)
                    break;
            }

            // Rounding to three decimals keeps tiny floating-point residues from counting as open
            // quantity. For example, entering 250 against serials totalling 230 leaves 20, and the
            // inbound entries are deleted.
            if (System.Math.Round(reset, 3) > 0)
            {
                laInfo.Text = "Menge konnte nicht vollständig gebucht werden";
                LoeschenLagerbuchung();
                Cursor.Current = Cursors.Default;
                return;
            }

            // Without any inbound ID there is nothing to book out, so the form is reset instead.
            if (liLagerIDEingang.Count > 0)
            {
                BenutzerProxy.Try(q =>
                    q.CreateProtokollEintrag(
                        Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                        "WS-INFO",
                        "PDA-WZ_RUECKMELDUNG",
                        $"Erstelle Eingangsbuchungen - ASID:{oArbeitsschein.Arbschid} IDs:{string.Join(",", liLagerIDEingang.ToArray())}"));
                //Buchung Lagerausgang
                ServiceResult scResult = TalrinixProxy.Try(q => q.CreateArbeitsscheinLagerbuchungAusgang(oArbeitsschein.Arbschid, eMengeEingangGebucht, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out sLagerID));
                // One outbound booking covers the summed inbound quantity, not one per serial
                // number. The out ID overwrites sLagerID.
                if (!scResult.ResultOK)
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(scResult, cLanguage: "DE");
                    BenutzerProxy.Try(q =>
                        q.CreateProtokollEintrag(
                            Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                            "WS-ERROR",
                            "PDA-WZ_RUECKMELDUNG",
                            "CreateArbeitsscheinLagerbuchungAusgang: " + Common.GetErrorFromServiceResult(scResult, cLanguage: "DE")));
                    // Only the inbound entries are rolled back here.
                    LoeschenLagerbuchung();
                    Cursor.Current = Cursors.Default;
                    return;
                }
                BenutzerProxy.Try(q =>
                    q.CreateProtokollEintrag(
                        Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                        "WS-INFO",
                        "PDA-WZ_RUECKMELDUNG",
                        $"CreateArbeitsscheinLagerbuchungAusgang - ASID:{oArbeitsschein.Arbschid} LAGERID: {sLagerID}"));
                //Neuen Session Zeile ablegen für die Etikette
                ServiceResult scResultAS = TalrinixProxy.Try(q => q.GetArbeitsscheinFromScan(oArbeitsschein.Arbschnummer, inArbschnummerSpecified: true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oArbeitsschein));
                //Rücklesen
                if (!scResultAS.ResultOK)
                {
                    // Rereading failed after both bookings succeeded. The bookings stay, no
                    // rollback is made, and the form stays open with the error.
                    laInfo.Text = Common.GetErrorFromServiceResult(scResultAS, cLanguage: "DE");
                    BenutzerProxy.Try(q =>
                        q.CreateProtokollEintrag(
                            Common.ConvertUserContext<BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                            "WS-ERROR",
                            "PDA-WZ_RUECKMELDUNG",
                        "GetArbeitsscheinFromScan: " + Common.GetErrorFromServiceResult(scResultAS, cLanguage: "DE")));
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    // The label form receives the inbound IDs after any IDs already in liLagerID.
                    liLagerID = liLagerID.Concat(liLagerIDEingang).ToList();
                    fRueckmeldungWerkzeugEtikette fEtikette = new fRueckmeldungWerkzeugEtikette(liLagerID);
                    // The label dialog is modal, so this form closes only after the labels are
                    // done.
                    _ = fEtikette.ShowDialog();
                    Close();
                }
            }
            else
                InitForm();
        }

        /// <summary>
        /// Deletes every inbound entry, then every entry in liLagerID. A failed delete does not
        /// stop the loops; laInfo keeps the message of the last failure. Neither list is cleared
        /// here.
        /// </summary>
        private void LoeschenLagerbuchung()
        {
            //Loeschen für den Fall, dass die komplette Lagerbuchung fehlgeschlagen ist
            ServiceResult scResultLagerbuchungEingang;

            foreach (string sLagerIDEingangCreated in liLagerIDEingang)
            {
                scResultLagerbuchungEingang = TalrinixProxy.Try(q => q.DeleteLagerbuchungeingang(sLagerIDEingangCreated));
                if (!scResultLagerbuchungEingang.ResultOK)
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(scResultLagerbuchungEingang, "DE");
                }
            }

            foreach (string sLagerIDCreated in liLagerID)
            {
                var scResult = TalrinixProxy.Try(q => q.DeleteLagerbuchung(sLagerIDCreated));
                if (!scResult.ResultOK)
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(scResult, cLanguage: "DE");
                }
            }
        }

        private void btBeenden_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btBuchung_Click(object sender, System.EventArgs e)
        {
            Buchen();
        }

        /// <summary>
        /// The only place where sInfotext is copied to laInfo.
        /// </summary>
        private void SetButtonState()
        {
            laInfo.Text = sInfotext;
            // Buchen checks both conditions again, because Enter on the storage place field calls
            // it directly.
            btBuchung.Enabled = ((oArbeitsschein != null) && (oStellplatz != null));
        }
    }
}
