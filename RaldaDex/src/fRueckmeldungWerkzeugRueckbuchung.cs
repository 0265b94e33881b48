/*
 * Books a scanned article back from the production location of a given Arbeitsschein to a scanned
 * target location. On load the source location is resolved from the Arbeitsschein. The user then
 * scans the article, picks a serial number if needed, enters a quantity and scans the target, and
 * each Enter key moves focus to the next field. The handlers share oArtikel, oSeriennummer and
 * both Stellplatz fields, and SetButtonState enables booking only when all of them are set and the
 * quantity is nonzero. Buchen sends the booking to the service and closes the form on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using UserContext = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext;

namespace RaldaDex
{
  public class fRueckmeldungWerkzeugRueckbuchung : Form
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox laInfo;
    private System.Windows.Forms.Button btBeenden;
    private System.Windows.Forms.Button btBuchung;
    private System.Windows.Forms.TextBox edArbeitsschein;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox edArtikelBeschr;
    private System.Windows.Forms.Label laMasseinheit;
    private System.Windows.Forms.ComboBox cbSN;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox edMenge;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox edZielstellplatz;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox edArtikel;
    private System.Windows.Forms.Label label4;

    // Arbeitsschein
    private Arbeitsschein oArbeitsschein = null;
    // Artikel
    private Artikel oArtikel = null;
    private Seriennummer oSeriennummer = null;
    /// <summary>
    /// Filled by QuareMex.LesenArtikel together with the cbSN items; cbSN_SelectedIndexChanged
    /// searches it by serial text to set oSeriennummer.
    /// </summary>
    private Seriennummer[] liSeriennummer = null;
    // Stellplatz
    private Stellplatz oStellplatz_Ziel = null;
    /// <summary>
    /// Resolved in InitForm from Stplidproduktion. It stays null when there is no Arbeitsschein or
    /// no production location id, which makes KontrolleArtikel refuse any article and Buchen return
    /// without booking.
    /// </summary>
    private Stellplatz oStellplatz_Quelle = null;

    /// <summary>
    /// Holds the message from the lookup helpers or the next prompt. SetButtonState copies it into
    /// laInfo, so it must be set before SetButtonState is called.
    /// </summary>
    private string sInfotext;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.laInfo = new System.Windows.Forms.TextBox();
      this.btBeenden = new System.Windows.Forms.Button();
      this.btBuchung = new System.Windows.Forms.Button();
      this.edArbeitsschein = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.edArtikelBeschr = new System.Windows.Forms.TextBox();
      this.laMasseinheit = new System.Windows.Forms.Label();
      this.cbSN = new System.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.edMenge = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.edZielstellplatz = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.edArtikel = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // laInfo
      // 
      this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.laInfo.BackColor = System.Drawing.SystemColors.Info;
      this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
      this.laInfo.Location = new System.Drawing.Point(3, 424);
      this.laInfo.Name = "laInfo";
      this.laInfo.ReadOnly = true;
      this.laInfo.Size = new System.Drawing.Size(633, 23);
      this.laInfo.TabIndex = 8;
      this.laInfo.TabStop = false;
      // 
      // btBeenden
      // 
      this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.btBeenden.Location = new System.Drawing.Point(117, 370);
      this.btBeenden.Name = "btBeenden";
      this.btBeenden.Size = new System.Drawing.Size(515, 46);
      this.btBeenden.TabIndex = 7;
      this.btBeenden.Text = "Zurück";
      this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
      // 
      // btBuchung
      // 
      this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btBuchung.Location = new System.Drawing.Point(3, 370);
      this.btBuchung.Name = "btBuchung";
      this.btBuchung.Size = new System.Drawing.Size(108, 46);
      this.btBuchung.TabIndex = 73;
      this.btBuchung.Text = "Rückbuchen";
      this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
      // 
      // edArbeitsschein
      // 
      this.edArbeitsschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.edArbeitsschein.BackColor = System.Drawing.SystemColors.InactiveBorder;
      this.edArbeitsschein.Enabled = false;
      this.edArbeitsschein.Location = new System.Drawing.Point(94, 3);
      this.edArbeitsschein.Name = "edArbeitsschein";
      this.edArbeitsschein.Size = new System.Drawing.Size(541, 23);
      this.edArbeitsschein.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(2, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(96, 18);
      this.label1.Text = "Arbeitsschein";
      // 
      // edArtikelBeschr
      // 
      this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
      this.edArtikelBeschr.Enabled = false;
      this.edArtikelBeschr.Location = new System.Drawing.Point(182, 32);
      this.edArtikelBeschr.Name = "edArtikelBeschr";
      this.edArtikelBeschr.Size = new System.Drawing.Size(453, 23);
      this.edArtikelBeschr.TabIndex = 89;
      // 
      // laMasseinheit
      // 
      this.laMasseinheit.Location = new System.Drawing.Point(162, 92);
      this.laMasseinheit.Name = "laMasseinheit";
      this.laMasseinheit.Size = new System.Drawing.Size(47, 18);
      this.laMasseinheit.Text = "Menge";
      // 
      // cbSN
      // 
      this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.cbSN.Location = new System.Drawing.Point(94, 61);
      this.cbSN.Name = "cbSN";
      this.cbSN.Size = new System.Drawing.Size(541, 23);
      this.cbSN.TabIndex = 88;
      this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(2, 64);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(76, 18);
      this.label7.Text = "SN";
      // 
      // edMenge
      // 
      this.edMenge.Location = new System.Drawing.Point(94, 90);
      this.edMenge.Name = "edMenge";
      this.edMenge.Size = new System.Drawing.Size(62, 23);
      this.edMenge.TabIndex = 87;
      this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(2, 92);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(60, 18);
      this.label5.Text = "Menge";
      // 
      // edZielstellplatz
      // 
      this.edZielstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
      this.edZielstellplatz.Location = new System.Drawing.Point(94, 119);
      this.edZielstellplatz.Name = "edZielstellplatz";
      this.edZielstellplatz.Size = new System.Drawing.Size(541, 23);
      this.edZielstellplatz.TabIndex = 86;
      this.edZielstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZielstellplatz_KeyPress);
      this.edZielstellplatz.LostFocus += new System.EventHandler(this.edZielstellplatz_LostFocus);
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(2, 122);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(76, 18);
      this.label3.Text = "Zielstellp.";
      // 
      // edArtikel
      // 
      this.edArtikel.Location = new System.Drawing.Point(94, 32);
      this.edArtikel.Name = "edArtikel";
      this.edArtikel.Size = new System.Drawing.Size(79, 23);
      this.edArtikel.TabIndex = 84;
      this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
      this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(2, 35);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(76, 18);
      this.label4.Text = "Artikel";
      // 
      // fRueckmeldungWerkzeugRueckbuchung
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(638, 455);
      this.Controls.Add(this.edArtikelBeschr);
      this.Controls.Add(this.laMasseinheit);
      this.Controls.Add(this.cbSN);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.edMenge);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.edZielstellplatz);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.edArtikel);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.btBuchung);
      this.Controls.Add(this.laInfo);
      this.Controls.Add(this.edArbeitsschein);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btBeenden);
      this.Name = "fRueckmeldungWerkzeugRueckbuchung";
      this.Text = "RW Rückbuchung";
      this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Only stores the Arbeitsschein; all service lookups wait until the Load event runs InitForm.
    /// </summary>
    public fRueckmeldungWerkzeugRueckbuchung(Arbeitsschein inArbeitsschein)
    {
      InitializeComponent();
      this.oArbeitsschein = inArbeitsschein;
    }

    #region +++++ Form Events ++++++++++++++++++++++++++++++++++++++++++++++++
    private void fUmbuchenDepot_Load(object sender, EventArgs e)
    {
      InitForm();
    }
    private void InitForm()
    {
      this.oStellplatz_Quelle = null;
      if (this.oArbeitsschein != null)
      {
        // AS
        edArbeitsschein.Text = this.oArbeitsschein.Arbschnummer.ToString("0");
        edArbeitsschein.ForeColor = Color.Black;
        // Stplproduktion
        if (!string.IsNullOrEmpty(this.oArbeitsschein.Stplidproduktion))
        {
          // The out argument writes straight into the oStellplatz_Quelle field, so the field holds
          // whatever the service returned even when the call reports failure.
          var oResult = TalrinixProxy.Try(q => q.GetStellplatzFromID(this.oArbeitsschein.Stplidproduktion, true, true,
            Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out this.oStellplatz_Quelle));
          if (!oResult.ResultOK)
          {
            MessageBox.Show(Common.GetErrorFromServiceResult(oResult, "DE"), "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            // On a failed lookup the method returns here, so the target location, the article
            // fields and the focus are not reset.
            this.DialogResult = DialogResult.Cancel;
            return;
          }
          // A successful call can still return no location; this is handled like a failure and
          // cancels the dialog.
          if (this.oStellplatz_Quelle == null)
          {
            MessageBox.Show("Kein Produktionsstellplatz", "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            this.DialogResult = DialogResult.Cancel;
            return;
          }
        }
      }
      this.oStellplatz_Ziel = null;
      edZielstellplatz.Text = "";

      // Artikel
      ClearArtikel();
      edMenge.Text = "";
      laInfo.Text = "Scan Artikel";
      edArtikel.Focus();
    }
    /// <summary>
    /// cbSN is enabled only for articles with Artseriennummer == 1. With no article loaded, the
    /// combo box keeps its previous enabled state and colour.
    /// </summary>
    private void SetButtonState()
    {
      laInfo.Text = sInfotext;

      if (this.oArtikel != null)
      {
        this.cbSN.Enabled = this.oArtikel.Artseriennummer == 1;
        if (cbSN.Enabled)
          this.cbSN.BackColor = Color.White;
        else
          this.cbSN.BackColor = Color.LightGray;
      }

      double dMenge = Common.ConvertTo(edMenge.Text, 3);

      // Typing in edMenge does not call this method, so the button is re-evaluated only after the
      // article or the target location is read.
      this.btBuchung.Enabled = this.oArtikel != null
        && this.oStellplatz_Quelle != null
        && this.oStellplatz_Ziel != null
        && dMenge != 0
        ;
    }
    /// <summary>
    /// Resets only the article and serial number state; the quantity and both locations keep their
    /// values.
    /// </summary>
    private void ClearArtikel()
    {
      this.edArtikel.Text = "";
      this.edArtikelBeschr.Text = "";
      this.oArtikel = null;
      this.laMasseinheit.Text = "";
      this.cbSN.Text = "";
      this.cbSN.Items.Clear();
      this.oSeriennummer = null;
      this.liSeriennummer = null;
    }
    #endregion

    #region +++++ Buttons +++++++++++++++++++++++++++++++++++++++++++++++++++
    private void btBuchung_Click(object sender, EventArgs e)
    {
      Buchen();
    }
    private void btBeenden_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }
    #endregion

    #region +++++ Artikel ++++++++++++++++++++++++++++++++++++++++++++++++++++
    private void KontrolleArtikel(bool inSetFocus)
    {
      if (oStellplatz_Quelle == null)
      {
        this.laInfo.Text = "Kein Produktionsstellplatz";
        this.ClearArtikel();
        return;
      }

      // Passes the currently chosen serial number id to the lookup, or an empty string if none is
      // chosen.
      string sSNid = "";
      if (this.oSeriennummer != null)
      {
        sSNid = this.oSeriennummer.Snid;
      }

      oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, sSNid, true, out sInfotext, out oSeriennummer, out liSeriennummer);
      if (oArtikel == null)
      {
        ClearArtikel();
        SetButtonState();
        return;
      }

      // A message returned together with a found article stops processing here. The description,
      // unit and button state are not updated, and the scan text is reselected so a rescan
      // overwrites it.
      if (!string.IsNullOrEmpty(sInfotext))
      {
        laInfo.Text = sInfotext;
        edArtikel.Focus();
        edArtikel.SelectAll();
        return;
      }

      // Check Arbeitsscheine
      Cursor.Current = Cursors.WaitCursor;
      Arbeitsschein[] liArbeitsschein = null;
      // Looks for other open production lists that need the same article and only warns about the
      // first one found. A failed call is not reported and does not stop processing.
      var oResult1 = TalrinixProxy.Try(q => q.GetArbeitsscheinWithArtidInAndereOffeneProduktionstueckliste(oArbeitsschein.Prodid, oArtikel.Artid, oArbeitsschein.Stplidproduktion, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out liArbeitsschein));
      Cursor.Current = Cursors.Default;
      if (oResult1.ResultOK && liArbeitsschein.Count() > 0)
      {
        MessageBox.Show(string.Format("Artikel wird auf Arbeitsschein {0} benötigt!", liArbeitsschein[0].Arbschnummer.ToString()), "Arbeitsschein", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
      }

      // Artikelbeschreibung
      edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
      // The first Artikeltexte entry with Sprid "DE" replaces the search text; otherwise
      // Artsuchtext stays as the description.
      if (oArtikel.Artikeltexte != null)
      {
        foreach (var item in oArtikel.Artikeltexte)
        {
          if (item.Sprid.Trim() == "DE")
          {
            edArtikelBeschr.Text = item.Arttxttextnohtml;
            break;
          }
        }
      }

      // Masseinheit
      laMasseinheit.Text = oArtikel.Masskode.Trim();

      // Only the Enter key path passes true; leaving the field never moves focus. For example, 3
      // serial numbers prompt for a choice, 1 is auto-selected (which fires
      // cbSN_SelectedIndexChanged), and 0 goes straight to the quantity.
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
            cbSN.SelectedIndex = 0;

          sInfotext = "Menge eingeben";
          edMenge.Focus();
          edMenge.SelectAll();
        }
      }

      SetButtonState();
    }

    private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        KontrolleArtikel(true);
      }
    }
    /// <summary>
    /// Skips the service lookup when the text still equals the loaded Artkode, so moving focus away
    /// without a change does not reload the article or clear the serial choice.
    /// </summary>
    private void edArtikel_LostFocus(object sender, EventArgs e)
    {
      if (this.oArtikel != null && this.oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
        return;

      KontrolleArtikel(false);
    }
    #endregion

    #region +++++ Stellplatz ++++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Pressing Enter with a valid target recomputes the button state and, if booking is possible,
    /// books at once, so scanning the target completes the transaction. If the lookup fails,
    /// SetButtonState shows the message from LesenStellplatz.
    /// </summary>
    private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        this.oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
        if (this.oStellplatz_Ziel != null)
        {
          sInfotext = "Buchungen";
          SetButtonState();
          if (btBuchung.Enabled)
          {
            Buchen();
            return;
          }
        }
        SetButtonState();
      }
    }

    /// <summary>
    /// Same skip rule as the article field, compared against Stplkode, so an unchanged target is
    /// not read again.
    /// </summary>
    private void edZielstellplatz_LostFocus(object sender, EventArgs e)
    {
      if (this.oStellplatz_Ziel != null && this.oStellplatz_Ziel.Stplkode.Trim() == (sender as TextBox).Text.Trim())
        return;

      oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
      SetButtonState();
    }

    #endregion

    /// <summary>
    /// Clears the choice first; if the text matches no Snseriennummer, oSeriennummer stays null and
    /// Buchen refuses a serial-tracked article.
    /// </summary>
    private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.oSeriennummer = null;
      if (cbSN.Items.Count > 0)
      {
        foreach (var item in this.liSeriennummer)
        {
          if (item.Snseriennummer == cbSN.Text)
          {
            this.oSeriennummer = item;
            break;
          }
        }
      }

      laInfo.Text = "Menge eingeben";
      edMenge.Focus();
      edMenge.SelectAll();
    }

    #region +++++ Menge +++++++++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Enter parses the quantity and moves to the target field. For other keys, a fully selected
    /// text is cleared first so the typed digit replaces it instead of being appended.
    /// </summary>
    private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        QuareMex.ParseMenge(sender);
        laInfo.Text = "Scan Zielstellplatz";
        edZielstellplatz.Focus();
      }
      else
      {
        if (!string.IsNullOrEmpty(edMenge.Text) && edMenge.SelectionLength == edMenge.Text.Length)
          edMenge.Text = "";
        QuareMex.HandleNumKeyPress(sender, e);
      }
    }
    #endregion

    #region +++++ Buchen +++++++++++++++++++++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Checks all preconditions again because this also runs from the target field's Enter handler,
    /// where the button itself is not clicked. Missing data or a zero quantity makes it return
    /// without any message.
    /// </summary>
    private void Buchen()
    {
      sInfotext = "";

      if (this.oArtikel == null || this.oStellplatz_Quelle == null || this.oStellplatz_Ziel == null)
        return;

      if (this.oArtikel != null)
      {
        if (this.oArtikel.Artseriennummer == 1 && this.oSeriennummer == null)
        {
          laInfo.Text = "SN muss ausgewählt werden";
          return;
        }
      }

      double dMenge = Common.ConvertTo(edMenge.Text, 3);
      if (dMenge == 0)
        return;

      string sSNid = "";
      if (this.oSeriennummer != null)
        sSNid = this.oSeriennummer.Snid;

      UserContext oUserContext = Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext);
      // The quantity goes to the service as decimal and is checked with
      // KontrolleVerfuegbarkeit.Ja. The booking moves the article from the production
      // location to the scanned target location.
      var oResult1 = TalrinixProxy.Try(q => q.CreateLagerbuchungRueckbuchungWerkzeug(oArbeitsschein.Dokid_Prod, oArtikel.Artid, sSNid, Convert.ToDecimal(dMenge), true,
        oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, oStellplatz_Ziel.Depotid, oStellplatz_Ziel.Stplid, KontrolleVerfuegbarkeit.Ja, true, oUserContext, out Lagerbewegung oLagerbewegungCreated));
      // On success the form closes after a confirmation. On failure it stays open with the service
      // error text (language "DE") in laInfo, so the user can correct the input and retry.
      if (oResult1.ResultOK)
      {
        string sMsg = "Rückbuchung erstellt";
        MessageBox.Show(sMsg, "Rückbuchung", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        this.Close();
        return;
      }

      this.laInfo.Text = Common.GetErrorFromServiceResult(oResult1, "DE");
    }
    #endregion

  }
}
