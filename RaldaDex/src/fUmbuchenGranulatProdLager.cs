/*
 * Windows Forms dialog that moves granulate stock from a production location to a storage location
 * and can then print labels for the new stock movement. On load it fills the production combo box
 * with available production locations, and it selects one automatically. The user then scans the
 * article (and picks a serial number if the article is serial-tracked), scans the target location,
 * and confirms or edits the proposed quantity. The form keeps its state in shared fields (source
 * and target location, article, serial). SetButtonState copies the pending status text in
 * sInfotext into laInfo and enables booking only when both article and target are known. After a
 * successful booking, InitForm clears everything except the chosen production location.
 */
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ServiceResult = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult;
using UserContext = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext;

namespace RaldaDex {
	/// <summary>
	/// Umbuchung von Granulat vom Produktionsstellplatz auf einen Lagerstellplatz.
	/// </summary>
	public class fUmbuchenGranulatProdLager : System.Windows.Forms.Form {

		/// <summary>
		/// Available production locations from the load query;
		/// cbStellplatzProduktion_SelectedIndexChanged looks up the chosen entry here by its code.
		/// </summary>
		private Stellplatz[] liStellplatzProd = null;

		private Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel = null;
		private Seriennummer oSeriennummer = null;
		/// <summary>
		/// Serial numbers returned by QuareMex.LesenArtikel for the current article;
		/// cbSN_SelectedIndexChanged matches the combo text against this list.
		/// </summary>
		private Seriennummer[] liSeriennummer = null;

