/*
 * Runs a handheld Windows Forms dialog that moves a quantity of one article, optionally one serial
 * number, from a scanned source storage location to a scanned target location. Each input's Enter
 * key or focus loss looks the value up through QuareMex and stores the result in a field.
 * SetButtonState enables booking only when an article, both locations and a non-zero quantity are
 * set, and it copies the shared status text sInfotext into laInfo. Buchen posts the move through
 * one of two services, depending on whether the instance is fUmbuchenUmbuchungslisteArtikel. When
 * the target is a pickup location, Buchen first asks for a delivery location and afterwards orders
 * a relocation to it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Pocket;
using Pocket.RALNONO;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

using Pocket.RALNONO.Radix.StammdatenNS;
using ServiceResult = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult;

namespace RaldaDex
{
    public class fUmbuchenStellplatz : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox laInfo;
        private Button btBuchung;
        private TextBox edMenge;
        private Label label5;
        private TextBox edZielstellplatz;
        private Label label3;
        private TextBox edArtikel;
        private Label label1;
        private Button btBeenden;
        private TextBox edQuellstellplatz;
        private Label label2;
        private Label label7;
        private ComboBox cbSN;
        private Label laMasseinheit;
        private TextBox edArtikelBeschr;

        /// <summary>
        /// Article read by KontrolleArtikel for the current source location; it stays null until a
        /// lookup succeeds, and booking is impossible while it is null.
        /// </summary>
        Artikel oArtikel;

        /// <summary>
        /// Serial number chosen from liSeriennummer by exact text match in setSeriennummer; null
        /// means none chosen or no match.
        /// </summary>
        Seriennummer oSeriennummer;
        /// <summary>
        /// Serial numbers returned by LesenArtikel together with the cbSN items; setSeriennummer
        /// searches it only while cbSN has items.
        /// </summary>
        Seriennummer[] liSeriennummer;

        Stellplatz oStellplatz_Ziel;
        Stellplatz oStellplatz_Quelle;

        /// <summary>
        /// Booking template loaded from configuration; Buchen refuses to book while this is null.
        /// </summary>
        Lagerschablone oLagerschablone;

        /// <summary>
        /// Status text written by lookups and handlers and shown when SetButtonState copies it into
        /// laInfo.
        /// </summary>
        String sInfotext;

        /// <summary>
        /// In list mode this is the ID passed to CreateLagerbuchungUmbuchungsliste, and it is
        /// replaced by the Lagerid of each created movement. The first booking therefore sends an
        /// empty ID, and later bookings reuse the returned one.
        /// </summary>
        public String ioLagerID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edZielstellplatz = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edQuellstellplatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbSN = new System.Windows.Forms.ComboBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBuchung.Location = new System.Drawing.Point(5, 374);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(108, 46);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Umbuchung";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(83, 90);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(64, 23);
            this.edMenge.TabIndex = 3;
            this.edMenge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // edZielstellplatz
            // 
            this.edZielstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edZielstellplatz.Location = new System.Drawing.Point(83, 119);
            this.edZielstellplatz.Name = "edZielstellplatz";
            this.edZielstellplatz.Size = new System.Drawing.Size(552, 23);
            this.edZielstellplatz.TabIndex = 2;
            this.edZielstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZielstellplatz_KeyPress);
            this.edZielstellplatz.LostFocus += new System.EventHandler(this.edZielstellplatz_LostFocus);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 18);
            this.label3.Text = "Zielstellp.";
            // 
            // edArtikel
            // 
            this.edArtikel.Location = new System.Drawing.Point(83, 32);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(79, 23);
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
            // btBeenden
            // 
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(125, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(510, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Abbruch";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edQuellstellplatz
            // 
            this.edQuellstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edQuellstellplatz.Location = new System.Drawing.Point(83, 3);
            this.edQuellstellplatz.Name = "edQuellstellplatz";
            this.edQuellstellplatz.Size = new System.Drawing.Size(552, 23);
            this.edQuellstellplatz.TabIndex = 1;
            this.edQuellstellplatz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edQuellstellplatz_KeyPress);
            this.edQuellstellplatz.LostFocus += new System.EventHandler(this.edQuellstellplatz_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 18);
            this.label2.Text = "Quellstellp.";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 18);
            this.label7.Text = "SN";
            // 
            // cbSN
            // 
            this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbSN.Location = new System.Drawing.Point(83, 61);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new System.Drawing.Size(552, 23);
            this.cbSN.TabIndex = 59;
            this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
            this.cbSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbSN_KeyPress);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new System.Drawing.Point(153, 92);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(20, 18);
            this.laMasseinheit.Text = "Stk";
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new System.Drawing.Point(168, 32);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new System.Drawing.Size(467, 23);
            this.edArtikelBeschr.TabIndex = 65;
            // 
            // fUmbuchenStellplatz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.edQuellstellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edZielstellplatz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fUmbuchenStellplatz";
            this.Text = "Manuelles Umbuchen";
            this.Load += new System.EventHandler(this.fUmbuchenStellplatz_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// konstruktor
        /// </summary>
        public fUmbuchenStellplatz()
        {
            InitializeComponent();
            ioLagerID = "";
        }

        private void fUmbuchenStellplatz_Load(object sender, System.EventArgs e)
        {
            // The result is not checked; if the lookup fails, oLagerschablone stays null and
            // Buchen reports the missing template. This runs before InitForm, which replaces the
            // template in list mode.
            TalrinixProxy.Try(q => q.GetLagerschabloneAusKonfig("UMBUCHUNG", out oLagerschablone));

            // SetButtonState runs after InitForm and overwrites laInfo with sInfotext, so the
            // prompt set in InitForm is replaced by whatever the last lookup left there.
            InitForm();
            SetButtonState();
        }


        /// <summary>
        /// Clears every input and lookup result to start a new booking; it runs at load and after
        /// each successful booking.
        /// </summary>
        private void InitForm()
        {
            oStellplatz_Quelle = null;
            oStellplatz_Ziel = null;
            edQuellstellplatz.Text = "";
            edZielstellplatz.Text = "";
            ClearArtikel();
            edMenge.Text = "";
            laInfo.Text = "Scan Stellplatz";
            edQuellstellplatz.Focus();

            // In list mode the template is cleared first, so a failed "UMBUCHUNGSLISTE" lookup
            // leaves null rather than the "UMBUCHUNG" template. The target is then prefilled from
            // the code Buchen saved after the previous list booking.
            if (this is fUmbuchenUmbuchungslisteArtikel)
            {
                oLagerschablone = null;
                if (this is fUmbuchenUmbuchungslisteArtikel)
                    TalrinixProxy.Try(q => q.GetLagerschabloneAusKonfig("UMBUCHUNGSLISTE", out oLagerschablone));

                edZielstellplatz.Text = QuareMex.Settings.PDAStellplatzKode;
                oStellplatz_Ziel = QuareMex.LesenStellplatz(edZielstellplatz, "", true, out sInfotext);
                btBeenden.Text = "Zurück";
            }
        }


        /// <summary>
        /// Only reads state and sets enabled flags; when oArtikel is null, the enabled state of
        /// cbSN is left unchanged.
        /// </summary>
        private void SetButtonState()
        {
            laInfo.Text = sInfotext;

            if (oArtikel != null)
            {

                // Artseriennummer == 1 marks an article that needs a serial number; this same test
                // gates the serial check in Buchen and SetMenge.
                cbSN.Enabled = oArtikel.Artseriennummer == 1;
                if (cbSN.Enabled)
                    cbSN.BackColor = Color.White;
                else
                    cbSN.BackColor = Color.LightGray;
            }


            // Uses the same ConvertTo-then-decimal conversion as Buchen, so the button state and
            // the booking agree on whether the quantity is zero.
            Decimal eMenge = Convert.ToDecimal(Common.ConvertTo(edMenge.Text, 3));
            btBuchung.Enabled = oArtikel != null && oStellplatz_Quelle != null && oStellplatz_Ziel != null   
                                 && eMenge != 0;
        }


        /// <summary>
        /// Serial state is cleared together with the article because cbSN items and liSeriennummer
        /// belong to the looked-up article.
        /// </summary>
        private void ClearArtikel()
        {
            edArtikel.Text = "";
            edArtikelBeschr.Text = "";
            oArtikel = null;
            laMasseinheit.Text = "";
            cbSN.Text = "";
            cbSN.Items.Clear();
            oSeriennummer = null;
            liSeriennummer = null;
        }

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prefills the quantity with the stock of the article on the source location, so by
        /// default the whole stock is moved. A failed service call leaves nMenge at 0, which then
        /// keeps booking disabled.
        /// </summary>
        private void SetMenge()
        {
            edMenge.Text = "";
            if (oArtikel != null && oStellplatz_Quelle != null)
            {
                String sSNID = "";

                // Non-serial articles, and serial articles with no serial chosen yet, query with
                // an empty serial ID.
                if (oArtikel.Artseriennummer == 1 && oSeriennummer != null)
                    sSNID = oSeriennummer.Snid;

                Double nMenge = 0;
                Stellplatzsumme oMenge = null;
                ServiceResult eResult = TalrinixProxy.Try(q => q.GetStellplatzsumme(oStellplatz_Quelle.Stplid, oArtikel.Artid, sSNID, out oMenge));
                if (eResult.ResultOK)
                    nMenge = oMenge.Menge;

                edMenge.Text = Common.ConvertTo(nMenge, 3);
            }
        }

        /// <summary>
        /// inSetFocus is true on Enter, which also moves the user on to the serial or quantity
        /// step; it is false on focus loss, which only validates.
        /// </summary>
        private void KontrolleArtikel(Boolean inSetFocus)
        {
            // The article lookup is scoped to the source location's depot and location, so without
            // a source there is nothing to look it up against.
            if (oStellplatz_Quelle == null)
            {
                edQuellstellplatz.Focus();
                laInfo.Text = "Quellstellplatz scannen";
                ClearArtikel();
                return;
            }

            String sSNID = "";
            if (oSeriennummer != null)
                sSNID = oSeriennummer.Snid;

            // LesenArtikel also fills cbSN and returns the serial list and a selected serial
            // through its out parameters.
            oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, sSNID, true, out sInfotext, out oSeriennummer, out liSeriennummer);
            if (oArtikel == null)
            {
                ClearArtikel();
            }
            else
            {
                // An article returned together with a message is treated as a warning. Focus stays
                // on the article field, and the method returns before SetButtonState, so laInfo
                // keeps this text.
                if (!String.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = sInfotext;
                    edArtikel.Focus();
                    edArtikel.SelectAll();
                    return;
                }
                else
                {

                    // The search text is the fallback description; the first article text whose
                    // trimmed Sprid is "DE" replaces it.
                    edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
                    if (oArtikel.Artikeltexte != null)
                    {
                        foreach (Artikeltexte oArtikeltexte in oArtikel.Artikeltexte)
                        {
                            if (oArtikeltexte.Sprid.Trim() == "DE")
                            {
                                edArtikelBeschr.Text = oArtikeltexte.Arttxttextnohtml;
                                break;
                            }
                        }
                    }

                    laMasseinheit.Text = oArtikel.Masskode.Trim();

                    if (inSetFocus)
                    {
                        // Several serials require a choice by the user. With exactly one, setting
                        // SelectedIndex raises SelectedIndexChanged, so setSeriennummer resolves
                        // it before SetMenge runs again here.
                        if (cbSN.Items.Count > 1)
                        {
                            sInfotext = "SN auswählen";
                            cbSN.Focus();
                        }
                        else
                        {
                            if (cbSN.Items.Count == 1)
                                cbSN.SelectedIndex = 0;

                            sInfotext = "Menge eingeben";
                            SetMenge();
                            edMenge.Focus();
                            edMenge.SelectAll();
                        }
                    }
                }
            }
            SetButtonState();
        }

        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                KontrolleArtikel(true);
        }

        private void edArtikel_LostFocus(object sender, System.EventArgs e)
        {
            // Skips a new lookup when the field still holds the current article's code, so leaving
            // the field after Enter does not reset the chosen serial.
            if (oArtikel != null && oArtikel.Artkode.Trim() == ((TextBox)sender).Text.Trim())
                return;

            KontrolleArtikel(false);
        }

   
        private void edQuellstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // On success, focus jumps to the article field; on failure, SetButtonState shows
                // the lookup's message.
                oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (oStellplatz_Quelle != null)
                {
                    edArtikel.SelectAll();
                    edArtikel.Focus();
                    sInfotext = "Scan Artikel";
                }
                SetButtonState();
            }
        }

        private void edQuellstellplatz_LostFocus(object sender, System.EventArgs e)
        {
            // Same skip as for the article: an unchanged code keeps the current location object.
            if (oStellplatz_Quelle != null && oStellplatz_Quelle.Stplkode.Trim() == ((TextBox)sender).Text.Trim())
                return;

            oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
            SetButtonState();
        }

        private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // When the target is the last missing input, scanning it books at once without a
                // button press.
                oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (oStellplatz_Ziel != null)
                {
                    sInfotext = "Buchungen";
                    edMenge.Focus();
                    edMenge.SelectAll();
                    SetButtonState();
                    if (btBuchung.Enabled)
                        Buchen();
                }
                else
                    SetButtonState();
            }
        }

        private void edZielstellplatz_LostFocus(object sender, System.EventArgs e)
        {
            // Same unchanged-code skip for the target location.
            if (oStellplatz_Ziel != null && oStellplatz_Ziel.Stplkode.Trim() == ((TextBox)sender).Text.Trim())
                return;

            oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
            SetButtonState();
        }


        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            setSeriennummer();
        }

        private void cbSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // cbSN is an editable drop-down, so Enter can submit typed text that matches no listed
            // serial.
            if (e.KeyChar == (char)Keys.Enter)
            {
                setSeriennummer();
                if (oSeriennummer == null)
                {
                    // Overrides the "Menge eingeben" prompt that setSeriennummer has just set, and
                    // sends focus back from the quantity field.
                    laInfo.Text = "SN nicht gefunden";
                    cbSN.Focus();
                }
            }
        }



        /// <summary>
        /// Always moves on to the quantity, even without a match. SetMenge then queries stock
        /// without a serial ID.
        /// </summary>
        private void setSeriennummer()
        {
            oSeriennummer = null;
            if (cbSN.Items.Count > 0)
            {
                foreach (Seriennummer oSeriennummer2 in liSeriennummer)
                {
                    if (oSeriennummer2.Snseriennummer == cbSN.Text)
                    {
                        oSeriennummer = oSeriennummer2;
                        break;
                    }
                }
            }

            laInfo.Text = "Menge eingeben";
            SetMenge();
            edMenge.Focus();
            edMenge.SelectAll();
        }

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                // When the whole text is selected, as after the stock prefill, the first typed key
                // clears it, so typing replaces the value instead of appending to it.
                if (!String.IsNullOrEmpty(edMenge.Text) && edMenge.SelectionLength == edMenge.Text.Length)
                    edMenge.Text = "";
                QuareMex.HandleNumKeyPress(sender, e);
            }
            else
            {
                // Enter books directly once a target is known; otherwise it asks for the target,
                // whose own Enter handler then books.
                QuareMex.ParseMenge(sender);

                if (oStellplatz_Ziel != null)
                {
                    Buchen();
                    return;
                }

                laInfo.Text = "Scan Zielstellplatz";
                edZielstellplatz.Focus();
            }
        }

        /// <summary>
        /// Checks run in this order: template, article and both locations, serial, quantity. Only
        /// the template and serial failures set a message; the other failures return silently.
        /// </summary>
        private void Buchen()
        {
            sInfotext = "";
            
            if (oLagerschablone == null)
            {
                laInfo.Text = "Lagerschablone für Umbuchen nicht gefunden";
                return;
            }

            if (oArtikel == null || oStellplatz_Quelle == null || oStellplatz_Ziel == null)
                return;

            if (oArtikel != null && oArtikel.Artseriennummer == 1 && oSeriennummer == null)
            {
                laInfo.Text = "SN muss ausgewählt werden";
                return;
            }

            Decimal eMenge = Convert.ToDecimal(Common.ConvertTo(edMenge.Text, 3));
            if (eMenge == 0)
                return;

            String sSNID = "";
            if (oSeriennummer != null) sSNID = oSeriennummer.Snid;

            Stellplatz oStellplatzAnlieferung = null;
            int iEilauftrag = 0;
            if (oStellplatz_Ziel != null)
            {
                // For a pickup target, the delivery location is resolved before anything is
                // booked. Cancelling the dialog, giving an empty ID or a failed lookup each abort
                // without booking.
                if (oStellplatz_Ziel.Stplstaplerstellplatz == StaplerstellplatzArt.Abholstellplatz || oStellplatz_Ziel.Stplstaplerstellplatz == StaplerstellplatzArt.AbholUndAnlieferungsstellplatz)
                {
                    using (fEingabeAnlieferungsstellplatz fmEingabeAnlieferungsstellplatz = new fEingabeAnlieferungsstellplatz())
                    {
                        fmEingabeAnlieferungsstellplatz.inStellplatzAbholung = oStellplatz_Ziel;
                        fmEingabeAnlieferungsstellplatz.inArtikelID = oArtikel.Artid;
                        if (fmEingabeAnlieferungsstellplatz.ShowDialog() == DialogResult.OK)
                        {
                            iEilauftrag = fmEingabeAnlieferungsstellplatz.ioEilauftrag;
                            if (!String.IsNullOrEmpty(fmEingabeAnlieferungsstellplatz.ioStellplatz_AnlieferungID))
                            {
                                // The wait cursor is reset before the result is checked, so an
                                // error return does not leave it showing.
                                Cursor.Current = Cursors.WaitCursor;
                                ServiceResult eResult2 = TalrinixProxy.Try(q => q.GetStellplatzFromID(fmEingabeAnlieferungsstellplatz.ioStellplatz_AnlieferungID, true, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out oStellplatzAnlieferung));
                                Cursor.Current = Cursors.Default;
                                if (eResult2.ResultOK == false)
                                {
                                    laInfo.Text = Common.GetErrorFromServiceResult(eResult2, "DE");
                                    return;
                                }
                            }
                            else
                            {
                                laInfo.Text = "Kein Anlieferungsstellplatz angegeben";
                                return;
                            }
                        }
                        else
                            return;
                    }
                }
            }


           
            // List mode books through the Talrinix service and counts it as success only when a
            // created movement comes back.
            if (this is fUmbuchenUmbuchungslisteArtikel)
            {
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext);
                Lagerbewegung oLagerbewegungCreated = null;
                ServiceResult eResult = TalrinixProxy.Try(q => q.CreateLagerbuchungUmbuchungsliste(ioLagerID, oArtikel.Artid, sSNID, eMenge, true, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, oStellplatz_Ziel.Depotid, oStellplatz_Ziel.Stplid, KontrolleVerfuegbarkeit.Automatisch, true, oUserContext, out oLagerbewegungCreated));
                if (eResult != null && eResult.ResultOK && oLagerbewegungCreated != null)
                {
                    // Saving the target code lets InitForm prefill it for the next list booking.
                    ioLagerID = oLagerbewegungCreated.Lagerid;
                    QuareMex.Settings.PDAStellplatzKode = oStellplatz_Ziel.Stplkode.Trim();
                    QuareMex.Settings.Save();
                    // Runs before InitForm, because it reads oStellplatz_Ziel, which InitForm
                    // clears. Its failure does not undo the booking.
                    ErstellenUmlagerungsauftrag(oStellplatzAnlieferung, iEilauftrag);
                    MessageBox.Show("Umbuchung erstellt", "Umbuchung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    InitForm();
                    sInfotext = "Scan Quellstellplatz";
                    SetButtonState();
                }
                else
                    laInfo.Text = Common.GetErrorFromServiceResult(eResult, "DE");
            }
            else
            {
                Pocket.RALNONO.Radix.LagerNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext);
                // Passes an empty second argument and the default KontrolleVerfuegbarkeit; the
                // created movement it returns is not used.
                Pocket.RALNONO.Radix.LagerNS.ServiceResult eResult = LagerProxy.Try(q => q.CreateLagerbuchungInterneUmbuchung(oArtikel.Artid, "", sSNID, eMenge, true, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, oStellplatz_Ziel.Depotid, oStellplatz_Ziel.Stplid, default(Pocket.RALNONO.Radix.LagerNS.KontrolleVerfuegbarkeit), true, oUserContext, out Pocket.RALNONO.Radix.LagerNS.Lagerbewegung oLagerbewegungCreated));
                if (eResult != null && eResult.ResultOK)
                {
                    ErstellenUmlagerungsauftrag(oStellplatzAnlieferung, iEilauftrag);
                    MessageBox.Show("Umbuchung erstellt", "Umbuchung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    InitForm();
                    sInfotext = "Scan Quellstellplatz";
                    SetButtonState();
                }
                else
                    laInfo.Text = Common.GetErrorFromServiceResult(eResult, "DE");
            }
        }

        /// <summary>
        /// After a booking onto a pickup location, orders the move from there to the delivery
        /// location chosen in fEingabeAnlieferungsstellplatz. A failed order is shown and logged;
        /// the booking stands.
        /// </summary>
        private void ErstellenUmlagerungsauftrag(Stellplatz oStellplatzAnlieferung, int iEilauftrag)
        {
            // Null when the target was not a pickup location, so no relocation is ordered.
            if (oStellplatzAnlieferung == null)
                return;

            Cursor.Current = Cursors.WaitCursor;
            string outID = "";
            // The relocation starts at the booking target, oStellplatz_Ziel, and ends at the
            // chosen delivery location; the returned order ID is not used.
            ServiceResult eResult = TalrinixProxy.Try(q => q.CreateUmlagerungsauftrag(oStellplatz_Ziel.Stplid, oStellplatzAnlieferung.Stplid, iEilauftrag, true, 1, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out outID));
            Cursor.Current = Cursors.Default;
            if (!eResult.ResultOK)
            {
                string sMeldung = Common.GetErrorFromServiceResult(eResult, "DE");
                MessageBox.Show(sMeldung, "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Logs the same message under "WS-ERROR"/"PDA-UMLAGERUNGSAUFTRAG"; the result of
                // this logging call is not checked.
                BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), "WS-ERROR", "PDA-UMLAGERUNGSAUFTRAG", sMeldung));
            }
        }
    }
}
