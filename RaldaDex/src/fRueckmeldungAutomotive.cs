/*
 * Reports finished output of a work order with its serial numbers and posts it onto a storage bin
 * from a scanner dialog. The user scans the work order, confirms a quantity with Enter (which
 * fetches the serial numbers), may enter a scrap quantity, and then scans a bin. Enter on a valid
 * bin, or the button, runs Buchen. The fields oArbeitsschein, liArbeitsscheinseriennummer and
 * oStellplatz carry state between the handlers and are filled in that order; Buchen rechecks each
 * one. After posting, the order is reloaded to decide whether it can be closed, pick-up bins also
 * get a transfer order, and the form is reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using System.Drawing;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;

namespace RaldaDex
{
/// <summary>
/// Rückmeldung eines Arbeitsscheines mit Seriennummern auf einen Stellplatz
/// </summary>
public class fRueckmeldungAutomotive : Form
{
  /// <summary>
  /// Stock booking IDs deleted one by one through DeleteLagerbuchung in LoeschenLagerbuchung;
  /// InitForm empties the list.
  /// </summary>
  private List<String> liLagerID = new List<String>();
  /// <summary>
  /// Incoming booking IDs deleted through DeleteLagerbuchungeingang in LoeschenLagerbuchung, before
  /// those in liLagerID; InitForm empties the list.
  /// </summary>
  private List<String> liLagerIDEingang = new List<String>();

  /// <summary>
  /// Work order returned by the scan lookup; null until a scan succeeds. Buchen replaces it with
  /// the reloaded order after posting.
  /// </summary>
  private Arbeitsschein oArbeitsschein = null;
  /// <summary>
  /// Serial numbers fetched for the confirmed quantity. Null means the quantity was edited since
  /// the last Enter, and Buchen refuses to post in that state.
  /// </summary>
  private Arbeitsscheinseriennummer[] liArbeitsscheinseriennummer = null;
  /// <summary>
  /// Bin accepted by KontrolleStellplatz; null means there is no valid bin yet, which keeps the
  /// posting button disabled.
  /// </summary>
  private Stellplatz oStellplatz = null;
  /// <summary>
  /// Pending status message, copied to laInfo only by SetButtonState; text written straight to
  /// laInfo is replaced on the next SetButtonState call.
  /// </summary>
  private String sInfotext = "";

  /// <summary>
  /// Konstructor
  /// </summary>
  public fRueckmeldungAutomotive()
  {
    InitializeComponent();
  }

  private void fUmbuchenDepot_Load(object sender, EventArgs e)
  {
    // Resetting on load also replaces the designer's placeholder text in the two bin fields.
    InitForm();
  }

  /// <summary>
  /// Feldinhalte zurücksetzen
  /// </summary>
  private void InitForm()
  {
    // With all three state fields null, the SetButtonState call at the end disables the posting
    // button.
    oStellplatz = null;
    oArbeitsschein = null;
    liArbeitsscheinseriennummer = null;

    liLagerID.Clear();
    liLagerIDEingang.Clear();
    edArbeitsschein.Text = "";
    edStellplatzVorschlag.Text = "";
    edStellplatz.Text = "";
    edMenge.Text = "";
    edMengeAusschuss.Text = "";
    sInfotext = "Scan Arbeitsschein";
    edArbeitsschein.Focus();
    SetButtonState();
  }

  /// <summary>
  /// Auswertung Arbeitsschein
  /// </summary>
  private void edArbeitsschein_KeyPress(object sender, KeyPressEventArgs e)
  {
    // Keys other than Enter skip the lookup but still reach SetButtonState below, which shows
    // sInfotext again on each keystroke.
    if (e.KeyChar == (char)Keys.Enter)
    {
      int iArbscheinNr;
      // An empty or non-numeric field is sent as order number 0 so the service reports the
      // error.
      if (String.IsNullOrEmpty(edArbeitsschein.Text))
      {
        iArbscheinNr = 0;
      }
      else
      {
        // TryParse leaves 0 when parsing fails, so input such as "12a" is sent as 0 as well.
        Int32.TryParse(edArbeitsschein.Text, out iArbscheinNr);
      }

      // The service writes the result straight into oArbeitsschein through the out parameter; the
      // failure branch sets it back to null.
      var oResult = TalrinixProxy.Try(q => q.GetArbeitsscheinFromScan(iArbscheinNr, true,
          Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oArbeitsschein));
      if (!oResult.ResultOK)
      {
        sInfotext = oResult.GetErrorFromServiceResult("DE");
        edArbeitsschein.Text = "";
        oArbeitsschein = null;
      }
      else
      {
        // Replaces the typed text with the number the service returned, formatted without decimals
        // or grouping.
        edArbeitsschein.Text = oArbeitsschein.Arbschnummer.ToString("0");
        sInfotext = "Menge eingeben und bestätigen";
        edMenge.Focus();
        edMenge.SelectAll();
      }
    }
    SetButtonState();
  }

  /// <summary>
  /// Zifferneingaben und Seriennummern lesen bei Enter
  /// </summary>
  private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
  {
    // Any key other than Enter changes the quantity, so the serial list is dropped and has to be
    // fetched again with Enter before Buchen will post.
    if (e.KeyChar != (char)Keys.Enter)
    {
      liArbeitsscheinseriennummer = null;
      QuareMex.HandleNumKeyPress(sender, e);
      return;
    }

    // The field is normalised through ParseMenge before its text is read below.
    QuareMex.ParseMenge(sender);

    if (oArbeitsschein == null)
    {
      edArbeitsschein.Focus();
      sInfotext = "Arbeitsschein fehlt";
      SetButtonState();
      return;
    }

    double eMenge = 0;

    if (!String.IsNullOrEmpty(edMenge.Text))
    {
      // An empty field leaves eMenge at 0, which the next check rejects.
      eMenge = Common.ConvertTo(edMenge.Text, 3);
    }


    // Zero and negative quantities stop here, before any serial numbers are requested.
    if (eMenge <= 0)
    {
      sInfotext = "Menge muss größer 0 sein";
      SetButtonState();
      return;
    }

    UserContext oUserContext = Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext);

    // Fetches the serial numbers that match the entered quantity; Buchen later sends this list
    // with the posting.
    var oResult = TalrinixProxy.Try(q => q.GetArbeitsscheinSeriennummer(oArbeitsschein.Arbschid, eMenge, true,
        oUserContext, out liArbeitsscheinseriennummer));

    if (oResult.ResultOK)
    {
      // An empty list resets the whole form, including the order. The message is set after
      // InitForm so it is not replaced by the scan prompt.
      if (liArbeitsscheinseriennummer.ToList().Count == 0)
      {
        InitForm();
        sInfotext = "Keine SN gefunden!";
        SetButtonState();
        return;
      }

      Stellplatz oStellplatzVorschlag = null;


      // Suggests a bin for the order's article with no depot restriction, leaving out bins that
      // have open Fts source or target orders. Each Specified flag marks its value as set so that
      // the value goes into the request.
      ICStellplatzVorschlagFilter filter = new ICStellplatzVorschlagFilter();
      filter.ArtikelID = oArbeitsschein.Artid;
      filter.DepotID = "";
      filter.Palettenart = 0;
      filter.PalettenartSpecified = true;
      filter.Zusatzfilter = "";
      filter.KeineOffenenFtsQuellstellplaetze = true;
      filter.KeineOffenenFtsQuellstellplaetzeSpecified = true;
      filter.KeineOffenenFtsZielstellplaetze = true;
      filter.KeineOffenenFtsZielstellplaetzeSpecified = true;

      var oResult1 = TalrinixProxy.Try(q => q.GetStellplatzVorschlagMitFilter(filter,oUserContext,
         out oStellplatzVorschlag));

      // The suggestion is only displayed; if it fails, the field is blanked and the workflow
      // continues.
      if (oResult1.ResultOK)
      {
        edStellplatzVorschlag.Text = oStellplatzVorschlag.Stplkode.Trim();
      }
      else
      {
        edStellplatzVorschlag.Text = "";
      }

      // Any earlier bin is dropped, so after a quantity change the bin has to be scanned again
      // before the button is enabled.
      edStellplatz.Text = "";
      oStellplatz = null;

      edMengeAusschuss.Focus();
      sInfotext = "Ausschussmenge ev. eingeben!";
      SetButtonState();
      return;

    }
    else
    {
      // The error goes straight into laInfo after InitForm, so it replaces the scan prompt that
      // InitForm sets.
      InitForm();
      laInfo.Text = "Lesen SN: " + oResult.GetErrorFromServiceResult("DE");
    }
  }

  /// <summary>
  /// Stellplatz auslesen und kontrollieren
  /// </summary>
  private void KontrolleStellplatz(Object sender)
  {
    // A bin is only checked once an order is loaded; otherwise any bin already held is discarded
    // too.
    if (oArbeitsschein == null)
    {
      oStellplatz = null;
      edStellplatz.Text = "";
      edArbeitsschein.Focus();
      sInfotext = "Arbeitsschein fehlt";
      SetButtonState();
      return;
    }

    // LesenStellplatz returns the bin, or puts its message into sInfotext; a null result leaves
    // posting disabled.
    oStellplatz = QuareMex.LesenStellplatz(sender, "", true, true, out sInfotext);
    SetButtonState();
  }

  /// <summary>
  /// Stellplatz lesen
  /// </summary>
  private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
  {
    // Enter validates the bin and posts right away when it is valid, so a bin scan ends the
    // workflow without the button.
    if (e.KeyChar == (char)Keys.Enter)
    {
      KontrolleStellplatz(sender);
      if (oStellplatz != null)
      {
        Buchen();
      }
    }
  }

  /// <summary>
  /// Stellplatz kontrollieren
  /// </summary>
  private void edStellplatz_LostFocus(object sender, EventArgs e)
  {
    // Skips another service lookup when the field still shows the code of the bin already accepted
    // (compared after trimming), for example when focus leaves after Enter has validated it.
    if (oStellplatz != null)
    {
      if (oStellplatz.Stplkode.Trim() == (sender as TextBox).Text.Trim())
      {
        return;
      }
    }

    KontrolleStellplatz(sender);
  }

  /// <summary>
  /// Buchen
  /// </summary>
  private void Buchen()
  {
    // Returns silently; the button state and the key handlers normally keep this from being
    // reached without both values.
    if ((oArbeitsschein == null) || (oStellplatz == null)) return;

    if (String.IsNullOrEmpty(edMenge.Text))
    {
      laInfo.Text = "Menge muss angegeben werden";
      return;
    }
    // The scrap quantity is not checked here and is passed to the posting as entered.
    double eMengeAusschuss = Common.ConvertTo(edMengeAusschuss.Text, 3);

    double eMengeOri = Common.ConvertTo(edMenge.Text, 3);

    if (eMengeOri == 0)
    {
      laInfo.Text = "Menge muss größer 0 sein";
      return;
    }

    // A null list means the quantity changed after its last Enter, so the serials would not match
    // it.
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

    String kontrolleText = "";

    Cursor.Current = Cursors.WaitCursor;

    // Server-side check of the quantity before posting. A non-empty kontrolleText blocks the
    // posting below.
    var oResult = TalrinixProxy.Try(q => q.CheckArbeitsscheinStellplatzmengeMitText(oArbeitsschein.Arbschid, eMengeOri, true,
        Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out kontrolleText));

    Cursor.Current = Cursors.Default;

    if (!oResult.ResultOK)
    {
      laInfo.Text = oResult.GetErrorFromServiceResult("DE");
      // The check failure is logged in the user protocol as well as shown.
      BenutzerProxy.Try(q => q.CreateProtokollEintrag(
          Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
          "WS-ERROR", "RXICPC-RUECKMELDUNG", "CheckArbeitsscheinStellplatzmenge: " + laInfo.Text));
      return;
    }

    // Check text is logged as a warning and shown, and nothing is posted; the entered values stay
    // for a later attempt.
    if (!String.IsNullOrEmpty(kontrolleText))
    {
      BenutzerProxy.Try(q => q.CreateProtokollEintrag(
          Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
          "WS-Exclamation", "RXICPC-RUECKMELDUNG", kontrolleText));
      MessageBox.Show(string.Format("IE muss gemacht werden: {0}", kontrolleText), "Arbeitsschein", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      laInfo.Text = "IE muss in Radix gemacht werden";
      return;
    }

    Stellplatz oStellplatzAnlieferung = null;
    Stellplatz oStellplatzUDC = null;

    // When both dialogs are shown, the second one overwrites this value, so the UDC dialog's
    // choice is the one used.
    Int32 iEilauftrag = 0;

    // Pick-up bins (Abholstellplatz, AbholUndAnlieferungsstellplatz) need a delivery bin and, unless that bin is an AKA bin, a
    // separate UDC bin before anything is posted; cancelling either dialog aborts without posting.
    if (oStellplatz.Stplstaplerstellplatz == StaplerstellplatzArt.Abholstellplatz ||
        oStellplatz.Stplstaplerstellplatz == StaplerstellplatzArt.AbholUndAnlieferungsstellplatz)
    {
      String anlieferStplid;
      // Cancelling returns without changing laInfo; the caller only continues when the dialog
      // returns true.
      if (!ScanAnlieferStellplatz("Zielstellplatz", out anlieferStplid, out iEilauftrag)) return;
      
      if (!string.IsNullOrEmpty(anlieferStplid))
      {
        Cursor.Current = Cursors.WaitCursor;
        var oResultAN = TalrinixProxy.Try(q => q.GetStellplatzFromID(anlieferStplid, true, true,
            Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oStellplatzAnlieferung));
        Cursor.Current = Cursors.Default;
        if (!oResultAN.ResultOK)
        {
          laInfo.Text = oResultAN.GetErrorFromServiceResult("DE");
          return;
        }
      }
      else
      {
        laInfo.Text = "Kein Anlieferungsstellplatz angegeben";
        return;
      }


      // IsAKAStellplatz also returns false on a service error, and in that case the UDC dialog is
      // shown.
      if (IsAKAStellplatz(oStellplatzAnlieferung.Stplid))
      {
        // An AKA delivery bin also serves as the UDC bin, so no second scan is needed.
        oStellplatzUDC = oStellplatzAnlieferung;
      }
      else
      {
        String udcStplid;
        if (!ScanAnlieferStellplatz("UDC", out udcStplid, out iEilauftrag)) return;

        if (!string.IsNullOrEmpty(udcStplid))
        {
          Cursor.Current = Cursors.WaitCursor;
          var oResultUDC = TalrinixProxy.Try(q => q.GetStellplatzFromID(udcStplid, true, true,
              Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oStellplatzUDC));
          Cursor.Current = Cursors.Default;
          if (!oResultUDC.ResultOK)
          {
            laInfo.Text = oResultUDC.GetErrorFromServiceResult("DE");
            return;
          }
        }
        else
        {
          laInfo.Text = "Kein UDC-Stellplatz angegeben";
          return;
        }
      }
    }
    

    Cursor.Current = Cursors.WaitCursor;

    // Posts the output: reported bin, quantity, scrap quantity and the serial list fetched
    // earlier.
    var oResultRM = TalrinixProxy.Try(q => q.RueckmeldenArbeitsschein(oArbeitsschein, liArbeitsscheinseriennummer,
        oStellplatz.Stplid, eMengeOri, true, eMengeAusschuss, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext)));
    Cursor.Current = Cursors.Default;

    // Nothing has been posted yet, so the form keeps its values for another attempt.
    if (!oResultRM.ResultOK)
    {
      laInfo.Text = oResultRM.GetErrorFromServiceResult("DE");
      return;
    }

    Cursor.Current = Cursors.WaitCursor;
    // Reloads the order so that Mengegebucht includes this posting; the result replaces
    // oArbeitsschein.
    var oResultAS = TalrinixProxy.Try(q => q.GetArbeitsscheinFromScan(oArbeitsschein.Arbschnummer, true,
        Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oArbeitsschein));
    Cursor.Current = Cursors.Default;

    // The posting has already gone through at this point; the form is reset and the reload error
    // is shown and logged.
    if (!oResultAS.ResultOK)
    {
      InitForm();
      laInfo.Text = oResultAS.GetErrorFromServiceResult("DE");
      BenutzerProxy.Try(q => q.CreateProtokollEintrag(
          Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
          "WS-ERROR", "PDA-RUECKMELDUNG", "GetArbeitsscheinFromScan: " + oResultAS.GetErrorFromServiceResult("DE")));
      return;
    }

    // A transfer order is created only when a delivery bin was scanned, which happens only for
    // pick-up bins; oStellplatzUDC is then always set as well.
    if (oStellplatzAnlieferung != null)
    {
      Cursor.Current = Cursors.WaitCursor;
      String outID = "";
      // Transfer from the reported bin to the delivery bin by way of the UDC bin, with the urgency
      // flag from the dialog.
      ICUmlagerungsauftragParams p = new ICUmlagerungsauftragParams();
      p.QuellStplid = oStellplatz.Stplid;
      p.ZielStplid = oStellplatzAnlieferung.Stplid;
      p.UDCStplid = oStellplatzUDC.Stplid;
      p.Eilauftrag = iEilauftrag;
      p.EilauftragSpecified = true;
      p.UmlagaufDurchfuehren = 1;
      p.UmlagaufDurchfuehrenSpecified = true;

      var oResultUA = TalrinixProxy.Try(q => q.CreateUmlagerungsauftragMitParams(p,
          Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out outID));
      Cursor.Current = Cursors.Default;
      // A failed transfer is shown and logged but does not undo the posting; the steps below still
      // run.
      if (!oResultUA.ResultOK)
      {
        String sMeldung = oResultUA.GetErrorFromServiceResult("DE");
        MessageBox.Show(sMeldung, "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Information);
        BenutzerProxy.Try(q => q.CreateProtokollEintrag(
              Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
              "WS-ERROR", "PDA-UMLAGERUNGSAUFTRAG", sMeldung));

      }
    }

    
    // Example: Menge 100 with Mengegebucht 60 is a partial quantity and the order stays open; with
    // 100 and 100 it is closed below.
    bool teilmenge = (oArbeitsschein.Menge > oArbeitsschein.Mengegebucht);

    if (teilmenge)
    {
      // Wenn der AS nicht erledigt werden kann, im Pda anzeigen
      MessageBox.Show("Teilmenge gebucht. Arbeitsschein kann mit PDA nicht abgeschlossen werden", "Arbeitsschein", MessageBoxButtons.OK, MessageBoxIcon.Warning);

      BenutzerProxy.Try(q => q.CreateProtokollEintrag(
            Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
            "RUECKMELDUNG-ABSCHLUSS-PDA", "PRODID:" + oArbeitsschein.Prodid, "SetArbeitsscheinErledigt - Teilmenge gebucht. Arbeitsschein kann mit PDA nicht abgeschlossen werden"));
    }

    if (!teilmenge) // wird nur ausgeführt wenn der AS in einem GEsamten Arbeitsgang gebucht wird
    {
      Cursor.Current = Cursors.WaitCursor;
      var oResultAB = TalrinixProxy.Try(q => q.SetArbeitsscheinErledigt(oArbeitsschein.Arbschid,
          Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext)));
      Cursor.Current = Cursors.Default;
      // The error is logged; the message in laInfo is overwritten when InitForm runs at the end,
      // so the protocol entry keeps it.
      if (!oResultAB.ResultOK)
      {
        laInfo.Text = oResultAB.GetErrorFromServiceResult("DE");
        BenutzerProxy.Try(q => q.CreateProtokollEintrag(
        Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
                "WS-ERROR", "PDA-RUECKMELDUNG", "SetArbeitsscheinErledigt: " + oResultAB.GetErrorFromServiceResult("DE")));
      }
    }

    Stellplatz[] outStellplaetze = null;

    // Lists bins that hold open cartons of the same article; the dialog blocks until closed,
    // before the form is reset.
    var oResultOK = TalrinixProxy.Try(q => q.GetStellplaetzeDiesesArtikelsMitOffenenKartonen(oArbeitsschein.Artid,
       "", out outStellplaetze));

    if (oResultOK.ResultOK)
    {
      if (outStellplaetze != null)
      {
        if (outStellplaetze.ToList().Count > 0)
        {
          fStellplatzKartoneOffen offen = new fStellplatzKartoneOffen(outStellplaetze);
          offen.ShowDialog();
        }
      }
    }


    // The form is reset only after a successful posting; every return before the posting keeps the
    // entered values for another attempt.
    InitForm();
  }

  /// <summary>
  /// Entscheidet ob es ein Automatik Kommissionierzone Art Stellplatz ist.
  /// </summary>
  /// <param name="stplid">ID des zu untersuchenden Stellplatzes</param>
  /// <returns>True wenn es eine Automatik Kommissionierzone ist, andernfalls false.</returns>
  bool IsAKAStellplatz(string stplid)
  {
    // A single bin is passed in; it counts as AKA when the filtered result still contains it.
    string[] filtered = new string[0];
    var filter = new AKAStellplatzFilter() { NurAka = true, NurAkaSpecified = true };
    var svcResult = TalrinixProxy.Try(q => q.FilterAkaStellplaetze(new[] { stplid }, filter, out filtered));
    Cursor.Current = Cursors.Default;
    if (!svcResult.ResultOK)
    {
      laInfo.Text = svcResult.GetErrorFromServiceResult("DE");
      // An error counts as "not AKA", with the message left in laInfo.
      return false;
    }

    return filtered.Length > 0;
  }

  /// <summary>
  /// Anlieferungsstellplatz scannen
  /// </summary>
  private bool ScanAnlieferStellplatz(String caption, out String stplid, out Int32 iEilauftrag)
  {
    stplid = "";
    iEilauftrag = 0;

    // The using block disposes the dialog once its values have been copied out.
    using (var fUA = new fEingabeAnlieferungsstellplatz())
    {
      // The dialog gets the pick-up bin and article so it can offer matching delivery bins.
      fUA.inStellplatzAbholung = oStellplatz;
      fUA.inArtikelID = oArbeitsschein.Artid;
      fUA.keineOffenenFtsAuftraege = true;

      fUA.Text = caption;

      // Any result other than OK returns false, and the out values stay "" and 0.
      if (fUA.ShowDialog() != DialogResult.OK)
      {
        return false;
      }

      iEilauftrag = fUA.ioEilauftrag;
      // OK with an empty ID still returns true; the caller reports the missing bin.
      stplid = fUA.ioStellplatz_AnlieferungID;
    }

    return true;
  }

  /// <summary>
  /// Lagerbuchung löschen
  /// </summary>
  private void LoeschenLagerbuchung()
  {
    // Each failed delete is shown and logged, and the loop carries on, so laInfo ends up with the
    // last error.
    foreach (String sLagerIDEingangCreated in liLagerIDEingang)
    {
      var oResultLD = TalrinixProxy.Try(q => q.DeleteLagerbuchungeingang(sLagerIDEingangCreated));
      if (!oResultLD.ResultOK)
      {
        laInfo.Text = oResultLD.GetErrorFromServiceResult("DE");
        BenutzerProxy.Try(q => q.CreateProtokollEintrag(
           Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
           "WS-ERROR", "PDA-RUECKMELDUNG", "DeleteLagerbuchungeingang: " + oResultLD.GetErrorFromServiceResult("DE")));
      }
    }

    foreach (String sLagerIDCreated in liLagerID)
    {
      var oResultLD = TalrinixProxy.Try(q => q.DeleteLagerbuchung(sLagerIDCreated));
      if (!oResultLD.ResultOK)
      {
        laInfo.Text = oResultLD.GetErrorFromServiceResult("DE");
        BenutzerProxy.Try(q => q.CreateProtokollEintrag(
         Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
         "WS-ERROR", "PDA-RUECKMELDUNG", "DeleteLagerbuchung: " + oResultLD.GetErrorFromServiceResult("DE")));
      }
    }
  }


  /// <summary>
  /// Schließen
  /// </summary>
  private void btBeenden_Click(object sender, EventArgs e)
  {
    this.Close();
  }

  /// <summary>
  /// Weiter zum Stellplatz mit Enter
  /// </summary>
  private void edMengeAusschuss_KeyPress(object sender, KeyPressEventArgs e)
  {
    // Enter only moves on to the bin field; the scrap value is read later in Buchen.
    if (e.KeyChar == (char)Keys.Enter)
    {
      edStellplatz.Focus();
      sInfotext = "Stellplatz scannen!";
      SetButtonState();
    }
  }

  /// <summary>
  /// Buchung
  /// </summary>
  private void btBuchung_Click(object sender, EventArgs e)
  {
    Buchen();
  }


  /// <summary>
  /// Buttons status setzen
  /// </summary>
  private void SetButtonState()
  {
    laInfo.Text = sInfotext;
    // The button depends only on order and bin; quantity and serial checks happen in Buchen.
    btBuchung.Enabled = (oArbeitsschein != null) && (oStellplatz != null);
  }

  private System.ComponentModel.IContainer components = null;
  private TextBox laInfo;
  private TextBox edMenge;
  private Label label5;
  private Label label3;
  private TextBox edArbeitsschein;
  private Label label1;
  private Button btBeenden;
  private TextBox edStellplatz;
  private TextBox edStellplatzVorschlag;
  private Label label2;
  private TextBox edMengeAusschuss;
  private Label label4;
  private Button btBuchung;

  /// <summary>
  /// Verwendete Ressourcen freigeben
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    // Disposes designer components only for an explicit dispose, then lets the base form release
    // the controls.
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Creates and places the controls and wires the handlers. edStellplatz gets both KeyPress and
  /// LostFocus, so a bin is validated either on Enter or when focus leaves the field.
  /// </summary>
  private void InitializeComponent()
  {
    this.laInfo = new TextBox();
    this.edMenge = new TextBox();
    this.label5 = new Label();
    this.label3 = new Label();
    this.edArbeitsschein = new TextBox();
    this.label1 = new Label();
    this.btBeenden = new Button();
    this.edStellplatz = new TextBox();
    this.edStellplatzVorschlag = new TextBox();
    this.label2 = new Label();
    this.edMengeAusschuss = new TextBox();
    this.label4 = new Label();
    this.btBuchung = new Button();
    this.SuspendLayout();
    // 
    // laInfo
    // 
    this.laInfo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
    this.laInfo.BackColor = SystemColors.Info;
    this.laInfo.ForeColor = Color.FromArgb(192, 0, 0);
    this.laInfo.Location = new Point(3, 215);
    this.laInfo.Name = "laInfo";
    this.laInfo.ReadOnly = true;
    this.laInfo.Size = new Size(633, 23);
    this.laInfo.TabIndex = 8;
    this.laInfo.TabStop = false;
    // 
    // edMenge
    // 
    this.edMenge.Location = new Point(94, 32);
    this.edMenge.Name = "edMenge";
    this.edMenge.Size = new Size(105, 23);
    this.edMenge.TabIndex = 5;
    this.edMenge.KeyPress += new KeyPressEventHandler(this.edMenge_KeyPress);
    // 
    // label5
    // 
    this.label5.Location = new Point(3, 34);
    this.label5.Name = "label5";
    this.label5.Size = new Size(60, 18);
    this.label5.Text = "Menge";
    // 
    // label3
    // 
    this.label3.Location = new Point(3, 94);
    this.label3.Name = "label3";
    this.label3.Size = new Size(85, 18);
    this.label3.Text = "Stellp. Vors.";
    // 
    // edArbeitsschein
    // 
    this.edArbeitsschein.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
    this.edArbeitsschein.Location = new Point(94, 3);
    this.edArbeitsschein.Name = "edArbeitsschein";
    this.edArbeitsschein.Size = new Size(541, 23);
    this.edArbeitsschein.TabIndex = 0;
    this.edArbeitsschein.KeyPress += new KeyPressEventHandler(this.edArbeitsschein_KeyPress);
    // 
    // label1
    // 
    this.label1.Location = new Point(2, 6);
    this.label1.Name = "label1";
    this.label1.Size = new Size(96, 18);
    this.label1.Text = "Arbeitsschein";
    // 
    // btBeenden
    // 
    this.btBeenden.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
    this.btBeenden.Location = new Point(117, 161);
    this.btBeenden.Name = "btBeenden";
    this.btBeenden.Size = new Size(515, 46);
    this.btBeenden.TabIndex = 7;
    this.btBeenden.Text = "Beenden";
    this.btBeenden.Click += new EventHandler(this.btBeenden_Click);
    // 
    // edStellplatz
    // 
    this.edStellplatz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
    this.edStellplatz.Location = new Point(94, 119);
    this.edStellplatz.Name = "edStellplatz";
    this.edStellplatz.Size = new Size(538, 23);
    this.edStellplatz.TabIndex = 57;
    this.edStellplatz.Text = "00010101";
    this.edStellplatz.KeyPress += new KeyPressEventHandler(this.edStellplatz_KeyPress);
    this.edStellplatz.LostFocus += new EventHandler(this.edStellplatz_LostFocus);
    // 
    // edStellplatzVorschlag
    // 
    this.edStellplatzVorschlag.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
    this.edStellplatzVorschlag.BackColor = SystemColors.InactiveCaption;
    this.edStellplatzVorschlag.Location = new Point(94, 90);
    this.edStellplatzVorschlag.Name = "edStellplatzVorschlag";
    this.edStellplatzVorschlag.ReadOnly = true;
    this.edStellplatzVorschlag.Size = new Size(538, 23);
    this.edStellplatzVorschlag.TabIndex = 62;
    this.edStellplatzVorschlag.Text = "00010101";
    // 
    // label2
    // 
    this.label2.Location = new Point(3, 122);
    this.label2.Name = "label2";
    this.label2.Size = new Size(85, 18);
    this.label2.Text = "Stellplatz";
    // 
    // edMengeAusschuss
    // 
    this.edMengeAusschuss.Location = new Point(94, 61);
    this.edMengeAusschuss.Name = "edMengeAusschuss";
    this.edMengeAusschuss.Size = new Size(105, 23);
    this.edMengeAusschuss.TabIndex = 67;
    this.edMengeAusschuss.KeyPress += new KeyPressEventHandler(this.edMengeAusschuss_KeyPress);
    // 
    // label4
    // 
    this.label4.Location = new Point(3, 63);
    this.label4.Name = "label4";
    this.label4.Size = new Size(85, 18);
    this.label4.Text = "Ausschuss";
    // 
    // btBuchung
    // 
    this.btBuchung.Location = new Point(3, 161);
    this.btBuchung.Name = "btBuchung";
    this.btBuchung.Size = new Size(108, 46);
    this.btBuchung.TabIndex = 73;
    this.btBuchung.Text = "Rückmelden";
    this.btBuchung.Click += new EventHandler(this.btBuchung_Click);
    // 
    // fRueckmeldungAutomotive
    // 
    this.AutoScaleDimensions = new SizeF(96F, 96F);
    this.AutoScaleMode = AutoScaleMode.Dpi;
    this.AutoScroll = true;
    this.ClientSize = new Size(638, 455);
    this.Controls.Add(this.btBuchung);
    this.Controls.Add(this.edMengeAusschuss);
    this.Controls.Add(this.label4);
    this.Controls.Add(this.label2);
    this.Controls.Add(this.edStellplatzVorschlag);
    this.Controls.Add(this.edStellplatz);
    this.Controls.Add(this.laInfo);
    this.Controls.Add(this.edMenge);
    this.Controls.Add(this.label5);
    this.Controls.Add(this.label3);
    this.Controls.Add(this.edArbeitsschein);
    this.Controls.Add(this.label1);
    this.Controls.Add(this.btBeenden);
    this.Name = "fRueckmeldungAutomotive";
    this.Text = "Rückmeldung Automotive";
    this.Load += new EventHandler(this.fUmbuchenDepot_Load);
    this.ResumeLayout(false);
  }
}
}