		/// <summary>
		/// Source location of the transfer; the article lookup, quantity proposal and stock check
		/// all depend on it.
		/// </summary>
		private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatzProd = null;
		private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatz = null;
		/// <summary>
		/// Pending status text; it only reaches laInfo when SetButtonState runs, and several
		/// lookups overwrite it through their out parameters.
		/// </summary>
		private string sInfotext = "";

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox laInfo;
		private System.Windows.Forms.Button btBuchung;
		private System.Windows.Forms.TextBox edMenge;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox edArtikel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btBeenden;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbStellplatzProduktion;
		private System.Windows.Forms.TextBox edStellplatz;
		private System.Windows.Forms.ComboBox cbSN;
		private System.Windows.Forms.Label laMasseinheit;
		private System.Windows.Forms.TextBox edArtikelBeschr;
		private System.Windows.Forms.TextBox edEtiketten;
		private System.Windows.Forms.Label label6;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public fUmbuchenGranulatProdLager() {
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		#region Initialisieren von Formular und Datenfelder
		/// <summary>
		/// Load Ereignis Formular
		/// </summary>
		private void fUmbuchenDepot_Load(object sender, System.EventArgs e) {
			liStellplatzProd = null;
			this.cbStellplatzProduktion.Items.Clear();

			// Liste der Stellplätze besorgen
			StellplatzlisteFilter oStellplatzlisteFilter = new StellplatzlisteFilter {
				Firmaid = "",
				Depotid = "",
				NurProduktionsstellplaetze = 1,
				NurProduktionsstellplaetzeSpecified = true,
				Stellplatzstatus = Stellplatzstatus.Verfuegbar,
				StellplatzstatusSpecified = true,
				StellplatzkodesZuIgnorieren = "MAHLGUT",
			};
			// The filter returns only available production locations, and the codes listed in
			// StellplatzkodesZuIgnorieren are excluded.
			var oResult = TalrinixProxy.Try(oProxy => oProxy.GetStellplatzList(oStellplatzlisteFilter, out liStellplatzProd));
			if (oResult.ResultOK) {
				int iIndexProd = -1;
				int iIndex = -1;
				foreach (Stellplatz oStpl in liStellplatzProd) {
					iIndex = cbStellplatzProduktion.Items.Add(oStpl.Stplkode);
					// A code of PROD, compared after trimming and ignoring case, marks the default
					// entry; if several match, the last one wins.
					if (oStpl.Stplkode.Trim().ToUpper() == "PROD") {
						oStellplatzProd = oStpl;
						iIndexProd = iIndex;
					}
				}

				// A single location is selected even when its code is not PROD. Setting
				// SelectedIndex raises SelectedIndexChanged, which looks up the location again and
				// calls InitForm.
				if( liStellplatzProd.Count() == 1) {
					oStellplatzProd = liStellplatzProd[0];
					cbStellplatzProduktion.SelectedIndex = 0;
				}
				else if (iIndexProd > -1) {
					cbStellplatzProduktion.SelectedIndex = iIndexProd;
				}
				else {
					// With several locations and no PROD among them, nothing is preselected and
					// the user must choose.
					oStellplatzProd = null;
				}
			}

			// Felder initialisieren
			InitForm();

			// Buttons zustände setzen
			SetButtonState();
		}

		/// <summary>
		/// Setzt die Datenfelder des Formulars auf die Ausgangswerte
		/// </summary>
		private void InitForm() {
			oStellplatz = null;
			oArtikel = null;
			liSeriennummer = null;
			oSeriennummer = null;

			edArtikel.Text = "";
			edArtikelBeschr.Text = "";
			laMasseinheit.Text = "";
			cbSN.Text = "";
			cbSN.Items.Clear();
			edStellplatz.Text = "";
			edMenge.Text = "";
			// The label count is reset to the configured default for each new transfer.
			edEtiketten.Text = QuareMex.Settings.AnzahlEtikettenGranulat.ToString();

			// SelectedIndex -1 means no production location is chosen yet, so the prompt and focus
			// go there first.
			if (cbStellplatzProduktion.SelectedIndex == -1) {
				sInfotext = "Scan Prod.Stellplatz";
				cbStellplatzProduktion.Focus();
			}
			else {
				sInfotext = "Scan Artikel";
				edArtikel.Focus();
			}

			// Buttons zustände setzen
			SetButtonState();
		}
		#endregion Initialisieren von Formular und Datenfelder

		#region Buttons zustände setzen
		/// <summary>
		/// Setzt die Buttons des Formulars je nach Zustand und Vorgaben
		/// </summary>
		private void SetButtonState() {
			this.laInfo.Text = sInfotext;

			if (oArtikel != null) {
				// Artseriennummer == 1 marks a serial-tracked article, and only then can a serial
				// be chosen. With no article loaded, the combo keeps its previous state.
				cbSN.Enabled = (oArtikel.Artseriennummer == 1);
				if (cbSN.Enabled) {
					cbSN.BackColor = Color.White;
				}
				else {
					cbSN.BackColor = Color.LightGray;
				}
			}

			// The production location and the serial requirement are not checked here.
			// btBuchung_Click checks them when it runs.
			btBuchung.Enabled = (oArtikel != null && oStellplatz != null);
		}
		#endregion Buttons zustände setzen

		#region Menge vorschlagen
		/// <summary>
		/// Schlägt die Menge des Artikels auf dem Produktionsstellplatz vor
		/// </summary>
		private void SetMenge() {
			// The field is cleared first, so it stays empty if there is no article or source, or
			// if the service call fails.
			edMenge.Text = "";

			if (oArtikel != null && oStellplatzProd != null) {
				string sSNID = "";
				// The serial id is passed only for serial-tracked articles. Otherwise the empty id
				// asks for the article's total on the location.
				if (oArtikel.Artseriennummer == 1 && oSeriennummer != null) {
					sSNID = oSeriennummer.Snid;
				}

				Stellplatzsumme oMenge = null;
				ServiceResult oResult = TalrinixProxy.Try(oProxy => oProxy.GetStellplatzsumme(oStellplatzProd.Stplid, oArtikel.Artid, sSNID, out oMenge));
				if (oResult.ResultOK) {
					// The stock on the production location, not on the target, is proposed and
					// formatted to 3 decimals.
					edMenge.Text = Pocket.RALNONO.Radix.Common.ConvertTo(oMenge.Menge, 3);
				}
			}
		}
		#endregion Menge vorschlagen

		#region COMBOBOX

		private void cbStellplatzProduktion_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			char KeyAscii = e.KeyChar;
		}

