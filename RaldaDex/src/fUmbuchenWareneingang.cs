/*
 * Posts a stock booking for one goods-receipt delivery-note line, taking stock from the depot
 * configured as "WARENEINGANG" and booking it into a chosen depot and, where needed, a storage
 * place. The operator works top to bottom through the form. Scanning the line ID loads the
 * position, its article, its serial numbers and the stock available in the goods-receipt depot.
 * setDepot then picks the target depot and the article's place, the operator scans a place, picks
 * a serial number and enters a quantity, and Buchen sends the booking. All steps share state
 * through the fields below, and SetButtonState turns those fields into the enabled state of the
 * booking button.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.BenutzerNS;
using Pocket.RALNONO.Radix.EinkaufNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.Talrinix.LagerNS;
using Pocket.RALNONO.Radix.LagerNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using static RaldaDex.QuareMex;
using Depot = Pocket.RALNONO.Radix.LagerNS.Depot;
using Lagerbewegung = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Lagerbewegung;
using KontrolleVerfuegbarkeit = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.KontrolleVerfuegbarkeit;
using Stellplatzstatus = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzstatus;


namespace RaldaDex
{
    public partial class fUmbuchenWareneingang : Form
    {
		public List<Umlagerungsbox> ioUmlagerungsboxen;
		private Artikel oArtikel;
		/// <summary>
		/// Message that SetButtonState copies into laInfo on every call; Buchen refills it from the
		/// net-weight check.
		/// </summary>
		private string sInfotext;
		private EKLieferscheinPosition oEKPosition;
		private Artikellagermenge oArtikelLagerMenge;
		/// <summary>
		/// Target depot of the booking, filled by setDepot or by a selection in cbDepot, whatever
		/// its configured role.
		/// </summary>
		private Depot oStandardDepot;
		/// <summary>
		/// Source depot of the booking, read from the configuration key "WARENEINGANG"; Buchen
		/// dereferences it without a null check, so it must be loaded before booking.
		/// </summary>
		private Depot oWereingangDepot;
		/// <summary>
		/// Place assigned to the article in the target depot; it is only shown in edStellplatz and
		/// never sent with the booking.
		/// </summary>
		private Pocket.RALNONO.Radix.LagerNS.Stellplatz oStellplatzArtikel;
		/// <summary>
		/// Place the operator scanned; when set, its depot and ID become the booking target in
		/// place of oStandardDepot.
		/// </summary>
		private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatzScanned;
		/// <summary>
		/// Empty after InitForm; after each successful booking it holds the Lagerid of the created
		/// movement and is passed as the first argument of the next booking call.
		/// </summary>
		private string sLagerId;
		private Lagerbewegung oCreatedLagerBewegung;
        /// <summary>
        /// Full depot list from GetDepotList, loaded only when the Änderung button is pressed.
        /// </summary>
        private Depot[] liDepot;
        private EKLieferscheinPositionSeriennummer oSeriennumer;
        /// <summary>
        /// Serial-number entries of the current position, sorted by serial; Buchen raises
        /// MengeErfasst locally so that UpdateSNCombo can drop fully booked serials.
        /// </summary>
        private List<EKLieferscheinPositionSeriennummer> liPositionSeriennummer;
        /// <summary>
        /// Master-data serial looked up in Buchen; its Snid is sent with the booking.
        /// </summary>
        private Seriennummer oSN;

        public fUmbuchenWareneingang()
        {
            InitializeComponent();
        }

        #region Formhandling

        /// <summary>
        /// SetButtonState runs before InitForm while oArtikel is still null, so the booking button
        /// starts disabled.
        /// </summary>
        private void fUmbuchenWareneingang_Load(Object sender, EventArgs e)
        {
			SetButtonState();
			InitForm();
		}

        /// <summary>
        /// Resets the form to its first step, scanning a delivery-note line. It does not touch the
        /// serial list or the items of either combo box; those are replaced when the next line is
        /// scanned.
        /// </summary>
        private void InitForm()
        {
			oEKPosition = null;
			this.edEkLfsbewId.Text = String.Empty;
			laInfo.Text = "Scan EK-Lieferscheinbewegung";
			edEkLfsbewId.Focus();

			oArtikel = null;
			this.edArtikel.Text = String.Empty;
			this.edMengeArtikel.Text = String.Empty;

			oStandardDepot = null;
			this.cbDepot.Text = String.Empty;
			oStellplatzArtikel = null;
			oStellplatzScanned = null;
			this.edStellplatz.Text = String.Empty;
			this.edScanstellplatz.Text = String.Empty;

			this.edMenge.Text = String.Empty;

			oArtikelLagerMenge = null;
			oWereingangDepot = null;
			sLagerId = String.Empty;
			oCreatedLagerBewegung = null;
		}

		private void SetButtonState()
        {
			laInfo.Text = sInfotext;
			// oStandardDepot is tested for null before its property is read, so the expression
			// cannot throw. A depot with Depotsummejestellplatz 0 allows booking without a scanned
			// place; any other value requires a scan.
			btBuchung.Enabled = (oArtikel != null && oStandardDepot != null && (oStellplatzScanned != null || oStandardDepot.Depotsummejestellplatz == 0) && oEKPosition != null);
		}
		
		private void ClearArtikel()
        {
			edArtikel.Text = "";
			oArtikel = null;
		}
		
		#endregion Formhandling

		private void btBuchung_Click(Object sender, EventArgs e)
		{
			Buchen();
		}

		private void btBeenden_Click(Object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Enter parses the quantity, moves focus to the booking button, refreshes the button state
		/// and books at once if all preconditions hold. Any other key goes through
		/// QuareMex.HandleNumKeyPress.
		/// </summary>
		private void edMenge_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
            {
				QuareMex.ParseMenge(sender);

				btBuchung.Focus();
				laInfo.Text = "Lagerbewegung umbuchen";
				SetButtonState();

				if (btBuchung.Enabled)
                {
					this.Buchen();
				}
			}
			else
            {
				QuareMex.HandleNumKeyPress(sender, e);
			}
		}

		/// <summary>
		/// Checks its preconditions in order and returns early on the first one that fails. A
		/// missing article, a missing depot or a zero quantity aborts silently; the other checks
		/// write a message to laInfo.
		/// </summary>
		private void Buchen()
        {
			if (oArtikel == null)
            {
				return;
			}

			if (oStandardDepot == null)
            {
				return;
			}

			// Only the value 1 forces a scanned place here, which mirrors the rule in
			// SetButtonState.
			if (oStandardDepot.Depotsummejestellplatz == 1 && oStellplatzScanned == null)
            {
				laInfo.Text = "Stellplatz muss angegeben werden";
				return;
			}

            Pocket.RALNONO.Radix.StammdatenNS.ServiceResult lsrGetSeriennummer;

            // Artseriennummer 1 marks a serial-managed article, which needs a selected serial
            // before anything is booked.
            if (oArtikel.Artseriennummer == 1 
                && cbSN.SelectedIndex == -1)
            {
                laInfo.Text = "SN muss ausgewählt werden";
                return;
            }

            oSN = null;
            
            if (oArtikel.Artseriennummer == 1)
            {
                // Looks up the master-data serial from the trimmed combo text and the article ID;
                // a failed lookup aborts the booking.
                lsrGetSeriennummer = StammdatenProxy.Try(q => q.GetSeriennummer(cbSN.Text.Trim(), oArtikel.Artid, out oSN));

                if (!lsrGetSeriennummer.ResultOK)
                {
                    laInfo.Text = "SN muss ausgewählt werden";
                    return;
                }
            }

            // The entered text goes through Common.ConvertTo with three decimals and then to
            // decimal; a result of 0 books nothing and shows no message.
            Decimal eMenge = Convert.ToDecimal(Common.ConvertTo(edMenge.Text, 3));

			if (eMenge == 0)
            {
				return;
			}

			sInfotext = "";

			// The net-weight check must pass before booking; on failure its message is shown and
			// nothing is posted.
			if (!QuareMex.CheckAndSetArtikelnettogewicht(oArtikel, out sInfotext))
            {
				laInfo.Text = sInfotext;
				return;
			}

			// Stays empty for articles without serial numbers.
			String sSnid = "";
			
			if(oSN != null)				
				sSnid = oSN.Snid;
			
			// By default the target is the selected depot with no place. A scanned place replaces
			// both with its own depot and ID.
			String sDepotID = oStandardDepot.Depotid;
			String sStellplatzID = "";

			Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatzAnlieferung = null;
			// Never changed in this method; passed as is to CreateUmlagerungsauftrag.
			int iEilauftrag = 0;

			if ( oStellplatzScanned != null)
            {
				sDepotID = oStellplatzScanned.Depotid;
				sStellplatzID = oStellplatzScanned.Stplid;

                // Prüfung Anlieferunsstellplatz wenn NV- oder BLA-Platz
                if (oStellplatzScanned.Stplstaplerstellplatz == StaplerstellplatzArt.Abholstellplatz ||
                    oStellplatzScanned.Stplstaplerstellplatz == StaplerstellplatzArt.AbholUndAnlieferungsstellplatz)
                {
                        
                    // A scanned place of type Abholstellplatz or AbholUndAnlieferungsstellplatz
                    // needs a delivery place. The dialog gets the scanned place and the article.
                    // Cancelling returns without booking, and an empty ID also aborts with a
                    // message.
                    using (var fmEingabeAnlieferungsstellplatz = new fEingabeAnlieferungsstellplatz())
                    {
                        fmEingabeAnlieferungsstellplatz.inStellplatzAbholung = new Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz { Stplid = oStellplatzScanned.Stplid, Depotid = oStellplatzScanned.Depotid, StplPalettenart = oStellplatzScanned.StplPalettenart };
                        fmEingabeAnlieferungsstellplatz.inArtikelID = oArtikel.Artid;

                        if (fmEingabeAnlieferungsstellplatz.ShowDialog() != DialogResult.OK)
                            return;

                        if (!String.IsNullOrEmpty(fmEingabeAnlieferungsstellplatz.ioStellplatz_AnlieferungID))
                        {

                            Cursor.Current = Cursors.WaitCursor;

                            // Resolves the entered delivery-place ID to a place object; on failure
                            // the service error is shown and no booking is made.
                            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srGetStellplatzID =
                                TalrinixProxy.Try(
                                    q =>
                                        q.GetStellplatzFromID(fmEingabeAnlieferungsstellplatz.ioStellplatz_AnlieferungID, true, true,
                                            Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(Settings.oUserContext), out oStellplatzAnlieferung));

                            Cursor.Current = Cursors.Default;

                            if (!srGetStellplatzID.ResultOK)
                            {
                                laInfo.Text = Common.GetErrorFromServiceResult(srGetStellplatzID, "DE");
                                return;
                            }
                        }
                        else
                        {
                            laInfo.Text = "Kein Anlieferungsstellplatz angegeben";
                            return;
                        }
                    }
                }
            }
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult sr;


			// Books eMenge of the article and serial from the goods-receipt depot to
			// sDepotID/sStellplatzID, with the availability check switched on; the created
			// movement comes back in oCreatedLagerBewegung.
			sr = TalrinixProxy.Try(q => q.CreateLagerbuchungWareneingang(sLagerId, oArtikel.Artid, sSnid, eMenge, true, oWereingangDepot.Depotid, "", sDepotID, sStellplatzID, KontrolleVerfuegbarkeit.Ja, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(Settings.oUserContext), out oCreatedLagerBewegung));
            if (sr.ResultOK)
            {
                // Wenn der Stellplatz ein Anlieferungsstellplatz ist muss ein Umlagerungsauftrag erstellt
                if (oStellplatzAnlieferung != null)
                {
                    // Runs only after a successful booking with a delivery place. It creates a
                    // relocation order from the scanned place to that delivery place. A failure
                    // here does not undo the booking: it shows a message and writes a "WS-ERROR"
                    // protocol entry.
                    Cursor.Current = Cursors.WaitCursor;

                    string outID = "";

                    Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srCreateUmlagerungsauftrag = TalrinixProxy.Try(q => q.CreateUmlagerungsauftrag(sStellplatzID, oStellplatzAnlieferung.Stplid, iEilauftrag, true, 1, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(Settings.oUserContext), out outID));

                    Cursor.Current = Cursors.Default;

                    if (!srCreateUmlagerungsauftrag.ResultOK)
                    {
                        String sMeldung = Common.GetErrorFromServiceResult(srCreateUmlagerungsauftrag, "DE");
                        MessageBox.Show(sMeldung, "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                        BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(Settings.oUserContext), "WS-ERROR", "PDA-UMLAGERUNGSAUFTRAG", sMeldung));
                    }
                }

				// Keeps the new movement's Lagerid for the next booking of this line.
				sLagerId = oCreatedLagerBewegung.Lagerid;						
				
				// Updates the local serial bookkeeping, matching by untrimmed Seriennummer.
				// Example: Menge 5, MengeErfasst 2, booking 3 gives 5, leaving 0 open, so
				// UpdateSNCombo drops that serial.
				var oSeriennummerTemp = (liPositionSeriennummer != null && oSN != null) ? liPositionSeriennummer.Where(q => q.Seriennummer == oSN.Snseriennummer).FirstOrDefault() : null;

                if (oSeriennummerTemp != null)
				{
					oSeriennummerTemp.MengeErfasst += Convert.ToDouble(eMenge);   
				}

                UpdateSNCombo();

                // An empty combo means no serial is left open (or the article has none), so the
                // line is done and the form resets. Otherwise the operator stays on this line and
                // scans a place for the next serial.
                if (cbSN.Items.Count == 0)
                {
                    MessageBox.Show("Lagerbewegung eingefügt!", "Umbuchen Wereneingang", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    InitForm();
                }
                else
                {                                            
                    laInfo.Text = "Scan Stellplatz";
                    edMenge.Text = string.Empty;
                    edScanstellplatz.Text = string.Empty;
                    edScanstellplatz.Focus();
                    btBuchung.Enabled = false;
                }
			}
			else
            {
				laInfo.Text = Common.GetErrorFromServiceResult(sr, "DE");
				edMenge.Focus();
			}
		}

        /// <summary>
        /// Rebuilds cbSN from the serials with open quantity (Menge minus MengeErfasst greater than
        /// 0) and clears the quantity field. Setting SelectedIndex to 0 after Clear raises
        /// cbSN_SelectedIndexChanged, which runs GetSN before the quantity is written below.
        /// </summary>
        private void UpdateSNCombo()
        {
            this.edMenge.Text = "";

            oSeriennumer = null;
            cbSN.Items.Clear();

            if (liPositionSeriennummer != null)
            {
                foreach (EKLieferscheinPositionSeriennummer oTmpSN in liPositionSeriennummer)
                {
                    if ((oTmpSN.Menge - oTmpSN.MengeErfasst) > 0)
                    {
                        cbSN.Items.Add(oTmpSN.Seriennummer.Trim());
                    }
                }
            }

            if (cbSN.Items.Count > 0)
            {
                cbSN.SelectedIndex = 0;
                oSeriennumer = liPositionSeriennummer.ElementAt(0);

                this.edMenge.Text = Common.ConvertTo(oSeriennumer.Menge - oSeriennumer.MengeErfasst, 3);
            }
        }

		/// <summary>
		/// Enter starts a chain of lookups: delivery-note line, article, goods-receipt depot, stock
		/// there, then target depot. Each failure stops the chain with a message and sets focus to
		/// the field to correct.
		/// </summary>
		private void edEkLfsbewId_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)Keys.Enter)
            {

                Pocket.RALNONO.Radix.EinkaufNS.ServiceResult srGetEKLieferscheinPosition = EinkaufProxy.Try(q => q.GetEKLieferscheinBewByID(edEkLfsbewId.Text, out oEKPosition));

				if(srGetEKLieferscheinPosition.ResultOK)
                {
                    // Empties the previous line's serial list before the new article is loaded.
                    if(liPositionSeriennummer != null)
                      liPositionSeriennummer.Clear();


					Pocket.RALNONO.Radix.StammdatenNS.ServiceResult srGetArtikelDetailData = StammdatenProxy.Try(q => q.GetArtikelDetailData(oEKPosition.ArtID, out oArtikel));

					if (srGetArtikelDetailData.ResultOK)
                    {
                        oSeriennumer = null;
                        
                        if (oArtikel.Artseriennummer == 1 && oEKPosition.Seriennummern != null)
                        {
                            // Sorted copy of the line's serials; the list is replaced only for
                            // serial-managed articles whose line carries serials.
                            liPositionSeriennummer = oEKPosition.Seriennummern.OrderBy(q => q.Seriennummer).ToList();

                            UpdateSNCombo();
                        }
                        
						// The goods-receipt depot comes from configuration on every scan; without
						// it nothing on this line can be booked.
						oWereingangDepot = (Depot)LagerProxy.TryGeneric(q => q.GetDepotAusKonfig("WARENEINGANG"));
						
						if (oWereingangDepot != null)
						{
							edArtikel.Text = oArtikel.Artkode.Trim();
							if (oArtikel.Artikeltexte != null)
							{
								// Appends the first article text whose trimmed language ID is
								// "DE"; without one the field shows only the article code.
								foreach (Artikeltexte txt in oArtikel.Artikeltexte)
								{
									if (txt.Sprid.Trim() == "DE")
									{
										edArtikel.Text = oArtikel.Artkode.Trim() + " - " + txt.Arttxttextnohtml;
										break;
									}
								}
							}
	
							Pocket.RALNONO.Radix.LagerNS.ServiceResult srGetArtikelLagermenge = LagerProxy.Try(q => q.GetArtikelLagermenge(oArtikel.Artid, oWereingangDepot.Depotid, "", out oArtikelLagerMenge));

							if (srGetArtikelLagermenge.ResultOK)
                            {
								edEkLfsbewId.Text = oEKPosition.Eklfsbewzeilentextnohtml;
                                edMengeArtikel.Text = Math.Min(oEKPosition.Menge, oArtikelLagerMenge.Menge).ToString();					
							
								// When no target depot is found, focus goes to the quantity field
								// and the booking button is refreshed.
								if (!setDepot(false))
                                {
									this.edMengeArtikel.SelectAll();
									this.edMengeArtikel.Focus();
									laInfo.Text = "Menge eingeben";
										SetButtonState();
									return;
								}
							}
							else
                            {
								laInfo.Text = "Menge nicht gefunden";
								this.edMengeArtikel.Text = String.Empty;
								this.edMengeArtikel.Focus();
								return;
							}
						}
						else
                        {
							laInfo.Text = "Eingangdepot nicht gefunden";
							this.edEkLfsbewId.Focus();
							return;
						}
					}
					else
                    {
						laInfo.Text = "Artikel nicht gefunden";
						this.edMengeArtikel.Text = String.Empty;
						this.edMengeArtikel.Focus();
						return;
					}
				}
				else
                {
					laInfo.Text = "EKLieferscheinbewegung nicht gefunden";
					this.edEkLfsbewId.Text = String.Empty;
					this.edEkLfsbewId.Focus();
				}
			}
		}

        /// <summary>
        /// Enter repeats the target-depot lookup of setDepot.
        /// </summary>
        private void edMengeArtikel_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                setDepot(true);
        }


		/// <summary>
		/// Picks the target depot and the article's place. With WEDepotAusArtikeldepotdaten it
		/// takes the first article-depot entry (depot filter empty, first entry only). If that
		/// yields nothing it falls back to the configured "STANDARD" depot. Returns true whenever a
		/// depot was found and false otherwise.
		/// </summary>
		private bool setDepot(bool setFocus)
        {
		    Artikeldepotdaten oArtikeldepotdaten;

			oStandardDepot = null;
			oStellplatzArtikel = null;
			cbDepot.Items.Clear();

            if (Settings.WEDepotAusArtikeldepotdaten)
            {
                // Artikeldepotdaten holen vom Artikel, Depot leer, Ersten
                Artikeldepotdaten[] oArdepotdaten = null;
                oArtikeldepotdaten = null;
                Cursor.Current = Cursors.WaitCursor;
                var srGetArtikeldepotdaten =
                    LagerProxy.Try(
                        q =>
                            q.GetArtikeldepotdatenList(
                                new ArtikeldepotdatenFilter { Artid = oArtikel.Artid, Depotid = "", NurErsteneintrag = true, NurErsteneintragSpecified = true },
                                out oArdepotdaten));
                Cursor.Current = Cursors.Default;

                if (srGetArtikeldepotdaten.ResultOK && oArdepotdaten != null && oArdepotdaten.Any())
                {
                    oArtikeldepotdaten = oArdepotdaten.FirstOrDefault();
                    oStandardDepot = oArtikeldepotdaten.Depot;
                    oStellplatzArtikel = oArtikeldepotdaten.Stellplatz;
                }
            }


			if (oStandardDepot == null)
            {
				Cursor.Current = Cursors.WaitCursor;
                oStandardDepot = (Depot)LagerProxy.TryGeneric(q => q.GetDepotAusKonfig("STANDARD"));
				Cursor.Current = Cursors.Default;
			}
			
			if (oStandardDepot != null)
            {
				// Shows the chosen depot as the only combo entry and locks the combo; the Änderung
				// button unlocks it.
				cbDepot.Items.Add(oStandardDepot.Depotkode.Trim());
				cbDepot.SelectedIndex = 0;
				cbDepot.Enabled = false;

				if (oStellplatzArtikel == null)
                {
					Cursor.Current = Cursors.WaitCursor;
					// The result of this call is ignored; if no place comes back,
					// oStellplatzArtikel stays null and the else branch asks for manual entry.
					LagerProxy.Try(q => q.GetStellplatzVonArtikelDepot(oArtikel.Artid, oStandardDepot.Depotid, out oStellplatzArtikel));
					Cursor.Current = Cursors.Default;
				}

				if (oStellplatzArtikel != null)
                {
					SetButtonState();
					edStellplatz.Text = oStellplatzArtikel.Stplkode.Trim();
					edScanstellplatz.Focus();
					laInfo.Text = "Scan Stellplatz";
				}
				else
                {
					SetButtonState();
					laInfo.Text = "Artikel ohne Stellplatz. Stellplatz eingeben";
					edScanstellplatz.Focus();
				}
				return true;

			}
			else
            {
				laInfo.Text = "Depot nicht gefunden";
				return false;
			}
		}

        /// <summary>
        /// Opens the label dialog for the current article and its serial list.
        /// </summary>
        private void btDrucken_Click(object sender, EventArgs e)
        {
            fAusgabeEtiketteArtikel fmAusgabeEtiketteArtikel = new fAusgabeEtiketteArtikel() { oArtikel = oArtikel, lSeriennummer = liPositionSeriennummer };
            fmAusgabeEtiketteArtikel.ShowDialog();                
        }

		/// <summary>
		/// Enter looks up the scanned code in the current target depot and rejects places whose
		/// status is Gesperrt or Inaktiv. The field then shows the place's own code. The first
		/// serial is selected and its open quantity filled in, and focus goes to the quantity when
		/// at most one serial is open, otherwise to the serial combo.
		/// </summary>
		private void edScanstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
           if (e.KeyChar == (char)Keys.Enter)
            {
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(Settings.oUserContext);

                Cursor.Current = Cursors.WaitCursor;

                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srGetStellplatz = TalrinixProxy.Try(q => q.GetStellplatz(edScanstellplatz.Text, oStandardDepot.Depotid, false, true, oUserContext, out oStellplatzScanned));
				
                Cursor.Current = Cursors.Default;
				
                if (srGetStellplatz.ResultOK)
                {
                    if (oStellplatzScanned.Status == Stellplatzstatus.Gesperrt || oStellplatzScanned.Status == Stellplatzstatus.Inaktiv)
                    {
                        laInfo.Text = "Stellplatz gesperrt oder inaktiv";
                        edScanstellplatz.Text = string.Empty;
                        edScanstellplatz.Focus();
                        return;
                    }

                    edScanstellplatz.Text = oStellplatzScanned.Stplkode;

                    if (cbSN.Items.Count > 0)
                    {                        
                        cbSN.SelectedIndex = 0;
                    }

                    GetSN();


                    if (cbSN.Items.Count == 0 || cbSN.Items.Count == 1)
                    {
                        edMenge.SelectAll();
                        edMenge.Focus();
                        laInfo.Text = "Menge eingeben";
                    }
                    else
                    {
                        cbSN.Focus();
                        laInfo.Text = "Seriennummer auswählen";
                    }
					
                }
                else
                {
                    laInfo.Text = "Stellplatz nicht gefunden";
                    edScanstellplatz.Text = string.Empty;
                    edScanstellplatz.Focus();
                }
                SetButtonState();
            }
        }

        /// <summary>
        /// Clears the scanned place and fills cbDepot with the codes of active depots only.
        /// oStandardDepot stays unchanged until the operator selects an entry.
        /// </summary>
        private void btAenderungDepot_Click(object sender, EventArgs e)
        {
            this.edStellplatz.Text = "";
            this.oStellplatzScanned = null;
            this.edScanstellplatz.Text = "";
            cbDepot.Items.Clear();

            Pocket.RALNONO.Radix.LagerNS.ServiceResult srGetArtikel = LagerProxy.Try(q => q.GetDepotList(false, true, out liDepot));

            if (srGetArtikel.ResultOK)
            {
                var liDepots = liDepot.Where(q => q.Inaktiv == false);

                foreach (Depot item in liDepots)
                {
                    cbDepot.Items.Add(item.Depotkode.Trim());
                }
            }
            
            cbDepot.Enabled = true;
        }

        /// <summary>
        /// liDepot stays null until Änderung is pressed, so before that the selection made in
        /// setDepot leaves oStandardDepot unchanged.
        /// </summary>
        private void cbDepot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (liDepot != null && liDepot.Length > 0)
            {
                this.oStandardDepot = liDepot.ElementAt(cbDepot.SelectedIndex);

                this.edStellplatz.Text = "";
                this.oStellplatzScanned = null;
                this.edScanstellplatz.Text = "";

                // For depots with Depotsummejestellplatz 1 the article's place in that depot is
                // looked up and a place scan is requested; other depots go straight to the
                // quantity.
                if (this.oStandardDepot.Depotsummejestellplatz == 1 && oArtikel != null)
                {                                                            
                    var sr = LagerProxy.Try(q => q.GetStellplatzVonArtikelDepot(oArtikel.Artid, this.oStandardDepot.Depotid, out oStellplatzArtikel));

                    if (sr.ResultOK)
                    {
                        edStellplatz.Text = oStellplatzArtikel.Stplkode.Trim();
                        laInfo.Text = "Scan Stellplatz";
                    }
                    else
                    {
                        laInfo.Text = "Artikel ohne Stellplatz. Stellplatz eingeben";
                    }

                    edScanstellplatz.Focus();
                        
                }
                else
                {
                    edMenge.Focus();
                }

                SetButtonState();
            }

        }

        /// <summary>
        /// Keeps the quantity field in step with the selected serial.
        /// </summary>
        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSN();

            SetButtonState();
        }

        /// <summary>
        /// Finds the entry whose trimmed serial equals the combo text and fills the quantity with
        /// its open remainder. Example: Menge 4, MengeErfasst 1 gives 3. Without a match the field
        /// is left unchanged.
        /// </summary>
        private void GetSN()
        {
            if (liPositionSeriennummer == null)
                return;

            var oTempSeriennumer = liPositionSeriennummer.Where(q => q.Seriennummer.Trim() == cbSN.Text).FirstOrDefault();
            
            if (oTempSeriennumer != null)
            {                                                           
                edMenge.Text = Common.ConvertTo(oTempSeriennumer.Menge - oTempSeriennumer.MengeErfasst, 3).ToString();
            }
        }
	}
}
