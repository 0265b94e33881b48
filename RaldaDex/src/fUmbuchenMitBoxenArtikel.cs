/*
 * Guides a handheld user through a list of boxes to be moved onto a cart location. It posts one
 * stock transfer per box and, at the end, assigns the posted movements to the cart. The caller
 * fills ioUmlagerungsboxen before the form loads; Load reads the saved cart location, renumbers
 * the boxes by location, and InitBewegung picks the first unposted box and shows its expected
 * location, article, minimum stock and serial number. The user then scans source location,
 * article, optional serial number and quantity; each step updates shared fields, and
 * SetButtonState enables booking only once box, article, source and cart are all known. Buchen
 * posts the transfer, stamps the box and moves on to the next box through InitBewegung.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using System.Collections.Generic;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace RaldaDex
{
    public class fUmbuchenMitBoxenArtikel : Form
    {
        public fUmbuchenMitBoxenArtikel()
        {
            InitializeComponent();
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Status line at the bottom; SetButtonState copies sInfotext into it, and several handlers
        /// overwrite it directly afterwards.
        /// </summary>
        private TextBox laInfo;
        private Button btBuchung;
        private TextBox edMenge;
        private Label label5;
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
        /// The four disabled fields filled by InitBewegung show what the current box expects: its
        /// location, article, minimum stock and serial number.
        /// </summary>
        private TextBox edStellplatzV;
        private TextBox edArtikelV;
        private TextBox edSeriennummerV;
        private TextBox edArtikelMinBestand;
        private Label label3;
        private Button btnNext;
        /// <summary>
        /// Cart location; its scanned code is saved in the settings so it is prefilled the next
        /// time the form opens.
        /// </summary>
        private TextBox edZielstellplatz;
        private Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Enter/LostFocus handlers that drive the scan sequence:
        /// cart, source location, article, serial number, then quantity.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new TextBox();
            this.btBuchung = new Button();
            this.edMenge = new TextBox();
            this.label5 = new Label();
            this.edArtikel = new TextBox();
            this.label1 = new Label();
            this.btBeenden = new Button();
            this.edQuellstellplatz = new TextBox();
            this.label2 = new Label();
            this.label7 = new Label();
            this.cbSN = new ComboBox();
            this.laMasseinheit = new Label();
            this.edArtikelBeschr = new TextBox();
            this.edStellplatzV = new TextBox();
            this.edArtikelV = new TextBox();
            this.edSeriennummerV = new TextBox();
            this.edArtikelMinBestand = new TextBox();
            this.label3 = new Label();
            this.btnNext = new Button();
            this.edZielstellplatz = new TextBox();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.laInfo.BackColor = SystemColors.Info;
            this.laInfo.ForeColor = Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btBuchung.Location = new Point(5, 374);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new Size(108, 46);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Umbuchung";
            this.btBuchung.Click += new EventHandler(this.btBuchung_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new Point(73, 146);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new Size(74, 23);
            this.edMenge.TabIndex = 3;
            this.edMenge.KeyPress += new KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new Point(5, 148);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 18);
            this.label5.Text = "Menge";
            // 
            // edArtikel
            // 
            this.edArtikel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edArtikel.Location = new Point(140, 59);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new Size(495, 23);
            this.edArtikel.TabIndex = 0;
            this.edArtikel.KeyPress += new KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new EventHandler(this.edArtikel_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new Point(5, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 18);
            this.label1.Text = "Artikel";
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btBeenden.Location = new Point(125, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new Size(510, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Zurück";
            this.btBeenden.Click += new EventHandler(this.btBeenden_Click);
            // 
            // edQuellstellplatz
            // 
            this.edQuellstellplatz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edQuellstellplatz.Location = new Point(140, 30);
            this.edQuellstellplatz.Name = "edQuellstellplatz";
            this.edQuellstellplatz.Size = new Size(495, 23);
            this.edQuellstellplatz.TabIndex = 1;
            this.edQuellstellplatz.KeyPress += new KeyPressEventHandler(this.edQuellstellplatz_KeyPress);
            this.edQuellstellplatz.LostFocus += new EventHandler(this.edQuellstellplatz_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new Point(5, 33);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 18);
            this.label2.Text = "Stellplatz";
            // 
            // label7
            // 
            this.label7.Location = new Point(5, 120);
            this.label7.Name = "label7";
            this.label7.Size = new Size(76, 18);
            this.label7.Text = "SN";
            // 
            // cbSN
            // 
            this.cbSN.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbSN.Location = new Point(140, 118);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new Size(495, 23);
            this.cbSN.TabIndex = 59;
            this.cbSN.SelectedIndexChanged += new EventHandler(this.cbSN_SelectedIndexChanged);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new Point(153, 148);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new Size(20, 18);
            this.laMasseinheit.Text = "Stk";
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edArtikelBeschr.BackColor = SystemColors.Info;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new Point(140, 88);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new Size(495, 23);
            this.edArtikelBeschr.TabIndex = 65;
            // 
            // edStellplatzV
            // 
            this.edStellplatzV.BackColor = SystemColors.Info;
            this.edStellplatzV.Enabled = false;
            this.edStellplatzV.Location = new Point(73, 30);
            this.edStellplatzV.Name = "edStellplatzV";
            this.edStellplatzV.Size = new Size(61, 23);
            this.edStellplatzV.TabIndex = 72;
            // 
            // edArtikelV
            // 
            this.edArtikelV.BackColor = SystemColors.Info;
            this.edArtikelV.Enabled = false;
            this.edArtikelV.Location = new Point(73, 59);
            this.edArtikelV.Name = "edArtikelV";
            this.edArtikelV.Size = new Size(61, 23);
            this.edArtikelV.TabIndex = 73;
            // 
            // edSeriennummerV
            // 
            this.edSeriennummerV.BackColor = SystemColors.Info;
            this.edSeriennummerV.Enabled = false;
            this.edSeriennummerV.Location = new Point(73, 117);
            this.edSeriennummerV.Name = "edSeriennummerV";
            this.edSeriennummerV.Size = new Size(61, 23);
            this.edSeriennummerV.TabIndex = 79;
            // 
            // edArtikelMinBestand
            // 
            this.edArtikelMinBestand.BackColor = SystemColors.Info;
            this.edArtikelMinBestand.Enabled = false;
            this.edArtikelMinBestand.Location = new Point(73, 88);
            this.edArtikelMinBestand.Name = "edArtikelMinBestand";
            this.edArtikelMinBestand.Size = new Size(61, 23);
            this.edArtikelMinBestand.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.Location = new Point(5, 90);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 18);
            this.label3.Text = "min.Best.";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnNext.Location = new Point(179, 146);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(456, 23);
            this.btnNext.TabIndex = 83;
            this.btnNext.Text = "Weiter";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // edZielstellplatz
            // 
            this.edZielstellplatz.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edZielstellplatz.Location = new Point(73, 3);
            this.edZielstellplatz.Name = "edZielstellplatz";
            this.edZielstellplatz.Size = new Size(562, 23);
            this.edZielstellplatz.TabIndex = 91;
            this.edZielstellplatz.KeyPress += new KeyPressEventHandler(this.edZielstellplatz_KeyPress);
            this.edZielstellplatz.LostFocus += new EventHandler(this.edZielstellplatz_LostFocus);
            // 
            // label4
            // 
            this.label4.Location = new Point(5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(76, 18);
            this.label4.Text = "Stl.Wagen";
            // 
            // fUmbuchenMitBoxenArtikel
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(638, 455);
            this.Controls.Add(this.edZielstellplatz);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikelMinBestand);
            this.Controls.Add(this.edSeriennummerV);
            this.Controls.Add(this.edArtikelV);
            this.Controls.Add(this.edStellplatzV);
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
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fUmbuchenMitBoxenArtikel";
            this.Text = "Umbuchen Artikel in Box";
            this.Load += new EventHandler(this.fUmbuchenMitBoxenArtikel_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Eigenschaften
        private Artikel oArtikel;
        private Seriennummer oSeriennummer;
        /// <summary>
        /// Serial numbers returned by the last article lookup; cbSN_SelectedIndexChanged searches
        /// this array by text to set oSeriennummer.
        /// </summary>
        private Seriennummer[] liSeriennummer;
        private Stellplatz oStellplatz_Quelle;
        private Stellplatz oStellplatzWagen;
        /// <summary>
        /// Shared status text: lookups write their message here through out parameters, and
        /// SetButtonState displays it.
        /// </summary>
        private string sInfotext;
        /// <summary>
        /// iPos of the box currently shown; InitBewegung only looks for unposted boxes with a
        /// higher iPos, so skipped boxes are revisited only after the end of the list.
        /// </summary>
        private int iAktPosition;
        /// <summary>
        /// Must be assigned before the form loads, because InitForm enumerates it without a null
        /// check. A box counts as posted once its Lagerbewid is non-empty.
        /// </summary>
        public List<QuareMex.Umlagerungsbox> ioUmlagerungsboxen;
        /// <summary>
        /// Box being worked on; null disables booking.
        /// </summary>
        private QuareMex.Umlagerungsbox oUmlagerungsbox;
        #endregion

        #region Events

        private void fUmbuchenMitBoxenArtikel_Load(object sender, EventArgs e)
        {
            InitForm();

            SetButtonState();
        }

        #endregion

        #region Functions
        private void InitForm()
        {
            // Runs first so that a cart location saved in the settings is already known before the
            // first box is selected.
            LesenStellplatzIDWagen();
            iAktPosition = 0;
            ClearArtikel();

            oStellplatz_Quelle = null;
            edQuellstellplatz.Text = "";
            edMenge.Text = "";

            // OrderBy sorts the whole sequence before the first item is returned, so rewriting
            // iPos inside the loop does not disturb the order. Example: A(iPos 5), B(iPos 1),
            // A(iPos 2) become A=1, A=2, B=3.
            int iLfd = 1;
            foreach (QuareMex.Umlagerungsbox oBoxen in ioUmlagerungsboxen.OrderBy(q => q.Stplkode).ThenBy(q => q.iPos))
            {
                oBoxen.iPos = iLfd;
                iLfd ++;
            }

            InitBewegung();

            // Without a cart location, focus moves back to the cart field; this runs after
            // InitBewegung so it takes over the focus and prompt set there.
            if (oStellplatzWagen == null)
            {
                laInfo.Text = "Scan Wagenstellplatz";
                edZielstellplatz.Focus();
            }
        }


        /// <summary>
        /// Selects the next box or, at the end of the list, asks whether to finish. A Yes assigns
        /// the posted movements to the cart and closes the form. A No wraps around to the lowest
        /// unposted iPos, which picks up boxes skipped with Weiter.
        /// </summary>
        private void InitBewegung()
        {
            bool bNichtStandard = false;
            ClearArtikel();

            oStellplatz_Quelle = null;
            edQuellstellplatz.Text = "";
            edMenge.Text = "";
            edStellplatzV.Text = "";
            edArtikelV.Text = "";
            edSeriennummerV.Text = "";
            edArtikelMinBestand.Text = "";

            oUmlagerungsbox = null;
            if (this.ioUmlagerungsboxen != null)
            {
                // Next unposted box after the current position, in renumbered order.
                oUmlagerungsbox = this.ioUmlagerungsboxen.Where(q => q.Lagerbewid == "" && q.iPos > iAktPosition).OrderBy(q => q.iPos).FirstOrDefault();
                if (oUmlagerungsbox == null)
                {
                    // Only decides the wording of the question: unposted boxes left over get a
                    // warning.
                    List<QuareMex.Umlagerungsbox> liBoxen = ioUmlagerungsboxen.Where(q => q.Lagerbewid == "").ToList();
                    string Text;
                    if (liBoxen.Count > 0)
                    {
                        Text = "Ende der Liste erreicht. Es exitieren jedoch noch leere Boxen. Trotzdem Umlagerung bestätigen?";
                    }
                    else
                    {
                        Text = "Ende der Liste erreicht. Umlagerung bestätigen?";

                    }
                    // Yes switches to the finishing branch; No keeps the normal flow and falls
                    // back to the first unposted box.
                    bNichtStandard = DialogResult.Yes == MessageBox.Show(Text, "Umlagerung Boxen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (bNichtStandard == false)
                    {
                        if (oUmlagerungsbox == null)
                            oUmlagerungsbox = this.ioUmlagerungsboxen.Where(q => q.Lagerbewid == "").OrderBy(q => q.iPos).FirstOrDefault();
                    }
                }
            }
            // gibt noch ungebuchte Boxen
            if (bNichtStandard == false)
            {
                if (oUmlagerungsbox == null)
                {
                    // Reached on No when every box is already posted, or when no list was given;
                    // the fields stay cleared, so booking is disabled.
                    sInfotext = "Keine Boxen mehr";
                    SetButtonState();
                    return;
                }
                else
                {
                    // Moving iAktPosition here makes the next InitBewegung call continue after
                    // this box.
                    iAktPosition = oUmlagerungsbox.iPos;
                    edStellplatzV.Text = oUmlagerungsbox.Stplkode;
                    edArtikelV.Text = oUmlagerungsbox.Artkode;
                    edArtikelMinBestand.Text = oUmlagerungsbox.Artdepstplmindestbestand.ToString();
                    edSeriennummerV.Text = oUmlagerungsbox.Snseriennummer;
                    // Called before the prompt is set because SetButtonState overwrites laInfo
                    // with sInfotext.
                    SetButtonState();
                    laInfo.Text = "Scan Stellplatz";
                    edQuellstellplatz.Focus();
                }
            }
            else
            {
                // Initialisieren Boxen
                // Only posted boxes have a movement to assign. A failed assignment is shown
                // instead of the success message.
                sInfotext = "";
                // The Umbuchungerstellt filter leaves out boxes already assigned. When several
                // assignments fail, sInfotext keeps only the last error.
                foreach (QuareMex.Umlagerungsbox oBoxen in ioUmlagerungsboxen.Where(q => q.Umbuchungerstellt == "" && q.Lagerbewid != ""))
                {
                    Pocket.RALNONO.Radix.LagerNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext);
                    // Each movement is assigned the cart location and the box's own Stplid_Prod.
                    var resServiceResult = LagerProxy.Try(q => q.SetLagerbewegungStellplatz(oBoxen.Lagerid, oBoxen.Lagerbewposition, true,
                                                                               oStellplatzWagen.Stplid, oBoxen.Stplid_Prod, oUserContext));

                    if (!resServiceResult.ResultOK)
                    {
                        sInfotext = Common.GetErrorFromServiceResult(resServiceResult, cLanguage:"DE");
                    }
                    else
                    {
                        // The mark is stored on the box object held in ioUmlagerungsboxen.
                        oBoxen.Umbuchungerstellt = "Ja";
                    }
                }
                MessageBox.Show(string.IsNullOrEmpty(sInfotext) ? "Umbuchung erstellt" : sInfotext, "Umbuchung", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.Close();
            }


        }
        /// <summary>
        /// Looks up the location whose code is saved in the settings. On a failed call or no match
        /// the cart stays null and the field is emptied, which leads InitForm to ask for a cart
        /// scan.
        /// </summary>
        private void LesenStellplatzIDWagen()
        {
            oStellplatzWagen = null;
            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Pocket.RALNONO.Radix.Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext);
            var resServiceResult = TalrinixProxy.Try(q => q.GetStellplatz(QuareMex.Settings.PDAStellplatzKode, "", true, true,
                                                                                 oUserContext, out oStellplatzWagen));
            if (resServiceResult.ResultOK == true && oStellplatzWagen != null)
            {
                edZielstellplatz.Text = oStellplatzWagen.Stplkode;
            }
            else
                edZielstellplatz.Text = "";

        }

        private void SetButtonState()
        {
            laInfo.Text = sInfotext;

            if (oArtikel != null)
            {
                // The serial-number box is only usable for articles with Artseriennummer 1; with
                // no article its state is left unchanged.
                cbSN.Enabled = oArtikel.Artseriennummer == 1;
                if (cbSN.Enabled == true)
                    cbSN.BackColor = Color.White;
                else
                    cbSN.BackColor = Color.LightGray;
            }

            // This mirrors the first guard in Buchen, so Enter in the quantity field books only
            // when all four objects are present.
            btBuchung.Enabled = (oUmlagerungsbox != null && oArtikel != null && oStellplatz_Quelle != null && oStellplatzWagen != null);

        }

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

        #endregion

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Proposes the quantity to move: the box's minimum stock, lowered to the stock actually at
        /// the source location if that is smaller. Example: minimum 10 and stock 4 gives 4; stock
        /// 12 keeps 10.
        /// </summary>
        private void SetMenge()
        {
            edMenge.Text = "";
            if (oUmlagerungsbox != null)
                edMenge.Text = Common.ConvertTo(oUmlagerungsbox.Artdepstplmindestbestand, 3);

            if (oArtikel != null && oStellplatz_Quelle != null)
            {
                string sSNID = "";
                // The serial number only narrows the stock query for serial-tracked articles;
                // otherwise the sum covers the article as a whole.
                if (oArtikel.Artseriennummer == 1 && oSeriennummer != null)
                {
                    sSNID = oSeriennummer.Snid;
                }
                Stellplatzsumme oMenge = null;
                var resServiceResult = TalrinixProxy.Try(q => q.GetStellplatzsumme(oStellplatz_Quelle.Stplid, oArtikel.Artid,
                                                                                sSNID, out oMenge));

                if (resServiceResult.ResultOK == true && oUmlagerungsbox != null && oUmlagerungsbox.Artdepstplmindestbestand > oMenge.Menge)
                    edMenge.Text = Common.ConvertTo(oMenge.Menge, 3);
            }
        }

        /// <summary>
        /// Looks up the typed article at the source location and fills description and unit.
        /// inSetFocus is true only for Enter, so leaving the field with the mouse or Tab does not
        /// move the focus on.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            // A source location is a precondition, because the lookup is scoped to its depot and
            // location.
            if (oStellplatz_Quelle == null)
            {
                edQuellstellplatz.Focus();
                laInfo.Text = "Quellstellplatz scannen";

                ClearArtikel();
            }
            else
            {
                string sSNID = "";
                if (oSeriennummer != null)
                {
                    sSNID = oSeriennummer.Snid;
                }

                // The lookup fills cbSN, sInfotext, oSeriennummer and liSeriennummer through the
                // passed control and out parameters.
                oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid,
                                          sSNID, true, out sInfotext, out oSeriennummer, out liSeriennummer);
                if (oArtikel == null)
                {
                    ClearArtikel();
                }
                else
                {
                    // A message with a found article keeps the cursor in the article field for
                    // another scan and skips the rest, including SetButtonState.
                    if (string.IsNullOrEmpty(sInfotext) == false)
                    {
                        laInfo.Text = sInfotext;
                        edArtikel.Focus();
                        edArtikel.SelectAll();
                        return;
                    }

                    edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
                    // The search text is the fallback; the first text with language DE replaces
                    // it.
                    if (oArtikel.Artikeltexte != null)
                    {
                        foreach (Artikeltexte oA in oArtikel.Artikeltexte)
                        {
                            if (oA.Sprid.Trim() == "DE")
                            {
                                edArtikelBeschr.Text = oA.Arttxttextnohtml;
                                break;
                            }
                        }

                    }

                    laMasseinheit.Text = oArtikel.Masskode.Trim();
                    if (inSetFocus == true)
                    {
                        // With several serial numbers the user must choose one. With exactly one,
                        // selecting index 0 raises SelectedIndexChanged, which sets oSeriennummer
                        // and the quantity before SetMenge runs again here.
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
            {
                KontrolleArtikel(true);
            }
        }

        /// <summary>
        /// No new lookup when the field still holds the current article's code, so leaving the
        /// field unchanged keeps the found article and serial number.
        /// </summary>
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            if (oArtikel != null)
            {
                if (oArtikel.Artkode.Trim() == ((TextBox)sender).Text.Trim())
                    return;
            }
            KontrolleArtikel(false);
        }

        private void edQuellstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter reads the scanned location; on failure sInfotext carries the message and
                // the source stays null.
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
        /// <summary>
        /// Same unchanged-text check as for the article field; any other text triggers a fresh
        /// lookup that may set the source to null.
        /// </summary>
        private void edQuellstellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oStellplatz_Quelle != null)
            {
                if (oStellplatz_Quelle.Stplkode.Trim() == ((TextBox)sender).Text.Trim())
                    return;
            }
            oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);

            SetButtonState();
        }

        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            oSeriennummer = null;
            if (cbSN.Items.Count > 0)
            {
                // Matching is by the displayed serial text; no match leaves oSeriennummer null,
                // and Buchen then refuses serial-tracked articles.
                foreach (Seriennummer oSN in liSeriennummer)
                {
                    if (oSN.Snseriennummer == cbSN.Text)
                    {
                        oSeriennummer = oSN;
                        break;
                    }
                }
            }
            laInfo.Text = "Menge eingeben";
            SetMenge();
            edMenge.Focus();
            edMenge.SelectAll();
        }

        /// <summary>
        /// Enter parses the quantity and books at once if the button state allows it. Other keys go
        /// to the numeric key handler.
        /// </summary>
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                QuareMex.ParseMenge(sender);
                SetButtonState();

                if (btBuchung.Enabled == true)
                {
                    Buchen();
                }
            }
            else
            {
                if (string.IsNullOrEmpty(edMenge.Text) == false)
                {
                    // When the whole quantity is selected, as after the proposals from SetMenge,
                    // the field is cleared so the keystroke starts a new value.
                    if (edMenge.SelectionLength == edMenge.Text.Length)
                    {
                        edMenge.Text = "";
                    }
                }
                QuareMex.HandleNumKeyPress(sender, e);
            }
        }

        /// <summary>
        /// Posts the transfer of the entered quantity from the source location to the cart for the
        /// current box. It then optionally prints a label and advances to the next box.
        /// </summary>
        private void Buchen()
        {
            #region Buchen
            sInfotext = "";
            if (oUmlagerungsbox == null ||
                oArtikel == null || oStellplatz_Quelle == null || oStellplatzWagen == null)
            {
                return;
            }
            // Serial-tracked articles need a chosen serial number before posting.
            if (oArtikel != null && oArtikel.Artseriennummer == 1 && oSeriennummer == null)
            {
                laInfo.Text = "SN muss ausgewählt werden";
                return;
            }
            decimal eMenge = Convert.ToDecimal(Common.ConvertTo(edMenge.Text, 3));
            // A zero quantity is ignored without a message.
            if (eMenge == 0)
            {
                return;
            }

            string sSNID = "";
            if (oSeriennummer != null)
            {
                sSNID = oSeriennummer.Snid;
            }

            // Every box posting in this list reuses the first stored Lagerid. The first posting
            // passes an empty ID, and the ID it returns is stored on its box.
            string sLagerID = "";
            QuareMex.Umlagerungsbox oBox = this.ioUmlagerungsboxen.Where(q => string.IsNullOrEmpty(q.Lagerid) == false).FirstOrDefault();
            if (oBox != null)
            {
                sLagerID = oBox.Lagerid;
            }

            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext oUserContext = Pocket.RALNONO.Radix.Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext);

            Lagerbewegung oLagerbewegungCreated = null;

            // The wait cursor is reset right after the call, before the result is checked, so
            // failures leave the normal cursor.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // KontrolleVerfuegbarkeit.Ja makes the service fail when the source location lacks the
            // quantity.
            var resServiceResult = TalrinixProxy.Try(q => q.CreateLagerbuchungUmbuchungbox(sLagerID, oArtikel.Artid, sSNID, eMenge,
                                                                             true, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid,
                                                                             oStellplatzWagen.Depotid, oStellplatzWagen.Stplid, KontrolleVerfuegbarkeit.Ja, true,
                                                                             oUserContext, out oLagerbewegungCreated));
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            if (resServiceResult != null && resServiceResult.ResultOK == true && oLagerbewegungCreated != null)
            {
                sLagerID = oLagerbewegungCreated.Lagerid;
                oUmlagerungsbox.Lagerid = oLagerbewegungCreated.Lagerid;
                // Setting Lagerbewid marks the box as posted; InitBewegung no longer selects it,
                // and the finishing step includes it.
                oUmlagerungsbox.Lagerbewid = oLagerbewegungCreated.Lagerbewid;
                oUmlagerungsbox.Lagerbewposition = oLagerbewegungCreated.Lagerbewposition;

                if (MessageBox.Show("Drucken Artikeletikette?", "Umlagerung Boxen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    var resServiceResultDruckjob = TalrinixProxy.Try(q => q.CreateJobexecparameterForPrintingEtiketteWithArtikel_SN_Menge(oArtikel.Artid, sSNID, QuareMex.Settings.Drucker, true, 1, true));
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    // A print failure is only reported; the posting stays and the flow moves on.
                    if (!resServiceResultDruckjob.ResultOK)
                    {
                        MessageBox.Show(Common.GetErrorFromServiceResult(resServiceResultDruckjob, cLanguage: "DE"), "Drucken Etiketten", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }

                InitBewegung();
                return;
            }

            // On failure the box stays unposted and the entries remain, so the user can correct
            // them and try again.
            laInfo.Text = Common.GetErrorFromServiceResult(resServiceResult, cLanguage: "DE");

            #endregion
        }

        /// <summary>
        /// Skips the current box without posting; it returns once the end of the list is reached
        /// and the user answers No.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.InitBewegung();
        }

        private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                oStellplatzWagen = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (oStellplatzWagen != null)
                {
                    // Saving the code lets LesenStellplatzIDWagen preload this cart the next time
                    // the form opens.
                    QuareMex.Settings.PDAStellplatzKode = oStellplatzWagen.Stplkode.Trim();
                    QuareMex.Settings.Save();

                    sInfotext = "Scan Stellplatz";

                    edQuellstellplatz.Focus();
                }
                SetButtonState();
            }

        }
        /// <summary>
        /// Same unchanged-text check as the other location fields; a changed code replaces the
        /// cart, and a failed lookup clears it, which disables booking.
        /// </summary>
        private void edZielstellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oStellplatzWagen != null)
            {
                if (oStellplatzWagen.Stplkode.Trim() == ((TextBox)sender).Text.Trim())
                    return;
            }
            oStellplatzWagen = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);

            SetButtonState();
        }
    }
}
