/*
 * Two Windows Forms dialogs. fError shows one error text in a read-only box, and its only button
 * ends the whole application. fArtikelinfo takes a scanned or typed article code and looks it up
 * through QuareMex.LesenArtikel. It then fetches stock-place totals through TalrinixProxy, keeps
 * the non-empty ones sorted by receipt date, and shows them in the grid. The fields oArtikel,
 * liStellplatzsummen and liAngezeigt carry each lookup's result to the grid-selection handler and
 * to the label dialog, so edSN follows the selected row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.StammdatenNS;


namespace RaldaDex {
// ==============================================================================================================================================================
public class fError : System.Windows.Forms.Form {
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Button btClose;
	private System.Windows.Forms.TextBox laInfo;
	string sError="";

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	public fError(string inError) {
		InitializeComponent();
		// It is enough to store the text after InitializeComponent, because fError_Load, which
		// reads it, runs only when the form is first shown.
		sError=inError;
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void btClose_Click(object sender, System.EventArgs e) {
		// Ends the whole application, not just this form; with ControlBox off this button is the
		// only way out.
		Application.Exit();
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void fError_Load(object sender, System.EventArgs e) {
		// Only the first 10 characters go into the title, e.g. "Connection lost" gives "Errore:
		// Connection"; the full text is in laInfo.
		if(sError.Length>10) {
			this.Text="Errore: "+sError.Substring(0,10);
		}else{
			this.Text="Errore: "+sError;
		}
		laInfo.Text=sError;
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	protected override void Dispose( bool disposing ) {
		if( disposing ) if (components != null) components.Dispose();
		base.Dispose( disposing );
	}

		#region Vom Windows Form Designer generiertes Coding
		/// <summary>
		/// Fills almost the whole client area with the read-only multiline text box and puts the
		/// close button below it; the anchors make both stretch with the form.
		/// </summary>
		private void InitializeComponent() {
			this.btClose = new System.Windows.Forms.Button();
			this.laInfo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btClose
			// 
			this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.btClose.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.btClose.Location = new System.Drawing.Point(3, 420);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(632, 32);
			this.btClose.TabIndex = 61;
			this.btClose.Text = "Schliessen";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// laInfo
			// 
			this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.laInfo.BackColor = System.Drawing.Color.Cornsilk;
			this.laInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.laInfo.Location = new System.Drawing.Point(3, 3);
			this.laInfo.Multiline = true;
			this.laInfo.Name = "laInfo";
			this.laInfo.ReadOnly = true;
			this.laInfo.Size = new System.Drawing.Size(632, 411);
			this.laInfo.TabIndex = 62;
			this.laInfo.TabStop = false;
			// 
			// fError
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.laInfo);
			this.Controls.Add(this.btClose);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fError";
			this.Text = "Fehlermeldung";
			this.Load += new System.EventHandler(this.fError_Load);
			this.ResumeLayout(false);

		}
		#endregion
}
#region class Artikelinfo --------------------------------------------------------------------------------------------------------------------------------------
/// <summary>
/// Article lookup form: the scan field and the lesen button both lead to LesenArtikel, the grid
/// lists where the article is stored, and the Etikette button prints a label.
/// </summary>
public class fArtikelinfo : System.Windows.Forms.Form {
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.TextBox laInfo;
	private System.Windows.Forms.TextBox edArtikel;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button btBeenden;
	private System.Windows.Forms.TextBox laArtikelbeschr;
	private System.Windows.Forms.DataGrid Grid;
	private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
	private System.Data.DataTable dataTable1;
	private System.Windows.Forms.DataGridTextBoxColumn colStellplatz;
	private System.Windows.Forms.DataGridTextBoxColumn colSeriennummer;
	private System.Windows.Forms.DataGridTextBoxColumn colEingangsdatum;
	private System.Windows.Forms.DataGridTextBoxColumn colMenge;
	private System.Windows.Forms.Button btnLesen;
	private System.Windows.Forms.TextBox edSN;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Button btnEtikette;
	/// <summary>
	/// Raw stock rows from the service for the current article, zero quantities included; null
	/// before the first lookup and after a failed one.
	/// </summary>
	Stellplatzsumme[] liStellplatzsummen;
	/// <summary>
	/// The filtered, sorted rows that match the grid rows one to one, so a grid row index is also
	/// an index into this array.
	/// </summary>
	Stellplatzsumme[] liAngezeigt;
	/// <summary>
	/// Current article, null when no lookup has succeeded; passed as-is to the label dialog.
	/// </summary>
	Artikel oArtikel;


	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	protected override void Dispose( bool disposing ) {
		if( disposing ) if (components != null) components.Dispose();
		base.Dispose( disposing );
	}

		#region Vom Windows Form Designer generiertes Coding
		/// <summary>
		/// The MappingName given here to dataGridTableStyle is replaced in LesenArtikel before
		/// every binding.
		/// </summary>
		private void InitializeComponent() {
			this.laInfo = new System.Windows.Forms.TextBox();
			this.edArtikel = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btBeenden = new System.Windows.Forms.Button();
			this.laArtikelbeschr = new System.Windows.Forms.TextBox();
			this.Grid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.colStellplatz = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colSeriennummer = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colEingangsdatum = new System.Windows.Forms.DataGridTextBoxColumn();
			this.colMenge = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataTable1 = new System.Data.DataTable();
			this.btnLesen = new System.Windows.Forms.Button();
			this.edSN = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnEtikette = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			this.SuspendLayout();
			// 
			// laInfo
			// 
			this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.laInfo.BackColor = System.Drawing.SystemColors.Info;
			this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.laInfo.Location = new System.Drawing.Point(1, 426);
			this.laInfo.Name = "laInfo";
			this.laInfo.ReadOnly = true;
			this.laInfo.Size = new System.Drawing.Size(633, 23);
			this.laInfo.TabIndex = 8;
			this.laInfo.TabStop = false;
			// 
			// edArtikel
			// 
			this.edArtikel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.edArtikel.Location = new System.Drawing.Point(49, 3);
			this.edArtikel.Name = "edArtikel";
			this.edArtikel.Size = new System.Drawing.Size(535, 23);
			this.edArtikel.TabIndex = 0;
			this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(1, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 18);
			this.label1.Text = "Artikel";
			// 
			// btBeenden
			// 
			this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btBeenden.Location = new System.Drawing.Point(83, 374);
			this.btBeenden.Name = "btBeenden";
			this.btBeenden.Size = new System.Drawing.Size(551, 46);
			this.btBeenden.TabIndex = 7;
			this.btBeenden.Text = "Beenden";
			this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
			// 
			// laArtikelbeschr
			// 
			this.laArtikelbeschr.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.laArtikelbeschr.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.laArtikelbeschr.Location = new System.Drawing.Point(3, 32);
			this.laArtikelbeschr.Name = "laArtikelbeschr";
			this.laArtikelbeschr.ReadOnly = true;
			this.laArtikelbeschr.Size = new System.Drawing.Size(631, 23);
			this.laArtikelbeschr.TabIndex = 10;
			// 
			// Grid
			// 
			this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Grid.Location = new System.Drawing.Point(3, 61);
			this.Grid.Name = "Grid";
			this.Grid.RowHeadersVisible = false;
			this.Grid.Size = new System.Drawing.Size(631, 278);
			this.Grid.TabIndex = 12;
			this.Grid.TableStyles.Add(this.dataGridTableStyle);
			this.Grid.CurrentCellChanged += new System.EventHandler(this.Grid_CurrentCellChanged);
			// 
			// dataGridTableStyle
			// 
			this.dataGridTableStyle.GridColumnStyles.Add(this.colStellplatz);
			this.dataGridTableStyle.GridColumnStyles.Add(this.colSeriennummer);
			this.dataGridTableStyle.GridColumnStyles.Add(this.colEingangsdatum);
			this.dataGridTableStyle.GridColumnStyles.Add(this.colMenge);
			this.dataGridTableStyle.MappingName = "Stellplatzsumme[]";
			// 
			// colStellplatz
			// 
			this.colStellplatz.Format = "";
			this.colStellplatz.FormatInfo = null;
			this.colStellplatz.HeaderText = "Stellpl.";
			this.colStellplatz.MappingName = "Stellplatzkode";
			this.colStellplatz.Width = 75;
			// 
			// colSeriennummer
			// 
			this.colSeriennummer.Format = "";
			this.colSeriennummer.FormatInfo = null;
			this.colSeriennummer.HeaderText = "SN";
			this.colSeriennummer.MappingName = "Seriennummer";
			this.colSeriennummer.Width = 55;
			// 
			// colEingangsdatum
			// 
			this.colEingangsdatum.Format = "";
			this.colEingangsdatum.FormatInfo = null;
			this.colEingangsdatum.HeaderText = "Eing.Dat.";
			this.colEingangsdatum.MappingName = "Eingangsdatum";
			this.colEingangsdatum.Width = 55;
			// 
			// colMenge
			// 
			this.colMenge.Format = "";
			this.colMenge.FormatInfo = null;
			this.colMenge.HeaderText = "Menge";
			this.colMenge.MappingName = "Menge";
			this.colMenge.Width = 40;
			// 
			// dataTable1
			// 
			this.dataTable1.DisplayExpression = "";
			this.dataTable1.Prefix = "";
			this.dataTable1.TableName = "Table1";
			// 
			// btnLesen
			// 
			this.btnLesen.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLesen.Location = new System.Drawing.Point(590, 3);
			this.btnLesen.Name = "btnLesen";
			this.btnLesen.Size = new System.Drawing.Size(45, 23);
			this.btnLesen.TabIndex = 14;
			this.btnLesen.Text = "lesen";
			this.btnLesen.Click += new System.EventHandler(this.btnLesen_Click);
			// 
			// edSN
			// 
			this.edSN.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edSN.Location = new System.Drawing.Point(49, 345);
			this.edSN.Name = "edSN";
			this.edSN.Size = new System.Drawing.Size(585, 23);
			this.edSN.TabIndex = 17;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.Location = new System.Drawing.Point(1, 348);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(76, 18);
			this.label2.Text = "SN";
			// 
			// btnEtikette
			// 
			this.btnEtikette.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnEtikette.Location = new System.Drawing.Point(3, 374);
			this.btnEtikette.Name = "btnEtikette";
			this.btnEtikette.Size = new System.Drawing.Size(74, 46);
			this.btnEtikette.TabIndex = 20;
			this.btnEtikette.Text = "Etikette";
			this.btnEtikette.Click += new System.EventHandler(this.btnEtikette_Click);
			// 
			// fArtikelinfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.btnEtikette);
			this.Controls.Add(this.edSN);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnLesen);
			this.Controls.Add(this.Grid);
			this.Controls.Add(this.laArtikelbeschr);
			this.Controls.Add(this.laInfo);
			this.Controls.Add(this.edArtikel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btBeenden);
			this.Name = "fArtikelinfo";
			this.Text = "Artikelinfo";
			this.Load += new System.EventHandler(this.fArtikelinfo_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	public fArtikelinfo() {
		// Only builds the controls; the start state is set in InitForm when the form loads.
		InitializeComponent();
	} // fArtikelinfo
	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void fArtikelinfo_Load(object sender, System.EventArgs e) {
		InitForm();
	} // fArtikelinfo_Load

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void InitForm() {
		// Resets the form to its start state. liAngezeigt is not reset here; on first load it is
		// still null, which Grid_CurrentCellChanged checks for.
		oArtikel=null;
		edArtikel.Text="";
		laArtikelbeschr.Text="";
		laInfo.Text="Scan Artikel";
		edArtikel.Focus();
		liStellplatzsummen=null;
		Grid.DataSource=liStellplatzsummen;
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void edArtikel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
		// The scanner ends each code with Enter, which starts the lookup.
		if(e.KeyChar=='\r') {
			LesenArtikel();
		}
	}


	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void LesenArtikel( ) {
		// The two serial-number outputs are required by the call but are not used afterwards.
		Seriennummer oSeriennummer;
		Seriennummer[] oSeriennummernInDerGleichenEtikette;
		string sInfo;
		// Clears the previous message so only this lookup's result shows.
		laInfo.Text="";
		// Returns null when no article is found; sInfo then holds the message shown to the user.
		oArtikel=QuareMex.LesenArtikel(edArtikel, null, "", "", "", true, out sInfo, out oSeriennummer, out oSeriennummernInDerGleichenEtikette);
		// On failure every article field is emptied, so no data from the previous article stays on
		// screen.
		if(oArtikel==null) {
			laInfo.Text=sInfo;
			edArtikel.Text="";
			laArtikelbeschr.Text="";
			liStellplatzsummen=null;
		}else{
			// Replaces the scanned text with the article's own code, trimmed of padding, so the
			// field shows the resolved code.
			edArtikel.Text=oArtikel.Artkode.Trim();
			laArtikelbeschr.Text=oArtikel.Artsuchtext;
			if(oArtikel.Artikeltexte!=null) {
				foreach(var oArtikeltexte in oArtikel.Artikeltexte) {
					// The first German text replaces the search text; without one, Artsuchtext
					// stays.
					if(oArtikeltexte.Sprid.Trim()=="DE") {
						laArtikelbeschr.Text=oArtikeltexte.Arttxttextnohtml;
						break;
					}
				}
			}
			// Try receives the delegate and calls it with the service; the value the delegate
			// returns goes back to Try, and this method reads only the out rows.
			TalrinixProxy.Try(delegate(TalrinixService q) {
				// The stock rows arrive through the out parameter straight into
				// liStellplatzsummen.
				return q.GetStellplatzsummedetail("", oArtikel.Artid, "", 1, true, out liStellplatzsummen);
				});
		}
		// Reset before rebinding, so a CurrentCellChanged raised while the grid is cleared or
		// rebound finds no rows from the previous article.
		liAngezeigt=null;
		// Clears the grid; found rows are bound below. Binding the raw array here would make the
		// grid rebuild the styled columns from the array's type (Mono).
		Grid.DataSource=null;
		if(liStellplatzsummen!=null) {
			// Only places with non-zero quantity, oldest receipt first. liAngezeigt keeps the same
			// order as the grid rows, so Grid.CurrentRowIndex can index it directly.
			liAngezeigt=liStellplatzsummen
				.Where(q=>q.Menge!=0)
				.OrderBy(q=>q.Eingangsdatum)
				.ToArray();
			// Projects each row to flat display values: the trimmed place code, and an empty
			// string when there is no serial number. Example: rows with Menge 5, 0 and 3, received
			// third, first and second, give liAngezeigt with the quantities 3, 5.
			var liZeilen=liAngezeigt
				.Select(q=>new{Stellplatzkode=q.Stellplatz.Stplkode.Trim(), Seriennummer=q.Seriennummer==null?"":q.Seriennummer.Snseriennummer, q.Menge, q.Eingangsdatum})
				.ToList();
			// The grid applies a table style only when its MappingName equals the type name of the
			// bound source, so it is set to the name of this list type before binding. Without it
			// the grid shows default columns instead of the four styled ones, whose MappingNames
			// match the anonymous property names.
			Grid.TableStyles[0].MappingName=liZeilen.GetType().Name;
			Grid.DataSource=liZeilen;
			// After rebinding, the serial number of the current row is put into edSN, if that row
			// has one.
			if(liAngezeigt.Length>0&&Grid.CurrentRowIndex>=0&&Grid.CurrentRowIndex<liAngezeigt.Length) {
				var oStellplatzsumme=liAngezeigt[Grid.CurrentRowIndex];
				if(oStellplatzsumme!=null&&oStellplatzsumme.Seriennummer!=null) {
					edSN.Text=oStellplatzsumme.Seriennummer.Snseriennummer;
				}
			}
		}
		// Restores the normal cursor on both the found and not-found paths.
		Cursor.Current=Cursors.Default;
		edArtikel.Focus();
		// The code stays selected so the next scan overwrites it.
		edArtikel.SelectAll();
	} // LesenArtikel()


	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void btBeenden_Click(object sender, System.EventArgs e) {
		// Closes only this form, unlike fError, whose button exits the application.
		Close();
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void btnLesen_Click(object sender, System.EventArgs e) {
		// Same lookup as pressing Enter in the scan field.
		LesenArtikel();
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void Grid_CurrentCellChanged(object sender, System.EventArgs e) {
		// Cleared first so that selecting a row with no serial number leaves edSN empty.
		edSN.Text="";
		// liAngezeigt is null before the first lookup and after a failed one, and the row index
		// can fall outside it.
		if(liAngezeigt==null||Grid.CurrentRowIndex<0||Grid.CurrentRowIndex>=liAngezeigt.Length) return;
		var oStellplatzsumme=liAngezeigt[Grid.CurrentRowIndex];
		if(oStellplatzsumme!=null&&oStellplatzsumme.Seriennummer!=null) {
			edSN.Text=oStellplatzsumme.Seriennummer.Snseriennummer;
		}
	}

	// --------------------------------------------------------------------------------------------------------------------------------------------------------------
	void btnEtikette_Click(object sender, System.EventArgs e) {
		// Prints for the current article and whatever serial number is in edSN, which the user may
		// have edited.
		new fAusgabeEtiketteArtikel {oArtikel=oArtikel, sSeriennummerToPrint=edSN.Text, bCloseAfterPrint=true}.ShowDialog();
	}

} // class fArtikelinfo
#endregion
} // namespace RaldaDex
