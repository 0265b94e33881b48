/*
 * Corrects the delivery spot of an existing relocation order. Pressing Enter in the order number
 * box loads the order and rejects finished ones. It then sets the rush checkbox from the order's
 * priority, loads the current target spot and proposes the first delivery spot that differs from
 * it. "Alle anzeigen" fills the grid with the same kind of list, and clicking a row replaces the
 * proposal; "L" clears it. Saving sends the new spot and rush flag to the service, but only when
 * the old and new spots have the same pallet type. The loaded order and both spots are shared form
 * fields that every step reads.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.LagerNS;

namespace RaldaDex
{
	/// <summary>
	/// Summary description for fUmlagerungsauftragKorrektur.
	/// </summary>
	public class fUmlagerungsauftragKorrektur : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox laInfo;
		/// <summary>
		/// Holds the list shown in the grid; clicking a grid row indexes straight into this array.
		/// </summary>
		private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz[] liStellplatzAnlieferung;
		/// <summary>
		/// The old spot comes from the LagerNS service and the new one from the Talrinix service,
		/// so they are different types; they are compared only by id and pallet type.
		/// </summary>
		private Pocket.RALNONO.Radix.LagerNS.Stellplatz oStellplatzAnlieferungOld;
		private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatzAnlieferungNew;
		/// <summary>
		/// Set by the Enter lookup and cleared on any failure; the save and list calls read its
		/// ids.
		/// </summary>
		private Pocket.RALNONO.Radix.LagerNS.Umlagerungsauftrag oUmlagerungsauftrag;
		private System.Windows.Forms.Button btWeiter;
		private System.Windows.Forms.TextBox edZielstellplatz;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btBeenden;
		private System.Windows.Forms.CheckBox cbEilauftrag;
		private System.Windows.Forms.Button btnStellplaetzeAnzeigen;
		private System.Windows.Forms.DataGrid dgStellplaetze;
		private System.Windows.Forms.Button btnLoeschen;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.TextBox edUmlagerungsauftragsnummer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox edStellplatzOld;
		private System.Windows.Forms.Label label2;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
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
			this.edUmlagerungsauftragsnummer = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.edStellplatzOld = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// laInfo
			// 
			this.laInfo.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.laInfo.BackColor = System.Drawing.SystemColors.Info;
			this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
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
			this.btWeiter.Text = "Speichern";
			this.btWeiter.Click += new System.EventHandler(this.btWeiter_Click);
			// 
			// edZielstellplatz
			// 
			this.edZielstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.edZielstellplatz.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.edZielstellplatz.Location = new System.Drawing.Point(83, 66);
			this.edZielstellplatz.Name = "edZielstellplatz";
			this.edZielstellplatz.ReadOnly = true;
			this.edZielstellplatz.Size = new System.Drawing.Size(515, 23);
			this.edZielstellplatz.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(5, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(76, 18);
			this.label3.Text = "Anlief.Stellp.";
			// 
			// btBeenden
			// 
			this.btBeenden.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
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
			this.cbEilauftrag.Location = new System.Drawing.Point(5, 95);
			this.cbEilauftrag.Name = "cbEilauftrag";
			this.cbEilauftrag.Size = new System.Drawing.Size(630, 20);
			this.cbEilauftrag.TabIndex = 8;
			this.cbEilauftrag.Text = "Eilauftrag";
			// 
			// btnStellplaetzeAnzeigen
			// 
			this.btnStellplaetzeAnzeigen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnStellplaetzeAnzeigen.Location = new System.Drawing.Point(5, 121);
			this.btnStellplaetzeAnzeigen.Name = "btnStellplaetzeAnzeigen";
			this.btnStellplaetzeAnzeigen.Size = new System.Drawing.Size(630, 24);
			this.btnStellplaetzeAnzeigen.TabIndex = 10;
			this.btnStellplaetzeAnzeigen.Text = "Alle anzeigen";
			this.btnStellplaetzeAnzeigen.Click += new System.EventHandler(this.btnStellplaetzeAnzeigen_Click);
			// 
			// dgStellplaetze
			// 
			this.dgStellplaetze.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.dgStellplaetze.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.dgStellplaetze.Location = new System.Drawing.Point(5, 151);
			this.dgStellplaetze.Name = "dgStellplaetze";
			this.dgStellplaetze.Size = new System.Drawing.Size(630, 217);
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
			this.dataGridTextBoxColumn1.HeaderText = "Stellplatz";
			this.dataGridTextBoxColumn1.MappingName = "Stplkode";
			this.dataGridTextBoxColumn1.Width = 200;
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoeschen.Location = new System.Drawing.Point(604, 65);
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.Size = new System.Drawing.Size(31, 24);
			this.btnLoeschen.TabIndex = 12;
			this.btnLoeschen.Text = "L";
			this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
			// 
			// edUmlagerungsauftragsnummer
			// 
			this.edUmlagerungsauftragsnummer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edUmlagerungsauftragsnummer.Location = new System.Drawing.Point(83, 8);
			this.edUmlagerungsauftragsnummer.Name = "edUmlagerungsauftragsnummer";
			this.edUmlagerungsauftragsnummer.Size = new System.Drawing.Size(552, 23);
			this.edUmlagerungsauftragsnummer.TabIndex = 15;
			this.edUmlagerungsauftragsnummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edUmlagerungsauftragsnummer_KeyPress);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(5, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 18);
			this.label1.Text = "Uml.Auf.Nr.";
			// 
			// edStellplatzOld
			// 
			this.edStellplatzOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.edStellplatzOld.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.edStellplatzOld.Location = new System.Drawing.Point(83, 37);
			this.edStellplatzOld.Name = "edStellplatzOld";
			this.edStellplatzOld.ReadOnly = true;
			this.edStellplatzOld.Size = new System.Drawing.Size(552, 23);
			this.edStellplatzOld.TabIndex = 18;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(46, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 18);
			this.label2.Text = "neu";
			// 
			// fUmlagerungsauftragKorrektur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.edStellplatzOld);
			this.Controls.Add(this.edUmlagerungsauftragsnummer);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnLoeschen);
			this.Controls.Add(this.dgStellplaetze);
			this.Controls.Add(this.btnStellplaetzeAnzeigen);
			this.Controls.Add(this.cbEilauftrag);
			this.Controls.Add(this.laInfo);
			this.Controls.Add(this.btWeiter);
			this.Controls.Add(this.edZielstellplatz);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btBeenden);
			this.Name = "fUmlagerungsauftragKorrektur";
			this.Text = "Korr. Umlagerungsauftrag";
			this.Load += new System.EventHandler(this.fUmlagerungsauftragKorrektur_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public fUmlagerungsauftragKorrektur()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void fUmlagerungsauftragKorrektur_Load(object sender, System.EventArgs e)
		{
			// Fields are reset before the button state is computed, so Save starts disabled.
			this.InitForm();
			this.SetButtonState();
		}


		/// <summary>
		/// Resets the order, both spots and the rush flag. laInfo and the grid keep their content,
		/// so the last message stays visible.
		/// </summary>
		private void InitForm()
		{
			this.oUmlagerungsauftrag = null;
			this.edUmlagerungsauftragsnummer.Text = "";
			this.oStellplatzAnlieferungOld = null;
			this.oStellplatzAnlieferungNew = null;
			this.edStellplatzOld.Text = "";
			this.edZielstellplatz.Text = "";
			this.cbEilauftrag.Checked = false;
			this.edUmlagerungsauftragsnummer.Focus (); 
		}

		/// <summary>
		/// Only the presence of a new spot is checked here; the pallet-type rule is enforced later,
		/// in btWeiter_Click.
		/// </summary>
		private void SetButtonState()
		{
			// Akt. Stellplatz muss vorh. sein
			this.btWeiter.Enabled = (oStellplatzAnlieferungNew != null );
		}

		private void btBeenden_Click(object sender, System.EventArgs e)
		{
			this.Close(); 				
		}					

		private void btWeiter_Click(object sender, System.EventArgs e)
		{			
			// Also catches the case where "L" cleared the spot while the button stayed enabled.
			if( this.oStellplatzAnlieferungNew == null )
			{
				this.laInfo.Text = "Anlieferungsstellplatz auswählen!";
				this.edZielstellplatz.Text = "";
				this.edZielstellplatz.Focus(); 			
				return;
			}

			// If the old spot could not be loaded, or the pallet types differ, the save is refused
			// with "ungültig".
			if( this.oStellplatzAnlieferungOld != null && this.oStellplatzAnlieferungOld.StplPalettenart == this.oStellplatzAnlieferungNew.StplPalettenart )
			{
				// The rush checkbox is sent as 1 or 0.
				int iEilauftrag = 0;
				if( this.cbEilauftrag.Checked )
				{
					iEilauftrag = 1;
				}
				Cursor.Current = Cursors.WaitCursor;

				Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult srUpdateOk = TalrinixProxy.Try( q => q.UpdateUmlagerungsauftrag(  oUmlagerungsauftrag.Umlagaufid , this.oStellplatzAnlieferungNew.Stplid , iEilauftrag , true , Pocket.RALNONO.Radix.Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>( QuareMex.Settings.oUserContext ) ) );

				Cursor.Current = Cursors.Default;
							
				// On failure the order is dropped, so the user must look it up again before
				// saving.
				if( !srUpdateOk.ResultOK)
				{
					this.laInfo.Text = "Umlagerungsauftrag nicht gefunden!";
					oUmlagerungsauftrag = null;
					this.edUmlagerungsauftragsnummer.Focus();
					this.edUmlagerungsauftragsnummer.SelectAll();					
					return;
				}
				
				// On success the form is cleared, ready for the next order number.
				this.InitForm();				
			}
			else
			{
				this.laInfo.Text = "Anlieferungsstellplatz ungültig!";		
				this.edZielstellplatz.Focus(); 
				this.edZielstellplatz.SelectAll();		
			}		
		}

		private void btnStellplaetzeAnzeigen_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			dgStellplaetze.DataSource = null;

			// Fills liStellplatzAnlieferung through the out parameter, using the loaded order's
			// source spot and depot ids.
			var srListOk = TalrinixProxy.Try( q => q.GetAnlieferungsstellplatzListe(  oUmlagerungsauftrag.Quellstplid , "" , oUmlagerungsauftrag.Quelldepotid , true , true , out liStellplatzAnlieferung ) );
		
			Cursor.Current = Cursors.Default;

			if( !srListOk.ResultOK )
			{
				this.laInfo.Text = "Kein Anlieferungsstellplatz gefunden";
				Cursor.Current = Cursors.Default;
				return;
			}

			this.dgStellplaetze.DataSource = liStellplatzAnlieferung;
			if( this.dgStellplaetze.DataSource != null )
			{
				// The table style's MappingName is set to the runtime type name of the bound
				// array, so the grid applies the styled Stplkode column to it.
				this.dgStellplaetze.TableStyles[0].MappingName = this.dgStellplaetze.DataSource.GetType ().Name; 
			}
		}

		private void btnLoeschen_Click(object sender, System.EventArgs e)
		{
			this.edZielstellplatz.Text = "";
			this.oStellplatzAnlieferungNew = null;
		}

		private void dgStellplaetze_Click(object sender, System.EventArgs e)
		{
			int iStellplatzIndex;
			// These checks skip clicks on an empty grid or on a grid with no current row.
			if( this.dgStellplaetze.VisibleRowCount == 0 ) return;
			if( this.dgStellplaetze.CurrentRowIndex == -1 ) return;
		
			iStellplatzIndex = this.dgStellplaetze.CurrentRowIndex;
			if( iStellplatzIndex >= 0 )
			{			
				// A row index matches an array element only while the grid shows
				// liStellplatzAnlieferung in its original order.
				this.oStellplatzAnlieferungNew = liStellplatzAnlieferung[iStellplatzIndex];
				this.edZielstellplatz.Text = this.oStellplatzAnlieferungNew.Stplkode;
			}
			SetButtonState();
		}


		private void edUmlagerungsauftragsnummer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			Pocket.RALNONO.Radix.LagerNS.ServiceResult srGetStellplatzOk;

			// The lookup runs only when Enter is pressed.
			if( e.KeyChar == (char)Keys.Enter )
			{
				// Spots and the spot list of the previous order are cleared first, so nothing
				// stale can be picked or saved.
				this.edStellplatzOld.Text = "";
				this.edZielstellplatz.Text = "";
				this.oStellplatzAnlieferungOld = null;
				this.oStellplatzAnlieferungNew = null;
				this.dgStellplaetze.DataSource = null;
				if( this.edUmlagerungsauftragsnummer.Text != "" )
				{								
					Cursor.Current = Cursors.WaitCursor;	

					// The typed number is parsed to an int, and the order is returned into
					// oUmlagerungsauftrag through the out parameter.
					srGetStellplatzOk = LagerProxy.Try( q => q.GetUmlagerungsauftrag( "" , Convert.ToInt32( this.edUmlagerungsauftragsnummer.Text ) , true , out oUmlagerungsauftrag ) );
					Cursor.Current = Cursors.Default;

					if( !srGetStellplatzOk.ResultOK )
					{
						this.laInfo.Text = "Umlagerungsauftrag nicht gefunden!";
						oUmlagerungsauftrag = null;
						this.edUmlagerungsauftragsnummer.Focus();
						this.edUmlagerungsauftragsnummer.SelectAll();
						return;
					}
					// Finished orders are dropped, so no spot is loaded or proposed for them.
					if( oUmlagerungsauftrag.Umlagauferledigt == 1 )
					{
						this.laInfo.Text = "Umlagerungsauftrag bereits erledigt!";
						oUmlagerungsauftrag = null;
						this.edUmlagerungsauftragsnummer.Focus();
						this.edUmlagerungsauftragsnummer.SelectAll();
						return;
					}
					Cursor.Current = Cursors.WaitCursor;	
				
					// A priority of exactly 1 marks a rush order; any other value unchecks the
					// box.
					if( oUmlagerungsauftrag.Umlagaufprioritaet == 1 )
					{
						this.cbEilauftrag.Checked = true;
					}
					else
					{
						this.cbEilauftrag.Checked = false;							
					}

					// The order's current target spot becomes the old spot. If this lookup fails,
					// the German error text is shown and the old spot stays null, which later
					// blocks saving.
					srGetStellplatzOk = LagerProxy.Try( q => q.GetStellplatzFromID( oUmlagerungsauftrag.Zielstplid ,  out oStellplatzAnlieferungOld ) );
					if( !srGetStellplatzOk.ResultOK )
					{
						this.laInfo.Text = Pocket.RALNONO.Radix.Common.GetErrorFromServiceResult( srGetStellplatzOk , "DE" );
					}
					else
					{
						this.edStellplatzOld.Text = this.oStellplatzAnlieferungOld.Stplkode.Trim();
					}

					// A local array is used so the proposal does not replace the list bound to the
					// grid.
					Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz[] liStellplatzAnlieferungFuerVorschlag = null; 
					var srGetAnlieferungsstpListOk = TalrinixProxy.Try( q => q.GetAnlieferungsstellplatzListe(  oUmlagerungsauftrag.Quellstplid , "" , oUmlagerungsauftrag.Quelldepotid , true , true , out liStellplatzAnlieferungFuerVorschlag ) );
		
					Cursor.Current = Cursors.Default;

					if( srGetAnlieferungsstpListOk.ResultOK && liStellplatzAnlieferungFuerVorschlag != null && liStellplatzAnlieferungFuerVorschlag.Count() > 0 )
					{
					    // Vorschlag = alter Stellplatz?
					    foreach (var stellplatz in liStellplatzAnlieferungFuerVorschlag.Where(stellplatz => this.oStellplatzAnlieferungOld == null || stellplatz.Stplid != this.oStellplatzAnlieferungOld.Stplid))
					    {
					        this.oStellplatzAnlieferungNew = stellplatz;
					        this.edZielstellplatz.Text = this.oStellplatzAnlieferungNew.Stplkode.Trim();
					        break;
					    }
					}
					// Save becomes enabled only if a proposal was found.
					SetButtonState();
				}
			}
			return;
		}
	}
}
