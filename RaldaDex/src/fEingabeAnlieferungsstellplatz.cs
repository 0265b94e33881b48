/*
 * Shows a dialog for choosing a delivery Stellplatz for a given pickup Stellplatz and article. The
 * caller sets inStellplatzAbholung, inArtikelID and keineOffenenFtsAuftraege before showing the
 * form. On load, a suggested place is fetched through TalrinixProxy into oStellplatz_Ziel. The
 * user can replace it by picking a row from the grid, which is filled by "Alle anzeigen" or by
 * typing a code and pressing Enter. Weiter writes ioStellplatz_AnlieferungID and ioEilauftrag back
 * and sets DialogResult.OK, but only when the pallet types match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TalrinixProxy = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixProxy;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex {
	public class fEingabeAnlieferungsstellplatz : Form {
		#region Felder
		/// <summary>
		/// Currently chosen target place, shared by load, grid click, delete and Weiter; null means
		/// nothing is chosen.
		/// </summary>
		private Stellplatz oStellplatz_Ziel;
		/// <summary>
		/// Array from the last list query; grid row indexes map directly into it, so it must stay
		/// the array bound as DataSource.
		/// </summary>
		private Stellplatz[] liStellplatzAnlieferung;

		/// <summary>
		/// Result for the caller: stays "" unless Weiter accepts a place.
		/// </summary>
		public string ioStellplatz_AnlieferungID;
		/// <summary>
		/// Two-way flag: read in InitForm to preset the checkbox, then overwritten with 1 or 0 on
		/// accept.
		/// </summary>
		public int ioEilauftrag;
		public string inArtikelID;
		public bool keineOffenenFtsAuftraege;
		/// <summary>
		/// Must be set before Load, because InitForm and LoadStellplaetze dereference it without a
		/// null check.
		/// </summary>
		public Stellplatz inStellplatzAbholung;
		#endregion

		private System.ComponentModel.IContainer components;
		private TextBox laInfo;
		private Button btWeiter;
		private TextBox edZielstellplatz;
		private Label label3;
		private Button btBeenden;
		private CheckBox cbEilauftrag;
		private Button btnStellplaetzeAnzeigen;
		private DataGrid dgStellplaetze;
		private Button btnLoeschen;
		private DataGridTextBoxColumn dataGridTextBoxColumn1;
		private DataGridTableStyle dataGridTableStyle1;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if ( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.laInfo = new System.Windows.Forms.TextBox();
			this.btWeiter = new System.Windows.Forms.Button();
			this.edZielstellplatz = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btBeenden = new System.Windows.Forms.Button();
			this.cbEilauftrag = new System.Windows.Forms.CheckBox();
			this.btnStellplaetzeAnzeigen = new System.Windows.Forms.Button();
			this.dgStellplaetze = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.btnLoeschen = new System.Windows.Forms.Button();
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
			// btWeiter
			// 
			this.btWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btWeiter.Location = new System.Drawing.Point(5, 374);
			this.btWeiter.Name = "btWeiter";
			this.btWeiter.Size = new System.Drawing.Size(119, 46);
			this.btWeiter.TabIndex = 0;
			this.btWeiter.Text = "Weiter";
			this.btWeiter.Click += new System.EventHandler(this.btWeiter_Click);
			// 
			// edZielstellplatz
			// 
			this.edZielstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.edZielstellplatz.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.edZielstellplatz.Location = new System.Drawing.Point(83, 3);
			this.edZielstellplatz.Name = "edZielstellplatz";
			this.edZielstellplatz.Size = new System.Drawing.Size(516, 23);
			this.edZielstellplatz.TabIndex = 2;
			this.edZielstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZielstellplatz_KeyPress);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(5, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 18);
			this.label3.Text = "Anlief.Stellp.";
			// 
			// btBeenden
			// 
			this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btBeenden.Location = new System.Drawing.Point(130, 374);
			this.btBeenden.Name = "btBeenden";
			this.btBeenden.Size = new System.Drawing.Size(505, 46);
			this.btBeenden.TabIndex = 5;
			this.btBeenden.Text = "Zurück";
			this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
			// 
			// cbEilauftrag
			// 
			this.cbEilauftrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbEilauftrag.Location = new System.Drawing.Point(5, 32);
			this.cbEilauftrag.Name = "cbEilauftrag";
			this.cbEilauftrag.Size = new System.Drawing.Size(630, 20);
			this.cbEilauftrag.TabIndex = 8;
			this.cbEilauftrag.Text = "Eilauftrag";
			// 
			// btnStellplaetzeAnzeigen
			// 
			this.btnStellplaetzeAnzeigen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnStellplaetzeAnzeigen.Location = new System.Drawing.Point(5, 58);
			this.btnStellplaetzeAnzeigen.Name = "btnStellplaetzeAnzeigen";
			this.btnStellplaetzeAnzeigen.Size = new System.Drawing.Size(630, 24);
			this.btnStellplaetzeAnzeigen.TabIndex = 10;
			this.btnStellplaetzeAnzeigen.Text = "Alle anzeigen";
			this.btnStellplaetzeAnzeigen.Click += new System.EventHandler(this.btnStellplaetzeAnzeigen_Click);
			// 
			// dgStellplaetze
			// 
			this.dgStellplaetze.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgStellplaetze.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.dgStellplaetze.Location = new System.Drawing.Point(5, 88);
			this.dgStellplaetze.Name = "dgStellplaetze";
			this.dgStellplaetze.Size = new System.Drawing.Size(630, 280);
			this.dgStellplaetze.TabIndex = 11;
			this.dgStellplaetze.TableStyles.Add(this.dataGridTableStyle1);
			this.dgStellplaetze.Click += new System.EventHandler(this.dgStellplaetze_Click);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
			this.dataGridTableStyle1.MappingName = "Stellplatz";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Stellplatzkode";
			this.dataGridTextBoxColumn1.MappingName = "Stplkode";
			this.dataGridTextBoxColumn1.Width = 200;
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoeschen.Location = new System.Drawing.Point(605, 2);
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.Size = new System.Drawing.Size(30, 24);
			this.btnLoeschen.TabIndex = 12;
			this.btnLoeschen.Text = "L";
			this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
			// 
			// fEingabeAnlieferungsstellplatz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.btnLoeschen);
			this.Controls.Add(this.dgStellplaetze);
			this.Controls.Add(this.btnStellplaetzeAnzeigen);
			this.Controls.Add(this.cbEilauftrag);
			this.Controls.Add(this.laInfo);
			this.Controls.Add(this.btWeiter);
			this.Controls.Add(this.edZielstellplatz);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btBeenden);
			this.Name = "fEingabeAnlieferungsstellplatz";
			this.Text = "Anlieferungsstellplatz";
			this.Load += new System.EventHandler(this.fEingabeAnlieferungsstellplatz_Load);
			this.ResumeLayout(false);

		}
		#endregion

		#region Construction/Load
		public fEingabeAnlieferungsstellplatz() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ioStellplatz_AnlieferungID = "";
			ioEilauftrag = 0;
		}

		private void fEingabeAnlieferungsstellplatz_Load(object sender, System.EventArgs e) {
			InitForm();
			SetButtonState();
		}
		#endregion

		#region Init
		private void InitForm() {
			oStellplatz_Ziel = null;
			edZielstellplatz.Text = "";
	
			AnlieferungsStellplatzVorschlagFilter filter = new AnlieferungsStellplatzVorschlagFilter();
			filter.StellplatzID = inStellplatzAbholung.Stplid;
			filter.ArtikelID = inArtikelID;
			filter.DepotID = "";
			filter.KeineOffenenFtsAuftraege = keineOffenenFtsAuftraege;
			filter.KeineOffenenFtsAuftraegeSpecified = true;

			// The suggestion arrives through the out parameter and is used only if the call
			// succeeded and returned a place; otherwise the text box stays empty and Weiter stays
			// disabled.
			ServiceResult sr = TalrinixProxy.Try(q => q.GetAnlieferungsstellplatzVorschlagMitFilter(filter, out oStellplatz_Ziel));
			if(sr.ResultOK && !(oStellplatz_Ziel == null))
				edZielstellplatz.Text = oStellplatz_Ziel.Stplkode.Trim();

			cbEilauftrag.Checked = (ioEilauftrag == 1);
		}
		
		#endregion

		#region SetButtonState
		private void SetButtonState() {
			// Called only after load and after a grid click.
			if(oStellplatz_Ziel == null)
				btWeiter.Enabled = false;
			else
				btWeiter.Enabled = true;

		}
		#endregion

		#region BuilderEvents
		private void btBeenden_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		#endregion

		#region OnEvents		
		#region Weiter
		private void btWeiter_Click(object sender, System.EventArgs e) {
			if(oStellplatz_Ziel == null) {
				laInfo.Text = "Anlieferungsstellplatz auswählen!";
				edZielstellplatz.Text = "";
				edZielstellplatz.Focus();
				return;
			}
			
			// The pickup and target places must have the same StplPalettenart; on a mismatch the
			// dialog stays open with the text selected for correction.
			if(inStellplatzAbholung.StplPalettenart == oStellplatz_Ziel.StplPalettenart) {
				ioStellplatz_AnlieferungID = oStellplatz_Ziel.Stplid;
				ioEilauftrag = 0;
				if(cbEilauftrag.Checked)
					ioEilauftrag = 1;

				// Setting DialogResult on a modally shown form closes it and returns OK to
				// ShowDialog.
				this.DialogResult = DialogResult.OK;
			} else {
				laInfo.Text = "Anlieferungsstellplatz ungültig!";
				edZielstellplatz.Focus();
				edZielstellplatz.SelectAll();
			}
		}
		#endregion

		#region btnStellplaetzeAnzeigen_Click
		private void btnStellplaetzeAnzeigen_Click(object sender, EventArgs e) {
			LoadStellplaetze(null);
		}
		#endregion

		#region LoadStellplaetze
		private bool LoadStellplaetze(string kode) {
			Cursor.Current = Cursors.WaitCursor;

			// Clearing the binding first means a failed query leaves an empty grid rather than
			// stale rows.
			dgStellplaetze.DataSource = null;

			AnlieferungsStplFilter filter = new AnlieferungsStplFilter();

			filter.StellplatzID = inStellplatzAbholung.Stplid;
			filter.ArtikelID = inArtikelID;
			filter.DepotID = "";
			// With no code ("Alle anzeigen" passes null), only connected places are requested;
			// with a code, the connection restriction is lifted and the code filter is applied
			// instead.
			filter.NurStellplatzverbindungen = string.IsNullOrEmpty(kode);
			filter.NurStellplatzverbindungenSpecified = true;
			filter.KeineOffenenFtsAuftraege = keineOffenenFtsAuftraege;
			filter.KeineOffenenFtsAuftraegeSpecified = true;

			if(!string.IsNullOrEmpty(kode))
				filter.AnlieferungsStellplatzKode = kode;

			ServiceResult sr = TalrinixProxy.Try(q => q.GetAnlieferungsstellplatzListeMitFilter(filter, out liStellplatzAnlieferung));
			Cursor.Current = Cursors.Default;

			if(!sr.ResultOK) {
				laInfo.Text = "Kein Anlieferungsstellplatz gefunden";
				Cursor.Current = Cursors.Default;
				return false;
			}

			dgStellplaetze.DataSource = liStellplatzAnlieferung;
			if(dgStellplaetze.DataSource != null)
				dgStellplaetze.TableStyles[0].MappingName = dgStellplaetze.DataSource.GetType().Name;

			return true;
		}
		#endregion

		#region btnLoeschen_Click
		private void btnLoeschen_Click(object sender, EventArgs e) {
			edZielstellplatz.Text = "";
			oStellplatz_Ziel = null;
		}
		#endregion

		#region dgStellplaetze_Click
		private void dgStellplaetze_Click(object sender, EventArgs e) {
			if(dgStellplaetze.VisibleRowCount == 0) return;
			if(dgStellplaetze.CurrentRowIndex == -1) return;

			int idx = dgStellplaetze.CurrentRowIndex;
			if(idx >= 0) {
				// Assumes the grid rows are in array order, since the row index is used directly
				// as the array index.
				oStellplatz_Ziel = liStellplatzAnlieferung[idx];
				edZielstellplatz.Text = oStellplatz_Ziel.Stplkode;
			}

			SetButtonState();
		}
		#endregion

		#region edZielstellplatz_KeyPress
		private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter runs a code-filtered list query and uppercases the text on success; it does
			// not set oStellplatz_Ziel, so a row must still be clicked.
			if(e.KeyChar == '\r') {
				if((!string.IsNullOrEmpty(edZielstellplatz.Text)) && LoadStellplaetze(edZielstellplatz.Text)) {
					edZielstellplatz.Text = edZielstellplatz.Text.ToUpper();
				} else {
					return;
				}
			}
		}
		#endregion
		#endregion
	}
}
