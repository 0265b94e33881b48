/*
 * Drives the picking of one loading list: it selects and loads a list from the server, shows its
 * open positions, opens a picking dialog for each kind of goods, and finally delivers the list.
 * The field oLadeliste holds the currently loaded list. LadenLadeliste refreshes it, then
 * LadenGrid and SetButtonState redraw the grid and the buttons from it. A first load sets the
 * server status to InKommissionierung and shows the stored notes. Closing the form sets the status
 * back, and Abschluss re-reads the list before delivering it. Talrinix and Verkauf calls each need
 * their own converted user context.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace RaldaDex
{
	/// <summary>
	/// Summary description for fKommissionierung.
	/// </summary>
	public class fKommissionierung : System.Windows.Forms.Form
	{
        /// <summary>
        /// Currently loaded list, or null when none is loaded. Every handler reads it, and
        /// LadenLadeliste, btnLesen_Click and btAbschluss_Click replace it. A null value disables
        /// all picking buttons and Abschluss.
        /// </summary>
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelisteIC oLadeliste;
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContextIC;
		/// <summary>
		/// Designer container; Dispose releases it together with the components it holds.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btnPaletten;
		private System.Windows.Forms.Button btnKartone;
		private System.Windows.Forms.Button btnLose;
		private System.Windows.Forms.Button btnMontage;
		private System.Windows.Forms.Button btnLesen;
		/// <summary>
		/// Shows only positions that are not fully picked. LadenGrid rebinds it after every load.
		/// </summary>
		private System.Windows.Forms.DataGrid Grid;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
		private System.Windows.Forms.TextBox edLadeliste;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox laInfo;
		private System.Windows.Forms.Button btAbschluss;
		private System.Windows.Forms.DataGridTextBoxColumn colArtikel;
		private System.Windows.Forms.DataGridTextBoxColumn colMenge;
		private System.Windows.Forms.DataGridTextBoxColumn colMengeErfasst;
		/// <summary>
		/// Maps to Art, the single type letter that LadenGrid derives from the position flags.
		/// </summary>
		private System.Windows.Forms.DataGridTextBoxColumn colArt;

		public fKommissionierung()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Starting without a list makes the SetButtonState call below disable every picking
            // button and Abschluss.
            oLadeliste = null;
            // Converts the shared user context into the Talrinix type. Talrinix proxy calls
            // need this copy; Verkauf calls convert the context again where they use it.
            oUserContextIC = Pocket.RALNONO.Radix.Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>((Pocket.RALNONO.Radix.IUserContext)QuareMex.Settings.oUserContext);

            this.SetButtonState();
		}


		private void btClose_Click(object sender, System.EventArgs e)
		{
            if (this.oLadeliste != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sets the list back to ZuKommissionieren before leaving, so it no longer counts as in
                // progress. This runs only when a list is loaded, and the result is not checked.
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixProxy.Try(q => q.SetLadelistDokzustandKommissionierung(this.oLadeliste.VklfsID, Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Kommissionierzustand.ZuKommissionieren, true, oUserContextIC));
                Cursor.Current = Cursors.Default;
            }

			this.Close();
		}

        private void btnLesen_Click(object sender, System.EventArgs e)
        {
            // Stays empty if the service call fails or the dialog is cancelled. LadenLadeliste
            // then only clears the text box and redraws from the list already held, so a
            // previously loaded list stays in the grid.
            string sID = "";
            Cursor.Current = Cursors.WaitCursor;
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelisteIC[] liVkLadelist = null;
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srIC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixProxy.Try(q => q.GetLadelistenOffen(oUserContextIC, out liVkLadelist));
            Cursor.Current = Cursors.Default;

            if (srIC.ResultOK == true)
            {
                fLadelisteSearch f = new fLadelisteSearch(liVkLadelist);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.oLadeliste = null;
                    // A negative index means no row was chosen, so oLadeliste stays null and sID
                    // stays empty.
                    Int32 iIndex = f.ErmittelnGridIndex();
                    if (iIndex >= 0)
                        this.oLadeliste = liVkLadelist[iIndex];

                    if (this.oLadeliste != null)
                        sID = this.oLadeliste.VklfsID;
                }
            }
            // A selected entry is fetched again by its ID rather than used as it is. The true flag
            // makes it a first load, so the status is set and the notes are shown.
            this.LadenLadeliste(sID, true);
        }
        
        /// <summary>
        /// Loads the list with ID inID into oLadeliste. The grid and buttons are always redrawn at
        /// the end, even when inID is empty or a call fails. bLoadingFirst decides whether the
        /// status change and the notes run.
        /// </summary>
        private void LadenLadeliste(string inID, bool bLoadingFirst)
        {
            // Cleared first, so after an empty ID or a failed read the box stays empty.
            this.edLadeliste.Text = "";

            if (string.IsNullOrEmpty(inID) == false)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The proxy writes straight into the field, so whatever it assigns replaces the
                // previous list before ResultOK is checked.
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srIC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixProxy.Try(q => q.GetLadelistFromID(inID, out this.oLadeliste));
                Cursor.Current = Cursors.Default;

                if (srIC.ResultOK == true)
                {
                    // For list number 4711 the box shows "4711 - " followed by the customer name.
                    this.edLadeliste.Text = string.Format("{0} - {1}", this.oLadeliste.Vklfsnummer.ToString(), this.oLadeliste.KunName);

                    // Only a first load marks the list as InKommissionierung and shows the notes. Reloads
                    // after a picking dialog pass false, so the notes do not pop up again.
                    if (bLoadingFirst == true)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srIC2 = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixProxy.Try(q => q.SetLadelistDokzustandKommissionierung(this.oLadeliste.VklfsID, Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Kommissionierzustand.InKommissionierung, true, oUserContextIC));
                        Cursor.Current = Cursors.Default;

                        if (srIC2.ResultOK == true)
                        {
                            String[] liHinweise = null;

                            // First query: notes filtered by the customer ID with Hinwladeliste
                            // set to 1. Each note appears in its own modal box, before the
                            // list-level notes below.
                            Pocket.RALNONO.Radix.VerkaufNS.ServiceResult sr = Pocket.RALNONO.Radix.VerkaufProxy.Try(q => q.GetDokHinweise(new Pocket.RALNONO.Radix.VerkaufNS.HinweisFilter
                                           {
                                               Kunid = this.oLadeliste.KunID,
                                               Hinwladeliste = 1
                            }, out  liHinweise));
                            if (sr.ResultOK == true)
                            {
                                foreach (string s in liHinweise)
                                    MessageBox.Show(s, "Hinweis!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }

                            // Second query reuses liHinweise, this time filtered by the list ID. A
                            // failed query just skips its notes.
                            sr = Pocket.RALNONO.Radix.VerkaufProxy.Try(q => q.GetDokHinweise(new Pocket.RALNONO.Radix.VerkaufNS.HinweisFilter
                                           {
                                VklfsidToReadAufbewid = this.oLadeliste.VklfsID,
                                Hinwladeliste = 1
                            }, out  liHinweise));
                            if (sr.ResultOK == true)
                            {
                                foreach (string s in liHinweise)
                                    MessageBox.Show(s, "Hinweis!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            }

                            this.SetButtonState();
                        }
                        else
                        {
                            this.laInfo.Text = Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(srIC2, "DE");
                            // If the status cannot be set to InKommissionierung, the list is dropped, so the
                            // picking and close buttons end up disabled.
                            this.oLadeliste = null;
                        }
                    }
                }
                else
                    this.laInfo.Text = Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(srIC, "DE");
            }
            
            // Runs for every path, including empty IDs and errors, so the display always matches
            // oLadeliste.
            this.LadenGrid();
            this.SetButtonState();
        }

        /// <summary>
        /// Binds the open positions of oLadeliste to the grid. A null list or a null Positionen
        /// collection leaves the grid empty.
        /// </summary>
        private void LadenGrid()
        {
            this.Grid.DataSource = null;

            if (this.oLadeliste != null)
            {
                if (this.oLadeliste.Positionen != null)
                {
                    // A position is kept only while MengeErfasst < Menge. With Menge 10, a row
                    // with MengeErfasst 10 is hidden and one with 6 is shown. The letter comes
                    // from the first true flag in the order pallets, cartons, loose, montage; with
                    // no flag set it is an empty string.
                    List<dh<string, string, double, double, string>> lili = (from q in this.oLadeliste.Positionen
                                                                             where q.MengeErfasst < q.Menge
                                                                             select new dh<string, string, double, double, string>(q.is_Palleten ? "P" : q.is_Kartone ? "K" : q.is_LoseWare ? "L" : q.is_Montage ? "M" : "", q.ArtKode, q.Menge, q.MengeErfasst, q.Stplkode)).ToList<dh<string, string, double, double, string>>();

                    // Sorted by type letter descending, then by Stplkode. The letters order as P,
                    // M, L, K, then rows with no flag, so pallet rows come first.
                    this.Grid.DataSource = (from q in lili
                                            orderby q.Art descending, q.Stplkode
                                            select q).ToList<dh<string, string, double, double, string>>();
                    // A DataGrid applies a table style only when its MappingName matches the bound
                    // list's type name. A List<T> reports "List`1", which replaces the designer
                    // value "VkLadelistePosition[]".
                    if (this.Grid.DataSource != null)
                        this.Grid.TableStyles[0].MappingName = this.Grid.DataSource.GetType().Name;
                }
            }
        }

        /// <summary>
        /// Recomputes button availability from oLadeliste. It runs after every load and after the
        /// constructor.
        /// </summary>
        private void SetButtonState()
        {
            // Abschluss depends only on a list being loaded, not on whether anything is still
            // open.
            this.btAbschluss.Enabled = (this.oLadeliste != null);

            // Reset first, so without a list all four picking buttons stay disabled.
            this.btnPaletten.Enabled = false;
            this.btnKartone.Enabled = false;
            this.btnLose.Enabled = false;
            this.btnMontage.Enabled = false;

            if (this.oLadeliste != null)
            {
                // Each picking button is enabled only while at least one position of its kind
                // still has MengeErfasst < Menge. When every pallet position is fully picked,
                // Paletten is disabled.
                this.btnPaletten.Enabled = (from q in this.oLadeliste.Positionen
                                            where q.is_Palleten && q.MengeErfasst < q.Menge
                                            select q).ToList<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>().Count() > 0;
                this.btnKartone.Enabled = (from q in this.oLadeliste.Positionen
                                            where q.is_Kartone && q.MengeErfasst < q.Menge
                                           select q).ToList<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>().Count() > 0;
                this.btnLose.Enabled = (from q in this.oLadeliste.Positionen
                                        where q.is_LoseWare && q.MengeErfasst < q.Menge
                                        select q).ToList<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>().Count() > 0;
                this.btnMontage.Enabled = (from q in this.oLadeliste.Positionen
                                           where q.is_Montage && q.MengeErfasst < q.Menge
                                            select q).ToList<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>().Count() > 0;
            }
        }

        /// <summary>
        /// Pressing Enter reloads the list from the current text box content as a first load.
        /// </summary>
        private void edLadeliste_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                LadenLadeliste(this.edLadeliste.Text, true);
        }

        /// <summary>
        /// Shared click handler for all four picking buttons. The sender chooses the dialog title,
        /// the filter and the sort order.
        /// </summary>
        private void btnPaletten_Click(object sender, System.EventArgs e)
        {
            if (this.oLadeliste == null)
                return;

            string sText = "";
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition[] liLadelistePos = null;
            if (sender == btnPaletten)
            {
                sText = "Kommissionierung Palette";
                // Unlike the grid and SetButtonState, this selection also passes positions that
                // are already fully picked to the dialog.
                liLadelistePos = (from q in this.oLadeliste.Positionen
                                   orderby q.Stplkode
                                   where q.is_Palleten
                                   select q).ToArray<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>();
            }
            else if (sender == btnKartone)
            {
                sText = "Kommissionierung Kartone";
                // Cartons are sorted by Palettentyp, then Kartontyp, then Stplkode. Loose goods
                // below use Palettentyp and Stplkode, and montage uses Stplkode and ArtKode.
                liLadelistePos = (from q in this.oLadeliste.Positionen
                                  orderby q.Palettentyp, q.Kartontyp, q.Stplkode
                                  where q.is_Kartone
                                   select q).ToArray<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>();
            }
            else if (sender == btnLose)
            {
                sText = "Kommissionierung lose Ware";
                liLadelistePos = (from q in this.oLadeliste.Positionen
                                  orderby q.Palettentyp, q.Stplkode
                                  where q.is_LoseWare
                                   select q).ToArray<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>();
            }
            else if (sender == btnMontage)
            {
                sText = "Kommissionierung Montage";
                liLadelistePos = (from q in this.oLadeliste.Positionen
                                  orderby q.Stplkode, q.ArtKode
                                  where q.is_Montage
                                  select q).ToArray<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition>();
            }

            // Reached only when the sender is none of the four buttons.
            if (liLadelistePos == null)
                return;

            System.Windows.Forms.Form f = null;
            // Pallets and montage use the PM dialog with the customer ID. Cartons and loose goods
            // use the KL dialog, which also receives the list ID.
            if (sender == btnPaletten || sender == btnMontage)
                f = new fKommissionierungBewegungPM(this.oLadeliste.KunID, liLadelistePos.ToArray());
            else
                f = new fKommissionierungBewegungKL(this.oLadeliste.VklfsID, this.oLadeliste.KunID, liLadelistePos);
            f.Text = sText;
            // Only OK reloads, and it passes false so the status is not set again and the notes do
            // not reappear. Any other result leaves the grid as it was.
            if (f.ShowDialog() == DialogResult.OK)
                this.LadenLadeliste(this.oLadeliste.VklfsID, false);

        }

        /// <summary>
        /// Delivers the loaded list. It re-reads the list first, asks for confirmation only if
        /// something is still open, then calls AusliefernLadeliste. An Ignore answer also
        /// reorganizes the open entries.
        /// </summary>
        private void btAbschluss_Click(object sender, System.EventArgs e)
        {
            // The ID is taken before the re-read, because the call below overwrites oLadeliste
            // through its out parameter.
            string sID = this.oLadeliste.VklfsID;
            Cursor.Current = Cursors.WaitCursor;
            // A fresh read, so the open-quantity check uses the server's current quantities rather
            // than the copy loaded earlier.
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srIC = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixProxy.Try(q => q.GetLadelistFromID(sID, out this.oLadeliste));
            Cursor.Current = Cursors.Default;
            this.edLadeliste.Text = "";

            if (srIC.ResultOK == true)
            {
                // If no position is open, Yes stays in place and the list is delivered without a
                // question.
                System.Windows.Forms.DialogResult dr = DialogResult.Yes; // Abschließen ohne zu fragen
                // The loop breaks at the first open position, so the confirmation dialog appears
                // at most once.
                if (this.oLadeliste.Positionen.Count() > 0)
                {
                    foreach (Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition ladePos in this.oLadeliste.Positionen)
                    {
                        if (ladePos.MengeErfasst < ladePos.Menge)
                        {
                            fKommissionierungAbschluss frm = new fKommissionierungAbschluss();
                            dr = frm.ShowDialog();
                            break;
                        }
                    }
                }

                // Only No aborts. Yes and Ignore both go on to delivery.
                if (dr == DialogResult.No)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.VkLadelistePosition[] liLadelistebewWithStuecklistenfaktorError;
                // The Verkauf call needs its own user context type, so the shared context is
                // converted here instead of reusing oUserContextIC.
                Pocket.RALNONO.Radix.VerkaufNS.ServiceResult sr = Pocket.RALNONO.Radix.VerkaufProxy.Try(q => q.AusliefernLadeliste(this.oLadeliste.VklfsID, true, true, 1, true,
                                                                                                                            Pocket.RALNONO.Radix.Common.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>((Pocket.RALNONO.Radix.IUserContext)QuareMex.Settings.oUserContext), out liLadelistebewWithStuecklistenfaktorError));
                Cursor.Current = Cursors.Default;

                if (sr.ResultOK == true)
                {
                    // Ignore adds a reorganization of the entries that are still open, after a
                    // successful delivery.
                    if (dr == DialogResult.Ignore)
                    {   // Aufräumen Aufbewids

                        // For positions A (10 of 10), B (2 of 5) and C (0 of 3), this collects the
                        // Aufbewid values of B and C.
                        string[] liAufbewoffen = (from q in this.oLadeliste.Positionen
                                                 where q.MengeErfasst < q.Menge
                                                 select q.Aufbewid).ToArray<string>();

                        if (liAufbewoffen.Count() > 0)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            Pocket.RALNONO.Radix.VerkaufNS.ServiceResult sr2 = Pocket.RALNONO.Radix.VerkaufProxy.Try(q => q.ReorganizationTourbewegungenOfAufbewids(this.oLadeliste.Tourkode, liAufbewoffen, Pocket.RALNONO.Radix.Common.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>((Pocket.RALNONO.Radix.IUserContext)QuareMex.Settings.oUserContext)));
                            Cursor.Current = Cursors.Default;

                            // A reorganization error is shown, but the delivery has already
                            // succeeded, so the "ausgeliefert" message and the reset still follow.
                            if (sr2.ResultOK == false)
                            {
                                MessageBox.Show(Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(sr2, "DE"));
                            }
                        }
                    }

                    MessageBox.Show("Ladeliste ausgeliefert!");
                    // Dropping the list and loading with an empty ID clears the text box, the grid
                    // and the buttons, ready for the next list.
                    this.oLadeliste = null;
                    LadenLadeliste("", true);
                    SetButtonState();
                }
                else
                    MessageBox.Show(Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(sr, "DE"));
            }
            else
                MessageBox.Show(Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult(srIC, "DE"));
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer components container when disposing, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btClose = new System.Windows.Forms.Button();
            this.btnPaletten = new System.Windows.Forms.Button();
            this.btnKartone = new System.Windows.Forms.Button();
            this.btnLose = new System.Windows.Forms.Button();
            this.btnMontage = new System.Windows.Forms.Button();
            this.btnLesen = new System.Windows.Forms.Button();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.colArt = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colArtikel = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colMenge = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colMengeErfasst = new System.Windows.Forms.DataGridTextBoxColumn();
            this.edLadeliste = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btAbschluss = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.Location = new System.Drawing.Point(128, 392);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(507, 27);
            this.btClose.TabIndex = 5;
            this.btClose.Text = "Beenden";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btnPaletten
            // 
            this.btnPaletten.Location = new System.Drawing.Point(3, 32);
            this.btnPaletten.Name = "btnPaletten";
            this.btnPaletten.Size = new System.Drawing.Size(119, 27);
            this.btnPaletten.TabIndex = 6;
            this.btnPaletten.Text = "Paletten";
            this.btnPaletten.Click += new System.EventHandler(this.btnPaletten_Click);
            // 
            // btnKartone
            // 
            this.btnKartone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKartone.Location = new System.Drawing.Point(128, 32);
            this.btnKartone.Name = "btnKartone";
            this.btnKartone.Size = new System.Drawing.Size(507, 27);
            this.btnKartone.TabIndex = 7;
            this.btnKartone.Text = "Kartone";
            this.btnKartone.Click += new System.EventHandler(this.btnPaletten_Click);
            // 
            // btnLose
            // 
            this.btnLose.Location = new System.Drawing.Point(3, 65);
            this.btnLose.Name = "btnLose";
            this.btnLose.Size = new System.Drawing.Size(119, 27);
            this.btnLose.TabIndex = 8;
            this.btnLose.Text = "Lose";
            this.btnLose.Click += new System.EventHandler(this.btnPaletten_Click);
            // 
            // btnMontage
            // 
            this.btnMontage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMontage.Location = new System.Drawing.Point(128, 65);
            this.btnMontage.Name = "btnMontage";
            this.btnMontage.Size = new System.Drawing.Size(507, 27);
            this.btnMontage.TabIndex = 9;
            this.btnMontage.Text = "Montage";
            this.btnMontage.Click += new System.EventHandler(this.btnPaletten_Click);
            // 
            // btnLesen
            // 
            this.btnLesen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLesen.Location = new System.Drawing.Point(590, 3);
            this.btnLesen.Name = "btnLesen";
            this.btnLesen.Size = new System.Drawing.Size(45, 23);
            this.btnLesen.TabIndex = 18;
            this.btnLesen.Text = "lesen";
            this.btnLesen.Click += new System.EventHandler(this.btnLesen_Click);
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.Grid.Location = new System.Drawing.Point(4, 98);
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersVisible = false;
            this.Grid.Size = new System.Drawing.Size(631, 288);
            this.Grid.TabIndex = 17;
            this.Grid.TableStyles.Add(this.dataGridTableStyle);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.colArt);
            this.dataGridTableStyle.GridColumnStyles.Add(this.colArtikel);
            this.dataGridTableStyle.GridColumnStyles.Add(this.colMenge);
            this.dataGridTableStyle.GridColumnStyles.Add(this.colMengeErfasst);
            this.dataGridTableStyle.MappingName = "VkLadelistePosition[]";
            // 
            // colArt
            // 
            this.colArt.Format = "";
            this.colArt.FormatInfo = null;
            this.colArt.HeaderText = "T";
            this.colArt.MappingName = "Art";
            this.colArt.NullText = "";
            this.colArt.Width = 15;
            // 
            // colArtikel
            // 
            this.colArtikel.Format = "";
            this.colArtikel.FormatInfo = null;
            this.colArtikel.HeaderText = "Artikel";
            this.colArtikel.MappingName = "ArtKode";
            this.colArtikel.NullText = "";
            this.colArtikel.Width = 100;
            // 
            // colMenge
            // 
            this.colMenge.Format = "";
            this.colMenge.FormatInfo = null;
            this.colMenge.HeaderText = "Menge";
            this.colMenge.MappingName = "Menge";
            this.colMenge.NullText = "";
            // 
            // colMengeErfasst
            // 
            this.colMengeErfasst.Format = "";
            this.colMengeErfasst.FormatInfo = null;
            this.colMengeErfasst.HeaderText = "Erfasst";
            this.colMengeErfasst.MappingName = "MengeErfasst";
            this.colMengeErfasst.NullText = "";
            // 
            // edLadeliste
            // 
            this.edLadeliste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edLadeliste.Location = new System.Drawing.Point(61, 3);
            this.edLadeliste.Name = "edLadeliste";
            this.edLadeliste.Size = new System.Drawing.Size(525, 23);
            this.edLadeliste.TabIndex = 16;
            this.edLadeliste.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edLadeliste_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 18);
            this.label1.Text = "Ladeliste";
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.laInfo.Location = new System.Drawing.Point(4, 425);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(631, 23);
            this.laInfo.TabIndex = 21;
            this.laInfo.TabStop = false;
            // 
            // btAbschluss
            // 
            this.btAbschluss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAbschluss.Location = new System.Drawing.Point(3, 392);
            this.btAbschluss.Name = "btAbschluss";
            this.btAbschluss.Size = new System.Drawing.Size(119, 27);
            this.btAbschluss.TabIndex = 20;
            this.btAbschluss.Text = "Abschluss";
            this.btAbschluss.Click += new System.EventHandler(this.btAbschluss_Click);
            // 
            // fKommissionierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btAbschluss);
            this.Controls.Add(this.btnLesen);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.edLadeliste);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnMontage);
            this.Controls.Add(this.btnLose);
            this.Controls.Add(this.btnKartone);
            this.Controls.Add(this.btnPaletten);
            this.Controls.Add(this.btClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fKommissionierung";
            this.Text = "Kommissionierung";
            this.ResumeLayout(false);

        }
        #endregion
	}
}