		/// <summary>
		/// Setzt den Produktionsstellplatz sobald die Combobox geändert wurde
		/// </summary>
		private void cbStellplatzProduktion_SelectedIndexChanged(object sender, System.EventArgs e) {
			// The location is reset before the search, so text that matches no code leaves it
			// null. The comparison is exact and does not trim.
			oStellplatzProd = null;
			foreach (Stellplatz oStpl in this.liStellplatzProd) {
				if (oStpl.Stplkode == this.cbStellplatzProduktion.Text) {
					oStellplatzProd = oStpl;
					break;
				}
			}
			// Article, serial and target depend on the production location, so a change clears
			// them all.
			InitForm();
		}
		#endregion COMBOBOX

		#region Stellplatz
		/// <summary>
		/// Prüft und liest den Stellplatz nach Bestätigung mit Enter.
		/// </summary>
		private void edStellplatz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				// Without an article, focus is sent back to the article field, but the location
				// below is still read.
				if (oArtikel == null) {
					edArtikel.Focus();
					sInfotext = "Artikel fehlt";
				}

				// LesenStellplatz returns null for an unknown location and writes its own message
				// into sInfotext.
				oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
				if (oStellplatz != null) {
					sInfotext = "Menge eingeben oder bestätigen";
					edMenge.Focus();
					edMenge.SelectAll();
				}

