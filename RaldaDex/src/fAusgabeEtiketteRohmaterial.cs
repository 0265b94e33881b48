/*
 * Prints raw-material labels: the user scans an article, picks a serial number if the article
 * needs one, then enters a quantity and a label count. Printing splits the quantity evenly across
 * the labels and sends one print job per label through the service proxy, then resets the form.
 * KontrolleArtikel loads the article and moves focus, cbSN_SelectedIndexChanged resolves the
 * chosen serial number, and btBuchung_Click checks the state before printing. The handlers share
 * oArtikel, oSeriennummer, liSeriennummer and sInfotext, and SetButtonState turns that state into
 * control states and the info line.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.DokumentNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using ServiceResult = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult;

namespace RaldaDex
{
	public class fAusgabeEtiketteRohmaterial : Form
	{
		private IContainer components;
		private TextBox laInfo;
		private Button btDrucken;
		private TextBox edMenge;
		private Label label5;
		private TextBox edArtikel;
		private Label label1;
		private Button btBeenden;
		private Label label7;
		private ComboBox cbSN;
		private Label laMasseinheit;
		private TextBox edArtikelBeschr;
		private TextBox edEtiketten;
		private Label label6;
		/// <summary>
		/// Article from the last successful check; while it is null, printing is disabled and the
		/// print handler returns at once.
		/// </summary>
		private Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel;
		private Pocket.RALNONO.Radix.StammdatenNS.Seriennummer oSeriennummer;
		/// <summary>
		/// Serial numbers returned by the last lookup; the combo handler searches them by their
		/// displayed text.
		/// </summary>
		private Pocket.RALNONO.Radix.StammdatenNS.Seriennummer[] liSeriennummer;
		/// <summary>
		/// Message that SetButtonState copies into laInfo.
		/// </summary>
		private string sInfotext;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.laInfo = new TextBox();
			this.btDrucken = new Button();
			this.edMenge = new TextBox();
			this.label5 = new Label();
			this.edArtikel = new TextBox();
			this.label1 = new Label();
			this.btBeenden = new Button();
			this.label7 = new Label();
			this.cbSN = new ComboBox();
			this.laMasseinheit = new Label();
			this.edArtikelBeschr = new TextBox();
			this.edEtiketten = new TextBox();
			this.label6 = new Label();
			base.SuspendLayout();
			this.laInfo.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.laInfo.BackColor = SystemColors.Info;
			this.laInfo.ForeColor = Color.FromArgb(192, 0, 0);
			this.laInfo.Location = new Point(2, 158);
			this.laInfo.Name = "laInfo";
			this.laInfo.ReadOnly = true;
			this.laInfo.Size = new Size(633, 23);
			this.laInfo.TabIndex = 8;
			this.laInfo.TabStop = false;
			this.btDrucken.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.btDrucken.Location = new Point(109, 106);
			this.btDrucken.Name = "btDrucken";
			this.btDrucken.Size = new Size(526, 46);
			this.btDrucken.TabIndex = 6;
			this.btDrucken.Text = "Drucken";
			this.btDrucken.Click += new EventHandler(this.btBuchung_Click);
			this.edMenge.Font = new Font("Tahoma", 14f, FontStyle.Regular);
			this.edMenge.Location = new Point(68, 61);
			this.edMenge.Name = "edMenge";
			this.edMenge.Size = new Size(69, 29);
			this.edMenge.TabIndex = 5;
			this.edMenge.KeyPress += new KeyPressEventHandler(this.edMenge_KeyPress);
			this.label5.Location = new Point(2, 66);
			this.label5.Name = "label5";
			this.label5.Size = new Size(60, 18);
			this.label5.Text = "Menge";
			this.edArtikel.Location = new Point(68, 3);
			this.edArtikel.Name = "edArtikel";
			this.edArtikel.Size = new Size(83, 23);
			this.edArtikel.TabIndex = 0;
			this.edArtikel.KeyPress += new KeyPressEventHandler(this.edArtikel_KeyPress);
			this.edArtikel.LostFocus += new EventHandler(this.edArtikel_LostFocus);
			this.label1.Location = new Point(2, 6);
			this.label1.Name = "label1";
			this.label1.Size = new Size(76, 18);
			this.label1.Text = "Artikel";
			this.btBeenden.Location = new Point(3, 106);
			this.btBeenden.Name = "btBeenden";
			this.btBeenden.Size = new Size(100, 46);
			this.btBeenden.TabIndex = 7;
			this.btBeenden.Text = "Beenden";
			this.btBeenden.Click += new EventHandler(this.btBeenden_Click);
			this.label7.Location = new Point(2, 32);
			this.label7.Name = "label7";
			this.label7.Size = new Size(76, 18);
			this.label7.Text = "SN";
			this.cbSN.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.cbSN.Location = new Point(68, 32);
			this.cbSN.Name = "cbSN";
			this.cbSN.Size = new Size(567, 23);
			this.cbSN.TabIndex = 58;
			this.cbSN.SelectedIndexChanged += new EventHandler(this.cbSN_SelectedIndexChanged);
			this.laMasseinheit.Location = new Point(143, 66);
			this.laMasseinheit.Name = "laMasseinheit";
			this.laMasseinheit.Size = new Size(37, 18);
			this.laMasseinheit.Text = "Stk";
			this.edArtikelBeschr.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.edArtikelBeschr.BackColor = SystemColors.InactiveBorder;
			this.edArtikelBeschr.Enabled = false;
			this.edArtikelBeschr.Location = new Point(157, 3);
			this.edArtikelBeschr.Name = "edArtikelBeschr";
			this.edArtikelBeschr.Size = new Size(478, 23);
			this.edArtikelBeschr.TabIndex = 67;
			this.edEtiketten.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.edEtiketten.Font = new Font("Tahoma", 14f, FontStyle.Regular);
			this.edEtiketten.Location = new Point(200, 61);
			this.edEtiketten.Name = "edEtiketten";
			this.edEtiketten.Size = new Size(435, 29);
			this.edEtiketten.TabIndex = 76;
			this.edEtiketten.KeyPress += new KeyPressEventHandler(this.edEtiketten_KeyPress);
			this.label6.Location = new Point(177, 66);
			this.label6.Name = "label6";
			this.label6.Size = new Size(31, 18);
			this.label6.Text = "Et.";
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.AutoScroll = true;
			base.ClientSize = new Size(638, 455);
			base.Controls.Add(this.edEtiketten);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.edArtikelBeschr);
			base.Controls.Add(this.laMasseinheit);
			base.Controls.Add(this.cbSN);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.laInfo);
			base.Controls.Add(this.btDrucken);
			base.Controls.Add(this.edMenge);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.edArtikel);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btBeenden);
			base.Name = "fAusgabeEtikette";
			this.Text = "Ausgabe Etikette";
			base.Load += new EventHandler(this.fAusgabeEtikette_Load);
			base.ResumeLayout(false);
		}
		public fAusgabeEtiketteRohmaterial()
		{
			this.InitializeComponent();
		}
		private void fAusgabeEtikette_Load(object sender, EventArgs e)
		{
			this.InitForm();
			this.SetButtonState();
		}
		/// <summary>
		/// Clears all lookup state and inputs, takes the default label count from the settings, and
		/// puts focus on the article field; it runs on load and after every print attempt.
		/// </summary>
		private void InitForm()
		{
			this.oArtikel = null;
			this.liSeriennummer = null;
			this.oSeriennummer = null;
			this.edArtikel.Text = "";
			this.edArtikelBeschr.Text = "";
			this.laMasseinheit.Text = "";
			this.cbSN.Text = "";
			this.cbSN.Items.Clear();
			this.edMenge.Text = "";
			this.edEtiketten.Text = QuareMex.Settings.AnzahlEtikettenGranulat.ToString();
			this.sInfotext = "Scan Artikel";
			this.edArtikel.Focus();
			this.SetButtonState();
		}
		/// <summary>
		/// The SN combo is enabled only for articles with Artseriennummer 1; with no article
		/// loaded, the combo keeps its previous enabled state.
		/// </summary>
		private void SetButtonState()
		{
			this.laInfo.Text = this.sInfotext;
			if (this.oArtikel != null)
			{
				this.cbSN.Enabled = (this.oArtikel.Artseriennummer == 1);
				if (this.cbSN.Enabled)
				{
					this.cbSN.BackColor = Color.White;
				}
				else
				{
					this.cbSN.BackColor = Color.LightGray;
				}
			}
			this.btDrucken.Enabled = (this.oArtikel != null);
		}
		private void KontrolleArtikel(bool inSetFocus)
		{
			// The current serial number id is passed to the lookup so that it can keep the chosen
			// serial number.
			string inSNID;
			if (this.oSeriennummer != null)
			{
				inSNID = this.oSeriennummer.Snid;
			}
			else
			{
				inSNID = "";
			}
			this.oArtikel = QuareMex.LesenArtikel(this.edArtikel, this.cbSN, "", "", inSNID, true, out this.sInfotext, out this.oSeriennummer, out this.liSeriennummer);
			if (this.oArtikel == null)
			{
				this.edArtikel.Text = "";
				this.edArtikelBeschr.Text = "";
				this.laMasseinheit.Text = "";
			}
			else
			{
				// When an article is found but comes with a message, the handler shows the
				// message, selects the article text for a rescan, and returns before the
				// description is filled.
				if (!string.IsNullOrEmpty(this.sInfotext))
				{
					this.laInfo.Text = this.sInfotext;
					this.edArtikel.Focus();
					this.edArtikel.SelectAll();
					return;
				}
				this.edArtikelBeschr.Text = this.oArtikel.Artsuchtext.Trim();
				// The first text with language "DE" replaces the search text as the description.
				if (this.oArtikel.Artikeltexte != null)
				{
					foreach (Pocket.RALNONO.Radix.StammdatenNS.Artikeltexte oArtikeltext in this.oArtikel.Artikeltexte)
					{
						if (oArtikeltext.Sprid.Trim() == "DE")
						{
							this.edArtikelBeschr.Text = oArtikeltext.Arttxttextnohtml;
							break;
						}
					}
				}
				this.laMasseinheit.Text = this.oArtikel.Masskode.Trim();
				// Focus moves only on Enter. With several serial numbers the user must choose one;
				// a single one is selected automatically, which fires the combo handler.
				if (inSetFocus)
				{
					if (this.cbSN.Items.Count > 1)
					{
						this.sInfotext = "SN auswählen";
						this.cbSN.Focus();
					}
					else
					{
						if (this.cbSN.Items.Count == 1)
						{
							this.cbSN.SelectedIndex = 0;
						}
						this.sInfotext = "Menge eingeben";
						this.edMenge.Text = "1";
						this.edMenge.Focus();
						this.edMenge.SelectAll();
					}
				}
			}
			this.SetButtonState();
		}
		private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				this.KontrolleArtikel(true);
			}
		}
		/// <summary>
		/// The lookup is skipped when the field still holds the loaded article's code, so leaving
		/// the field does not repeat it; otherwise it runs without moving focus.
		/// </summary>
		private void edArtikel_LostFocus(object sender, EventArgs e)
		{
			if (this.oArtikel != null && this.oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
			{
				return;
			}
			this.KontrolleArtikel(false);
		}
		private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
		{
			// If no entry matches the combo text, the serial number stays null, and printing then
			// refuses serial-numbered articles.
			this.oSeriennummer = null;
			if (this.cbSN.Items.Count > 0)
			{
				Pocket.RALNONO.Radix.StammdatenNS.Seriennummer[] array = this.liSeriennummer;
				for (int i = 0; i < array.Length; i++)
				{
					Pocket.RALNONO.Radix.StammdatenNS.Seriennummer seriennummer = array[i];
					if (seriennummer.Snseriennummer == this.cbSN.Text)
					{
						this.oSeriennummer = seriennummer;
						break;
					}
				}
			}
			this.edMenge.Text = "1";
			this.laInfo.Text = "Menge eingeben oder bestätigen";
			this.edMenge.Focus();
			this.edMenge.SelectAll();
		}
		private void btBuchung_Click(object sender, EventArgs e)
		{
			if (this.oArtikel == null)
			{
				return;
			}
			if (this.oArtikel != null && this.oArtikel.Artseriennummer == 1 && this.oSeriennummer == null)
			{
				this.laInfo.Text = "SN muss ausgewählt werden";
				return;
			}
			// A quantity that parses to zero returns silently, before the wait cursor is set.
			double eMenge = Common.ConvertTo(this.edMenge.Text, 3);
			if (eMenge == 0.0)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			string sSNID = "";
			if (this.oSeriennummer != null)
			{
				sSNID = this.oSeriennummer.Snid;
			}
			// An empty label count prints nothing, but the form is still reset.
			if (!string.IsNullOrEmpty(this.edEtiketten.Text))
			{
				try
				{
					// For example, quantity 10 with 3 labels gives 3.333 per label. Text that is
					// not numeric or is out of Int16 range throws; the empty catch swallows it,
					// and nothing is printed. A count of 0 gives an infinite share and no loop
					// runs.
					int iAnzahlEtiketten = Convert.ToInt16(this.edEtiketten.Text);
					double eMengeProEtikette = Math.Round(eMenge / iAnzahlEtiketten, 3);
					// Jobs are created only when a printer number above zero is configured.
					if (QuareMex.Settings.Drucker > 0)
					{
						for (int i = 1; i <= iAnzahlEtiketten; i++)
						{
							// Each label gets its own service call. The first failure shows the
							// error and skips the remaining labels.
							ServiceResult serviceResult = TalrinixProxy.Try((TalrinixService q) => q.CreateJobexecparameterForPrintingEtiketteRohmaterialWithArtikel_SN_Menge(this.oArtikel.Artid, sSNID, QuareMex.Settings.Drucker, true, eMengeProEtikette, true));
							if (!serviceResult.ResultOK)
							{
								MessageBox.Show(Common.GetErrorFromServiceResult(serviceResult, "DE"), "Drucken Etiketten", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
								break;
							}
						}
					}
				}
				catch
				{
				}
			}
			this.InitForm();
			this.SetButtonState();
			Cursor.Current = Cursors.Default;
		}
		private void btBeenden_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys other than Enter go through the numeric filter. Enter parses the quantity and
			// moves to the label count.
			if (e.KeyChar != '\r')
			{
				QuareMex.HandleNumKeyPress(sender, e);
				return;
			}
			QuareMex.ParseMenge(sender);
			this.edEtiketten.Focus();
			this.edEtiketten.SelectAll();
		}
		private void edEtiketten_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in this field does not print.
			if (e.KeyChar != '\r')
			{
				Common.HandleNumKeyPress(sender, e);
			}
		}
	}
}
