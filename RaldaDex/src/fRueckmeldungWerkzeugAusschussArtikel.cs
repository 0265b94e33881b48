/*
 * Loads the work order's production location through the service and then requests that location's
 * production bill-of-materials quantities. It keeps only the zero-minimum entries and turns each
 * one into an Artikelmenge row with a display name, then binds those rows to the grid. Booking and
 * manual entry each open a modal fRueckmeldungWerkzeugAusschuss dialog and then call InitForm
 * again, so every field is rebuilt from the service after each dialog. If loading fails,
 * DialogResult is set to Cancel and loading stops before the grid is bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using static RaldaDex.QuareMex;

namespace RaldaDex
{
    /// <summary>
    /// Lists the bill-of-materials items at the work order's production location that have zero
    /// minimum stock, and opens the scrap booking for a picked or hand-entered item.
    /// </summary>
    public class fRueckmeldungWerkzeugAusschussArtikel : Form
    {
        /// <summary>
        /// Work order from the caller; its Stplidproduktion and Prodid drive both service calls,
        /// and the same object is handed to every booking dialog.
        /// </summary>
        protected Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Arbeitsschein oArbeitsschein;
        /// <summary>
        /// Raw service result, replaced by its filtered copy, and set back to null at the start of
        /// every reload.
        /// </summary>
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stuecklistenartikelstellplatzmenge[] liArtikelmengen;

        /// <summary>
        /// Filled through the out parameter of GetStellplatzFromID; a null value after a successful
        /// call ends the load with Cancel.
        /// </summary>
        private Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatz_Quelle;

        /// <summary>
        /// Created once in the constructor and kept for the form's lifetime; InitForm clears and
        /// refills this same instance rather than replacing it.
        /// </summary>
        protected List<Artikelmenge> liArtikelmengeAufStellplatz;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.Button btBuchung;
        private System.Windows.Forms.TextBox edArbeitsschein;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNeuerArtikel;
        private System.Windows.Forms.DataGrid Grid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn colArtikel;
        private System.Windows.Forms.DataGridTextBoxColumn colMenge;


        /// <summary>
        /// Only stores the order and creates the empty row list; nothing loads until the Load
        /// event. With a null order, InitForm skips all service calls and binds the empty list.
        /// </summary>
        public fRueckmeldungWerkzeugAusschussArtikel(Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Arbeitsschein inArbeitsschein)
        {
            InitializeComponent();
            this.oArbeitsschein = inArbeitsschein;
            this.liArtikelmengeAufStellplatz = new List<Artikelmenge>();
        }

        
        /// <summary>
        /// Delegates to InitForm so that the same loading code can run again after each booking
        /// dialog.
        /// </summary>
        private void fUmbuchenDepot_Load(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Steps run in a fixed order: reset state, load the location, load and filter the items,
        /// build the rows, bind the grid, then set button visibility. Each early return leaves the
        /// grid unbound.
        /// </summary>
        private void InitForm()
        {
            ServiceResult lr;
            string lartikelname;
            this.Grid.DataSource = null;
            
            this.oStellplatz_Quelle = null;
            this.liArtikelmengen = null;
            // Reset before reloading, because InitForm runs again after every booking dialog and
            // the list would otherwise collect duplicate rows.
            this.liArtikelmengeAufStellplatz.Clear();
            
            if (this.oArbeitsschein != null)
            {
                // The "0" format prints the number with no decimal part and no group separators.
                edArbeitsschein.Text = this.oArbeitsschein.Arbschnummer.ToString("0");

                if (!String.IsNullOrEmpty(this.oArbeitsschein.Stplidproduktion))
                {

                    // The wait cursor covers only the blocking service call and is reset right
                    // after it returns.
                    Cursor.Current = Cursors.WaitCursor;

                    // The location must load first; any failure or null result ends the form with
                    // Cancel before the item list is requested.
                    lr = TalrinixProxy.Try(q => q.GetStellplatzFromID(this.oArbeitsschein.Stplidproduktion, true, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out this.oStellplatz_Quelle));

                    Cursor.Current = Cursors.Default;

                    if (!lr.ResultOK)
                    {
                        MessageBox.Show(Common.GetErrorFromServiceResult(lr, "DE"), "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        // The grid stays unbound here, because DataSource was set to null at the
                        // top of this method and the return skips the binding below.
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }

                    if (this.oStellplatz_Quelle == null)
                    {
                        MessageBox.Show("Kein Produktionsstellplatz", "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }


                    Cursor.Current = Cursors.WaitCursor;

                    // The result of this call is not checked; a failed call leaves the list null
                    // and the grid simply shows no rows.
                    TalrinixProxy.Try(q => q.GetProduktionsstuecklistenArtikelmenge(this.oArbeitsschein.Prodid, "", this.oArbeitsschein.Stplidproduktion, true, true, true, true, out this.liArtikelmengen));

                    if (this.liArtikelmengen != null)
                    {
                        // Only items without a minimum stock at the location are kept; items with
                        // any nonzero minimum never appear here.
                        this.liArtikelmengen = this.liArtikelmengen.Where(q => q.Artdepstplmindestbestand == 0).ToArray();

                        foreach (var lArtikelmenge in this.liArtikelmengen)
                        {
                            // Falls back to the search text when the item has no text with
                            // language "DE"; the first "DE" text wins.
                            lartikelname = lArtikelmenge.Artikel.Artsuchtext;
                            if (lArtikelmenge.Artikel.Artikeltexte != null)
                            {
                                foreach (var lArtikeltext in lArtikelmenge.Artikel.Artikeltexte)
                                {
                                    // Trim lets a padded language id such as "DE " still match.
                                    if (lArtikeltext.Sprid.Trim() == "DE")
                                    {
                                        // The plain-text variant of the item text is used, so the
                                        // grid cell shows no markup.
                                        lartikelname = lArtikeltext.Arttxttextnohtml;
                                        break;
                                    }
                                }
                            }

                            // Display text is code and name, e.g. code "W12 " and name "Drill"
                            // give "W12-Drill".
                            this.liArtikelmengeAufStellplatz.Add(new Artikelmenge()
                            {
                                Artid = lArtikelmenge.Artikel.Artid,
                                Artikel = String.Format("{0}-{1}", lArtikelmenge.Artikel.Artkode.Trim(), lartikelname),
                                Menge = lArtikelmenge.Menge
                            });
                        }
                    }

                    // Resets the cursor set before the item request, whether or not that request
                    // returned any rows.
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // A work order without a production location id never reaches the service
                    // calls.
                    MessageBox.Show("Kein Produktionsstellplatz in Produktion", "Produktionsstellplatz", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }




            }

            // Bound even when empty, so the grid never keeps rows from an earlier load.
            this.Grid.DataSource = this.liArtikelmengeAufStellplatz;

            if (this.Grid.DataSource != null)
            {
                // The table style maps by the source type name, and List<Artikelmenge> reports
                // "List`1", so the designer value would not match and the columns would not apply.
                this.Grid.TableStyles[0].MappingName = this.Grid.DataSource.GetType().Name;
            }

            // Visibility is set again on every load, so the state from an earlier run does not
            // carry over.
            btnNeuerArtikel.Visible = true;
            btBuchung.Visible = true;

            // The read-only subclass shares this form but must not book, so both booking buttons
            // are hidden for it.
            if (this is fRueckmeldungWerkzeugAufProduktionsstellplatz)
            {
                btnNeuerArtikel.Visible = false;
                btBuchung.Visible = false;
            }
            else
            {
                // Focus moves to the grid so that a row can be picked straight away.
                laInfo.Text = "Auswahl Artikel";
                this.Grid.Focus();
            }
 
        }


        private void btBuchung_Click(object sender, EventArgs e)
        {
            Artikelmenge lArtikelmenge;
            int lIndex;

            // Nothing happens when the grid has no rows or no current row, so the index below is
            // never -1.
            if (this.Grid.VisibleRowCount == 0)
                return;
            if (this.Grid.CurrentRowIndex == -1)
                return;

            lIndex = this.Grid.CurrentRowIndex;
            if (lIndex >= 0)
            {
                // The grid is bound directly to this list without sorting, so the row index is the
                // list index.
                lArtikelmenge = this.liArtikelmengeAufStellplatz[lIndex];
                if (lArtikelmenge != null)
                {
                    // Passes the selected row's item id, so the booking dialog opens on that item.
                    fRueckmeldungWerkzeugAusschuss f = new fRueckmeldungWerkzeugAusschuss(this.oArbeitsschein, lArtikelmenge.Artid);
                    f.ShowDialog();
                    // Reloads after the dialog closes so quantities reflect the booking just made.
                    this.InitForm();
                }
            }
        }


        private void btBeenden_Click(object sender, EventArgs e)
        {
            // Cancel tells a caller that used ShowDialog that the user left without confirming.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnNeuerArtikel_Click(object sender, EventArgs e)
        {
            // An empty item id lets the booking dialog take an item entered by hand.
            fRueckmeldungWerkzeugAusschuss f = new fRueckmeldungWerkzeugAusschuss(this.oArbeitsschein, "");
            f.ShowDialog();
            this.InitForm();
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only when disposing is
        /// true and it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is anchored on all four sides so it grows with the form, and
        /// the buttons and info box are anchored to the bottom. The column mapping names "Artikel"
        /// and "Menge" bind to the Artikelmenge properties of the same names.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBeenden = new System.Windows.Forms.Button();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edArbeitsschein = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNeuerArtikel = new System.Windows.Forms.Button();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colArtikel = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colMenge = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(3, 424);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(5, 388);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(627, 28);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Zurück";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBuchung.Location = new System.Drawing.Point(5, 353);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(93, 29);
            this.btBuchung.TabIndex = 73;
            this.btBuchung.Text = "Buchen";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edArbeitsschein
            // 
            this.edArbeitsschein.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edArbeitsschein.BackColor = System.Drawing.SystemColors.Info;
            this.edArbeitsschein.Enabled = false;
            this.edArbeitsschein.Location = new System.Drawing.Point(94, 3);
            this.edArbeitsschein.Name = "edArbeitsschein";
            this.edArbeitsschein.Size = new System.Drawing.Size(541, 23);
            this.edArbeitsschein.TabIndex = 0;
            this.edArbeitsschein.Text = "12345";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 18);
            this.label1.Text = "Arbeitsschein";
            // 
            // btnNeuerArtikel
            // 
            this.btnNeuerArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNeuerArtikel.Location = new System.Drawing.Point(104, 353);
            this.btnNeuerArtikel.Name = "btnNeuerArtikel";
            this.btnNeuerArtikel.Size = new System.Drawing.Size(528, 29);
            this.btnNeuerArtikel.TabIndex = 110;
            this.btnNeuerArtikel.Text = "Manuellen Artikel";
            this.btnNeuerArtikel.Click += new System.EventHandler(this.btnNeuerArtikel_Click);
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.Grid.Location = new System.Drawing.Point(5, 32);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(630, 315);
            this.Grid.TabIndex = 111;
            this.Grid.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colArtikel);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colMenge);
            this.dataGridTableStyle1.MappingName = "List<Artikelmenge>";
            // 
            // colArtikel
            // 
            this.colArtikel.Format = "";
            this.colArtikel.FormatInfo = null;
            this.colArtikel.HeaderText = "Artikel";
            this.colArtikel.MappingName = "Artikel";
            this.colArtikel.Width = 150;
            // 
            // colMenge
            // 
            this.colMenge.Format = "";
            this.colMenge.FormatInfo = null;
            this.colMenge.HeaderText = "Menge";
            this.colMenge.MappingName = "Menge";
            // 
            // fRueckmeldungWerkzeugAusschussArtikel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.btnNeuerArtikel);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.edArbeitsschein);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fRueckmeldungWerkzeugAusschussArtikel";
            this.Text = "RW Ausschuss Übersicht";
            this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Row type bound to the grid; the property names must match the column mapping names
        /// "Artikel" and "Menge".
        /// </summary>
        protected class Artikelmenge
        {
            /// <summary>
            /// Item id passed to the booking dialog; no grid column maps it, so it is not
            /// displayed.
            /// </summary>
            public string Artid { get; set; }
            public string Artikel { get; set; }
            /// <summary>
            /// Copied unchanged from the quantity in the service result and shown in the "Menge"
            /// column.
            /// </summary>
            public double Menge { get; set; }

        }
    }
}
