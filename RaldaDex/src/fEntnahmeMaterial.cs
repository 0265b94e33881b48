/*
 * A handheld-style form that books stock leaving a source location. The user scans the location,
 * then the article, optionally picks a serial number, enters a quantity and confirms a cost level
 * and a cost type. Each entry field resolves its text into an object field when Enter is pressed
 * or, for some fields, when it loses focus. SetButtonState enables posting only once the location,
 * article, cost level and cost type objects are all set. When the form is an fAusbuchenWare, the
 * title, the quantity prefill after picking a serial and the posting service differ; after a
 * successful posting InitForm resets the form for the next scan.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.StammdatenNS;

namespace RaldaDex
{
    /// <summary>
    /// Summary description for fEntnahmeMaterial.
    /// </summary>
    public class fEntnahmeMaterial : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox laInfo;
        private System.Windows.Forms.Button btBuchung;
        /// <summary>
        /// Resolved article, null until KontrolleArtikel accepts the scanned code; it is discarded
        /// again when the lookup returns an info text.
        /// </summary>
        private Artikel oArtikel;
        private Seriennummer oSeriennummer;
        /// <summary>
        /// Serial list returned by LesenArtikel alongside the combo items;
        /// cbSN_SelectedIndexChanged searches it to turn the combo text back into a Seriennummer.
        /// </summary>
        private Seriennummer[] liSeriennummer;
        private System.Windows.Forms.TextBox edMenge;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Comes either from the article's default cost level or from a code lookup; Buchen also
        /// requires its Koekode to equal the text box exactly.
        /// </summary>
        private Kostenebene oKostenebene;
        private System.Windows.Forms.TextBox edArtikel;
        private Kostenart oKostenart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btBeenden;
        private System.Windows.Forms.TextBox edQuellstellplatz;
        private System.Windows.Forms.Label label2;
        private Stellplatz oStellplatz_Quelle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbSN;
        private System.Windows.Forms.Label laMasseinheit;
        private System.Windows.Forms.TextBox edKostenebene;
        private System.Windows.Forms.TextBox edArtikelBeschr;
        private System.Windows.Forms.TextBox edKostenart;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Pending prompt; lookups write it through out parameters and SetButtonState copies it
        /// into laInfo, so a message written straight to laInfo lasts only until the next
        /// SetButtonState call.
        /// </summary>
        private String sInfotext;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public fEntnahmeMaterial()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btBuchung = new System.Windows.Forms.Button();
            this.edMenge = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edArtikel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btBeenden = new System.Windows.Forms.Button();
            this.edQuellstellplatz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbSN = new System.Windows.Forms.ComboBox();
            this.laMasseinheit = new System.Windows.Forms.Label();
            this.edKostenebene = new System.Windows.Forms.TextBox();
            this.edArtikelBeschr = new System.Windows.Forms.TextBox();
            this.edKostenart = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(5, 236);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(625, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btBuchung
            // 
            this.btBuchung.Location = new System.Drawing.Point(5, 184);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new System.Drawing.Size(108, 46);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Entnahme";
            this.btBuchung.Click += new System.EventHandler(this.btBuchung_Click);
            // 
            // edMenge
            // 
            this.edMenge.Location = new System.Drawing.Point(73, 90);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new System.Drawing.Size(70, 23);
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
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 18);
            this.label3.Text = "Kosteneb.";
            // 
            // edArtikel
            // 
            this.edArtikel.Location = new System.Drawing.Point(73, 32);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new System.Drawing.Size(70, 23);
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
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btBeenden.Location = new System.Drawing.Point(125, 184);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(505, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Abbruch";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            // 
            // edQuellstellplatz
            // 
            this.edQuellstellplatz.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edQuellstellplatz.Location = new System.Drawing.Point(73, 3);
            this.edQuellstellplatz.Name = "edQuellstellplatz";
            this.edQuellstellplatz.Size = new System.Drawing.Size(557, 23);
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
            this.cbSN.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSN.Location = new System.Drawing.Point(73, 61);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new System.Drawing.Size(557, 23);
            this.cbSN.TabIndex = 59;
            this.cbSN.SelectedIndexChanged += new System.EventHandler(this.cbSN_SelectedIndexChanged);
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new System.Drawing.Point(149, 90);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new System.Drawing.Size(62, 18);
            this.laMasseinheit.Text = "Menge";
            // 
            // edKostenebene
            // 
            this.edKostenebene.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edKostenebene.Location = new System.Drawing.Point(73, 119);
            this.edKostenebene.Name = "edKostenebene";
            this.edKostenebene.Size = new System.Drawing.Size(557, 23);
            this.edKostenebene.TabIndex = 72;
            this.edKostenebene.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edKostenebene_KeyPress);
            this.edKostenebene.LostFocus += new System.EventHandler(this.edKostenebene_LostFocus);
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new System.Drawing.Point(149, 32);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new System.Drawing.Size(481, 23);
            this.edArtikelBeschr.TabIndex = 79;
            // 
            // edKostenart
            // 
            this.edKostenart.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.edKostenart.Location = new System.Drawing.Point(73, 148);
            this.edKostenart.Name = "edKostenart";
            this.edKostenart.Size = new System.Drawing.Size(557, 23);
            this.edKostenart.TabIndex = 87;
            this.edKostenart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edKostenart_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 18);
            this.label4.Text = "Kostenart";
            // 
            // fEntnahmeMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.edKostenart);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.edKostenebene);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.edQuellstellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btBeenden);
            this.Name = "fEntnahmeMaterial";
            this.Text = "Manuelle Entnahme";
            this.Load += new System.EventHandler(this.fEntnahmeMaterial_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// InitForm clears every resolved object first, so the following SetButtonState starts with
        /// the posting button disabled.
        /// </summary>
        private void fEntnahmeMaterial_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.InitForm();
            this.SetButtonState();
            Cursor.Current = Cursors.Default;
        }

        private void InitForm()
        {
            // The title is chosen by the runtime type, so a derived form reuses this whole layout
            // and flow.
            if (this is fAusbuchenWare)
            {
                Text = "Ausbuchen Ware";
            }
            else
            {
                Text = "Manuelle Entnahme";
            }
            oStellplatz_Quelle = null; ;
            edQuellstellplatz.Text = "";
            oKostenebene = null;
            edKostenebene.Text = "";
            oKostenart = null;
            edKostenart.Text = "";
            // Also empties the serial combo and serial list so no stale serial from a previous
            // article can be posted.
            ClearArtikel();
            edMenge.Text = "";
            sInfotext = "Scan Stellplatz";
            laInfo.Text = "Scan Stellplatz";
            // Input starts at the location because KontrolleArtikel refuses to look up an article
            // without one.
            edQuellstellplatz.Focus();
        }

        private void SetButtonState()
        {
            this.laInfo.Text = sInfotext;
            if (this.oArtikel != null)
            {
                // The serial combo is enabled only for articles with Artseriennummer 1; with no
                // article loaded it keeps its previous enabled state and colour.
                this.cbSN.Enabled = this.oArtikel.Artseriennummer == 1;
                if (cbSN.Enabled)
                {
                    cbSN.BackColor = Color.White;
                }
                else
                {
                    cbSN.BackColor = Color.LightGray;
                }
            }
            // Only the four objects are checked here; serial choice, code/text agreement and a
            // non-zero quantity are checked later in Buchen.
            btBuchung.Enabled = this.oArtikel != null && this.oStellplatz_Quelle != null && this.oKostenebene != null && this.oKostenart != null;
        }

        /// <summary>
        /// Resets only article and serial state; the location and cost objects survive so a new
        /// article can be scanned at the same location.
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

        /// <summary>
        /// Prefills the quantity with the stock total for the article at the source location,
        /// passing the serial id only for serial-tracked articles with a chosen serial; on a failed
        /// service call the field stays empty.
        /// </summary>
        private void SetMenge()
        {
            edMenge.Text = "";
            if (this.oArtikel != null && this.oStellplatz_Quelle != null)
            {
                String sSNID = "";
                if (this.oArtikel.Artseriennummer == 1 && this.oSeriennummer != null)
                {
                    sSNID = this.oSeriennummer.Snid;
                }
                Stellplatzsumme oMenge = null;
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult oServiceResult = TalrinixProxy.Try((TalrinixService q) => q.GetStellplatzsumme(this.oStellplatz_Quelle.Stplid, this.oArtikel.Artid, sSNID, out oMenge));
                if (oServiceResult.ResultOK)
                {
                    // The total is formatted through Common.ConvertTo with 3 decimal places.
                    this.edMenge.Text = Common.ConvertTo(oMenge.Menge, 3);
                }
            }
        }

        private void Buchen()
        {
            // This guard repeats the button condition because edKostenart_KeyPress can also reach
            // this method.
            if (this.oArtikel == null || this.oStellplatz_Quelle == null || this.oKostenebene == null || this.oKostenart == null)
            {
                return;
            }
            if (this.oArtikel != null && this.oArtikel.Artseriennummer == 1 && this.oSeriennummer == null)
            {
                this.laInfo.Text = "SN muss ausgewählt werden";
                return;
            }
            // edKostenart has no LostFocus handler, so its text can drift from the resolved
            // object; these exact comparisons stop a posting with a code the user changed but
            // never confirmed with Enter.
            if (this.oKostenebene.Koekode != this.edKostenebene.Text)
            {
                this.laInfo.Text = "Kostenebene mit Enter bestätigen";
                return;
            }
            if (this.oKostenart.Koakode != this.edKostenart.Text)
            {
                this.laInfo.Text = "Kostenart mit Enter bestätigen";
                return;
            }

            // A quantity that converts to zero ends the posting silently, with no message.
            decimal eMenge = Convert.ToDecimal(Common.ConvertTo(this.edMenge.Text, 3));
            if (eMenge == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            String sSNID = "";
            // Unlike SetMenge, the serial id is sent whenever a serial object is set, whatever the
            // article's Artseriennummer.
            if (this.oSeriennummer != null)
            {
                sSNID = this.oSeriennummer.Snid;
            }
            // Write-off goes through the Talrinix service and manual withdrawal through the Lager
            // service. Each has its own Lagerbewegung, ServiceResult, KontrolleVerfuegbarkeit and
            // UserContext types, so the two branches cannot share variables.
            if (this is fAusbuchenWare)
            {
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Lagerbewegung oLagerbewegungCreated;
                // Posts the write-off with availability checking set to Nein and the shared user
                // context converted to the Talrinix UserContext type.
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult oServiceResult = TalrinixProxy.Try((TalrinixService q) => q.CreateLagerbuchungAusbuchenWare(oArtikel.Artid, "", sSNID, eMenge, true, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, oKostenebene.Koeid, oKostenart.Koaid, Pocket.RALNONO.Radix.Talrinix.TalrinixNS.KontrolleVerfuegbarkeit.Nein, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext), out oLagerbewegungCreated));
                // The cursor is reset before the result is handled so the message box or the error
                // appears with the normal cursor.
                Cursor.Current = Cursors.Default;
                if (oServiceResult.ResultOK)
                {
                    MessageBox.Show("Buchung erstellt", "Ware ausbuchen", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // On success everything is cleared for the next location scan; on failure all
                    // inputs stay so the user can correct them and retry.
                    this.InitForm();
                    this.SetButtonState();
                }
                else
                {
                    // The German error text goes straight into laInfo, bypassing sInfotext, so the
                    // next SetButtonState replaces it.
                    laInfo.Text = Common.GetErrorFromServiceResult(oServiceResult, "DE");
                }
            }
            else
            {
                Pocket.RALNONO.Radix.LagerNS.Lagerbewegung oLagerbewegungCreated;
                // Same arguments as the write-off branch, but sent to the Lager service with that
                // namespace's enum and UserContext types.
                Pocket.RALNONO.Radix.LagerNS.ServiceResult oServiceResult = LagerProxy.Try((Pocket.RALNONO.Radix.LagerNS.LagerService q) => q.CreateLagerbuchungManuelleEntnahme(oArtikel.Artid, "", sSNID, eMenge, true, oStellplatz_Quelle.Depotid, oStellplatz_Quelle.Stplid, oKostenebene.Koeid, oKostenart.Koaid, Pocket.RALNONO.Radix.LagerNS.KontrolleVerfuegbarkeit.Nein, true, Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext), out oLagerbewegungCreated));
                Cursor.Current = Cursors.Default;
                if (oServiceResult.ResultOK)
                {
                    MessageBox.Show("Materialentnahme erstellt", "Materialentnahme", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    this.InitForm();
                    this.SetButtonState();
                }
                else
                {
                    laInfo.Text = Common.GetErrorFromServiceResult(oServiceResult, "DE");
                }
            }
        }

        private void btBuchung_Click(object sender, System.EventArgs e)
        {
            this.Buchen();
        }

        private void btBeenden_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resolves the text in edArtikel at the source location. inSetFocus is true from Enter,
        /// which moves the focus on; it is false from LostFocus, which updates state without moving
        /// the focus.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            // With no location, any article state is cleared and the user is sent back to the
            // location field.
            if (this.oStellplatz_Quelle == null)
            {
                edQuellstellplatz.Focus();
                this.laInfo.Text = "Quellstellplatz scannen";
                this.ClearArtikel();
                return;
            }
            // The currently selected serial id, or an empty string, is passed to the lookup
            // together with the location.
            String snid;
            if (this.oSeriennummer != null)
            {
                snid = this.oSeriennummer.Snid;
            }
            else
            {
                snid = "";
            }

            // LesenArtikel fills cbSN and returns the article, an info text, the matched serial
            // and the serial list; a null result means no usable article.
            this.oArtikel = QuareMex.LesenArtikel
                (this.edArtikel, 
                cbSN,
                this.oStellplatz_Quelle.Depotid, 
                this.oStellplatz_Quelle.Stplid, 
                snid, 
                true, out this.sInfotext, out this.oSeriennummer, out this.liSeriennummer);
            if (this.oArtikel == null)
            {
                this.ClearArtikel();
                this.SetButtonState();
                return;
            }
            // A non-empty info text is treated as a rejection even though an article came back, so
            // the article is dropped and the code is selected for rescanning.
            if (!String.IsNullOrEmpty(this.sInfotext))
            {
                this.laInfo.Text = this.sInfotext;
                this.oArtikel = null;
                this.edArtikelBeschr.Text = "";
                this.laMasseinheit.Text = "";
                this.SetButtonState();
                edArtikel.Focus();
                edArtikel.SelectAll();
                return;
            }
            // The description starts as the trimmed search text and is replaced by the first
            // non-empty German (Sprid "DE") description, if any.
            this.edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
            if (oArtikel.Artikeltexte != null)
            {
                foreach( Artikeltexte oArtikeltexte in oArtikel.Artikeltexte )
                {
                    if (oArtikeltexte.Sprid.Trim() == "DE")
                    {
                        if( !String.IsNullOrEmpty( oArtikeltexte.Artbezeichnungnohtml ))
                        {
                            this.edArtikelBeschr.Text = oArtikeltexte.Artbezeichnungnohtml;
                            break;
                        }
                    }
                }
            }
            this.laMasseinheit.Text = oArtikel.Masskode.Trim();

            // The article's default cost level and cost type prefill the fields; each text box
            // changes only when its lookup succeeds.
            if (!String.IsNullOrEmpty(this.oArtikel.Koeid))
            {
                Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oServiceResult = StammdatenProxy.Try((StammdatenService q) => q.GetKostenebeneFromId(this.oArtikel.Koeid, out this.oKostenebene));
                if (oServiceResult.ResultOK)
                {
                    edKostenebene.Text = this.oKostenebene.Koekode;
                }
            }
            if (!String.IsNullOrEmpty(this.oArtikel.Koaid))
            {
                Pocket.RALNONO.Radix.StammdatenNS.ServiceResult oServiceResult = StammdatenProxy.Try((StammdatenService q) => q.GetKostenartFromId(this.oArtikel.Koaid, out this.oKostenart));
                if (oServiceResult.ResultOK)
                {
                    edKostenart.Text = this.oKostenart.Koakode;
                }
            }

            if (inSetFocus)
            {
                // With several serials the user must choose one; with exactly one, setting
                // SelectedIndex to 0 raises SelectedIndexChanged, which sets oSeriennummer before
                // SetMenge reads it.
                if (cbSN.Items.Count > 1)
                {
                    this.sInfotext = "SN auswählen";
                    cbSN.Focus();
                }
                else
                {
                    if (cbSN.Items.Count == 1)
                        cbSN.SelectedIndex = 0;

                    this.sInfotext = "Menge eingeben";
                    SetMenge();
                    edMenge.Focus();
                    edMenge.SelectAll();
                }
            }
            SetButtonState();
        }

        private void edArtikel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.KontrolleArtikel(true);
            }
        }

        private void edArtikel_LostFocus(object sender, System.EventArgs e)
        {
            // If the text still matches the loaded article code after trimming, the lookup is
            // skipped, so leaving the field after Enter does not repeat the service call.
            if (this.oArtikel != null && this.oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            this.KontrolleArtikel(false);
        }

        private void edQuellstellplatz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // On success the focus moves on to the article; on failure the focus stays here
                // and the lookup's info text becomes the prompt.
                this.oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out this.sInfotext);
                if (this.oStellplatz_Quelle != null)
                {
                    this.edArtikel.SelectAll();
                    edArtikel.Focus();
                    this.sInfotext = "Scan Artikel";
                }
                this.SetButtonState();
            }
        }

        private void edQuellstellplatz_LostFocus(object sender, System.EventArgs e)
        {
            // The trimmed text is compared with the resolved location code so tabbing away
            // unchanged does not trigger another lookup.
            if (this.oStellplatz_Quelle != null && this.oStellplatz_Quelle.Stplkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            this.oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out this.sInfotext);
            this.SetButtonState();
        }

        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo text back to a Seriennummer by Snseriennummer; with no match
            // oSeriennummer stays null and Buchen rejects serial-tracked articles.
            this.oSeriennummer = null;
            if (this.cbSN.Items.Count > 0)
            {
                foreach (Seriennummer oSeriennummerTemp in this.liSeriennummer)
                {
                    if (oSeriennummerTemp.Snseriennummer == this.cbSN.Text)
                    {
                        this.oSeriennummer = oSeriennummerTemp;
                        break;
                    }
                }
            }
            // Only the write-off form refreshes the prefill for the chosen serial; the manual form
            // keeps the quantity set by KontrolleArtikel.
            if (this is fAusbuchenWare)
            {
                this.SetMenge();
            }
            this.laInfo.Text = "Menge eingeben";
            edMenge.Focus();
            edMenge.SelectAll();
        }

        private void KontrolleKostenebene(bool inSetFocus)
        {
            // Looks the cost level up by code with an empty first argument; on failure both the
            // text and the object are cleared, so posting becomes disabled.
            Pocket.RALNONO.Radix.StammdatenNS.ServiceResult servResult = StammdatenProxy.Try((StammdatenService q) => q.GetKostenebeneFromKode("", this.edKostenebene.Text, out this.oKostenebene));
            
            if (!servResult.ResultOK)
            {
                this.sInfotext = Common.GetErrorFromServiceResult(servResult, "DE");
                this.edKostenebene.Text = "";
                this.oKostenebene = null;
                if (inSetFocus)
                {
                    this.edKostenebene.Focus();
                }
            }
            else
            {
                // The text is replaced with the resolved code so Buchen's exact comparison with
                // Koekode succeeds.
                this.edKostenebene.Text = this.oKostenebene.Koekode;
                if (inSetFocus)
                {
                    this.sInfotext = "Kostenart eingeben/bestätigen";
                    this.edKostenart.Focus();
                }
            }
            this.SetButtonState();
        }

        private void edKostenebene_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.KontrolleKostenebene(true);
            }
        }

        private void edKostenebene_LostFocus(object sender, EventArgs e)
        {
            if (this.oKostenebene != null && this.oKostenebene.Koekode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            this.KontrolleKostenebene(false);
        }

        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter normalises the typed quantity and always moves on to the cost level; any other
            // key goes through the numeric key filter.
            if (e.KeyChar == '\r')
            {
                QuareMex.ParseMenge(sender);
                this.sInfotext = "Kostenebene eingeben/bestätigen";
                this.edKostenebene.Focus();
            }
            else
            {
                QuareMex.HandleNumKeyPress(sender, e);
            }
            this.SetButtonState();
        }

        /// <summary>
        /// Same lookup pattern as KontrolleKostenebene, but success does not move the focus,
        /// because the Enter path in edKostenart_KeyPress posts right away.
        /// </summary>
        private void KontrolleKostenart(bool inSetFocus)
        {
            Pocket.RALNONO.Radix.StammdatenNS.ServiceResult servResult = StammdatenProxy.Try((StammdatenService q) => q.GetKostenartFromKode("", this.edKostenart.Text, out this.oKostenart));

            if (!servResult.ResultOK)
            {
                this.sInfotext = Common.GetErrorFromServiceResult(servResult, "DE");
                this.edKostenart.Text = "";
                this.oKostenart = null;
                if (inSetFocus)
                {
                    this.edKostenart.Focus();
                }
            }
            else
            {
                this.edKostenart.Text = this.oKostenart.Koakode;
            }
            this.SetButtonState();
        }

        private void edKostenart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.KontrolleKostenart(true);
                // Enter in the last field acts as submit: it confirms the cost type, then posts if
                // all four objects are now resolved.
                if (this.btBuchung.Enabled)
                {
                    this.Buchen();
                };
            }
        }
    }
}
