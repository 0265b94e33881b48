/*
 * Moves one stock movement of a stock booking from the cart's location to a scanned target
 * location. btBuchung opens a dialog that returns a booking ID. The form then resolves the cart
 * location from the PDA location code and loads that booking for it. Scanning an article fills the
 * combo with the booking's movements for that article at the cart location. After the user scans a
 * target and picks an entry, btnUmlagern validates the choices and calls
 * SetLagerbewegungStellplatz. Handlers report through sInfotext and then call SetButtonState,
 * which shows the text and sets which buttons are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.LagerNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Lagerbewegung = Pocket.RALNONO.Radix.LagerNS.Lagerbewegung;

namespace RaldaDex
{
   public class fUmbuchenUmbuchungsliste : Form
   {
      /// <summary>
      /// sLagerID stays empty until the dialog returns an ID. sStellplatzID_Wagen is used both for
      /// loading the booking and for filtering its movements.
      /// </summary>
      private string sLagerID, sStellplatzID_Wagen;
      private Lager oLagerbuchung;
      /// <summary>
      /// Holds entries in the same order as the combo items, so cbLagerbewegungen.SelectedIndex
      /// indexes this list directly.
      /// </summary>
      private List<Lagerbewegung> liLagerbewegungen;
      private Artikel oArtikel;
      private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatz_Ziel;
      /// <summary>
      /// Message shown in laInfo the next time SetButtonState runs.
      /// </summary>
      private string sInfotext;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.TextBox laInfo;
      private System.Windows.Forms.Button btBeenden;
      private System.Windows.Forms.Button btBuchung;
      private System.Windows.Forms.Button btnUmlagern;
      private System.Windows.Forms.TextBox laLagerbuchung;
      private System.Windows.Forms.TextBox edArtikelBeschr;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.TextBox edZielstellplatz;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.TextBox edArtikel;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.ComboBox cbLagerbewegungen;

      public fUmbuchenUmbuchungsliste()
      {
         InitializeComponent();
      }

      private void fUmbuchenDepot_Load(object sender, EventArgs e)
      {
         InitForm();
      }

      #region Init

      /// <summary>
      /// With sLagerID empty, LesenLagerbuchung would skip the service call. The cart location is
      /// only read later, in btBuchung_Click.
      /// </summary>
      private void InitForm()
      {
         sLagerID = "";
         sInfotext = "Artikel umbuchen";
         InitDetail();
         SetButtonState();
      }

      /// <summary>
      /// Resets the label and field first, so a failed or skipped lookup leaves oLagerbuchung null.
      /// The result arrives in a local and is then copied into the field. For example, a booking
      /// with Lagerjahrnummer X and three movements shows "X - Anz.Bew. 3".
      /// </summary>
      private void LesenLagerbuchung()
      {
         laLagerbuchung.Text = "Keine Lagerbuchung erstellt";
         oLagerbuchung = null;
         Lager dummy_Lagerbuchung = null;

         if (!String.IsNullOrEmpty(sLagerID))
         {
            Pocket.RALNONO.Radix.LagerNS.ServiceResult oSR = LagerProxy.Try(q => q.GetLagerbuchung(sLagerID, sStellplatzID_Wagen, out dummy_Lagerbuchung));
            oLagerbuchung = dummy_Lagerbuchung;

            if (oSR.ResultOK && oLagerbuchung != null)
            {
               laLagerbuchung.Text = String.Format("{0} - Anz.Bew. {1}", oLagerbuchung.Lagerjahrnummer,
                  oLagerbuchung.Lagerbewegungen.Count());
            }
         }
      }

      #endregion Init

      #region Button

      private void btBeenden_Click(object sender, EventArgs e)
      {
         Close();
      }

      /// <summary>
      /// Passes the current booking ID into the dialog and reads it back after the dialog closes.
      /// The cart location must be read before the booking, because GetLagerbuchung takes it as an
      /// argument. InitDetail then drops the article, target and list built from the previous
      /// booking.
      /// </summary>
      private void btBuchung_Click(object sender, EventArgs e)
      {
         fUmbuchenUmbuchungslisteArtikel oForm = new fUmbuchenUmbuchungslisteArtikel();
         oForm.ioLagerID = this.sLagerID;
         oForm.ShowDialog();
         sLagerID = oForm.ioLagerID;

         LesenStellplatzIDWagen();
         LesenLagerbuchung();
         InitDetail();
      }

      #endregion Button

      private void SetButtonState()
      {
         laInfo.Text = sInfotext;

         btBuchung.Enabled = true;
         // Umlagern is enabled only when the booking, article, target location and a combo entry
         // are all present.
         btnUmlagern.Enabled = oLagerbuchung != null && oArtikel != null && oStellplatz_Ziel != null && cbLagerbewegungen.SelectedIndex > -1;
      }

      /// <summary>
      /// Checks the preconditions in a fixed order, and the first one missing sets its message and
      /// stops the handler.
      /// </summary>
      private void btnUmlagern_Click(object sender, EventArgs e)
      {
         if (oLagerbuchung == null)
         {
            sInfotext = "Keine Lagerbuchung";
            SetButtonState();
            return;
         }


         if (oArtikel == null)
         {
            sInfotext = "Artikel scannen";
            SetButtonState();
            return;
         }

         if (oStellplatz_Ziel == null)
         {
            sInfotext = "Zielstellplatz scannen";
            SetButtonState();
            return;
         }

         if (cbLagerbewegungen.SelectedIndex == -1)
         {
            sInfotext = "Menge (SN) auswählen";
            SetButtonState();
            return;
         }

         // Works because KontrolleArtikel adds the combo items in list order.
         Lagerbewegung oLagerbewegung = liLagerbewegungen[cbLagerbewegungen.SelectedIndex];
         if (oLagerbewegung == null)
         {
            sInfotext = "Keine Lagerbewegung gefunden";
            SetButtonState();
            return;
         }
         // Rejects an entry that does not belong to the scanned article or the loaded booking.
         if (oLagerbewegung.Artid != oArtikel.Artid ||
             oLagerbewegung.Lagerid != oLagerbuchung.Lagerid)
         {
            sInfotext = "Lagerbewegung nicht gültig";
            SetButtonState();
            return;
         }

         Pocket.RALNONO.Radix.LagerNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext);

         // Sends the movement's booking, position and current location along with the target
         // location ID.
         Pocket.RALNONO.Radix.LagerNS.ServiceResult oSR = LagerProxy.Try(q => q.SetLagerbewegungStellplatz(
            oLagerbewegung.Lagerid, oLagerbewegung.Lagerbewposition, true, oLagerbewegung.Stplid, oStellplatz_Ziel.Stplid, oUserContext));
         if (!oSR.ResultOK)
         {
            sInfotext = Common.GetErrorFromServiceResult(oSR, "DE");
            SetButtonState();
            return;
         }

         // Reloads the booking so that the count and movements reflect the move, then clears the
         // inputs for the next article.
         LesenLagerbuchung();
         InitDetail();
         SetButtonState();
      }


      #region Stellplatz
      /// <summary>
      /// Enter resolves the scanned code. With exactly one movement listed, that entry is
      /// preselected. With two or more, the index is set to -1 so the user has to pick one. Either
      /// assignment can raise SelectedIndexChanged.
      /// </summary>
      private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (e.KeyChar == (char)Keys.Enter) //CR
         {
            oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
            if (oStellplatz_Ziel != null)
            {
               sInfotext = "Menge (SN) auswählen";
               cbLagerbewegungen.Focus();
               if (cbLagerbewegungen.Items.Count == 1)
               {
                  cbLagerbewegungen.SelectedIndex = 0;
               }
               else
               {
                  cbLagerbewegungen.SelectedIndex = -1;
               }
            }
            SetButtonState();
         }
      }

      /// <summary>
      /// Skips the lookup if the trimmed text still matches the resolved target, for example after
      /// Enter has already read it. Otherwise it reads again, which can set the target to null and
      /// overwrite sInfotext.
      /// </summary>
      private void edZielstellplatz_LostFocus(object sender, EventArgs e)
      {
         if (oStellplatz_Ziel != null && oStellplatz_Ziel.Stplkode.Trim() == (sender as TextBox).Text.Trim())
         {
            return;
         }
         oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
         SetButtonState();
      }

      #endregion Stellplatz

      #region Artikel
      private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
      {
         if (e.KeyChar == (char)Keys.Enter) //CR
         {
            KontrolleArtikel(true);
         }
      }

      private void edArtikel_LostFocus(object sender, EventArgs e)
      {
         if (oArtikel != null && oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
         {
            return;
         }
         KontrolleArtikel(false);
      }

      /// <summary>
      /// Leaves oLagerbuchung and sLagerID untouched, so the loaded booking survives a reset.
      /// </summary>
      private void InitDetail()
      {

         oArtikel = null;
         edArtikel.Text = "";
         edArtikelBeschr.Text = "";
         oStellplatz_Ziel = null;
         edZielstellplatz.Text = "";
         liLagerbewegungen = null;
         cbLagerbewegungen.Items.Clear();
      }

      /// <summary>
      /// Looks up the location configured as the PDA's own. If the lookup fails, the ID stays
      /// empty, and the movement filter then matches only entries whose Stplid is empty.
      /// </summary>
      private void LesenStellplatzIDWagen()    
      {
         sStellplatzID_Wagen = "";
         Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatz = null;
         Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext);
         Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult oSR = TalrinixProxy.Try(q => q.GetStellplatz(QuareMex.Settings.PDAStellplatzKode,
            "", true, true, oUserContext, out oStellplatz));
         if (oSR.ResultOK && oStellplatz != null)
         {
            sStellplatzID_Wagen = oStellplatz.Stplid;
         }
         if (String.IsNullOrEmpty(sStellplatzID_Wagen))
         {
            sInfotext = "Wagen hat keinen Stellplatz";
         }
      }

      /// <summary>
      /// Clears the list and combo first, so entries from a previous article can never stay
      /// selectable. If the lookup fails, InitDetail also clears the target.
      /// </summary>
      private void KontrolleArtikel(bool inSetFocus)
      {
         Seriennummer oSeriennummer;
         Seriennummer[] aSeriennummern;
         liLagerbewegungen = null;
         cbLagerbewegungen.Items.Clear();
         oArtikel = QuareMex.LesenArtikel(edArtikel, null, "", "", "", false, out sInfotext, out oSeriennummer, out aSeriennummern);
         if (oArtikel == null)
         {
            InitDetail();
         }
         else
         {
            // Shows the search text by default and replaces it with the first German ("DE")
            // article text, if one exists.
            edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
            if (oArtikel.Artikeltexte != null)
            {
               foreach (Artikeltexte oArtikeltexte in oArtikel.Artikeltexte)
               {
                  if (oArtikeltexte.Sprid.Trim() == "DE")
                  {
                     edArtikelBeschr.Text = oArtikeltexte.Arttxttextnohtml;
                     break;
                  }
               }
            }

            if (oLagerbuchung != null)
            {
               // Keeps the movements for this article at the cart location, sorted by serial
               // number. If no booking is loaded, the combo stays empty.
               liLagerbewegungen = oLagerbuchung.Lagerbewegungen
                  .Where(q => q.Artid == oArtikel.Artid && q.Stplid == sStellplatzID_Wagen)
                  .OrderBy(q => q.Snseriennummer).ToList();

               if (liLagerbewegungen != null)
               {
                  foreach (Lagerbewegung oLb in liLagerbewegungen)
                  {
                     if (!String.IsNullOrEmpty(oLb.Snid))
                     {
                        // With serial number "A1", quantity 5 and unit "ST", this reads "SN:A1 -
                        // 5ST". Without a serial ID, the same movement reads "5ST".
                        cbLagerbewegungen.Items.Add(String.Format("SN:{0} - {1}{2}", oLb.Snseriennummer.Trim(), oLb.Lagerbewmenge, oArtikel.Masskode.Trim()));
                     }
                     else
                     {
                        cbLagerbewegungen.Items.Add(String.Format("{0}{1}", oLb.Lagerbewmenge, oArtikel.Masskode.Trim()));
                     }
                  }
               }
            }

            // Only the Enter path moves the focus on to the target field. A lost focus updates the
            // data without moving the focus.
            if (inSetFocus)
            {
               sInfotext = "Stellplatz scannen";
               edZielstellplatz.Focus();
               edZielstellplatz.SelectAll();
            }
         }
         SetButtonState();
      }

      #endregion Artikel

      /// <summary>
      /// Re-evaluates whether Umlagern can be enabled after the user changes the selection.
      /// </summary>
      private void cbLagerbewegungen_SelectedIndexChanged(object sender, EventArgs e)
      {
         SetButtonState();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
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
         this.btnUmlagern = new System.Windows.Forms.Button();
         this.laLagerbuchung = new System.Windows.Forms.TextBox();
         this.edArtikelBeschr = new System.Windows.Forms.TextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.edZielstellplatz = new System.Windows.Forms.TextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.edArtikel = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.cbLagerbewegungen = new System.Windows.Forms.ComboBox();
         this.SuspendLayout();

         this.laInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.laInfo.BackColor = System.Drawing.SystemColors.Info;
         this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
         this.laInfo.Location = new System.Drawing.Point(6, 429);
         this.laInfo.Name = "laInfo";
         this.laInfo.ReadOnly = true;
         this.laInfo.Size = new System.Drawing.Size(625, 23);
         this.laInfo.TabIndex = 8;
         this.laInfo.TabStop = false;

         this.btBeenden.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btBeenden.Location = new System.Drawing.Point(117, 385);
         this.btBeenden.Name = "btBeenden";
         this.btBeenden.Size = new System.Drawing.Size(514, 36);
         this.btBeenden.TabIndex = 7;
         this.btBeenden.Text = "Beenden";
         this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);

         this.btBuchung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.btBuchung.Location = new System.Drawing.Point(6, 3);
         this.btBuchung.Name = "btBuchung";
         this.btBuchung.Size = new System.Drawing.Size(625, 41);
         this.btBuchung.TabIndex = 73;
         this.btBuchung.Text = "Artikel auf Wagen umbuchen";
         this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);

         this.btnUmlagern.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.btnUmlagern.Location = new System.Drawing.Point(6, 385);
         this.btnUmlagern.Name = "btnUmlagern";
         this.btnUmlagern.Size = new System.Drawing.Size(103, 36);
         this.btnUmlagern.TabIndex = 82;
         this.btnUmlagern.Text = "Umlagern";
         this.btnUmlagern.Click += new System.EventHandler(this.btnUmlagern_Click);

         this.laLagerbuchung.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.laLagerbuchung.BackColor = System.Drawing.SystemColors.Info;
         this.laLagerbuchung.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
         this.laLagerbuchung.Location = new System.Drawing.Point(6, 50);
         this.laLagerbuchung.Name = "laLagerbuchung";
         this.laLagerbuchung.ReadOnly = true;
         this.laLagerbuchung.Size = new System.Drawing.Size(625, 23);
         this.laLagerbuchung.TabIndex = 83;
         this.laLagerbuchung.TabStop = false;

         this.edArtikelBeschr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
         this.edArtikelBeschr.Enabled = false;
         this.edArtikelBeschr.Location = new System.Drawing.Point(171, 79);
         this.edArtikelBeschr.Name = "edArtikelBeschr";
         this.edArtikelBeschr.Size = new System.Drawing.Size(460, 23);
         this.edArtikelBeschr.TabIndex = 91;

         this.label5.Location = new System.Drawing.Point(6, 139);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(81, 18);
         this.label5.Text = "Menge (SN)";

         this.edZielstellplatz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.edZielstellplatz.Location = new System.Drawing.Point(86, 108);
         this.edZielstellplatz.Name = "edZielstellplatz";
         this.edZielstellplatz.Size = new System.Drawing.Size(545, 23);
         this.edZielstellplatz.TabIndex = 89;
         this.edZielstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZielstellplatz_KeyPress);
         this.edZielstellplatz.LostFocus += new System.EventHandler(this.edZielstellplatz_LostFocus);

         this.label3.Location = new System.Drawing.Point(6, 111);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(76, 18);
         this.label3.Text = "Zielstellpatz";

         this.edArtikel.Location = new System.Drawing.Point(86, 79);
         this.edArtikel.Name = "edArtikel";
         this.edArtikel.Size = new System.Drawing.Size(79, 23);
         this.edArtikel.TabIndex = 88;
         this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
         this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);

         this.label1.Location = new System.Drawing.Point(6, 82);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(76, 18);
         this.label1.Text = "Artikel";

         this.cbLagerbewegungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.cbLagerbewegungen.Location = new System.Drawing.Point(86, 137);
         this.cbLagerbewegungen.Name = "cbLagerbewegungen";
         this.cbLagerbewegungen.Size = new System.Drawing.Size(545, 23);
         this.cbLagerbewegungen.TabIndex = 96;
         this.cbLagerbewegungen.SelectedIndexChanged += new System.EventHandler(this.cbLagerbewegungen_SelectedIndexChanged);

         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.AutoScroll = true;
         this.ClientSize = new System.Drawing.Size(638, 455);
         this.Controls.Add(this.cbLagerbewegungen);
         this.Controls.Add(this.edArtikelBeschr);
         this.Controls.Add(this.label5);
         this.Controls.Add(this.edZielstellplatz);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.edArtikel);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.laLagerbuchung);
         this.Controls.Add(this.btnUmlagern);
         this.Controls.Add(this.btBuchung);
         this.Controls.Add(this.laInfo);
         this.Controls.Add(this.btBeenden);
         this.Name = "fUmbuchenUmbuchungsliste";
         this.Text = "Umbuchen Umbuchungsliste";
         this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
         this.ResumeLayout(false);
      }
   }
}
