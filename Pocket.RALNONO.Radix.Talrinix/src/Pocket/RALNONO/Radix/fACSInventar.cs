/*
 * Runs a stock count on a handheld form that a subclass completes by supplying the user context,
 * decimal separator, language and a scale factor. Scanning a location code loads the location from
 * the Talrinix service, then loads its stock sums from the Lager service into dBestand and the
 * grid. Scanning an article then looks it up with the Stammdaten service and accepts it only if it
 * appears in those sums. Entering a count and pressing Enter or Buchen compares it with the summed
 * stock: an equal count only shows a message, while a different count creates one stock correction
 * item. Each step clears the state of the later steps, so a new location scan resets the article
 * and the quantity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Stock count of a storage location: scan the location, scan an article of it, type the
    /// counted quantity and "Buchen". A difference to the stock is recorded as a stock correction
    /// item (Lagerkorrekturbriefkasten) for the office; the stock itself is not booked.
    /// </summary>
    public abstract class fACSInventar : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edStellplatz;
        private System.Windows.Forms.DataGrid Grid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
        private System.Windows.Forms.DataGridTextBoxColumn colArtikel;
        private System.Windows.Forms.DataGridTextBoxColumn colMenge;
        private System.Data.DataTable taBestand;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edArtikel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Button btBuchen;
        private System.Windows.Forms.Button btZurueck;
        private System.Windows.Forms.TextBox laInfo;

        /// <summary>
        /// Set only after both the location and its stock list were read; LesenArtikel and Buchen
        /// refuse to go on while it is null.
        /// </summary>
        private Talrinix.TalrinixNS.Stellplatz oStellplatz;
        /// <summary>
        /// Set only to an article whose Artid is a key of dBestand, which lets Buchen index
        /// dBestand without a check.
        /// </summary>
        private StammdatenNS.Artikel oArtikel;
        /// <summary>
        /// Summed stock per article ID of the current location; its keys decide which scanned
        /// articles are accepted.
        /// </summary>
        private Dictionary<string, decimal> dBestand = new Dictionary<string, decimal>();

        /// <summary>
        /// Supplied by the subclass; the UserContext is converted to the service-specific context
        /// type before each call.
        /// </summary>
        protected abstract BenutzerNS.UserContext UserContext { get; }
        protected abstract string DecimalSeparator { get; }
        protected abstract string Language { get; }
        /// <summary>
        /// Scale factor applied on load; values above 1 enlarge the designer layout, e.g. 2 doubles
        /// every size and position, while 0 or 1 leave it as designed.
        /// </summary>
        protected abstract int Aufloesung { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// The table style's MappingName equals taBestand's TableName, "Inventarbestand", so the
        /// Artikel and Menge column styles take effect when the table is bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.colArtikel = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colMenge = new System.Windows.Forms.DataGridTextBoxColumn();
            this.taBestand = new System.Data.DataTable();
            this.label2 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.btBuchen = new System.Windows.Forms.Button();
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
            this.label1.TabIndex = 8;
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
            this.Grid.Size = new System.Drawing.Size(632, 256);
            this.Grid.TabIndex = 1;
            this.Grid.TableStyles.Add(this.dataGridTableStyle);
            // 
            // dataGridTableStyle
            // 
            this.dataGridTableStyle.GridColumnStyles.Add(this.colArtikel);
            this.dataGridTableStyle.GridColumnStyles.Add(this.colMenge);
            this.dataGridTableStyle.MappingName = "Inventarbestand";
            this.dataGridTableStyle.ReadOnly = true;
            this.dataGridTableStyle.RowHeadersVisible = false;
            // 
            // colArtikel
            // 
            this.colArtikel.Format = "";
            this.colArtikel.FormatInfo = null;
            this.colArtikel.HeaderText = "Artikel";
            this.colArtikel.MappingName = "Artikel";
            this.colArtikel.Width = 300;
            // 
            // colMenge
            // 
            this.colMenge.Format = "";
            this.colMenge.FormatInfo = null;
            this.colMenge.HeaderText = "Menge";
            this.colMenge.MappingName = "Menge";
            this.colMenge.Width = 100;
            // 
            // taBestand
            // 
            this.taBestand.Columns.Add("Artikel", typeof(string));
            this.taBestand.Columns.Add("Menge", typeof(decimal));
            this.taBestand.TableName = "Inventarbestand";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(3, 297);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 18);
            this.label2.TabIndex = 9;
            this.label2.Text = "Artikel";
            // 
            // edArtikel
            // 
            this.edArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikel.Location = new System.Drawing.Point(99, 294);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(536, 23);
            this.edArtikel.TabIndex = 2;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Location = new System.Drawing.Point(3, 326);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = "Menge";
            // 
            // edMenge
            // 
            this.edMenge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edMenge.Location = new System.Drawing.Point(99, 323);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(536, 23);
            this.edMenge.TabIndex = 3;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // btBuchen
            // 
            this.btBuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBuchen.Location = new System.Drawing.Point(3, 380);
            this.btBuchen.Name = "btBuchen";
            this.btBuchen.Size = new System.Drawing.Size(313, 40);
            this.btBuchen.TabIndex = 4;
            this.btBuchen.Text = "Buchen";
            this.btBuchen.Click += new System.EventHandler(this.btBuchen_Click);
            // 
            // btZurueck
            // 
            this.btZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btZurueck.Location = new System.Drawing.Point(322, 380);
            this.btZurueck.Name = "btZurueck";
            this.btZurueck.Size = new System.Drawing.Size(313, 40);
            this.btZurueck.TabIndex = 5;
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
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // fACSInventar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btZurueck);
            this.Controls.Add(this.btBuchen);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fACSInventar";
            this.Text = "Inventar";
            this.Load += new System.EventHandler(this.fACSInventar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taBestand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Protected because the form is abstract; only subclasses that implement the four
        /// properties can be created.
        /// </summary>
        protected fACSInventar()
        {
            InitializeComponent();
        }

        private void fACSInventar_Load(object sender, EventArgs e)
        {
            if (Aufloesung > 1)
            {
                Scale(new System.Drawing.SizeF(Aufloesung, Aufloesung));
            }
            edStellplatz.Text = "";
            // Starts from an empty grid with no location or article loaded.
            LeereStellplatz();
            laInfo.Text = "Stellplatz scannen";
            edStellplatz.Focus();
        }

        private void LeereStellplatz()
        {
            oStellplatz = null;
            dBestand.Clear();
            taBestand.Clear();
            Grid.DataSource = null;
            Grid.DataSource = taBestand;
            LeereArtikel();
        }

        private void LeereArtikel()
        {
            oArtikel = null;
            edArtikel.Text = "";
            edMenge.Text = "";
        }

        private void LesenStellplatz()
        {
            // Clears everything first, so a failed or empty scan leaves no location loaded, and
            // the article and count steps then refuse.
            LeereStellplatz();
            string kode = edStellplatz.Text.Trim();
            if (kode == "")
            {
                laInfo.Text = "Stellplatz scannen";
                edStellplatz.Focus();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            Talrinix.TalrinixNS.UserContext uc = Common.ConvertUserContext<Talrinix.TalrinixNS.UserContext>(UserContext);
            // GesperrteIgnorieren is sent together with GesperrteIgnorierenSpecified set to true,
            // the pattern XML-serialized service clients use so that an optional value is actually
            // transmitted.
            Talrinix.TalrinixNS.ICStellplatzFilter filter = new Talrinix.TalrinixNS.ICStellplatzFilter
            {
                StellplatzKode = kode,
                DepotID = "",
                GesperrteIgnorieren = false,
                GesperrteIgnorierenSpecified = true
            };
            Talrinix.TalrinixNS.Stellplatz stellplatz = null;
            Talrinix.TalrinixNS.ServiceResult result = Talrinix.TalrinixNS.TalrinixProxy.Try(q => q.GetStellplatzMitFilter(filter, uc, out stellplatz));
            // A successful call that returns no location also counts as a failure; the scan field
            // is emptied for a new scan.
            if (!result.ResultOK || stellplatz == null)
            {
                Cursor.Current = Cursors.Default;
                laInfo.Text = Common.GetErrorFromServiceResult(result, Language);
                edStellplatz.Text = "";
                edStellplatz.Focus();
                return;
            }
            // Shows the stored location code, falling back to the scanned text when the service
            // returns none.
            edStellplatz.Text = stellplatz.Stplkode == null ? kode : stellplatz.Stplkode.Trim();

            LagerNS.Stellplatzsumme[] liStellplatzsummen = null;
            LagerNS.ServiceResult resultListe = LagerProxy.Try(q => q.GetStellplatzsummeList(new LagerNS.StellplatzlisteFilter { Stplid = stellplatz.Stplid }, out liStellplatzsummen));
            Cursor.Current = Cursors.Default;
            // On this failure the scanned code is kept and selected so the user can retry with
            // Enter; oStellplatz is still null.
            if (!resultListe.ResultOK)
            {
                laInfo.Text = Common.GetErrorFromServiceResult(resultListe, Language);
                edStellplatz.Focus();
                edStellplatz.SelectAll();
                return;
            }

            // Assigned only now that the stock list is in hand.
            oStellplatz = stellplatz;
            Dictionary<string, string> dArtikelkode = new Dictionary<string, string>();
            List<string> liArtid = new List<string>();
            if (liStellplatzsummen != null)
            {
                // Several sums of one article are added into a single row, kept in first-seen
                // order through liArtid; e.g. two entries of one article with 5 and 3 give one row
                // with 8. Entries without an article ID are dropped, and a null or empty list
                // leaves a location with no countable articles.
                foreach (LagerNS.Stellplatzsumme oSumme in liStellplatzsummen)
                {
                    if (oSumme == null || oSumme.Artikel == null || oSumme.Artikel.Artid == null)
                    {
                        continue;
                    }
                    string artid = oSumme.Artikel.Artid;
                    if (!dBestand.ContainsKey(artid))
                    {
                        dBestand[artid] = 0m;
                        dArtikelkode[artid] = (oSumme.Artikel.Artkode ?? "").Trim();
                        liArtid.Add(artid);
                    }
                    dBestand[artid] += (decimal)oSumme.Menge;
                }
            }
            foreach (string artid in liArtid)
            {
                taBestand.Rows.Add(dArtikelkode[artid], dBestand[artid]);
            }
            // Binds the filled rows anew: Mono's DataGrid does not always show rows added to a table bound empty.
            Grid.DataSource = null;
            Grid.DataSource = taBestand;
            laInfo.Text = "Artikel scannen";
            edArtikel.Focus();
        }

        private void LesenArtikel()
        {
            oArtikel = null;
            edMenge.Text = "";
            string scan = edArtikel.Text.Trim();
            // Without a loaded location the article scan is discarded and focus goes back to the
            // location field.
            if (oStellplatz == null)
            {
                edArtikel.Text = "";
                laInfo.Text = "Stellplatz scannen";
                edStellplatz.Focus();
                return;
            }
            if (scan == "")
            {
                laInfo.Text = "Artikel scannen";
                edArtikel.Focus();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            StammdatenNS.Artikel artikel = null;
            StammdatenNS.ServiceResult result = StammdatenProxy.Try(q => q.GetArtikelFromScan(scan, out artikel));
            Cursor.Current = Cursors.Default;
            if (!result.ResultOK || artikel == null)
            {
                laInfo.Text = Common.GetErrorFromServiceResult(result, Language);
                edArtikel.Text = "";
                edArtikel.Focus();
                return;
            }
            // Only articles found in the location's stock list can be counted; an article that is
            // known but stored elsewhere is rejected.
            if (artikel.Artid == null || !dBestand.ContainsKey(artikel.Artid))
            {
                laInfo.Text = "Artikel nicht auf Stellplatz";
                edArtikel.Text = "";
                edArtikel.Focus();
                return;
            }
            oArtikel = artikel;
            // Replaces the scanned text with the article code when the service returned one.
            edArtikel.Text = (artikel.Artkode ?? scan).Trim();
            laInfo.Text = "Menge eingeben";
            edMenge.Focus();
        }

        /// <summary>
        /// Builds invariant number rules with the configured decimal separator, defaulting to a
        /// comma; they are used both to parse the count and to format the numbers in the messages.
        /// </summary>
        private NumberFormatInfo Zahlenformat()
        {
            NumberFormatInfo nfi = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            nfi.NumberDecimalSeparator = string.IsNullOrEmpty(DecimalSeparator) ? "," : DecimalSeparator;
            return nfi;
        }

        private void Buchen()
        {
            if (oStellplatz == null)
            {
                laInfo.Text = "Stellplatz scannen";
                edStellplatz.Focus();
                return;
            }
            if (oArtikel == null)
            {
                laInfo.Text = "Artikel scannen";
                edArtikel.Focus();
                return;
            }
            NumberFormatInfo nfi = Zahlenformat();
            decimal gezaehlt;
            // Accepts only an optional sign, digits and the decimal separator; with a comma
            // separator "7,5" parses to 7.5, while group separators or other text fail and leave
            // the field selected.
            if (!decimal.TryParse(edMenge.Text.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, nfi, out gezaehlt))
            {
                laInfo.Text = "Menge eingeben";
                edMenge.Focus();
                edMenge.SelectAll();
                return;
            }
            // The key is present because oArtikel is only set for keys of dBestand.
            decimal bestand = dBestand[oArtikel.Artid];
            // An equal count sends nothing to the service.
            if (gezaehlt == bestand)
            {
                laInfo.Text = "Bestand stimmt";
            }
            else
            {
                // Prints up to six decimals without trailing zeros; with a comma separator 7.5
                // becomes "7,5" and 8 becomes "8", giving the text "Inventur: gezählt 7,5, Bestand
                // 8".
                string sGezaehlt = gezaehlt.ToString("0.######", nfi);
                string sBestand = bestand.ToString("0.######", nfi);
                string artid = oArtikel.Artid;
                string stplid = oStellplatz.Stplid;
                string text = string.Format("Inventur: gezählt {0}, Bestand {1}", sGezaehlt, sBestand);
                LagerNS.UserContext uc = Common.ConvertUserContext<LagerNS.UserContext>(UserContext);
                Cursor.Current = Cursors.WaitCursor;
                LagerNS.ServiceResult result = LagerProxy.Try(q => q.CreateLagerkorrekturbriefkastenItem(artid, "", "", stplid, text, uc));
                Cursor.Current = Cursors.Default;
                // On failure the article and count stay filled, so Buchen can simply be repeated.
                if (!result.ResultOK)
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(result, Language);
                    edMenge.Focus();
                    return;
                }
                laInfo.Text = string.Format("Korrektur erfasst: gezählt {0}, Bestand {1}", sGezaehlt, sBestand);
            }
            // dBestand and the grid are not changed after booking, so later counts of the same
            // article are compared with the same loaded stock.
            LeereArtikel();
            edArtikel.Focus();
        }

        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                LesenStellplatz();
            }
        }

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                LesenArtikel();
            }
        }

        /// <summary>
        /// Enter books and is consumed before Common.HandleNumKeyPress sees it; every other key is
        /// passed on to it.
        /// </summary>
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Buchen();
                return;
            }
            Common.HandleNumKeyPress(sender, e);
        }

        private void btBuchen_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btZurueck_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
