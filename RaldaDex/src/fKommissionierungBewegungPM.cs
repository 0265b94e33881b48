/*
 * A picking screen that walks through an array of loading-list positions one at a time and books
 * the picked quantity for each. The worker scans a storage place, then an article. The article is
 * checked against the current position, and its container types, serial numbers and suggested
 * quantity are loaded. Buchen sends the booking to the sales service, recounts the captured
 * quantity from the server's package numbers, prints a pallet label and moves to the next open
 * position. The handlers share state through the oStellplatz, oArtikel, oSeriennummer and
 * oVkLadelistePosition fields, which SetButtonState and Buchen read. When no open position is
 * left, DialogResult is set to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.VerkaufNS;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using System.Linq;
using Pocket.RALNONO.Radix.LagerNS;
using Stellplatz = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz;
using Stellplatzsumme = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzsumme;
using Stellplatzstatus = Pocket.RALNONO.Radix.LagerNS.Stellplatzstatus;

namespace RaldaDex
{
    /// <summary>
    /// A dialog form without a control box, so it is left only through "Zurück" or by setting
    /// DialogResult.
    /// </summary>
    public class fKommissionierungBewegungPM : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Button btBuchung;
        private TextBox edMenge;
        private Label label5;
        private TextBox edArtikel;
        private Label label1;
        private Button btNaechsterArtikel;
        private TextBox edStellplatz;
        private Label label2;
        private Label label7;
        private ComboBox cbSN;
        private Label laMasseinheit;
        private TextBox edArtikelBeschr;
        private TextBox edStellplatzVorschlag;
        private TextBox edArtikelVorschlag;
        private Button btnArtikelAufStellplatzSperren;
        private Button btnZurueck;
        private ComboBox cbGebindetyp;
        private Label label3;

        /// <summary>
        /// All positions of the loading list as passed in; the order of this array decides which
        /// open position comes next.
        /// </summary>
        private VkLadelistePosition[] liVkLadelistePosition;
        /// <summary>
        /// The position being picked now; null before the first load and after the last open
        /// position is used up.
        /// </summary>
        private VkLadelistePosition oVkLadelistePosition;
        private Artikel oArtikel;
        private Seriennummer oSeriennummer;
        private Seriennummer[] liSeriennummer;
        private Stellplatz oStellplatz;
        /// <summary>
        /// Message from the last place or article lookup; SetButtonState copies it into laInfo.
        /// </summary>
        private string sInfotext;
        /// <summary>
        /// Pallet type of the previous position; compared with the next position's type to warn
        /// about a pallet change.
        /// </summary>
        private string sPalettentypVorher;
        /// <summary>
        /// Customer id passed to the container-type lookup together with the article id.
        /// </summary>
        private string sKunid;
        /// <summary>
        /// Container types for the current article, in the same order as the entries of
        /// cbGebindetyp, so a combo index addresses this array directly.
        /// </summary>
        private Gebindetyp[] gebindetypen;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its controls.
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

        /// <summary>
        /// Builds and lays out the controls and wires every event handler used below, including
        /// Load, which starts the first position.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btNaechsterArtikel = new System.Windows.Forms.Button();
            this.edStellplatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbSN = new System.Windows.Forms.ComboBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.edStellplatzVorschlag = new System.Windows.Forms.TextBox();
            this.edArtikelVorschlag = new System.Windows.Forms.TextBox();
            this.btnArtikelAufStellplatzSperren = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.cbGebindetyp = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(5, 214);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(618, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Location = new System.Drawing.Point(5, 177);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(88, 31);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Speichern";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(66, 119);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(76, 23);
            this.edMenge.TabIndex = 3;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // edArtikel
            // 
            this.edArtikel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikel.Location = new System.Drawing.Point(158, 32);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(436, 23);
            this.edArtikel.TabIndex = 0;
            this.edArtikel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new System.EventHandler(this.edArtikel_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 18);
            this.label1.Text = "Artikel";
            // 
            // btNaechsterArtikel
            // 
            this.btNaechsterArtikel.Location = new System.Drawing.Point(99, 177);
            this.btNaechsterArtikel.Name = "btNaechsterArtikel";
            this.btNaechsterArtikel.Size = new System.Drawing.Size(48, 31);
            this.btNaechsterArtikel.TabIndex = 5;
            this.btNaechsterArtikel.Text = "Next";
            this.btNaechsterArtikel.Click += new System.EventHandler(this.btNextArtikel_Click);
            // 
            // edStellplatz
            // 
            this.edStellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edStellplatz.Location = new System.Drawing.Point(158, 3);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new System.Drawing.Size(468, 23);
            this.edStellplatz.TabIndex = 1;
            this.edStellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edStellplatz_KeyPress);
            this.edStellplatz.LostFocus += new System.EventHandler(this.edStellplatz_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 18);
            this.label2.Text = "Stellplatz";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 18);
            this.label7.Text = "SN";
            // 
            // cbSN
            // 
            this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSN.Location = new System.Drawing.Point(66, 90);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new System.Drawing.Size(552, 23);
            this.cbSN.TabIndex = 59;
            this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new System.Drawing.Point(153, 121);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(32, 18);
            this.laMasseinheit.Text = "Menge";
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edArtikelBeschr.Location = new System.Drawing.Point(66, 61);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.ReadOnly = true;
            this.edArtikelBeschr.Size = new System.Drawing.Size(552, 23);
            this.edArtikelBeschr.TabIndex = 79;
            // 
            // edStellplatzVorschlag
            // 
            this.edStellplatzVorschlag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edStellplatzVorschlag.Location = new System.Drawing.Point(66, 3);
            this.edStellplatzVorschlag.Name = "edStellplatzVorschlag";
            this.edStellplatzVorschlag.ReadOnly = true;
            this.edStellplatzVorschlag.Size = new System.Drawing.Size(87, 23);
            this.edStellplatzVorschlag.TabIndex = 95;
            // 
            // edArtikelVorschlag
            // 
            this.edArtikelVorschlag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.edArtikelVorschlag.Location = new System.Drawing.Point(66, 32);
            this.edArtikelVorschlag.Name = "edArtikelVorschlag";
            this.edArtikelVorschlag.ReadOnly = true;
            this.edArtikelVorschlag.Size = new System.Drawing.Size(87, 23);
            this.edArtikelVorschlag.TabIndex = 96;
            // 
            // btnArtikelAufStellplatzSperren
            // 
            this.btnArtikelAufStellplatzSperren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArtikelAufStellplatzSperren.Location = new System.Drawing.Point(597, 32);
            this.btnArtikelAufStellplatzSperren.Name = "btnArtikelAufStellplatzSperren";
            this.btnArtikelAufStellplatzSperren.Size = new System.Drawing.Size(26, 23);
            this.btnArtikelAufStellplatzSperren.TabIndex = 97;
            this.btnArtikelAufStellplatzSperren.Text = "SP";
            this.btnArtikelAufStellplatzSperren.Click += new System.EventHandler(this.btnArtikelAufStellplatzSperren_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZurueck.Location = new System.Drawing.Point(153, 177);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(470, 31);
            this.btnZurueck.TabIndex = 103;
            this.btnZurueck.Text = "Zurück";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // cbGebindetyp
            // 
            this.cbGebindetyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGebindetyp.Location = new System.Drawing.Point(66, 148);
            this.cbGebindetyp.Name = "cbGebindetyp";
            this.cbGebindetyp.Size = new System.Drawing.Size(552, 23);
            this.cbGebindetyp.TabIndex = 110;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 18);
            this.label3.Text = "Geb.typ";
            // 
            // fKommissionierungBewegungPM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.cbGebindetyp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.btnArtikelAufStellplatzSperren);
            this.Controls.Add(this.edArtikelVorschlag);
            this.Controls.Add(this.edStellplatzVorschlag);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btNaechsterArtikel);
            this.Name = "fKommissionierungBewegungPM";
            this.Text = "Kommissionierung Bewegung";
            this.Load += new System.EventHandler(this.fKommissionierungBewegung_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores the customer id and the positions; no position is chosen until the Load
        /// event.
        /// </summary>
        public fKommissionierungBewegungPM(string inKunid, VkLadelistePosition[] inliVkLadelistePosition)
        {
            InitializeComponent();
            this.sKunid = inKunid;
            this.liVkLadelistePosition = inliVkLadelistePosition;
        }

        /// <summary>
        /// The wait cursor is shown while the first position is chosen.
        /// </summary>
        private void fKommissionierungBewegung_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitForm();
            SetButtonState();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clearing the previous pallet type means the first position never triggers the
        /// pallet-change warning.
        /// </summary>
        private void InitForm()
        {
            this.sPalettentypVorher = "";
            LadenPositionsdaten(false, false);
        }

        /// <summary>
        /// Shows the pending info text and enables the serial combo only for serial-tracked
        /// articles (Artseriennummer 1). Booking stays disabled until both a place and an article
        /// are known.
        /// </summary>
        private void SetButtonState()
        {
            laInfo.Text = sInfotext;
            if (oArtikel != null)
            {
                cbSN.Enabled = oArtikel.Artseriennummer == 1;
                if (cbSN.Enabled)
                {
                    cbSN.BackColor = Color.White;
                }
                else
                {
                    cbSN.BackColor = Color.LightGray;
                }
            }
            btBuchung.Enabled = oArtikel != null && oStellplatz != null;
        }

        /// <summary>
        /// Clears the place, the article and the container types, then picks the position to work
        /// on. With inGoToNext it always advances. With inReloadFallsNichtFertig it advances only
        /// when the current position is complete. With neither, as on load, the current position is
        /// kept.
        /// </summary>
        private void LadenPositionsdaten(bool inReloadFallsNichtFertig, bool inGoToNext)
        {
            this.oStellplatz = null;
            edStellplatz.Text = "";
            ClearArtikel();
            cbGebindetyp.Items.Clear();
            this.gebindetypen = null;
            if (oVkLadelistePosition != null)
            {
                if ((oVkLadelistePosition.MengeErfasst >= oVkLadelistePosition.Menge && inReloadFallsNichtFertig) || inGoToNext)
                {
                    // Finds the first open position after the current one. Example: positions A
                    // (done), B (current), C (open) give C. If nothing after B is open, the result
                    // is null and the search below restarts from the front of the list.
                    oVkLadelistePosition = liVkLadelistePosition.SkipWhile(q => q != this.oVkLadelistePosition).Skip(1).FirstOrDefault(q => q.MengeErfasst < q.Menge);
                }
            }
            if (oVkLadelistePosition == null && liVkLadelistePosition != null)
            {
                // Falls back to the first position in the whole list whose captured quantity is
                // still below its quantity. This wraps around after the last position and also
                // handles the first load.
                oVkLadelistePosition = liVkLadelistePosition.FirstOrDefault(q => q.MengeErfasst < q.Menge);              
            }
            if (oVkLadelistePosition != null)
            {
                edStellplatzVorschlag.Text = oVkLadelistePosition.Stplkode;
                edArtikelVorschlag.Text = oVkLadelistePosition.ArtKode;
                // Warns only when a previous pallet type exists and differs. Example: "EUR"
                // followed by "IND" warns, but "" followed by "EUR" does not.
                if (sPalettentypVorher != oVkLadelistePosition.Palettentyp && !string.IsNullOrEmpty(sPalettentypVorher))
                {
                    MessageBox.Show("Achtung andere Palette", "Kommissionierung", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                sPalettentypVorher = oVkLadelistePosition.Palettentyp;
            }
            if (oVkLadelistePosition == null)
            {
                // No open position remains, so the dialog result is set to OK.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                edStellplatz.Focus();
                laInfo.Text = "Scan Stellplatz";
            }
        }

        /// <summary>
        /// Resets the article and everything derived from it: description, unit, serial list,
        /// selected serial and quantity.
        /// </summary>
        private void ClearArtikel()
        {
            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            this.oArtikel = null;
            laMasseinheit.Text = "";
            cbSN.Text = "";
            cbSN.Items.Clear();
            this.oSeriennummer = null;
            this.liSeriennummer = null;
            edMenge.Text = "";
        }

        /// <summary>
        /// Fills edMenge with a suggested quantity. It needs both an article and a place and leaves
        /// the field empty otherwise. A serial-tracked article with no serial chosen is queried
        /// with an empty serial id.
        /// </summary>
        private void SetMenge()
        {
            this.edMenge.Text = "";
            if (this.oArtikel != null)
            {
                if (this.oStellplatz != null)
                {
                    string sSNID = "";
                    if (this.oArtikel.Artseriennummer == 1)
                    {
                        if (this.oSeriennummer != null)
                        {
                            sSNID = this.oSeriennummer.Snid;
                        }
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    // Writes a protocol entry of the stock query before it is made. The result of
                    // this call is not checked.
                    BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), "WS-INFO", "PDA-SetMenge", string.Format("GetStellplatzsumme Artid:{0} Snid:{1}", this.oArtikel.Artid, sSNID)));
                    Cursor.Current = Cursors.Default;
                    Stellplatzsumme oMenge = null;
                    Cursor.Current = Cursors.WaitCursor;
                    // Asks for the stock of this article, and serial if one is given, on the
                    // scanned place. If the call fails, edMenge stays empty.
                    var sr = TalrinixProxy.Try(q => q.GetStellplatzsumme(this.oStellplatz.Stplid, this.oArtikel.Artid, sSNID, out oMenge));
                    Cursor.Current = Cursors.Default;
                    if (sr.ResultOK)
                    {
                        // Suggests the smaller figure. If stock on the place is below the amount
                        // still open, the stock is shown; otherwise the amount still open is shown.
                        // Example: Menge 10, MengeErfasst 4, stock 6 shows 6; the same line with
                        // stock 20 also shows 6, which is 10 - 4.
                        var dMengeDiff = this.oVkLadelistePosition.Menge - this.oVkLadelistePosition.MengeErfasst;
                        if (oMenge.Menge < dMengeDiff)
                        {
                            this.edMenge.Text = oMenge.Menge.ConvertTo(3);
                        }
                        else
                        {
                            this.edMenge.Text = dMengeDiff.ConvertTo(3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validates the input, saves the booking, then refreshes the position's captured quantity
        /// and moves on. Each failed check writes a message to laInfo and returns without saving.
        /// </summary>
        private void Buchen()
        {
            if (this.oArtikel != null && this.oStellplatz != null)
            {
                if (this.oArtikel.Artseriennummer == 1)
                {
                    if (this.oSeriennummer == null)
                    {
                        laInfo.Text = "SN muss ausgewählt werden";
                        return;
                    }
                }
                // The text is parsed with three decimals; an empty or zero entry is rejected
                // below.
                var dMenge = this.edMenge.Text.ConvertTo(3);
                if (dMenge == 0)
                {
                    laInfo.Text = "Menge muss ungleich 0 sein";
                    return;
                }
                // The check against the list quantity applies only when the position's place
                // differs from its assembly place. Even then, after a Yes, a different quantity is
                // accepted.
                if (this.oVkLadelistePosition.Stplid != this.oVkLadelistePosition.Stplid_Montage)
                {
                    if (dMenge != this.oVkLadelistePosition.Menge)
                    {
                        if (MessageBox.Show("Menge ungleich Menge von Ladeliste. Trotzdem weiter?", "Kommissionierung", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            laInfo.Text = "Menge ungleich als Menge auf Ladeliste";
                            edMenge.Focus();
                            edMenge.SelectAll();
                            return;
                        }
                    }
                }
                Gebindetyp gebindetyp = null;
                // A container type is required only when types were loaded for this article. If
                // the combo is empty, the booking is sent with an empty type id.
                if (cbGebindetyp.Items.Count > 0)
                {
                    if (gebindetypen != null && gebindetypen.Count() >= cbGebindetyp.SelectedIndex-1)
                    {
                        if (cbGebindetyp.SelectedIndex == -1)
                        {
                            laInfo.Text = "Gebindetyp wählen";
                            return;
                        }
                        else
                        {
                            gebindetyp = gebindetypen[cbGebindetyp.SelectedIndex];
                        }
                    }
                }
                var sSnid = "";
                if (this.oSeriennummer != null)
                {
                    sSnid = this.oSeriennummer.Snid;
                }

                // Packs the booking: position id, scanned place, article, serial and quantity,
                // with package numbers enabled (inUseKollonummern 1). The optional fields are left
                // empty or zero.
                LadelistebewSaveParameters oLadelistebewSaveParameters = new LadelistebewSaveParameters()
                {
                    inVklfsbewID = this.oVkLadelistePosition.ID,
                    inVklfsstuid = "",
                    inVklfsladelistenpaketnr = 0,
                    inStellplatzID = this.oStellplatz.Stplid,
                    inStellplatzIDSoll = "",
                    inArtikelID = this.oArtikel.Artid,
                    inSeriennummerID = sSnid,
                    inMenge = Convert.ToDecimal(dMenge),
                    inMengeSpecified = true,
                    inUseKollonummern = 1,
                    inUseKollonummernSpecified = true,
                    inKollonummerToUse = "",
                    inWertBewnumoption1 = 0,
                    inWertBewnumoption1Specified = true,
                    inBemerkung = "",
                    inGebindetypID = gebindetyp != null ? gebindetyp.Gebtypid : ""
                };

                Cursor.Current = Cursors.WaitCursor;
                // Saves the booking through the sales service; a failure is shown in laInfo and
                // the position is left unchanged.
                var sr = VerkaufProxy.Try(q => q.SetLadelistebewFuerKommissionierung(oLadelistebewSaveParameters, Common.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>(QuareMex.Settings.oUserContext)));
                Cursor.Current = Cursors.Default;
                if (!sr.ResultOK)
                {
                    laInfo.Text = sr.GetErrorFromServiceResult("DE");
                }
                else
                {
                    // The old captured quantity is kept so it can be restored if the recount below
                    // fails. The field is zeroed so the loop can sum it afresh.
                    var dMengeErfasstVorher = this.oVkLadelistePosition.MengeErfasst;
                    this.oVkLadelistePosition.MengeErfasst = 0;
                    Kollonummerinfo[] liKollonrToPrint = null;
                    var sr2 = VerkaufProxy.Try(q => q.GetLadelisteBewegungKollonummerinfo(this.oVkLadelistePosition.ID, "", -1, true, out liKollonrToPrint));
                    if (sr2.ResultOK && liKollonrToPrint != null)
                    {
                        Kollonummern oKollonr = null;
                        foreach (var oKollonrToPrint in liKollonrToPrint)
                        {
                            // The new captured quantity is the sum of all package-number
                            // quantities of this position. Example: packages of 4 and 6 give 10.
                            this.oVkLadelistePosition.MengeErfasst += oKollonrToPrint.Kollonrmenge;
                            // Keeps the last package whose serial id equals the booked one;
                            // without a serial, the booked id is the empty string.
                            if (oKollonrToPrint.Snid == sSnid)
                            {
                                oKollonr = oKollonrToPrint;
                            }
                        }
                        if (oKollonr != null)
                        {
                            // Requests a pallet label for that package on the configured printer;
                            // a failure is only shown and does not stop the assignment below.
                            var sr3 = TalrinixProxy.Try(q => q.CreateJobexecparameterForPrintingEtikettePalette(oKollonr.Kollonrid, QuareMex.Settings.Drucker, true));
                            if (!sr3.ResultOK)
                            {
                                MessageBox.Show(sr3.GetErrorFromServiceResult("DE"), "Drucken Palettenetiketten", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            }
                            Cursor.Current = Cursors.WaitCursor;
                            // Links the package number to a pallet. sr is reused here, so its
                            // error text replaces anything in laInfo.
                            sr = VerkaufProxy.Try(q => q.SetKollonummerToPalette(oKollonr.Kollonr, Common.ConvertUserContext<Pocket.RALNONO.Radix.VerkaufNS.UserContext>(QuareMex.Settings.oUserContext)));
                            Cursor.Current = Cursors.Default;
                            if (!sr.ResultOK)
                            {
                                laInfo.Text = sr.GetErrorFromServiceResult("DE");
                            }
                        }
                    }
                    if (!sr2.ResultOK)
                    {
                        // The booking is saved, so without the server's count it is added locally.
                        this.oVkLadelistePosition.MengeErfasst = dMengeErfasstVorher + dMenge;
                        MessageBox.Show(sr2.GetErrorFromServiceResult("DE"), "Kommissionierung", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    // Advances only if the recounted position is now complete; otherwise the same
                    // position is kept for another booking.
                    LadenPositionsdaten(true, false);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btNextArtikel_Click(object sender, EventArgs e)
        {
            LadenPositionsdaten(false, true);
        }
        /// <summary>
        /// Looks up the scanned article on the current place and accepts it only if it matches the
        /// position's article. It then loads the description, unit, container types, serial choice,
        /// suggested quantity and notes. It needs a place first; without one, focus goes back to
        /// edStellplatz.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            if (oStellplatz == null)
            {
                edStellplatz.Focus();
                laInfo.Text = "Stellplatz scannen";
                ClearArtikel();
                return;
            }
            // The lookup fills sInfotext, the selected serial and the serial list through out
            // parameters. It is given the article edit and the serial combo.
            oArtikel = QuareMex.LesenArtikel(this.edArtikel, this.cbSN, oStellplatz.Depotid, oStellplatz.Stplid, "", true, out sInfotext, out oSeriennummer, out liSeriennummer);
            if (oArtikel == null)
            {
                ClearArtikel();
                edArtikel.Focus();
                SetButtonState();
                return;
            }
            else
            {
                // A found article with a message is still treated as not ready; the text is shown
                // and the user must scan again.
                if (!string.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = sInfotext;
                    edArtikel.Focus();
                    edArtikel.SelectAll();
                    return;
                }
            }

            // A different article clears the input; the message reaches laInfo through
            // SetButtonState.
            if (this.oVkLadelistePosition.ArtID != this.oArtikel.Artid)
            {
                sInfotext = "Gescannter Artikel entspricht nicht dem Artikel auf der Position";
                ClearArtikel();
                edArtikel.Focus();
                SetButtonState();
                return;
            }

            // Starts with the search text and replaces it with the first German ("DE") article
            // text if one exists.
            this.edArtikelBeschr.Text = this.oArtikel.Artsuchtext.Trim();
            if (this.oArtikel.Artikeltexte != null)
            {
                foreach (var oArtikelTxt in this.oArtikel.Artikeltexte)
                {
                    if (oArtikelTxt.Sprid.Trim() == "DE")
                    {
                        this.edArtikelBeschr.Text = oArtikelTxt.Arttxttextnohtml;
                        break;
                    }
                }
            }
            this.laMasseinheit.Text = this.oArtikel.Masskode.Trim();

            this.cbGebindetyp.Items.Clear();
            this.gebindetypen = null;
            Cursor.Current = Cursors.WaitCursor;
            // The call's result is not checked; a null list leaves the combo empty, so Buchen does
            // not require a type.
            StammdatenProxy.Try(q => q.GetGebindetypListFromArtikelandKunde(oArtikel.Artid, this.sKunid, out gebindetypen));
            Cursor.Current = Cursors.Default;
            if (gebindetypen != null)
            {
                foreach (var gebindetyp in gebindetypen)
                {
                    this.cbGebindetyp.Items.Add(gebindetyp.Gebtypkode.Trim());
                }
                // A single container type is selected automatically so the user need not pick it.
                if (cbGebindetyp.Items.Count == 1)
                {
                    cbGebindetyp.SelectedIndex = 0;
                }
            }

            // Focus moves only after an Enter key, not after losing focus. With zero or one serial
            // the cursor goes to the quantity, and one serial is selected. With more than one, the
            // serial combo gets the focus.
            if (inSetFocus)
            {
                if (this.cbSN.Items.Count == 1 || this.cbSN.Items.Count == 0)
                {
                    if (this.cbSN.Items.Count == 1)
                    {
                        this.cbSN.SelectedIndex = 0;
                    }
                    this.laInfo.Text = "Menge bestätigen";
                    this.edMenge.Focus();
                    this.edMenge.SelectAll();
                }
                else
                {
                    this.laInfo.Text = "SN auswählen";
                    cbSN.Focus();
                }
            }
            // Runs after the automatic serial selection, so the suggested quantity can use that
            // serial.
            this.SetMenge();
            this.SetButtonState();
            // Hinweise anzeigen
            var liHinweise = new string[] { };
            Cursor.Current = Cursors.WaitCursor;
            // Loads the notes flagged for loading lists for this article; each one is shown in its
            // own message box.
            var sr = VerkaufProxy.Try(q => q.GetDokHinweise(new HinweisFilter() { Artid = this.oArtikel.Artid, Hinwladeliste = 1 }, out liHinweise));
            Cursor.Current = Cursors.Default;
            if (sr.ResultOK && liHinweise != null)
            {
                foreach (var sHinweis in liHinweise)
                {
                    MessageBox.Show(sHinweis, "Hinweis!!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Enter ('\r') from the scanner or keyboard triggers the full article check with focus
        /// handling.
        /// </summary>
        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                KontrolleArtikel(true);
            }
        }

        /// <summary>
        /// Leaving the field empty clears the article, while leaving it unchanged skips a repeated
        /// lookup. Any other text is checked without moving the focus.
        /// </summary>
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Trim() == "")
            {
                ClearArtikel();
            }
            else if (this.oArtikel != null && this.oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            else
            {
                KontrolleArtikel(false);
            }
        }

        /// <summary>
        /// Enter looks up the place. On success, focus moves to the article field and the hint
        /// switches to scanning the article. On failure, the lookup's message is shown through
        /// SetButtonState.
        /// </summary>
        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (this.oStellplatz != null)
                {
                    this.edArtikel.SelectAll();
                    this.edArtikel.Focus();
                    this.sInfotext = "Scan Artikel";
                }
                this.SetButtonState();
            }
        }

        /// <summary>
        /// An empty field drops the place, and the same code as the known place is kept without a
        /// lookup. Anything else is looked up again.
        /// </summary>
        private void edStellplatz_LostFocus(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.Trim() == "")
            {
                this.oStellplatz = null;
            }
            else if (this.oStellplatz != null && this.oStellplatz.Stplkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            else
            {
                this.oStellplatz = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                SetButtonState();
            }
        }

        /// <summary>
        /// Maps the chosen text back to a serial object by its serial number, then suggests a
        /// quantity for that serial and moves to edMenge.
        /// </summary>
        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.oSeriennummer = null;
            if (this.cbSN.Items.Count > 0)
            {
                foreach (var oempSN in this.liSeriennummer)
                {
                    if (oempSN.Snseriennummer == this.cbSN.Text)
                    {
                        this.oSeriennummer = oempSN;
                        break;
                    }
                }
            }
            this.SetMenge();
            this.laInfo.Text = "Menge eingeben";
            this.edMenge.Focus();
            this.edMenge.SelectAll();
        }

        /// <summary>
        /// After confirmation, blocks the position's article on the position's own place, not on
        /// the scanned one. On success it also files a stock-correction item for that place and
        /// article.
        /// </summary>
        private void btnArtikelAufStellplatzSperren_Click(object sender, EventArgs e)
        {
            Pocket.RALNONO.Radix.LagerNS.ServiceResult sr;
            if (this.oVkLadelistePosition != null)
            {
                if (MessageBox.Show("Artikel auf Stellplatz sperren?", "Stellplatz sperren", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    sr = LagerProxy.Try(q => q.SetStellplatzSummenStatus(oVkLadelistePosition.Stplid, oVkLadelistePosition.ArtID, Stellplatzstatus.Gesperrt, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext)));
                    Cursor.Current = Cursors.Default;
                    if (sr.ResultOK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        LagerProxy.Try(q => q.CreateLagerkorrekturbriefkastenItem(this.oVkLadelistePosition.ArtID, "", "", 
                            this.oVkLadelistePosition.Stplid, "Artikel auf Stellplatz sperren", Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext)));
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Closes the dialog without setting OK.
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter hands the field to QuareMex.ParseMenge; every other key goes to
        /// QuareMex.HandleNumKeyPress.
        /// </summary>
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                QuareMex.ParseMenge(sender);
            }
            else
            {
                QuareMex.HandleNumKeyPress(sender, e);
            }
        }

    }
}
