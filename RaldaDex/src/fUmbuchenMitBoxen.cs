/*
 * Lets a user scan boxes one at a time, turning each scan into an Umlagerungsbox record. Each scan
 * is parsed into an article code and an optional location code. Three service proxies then resolve
 * the article, the production location with its minimum stock, and a shuttle location with an
 * optional serial number. Only boxes that get a shuttle location join the list, which is projected
 * into a read-only grid. Start hands the list to a follow-up dialog, takes it back, and closes the
 * form only when every box is marked as handled.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.LagerNS;
using static RaldaDex.QuareMex;
using System.ComponentModel;
using System.Linq;

namespace RaldaDex
{
    public class fUmbuchenMitBoxen : System.Windows.Forms.Form
    {
        private IContainer components;
        /// <summary>
        /// Read-only status line used both for the "Scan Box" prompt and for service error texts.
        /// </summary>
        private TextBox laInfo;
        private TextBox edBox;
        private Label label1;
        private Button btBeenden;
        private DataGrid Grid;
        private DataTable dataTable1;
        private Button btnStart;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn colArtikel;
        private DataGridTextBoxColumn colStplkode;
        private DataGridTextBoxColumn colMindestmenge;
        private DataGridTextBoxColumn colUmbuchungerstellt;

        /// <summary>
        /// Scanned boxes in scan order; it is the only source of grid rows and is recreated empty
        /// by InitForm.
        /// </summary>
        private List<Umlagerungsbox> liUmlagerungsboxen;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here; the box list and grid data need no
            // explicit release.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.edBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colArtikel = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colStplkode = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colMindestmenge = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colUmbuchungerstellt = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.btnStart = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.laInfo.Location = new System.Drawing.Point(1, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // edBox
            // 
            this.edBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edBox.Location = new System.Drawing.Point(49, 3);
            this.edBox.Name = "edBox";
            this.edBox.Size = new System.Drawing.Size(585, 23);
            this.edBox.TabIndex = 0;
            this.edBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edBox_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 18);
            this.label1.Text = "Box";
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(116, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(518, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.Grid.Location = new System.Drawing.Point(3, 32);
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersVisible = false;
            this.Grid.Size = new System.Drawing.Size(631, 336);
            this.Grid.TabIndex = 12;
            this.Grid.TableStyles.Add(this.dataGridTableStyle1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colArtikel);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colStplkode);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colMindestmenge);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colUmbuchungerstellt);
            // 
            // colArtikel
            // 
            this.colArtikel.Format = "";
            this.colArtikel.FormatInfo = null;
            this.colArtikel.HeaderText = "Artikel";
            this.colArtikel.MappingName = "Artikel";
            // 
            // colStplkode
            // 
            this.colStplkode.Format = "";
            this.colStplkode.FormatInfo = null;
            this.colStplkode.HeaderText = "Stellplatz";
            this.colStplkode.MappingName = "Stellplatz";
            this.colStplkode.Width = 80;
            // 
            // colMindestmenge
            // 
            this.colMindestmenge.Format = "";
            this.colMindestmenge.FormatInfo = null;
            this.colMindestmenge.HeaderText = "min.M.";
            this.colMindestmenge.MappingName = "Mindestmenge";
            this.colMindestmenge.Width = 40;
            // 
            // colUmbuchungerstellt
            // 
            this.colUmbuchungerstellt.Format = "";
            this.colUmbuchungerstellt.FormatInfo = null;
            this.colUmbuchungerstellt.HeaderText = "Umgeb.";
            this.colUmbuchungerstellt.MappingName = "Umbuchungerstellt";
            this.colUmbuchungerstellt.Width = 40;
            // 
            // dataTable1
            // 
            this.dataTable1.DisplayExpression = "";
            this.dataTable1.Prefix = "";
            this.dataTable1.TableName = "Table1";
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStart.Location = new System.Drawing.Point(3, 374);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(107, 46);
            this.btnStart.TabIndex = 14;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // fUmbuchenMitBoxen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.edBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fUmbuchenMitBoxen";
            this.Text = "Umbuchen mit Boxen";
            this.Load += new System.EventHandler(this.fUmbuchenMitBoxen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public fUmbuchenMitBoxen()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }

        private void fUmbuchenMitBoxen_Load(object sender, EventArgs e)
        {
            this.InitForm();
        }
        /// <summary>
        /// Runs on Load, so the list, grid and prompt start empty each time the form opens.
        /// </summary>
        private void InitForm()
        {
            this.edBox.Text = "";
            this.laInfo.Text = "Scan Box";

            this.edBox.Focus();

            this.liUmlagerungsboxen = new List<Umlagerungsbox>();
            // The grid is bound to an array of anonymous objects whose property names match the
            // MappingName of each column style.
            this.Grid.DataSource = 
                (from q in this.liUmlagerungsboxen
                 select new { Artikel = q.Artkode.Trim(),
                              Stellplatz = q.Stplkode_Prod.Trim(),
                              Mindestmenge = q.Artdepstplmindestbestand,
                              Umbuchungerstellt = q.Umbuchungerstellt
                 })
                 .ToArray();
            // A DataGrid applies a table style only when its MappingName equals the bound list's
            // name, which for an array is the runtime type name of that array. Without this line
            // the four styled columns would not be used.
            this.Grid.TableStyles[0].MappingName = this.Grid.DataSource.GetType().Name;
            this.Grid.Refresh();
        }

        private void edBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) triggers processing; other keys just type into the box.
            if (e.KeyChar == (Char)13)
            {
                if (string.IsNullOrEmpty(this.edBox.Text))
                {
                    this.laInfo.Text = "Scan Box";
                    this.edBox.Text = "";
                    this.edBox.Focus();

                    return;
                }
                // Stays null when the article lookup fails, which skips every later service call
                // for this scan.
                Umlagerungsbox oUmlagerungsbox = null;

                string sArtikelkode = this.edBox.Text;
                string sStellplatzkode = "";
                // Text before the first hyphen is the article code; the rest is the location code.
                // For example, "4711-P01" gives article "4711" and location "P01". Without a
                // hyphen the whole text is the article and the location stays empty.
                if (this.edBox.Text.Contains("-"))
                {
                    sArtikelkode = this.edBox.Text.Substring(0, this.edBox.Text.IndexOf("-"));
                    // Replace removes every occurrence of the article code plus hyphen, so
                    // "12-12-X" yields location "X".
                    sStellplatzkode = this.edBox.Text.Replace(sArtikelkode + "-", "");
                }


                Pocket.RALNONO.Radix.StammdatenNS.Artikel oArtikel = null;
                Cursor.Current = Cursors.WaitCursor;
                // Try wraps the service call and reports the outcome through ServiceResult instead
                // of returning the article directly.
                Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oResult = StammdatenProxy.Try(q => q.GetArtikelFromScan(sArtikelkode, out oArtikel));
                Cursor.Current = Cursors.Default;
                if (!oResult.ResultOK)
                {
                    this.laInfo.Text = Common.GetErrorFromServiceResult(oResult, "DE");
                    this.edBox.Text = "";
                }
                else
                {
                    oUmlagerungsbox = new Umlagerungsbox()
                    {
                        iPos = this.liUmlagerungsboxen.Count + 1,

                        Artid = oArtikel.Artid,
                        Artkode = oArtikel.Artkode.Trim(),

                        Lagerid = "",
                        Lagerbewid = "",
                        Lagerbewposition = 0,
                        Umbuchungerstellt = ""
                    };
                }

                if (oUmlagerungsbox != null)
                {
                #region Prod. Stellplatz holen + Mindestmengen
                    
                    Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz oStellplatz = null;
                    // The shared user context is converted to the type expected by the Talrinix
                    // proxy.
                    Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(Settings.oUserContext);
                    Cursor.Current = Cursors.WaitCursor;
                    Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult oTalrinixResult = TalrinixProxy.Try(q => q.GetStellplatz(sStellplatzkode, "", true, true, oUserContext, out oStellplatz));
                    Cursor.Current = Cursors.Default;
                    if (!oTalrinixResult.ResultOK)
                    {
                        // When the production location cannot be read, no Stplid is assigned by
                        // this method, so the box is rejected further down.
                        this.laInfo.Text = Common.GetErrorFromServiceResult(oTalrinixResult, "DE");
                    }
                    else
                    {
                        oUmlagerungsbox.Stplid_Prod = oStellplatz.Stplid;
                        oUmlagerungsbox.Stplkode_Prod = oStellplatz.Stplkode.Trim();

                        Pocket.RALNONO.Radix.LagerNS.Artikelstellplatzdaten[] liArtikelstellplatzdaten = null;
                        Cursor.Current = Cursors.WaitCursor;
                        Pocket.RALNONO.Radix.LagerNS.ServiceResult oLagerResult = LagerProxy.Try(q => q.GetArtikelstellplatzdaten(
                            oArtikel.Artid,
                            oStellplatz.Stplid,
                            out liArtikelstellplatzdaten));
                        Cursor.Current = Cursors.Default;
                        if (oLagerResult.ResultOK 
                            && liArtikelstellplatzdaten != null
                            && liArtikelstellplatzdaten.Count() > 0)
                        {
                            // With several records the largest minimum wins. For example, minima
                            // 5, 12 and 8 give 12. The list is known to be non-empty here.
                            oUmlagerungsbox.Artdepstplmindestbestand = liArtikelstellplatzdaten.OrderByDescending(q => q.Artdepstplmindestbestand).FirstOrDefault().Artdepstplmindestbestand;
                        }
                        else
                        {
                            // A failed call, a null result and an empty result all count as a
                            // minimum of 0.
                            oUmlagerungsbox.Artdepstplmindestbestand = 0;
                        }
                    #endregion

                    #region Shuttle Stellplatz
                        
                        Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzsumme oStellplatzsumme = null;
                        Cursor.Current = Cursors.WaitCursor;
                        // Looks up stock for this article in the production location's depot. The
                        // returned summary supplies the shuttle location the box is taken from.
                        oTalrinixResult = TalrinixProxy.Try(q => q.GetStellplatzsummedetailFuerUmlagerungBox(
                            oStellplatz.Depotid,
                            oStellplatz.Stplid,
                            oArtikel.Artid,
                            out oStellplatzsumme));
                        Cursor.Current = Cursors.Default;
                        if (oTalrinixResult.ResultOK
                            && oStellplatzsumme != null)
                        {
                            oUmlagerungsbox.Stplid = oStellplatzsumme.Stellplatz.Stplid;
                            oUmlagerungsbox.Stplkode = oStellplatzsumme.Stellplatz.Stplkode.Trim();
                            // The serial number is optional; without it Snid and Snseriennummer
                            // keep their previous values.
                            if (oStellplatzsumme.Seriennummer != null)
                            {
                                oUmlagerungsbox.Snid = oStellplatzsumme.Seriennummer.Snid;
                                oUmlagerungsbox.Snseriennummer = oStellplatzsumme.Seriennummer.Snseriennummer.Trim();
                            }
                        }
                    }
                    #endregion
                }

                if (oUmlagerungsbox != null)
                {
                    // Stplid is assigned only in the shuttle step above, so a box without a
                    // shuttle location is never listed. The user is told to put it back instead.
                    if (!string.IsNullOrEmpty(oUmlagerungsbox.Stplid))
                    {
                        // InitForm already creates the list, so this only guards against a null
                        // list.
                        if (this.liUmlagerungsboxen == null)
                        {
                            this.liUmlagerungsboxen = new List<Umlagerungsbox>();
                        }
                        this.liUmlagerungsboxen.Add(oUmlagerungsbox);

                        // The source is set to null first so the grid drops its old binding and
                        // rebuilds from the new array.
                        this.Grid.DataSource = null;
                        this.Grid.Refresh();

                        this.Grid.DataSource = 
                            (from q in this.liUmlagerungsboxen
                             select new { Artikel = q.Artkode.Trim(),
                                          Stellplatz = q.Stplkode_Prod.Trim(),
                                          Mindestmenge = q.Artdepstplmindestbestand,
                                          Umbuchungerstellt = q.Umbuchungerstellt
                             })
                             .ToArray();
                        // Each rebind creates a fresh array, so the style's MappingName is set
                        // again to match it.
                        this.Grid.TableStyles[0].MappingName = this.Grid.DataSource.GetType().Name;
                        this.Grid.Refresh();
                    }
                    else
                    {
                        MessageBox.Show("Box wieder zurückstellen. Keine Menge verfügbar!", "Umbuchen Box",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                // Clearing and refocusing after every Enter leaves the field ready for the next
                // scan, whatever the outcome.
                this.edBox.Text = "";
                this.edBox.Focus();
            }
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Starts the rebooking of all scanned boxes; with none scanned it only repeats the prompt.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (this.liUmlagerungsboxen == null
                || this.liUmlagerungsboxen.Count == 0)
            {
                this.laInfo.Text = "Scan Box";
                this.edBox.Text = "";
                this.edBox.Focus();

                return;
            }

            fUmbuchenMitBoxenArtikel o = new fUmbuchenMitBoxenArtikel();
            // The list is passed by reference and read back after the modal dialog closes. The
            // dialog may change entries or replace the whole list.
            o.ioUmlagerungsboxen = this.liUmlagerungsboxen;
            o.ShowDialog();
            this.liUmlagerungsboxen = o.ioUmlagerungsboxen;

            // The grid is rebound so the Umgeb. column shows the marks set by the dialog.
            this.Grid.DataSource = null;
            this.Grid.Refresh();

            this.Grid.DataSource =
                (from q in this.liUmlagerungsboxen
                 select new
                 {
                     Artikel = q.Artkode.Trim(),
                     Stellplatz = q.Stplkode_Prod.Trim(),
                     Mindestmenge = q.Artdepstplmindestbestand,
                     Umbuchungerstellt = q.Umbuchungerstellt
                 })
                 .ToArray();
            this.Grid.TableStyles[0].MappingName = this.Grid.DataSource.GetType().Name;
            this.Grid.Refresh();

            //Nur die auswählen, die noch nicht behandelt worden sind:

            List<Umlagerungsbox> liArtikelSNI = this.liUmlagerungsboxen.Where(q => q.Umbuchungerstellt == "").ToList();
            // No entry still has an empty Umbuchungerstellt, so every box is treated as rebooked
            // and the form closes.
            if (liArtikelSNI.Count == 0)
            {
                MessageBox.Show("Artikel umgebucht. Boxen an die Pro.Stellplätze stellen!", "Umbuchen Box",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                this.Close();
            }
            else
            {
                // The form stays open with the same list, so Start can be pressed again for the
                // remaining boxes.
                MessageBox.Show("Nicht alle Artikel umgebucht.", "Umbuchen Box",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