				SetMenge();
				SetButtonState();
			}
		}

		private void edStellplatz_LostFocus(object sender, System.EventArgs e) {
			// Leaving the field with the same code as the location already read does nothing,
			// which avoids a second lookup.
			if (oStellplatz != null && oStellplatz.Stplkode.Trim() == (sender as System.Windows.Forms.TextBox).Text.Trim()) {
				return;
			}
			oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
			SetMenge();
			SetButtonState();
		}
		#endregion Stellplatz

		#region Artikel
		/// <summary>
		/// inSetFocus is true after Enter and false on LostFocus, so leaving the field never moves
		/// focus.
		/// </summary>
		private void KontrolleArtikel(bool inSetFocus) {
			// The article lookup is filtered by the production location's depot and id, so it
			// cannot run without one; all article and serial state is cleared.
			if (this.oStellplatzProd == null) {
				cbStellplatzProduktion.Focus();
				this.sInfotext = "Produktionsstellplatz auswählen";
				edArtikel.Text = "";
				edArtikelBeschr.Text = "";
				laMasseinheit.Text = "";
				oArtikel = null;

				cbSN.Text = "";
				cbSN.Items.Clear();
				oSeriennummer = null;
				return;
			}

			string sSNID;
			if (oSeriennummer != null) {
				sSNID = oSeriennummer.Snid;
			}
			else {
				sSNID = "";
			}


			// The current serial id is passed in as the preselection. The call returns the
			// article, the chosen serial and the list of serials, and fills cbSN.
			oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, oStellplatzProd.Depotid, oStellplatzProd.Stplid, sSNID, true, out sInfotext, out oSeriennummer, out liSeriennummer);

			if (oArtikel == null) {
				edArtikel.Text = "";
				edArtikelBeschr.Text = "";
				laMasseinheit.Text = "";
			}
			else {
				//Fehler bei Aktionen bei denen der Artikel alleinstehend auftauchen kann.
				if (!string.IsNullOrEmpty(sInfotext)) {
					laInfo.Text = sInfotext;
					edArtikel.Focus();
					edArtikel.SelectAll();
					return;
				}

				// The search text is the fallback description, and the first text with language DE
				// replaces it.
				edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();

				if (oArtikel.Artikeltexte != null) {
					foreach (Artikeltexte oArtikeltext in oArtikel.Artikeltexte) {
						if (oArtikeltext.Sprid.Trim() == "DE") {
							edArtikelBeschr.Text = oArtikeltext.Arttxttextnohtml;
							break;
						}
					}
				}
				laMasseinheit.Text = oArtikel.Masskode.Trim();

				if (inSetFocus) {
					// With several serials the user must choose one. With exactly one, setting
					// SelectedIndex raises cbSN_SelectedIndexChanged, which stores the serial and
					// proposes the quantity.
					if (cbSN.Items.Count > 1) {
						sInfotext = "SN auswählen";
						cbSN.Focus();
					}
					else {
						if (cbSN.Items.Count == 1) {
							cbSN.SelectedIndex = 0;
						}
						sInfotext = "Menge eingeben";
						edStellplatz.Focus();
						edStellplatz.SelectAll();
					}
				}
			}
			// Buttons zustände setzen
			SetButtonState();
		}

		private void edArtikel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				KontrolleArtikel(true);
			}
		}

		private void edArtikel_LostFocus(object sender, System.EventArgs e) {
			if (oArtikel != null && oArtikel.Artkode.Trim() == (sender as System.Windows.Forms.TextBox).Text.Trim()) {
				return;
			}

			KontrolleArtikel(false);
		}
		#endregion Artikel

		#region ComboBoxSerialnumbers
		/// <summary>
		/// The serial is matched by its displayed number. The quantity proposal is then refreshed
		/// for that serial.
		/// </summary>
		private void cbSN_SelectedIndexChanged(object sender, System.EventArgs e) {
			oSeriennummer = null;
			if (cbSN.Items.Count > 0) {
				foreach (Seriennummer oSN in liSeriennummer) {
					if (oSN.Snseriennummer == cbSN.Text) {
						oSeriennummer = oSN;
						break;
					}
				}
			}

			SetMenge();

			// laInfo is set directly and not through sInfotext, so the next SetButtonState call
			// replaces this prompt.
			laInfo.Text = "Stellplatz scannen";
			edStellplatz.Focus();
		}
		#endregion ComboBoxSerialnumbers

		/// <summary>
		/// Bucht die Menge vom Produktionsstellplatz auf den Lagerstellplatz um
		/// </summary>
		private void btBuchung_Click(object sender, System.EventArgs e) {

			// This matches the condition for enabling the button, and it returns without a
			// message.
			if (this.oArtikel == null || this.oStellplatz == null) {
				return;
			}

			if (this.oStellplatzProd == null) {
				laInfo.Text = "Prod.Stellplatz muss ausgewählt werden";
				return;
			}

			if (oArtikel != null) {
				if ((oArtikel.Artseriennummer == 1) && (oSeriennummer == null)) {
					laInfo.Text = "SN muss ausgewählt werden";
					return;
				}
			}

			// The quantity is read with 3 decimals, and a quantity of zero books nothing.
			double eMenge = Pocket.RALNONO.Radix.Common.ConvertTo(edMenge.Text, 3);
			if (eMenge == 0) {
				return;
			}

			string sSNID = "";
			if (oSeriennummer != null) {
				sSNID = oSeriennummer.Snid;
			}

			// prüfen ob der verfügbare Bestand überschritten wird wenn in negative Menge gebucht wird
			Stellplatzsumme oMenge = null;
			// Passes the article and serial ids, so the check compares against this article's stock
			// on the production location.
			ServiceResult oResult = TalrinixProxy.Try(oProxy => oProxy.GetStellplatzsumme(oStellplatzProd.Stplid, oArtikel.Artid, sSNID, out oMenge));
			// A failed stock query only shows its error. The else-if is then skipped and the
			// booking continues without confirmation.
			if (!oResult.ResultOK) {
				laInfo.Text = Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(oResult, "DE");
			}
			else if (oMenge.Menge - eMenge < 0) {
				if (MessageBox.Show("Menge auf Produktionsstellplatz wird negativ. Weiter?", "Abfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes) {
					return;
				}
			}

			// The cursor is reset at the end on both the success and the error path.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			Lagerbewegung oLagerbewegungCreated = null;

			UserContext oUserContext = Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext);
			// The call books the article and serial from the production depot and location to the
			// target depot and location, with the quantity converted to decimal.
			oResult = TalrinixProxy.Try(oProxy => oProxy.CreateLagerbuchungProduktionGranulat(   
				oArtikel.Artid,
				sSNID,
				Convert.ToDecimal(eMenge),
				true, //bForce
				oStellplatzProd.Depotid,
				oStellplatzProd.Stplid,
				oStellplatz.Depotid,
				oStellplatz.Stplid,
				KontrolleVerfuegbarkeit.Automatisch,
				true,
				oUserContext,
				out oLagerbewegungCreated));
			if (oResult.ResultOK) {
				MessageBox.Show("Umbuchung gespeichert",
					"Granulat Produktion zu Lager",
					MessageBoxButtons.OK,
					MessageBoxIcon.Information,
					MessageBoxDefaultButton.Button1);

				// Labels are printed only when a count is entered and the service returned the
				// created movement, whose id each print job needs.
				if (!string.IsNullOrEmpty(this.edEtiketten.Text) && oLagerbewegungCreated != null) {
					//Etiketten drucken
					try {
						// A non-numeric or too-large count throws here; the catch below swallows
						// it, and the form still resets.
						int iAnzahlEtiketten = Convert.ToInt16(edEtiketten.Text);
						// The booked quantity is split evenly over the labels, for example 10 over
						// 3 labels gives 3.333 on each.
						double eMengeProEtikette = Math.Round(eMenge / iAnzahlEtiketten, 3);
						// With no printer configured (Drucker not above 0), no labels are printed.
						if (QuareMex.Settings.Drucker > 0) {
							// Each print job is queued separately with the same quantity per
							// label. The first failure shows its error and skips the remaining
							// labels.
							for (int i = 1; i <= iAnzahlEtiketten; i++) {
								oResult = TalrinixProxy.Try(oProxy => oProxy.CreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge(oLagerbewegungCreated.Lagerbewid, QuareMex.Settings.Drucker, true, eMengeProEtikette, true));
								if (!oResult.ResultOK) {
									MessageBox.Show(Common.GetErrorFromServiceResult(oResult, "DE"), "Drucken Etiketten",
										MessageBoxButtons.OK,
										MessageBoxIcon.Information,
										MessageBoxDefaultButton.Button1);
									break;
								}
							}
						}
					}
					catch {
					}
				}

				// InitForm keeps the production combo selection, so the next transfer starts at
				// the article scan.
				InitForm();
				SetButtonState();
			}
			else {
				laInfo.Text = Common.GetErrorFromServiceResult(oResult, "DE");
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		#region Beenden
		private void btBeenden_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		#endregion Beenden

		#region Menge
		private void edMenge_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				// Enter normalizes the typed quantity and moves on to the label count. Other keys
				// go through the numeric key filter.
				QuareMex.ParseMenge(sender);

				edEtiketten.Focus();
				edEtiketten.SelectAll();
			}
			else {
				QuareMex.HandleNumKeyPress(sender, e);
			}
		}

		private void edEtiketten_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Enter is let through unfiltered, and all other keys pass the shared numeric key
			// filter.
			if (e.KeyChar != (char)Keys.Enter) {
				Pocket.RALNONO.Radix.Common.HandleNumKeyPress(sender, e);
			}
		}
		#endregion Menge

		/// <summary>
		/// Bereinigung aller verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Only with disposing true are the designer components released, before the base form
			// disposes itself.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.laInfo = new System.Windows.Forms.TextBox();
			this.btBuchung = new System.Windows.Forms.Button();
			this.edMenge = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.edArtikel = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btBeenden = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cbStellplatzProduktion = new System.Windows.Forms.ComboBox();
			this.edStellplatz = new System.Windows.Forms.TextBox();
			this.cbSN = new System.Windows.Forms.ComboBox();
			this.laMasseinheit = new System.Windows.Forms.Label();
			this.edArtikelBeschr = new System.Windows.Forms.TextBox();
			this.edEtiketten = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// laInfo
			// 
			this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.laInfo.BackColor = System.Drawing.SystemColors.Info;
			this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.laInfo.Location = new System.Drawing.Point(2, 226);
			this.laInfo.Name = "laInfo";
			this.laInfo.ReadOnly = true;
			this.laInfo.Size = new System.Drawing.Size(633, 23);
			this.laInfo.TabIndex = 8;
			this.laInfo.TabStop = false;
			// 
			// btBuchung
			// 
			this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btBuchung.Location = new System.Drawing.Point(109, 174);
			this.btBuchung.Name = "btBuchung";
			this.btBuchung.Size = new System.Drawing.Size(526, 46);
			this.btBuchung.TabIndex = 6;
			this.btBuchung.Text = "Buchen";
			this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
			// 
			// edMenge
			// 
			this.edMenge.Location = new System.Drawing.Point(68, 139);
			this.edMenge.Name = "edMenge";
			this.edMenge.Size = new System.Drawing.Size(69, 23);
			this.edMenge.TabIndex = 5;
			this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(2, 141);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 18);
			this.label5.Text = "Menge";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(2, 113);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 18);
			this.label3.Text = "Stellplatz";
			// 
			// edArtikel
			// 
			this.edArtikel.Location = new System.Drawing.Point(68, 50);
			this.edArtikel.Name = "edArtikel";
			this.edArtikel.Size = new System.Drawing.Size(83, 23);
			this.edArtikel.TabIndex = 0;
			this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
			this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(2, 53);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 18);
			this.label1.Text = "Artikel";
			// 
			// btBeenden
			// 
			this.btBeenden.Location = new System.Drawing.Point(3, 174);
			this.btBeenden.Name = "btBeenden";
			this.btBeenden.Size = new System.Drawing.Size(100, 46);
			this.btBeenden.TabIndex = 7;
			this.btBeenden.Text = "Beenden";
			this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(2, 79);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 18);
			this.label7.Text = "SN";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(180, 18);
			this.label4.Text = "Produktionsstellplatz";
			// 
			// cbStellplatzProduktion
			// 
			this.cbStellplatzProduktion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbStellplatzProduktion.Location = new System.Drawing.Point(3, 21);
			this.cbStellplatzProduktion.Name = "cbStellplatzProduktion";
			this.cbStellplatzProduktion.Size = new System.Drawing.Size(632, 23);
			this.cbStellplatzProduktion.TabIndex = 46;
			this.cbStellplatzProduktion.SelectedIndexChanged += new System.EventHandler(this.cbStellplatzProduktion_SelectedIndexChanged);
			this.cbStellplatzProduktion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbStellplatzProduktion_KeyPress);
			// 
			// edStellplatz
			// 
			this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edStellplatz.Location = new System.Drawing.Point(68, 110);
			this.edStellplatz.Name = "edStellplatz";
			this.edStellplatz.Size = new System.Drawing.Size(567, 23);
			this.edStellplatz.TabIndex = 57;
			this.edStellplatz.Text = "00010101";
			this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
			this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
			// 
			// cbSN
			// 
			this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbSN.Location = new System.Drawing.Point(68, 79);
			this.cbSN.Name = "cbSN";
			this.cbSN.Size = new System.Drawing.Size(567, 23);
			this.cbSN.TabIndex = 58;
			this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
			// 
			// laMasseinheit
			// 
			this.laMasseinheit.Location = new System.Drawing.Point(143, 141);
			this.laMasseinheit.Name = "laMasseinheit";
			this.laMasseinheit.Size = new System.Drawing.Size(27, 18);
			this.laMasseinheit.Text = "Stk";
			// 
			// edArtikelBeschr
			// 
			this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edArtikelBeschr.Enabled = false;
			this.edArtikelBeschr.Location = new System.Drawing.Point(157, 50);
			this.edArtikelBeschr.Name = "edArtikelBeschr";
			this.edArtikelBeschr.Size = new System.Drawing.Size(478, 23);
			this.edArtikelBeschr.TabIndex = 68;
			// 
			// edEtiketten
			// 
			this.edEtiketten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edEtiketten.Location = new System.Drawing.Point(199, 139);
			this.edEtiketten.Name = "edEtiketten";
			this.edEtiketten.Size = new System.Drawing.Size(436, 23);
			this.edEtiketten.TabIndex = 78;
			this.edEtiketten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edEtiketten_KeyPress);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(176, 141);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 18);
			this.label6.Text = "Et.";
			// 
			// fUmbuchenGranulatProdLager
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.edEtiketten);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.edArtikelBeschr);
			this.Controls.Add(this.laMasseinheit);
			this.Controls.Add(this.cbSN);
			this.Controls.Add(this.edStellplatz);
			this.Controls.Add(this.cbStellplatzProduktion);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.laInfo);
			this.Controls.Add(this.btBuchung);
			this.Controls.Add(this.edMenge);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.edArtikel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btBeenden);
			this.Name = "fUmbuchenGranulatProdLager";
			this.Text = "Granulat Produktion zu Lager";
			this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
