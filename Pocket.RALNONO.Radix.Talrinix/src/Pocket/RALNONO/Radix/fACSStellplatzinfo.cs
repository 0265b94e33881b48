/*
 * Lets the user scan or type a storage-location code and lists that location's stock, read through
 * the Talrinix service, in a read-only grid. Pressing Enter in the code field runs
 * LesenStellplatz, which looks up the location and its stock sums and fills the row table
 * taBestand. ZeigeBestand then rebinds the grid. On every load and every lookup it rebuilds the
 * single table style from GridColumns, which InitializeComponent fills last. A subclass can
 * therefore replace that list in its constructor, before the form loads, to change the visible
 * columns. Messages and service errors appear in the read-only line laInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Shows the stock of a scanned storage location. The grid shows the columns in GridColumns;
    /// a subclass may change that list in its constructor.
    /// </summary>
    public class fACSStellplatzinfo : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.DataGrid Grid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
        /// <summary>
        /// Holds the rows shown in the grid. Its TableName "Stellplatzbestand" equals the table
        /// style's MappingName, which is what lets the style apply; renaming either one breaks the
        /// link. It also has an Eingangsdatum column that the default GridColumns does not show.
        /// </summary>
        private System.Data.DataTable taBestand;
        private System.Windows.Forms.Button btZurueck;
        private System.Windows.Forms.TextBox laInfo;
        protected System.Windows.Forms.DataGridTextBoxColumn ColArtikel;
        protected System.Windows.Forms.DataGridTextBoxColumn ColBeschreibung;
        protected System.Windows.Forms.DataGridTextBoxColumn ColSeriennummer;
        protected System.Windows.Forms.DataGridTextBoxColumn ColMenge;
        protected System.Windows.Forms.DataGridTextBoxColumn ColEingangsdatum;
        /// <summary>
        /// Columns, in display order, that ZeigeBestand copies into the table style. Any style
        /// added here must have a MappingName that matches a taBestand column.
        /// </summary>
        protected List<DataGridColumnStyle> GridColumns;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.ColArtikel = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ColBeschreibung = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ColSeriennummer = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ColMenge = new System.Windows.Forms.DataGridTextBoxColumn();
            this.ColEingangsdatum = new System.Windows.Forms.DataGridTextBoxColumn();
            this.taBestand = new System.Data.DataTable();
            this.btZurueck = new System.Windows.Forms.Button();
            this.laInfo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taBestand)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Stellplatz";
            // 
            // edStellplatz
            // 
            this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edStellplatz.Location = new System.Drawing.Point(99, 3);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(536, 23);
            this.edStellplatz.TabIndex = 0;
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Grid.Location = new System.Drawing.Point(3, 32);
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.Size = new System.Drawing.Size(632, 342);
            this.Grid.TabIndex = 1;
            this.Grid.TableStyles.Add(this.dataGridTableStyle);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.ColArtikel);
            this.dataGridTableStyle.GridColumnStyles.Add(this.ColBeschreibung);
            this.dataGridTableStyle.GridColumnStyles.Add(this.ColSeriennummer);
            this.dataGridTableStyle.GridColumnStyles.Add(this.ColMenge);
            this.dataGridTableStyle.MappingName = "Stellplatzbestand";
            this.dataGridTableStyle.ReadOnly = true;
            this.dataGridTableStyle.RowHeadersVisible = false;
            // 
            // ColArtikel
            // 
            this.ColArtikel.Format = "";
            this.ColArtikel.FormatInfo = null;
            this.ColArtikel.HeaderText = "Artikel";
            this.ColArtikel.MappingName = "Artikel";
            this.ColArtikel.Width = 120;
            // 
            // ColBeschreibung
            // 
            this.ColBeschreibung.Format = "";
            this.ColBeschreibung.FormatInfo = null;
            this.ColBeschreibung.HeaderText = "Beschreibung";
            this.ColBeschreibung.MappingName = "Beschreibung";
            this.ColBeschreibung.Width = 250;
            // 
            // ColSeriennummer
            // 
            this.ColSeriennummer.Format = "";
            this.ColSeriennummer.FormatInfo = null;
            this.ColSeriennummer.HeaderText = "SN";
            this.ColSeriennummer.MappingName = "Seriennummer";
            this.ColSeriennummer.Width = 100;
            // 
            // ColMenge
            // 
            this.ColMenge.Format = "";
            this.ColMenge.FormatInfo = null;
            this.ColMenge.HeaderText = "Menge";
            this.ColMenge.MappingName = "Menge";
            this.ColMenge.Width = 70;
            // 
            // ColEingangsdatum
            // 
            this.ColEingangsdatum.Format = "dd.MM.yyyy";
            this.ColEingangsdatum.FormatInfo = null;
            this.ColEingangsdatum.HeaderText = "Eing.Dat.";
            this.ColEingangsdatum.MappingName = "Eingangsdatum";
            this.ColEingangsdatum.Width = 90;
            // 
            // taBestand
            // 
            this.taBestand.Columns.Add("Artikel", typeof(string));
            this.taBestand.Columns.Add("Beschreibung", typeof(string));
            this.taBestand.Columns.Add("Seriennummer", typeof(string));
            this.taBestand.Columns.Add("Menge", typeof(double));
            this.taBestand.Columns.Add("Eingangsdatum", typeof(DateTime));
            this.taBestand.TableName = "Stellplatzbestand";
            // 
            // btZurueck
            // 
            this.btZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btZurueck.Location = new System.Drawing.Point(3, 380);
            this.btZurueck.Name = "btZurueck";
            this.btZurueck.Size = new System.Drawing.Size(632, 40);
            this.btZurueck.TabIndex = 2;
            this.btZurueck.Text = "Zurück";
            this.btZurueck.Click += new System.EventHandler(this.btZurueck_Click);
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(3, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(632, 23);
            this.laInfo.TabIndex = 3;
            this.laInfo.TabStop = false;
            // 
            // fACSStellplatzinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btZurueck);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fACSStellplatzinfo";
            this.Text = "Stellplatzinfo";
            this.Load += new System.EventHandler(this.fACSStellplatzinfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taBestand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            this.GridColumns = new List<DataGridColumnStyle> { this.ColArtikel, this.ColBeschreibung, this.ColSeriennummer, this.ColMenge };
        }
        #endregion

        public fACSStellplatzinfo()
        {
            InitializeComponent();
        }

        private void fACSStellplatzinfo_Load(object sender, EventArgs e)
        {
            edStellplatz.Text = "";
            laInfo.Text = "Stellplatz scannen";
            // Clears rows before the first bind, so the grid opens empty with only the scan
            // prompt.
            taBestand.Clear();
            ZeigeBestand();
            edStellplatz.Focus();
        }

        /// <summary>
        /// Binds the rows anew so that the table style takes the current GridColumns. Mono's
        /// DataGrid applies a table style only when its MappingName and columns are set before
        /// DataSource.
        /// </summary>
        private void ZeigeBestand()
        {
            // Detaching the data source first makes the later assignment a fresh bind, so the
            // rebuilt column list takes effect.
            Grid.DataSource = null;
            dataGridTableStyle.GridColumnStyles.Clear();
            foreach (DataGridColumnStyle col in GridColumns)
            {
                dataGridTableStyle.GridColumnStyles.Add(col);
            }
            Grid.DataSource = taBestand;
        }

        private void LesenStellplatz()
        {
            // Clears old rows up front, so every outcome (empty input, lookup error, unknown
            // location) leaves no stock from the previous scan.
            taBestand.Clear();
            string kode = edStellplatz.Text.Trim();
            // A blank or whitespace-only entry calls no service and only shows the prompt again.
            if (kode == "")
            {
                laInfo.Text = "Stellplatz scannen";
                ZeigeBestand();
                edStellplatz.Focus();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            UserContext uc = Common.ConvertUserContext<UserContext>(Common.Settings.oUserContext);
            ICStellplatzFilter filter = new ICStellplatzFilter
            {
                StellplatzKode = kode,
                DepotID = "",
                GesperrteIgnorieren = false,
                GesperrteIgnorierenSpecified = true
            };
            Stellplatz oStellplatz = null;
            // The stock query runs only if this lookup succeeds and returns a location.
            ServiceResult result = TalrinixProxy.Try(q => q.GetStellplatzMitFilter(filter, uc, out oStellplatz));
            Stellplatzsumme[] liStellplatzsummen = null;
            if (result.ResultOK && oStellplatz != null)
            {
                // Replaces the typed text with the location's own trimmed code, or keeps the typed
                // code if the service sends none.
                edStellplatz.Text = oStellplatz.Stplkode == null ? kode : oStellplatz.Stplkode.Trim();
                result = TalrinixProxy.Try(q => q.GetStellplatzsummedetail(oStellplatz.Stplid, "", "", 1, true, out liStellplatzsummen));
            }
            else
            {
                edStellplatz.Text = "";
            }
            // result holds the stock query's outcome when that query ran, otherwise the location
            // lookup's. If the lookup succeeds but returns no location, this branch still runs:
            // the info line is cleared and no rows are added.
            if (result.ResultOK)
            {
                laInfo.Text = "";
                if (liStellplatzsummen != null)
                {
                    foreach (Stellplatzsumme oSumme in liStellplatzsummen)
                    {
                        // Null entries and sums with quantity 0 are skipped, so only locations
                        // holding stock produce rows.
                        if (oSumme == null || oSumme.Menge == 0)
                        {
                            continue;
                        }
                        taBestand.Rows.Add(
                            oSumme.Artikel == null ? "" : (oSumme.Artikel.Artkode ?? "").Trim(),
                            Beschreibung(oSumme.Artikel),
                            oSumme.Seriennummer == null ? "" : oSumme.Seriennummer.Snseriennummer,
                            oSumme.Menge,
                            oSumme.Eingangsdatum);
                    }
                }
            }
            else
            {
                laInfo.Text = Common.GetErrorFromServiceResult(result, ACSText.Sprid);
            }
            ZeigeBestand();
            Cursor.Current = Cursors.Default;
            edStellplatz.Focus();
            // Selecting the code lets the next scan overwrite it without the user clearing the
            // field.
            edStellplatz.SelectAll();
        }

        /// <summary>The German article text, else the search text.</summary>
        private static string Beschreibung(StammdatenNS.Artikel oArtikel)
        {
            if (oArtikel == null)
            {
                return "";
            }
            if (oArtikel.Artikeltexte != null)
            {
                foreach (StammdatenNS.Artikeltexte oText in oArtikel.Artikeltexte)
                {
                    if (oText != null && oText.Sprid != null && oText.Sprid.Trim() == "DE")
                    {
                        return oText.Arttxttextnohtml;
                    }
                }
            }
            return oArtikel.Artsuchtext;
        }

        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marks Enter as handled so the text box does not process it further; Enter alone
                // starts the lookup.
                e.Handled = true;
                LesenStellplatz();
            }
        }

        private void btZurueck_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
