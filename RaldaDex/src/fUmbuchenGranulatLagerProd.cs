/*
 * Moves a quantity of an item from a storage location to a chosen production location, then queues
 * label print jobs for the resulting stock movement. On load the form fetches available production
 * locations, excluding the code "MAHLGUT", and preselects one. The user then scans a demand-list
 * item, which fetches a proposed location. Next the user scans the source location and confirms
 * the item, which must be the same item. If the item is serial-tracked the user picks a serial
 * number, and the stock on the location fills the quantity. All state lives in the o* fields: each
 * step clears the ones after it, and SetButtonState mirrors them into the info line and the
 * booking button.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.StammdatenNS;
using ServiceResult = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult;
using UserContext = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext;

namespace RaldaDex
{
    public class fUmbuchenGranulatLagerProd : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Button btBuchung;
        private TextBox edMenge;
        private Label label5;
        private TextBox edStellplatzVS;
        private Label label3;
        private TextBox edArtikel;
        private Label label1;
        private Button btBeenden;
        private Label label7;
        private Label label4;
        private ComboBox cbStellplatzProduktion;
        private TextBox edArtikelBL;
        private Label label2;
        private TextBox edStellplatz;
        private ComboBox cbSN;
        private Label laMasseinheit;
        private TextBox edArtikelBLBeschr;
        private TextBox edArtikelBeschr;
        private TextBox edEtiketten;
        private Label label6;

        /// <summary>
        /// Production locations from the load call, in the same order as the combo items (their
        /// Stplkode values); the combo handler finds the chosen entry here by its text.
        /// </summary>
        private Stellplatz[] liStellplatzProd = null;
        /// <summary>
        /// Item scanned from the demand list; the confirmed item must have the same Artid before it
        /// is accepted.
        /// </summary>
        private Artikel oArtikelBL = null;
        /// <summary>
        /// Confirmed item, read against oStellplatz; this is the item that gets booked.
        /// </summary>
        private Artikel oArtikel = null;
        private Seriennummer oSeriennummer = null;
        /// <summary>
        /// Serial numbers returned with oArtikel; cbSN_SelectedIndexChanged matches the combo text
        /// against their Snseriennummer.
        /// </summary>
        private Seriennummer[] liSeriennummer = null;
        /// <summary>
        /// Booking target; it survives InitForm, so it stays chosen across several bookings.
        /// </summary>
        private Stellplatz oStellplatzProd = null;
        /// <summary>
        /// Location proposed for oArtikelBL; it is only compared with the scanned location and is
        /// never booked.
        /// </summary>
        private Stellplatz oStellplatzVS = null;
        /// <summary>
        /// Booking source, set by scanning edStellplatz.
        /// </summary>
        private Stellplatz oStellplatz = null;
        /// <summary>
        /// Prompt or error shown in laInfo by SetButtonState; the LesenArtikel and LesenStellplatz
        /// helpers write it through their out parameters.
        /// </summary>
        string sInfotext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that wires all event handlers; the "00010101" preset texts of both
        /// location boxes are cleared by InitForm during Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edStellplatzVS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStellplatzProduktion = new System.Windows.Forms.ComboBox();
            this.edArtikelBL = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.cbSN = new System.Windows.Forms.ComboBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.edArtikelBLBeschr = new System.Windows.Forms.TextBox();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.edEtiketten = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(2, 263);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(633, 23);
            this.laInfo.TabIndex = 8;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btBuchung.Location = new System.Drawing.Point(109, 211);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(526, 46);
            this.btBuchung.TabIndex = 6;
            this.btBuchung.Text = "Buchen";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(68, 166);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(69, 23);
            this.edMenge.TabIndex = 5;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // edStellplatzVS
            // 
            this.edStellplatzVS.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edStellplatzVS.Location = new System.Drawing.Point(68, 79);
            this.edStellplatzVS.Name = "edStellplatzVS";
            this.edStellplatzVS.ReadOnly = true;
            this.edStellplatzVS.Size = new System.Drawing.Size(83, 23);
            this.edStellplatzVS.TabIndex = 4;
            this.edStellplatzVS.Text = "00010101";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 18);
            this.label3.Text = "Stellplatz";
            // 
            // edArtikel
            // 
            this.edArtikel.Location = new System.Drawing.Point(68, 108);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(83, 23);
            this.edArtikel.TabIndex = 0;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.Text = "Artikel";
            // 
            // btBeenden
            // 
            this.btBeenden.Location = new System.Drawing.Point(3, 211);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(100, 46);
            this.btBeenden.TabIndex = 7;
            this.btBeenden.Text = "Beenden";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(2, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 18);
            this.label7.Text = "SN";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 18);
            this.label4.Text = "Produktionsstellplatz";
            // 
            // cbStellplatzProduktion
            // 
            this.cbStellplatzProduktion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStellplatzProduktion.Location = new System.Drawing.Point(3, 21);
            this.cbStellplatzProduktion.Name = "cbStellplatzProduktion";
            this.cbStellplatzProduktion.Size = new System.Drawing.Size(632, 23);
            this.cbStellplatzProduktion.TabIndex = 46;
            this.cbStellplatzProduktion.SelectedIndexChanged += new System.EventHandler(this.cbStellplatzProduktion_SelectedIndexChanged);
            this.cbStellplatzProduktion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbStellplatzProduktion_KeyPress);
            // 
            // edArtikelBL
            // 
            this.edArtikelBL.Location = new System.Drawing.Point(68, 50);
            this.edArtikelBL.Name = "edArtikelBL";
            this.edArtikelBL.Size = new System.Drawing.Size(83, 23);
            this.edArtikelBL.TabIndex = 55;
            this.edArtikelBL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikelBL_KeyPress);
            this.edArtikelBL.LostFocus += new System.EventHandler(this.edArtikelBL_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 18);
            this.label2.Text = "Artikel BL";
            // 
            // edStellplatz
            // 
            this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStellplatz.Location = new System.Drawing.Point(157, 79);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(478, 23);
            this.edStellplatz.TabIndex = 57;
            this.edStellplatz.Text = "00010101";
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
            // 
            // cbSN
            // 
            this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSN.Location = new System.Drawing.Point(68, 137);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new System.Drawing.Size(567, 23);
            this.cbSN.TabIndex = 58;
            this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new System.Drawing.Point(143, 168);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(37, 18);
            this.laMasseinheit.Text = "Stk";
            // 
            // edArtikelBLBeschr
            // 
            this.edArtikelBLBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBLBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelBLBeschr.Enabled = false;
            this.edArtikelBLBeschr.Location = new System.Drawing.Point(157, 50);
            this.edArtikelBLBeschr.Name = "edArtikelBLBeschr";
            this.edArtikelBLBeschr.Size = new System.Drawing.Size(478, 23);
            this.edArtikelBLBeschr.TabIndex = 66;
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new System.Drawing.Point(157, 108);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new System.Drawing.Size(478, 23);
            this.edArtikelBeschr.TabIndex = 67;
            // 
            // edEtiketten
            // 
            this.edEtiketten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            this.edEtiketten.Location = new System.Drawing.Point(200, 166);
            this.edEtiketten.Name = "edEtiketten";
            this.edEtiketten.Size = new System.Drawing.Size(435, 23);
            this.edEtiketten.TabIndex = 76;
            this.edEtiketten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edEtiketten_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(174, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 18);
            this.label6.Text = "Et.";
            // 
            // fUmbuchenGranulatLagerProd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.edEtiketten);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.edArtikelBLBeschr);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.edArtikelBL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbStellplatzProduktion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edStellplatzVS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fUmbuchenGranulatLagerProd";
            this.Text = "Granulat Lager zu Produktion";
            this.Load += new System.EventHandler(this.fUmbuchenDepot_Load);
            this.ResumeLayout(false);
        }

        public fUmbuchenGranulatLagerProd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The filter asks only for available production locations and leaves company and depot
        /// empty. If the call fails, the combo stays empty and InitForm asks for a production
        /// location.
        /// </summary>
        private void fUmbuchenDepot_Load(object sender, EventArgs e)
        {
            liStellplatzProd = null;
            cbStellplatzProduktion.Items.Clear();

            ServiceResult oResult = TalrinixProxy.Try(q => q.GetStellplatzList(new StellplatzlisteFilter
            {
                Firmaid = "",
                Depotid = "",
                NurProduktionsstellplaetze = 1,
                NurProduktionsstellplaetzeSpecified = true,
                Stellplatzstatus = Stellplatzstatus.Verfuegbar,
                StellplatzstatusSpecified = true,
                StellplatzkodesZuIgnorieren = "MAHLGUT"
            }, out liStellplatzProd));
            if (oResult.ResultOK)
            {
                int iSelectedIndex = -1;
                foreach (Stellplatz o in liStellplatzProd)
                {
                    int iIndex = cbStellplatzProduktion.Items.Add(o.Stplkode);
                    // Trimmed, case-insensitive match, so " prod" also qualifies; if several
                    // entries match, the last one wins because the loop does not stop.
                    if (o.Stplkode.Trim().ToUpper() == "PROD")
                    {
                        oStellplatzProd = o;
                        iSelectedIndex = iIndex;
                    }
                }
                // A single entry is taken even when its code is not PROD. Setting SelectedIndex
                // also raises cbStellplatzProduktion_SelectedIndexChanged, which looks the entry
                // up again by its text.
                if (liStellplatzProd.Count() == 1)
                {
                    oStellplatzProd = liStellplatzProd[0];
                    cbStellplatzProduktion.SelectedIndex = 0;
                }
                else if (iSelectedIndex > -1)
                {
                    cbStellplatzProduktion.SelectedIndex = iSelectedIndex;
                }
                else
                {
                    // Several entries and none named PROD: nothing is selected, and
                    // btBuchung_Click refuses to book until the user picks one.
                    oStellplatzProd = null;
                }
            }
            InitForm();
            SetButtonState();
        }

        /// <summary>
        /// Clears every per-booking field and box and refills the label count from the settings. It
        /// leaves the production combo alone. Focus goes to the combo while nothing is selected,
        /// otherwise to the demand-list item.
        /// </summary>
        private void InitForm()
        {
            oStellplatzVS = null;
            oStellplatz = null;

            oArtikelBL = null;
            oArtikel = null;
            liSeriennummer = null;
            oSeriennummer = null;

            edArtikelBL.Text = "";
            edArtikelBLBeschr.Text = "";

            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            laMasseinheit.Text = "";

            cbSN.Text = "";
            cbSN.Items.Clear();

            edStellplatzVS.Text = "";
            edStellplatzVS.BackColor = System.Drawing.Color.LightGray;
            edStellplatz.Text = "";

            edMenge.Text = "";
            edEtiketten.Text = QuareMex.Settings.AnzahlEtikettenGranulat.ToString();

            if (cbStellplatzProduktion.SelectedIndex == -1)
            {
                sInfotext = "Scan Prod.Stellplatz";
                cbStellplatzProduktion.Focus();
            }
            else
            {
                sInfotext = "Scan Artikel von Bedarfsliste";
                edArtikelBL.Focus();
            }
            SetButtonState();
        }

        /// <summary>
        /// cbSN is enabled only for items whose Artseriennummer is 1; while oArtikel is null the
        /// combo keeps its last state. The button needs only the item and the location; the
        /// production location, serial number and quantity are checked in btBuchung_Click.
        /// </summary>
        private void SetButtonState()
        {
            laInfo.Text = sInfotext;
            if (oArtikel != null)
            {
                cbSN.Enabled = oArtikel.Artseriennummer == 1;
                if (cbSN.Enabled)
                {
                    cbSN.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    cbSN.BackColor = System.Drawing.Color.LightGray;
                }
            }

            btBuchung.Enabled = ((oArtikel != null) && (oStellplatz != null));
        }

        /// <summary>
        /// Sends an empty serial id when the item has no serial numbers or none is chosen, so the
        /// sum covers the whole item on that location. On a failed call the field stays empty and
        /// the user has to type the quantity.
        /// </summary>
        private void SetMenge()
        {
            edMenge.Text = "";

            if ((oArtikel != null) && (oStellplatz != null))
            {
                string sSNID = "";
                if (oArtikel.Artseriennummer == 1)
                {
                    if (oSeriennummer != null)
                    {
                        sSNID = oSeriennummer.Snid;
                    }
                }

                Stellplatzsumme oMenge = null;
                ServiceResult oResult = TalrinixProxy.Try(q => q.GetStellplatzsumme(oStellplatz.Stplid, oArtikel.Artid, sSNID, out oMenge));
                if (oResult.ResultOK)
                {
                    edMenge.Text = Common.ConvertTo(oMenge.Menge, 3);
                }
            }
        }

        private void cbStellplatzProduktion_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Exact text comparison; if nothing matches, oStellplatzProd stays null. The reset means
        /// that changing the production location discards any item or location already entered.
        /// </summary>
        private void cbStellplatzProduktion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            oStellplatzProd = null;
            foreach (Stellplatz o in liStellplatzProd)
            {
                if (o.Stplkode == cbStellplatzProduktion.Text)
                {
                    oStellplatzProd = o;
                    break;
                }
            }
            InitForm();
        }

        /// <summary>
        /// Reads the demand-list item without a location or serial context. The description prefers
        /// a German text over the search text. The proposed location is looked up for the item's
        /// Artid. inSetFocus is true only on Enter.
        /// </summary>
        private void KontrolleArtikelBL(bool inSetFocus)
        {
            oStellplatzVS = null;
            edStellplatzVS.Text = "";

            // The out variable liSeriennummer declared here is a new local that hides the field,
            // so the field's serial list is left untouched.
            oArtikelBL = QuareMex.LesenArtikel(edArtikelBL, null, "", "", "", false, out sInfotext, out Seriennummer oSeriennummerBL, out Seriennummer[] liSeriennummer);
            if (oArtikelBL == null)
            {
                edArtikelBLBeschr.Text = "";
            }
            else
            {
                edArtikelBLBeschr.Text = oArtikelBL.Artsuchtext.Trim();
                if (oArtikelBL.Artikeltexte != null)
                {
                    foreach (Artikeltexte o in oArtikelBL.Artikeltexte)
                    {
                        if (o.Sprid.Trim() == "DE")
                        {
                            // Takes the first German text that is not blank; if there is none, the
                            // search text set above remains.
                            if ((!string.IsNullOrEmpty(o.Arttxttextnohtml)) && (o.Arttxttextnohtml.Trim() != ""))
                            {
                                edArtikelBLBeschr.Text = o.Arttxttextnohtml;
                                break;
                            }
                        }
                    }
                }

                ServiceResult oResult = TalrinixProxy.Try(q => q.GetStellplatzFirstInVomArtikel(oArtikelBL.Artid, out oStellplatzVS));
                // On failure the service error replaces the prompt, and the proposal box stays
                // empty.
                if (!oResult.ResultOK)
                {
                    sInfotext = Common.GetErrorFromServiceResult(oResult, "DE");
                    edStellplatzVS.Text = "";
                    oStellplatzVS = null;
                }
                else
                {
                    edStellplatzVS.Text = oStellplatzVS.Stplkode;
                }

                // On Enter the prompt overwrites any lookup error set above, so that error stays
                // visible only when this runs from LostFocus.
                if (inSetFocus)
                {
                    sInfotext = "Stellplatz scannen";
                    edStellplatz.Focus();
                }
            }
            SetButtonState();

        }

        private void edArtikelBL_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cKey = e.KeyChar;
            if (cKey == (char)Keys.Enter)
            {
                KontrolleArtikelBL(true);
            }
        }

        private void edArtikelBL_LostFocus(object sender, EventArgs e)
        {
            // Skips the lookup when the box still holds the loaded item's code, so leaving the
            // field after Enter does not repeat the service calls.
            if (oArtikelBL != null)
            {
                if (oArtikelBL.Artkode.Trim() == (sender as TextBox).Text.Trim())
                {
                    return;
                }
            }
            KontrolleArtikelBL(false);
        }

        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cKey = e.KeyChar;
            if (cKey == (char)Keys.Enter)
            {
                // The location can only be confirmed once a demand-list item exists, because the
                // check below compares it with that item's proposal.
                if (oArtikelBL == null)
                {
                    edArtikelBL.Focus();
                    sInfotext = "Artikel BL fehlt";
                }
                else
                {
                    oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                    if (oStellplatz != null)
                    {
                        // A missing proposal counts as a mismatch, so the question also appears
                        // when the proposal lookup failed.
                        if ((oStellplatzVS == null) || (oStellplatzVS.Stplid != oStellplatz.Stplid))
                        {
                            // The Yes/No box has Yes as its default button; any answer other than
                            // Yes clears the scanned location and asks again.
                            if (MessageBox.Show("Gescannter Stellplatz entspricht nicht vorgeschaltenen Stellplatz. Trotzdem weiter?", "Stellplatz", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                            {
                                edStellplatz.Text = "";
                                oStellplatz = null;
                                edStellplatz.Focus();
                                sInfotext = "Stellplatz bestätigen";
                                SetButtonState();
                                return;
                            }
                        }

                        // Writing back the canonical code makes the comparison in
                        // edStellplatz_LostFocus match when focus moves to edArtikel, so that
                        // handler returns early instead of clearing the item fields again.
                        edStellplatz.Text = oStellplatz.Stplkode;
                        sInfotext = "Artikel bestätigen";
                        edArtikel.Focus();
                    }
                    SetButtonState();
                }
            }
        }

        /// <summary>
        /// Leaving the field reads the location again without the proposal check done on Enter,
        /// and clears the item, serial number and quantity read for the old location.
        /// </summary>
        private void edStellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oStellplatz != null)
            {
                // The trimmed text still equals the current location code, so nothing is re-read
                // or cleared.
                if (oStellplatz.Stplkode.Trim() == (sender as TextBox).Text.Trim())
                {
                    return;
                }
            }

            // No confirmation question on this path; a failed read leaves oStellplatz null, which
            // disables the button.
            oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
            oArtikel = null;
            oSeriennummer = null;
            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            laMasseinheit.Text = "";
            cbSN.Text = "";
            cbSN.Items.Clear();
            edMenge.Text = "";
            SetButtonState();
        }

        /// <summary>
        /// Needs a location first, because the item is read against the location's depot and id
        /// together with the currently chosen serial id. The read fills cbSN and the serial fields.
        /// inSetFocus is true only on Enter.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            if (oStellplatz == null)
            {
                sInfotext = "Stellplatz muss eingegeben werden";
                if (inSetFocus)
                {
                    edStellplatz.Focus();
                }

                oArtikel = null;
                edArtikel.Text = "";
                edArtikelBeschr.Text = "";
                laMasseinheit.Text = "";

                cbSN.Text = "";
                cbSN.Items.Clear();
                oSeriennummer = null;
                SetButtonState();
                return;
            }

            string sSNID;
            if (oSeriennummer == null)
            {
                sSNID = "";
            }
            else
            {
                sSNID = oSeriennummer.Snid;
            }

            oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, oStellplatz.Depotid, oStellplatz.Stplid, sSNID, true, out sInfotext, out oSeriennummer, out liSeriennummer);

            if (oArtikel == null)
            {
                edArtikel.Text = "";
                edArtikelBeschr.Text = "";
                laMasseinheit.Text = "";
            }
            else
            {
                // A message together with an item means the helper flagged a problem; it is shown
                // directly and the item box is selected for a rescan.
                if (!string.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = sInfotext;
                    edArtikel.Focus();
                    edArtikel.SelectAll();
                    return;
                }

                // The confirmed item must be the same item as the one scanned from the demand
                // list. Without a demand-list item the item is refused.
                if ((oArtikelBL == null) || (oArtikel.Artid != oArtikelBL.Artid))
                {
                    sInfotext = "Artikel muss übereinstimmen";
                    oArtikel = null;
                    edArtikel.Text = "";
                    edArtikel.Focus();
                    SetButtonState();
                    return;
                }

                edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
                if (oArtikel.Artikeltexte != null)
                {
                    foreach (Artikeltexte o in oArtikel.Artikeltexte)
                    {
                        if (o.Sprid.Trim() == "DE")
                        {
                            if ((!string.IsNullOrEmpty(o.Arttxttextnohtml)) && (o.Arttxttextnohtml.Trim() != ""))
                            {
                                edArtikelBeschr.Text = o.Arttxttextnohtml;
                                break;
                            }
                        }
                    }
                }
                laMasseinheit.Text = oArtikel.Masskode.Trim();

                // More than one serial number: the user picks. Exactly one: it is selected
                // automatically, which raises cbSN_SelectedIndexChanged when the index changes,
                // and that handler reloads the quantity for that serial. None: the quantity is
                // read for the item without a serial id.
                if (inSetFocus)
                {
                    if (cbSN.Items.Count > 1)
                    {
                        sInfotext = "SN auswählen";
                        cbSN.Focus();
                    }
                    else
                    {
                        if (cbSN.Items.Count == 1)
                        {
                            cbSN.SelectedIndex = 0;
                        }

                        sInfotext = "Menge eingeben";
                        SetMenge();
                        edMenge.Focus();
                        edMenge.SelectAll();
                    }
                }
            }

            SetButtonState();
        }

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cKey = e.KeyChar;
            if (cKey == (char)Keys.Enter)
            {
                KontrolleArtikel(true);
            }
        }

        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            if (oArtikel != null)
            {
                // Same early return as for the demand-list item: unchanged text means no second
                // read.
                if (oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
                {
                    return;
                }
            }

            KontrolleArtikel(false);
        }

        /// <summary>
        /// Finds the serial by exact text; when nothing matches, or the combo is empty,
        /// oSeriennummer stays null and SetMenge sums without a serial. The prompt goes straight to
        /// laInfo, so the next SetButtonState call replaces it with sInfotext.
        /// </summary>
        private void cbSN_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            oSeriennummer = null;
            if (cbSN.Items.Count > 0)
            {
                foreach (Seriennummer o in liSeriennummer)
                {
                    if (o.Snseriennummer == cbSN.Text)
                    {
                        oSeriennummer = o;
                        break;
                    }
                }
            }

            SetMenge();
            laInfo.Text = "Menge eingeben oder bestätigen";
            edMenge.Focus();
            edMenge.SelectAll();
        }

        private void btBuchung_Click(object sender, System.EventArgs e)
        {
            // The checks return before the wait cursor is set, so none of them needs to reset it.
            if ((oArtikel == null) || (oStellplatz == null))
            {
                return;
            }

            if (oStellplatzProd == null)
            {
                laInfo.Text = "Prod.Stellplatz muss ausgewählt werden";
                return;
            }

            if ((oArtikel != null) && (oArtikel.Artseriennummer == 1) && (oSeriennummer == null))
            {
                laInfo.Text = "SN muss ausgewählt werden";
                return;
            }

            // A quantity of 0, for example from an empty box, returns without any message.
            double eMenge = Common.ConvertTo(edMenge.Text, 3);

            if (eMenge == 0)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            string sSNID = "";
            if (oSeriennummer != null)
            {
                sSNID = oSeriennummer.Snid;
            }

            Lagerbewegung oLagerbewegungCreated = null;
            // Books with the availability check set to Nein, from oStellplatz to oStellplatzProd,
            // with the quantity converted to decimal and the user context from the settings.
            ServiceResult oResult = TalrinixProxy.Try(q => q.CreateLagerbuchungGranulatProduktion(oArtikel.Artid, sSNID, Convert.ToDecimal(eMenge), true, oStellplatz.Depotid, oStellplatz.Stplid, oStellplatzProd.Depotid, oStellplatzProd.Stplid, KontrolleVerfuegbarkeit.Nein, true, Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext), out oLagerbewegungCreated));
            if (oResult.ResultOK)
            {
                MessageBox.Show("Umbuchung gespeichert", "Granulat Lager zu Produktion", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Labels are queued only when a count was entered and the service returned the
                // created movement.
                if ((!string.IsNullOrEmpty(edEtiketten.Text)) && (oLagerbewegungCreated) != null)
                {
                    try
                    {
                        // Any non-numeric or out-of-range count throws and is swallowed by the
                        // empty catch, so then no labels print. A count of 0 or less makes the
                        // loop run zero times; with 0 the double division yields infinity rather
                        // than throwing.
                        short nAnzahlEtiketten = Convert.ToInt16(edEtiketten.Text);
                        // Each label gets an equal share rounded to 3 decimals, for example 25
                        // over 3 labels gives 8.333 per label.
                        double eMengeProEtikette = Math.Round(eMenge / nAnzahlEtiketten, 3);
                        if (QuareMex.Settings.Drucker > 0)
                        {
                            // One print job per label, all for the same movement id; the first
                            // failing job shows its error and stops the remaining ones.
                            for(int i = 1; i <= nAnzahlEtiketten; i++)
                            {
                                oResult = TalrinixProxy.Try(q => q.CreateJobexecparameterForPrintingEtiketteRohmaterialWithMenge(oLagerbewegungCreated.Lagerbewid, QuareMex.Settings.Drucker, true, eMengeProEtikette, true));
                                if (!oResult.ResultOK)
                                {
                                    MessageBox.Show(Common.GetErrorFromServiceResult(oResult, "DE"),"Drucken Etiketten", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // After a successful booking the form resets but keeps the production location,
                // ready for the next item.
                InitForm();
                SetButtonState();
            }
            else
            {
                // On failure every field is kept, so the user can correct the input and book
                // again.
                laInfo.Text = Common.GetErrorFromServiceResult(oResult, "DE");
            }

            Cursor.Current = Cursors.Default;
        }

        private void btBeenden_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cKey = e.KeyChar;
            if (cKey == (char)Keys.Enter)
            {
                // Enter normalises the typed quantity, then moves on to the label count.
                QuareMex.ParseMenge(sender);
                edEtiketten.Focus();
                edEtiketten.SelectAll();
            }
            else
            {
                QuareMex.HandleNumKeyPress(sender, e);
            }
        }

        private void edEtiketten_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cKey = e.KeyChar;
            // Enter passes through with no action; every other key goes to the numeric filter,
            // which here comes from Common, not from QuareMex as in edMenge.
            if (cKey != (char)Keys.Enter)
            {
                Common.HandleNumKeyPress(sender, e);
            }
        }

    }
}
