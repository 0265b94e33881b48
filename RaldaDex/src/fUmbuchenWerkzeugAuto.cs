/*
 * Guides a worker through moving the bill-of-materials lines of one work order from their storage
 * bins to the production bin, one line at a time or all at once. The flow runs in a fixed order:
 * scan the order (LesenArbeitsschein), then InitDetailForm picks the next open line, then the
 * worker scans the bin (KontrolleStellplatz), the article (KontrolleArtikel), the serial number
 * (ReadSeriennummer) and the quantity, and Buchen posts the transfer and records the worker's
 * time. The handlers share the loaded order, the line list, the position iPos, the current line
 * and the confirmed bin, article and serial number. Each step tests this state and falls back to
 * InitForm when the current line is missing. Prompts collect in sInfotext and reach the screen
 * through SetButtonState, which also decides whether booking is enabled.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using RaldaDex;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex
{
	/// <summary>
	/// Zusammenfassung für fUmbuchungWerkzeugAuto.
	/// </summary>
	public class fUmbuchenWerkzeugAuto : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only status line. SetButtonState fills it from sInfotext, while some error paths
		/// write to it directly, so their text lasts only until the next SetButtonState call.
		/// </summary>
		private System.Windows.Forms.TextBox laInfo;
		private System.Windows.Forms.Button btBuchung;
		/// <summary>
		/// The read-only boxes ending in VS show the planned values of the current line: bin,
		/// article, serial number and quantity. The editable box beside each one takes the scan
		/// that is checked against it.
		/// </summary>
		private System.Windows.Forms.TextBox edMengeVS;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox edStellplatzVS;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox edArtikel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btBeenden;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox edArbeitsschein;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox edStellplatz;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox edArtikelVS;
		private System.Windows.Forms.TextBox edSeriennummerVS;
		private System.Windows.Forms.TextBox edMenge;
		/// <summary>
		/// Shows the line's production bin, which is the destination of every transfer; the worker
		/// never scans it.
		/// </summary>
		private System.Windows.Forms.TextBox edProduktionsstellplatz;
		private System.Windows.Forms.Button btnBuchenKomplett;
		private System.Windows.Forms.Button btnMenge;
		private System.Windows.Forms.Button btnSN;
		private System.Windows.Forms.TextBox edSeriennummer;
		private System.Windows.Forms.Button btnUeberspringen;
		/// <summary>
		/// Holds "A" when the scanned bin contains exactly the line's total quantity.
		/// KontrolleArtikel clears it before each check.
		/// </summary>
		private System.Windows.Forms.TextBox edArtikelauslagern;

		#region "Globale Variable"

		/// <summary>
		/// Start of the time measurement for the worker. InitDetailForm resets it, and Buchen and
		/// btnBuchenKomplett_Click turn the elapsed span into a time record.
		/// </summary>
		private DateTime dtStartArbeitsschein;
		private Arbeitsschein                                oArbeitsschein;
		/// <summary>
		/// All lines of the loaded order. In this list a Mengeumbuchung of -1 marks a line as still
		/// open, and Buchen overwrites it locally after a successful booking.
		/// </summary>
		private Arbeitsscheinproduktionstueckliste[]         liArbeitsscheinproduktionstueckliste;
		/// <summary>
		/// Lines for which the server reports too little stock; only the number of entries is
		/// looked at.
		/// </summary>
		private Arbeitsscheinproduktionstueckliste[]         liArbeitsscheinproduktionstuecklisteRestmenge;
		/// <summary>
		/// The line being worked on, or null when no open line is left. Every scan handler returns
		/// to InitForm when it is null.
		/// </summary>
		private Arbeitsscheinproduktionstueckliste           oArbeitsscheinproduktionstueckliste;
		private Pocket.RALNONO.Radix.StammdatenNS.Artikel        oArtikel;
		private Pocket.RALNONO.Radix.StammdatenNS.Seriennummer   oSeriennummer;
		private Stellplatz                                   oStellplatz;
		/// <summary>
		/// ID of the stock document. It is passed into each transfer booking and replaced by the
		/// returned value, and only InitForm empties it again.
		/// </summary>
		private string                 sLagerID;
		/// <summary>
		/// The prompt or message that will be shown. It becomes visible only when SetButtonState
		/// runs.
		/// </summary>
		private string                 sInfotext;
		/// <summary>
		/// Index into the line list where InitDetailForm starts looking for an open line. A new
		/// order resets it to 0, and booking or skipping moves it forward by one.
		/// </summary>
		private int                    iPos;

		// X-HEC30 BEGIN /////////////////////////////////////////////////////////////////////////////////////////////////////	
		private bool bCheckSNAusStlZwingendFuerBuchung;
		// X-HEC30 END /////////////////////////////////////////////////////////////////////////////////////////////////////
	

		#endregion

		public fUmbuchenWerkzeugAuto()
		{
			// Only builds the controls. The order state and the settings are set up in the Load
			// handler.
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Lays out the controls and wires the handlers. Enter in the order, bin, article, serial
		/// and quantity fields, plus leaving the bin or article field, drives the whole scan
		/// sequence.
		/// </summary>
		private void InitializeComponent()
		{
			this.laInfo = new System.Windows.Forms.TextBox();
			this.btBuchung = new System.Windows.Forms.Button();
			this.edMengeVS = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.edStellplatzVS = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.edArtikel = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btBeenden = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.edArbeitsschein = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.edStellplatz = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.edArtikelVS = new System.Windows.Forms.TextBox();
			this.edSeriennummerVS = new System.Windows.Forms.TextBox();
			this.edMenge = new System.Windows.Forms.TextBox();
			this.edProduktionsstellplatz = new System.Windows.Forms.TextBox();
			this.btnBuchenKomplett = new System.Windows.Forms.Button();
			this.btnMenge = new System.Windows.Forms.Button();
			this.btnSN = new System.Windows.Forms.Button();
			this.edSeriennummer = new System.Windows.Forms.TextBox();
			this.btnUeberspringen = new System.Windows.Forms.Button();
			this.edArtikelauslagern = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// laInfo
			// 
			this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.laInfo.BackColor = System.Drawing.SystemColors.Info;
			this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.laInfo.Location = new System.Drawing.Point(2, 240);
			this.laInfo.Name = "laInfo";
			this.laInfo.ReadOnly = true;
			this.laInfo.Size = new System.Drawing.Size(633, 23);
			this.laInfo.TabIndex = 8;
			this.laInfo.TabStop = false;
			// 
			// btBuchung
			// 
			this.btBuchung.Location = new System.Drawing.Point(3, 160);
			this.btBuchung.Name = "btBuchung";
			this.btBuchung.Size = new System.Drawing.Size(140, 35);
			this.btBuchung.TabIndex = 6;
			this.btBuchung.Text = "Artikel buchen";
			this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
			// 
			// edMengeVS
			// 
			this.edMengeVS.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edMengeVS.Location = new System.Drawing.Point(61, 133);
			this.edMengeVS.Name = "edMengeVS";
			this.edMengeVS.ReadOnly = true;
			this.edMengeVS.Size = new System.Drawing.Size(68, 23);
			this.edMengeVS.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(2, 136);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 18);
			this.label5.Text = "Menge";
			// 
			// edStellplatzVS
			// 
			this.edStellplatzVS.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edStellplatzVS.Location = new System.Drawing.Point(61, 55);
			this.edStellplatzVS.Name = "edStellplatzVS";
			this.edStellplatzVS.ReadOnly = true;
			this.edStellplatzVS.Size = new System.Drawing.Size(68, 23);
			this.edStellplatzVS.TabIndex = 4;
			this.edStellplatzVS.Text = "00010101";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 55);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 18);
			this.label3.Text = "Stellplatz";
			// 
			// edArtikel
			// 
			this.edArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edArtikel.Location = new System.Drawing.Point(135, 81);
			this.edArtikel.Name = "edArtikel";
			this.edArtikel.Size = new System.Drawing.Size(460, 23);
			this.edArtikel.TabIndex = 0;
			this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
			this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(2, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 18);
			this.label1.Text = "Artikel";
			// 
			// btBeenden
			// 
			this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btBeenden.Location = new System.Drawing.Point(149, 199);
			this.btBeenden.Name = "btBeenden";
			this.btBeenden.Size = new System.Drawing.Size(486, 35);
			this.btBeenden.TabIndex = 7;
			this.btBeenden.Text = "Beenden";
			this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(3, 109);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 18);
			this.label7.Text = "SN";
			// 
			// edArbeitsschein
			// 
			this.edArbeitsschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edArbeitsschein.Location = new System.Drawing.Point(135, 3);
			this.edArbeitsschein.Name = "edArbeitsschein";
			this.edArbeitsschein.Size = new System.Drawing.Size(500, 23);
			this.edArbeitsschein.TabIndex = 55;
			this.edArbeitsschein.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArbeitsschein_KeyPress);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(3, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(109, 18);
			this.label2.Text = "Arbeitsschein";
			// 
			// edStellplatz
			// 
			this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edStellplatz.Location = new System.Drawing.Point(135, 55);
			this.edStellplatz.Name = "edStellplatz";
			this.edStellplatz.Size = new System.Drawing.Size(500, 23);
			this.edStellplatz.TabIndex = 57;
			this.edStellplatz.Text = "00010101";
			this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
			this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(3, 29);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(140, 18);
			this.label4.Text = "Produktionsstellplatz";
			// 
			// edArtikelVS
			// 
			this.edArtikelVS.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edArtikelVS.Location = new System.Drawing.Point(61, 81);
			this.edArtikelVS.Name = "edArtikelVS";
			this.edArtikelVS.ReadOnly = true;
			this.edArtikelVS.Size = new System.Drawing.Size(68, 23);
			this.edArtikelVS.TabIndex = 72;
			this.edArtikelVS.Text = "00010101";
			// 
			// edSeriennummerVS
			// 
			this.edSeriennummerVS.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edSeriennummerVS.Location = new System.Drawing.Point(61, 107);
			this.edSeriennummerVS.Name = "edSeriennummerVS";
			this.edSeriennummerVS.ReadOnly = true;
			this.edSeriennummerVS.Size = new System.Drawing.Size(68, 23);
			this.edSeriennummerVS.TabIndex = 80;
			this.edSeriennummerVS.Text = "00010101";
			// 
			// edMenge
			// 
			this.edMenge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edMenge.Location = new System.Drawing.Point(135, 133);
			this.edMenge.Name = "edMenge";
			this.edMenge.Size = new System.Drawing.Size(460, 23);
			this.edMenge.TabIndex = 87;
			this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
			// 
			// edProduktionsstellplatz
			// 
			this.edProduktionsstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edProduktionsstellplatz.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edProduktionsstellplatz.Location = new System.Drawing.Point(135, 29);
			this.edProduktionsstellplatz.Name = "edProduktionsstellplatz";
			this.edProduktionsstellplatz.ReadOnly = true;
			this.edProduktionsstellplatz.Size = new System.Drawing.Size(500, 23);
			this.edProduktionsstellplatz.TabIndex = 94;
			this.edProduktionsstellplatz.Text = "00010101";
			// 
			// btnBuchenKomplett
			// 
			this.btnBuchenKomplett.Location = new System.Drawing.Point(3, 199);
			this.btnBuchenKomplett.Name = "btnBuchenKomplett";
			this.btnBuchenKomplett.Size = new System.Drawing.Size(140, 35);
			this.btnBuchenKomplett.TabIndex = 101;
			this.btnBuchenKomplett.Text = "AS komplett buchen";
			this.btnBuchenKomplett.Click += new System.EventHandler(this.btnBuchenKomplett_Click);
			// 
			// btnMenge
			// 
			this.btnMenge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMenge.Location = new System.Drawing.Point(601, 133);
			this.btnMenge.Name = "btnMenge";
			this.btnMenge.Size = new System.Drawing.Size(34, 23);
			this.btnMenge.TabIndex = 108;
			this.btnMenge.Text = "set";
			this.btnMenge.Click += new System.EventHandler(this.btnMenge_Click);
			// 
			// btnSN
			// 
			this.btnSN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSN.Location = new System.Drawing.Point(601, 107);
			this.btnSN.Name = "btnSN";
			this.btnSN.Size = new System.Drawing.Size(34, 23);
			this.btnSN.TabIndex = 117;
			this.btnSN.Text = "set";
			this.btnSN.Click += new System.EventHandler(this.btnSN_Click);
			// 
			// edSeriennummer
			// 
			this.edSeriennummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edSeriennummer.Location = new System.Drawing.Point(135, 107);
			this.edSeriennummer.Name = "edSeriennummer";
			this.edSeriennummer.Size = new System.Drawing.Size(460, 23);
			this.edSeriennummer.TabIndex = 116;
			this.edSeriennummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edSeriennummer_KeyPress);
			// 
			// btnUeberspringen
			// 
			this.btnUeberspringen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnUeberspringen.Location = new System.Drawing.Point(149, 160);
			this.btnUeberspringen.Name = "btnUeberspringen";
			this.btnUeberspringen.Size = new System.Drawing.Size(486, 35);
			this.btnUeberspringen.TabIndex = 124;
			this.btnUeberspringen.Text = "Überspringen";
			this.btnUeberspringen.Click += new System.EventHandler(this.btnUeberspringen_Click);
			// 
			// edArtikelauslagern
			// 
			this.edArtikelauslagern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.edArtikelauslagern.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.edArtikelauslagern.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.edArtikelauslagern.Location = new System.Drawing.Point(601, 81);
			this.edArtikelauslagern.Name = "edArtikelauslagern";
			this.edArtikelauslagern.ReadOnly = true;
			this.edArtikelauslagern.Size = new System.Drawing.Size(34, 23);
			this.edArtikelauslagern.TabIndex = 131;
			this.edArtikelauslagern.Text = "A";
			// 
			// fUmbuchenWerkzeugAuto
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.edArtikelauslagern);
			this.Controls.Add(this.btnUeberspringen);
			this.Controls.Add(this.btnSN);
			this.Controls.Add(this.edSeriennummer);
			this.Controls.Add(this.btnMenge);
			this.Controls.Add(this.btnBuchenKomplett);
			this.Controls.Add(this.edProduktionsstellplatz);
			this.Controls.Add(this.edMenge);
			this.Controls.Add(this.edSeriennummerVS);
			this.Controls.Add(this.edArtikelVS);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.edStellplatz);
			this.Controls.Add(this.edArbeitsschein);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.laInfo);
			this.Controls.Add(this.btBuchung);
			this.Controls.Add(this.edMengeVS);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.edStellplatzVS);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.edArtikel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btBeenden);
			this.Name = "fUmbuchenWerkzeugAuto";
			this.Text = "Umbuchung Werkz./Autom. Zusatzt.";
			this.Load += new System.EventHandler(this.fWarenentnahmeWerkzeugAuto_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Reads the company id from the local configuration and uses it to fetch the Produktion
		/// setting that turns on the strict serial-number comparison in ReadSeriennummer. It then
		/// resets the form for a new order.
		/// </summary>
		private void fWarenentnahmeWerkzeugAuto_Load(object sender, System.EventArgs e)
		{

			// X-HEC30 BEGIN /////////////////////////////////////////////////////////////////////////////////////////////////////
			bCheckSNAusStlZwingendFuerBuchung = false;
			Cursor.Current = Cursors.WaitCursor;
			string sFirmaid = "";
			Pocket.RALNONO.Radix.BenutzerNS.Radixeinstellung oEinstellung = null; 
			BenutzerProxy.Try(q => q.getValueFromConfiguration("Firmaid", out sFirmaid));
			Pocket.RALNONO.Radix.BenutzerNS.ServiceResult oResult = BenutzerProxy.Try(q => q.getRadixEinstellungstring(sFirmaid, "Produktion", "SNAusStlZwingendFuerBuchung", out oEinstellung));
			Cursor.Current = Cursors.Default;
			// Any failure to read the setting leaves the strict serial-number check off.
			if (oResult.ResultOK && oEinstellung.Value == "1")
			{
				bCheckSNAusStlZwingendFuerBuchung = true;
			}
			// X-HEC30 END /////////////////////////////////////////////////////////////////////////////////////////////////////
			InitForm();
			SetButtonState();
		}

		/// <summary>
		/// Drops the whole order: the order, the line lists, the position and the stock document
		/// ID. The next single booking therefore passes an empty sLagerID again.
		/// </summary>
		private void InitForm()
		{
			sLagerID            = "";

			oArbeitsschein = null;
			edArbeitsschein.Text = "";
			iPos                 = 0;
			liArbeitsscheinproduktionstueckliste = null;
			liArbeitsscheinproduktionstuecklisteRestmenge = null;
			// With the list already null, InitDetailForm finds no line here and only clears the
			// detail fields.
			InitDetailForm();

			// This is set after InitDetailForm, which with a cleared list reports that there are
			// no open movements, so the scan prompt replaces that message.
			sInfotext = "Scan Arbeitsschein";
			SetButtonState();

			edArbeitsschein.Focus();
		}

		/// <summary>
		/// Clears every scanned input and chooses the next open line, starting at iPos, then copies
		/// its planned values into the suggestion fields. It also restarts the time measurement, so
		/// it runs after each booking and each skip.
		/// </summary>
		private void InitDetailForm()
		{
			oStellplatz             = null;
			oArtikel                = null;
			oSeriennummer           = null;
			edArtikelVS.Text       = "";
			edArtikelVS.BackColor  = Color.LightGray;
			edArtikel.Text         = "";
			edArtikelauslagern.Text  = "";

			edSeriennummerVS.Text  = "";
			edSeriennummerVS.BackColor = Color.LightGray;
			edSeriennummer.Text    = "";

			edStellplatzVS.Text    = "";
			edStellplatzVS.BackColor = Color.LightGray;
			edStellplatz.Text      = "";
			edProduktionsstellplatz.Text = "";
			edProduktionsstellplatz.BackColor  = Color.LightGray;
			edMengeVS.Text         = "";
			edMengeVS.BackColor    = Color.LightGray;
			edMenge.Text           = "";

			// The timer for the worker's time restarts with every new detail position, so each
			// booking records only the time spent on its own line.
			dtStartArbeitsschein = DateTime.Now;

			oArbeitsscheinproduktionstueckliste = null;
			// Example: with Mengeumbuchung values [5, -1, -1, 3] and iPos 2, the loop stops at
			// index 2 and leaves iPos there. With iPos 4 the loop never runs and the fallback
			// below picks index 1. The fallback does not change iPos.
			if (liArbeitsscheinproduktionstueckliste != null)
			{
				if (iPos > 0)
				{
					// Searches forward from the current position so that skipped lines are offered
					// again only after the rest of the list; positions before iPos are not
					// revisited in this loop.
					while (iPos < liArbeitsscheinproduktionstueckliste.ToList().Count)
					{
						// A Mengeumbuchung of -1 marks a bill-of-materials line that has not been
						// transferred yet; Buchen overwrites it with the booked quantity so the
						// line drops out of this search.
						if (liArbeitsscheinproduktionstueckliste[iPos].Mengeumbuchung == -1)
						{
							oArbeitsscheinproduktionstueckliste = liArbeitsscheinproduktionstueckliste[iPos];
							break;
						}
						else
						{
							iPos += 1;
						}
					}
				}
				// Falls back to the first open line from the start of the list, which covers iPos
				// = 0 and the case where the forward search ran past the end after skipping.
				if (oArbeitsscheinproduktionstueckliste == null)
				{
					foreach (Arbeitsscheinproduktionstueckliste pos in liArbeitsscheinproduktionstueckliste)
					{
						if (pos.Mengeumbuchung == -1)
						{
							oArbeitsscheinproduktionstueckliste = pos;
							break;
						}
					}
				}
			}
			if (oArbeitsscheinproduktionstueckliste != null)
			{
				edProduktionsstellplatz.Text = oArbeitsscheinproduktionstueckliste.Stplkodeproduktion;
				edStellplatzVS.Text = oArbeitsscheinproduktionstueckliste.Stplkode;
				edArtikelVS.Text   = oArbeitsscheinproduktionstueckliste.Artkode;

				// A serial number prescribed by the bill of materials takes precedence over the
				// line's own serial number in the suggestion.
				if (!string.IsNullOrEmpty(oArbeitsscheinproduktionstueckliste.Snnummer_stueckliste))
				{
					edSeriennummerVS.Text   = oArbeitsscheinproduktionstueckliste.Snnummer_stueckliste;
				}
				else
				{
					edSeriennummerVS.Text   = oArbeitsscheinproduktionstueckliste.Snnummer;
				}
				// The planned quantity is formatted with the line's decimal places and also filled
				// into the input, so pressing Enter in the quantity field books the planned amount
				// unchanged.
				edMengeVS.Text = Common.ConvertTo(oArbeitsscheinproduktionstueckliste.Menge, oArbeitsscheinproduktionstueckliste.Dezimalstellen);
				edMenge.Text   = Common.ConvertTo(oArbeitsscheinproduktionstueckliste.Menge, oArbeitsscheinproduktionstueckliste.Dezimalstellen);

				// The scan order starts with the bin.
				edStellplatz.Focus();
			}
			else
			{
				// Reached when every line has been booked or the list is empty. Focus goes back to
				// the order field so a new order can be scanned.
				sInfotext = "Keine offene Bewegungen vorhanden";
				SetButtonState();
				edArbeitsschein.SelectAll();
				edArbeitsschein.Focus();
			}
		}

		/// <summary>
		/// All prompts reach the screen through this method. A message written straight into laInfo
		/// stays only until the next call, because this method overwrites it with sInfotext.
		/// </summary>
		private void SetButtonState()
		{

			laInfo.Text          = sInfotext;
			if (oArtikel != null)
			{
				// Only articles with Artseriennummer 1 take a serial number; the field keeps its
				// previous state while no article is confirmed.
				edSeriennummer.Enabled = oArtikel.Artseriennummer == 1;
				if (edSeriennummer.Enabled)
				{
					edSeriennummer.BackColor  = Color.White;
				}
				else
				{
					edSeriennummer.BackColor  = Color.LightGray;
				}
			}
			// Booking needs both a confirmed article and a bin; the serial-number requirement is
			// checked in Buchen.
			btBuchung.Enabled     = ((oArtikel != null) && (oStellplatz != null));
		}

		/// <summary>
		/// Only the carriage-return key starts the lookup; other keys edit the field as usual.
		/// </summary>
		private void edArbeitsschein_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				LesenArbeitsschein();
			}
		}

		/// <summary>
		/// Loads the scanned order and its lines, warns when stock is short, and then lets
		/// InitDetailForm pick the first open line. Buchen also calls it to reload the order after
		/// a changed quantity was confirmed.
		/// </summary>
		private void LesenArbeitsschein()
		{
			ServiceResult oResult;
			int iArbscheinNr = 0;
			if (!String.IsNullOrEmpty(edArbeitsschein.Text))
			{
				// An empty or non-numeric field becomes order number 0.
				Int32.TryParse(edArbeitsschein.Text, out iArbscheinNr);
			}
			// The search for an open line starts again from the top for every newly loaded order.
			iPos = 0;
			// InitForm clears the previous order and list before the new lookup, so a failed
			// lookup leaves the form empty.
			InitForm();
			Cursor.Current = Cursors.WaitCursor;
			// The server resolves the scanned number and fills oArbeitsschein.
			oResult = TalrinixProxy.Try(q => q.GetArbeitsscheinFromScan(iArbscheinNr, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out oArbeitsschein));
			if (!oResult.ResultOK)
			{
				sInfotext = Common.GetErrorFromServiceResult(oResult, "DE");
				edArbeitsschein.Text = "";
				oArbeitsschein     = null;
				InitForm();
			}
			else
			{
				// Shows the number as returned by the server, formatted without decimals.
				edArbeitsschein.Text = oArbeitsschein.Arbschnummer.ToString("0");

				// A single call returns both the full line list and the list of lines lacking
				// stock.
				oResult = TalrinixProxy.Try(q => q.GetArbeitsscheinProduktionstueckliste(oArbeitsschein.Arbschid, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out liArbeitsscheinproduktionstueckliste, out liArbeitsscheinproduktionstuecklisteRestmenge));
				if (!oResult.ResultOK)
				{
					Cursor.Current = Cursors.Default;
					InitForm();
					// The error is written after InitForm so that the scan prompt set by InitForm
					// does not replace it.
					laInfo.Text          = Common.GetErrorFromServiceResult(oResult, "DE");
					return;
				}
				else
				{
					// Missing stock for some lines is reported only as a notice here; single-line
					// booking still proceeds.
					if (liArbeitsscheinproduktionstuecklisteRestmenge != null  && liArbeitsscheinproduktionstuecklisteRestmenge.Count() > 0)
					{
						MessageBox.Show("Zu wenig Menge für alle im Lager!", "Stückliste laden", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				sInfotext          = "Stellplatz scannen";
				edStellplatz.Focus();
				InitDetailForm();
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Checks the scanned bin for the current line and, when the bin differs from the planned
		/// one, suggests a serial number stored there. inSetFocus is true for Enter and false for
		/// leaving the field, so a focus change does not pull focus to the article field.
		/// </summary>
		private void KontrolleStellplatz(object sender, bool inSetFocus)
		{
			if (oArbeitsscheinproduktionstueckliste == null)
			{
				sInfotext = "Arbeitsscheinbewegung fehlt";
				InitForm();
				edArbeitsschein.Focus();
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			// LesenStellplatz gets the text box itself. On failure it returns null with a message
			// in sInfotext, and SetButtonState then keeps booking disabled.
			oStellplatz            = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
			if (oStellplatz != null)
			{
				// A FIFO serial number for the scanned bin is suggested only when the bin differs
				// from the planned one and the line does not already prescribe a serial number;
				// otherwise the suggestion set in InitDetailForm stays.
				if ((oArbeitsscheinproduktionstueckliste.Stplid != oStellplatz.Stplid) && (string.IsNullOrEmpty(oArbeitsscheinproduktionstueckliste.Snid_stueckliste)))
				{
					Cursor.Current = Cursors.WaitCursor;

					Pocket.RALNONO.Radix.StammdatenNS.Seriennummer[] liSeriennummer = null;

					Pocket.RALNONO.Radix.StammdatenNS.SeriennummerFilter oSNFilter = new Pocket.RALNONO.Radix.StammdatenNS.SeriennummerFilter();
					oSNFilter.inStplid = oStellplatz.Stplid;
					oSNFilter.inArtid = oArbeitsscheinproduktionstueckliste.Artid;
					// Both the flag and its Specified companion must be set, otherwise the
					// serializer leaves the sort option out of the request.
					oSNFilter.inSortierungLautFifoWennStplid = true;
					oSNFilter.inSortierungLautFifoWennStplidSpecified = true;

					var oResult = StammdatenProxy.Try(q => q.GetSeriennummerList(oSNFilter, out liSeriennummer));
					if (oResult.ResultOK && liSeriennummer.Count() > 0)
					{
						// Because FIFO sorting was requested, the first entry is the serial number
						// that should go out first.
						edSeriennummerVS.Text = liSeriennummer[0].Snseriennummer;
					}
					else
					{
						// When nothing is found the suggestion is cleared, so the serial-number
						// set button would copy an empty text.
						edSeriennummerVS.Text = "";
					}
				}

				if (inSetFocus)
				{
					sInfotext = "Artikel bestätigen";
					edArtikel.Focus();
					edArtikel.SelectAll();
				}
			}
			SetButtonState();
			Cursor.Current = Cursors.Default;
		}

		private void edStellplatz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				KontrolleStellplatz(sender, true);
			}
		}

		private void edStellplatz_LostFocus(object sender, System.EventArgs e)
		{
			// Re-validates on leaving the field only when the text no longer matches the bin
			// already accepted, avoiding a second lookup on every focus change.
			if ((oStellplatz == null) || (!(oStellplatz.Stplkode.Trim() == (sender as TextBox).Text.Trim())))
			{
				KontrolleStellplatz(sender, false);
			}
		}


		/// <summary>
		/// Confirms the scanned article, which must be the line's article, marks whether the bin
		/// would be emptied, and moves focus to the serial-number or quantity field. When called
		/// from leaving the field, it updates state but does not move focus.
		/// </summary>
		private void KontrolleArtikel(bool inSetFocus)
		{
			if (oArbeitsscheinproduktionstueckliste == null)
			{
				sInfotext = "Arbeitsscheinbewegung fehlt";
				InitForm();
				edArbeitsschein.Focus();
				return;
			}
			Cursor.Current = Cursors.WaitCursor;

			// Clears the serial number and the marker first, so values from an earlier article do
			// not survive a new scan.
			edSeriennummer.Text   = "";
			edArtikelauslagern.Text    = "";

			Pocket.RALNONO.Radix.StammdatenNS.Seriennummer[] oSeriennummerListe;
			// Besides the article, the lookup also sets oSeriennummer and a list of candidate
			// serial numbers taken from the scanned code.
			oArtikel            = QuareMex.LesenArtikel(edArtikel, null, "", "", "", true, out sInfotext, out oSeriennummer, out oSeriennummerListe);
			if (oArtikel != null)
			{
				if (!(oArbeitsscheinproduktionstueckliste.Artid == oArtikel.Artid))
				{
					sInfotext = "Artikel muss übereinstimmen";
					edArtikel.Text   = "";
					oArtikel            = null;
					edSeriennummer.Text = "";
					oSeriennummer         = null;
					edArtikel.Focus();
					SetButtonState();
					Cursor.Current = Cursors.Default;
					return;
				}
				// The marker is computed only when a bin is already accepted; an article scanned
				// before the bin gets no marker.
				if (oStellplatz != null)
				{
					Pocket.RALNONO.Radix.LagerNS.ServiceResult oResultLager;
					Pocket.RALNONO.Radix.LagerNS.Artikellagermenge oArtikellagermenge = null;
					oResultLager = LagerProxy.Try(q=>q.GetArtikelLagermenge(oArtikel.Artid, oStellplatz.Depotid, oStellplatz.Stplid, out oArtikellagermenge));
					if (oResultLager.ResultOK)
					{
						// Both quantities are rounded to three places before comparing, so small
						// floating-point differences do not hide that the bin holds exactly the
						// line's total; the "A" marker then shows the bin will be emptied.
						if (Math.Round(oArtikellagermenge.Menge,3) == Math.Round(oArbeitsscheinproduktionstueckliste.Mengegesamtprodstu,3))
						{
							// Example: a bin quantity of 12.0004 and a line total of 12 both round
							// to 12.000 and show "A". A bin holding 11.5 leaves the marker empty.
							edArtikelauslagern.Text = "A";
						}
					}
				}

				if (inSetFocus)
				{
					if (oArtikel.Artseriennummer == 1)
					{
						// The serial number is taken over automatically only when the article
						// lookup returned exactly one candidate; with none or several the user
						// must scan it.
						if (oSeriennummerListe != null && oSeriennummerListe.ToList().Count == 1)
						{
							oSeriennummer = oSeriennummerListe[0];
							// X-HEC30 BEGIN /////////////////////////////////////////////////////////////////////////////////////////////////////
							edSeriennummer.Text = oSeriennummer.Snseriennummer;
							// X-HEC30 END /////////////////////////////////////////////////////////////////////////////////////////////////////
							sInfotext = "Menge bestätigen";
							edMenge.Focus();
							edMenge.SelectAll();
						}
						else
						{
							sInfotext = "SN bestätigen";
							edSeriennummer.Focus();
						}
					}
					else
					{
						sInfotext = "Menge bestätigen";
						edMenge.Focus();
						edMenge.SelectAll();
					}
				}
			}
			SetButtonState();
			Cursor.Current = Cursors.Default;
		}

		private void edArtikel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				KontrolleArtikel(true);
			}
		}

		private void edArtikel_LostFocus(object sender, System.EventArgs e)
		{
			// Same rule as for the bin: the article is checked again only if its text changed.
			if ((oArtikel == null) || (!(oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())))
			{
				KontrolleArtikel(false);
			}
		}

		private void edSeriennummer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				ReadSeriennummer();
			}
		}

		/// <summary>
		/// Looks up the typed serial number for the confirmed article. When the Produktion setting
		/// is on, it also requires the serial number's ID to match the one the line prescribes.
		/// </summary>
		private void ReadSeriennummer()
		{
			if (oArbeitsscheinproduktionstueckliste == null)
			{
				sInfotext = "Arbeitsscheinbewegung fehlt";
				InitForm();
				edArbeitsschein.Focus();
				return;
			}
			// oArtikel is already null here, so this branch only clears the inputs and sends the
			// worker back to the article field.
			if (oArtikel == null)
			{
				sInfotext = "Artikel muss bestätigt werden";
				edArtikel.Text   = "";
				oArtikel            = null;
				edSeriennummer.Text = "";
				oSeriennummer         = null;
				edArtikel.Focus();
				return;
			}
			Cursor.Current = Cursors.WaitCursor;

			// The lookup is limited to the confirmed article. On failure oSeriennummer is cleared,
			// so Buchen refuses serial-tracked articles until a valid number is read.
			Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oResult = StammdatenProxy.Try(q => q.GetSeriennummer(edSeriennummer.Text, oArtikel.Artid, out oSeriennummer));

			if (!oResult.ResultOK)
			{
				laInfo.Text          = Common.GetErrorFromServiceResult(oResult, "DE");
				edSeriennummer.Text = "";
				oSeriennummer         = null;
			}
			else
			{
				// X-HEC30 BEGIN /////////////////////////////////////////////////////////////////////////////////////////////////////
				if (bCheckSNAusStlZwingendFuerBuchung)
				{
					// The strict check applies only to lines that prescribe a serial-number ID. It
					// compares IDs, while Buchen separately compares the serial-number text
					// whether or not the setting is on.
					if (!string.IsNullOrEmpty(oArbeitsscheinproduktionstueckliste.Snid_stueckliste))
					{
						if (oArbeitsscheinproduktionstueckliste.Snid_stueckliste != oSeriennummer.Snid)
						{
							sInfotext = "SN <> SN von Stückliste";
							edSeriennummer.Text = "";
							oSeriennummer = null;
							edSeriennummer.Focus();

							SetButtonState();
							Cursor.Current = Cursors.Default;
							return;
						}
					}
				}
				// X-HEC30 END /////////////////////////////////////////////////////////////////////////////////////////////////////

				edSeriennummer.Text = oSeriennummer.Snseriennummer;
				sInfotext           = "Menge bestätigen";
				edMenge.Focus();
				edMenge.SelectAll();
			}
			Cursor.Current = Cursors.Default;
			SetButtonState();
		}

		private void btBuchung_Click(object sender, System.EventArgs e)
		{
			Buchen();
		}

		/// <summary>
		/// Validates and posts one transfer of the current line. The checks cover the required
		/// state, the serial number, the prescribed serial text, the production bin, the stock on
		/// the bin, exceeding the line total, and deviating from the suggestion. Every refusal
		/// returns before the first server write (the optional bin block), so an early return
		/// leaves nothing posted.
		/// </summary>
		void Buchen()
		{
			// The booking button is disabled in this case, but Enter in the quantity field calls
			// this method directly, so the guard is still needed.
			if ((oArtikel == null) || (oStellplatz == null) || (oArbeitsscheinproduktionstueckliste == null))
			{
				return;
			}
			if ((oArtikel.Artseriennummer == 1) && (oSeriennummer == null))
			{
				laInfo.Text = "SN muss bestätigt werden";
				return;
			}

			
			//SNID_Stueckliste und SN muss sind gesetzt und muss übereinstimmen
			if (!string.IsNullOrEmpty(oArbeitsscheinproduktionstueckliste.Snnummer_stueckliste))
			{
				// When the line prescribes a serial number but none was read, this comparison is
				// skipped; for serial-tracked articles the check above already stops the booking.
				if ((oSeriennummer != null))
				{
					if (oArbeitsscheinproduktionstueckliste.Snnummer_stueckliste.Trim() != oSeriennummer.Snseriennummer.Trim())
					{
						laInfo.Text = "Seriennummer muss mit Stückliste übereinstimmen";
						return;
					}
				}
			}


			//X-HEC30 BEGIN /////////////////////////////////////////////////////////////////////////////////////////////////////
			string sStplidproduktion = oArbeitsscheinproduktionstueckliste.Stplidproduktion;
			// The transfer needs a destination. The line must carry a production bin ID.
			if (string.IsNullOrEmpty(sStplidproduktion))
			{
				laInfo.Text = "Produktionsstellplatz nicht in Stückliste oder als Standard definiert";
				return;
			}
			// The input is parsed with the line's decimal places, the same precision used to
			// display the suggestion.
			double               eMenge    = Common.ConvertTo(edMenge.Text, oArbeitsscheinproduktionstueckliste.Dezimalstellen);
			string sSNID = ""; //KeineSeriennummer
			if (oSeriennummer != null) { sSNID = oSeriennummer.Snid; }

			ServiceResult oResult;
			Stellplatzsumme oMenge = null;
			// Stock is checked per bin, article and serial number.
			oResult = TalrinixProxy.Try(delegate(TalrinixService q) {  return q.GetStellplatzsumme(oStellplatz.Stplid, oArtikel.Artid, sSNID, out oMenge); });
			double dblMengeSt;
			if (oResult.ResultOK)
			{
				dblMengeSt = oMenge.Menge;
			}
			else
			{
				dblMengeSt= 0.0;
			}
			// A failed bin-sum lookup counts as zero stock, so any positive quantity is rejected
			// rather than booked blind.
			if (dblMengeSt < eMenge)
			{
				// Example: with 4 on the bin and 5 entered, the booking stops here.
				laInfo.Text = "Zu buchende Menge nicht auf Stellplatz";
				return;
			}
            //Menge ungleich AS-ST-Menge (Menge > Restmenge)

			if (eMenge > oArbeitsscheinproduktionstueckliste.Mengegesamtprodstu)
			{
				string sFrage = "Menge {0} größer als Stücklistenmenge {1}. {2}";
				if (MessageBox.Show(string.Format(sFrage, eMenge.ToString(), oArbeitsscheinproduktionstueckliste.Mengegesamtprodstu.ToString(), "Trotzdem weiter?"), "Kontrolle", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					edMenge.Focus();
					edMenge.SelectAll();
					return;
				}
			}

			//Nachfrage wenn Menge nicht Vorschlag zu FA-Menge
			bool bTrigger = false;
            // Both sides are rounded to the line's decimal places, so input that only differs
            // beyond the shown precision does not trigger the question.
            if (Math.Round(eMenge, oArbeitsscheinproduktionstueckliste.Dezimalstellen) != Math.Round(oArbeitsscheinproduktionstueckliste.Menge, oArbeitsscheinproduktionstueckliste.Dezimalstellen))
			{
				string sFrage = "Menge {0} ungleich Vorschlag {1}. {2}";
				if (MessageBox.Show(string.Format(sFrage, eMenge.ToString(), oArbeitsscheinproduktionstueckliste.Menge.ToString(), "Trotzdem weiter?"), "Kontrolle", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				{
					edMenge.Focus();
					edMenge.SelectAll();
					return;
				}
				else
				{
					// Marks that a changed quantity was confirmed. At the end this decides whether
					// the form moves to the next line or reloads the order from the server.
					bTrigger = true;
				}
			}

			// Booking less than the suggestion hints at missing stock on the bin, so the user is
			// offered to block the article on that bin and file a stock correction item.
			if (eMenge < (Math.Round(oArbeitsscheinproduktionstueckliste.Menge, 2)))
			{
				if (MessageBox.Show("Sperren Artikel erforderlich?", "Stellplatz sperren", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					Pocket.RALNONO.Radix.LagerNS.ServiceResult oResultSetStellplatzSperre;
					// Sets the status of this article on this bin to Gesperrt.
					oResultSetStellplatzSperre = LagerProxy.Try(q=>q.SetStellplatzSummenStatus(oStellplatz.Stplid, oArtikel.Artid, Pocket.RALNONO.Radix.LagerNS.Stellplatzstatus.Gesperrt, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext)));
					// The correction item is created only after the bin block succeeded; its own
					// result is not checked.
					if (oResultSetStellplatzSperre.ResultOK)
					{
						Cursor.Current = Cursors.WaitCursor;
						Pocket.RALNONO.Radix.LagerNS.ServiceResult oResultWerkenAufKontrolle;
						oResultWerkenAufKontrolle = LagerProxy.Try(q=>q.CreateLagerkorrekturbriefkastenItem(oArtikel.Artid, "", "", oStellplatz.Stplid, "Artikel auf Stellplatz sperren", Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext)));

						Cursor.Current = Cursors.Default;
					}
				}
			}

			string sBemerkung;
			TimeSpan tsStart;
			TimeSpan tsStop;
			ServiceResult oResultWarenentnahmestart;

			Cursor.Current = Cursors.WaitCursor;
			// Elapsed time since InitDetailForm chose this line.
			TimeSpan tsDifference1 = DateTime.Now - dtStartArbeitsschein;
			// With a zero or negative elapsed time no time record is written, but the booking
			// itself still goes ahead.
			if (tsDifference1.TotalSeconds > 0)
			{
				if (oSeriennummer != null)
				{
					sBemerkung = string.Format("Stellplatz: {0} Artikel: {1} SN: {2}", oStellplatz.Stplkode.Trim(), oArtikel.Artkode.Trim(), oSeriennummer.Snseriennummer);
				}
				else
				{				
					sBemerkung = string.Format("Stellplatz: {0} Artikel: {1}", oStellplatz.Stplkode.Trim(), oArtikel.Artkode.Trim());
				}
				// Start and stop are reduced to seconds since midnight of their own day; a booking
				// that crosses midnight yields a stop value smaller than the start value.
				tsStart = new TimeSpan(dtStartArbeitsschein.Hour, dtStartArbeitsschein.Minute, dtStartArbeitsschein.Second);
				tsStop = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
				// Example: a start at 08:15:30 is sent as 29730 seconds. The date passed is the
				// start day.
				oResultWarenentnahmestart = TalrinixProxy.Try(q=>q.InsertMitarbeiterzeitStartStopWarenentnahme(Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), oArbeitsschein.Arbschid, dtStartArbeitsschein.Date, true, Convert.ToInt32(tsStart.TotalSeconds), true, Convert.ToInt32(tsStop.TotalSeconds), true, sBemerkung));
				if (!oResultWarenentnahmestart.ResultOK)
				{
					// A failed time record is only reported; the transfer below is still posted.
					MessageBox.Show(Common.GetErrorFromServiceResult(oResultWarenentnahmestart, "DE"), "Fehler Mitarbeiterzeit speichern", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			sInfotext               = "";

			// sLagerID is passed in and receives the returned ID, so consecutive bookings of one
			// order share it until InitForm resets it to an empty string.
			oResult = TalrinixProxy.Try(q=>q.CreateArbeitsscheinLagerbuchungUmbuchung(oArbeitsschein.Arbschid, oArbeitsscheinproduktionstueckliste.Prodstuid, oArtikel.Artid, oArtikel.Massid, sSNID, oStellplatz.Stplid, oArbeitsscheinproduktionstueckliste.Stplidproduktion, sLagerID, eMenge, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out sLagerID));
			if (oResult.ResultOK)
			{
				// Writing the booked quantity over the -1 marker is what stops InitDetailForm from
				// offering this line again.
				oArbeitsscheinproduktionstueckliste.Mengeumbuchung = eMenge;
				MessageBox.Show("Umbuchung gespeichert", "Umbuchung Werkz./Autom. Zusatzt.", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// When the entered quantity differed from the suggestion and was confirmed, the
				// form neither advances nor refreshes here; the list is reloaded from the server
				// below instead, so the next open position is found from fresh data.
				if (!bTrigger)
				{
					iPos += 1;
					InitDetailForm();
					SetButtonState();
				}
			}
			else
			{
				MessageBox.Show(Common.GetErrorFromServiceResult(oResult, "DE"), "Umbuchung Werkz./Autom. Zusatzt.", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			Cursor.Current = Cursors.Default;

			// LesenArbeitsschein parses the order number from edArbeitsschein before InitForm
			// clears it, so the same order is loaded again. The reload also runs when the booking
			// failed, and it resets iPos, sLagerID and all scans.
			if (bTrigger)
			{
				LesenArbeitsschein();
			}

		}

		private void btBeenden_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// (char)Keys.Enter is 13, the same carriage return the other fields test. Other keys go
		/// through the numeric input filter.
		/// </summary>
		private void edMenge_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				QuareMex.ParseMenge(sender);
				Buchen();
			}
			else
			{
				QuareMex.HandleNumKeyPress(sender, e);
			}
		}

		/// <summary>
		/// Records the time as a single entry and then books every line of a freshly loaded list
		/// with its planned bin, serial number and quantity, without any scans. If the user
		/// declines the short-stock question, nothing is booked, but the form is still reset.
		/// </summary>
		private void btnBuchenKomplett_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			ServiceResult oResult;

			//Zeit von Artikelerfassung buchen
			TimeSpan tsStart;
			TimeSpan tsStop;
			ServiceResult oResultWarenentnahmestart;

			// The remark is fixed text because no single bin or article applies to the whole
			// order.
			TimeSpan tsDifference1 = DateTime.Now - dtStartArbeitsschein;
			if (tsDifference1.TotalSeconds > 0)
			{
				tsStart = new TimeSpan(dtStartArbeitsschein.Hour, dtStartArbeitsschein.Minute, dtStartArbeitsschein.Second);
				tsStop = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
				oResultWarenentnahmestart = TalrinixProxy.Try(q=>q.InsertMitarbeiterzeitStartStopWarenentnahme(Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), oArbeitsschein.Arbschid, dtStartArbeitsschein.Date, true, Convert.ToInt32(tsStart.TotalSeconds), true, Convert.ToInt32(tsStop.TotalSeconds), true, "Gesamten Arbeitsschein"));
				if (!oResultWarenentnahmestart.ResultOK)
				{
					MessageBox.Show(Common.GetErrorFromServiceResult(oResultWarenentnahmestart, "DE"), "Fehler Mitarbeiterzeit speichern", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			// The list is reloaded so the loop works on the server's current lines, not the
			// locally marked copy.
			oResult = TalrinixProxy.Try(q=>q.GetArbeitsscheinProduktionstueckliste(oArbeitsschein.Arbschid, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out liArbeitsscheinproduktionstueckliste, out liArbeitsscheinproduktionstuecklisteRestmenge));
			if (!oResult.ResultOK)
			{
				Cursor.Current = Cursors.Default;
				laInfo.Text = Common.GetErrorFromServiceResult(oResult, "DE");
				return;
			}
			bool bContinue = true;
			// For the complete booking the user must confirm explicitly when stock is short,
			// unlike the notice in LesenArbeitsschein.
			if (liArbeitsscheinproduktionstuecklisteRestmenge != null && liArbeitsscheinproduktionstuecklisteRestmenge.Count() > 0)
			{
				bContinue = MessageBox.Show("Zu wenig Menge für alle im Lager! Trotzdem weiter?", "Stückliste laden", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes;
			}
			if (bContinue)
			{
				// Each line is booked with its planned bin, serial number and quantity from a
				// fresh server list; the first failure stops the loop, leaving earlier lines
				// booked and the form unreset.
				foreach (Arbeitsscheinproduktionstueckliste oPos in liArbeitsscheinproduktionstueckliste)
				{
					// The loop does not look at Mengeumbuchung, so every line returned above is
					// booked. It uses the line's MassidArtikel and Snid and the same sLagerID as
					// earlier single bookings of this order.
					oResult = TalrinixProxy.Try(q=>q.CreateArbeitsscheinLagerbuchungUmbuchung(oArbeitsschein.Arbschid, oPos.Prodstuid, oPos.Artid, oPos.MassidArtikel, oPos.Snid, oPos.Stplid, oPos.Stplidproduktion, sLagerID, oPos.Menge, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out sLagerID));
					if (!oResult.ResultOK)
					{
						laInfo.Text = Common.GetErrorFromServiceResult(oResult, "DE");
						Cursor.Current = Cursors.Default;
						return;
					}
				}
				//When ok Formular neu starten
			}
			Cursor.Current = Cursors.Default;
			sInfotext = "";
			// Runs after a complete run or a declined question and starts over with an empty
			// order.
			InitForm();
		}

		private void btnMenge_Click(object sender, EventArgs e)
		{
			// The fill-in button works only once bin, article and serial number are all known,
			// since the bin sum is queried per serial number.
			if (oArtikel != null && oStellplatz != null && oSeriennummer != null)
			{
				Pocket.RALNONO.Radix.LagerNS.ServiceResult oResult;
				Pocket.RALNONO.Radix.LagerNS.Stellplatzsumme oSumme = null;
				// The bin sum comes from the stock service here, while Buchen queries it through
				// the Talrinix service.
				oResult = Pocket.RALNONO.Radix.LagerProxy.Try(q=>q.GetStellplatzsumme(oStellplatz.Stplid, oArtikel.Artid, oSeriennummer.Snid, out oSumme));
				if (oResult.ResultOK && oSumme != null)
				{
					// The bin's quantity is formatted with the line's decimal places, replacing
					// the suggested quantity.
					edMenge.Text = Common.ConvertTo(oSumme.Menge, oArbeitsscheinproduktionstueckliste.Dezimalstellen);
				}
			}
		}

		private void btnSN_Click(object sender, EventArgs e)
		{
			// Copies the suggested serial number into the input and runs the same checks as a
			// scan.
			edSeriennummer.Text = edSeriennummerVS.Text;
			ReadSeriennummer();
		}

		private void btnUeberspringen_Click(object sender, EventArgs e)
		{
			// Skipping only moves the position; the line keeps its -1 marker and comes up again
			// after the later lines.
			iPos += 1;
			// InitDetailForm also clears all scans and restarts the time measurement for the newly
			// chosen line.
			InitDetailForm();
		}
	}
}
