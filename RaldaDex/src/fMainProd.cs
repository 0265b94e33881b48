/*
 * Main production menu: each button opens a different work form as a modal dialog, and "Zurück"
 * closes this menu. The form has no control box, so that button is the only way shown here to
 * leave it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RaldaDex
{
	/// <summary>
	/// Summary description for fMainProd.
	/// </summary>
	public class fMainProd : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btClose;
		private System.Windows.Forms.Button btnRueckmeldung;
		private System.Windows.Forms.Button btnWarenentnahme;
		private System.Windows.Forms.Button btUmbuchungMenue;
		private System.Windows.Forms.Button btnRueckmeldungWerkzeug;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from
			// the finalizer.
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
			this.btClose = new System.Windows.Forms.Button();
			this.btnRueckmeldung = new System.Windows.Forms.Button();
			this.btnWarenentnahme = new System.Windows.Forms.Button();
			this.btUmbuchungMenue = new System.Windows.Forms.Button();
			this.btnRueckmeldungWerkzeug = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btClose
			// 
			this.btClose.Anchor = (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.btClose.Location = new System.Drawing.Point(3, 412);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(632, 40);
			this.btClose.TabIndex = 5;
			this.btClose.Text = "Zurück";
			this.btClose.Click += new System.EventHandler(this.btClose_Click);
			// 
			// btnRueckmeldung
			// 
			this.btnRueckmeldung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnRueckmeldung.Location = new System.Drawing.Point(3, 47);
			this.btnRueckmeldung.Name = "btnRueckmeldung";
			this.btnRueckmeldung.Size = new System.Drawing.Size(632, 40);
			this.btnRueckmeldung.TabIndex = 78;
			this.btnRueckmeldung.Text = "Rückmeldung Automotive";
			this.btnRueckmeldung.Click += new System.EventHandler(this.btnRueckmeldung_Click);
			// 
			// btnWarenentnahme
			// 
			this.btnWarenentnahme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnWarenentnahme.Location = new System.Drawing.Point(3, 3);
			this.btnWarenentnahme.Name = "btnWarenentnahme";
			this.btnWarenentnahme.Size = new System.Drawing.Size(632, 40);
			this.btnWarenentnahme.TabIndex = 77;
			this.btnWarenentnahme.Text = "Umbuchung Werkz./Autom. Zusatzt.";
			this.btnWarenentnahme.Click += new System.EventHandler(this.btnWarenentnahme_Click);
			// 
			// btUmbuchungMenue
			// 
			this.btUmbuchungMenue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btUmbuchungMenue.Location = new System.Drawing.Point(3, 139);
			this.btUmbuchungMenue.Name = "btUmbuchungMenue";
			this.btUmbuchungMenue.Size = new System.Drawing.Size(632, 37);
			this.btUmbuchungMenue.TabIndex = 80;
			this.btUmbuchungMenue.Text = "Umbuchungen ->";
			this.btUmbuchungMenue.Click += new System.EventHandler(this.btUmbuchungMenue_Click);
			// 
			// btnRueckmeldungWerkzeug
			// 
			this.btnRueckmeldungWerkzeug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnRueckmeldungWerkzeug.Location = new System.Drawing.Point(3, 93);
			this.btnRueckmeldungWerkzeug.Name = "btnRueckmeldungWerkzeug";
			this.btnRueckmeldungWerkzeug.Size = new System.Drawing.Size(632, 40);
			this.btnRueckmeldungWerkzeug.TabIndex = 81;
			this.btnRueckmeldungWerkzeug.Text = "Rückmeldung Werkzeug";
			this.btnRueckmeldungWerkzeug.Click += new System.EventHandler(this.btnRueckmeldungWerkzeug_Click);
			// 
			// fMainProd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 455);
			this.ControlBox = false;
			this.Controls.Add(this.btnRueckmeldungWerkzeug);
			this.Controls.Add(this.btUmbuchungMenue);
			this.Controls.Add(this.btnRueckmeldung);
			this.Controls.Add(this.btnWarenentnahme);
			this.Controls.Add(this.btClose);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fMainProd";
			this.Text = "Produktion";
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// The constructor only builds the controls; this menu loads no data.
		/// </summary>
		public fMainProd()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnWarenentnahme_Click(object sender, System.EventArgs e)
		{
			fUmbuchenWerkzeugAuto formAktiv = new fUmbuchenWerkzeugAuto();
			// ShowDialog blocks until the dialog closes, so only one work form is open from this
			// menu at a time.
			formAktiv.ShowDialog();
		}

		private void btnRueckmeldung_Click(object sender, System.EventArgs e)
		{
			fRueckmeldungAutomotive formAktiv = new fRueckmeldungAutomotive();
			formAktiv.ShowDialog();
		}

		private void btnRueckmeldungWerkzeug_Click(object sender, System.EventArgs e)
		{
			fRueckmeldungWerkzeug formAktiv = new fRueckmeldungWerkzeug();
			formAktiv.ShowDialog();
		}

		private void btUmbuchungMenue_Click(object sender, System.EventArgs e)
		{
			fMainProdUmlagerung formAktiv = new fMainProdUmlagerung();
			// Opens a further submenu for relocation bookings rather than a work form.
			formAktiv.ShowDialog();
		}


	}
}
