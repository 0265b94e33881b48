/*
 * Runs a handheld check that carton labels match the packages of a pallet. A carton label scan
 * resolves an article, and a package label scan is decoded to a package number. The package-number
 * list for that number is fetched once and kept in packstuecknummern across later scans. If every
 * entry carries the scanned article and the stock at the package's storage location holds no other
 * article, all entries are marked at once; otherwise only the scanned number is marked and
 * distinct numbers are counted until all are checked. Marks stay local until the confirm button
 * sends them, and InitForm clears all shared state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.LagerNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.VerkaufNS;
using Stellplatzsumme = Pocket.RALNONO.Radix.LagerNS.Stellplatzsumme;
using StellplatzlisteFilter = Pocket.RALNONO.Radix.LagerNS.StellplatzlisteFilter;

namespace RaldaDex
{
    public class fArtikeletikettenQuerkontrolle : System.Windows.Forms.Form
    {
        #region Designer generated code

        /// <summary>
        /// Wires Enter handling on both label boxes, the confirm, exit and reset buttons, and a
        /// 3000 ms timer whose tick resets the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edKartonetikette = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edPackstuecketikette = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnWeiter = new System.Windows.Forms.Button();
            this.edError = new System.Windows.Forms.TextBox();
            this.timer = new System.Windows.Forms.Timer();
            this.btnInitForm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(6, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(629, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edKartonetikette
            // 
            this.edKartonetikette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edKartonetikette.Location = new System.Drawing.Point(121, 3);
            this.edKartonetikette.Name = "edKartonetikette";
            this.edKartonetikette.Size = new System.Drawing.Size(479, 23);
            this.edKartonetikette.TabIndex = 1;
            this.edKartonetikette.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edKartonetikette_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 18);
            this.label2.Text = "Kartonetikette";
            // 
            // edPackstuecketikette
            // 
            this.edPackstuecketikette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edPackstuecketikette.Location = new System.Drawing.Point(121, 32);
            this.edPackstuecketikette.Name = "edPackstuecketikette";
            this.edPackstuecketikette.Size = new System.Drawing.Size(479, 23);
            this.edPackstuecketikette.TabIndex = 114;
            this.edPackstuecketikette.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edPackstuecketikette_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 18);
            this.label1.Text = "Packstücketikette";
            // 
            // btnWeiter
            // 
            this.btnWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeiter.Location = new System.Drawing.Point(6, 322);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(629, 46);
            this.btnWeiter.TabIndex = 117;
            this.btnWeiter.Text = "Bestätigen";
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // edError
            // 
            this.edError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edError.Location = new System.Drawing.Point(6, 61);
            this.edError.Multiline = true;
            this.edError.Name = "edError";
            this.edError.ReadOnly = true;
            this.edError.Size = new System.Drawing.Size(625, 255);
            this.edError.TabIndex = 120;
            // 
            // timer
            // 
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInitForm.Location = new System.Drawing.Point(606, 3);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new System.Drawing.Size(26, 52);
            this.btnInitForm.TabIndex = 123;
            this.btnInitForm.Text = "NP";
            this.btnInitForm.Click += new System.EventHandler(this.btnInitForm_Click);
            // 
            // fArtikeletikettenQuerkontrolle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnInitForm);
            this.Controls.Add(this.edError);
            this.Controls.Add(this.btnWeiter);
            this.Controls.Add(this.edPackstuecketikette);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edKartonetikette);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBeenden);
            this.Name = "fArtikeletikettenQuerkontrolle";
            this.Text = "Querkontrolle Etiketten";
            this.Load += new System.EventHandler(this.fArtikeletikettenQuerkontrolle_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released here, and only on an explicit Dispose rather
            // than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private IContainer components;
        private TextBox laInfo;
        private Button btBeenden;
        private TextBox edKartonetikette;
        private Label label2;
        private TextBox edPackstuecketikette;
        private Label label1;
        private Button btnWeiter;
        private TextBox edError;
        private Timer timer;
		
		/// <summary>
		/// Article from the last successful carton scan; null until one succeeds and after every
		/// reset, which the package handler uses to demand a carton scan first.
		/// </summary>
		private Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel;
		/// <summary>
		/// Cached package-number list for the current pallet; it survives later carton scans so
		/// marks accumulate, and null or empty triggers a fresh fetch.
		/// </summary>
		private Packstuecknummer[] packstuecknummern = null;
        private Button btnInitForm;

        public fArtikeletikettenQuerkontrolle()
        {
            InitializeComponent();
        }

        private void fArtikeletikettenQuerkontrolle_Load(object sender, EventArgs e)
        {
            InitForm();
        }

		/// <summary>
		/// Returns the form to its first step; it is called after load, errors, confirmation and
		/// the reset button, so every flow ends here.
		/// </summary>
		private void InitForm()
		{
			packstuecknummern = null;
			oArtikel = null;

			edKartonetikette.Text = "";
			edPackstuecketikette.Text = "";
			edKartonetikette.Enabled = true;
			edPackstuecketikette.Enabled = true;
			edError.Text = "";
			edError.BackColor = Color.White;

			laInfo.Text = "Scan Kartonetikette";
			edKartonetikette.Focus();
		}

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void edKartonetikette_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == '\r')
			{
				laInfo.Text = "";

				Seriennummer lserie;
				Seriennummer[] lserienListe;
				string errorText;

				// Reads the carton label from the box; on failure the article comes back null and
				// errorText explains why.
				oArtikel = QuareMex.LesenArtikel
					(edKartonetikette, null, "", "", "", true, out errorText, out lserie, out lserienListe);

				if (oArtikel == null)
				{
					laInfo.Text = errorText;
					edKartonetikette.Text = "";
					return;
				}

				// Shows the resolved article code in place of the raw scan before moving focus to
				// the package label.
				edKartonetikette.Text = oArtikel.Artkode.Trim();
				edPackstuecketikette.Text = "";
				edPackstuecketikette.Focus();
				laInfo.Text = "Scan Packstücketikette";
			}
        }

		private void edPackstuecketikette_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Without an article there is nothing to compare against, so the form is reset
				// before the message is set, since InitForm would overwrite it.
				if (oArtikel == null)
				{
					InitForm();
					laInfo.Text = "Kartonetikette muss vorher gescannt werden!";
					return;
				}

				if (string.IsNullOrEmpty(edPackstuecketikette.Text))
				{
					laInfo.Text = "Packstücknummer darf nicht leer sein!";
					return;
				}

				Barcodedaten oDaten = new Barcodedaten() { Barcode = edPackstuecketikette.Text.Trim() };
				Cursor.Current = Cursors.WaitCursor;
				// The decode call replaces oDaten through its out parameter, so the null check
				// below covers a failed decode.
				TalrinixProxy.Try(q => q.DecodePalettenetikette(oDaten.Barcode, out oDaten));
				Cursor.Current = Cursors.Default;

				if (oDaten == null || string.IsNullOrEmpty(oDaten.Packstuecknummer))
				{
					laInfo.Text = "Packstücknummer ist ungültig!";
					return;
				}

				Int64 iPackstuecknummer = 0;

				try
				{
					// A number that cannot be converted leaves iPackstuecknummer at 0, and that
					// value is used for the fetch and lookups.
					iPackstuecknummer = Convert.ToInt64(oDaten.Packstuecknummer);
				}
				catch
				{
				}

				// Fetched only for the first package of a pallet; later scans reuse the list and
				// the marks already set in it.
				if (packstuecknummern == null || packstuecknummern.Count() == 0)
				{
					Cursor.Current = Cursors.WaitCursor;
					Pocket.RALNONO.Radix.VerkaufNS.ServiceResult oResult = VerkaufProxy.Try(q => q.GetPackstuecknummerList
						(iPackstuecknummer, true, oArtikel.Firmaid, out packstuecknummern));
					Cursor.Current = Cursors.Default;

					if (!oResult.ResultOK)
					{
						InitForm();
						laInfo.Text = Common.GetErrorFromServiceResult(oResult, "DE");
						return;
					}
				}

				if (packstuecknummern != null)
				{
					{
						// The scanned article must appear somewhere in the list; if not, both
						// inputs are locked and the list is dropped, so confirming just resets the
						// form.
						Boolean bNichtVorhanden = packstuecknummern.Where(q => q.Artid == oArtikel.Artid).Count() == 0;
						if (bNichtVorhanden)
						{
							edError.Text = "Artikel nicht vorhanden!";
							edError.BackColor = Color.Red;
							edKartonetikette.Enabled = false;
							edPackstuecketikette.Enabled = false;
							packstuecknummern = null;
							return;
						}
					}

					Boolean bIstSortenrein = true;
					// True only when every entry carries the scanned article, e.g. 4 entries all
					// with the same Artid; one foreign entry skips the single-article path.
					Boolean bKontrolliert = packstuecknummern.Where(q => q.Artid == oArtikel.Artid).Count()
						== packstuecknummern.Count();

					if (bKontrolliert)
					{
						// Picks the entry for the scanned package. A number that is not in the
						// fetched list is refused.
						Packstuecknummer packstuecknummer = packstuecknummern.Where(q => q.Packstnrnummer == iPackstuecknummer).FirstOrDefault();
						if (packstuecknummer == null)
						{
							laInfo.Text = "Packstücknummer nicht vorhanden!";
							return;
						}

						{
							Stellplatzsumme[] lstellplatzsumme = null;

							// Asks for available stock at the package's storage location, with
							// negative quantities left out.
							var filter = new StellplatzlisteFilter()
							{
								Stplid = packstuecknummer.Stplid,
								Verfuegbar = 1,
								VerfuegbarSpecified = true,
								NegativeBeruecksichtigen = false,
								NegativeBeruecksichtigenSpecified = true
							};

							Cursor.Current = Cursors.WaitCursor;
							LagerProxy.Try(q => q.GetStellplatzsummeList(filter, out lstellplatzsumme));
							Cursor.Current = Cursors.Default;

							// An empty or null stock answer keeps bIstSortenrein true; any stock
							// row with a different article makes it false.
							if (lstellplatzsumme != null && lstellplatzsumme.Any())
							{
								bIstSortenrein = lstellplatzsumme.Where(q => q.Artikel.Artid != oArtikel.Artid).Count() == 0;
							}
						}


						if (bIstSortenrein)
						{
							BenutzerProxy.Try(q => q.CreateProtokollEintrag
								(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext),
								"WS-INFO", "PDA-QK_Artikeletiketten",
								String.Format("{0} - sortenreine Palette (Packstuecknummern={1})",
								iPackstuecknummer.ToString(), packstuecknummern.Count().ToString())));

							laInfo.Text = "";
							// Marks every entry as checked; the DateTime.MinValue date flags it as
							// not yet sent, which the confirm handler relies on.
							foreach (Packstuecknummer oPacksNR in packstuecknummern)
							{
								oPacksNR.Packstnrkontrolle = 1;
								oPacksNR.Packstnrkontrolledatum = DateTime.MinValue;
							}
							edError.Text = String.Format("Sortenreine Palette => OK!{1}Bitte bestätigen...",
								iPackstuecknummer.ToString(), Environment.NewLine);
							edKartonetikette.Enabled = false;
							edPackstuecketikette.Enabled = false;
							edError.BackColor = Color.Green;
							return;
						}
					}

					// Mixed pallet: only entries matching both the scanned article and the scanned
					// number are marked.
					foreach (Packstuecknummer oPacksNR in packstuecknummern)
					{
						if (oPacksNR.Artid == oArtikel.Artid
							&& oPacksNR.Packstnrnummer == iPackstuecknummer)
						{
							oPacksNR.Packstnrkontrolle = 1;
							oPacksNR.Packstnrkontrolledatum = DateTime.MinValue;
						}
					}

					//Anzahl
					var iAnzahlPackstuecknummern = packstuecknummern.
						Select(q => q.Packstnrnummer).Distinct().Count();

					//Anzahl kontrollierter Packstuecknummern
					var iAnzahlPackstuecknummernKontrolliert = packstuecknummern.Where(q =>
						q.Packstnrkontrolle == 1 || q.Packstnrkontrolle == 2).Select(q => q.Packstnrnummer).
						Distinct().Count();

					BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>
						(QuareMex.Settings.oUserContext), "WS-INFO", 
						"PDA-QK_Artikeletiketten",
						String.Format("{0} - Keine sortenreine Palette (Packstuecknummern={1} - kontrolliert={2})",
						iPackstuecknummer.ToString(), iAnzahlPackstuecknummern.ToString(),
						iAnzahlPackstuecknummernKontrolliert.ToString()))); 
					
					edError.Text = "NICHT sortenreine Palette!";
					edError.BackColor = Color.Yellow;

					// Counts compare distinct numbers, e.g. entries for 101, 101, 102 and 103 give
					// 3; after 101 and 102 are marked, 2 of 3 are scanned.
					if (iAnzahlPackstuecknummern == iAnzahlPackstuecknummernKontrolliert)
					{
						edError.BackColor = Color.Green;
						edError.Text += Environment.NewLine + "=> Vollständig gescannt. Bitte bestätigen...";
						edKartonetikette.Enabled = false;
						edPackstuecketikette.Enabled = false;
						return;
					}
					else
					{
						edError.Text += Environment.NewLine +
							String.Format("=> {0} von {1} gescannt",
							iAnzahlPackstuecknummernKontrolliert.ToString(),
							iAnzahlPackstuecknummern.ToString());
					}

					// Clears both boxes for the next carton while keeping the list and its marks.
					edError.Text += Environment.NewLine + "=> Restliche Kartonetiketten scannen";
					edKartonetikette.Enabled = true;
					edKartonetikette.Text = "";
					edPackstuecketikette.Enabled = true;
					edPackstuecketikette.Text = "";
					edKartonetikette.Focus();
					return;
				}

				// Reached only when the fetch succeeded but returned no list.
				InitForm();
			}
		}

		/// <summary>
		/// Refuses while any distinct number is unchecked, listing those with check state 0;
		/// otherwise sends each locally marked entry, collects all service errors into one message,
		/// and resets the form in every case.
		/// </summary>
		private void btnWeiter_Click(object sender, EventArgs e)
		{
			if (packstuecknummern != null)
			{
				var iAnzahlPackstuecknummern = packstuecknummern.
					Select(q => q.Packstnrnummer).Distinct().Count();

				var iAnzahlPackstuecknummernKontrolliert = packstuecknummern.Where(q =>
					q.Packstnrkontrolle == 1 || q.Packstnrkontrolle == 2).Select(q => q.Packstnrnummer).
					Distinct().Count();

				if (iAnzahlPackstuecknummern > iAnzahlPackstuecknummernKontrolliert)
				{
					String sInfo = "Packstücknummern zu kontrollieren: ";
					foreach (double dbl in packstuecknummern.Where(q => q.Packstnrkontrolle == 0).
						Select(q => q.Packstnrnummer).Distinct())
					{
						sInfo += dbl.ToString() + ", ";
					}
					MessageBox.Show(sInfo);
					return;
				}

				String errorText = "";

				foreach (Packstuecknummer packstuecknummer in packstuecknummern)
				{
					if (packstuecknummer.Packstnrkontrolle == 1)
					{
						// Only entries marked in this session carry DateTime.MinValue, so entries
						// already checked before are not sent again.
						if (packstuecknummer.Packstnrkontrolledatum == DateTime.MinValue)
						{
							Cursor.Current = Cursors.WaitCursor;
							Pocket.RALNONO.Radix.VerkaufNS.ServiceResult oResult = VerkaufProxy.Try(q => q.SetPackstuecknummerKontrolle
								(packstuecknummer.Packstnrid, Packstuecknummerkontrolle.Kontrolliert, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>
								(QuareMex.Settings.oUserContext)));
							Cursor.Current = Cursors.Default;

							if (!oResult.ResultOK)
							{
								errorText += Environment.NewLine + Common.GetErrorFromServiceResult(oResult, "DE");
							}
						}
					}
				}

				if (errorText != "")
				{
					MessageBox.Show(errorText);
				}
			}

			InitForm();
		}

        private void timer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each start fire one reset only.
            timer.Enabled = false;
            Cursor.Current = Cursors.Default;
            InitForm();
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }
	}
}
