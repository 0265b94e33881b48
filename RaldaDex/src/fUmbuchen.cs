/*
 * Drives a handheld-style stock transfer: the worker picks source and target depots, scans a
 * source bin, an article, a serial number where needed, a target bin and a quantity, then books
 * the move. The looked-up objects live in the o* fields, and sInfotext carries a pending message
 * from each lookup into CheckDataSetFocus. CheckDataSetFocus shows that message and sends focus to
 * the first input still missing. Load fills both depot combos, preselects the STANDARD depot and
 * reads the UMBUCHUNG template. Buchen checks every input and, for pickup pallet places, asks for
 * a delivery bin. It then books the transfer through the stock service, adds a relocation order
 * when a delivery bin was given, and resets the form for the next scan.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.StammdatenNS;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix.LagerNS;
using Depot = Pocket.RALNONO.Radix.LagerNS.Depot;
using Stellplatz = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatz;
using Stellplatzsumme = Pocket.RALNONO.Radix.Talrinix.TalrinixNS.Stellplatzsumme;
using Lagerbewegung = Pocket.RALNONO.Radix.LagerNS.Lagerbewegung;
using KontrolleVerfuegbarkeit = Pocket.RALNONO.Radix.LagerNS.KontrolleVerfuegbarkeit;

namespace RaldaDex
{
    /// <summary>
    /// Screen for booking a stock transfer from a source depot and bin to a target depot and bin,
    /// with an optional follow-up relocation order for pallet places.
    /// </summary>
    public class fUmbuchen : Form
    {
        /// <summary>
        /// Designer container for components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btAbbrechen;
        private Button btBuchen;
        private TextBox edArtikel;
        private Label label1;
        private TextBox laInfo;
        private Label label2;
        private TextBox edZielStellplatz;
        private Label label3;
        private TextBox edMenge;
        private Label label4;
        private TextBox edStellplatzQuell;
        private Label label5;
        private Label label6;
        private Label label7;
        private ComboBox edDepotQuell;
        private ComboBox edDepotZiel;
        private TextBox edArtikelBeschr;
        private Label laMasseinheit;
        private ComboBox cbSN;

        /// <summary>
        /// Article accepted by KontrolleArtikel, or null until a scan is accepted. Its
        /// Artseriennummer value (1 or 0) decides whether a serial number is required.
        /// </summary>
        Artikel oArtikel;
        /// <summary>
        /// Chosen serial number. It is set either from LesenArtikel's out parameter or by matching
        /// the combo text in cbSN_SelectedIndexChanged.
        /// </summary>
        Seriennummer oSeriennummer;
        /// <summary>
        /// Serial numbers returned with the article. cbSN_SelectedIndexChanged searches it by
        /// Snseriennummer.
        /// </summary>
        Seriennummer[] liSeriennummer;
        /// <summary>
        /// Depot list as returned by GetDepotList, inactive depots included. SetDepot looks depots
        /// up here by trimmed code.
        /// </summary>
        Depot[] liDepots;
        /// <summary>
        /// Target depot. It is written only by setDepotFields, together with a reset of the target
        /// bin.
        /// </summary>
        Depot oDepotZiel;
        /// <summary>
        /// Source depot. It is written only by setDepotFields, together with a reset of the source
        /// bin.
        /// </summary>
        Depot oDepotQuell;
        /// <summary>
        /// Target bin from LesenStellplatz. It stays null for depots whose Depotsummejestellplatz
        /// is not 1.
        /// </summary>
        Stellplatz oStellplatzZiel;
        /// <summary>
        /// Source bin from LesenStellplatz. SetMenge needs it to prefill the quantity.
        /// </summary>
        Stellplatz oStellplatzQuell;
        /// <summary>
        /// Transfer template read on Load. Buchen checks only that it is not null.
        /// </summary>
        Lagerschablone oLagerschablone;
        /// <summary>
        /// Pending message for laInfo. Handlers and lookups set it, some through out parameters. An
        /// empty value lets CheckDataSetFocus show its standard prompt instead.
        /// </summary>
        string sInfotext;

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base form release
        /// the window.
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
        /// Builds and places the controls. Both depot combos are wired to
        /// edDepotQuell_SelectedIndexChanged, and the text boxes share edTextbox_GotFocus. Bins and
        /// article react to Enter and to losing focus, while the quantity box reacts to every key
        /// press. The form opens maximized without a control box, so Zurück is the way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.btAbbrechen = new Button();
            this.btBuchen = new Button();
            this.edArtikel = new TextBox();
            this.label1 = new Label();
            this.laInfo = new TextBox();
            this.label2 = new Label();
            this.edZielStellplatz = new TextBox();
            this.label3 = new Label();
            this.edMenge = new TextBox();
            this.label4 = new Label();
            this.edStellplatzQuell = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.edDepotQuell = new ComboBox();
            this.edDepotZiel = new ComboBox();
            this.edArtikelBeschr = new TextBox();
            this.laMasseinheit = new Label();
            this.cbSN = new ComboBox();
            this.SuspendLayout();
            // 
            // btAbbrechen
            // 
            this.btAbbrechen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btAbbrechen.Location = new Point(539, 199);
            this.btAbbrechen.Name = "btAbbrechen";
            this.btAbbrechen.Size = new Size(96, 44);
            this.btAbbrechen.TabIndex = 38;
            this.btAbbrechen.Text = "Zurück";
            this.btAbbrechen.Click += new EventHandler(this.btAbbrechen_Click);
            // 
            // btBuchen
            // 
            this.btBuchen.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.btBuchen.Location = new Point(3, 199);
            this.btBuchen.Name = "btBuchen";
            this.btBuchen.Size = new Size(530, 44);
            this.btBuchen.TabIndex = 37;
            this.btBuchen.Text = "Buchen";
            this.btBuchen.Click += new EventHandler(this.btBuchen_Click);
            // 
            // edArtikel
            // 
            this.edArtikel.Location = new Point(75, 60);
            this.edArtikel.Name = "edArtikel";
            this.edArtikel.Size = new Size(87, 23);
            this.edArtikel.TabIndex = 1;
            this.edArtikel.GotFocus += new EventHandler(this.edTextbox_GotFocus);
            this.edArtikel.KeyPress += new KeyPressEventHandler(this.edArtikel_KeyPress);
            this.edArtikel.LostFocus += new EventHandler(this.edArtikel_LostFocus);
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 62);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 16);
            this.label1.Text = "Artikel";
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.laInfo.BackColor = SystemColors.Info;
            this.laInfo.ForeColor = Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new Point(3, 249);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new Size(632, 23);
            this.laInfo.TabIndex = 75;
            this.laInfo.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new Point(3, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 16);
            this.label2.Text = "Seriennr.";
            // 
            // edZielStellplatz
            // 
            this.edZielStellplatz.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edZielStellplatz.Location = new Point(75, 143);
            this.edZielStellplatz.Name = "edZielStellplatz";
            this.edZielStellplatz.Size = new Size(560, 23);
            this.edZielStellplatz.TabIndex = 4;
            this.edZielStellplatz.GotFocus += new EventHandler(this.edTextbox_GotFocus);
            this.edZielStellplatz.KeyPress += new KeyPressEventHandler(this.edZielstellplatz_KeyPress);
            this.edZielStellplatz.LostFocus += new EventHandler(this.edZielstellplatz_LostFocus);
            // 
            // label3
            // 
            this.label3.Location = new Point(3, 145);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 16);
            this.label3.Text = "Nach Stellpl.";
            // 
            // edMenge
            // 
            this.edMenge.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edMenge.Location = new Point(101, 170);
            this.edMenge.Name = "edMenge";
            this.edMenge.Size = new Size(534, 23);
            this.edMenge.TabIndex = 3;
            this.edMenge.GotFocus += new EventHandler(this.edTextbox_GotFocus);
            this.edMenge.KeyPress += new KeyPressEventHandler(this.edMenge_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new Point(3, 172);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 16);
            this.label4.Text = "Menge";
            // 
            // edStellplatzQuell
            // 
            this.edStellplatzQuell.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edStellplatzQuell.Location = new Point(75, 33);
            this.edStellplatzQuell.Name = "edStellplatzQuell";
            this.edStellplatzQuell.Size = new Size(560, 23);
            this.edStellplatzQuell.TabIndex = 0;
            this.edStellplatzQuell.GotFocus += new EventHandler(this.edTextbox_GotFocus);
            this.edStellplatzQuell.KeyPress += new KeyPressEventHandler(this.edQuellstellplatz_KeyPress);
            this.edStellplatzQuell.LostFocus += new EventHandler(this.edQuellstellplatz_LostFocus);
            // 
            // label5
            // 
            this.label5.Location = new Point(3, 35);
            this.label5.Name = "label5";
            this.label5.Size = new Size(69, 16);
            this.label5.Text = "Von Stellpl.";
            // 
            // label6
            // 
            this.label6.Location = new Point(3, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(69, 16);
            this.label6.Text = "Von Depot";
            // 
            // label7
            // 
            this.label7.Location = new Point(3, 118);
            this.label7.Name = "label7";
            this.label7.Size = new Size(69, 16);
            this.label7.Text = "Nach Depot";
            // 
            // edDepotQuell
            // 
            this.edDepotQuell.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edDepotQuell.Location = new Point(75, 4);
            this.edDepotQuell.Name = "edDepotQuell";
            this.edDepotQuell.Size = new Size(560, 23);
            this.edDepotQuell.TabIndex = 108;
            this.edDepotQuell.SelectedIndexChanged += new EventHandler(this.edDepotQuell_SelectedIndexChanged);
            // 
            // edDepotZiel
            // 
            this.edDepotZiel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edDepotZiel.Location = new Point(75, 114);
            this.edDepotZiel.Name = "edDepotZiel";
            this.edDepotZiel.Size = new Size(560, 23);
            this.edDepotZiel.TabIndex = 109;
            this.edDepotZiel.SelectedIndexChanged += new EventHandler(this.edDepotQuell_SelectedIndexChanged);
            // 
            // edArtikelBeschr
            // 
            this.edArtikelBeschr.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.edArtikelBeschr.BackColor = SystemColors.InactiveBorder;
            this.edArtikelBeschr.Enabled = false;
            this.edArtikelBeschr.Location = new Point(168, 60);
            this.edArtikelBeschr.Name = "edArtikelBeschr";
            this.edArtikelBeschr.Size = new Size(467, 23);
            this.edArtikelBeschr.TabIndex = 117;
            // 
            // laMasseinheit
            // 
            this.laMasseinheit.Location = new Point(75, 172);
            this.laMasseinheit.Name = "laMasseinheit";
            this.laMasseinheit.Size = new Size(20, 18);
            this.laMasseinheit.Text = "Stk";
            // 
            // cbSN
            // 
            this.cbSN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cbSN.Location = new Point(75, 87);
            this.cbSN.Name = "cbSN";
            this.cbSN.Size = new Size(560, 23);
            this.cbSN.TabIndex = 125;
            this.cbSN.SelectedIndexChanged += new EventHandler(this.cbSN_SelectedIndexChanged);
            // 
            // fUmbuchen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.cbSN);
            this.Controls.Add(this.laMasseinheit);
            this.Controls.Add(this.edArtikelBeschr);
            this.Controls.Add(this.edDepotZiel);
            this.Controls.Add(this.edDepotQuell);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edStellplatzQuell);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edMenge);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edZielStellplatz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btAbbrechen);
            this.Controls.Add(this.btBuchen);
            this.Controls.Add(this.edArtikel);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "fUmbuchen";
            this.Text = "Umbuchen";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.fUmbuchen_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only builds the controls; depots, template and prompts are loaded in fUmbuchen_Load.
        /// </summary>
        public fUmbuchen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads depots, applies the STANDARD depot, reads the transfer template and sets the first
        /// prompt. These steps are order dependent, because each index change above re-enters
        /// SetDepot.
        /// </summary>
        private void fUmbuchen_Load(object sender, EventArgs e)
        {
            // The combos are emptied so that a second load does not add every depot twice.
            liDepots = null;
            edDepotQuell.Items.Clear();
            edDepotZiel.Items.Clear();
            // Success is judged by ResultOK. If the lookup fails, both combos stay empty and no
            // index is set.
            Pocket.RALNONO.Radix.LagerNS.ServiceResult isr = LagerProxy.Try(q => q.GetDepotList(false, true, out liDepots));
            if (isr.ResultOK)
            {
                // Only active depots are offered. Both combos get the same list, in the same
                // order, so an index means the same depot in each.
                foreach(Depot iDepot in liDepots.Where(q => !q.Inaktiv))
                {
                    edDepotQuell.Items.Add(iDepot.Depotkode.Trim());
                    edDepotZiel.Items.Add(iDepot.Depotkode.Trim());
                }
                // Setting the index raises SelectedIndexChanged and so runs SetDepot for each
                // combo.
                edDepotQuell.SelectedIndex = 0;
                edDepotZiel.SelectedIndex = 0;
            }
            // Depot aus Standardkonfig ermitteln
            Depot oDepot = LagerProxy.TryGeneric(q => q.GetDepotAusKonfig("STANDARD"));
            // The depot references are reset here, after the index changes above, so only the
            // STANDARD depot below sets them.
            oDepotQuell = null;
            oDepotZiel = null;
            // Without a STANDARD depot both references stay null until a combo selection changes
            // again, so the booking button stays disabled.
            if(oDepot != null)
            {
                // IndexOf gives -1 if the STANDARD depot is not among the active depots, which
                // leaves the combo without a selection.
                edDepotQuell.SelectedIndex = edDepotQuell.Items.IndexOf(oDepot.Depotkode.Trim());
                // A null nextField only sets the depot, clears the bin and enables or disables it.
                // InitForm below decides the focus.
                setDepotFields(oDepot, edDepotQuell, edStellplatzQuell, null);
                edDepotZiel.SelectedIndex = edDepotZiel.Items.IndexOf(oDepot.Depotkode.Trim());
                setDepotFields(oDepot, edDepotZiel, edZielStellplatz, null);
            }
            
            // The transfer template is read once when the form loads. Without it, Buchen refuses
            // to book.
            TalrinixProxy.Try(q => q.GetLagerschabloneAusKonfig("UMBUCHUNG", 
                                                                  out oLagerschablone));
            // InitForm clears the article, bins and quantity and then leads the worker to the
            // first missing input.
            InitForm();
        }

        /// <summary>
        /// Resolves the depot chosen in either combo and applies it to the matching side. A source
        /// change is also copied to the target side.
        /// </summary>
        private void SetDepot(object sender)
        {
            // Clearing the message first keeps an earlier depot error from showing after a valid
            // choice.
            sInfotext = "";
            Depot oDepot = null;
            // With no selection (index -1), oDepot stays null, so the side loses its depot and its
            // bin box is disabled.
            if ((sender as ComboBox).SelectedIndex > -1)
            {
                string sDepotkodeSelected = (sender as ComboBox).Text.Trim();
                // The depot is found by its trimmed code, because the combo holds only the codes.
                oDepot = liDepots.Where(q => q.Depotkode.Trim() == sDepotkodeSelected).FirstOrDefault();
                // Setting the index to -1 raises SelectedIndexChanged again. That second pass
                // finds no selection and clears the side's depot.
                if (oDepot == null)
                {
                    sInfotext = "Depot nicht gefunden!";
                    (sender as ComboBox).SelectedIndex = -1;
                    (sender as ComboBox).Focus();
                }
            }
            // Source and target combos share this handler. The sender decides which side is
            // updated.
            if (sender == edDepotZiel)
            { 
                // For the target side, focus goes to the target bin, or to the quantity when the
                // depot takes no bins.
                setDepotFields(oDepot, edDepotZiel, edZielStellplatz, edMenge);
            }
            else
            {
                // For the source side, focus goes to the source bin, or to the article when the
                // depot takes no bins.
                setDepotFields(oDepot, edDepotQuell, edStellplatzQuell, edArtikel);
                // Mirroring the source depot into the target combo can raise the target's
                // SelectedIndexChanged handler, which re-runs SetDepot for the target before the
                // next line resets the target fields again.
                edDepotZiel.SelectedIndex = edDepotQuell.SelectedIndex;
                // The target is set from the source depot object, with no next field, so focus
                // stays where the source branch put it.
                setDepotFields(oDepot, edDepotZiel, edZielStellplatz, null);
            }
            SetButtonState();
            // CheckDataSetFocus runs last, so its choice of field overrides the focus that
            // setDepotFields set.
            CheckDataSetFocus();
        }

        /// <summary>
        /// Stores the depot for the side given by the combo: edDepotQuell means source, any other
        /// combo means target. It always clears that side's bin, then enables the bin box only for
        /// depots that take bins. nextField is used only as a signal to move focus.
        /// </summary>
        private void setDepotFields(Depot oDepot, ComboBox depotTextbox, TextBox stellplatzTextbox, object nextField)
        {
            if (depotTextbox == edDepotQuell)
            {
                oDepotQuell = oDepot;
                oStellplatzQuell = null;
            }
            else
            {
                oDepotZiel = oDepot;
                oStellplatzZiel = null;
            }

            // A bin belongs to one depot, so a depot change always discards the scanned bin text.
            stellplatzTextbox.Text = "";

            // Disabled and grey is the default, so a null depot ends with a locked bin box.
            stellplatzTextbox.Enabled = false;
            stellplatzTextbox.BackColor = SystemColors.InactiveBorder;
            
            if(oDepot != null)
            {
                // A depot takes bin input only when Depotsummejestellplatz is 1. For any other
                // value the bin box stays disabled and grey, and the bin reference stays null.
                stellplatzTextbox.Enabled = oDepot.Depotsummejestellplatz == 1;
                if (stellplatzTextbox.Enabled)
                { 
                    stellplatzTextbox.BackColor = SystemColors.Window;
                    // A null nextField means "set fields only". Focus is moved only when the
                    // caller names where to go next.
                    if (nextField != null)
                    { 
                        stellplatzTextbox.Focus();
                    }
                }
                else
                {
                    stellplatzTextbox.BackColor = SystemColors.InactiveBorder;
                    if (nextField != null)
                    { 
                        (nextField as TextBox).Focus();
                    }
                }
            }
        }
        
        /// <summary>
        /// Resets the article, serial number, bins and quantity for the next transfer. The depots
        /// stay as chosen, so several transfers can run between the same depots.
        /// </summary>
        private void InitForm()
        {
            oArtikel = null;
            edArtikel.Text = "";
            laMasseinheit.Text = "";
            oSeriennummer = null;
            liSeriennummer = null;
            cbSN.Items.Clear();
            cbSN.Text = "";
            oStellplatzQuell = null;
            edStellplatzQuell.Text = "";
            oStellplatzZiel = null;
            edZielStellplatz.Text = "";
            edMenge.Text = "";
            SetButtonState();
            CheckDataSetFocus();
        }

        /// <summary>
        /// Enables the serial combo and the booking button from the current state. Worked case: a
        /// target depot is set and the article has Artseriennummer 0, so Buchen is enabled without
        /// a serial number. With 1 it waits for oSeriennummer.
        /// </summary>
        private void SetButtonState()
        {
            if(oArtikel != null)
            {
                // With no article loaded, the serial combo keeps its previous enabled state and
                // colour.
                cbSN.Enabled = oArtikel.Artseriennummer == 1;
                if(cbSN.Enabled)
                {
                    cbSN.BackColor = Color.White;
                }
                else
                {
                    cbSN.BackColor = Color.LightGray;
                }
            }
            // The button needs only a target depot, an article and, for serial-managed articles, a
            // serial number. Bins and quantity are checked in Buchen.
            btBuchen.Enabled = (oDepotZiel != null) &&
                               (oArtikel != null) &&
                               ((oArtikel.Artseriennummer == 0)||
                                (oSeriennummer != null));
        }

        /// <summary>
        /// Shows the pending message and moves focus to the first missing input. The worker is led
        /// through the screen by this method.
        /// </summary>
        private void CheckDataSetFocus()
        {
            // sInfotext is shown first, so every prompt below applies only when no message is
            // pending.
            laInfo.Text = sInfotext;
            SetButtonState();
            // Fields are checked in scan order: source bin, article, serial number, target bin,
            // quantity. The first missing one gets focus and ends the check, so reordering these
            // blocks changes the order the worker is led through.
            if ((oDepotQuell != null) &&
                (oDepotQuell.Depotsummejestellplatz == 1) &&
                (oStellplatzQuell == null))
            {
                // A pending message in sInfotext takes precedence over the standard prompt.
                if (String.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = "Quellstellplatz scannen";
                }
                edStellplatzQuell.Text = "";
                edStellplatzQuell.Focus();
                return;
            }

            // Without an article, any serial number and quantity unit left over from an earlier
            // article are cleared as well.
            if (oArtikel == null)
            {
                if (String.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = "Artikel scannen";
                }
                oSeriennummer = null;
                liSeriennummer = null;
                cbSN.Text = "";
                edArtikel.Text = "";
                laMasseinheit.Text = "";
                edArtikel.Focus();
                return;
            }
            if (oArtikel.Artseriennummer == 1)
            {
                if (oSeriennummer == null)
                {
                    if (String.IsNullOrEmpty(sInfotext))
                    {
                        laInfo.Text = "Seriennummer auswählen";
                    }
                    cbSN.Text = "";

                    // With exactly one serial number on offer it is selected at once. This raises
                    // cbSN_SelectedIndexChanged, which sets oSeriennummer and fills the quantity.
                    if (cbSN.Items.Count == 1)
                    {
                        cbSN.SelectedIndex = 0;
                    }

                    cbSN.Focus();
                    return;
                }
            }

            // A target bin is demanded only when a target depot is set and it takes bins.
            // Otherwise the check moves on to the quantity.
            if (oStellplatzZiel == null)
            {
                if (oDepotZiel != null)
                { 
                    if (oDepotZiel.Depotsummejestellplatz == 1)
                    {
                        if (String.IsNullOrEmpty(sInfotext))
                        {
                            laInfo.Text = "Zielstellplatz scannen";
                        }
                        edZielStellplatz.Text = "";
                        edZielStellplatz.Focus();
                        return;
                    }
                }
            }

            // The quantity text is parsed with Convert.ToDecimal, which follows the current
            // culture's decimal separator.
            decimal dMenge;

            if(!String.IsNullOrEmpty(edMenge.Text.Trim()))
            {
                // The quantity is rounded to three decimals, e.g. 2.34567 becomes 2.346. Empty
                // text counts as 0.
                dMenge = Math.Round(Convert.ToDecimal(edMenge.Text), 3);
            }
            else
            {
                dMenge = 0;
            }

            // For example, an empty box or "0.0004" (rounded to 0.000) both count as missing and
            // bring the quantity prompt.
            if (dMenge == 0)
            {
                if (String.IsNullOrEmpty(sInfotext))
                {
                    laInfo.Text = "Menge eingeben";
                }
                edMenge.Focus();
                return;
            }
            else
            {
                // When every input is present, focus still ends on the quantity so the worker can
                // check it before booking.
                edMenge.Focus();
            }


        }

        /// <summary>
        /// Leaves without booking and reports Cancel to the caller.
        /// </summary>
        private void btAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clears only the article and its serial data. Unlike InitForm, it keeps bins and quantity
        /// and also empties the description.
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
        /// Prefills the quantity with the stock the source bin holds for the article, and for the
        /// serial number when one applies. Without both an article and a source bin, the box is
        /// left empty.
        /// </summary>
        private void SetMenge()
        {
            edMenge.Text = "";
            if((oArtikel != null)&&
                (oStellplatzQuell != null))
            {
                // The serial-number ID is sent only for serial-managed articles; otherwise an
                // empty string is passed.
                string sSNID = "";
                if ((oArtikel.Artseriennummer == 1)&&
                    (oSeriennummer != null))
                {
                    sSNID = oSeriennummer.Snid;
                }

                // The stock is read as a double and written back with three decimals through
                // Common.ConvertTo.
                double dMenge = 0;
                Stellplatzsumme oMenge = null;
                Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult isr = TalrinixProxy.Try(q => q.GetStellplatzsumme(oStellplatzQuell.Stplid, 
                                                                                   oArtikel.Artid,
                                                                                   sSNID,
                                                                                   out oMenge));
                if(isr.ResultOK)
                {
                    // If the lookup fails, the quantity shows 0, which Buchen will refuse.
                    dMenge = oMenge.Menge;
                }
                edMenge.Text = Common.ConvertTo(dMenge,3);
            }
        }

        /// <summary>
        /// Reads the scanned article for the current source depot, bin and serial number, then
        /// shows its description and unit. inSetFocus is true for Enter and false for leaving the
        /// field. With false, the serial and quantity step is skipped and only CheckDataSetFocus
        /// picks the next field.
        /// </summary>
        private void KontrolleArtikel(bool inSetFocus)
        {
            // The source bin must come before the article. The article is dropped, and the message
            // is only stored here until the next CheckDataSetFocus shows it.
            if ((oDepotQuell != null) &&
                (oDepotQuell.Depotsummejestellplatz == 1) &&
                (oStellplatzQuell == null))
            {
                edStellplatzQuell.Focus();
                sInfotext = "Quellstellplatz scannen";
                ClearArtikel();
                return;
            }

            // An empty article field clears the article, its serial-number list and the message.
            if (edArtikel.Text == "")
            {
                ClearArtikel();
                sInfotext = "";
                return;
            }

            // Empty strings are passed for depot, bin and serial number when none is chosen yet.
            string sDepotID = "";
            if (oDepotQuell != null)
            {
                sDepotID = oDepotQuell.Depotid;
            }

            string sSNID = "";
            if (oSeriennummer != null)
            {
                sSNID = oSeriennummer.Snid;
            }

            string sStplID = "";
            if (oStellplatzQuell != null)
            {
                sStplID = oStellplatzQuell.Stplid;
            }

            // LesenArtikel gets the article box, the serial combo and the current depot, bin and
            // serial IDs. Its out parameters replace the message, the serial number and the serial
            // list.
            oArtikel = QuareMex.LesenArtikel(edArtikel, cbSN, sDepotID, sStplID, sSNID, true,
                                 out sInfotext, out oSeriennummer, out liSeriennummer);

            // On a failed read, the message from LesenArtikel stays in sInfotext and is shown by
            // CheckDataSetFocus at the end.
            if (oArtikel == null)
            {
                ClearArtikel();
            }
            else
            {
                // An article returned together with a message counts as rejected. The text is kept
                // selected so the worker can scan again.
                if(!String.IsNullOrEmpty(sInfotext))
                {
                    oArtikel = null;
                    SetButtonState();
                    laInfo.Text = sInfotext;
                    edArtikel.Focus();
                    edArtikel.SelectAll();
                    return;
                }

                edArtikelBeschr.Text = oArtikel.Artsuchtext.Trim();
                // The German article text, if present, replaces the search text as the
                // description.
                if (oArtikel.Artikeltexte != null)
                {
                    foreach (Artikeltexte iArtikeltext in oArtikel.Artikeltexte)
                    {
                        if (iArtikeltext.Sprid.Trim() == "DE")
                        {
                            edArtikelBeschr.Text = iArtikeltext.Arttxttextnohtml;
                            break;
                        }
                    }
                }
                // The unit code from the article replaces the default unit label beside the
                // quantity.
                laMasseinheit.Text = oArtikel.Masskode.Trim();

                // Only an Enter scan drives the serial or quantity step. Leaving the field relies
                // on CheckDataSetFocus alone.
                if (inSetFocus)
                {
                    // Several serial numbers mean the worker must choose one. With one or none,
                    // the quantity is prefilled right away.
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
            // Reached on success and on a null article. CheckDataSetFocus shows sInfotext and
            // moves to the next missing input.
            CheckDataSetFocus();
            SetButtonState();
        }

        /// <summary>
        /// Only Enter triggers the lookup. Other keys just edit the article text.
        /// </summary>
        private void edArtikel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                KontrolleArtikel(true);
            }
        }

        /// <summary>
        /// Reads the article when focus leaves the box without Enter, unless the same article is
        /// already loaded.
        /// </summary>
        private void edArtikel_LostFocus(object sender, EventArgs e)
        {
            if(oArtikel != null)
            {
                // If the text still matches the loaded article code, the article is not read
                // again. Reading it again would reset the serial number and quantity already
                // chosen.
                if(oArtikel.Artkode.Trim() == (sender as TextBox).Text.Trim())
                {
                    return;
                }
            }
            KontrolleArtikel(false);
        }

        /// <summary>
        /// Source bin scan confirmed with Enter. It is ignored while no source depot is selected,
        /// because the lookup needs its Depotid.
        /// </summary>
        private void edQuellstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (oDepotQuell == null)
            {
                return;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The bin is read from the sender's text within the source depot. A null result
                // leaves its reason in sInfotext.
                oStellplatzQuell = QuareMex.LesenStellplatz(sender, oDepotQuell.Depotid, true, out sInfotext);
                CheckDataSetFocus();
                SetButtonState();
            }
        }

        /// <summary>
        /// Same lookup as Enter, but it runs when focus leaves the box and skips unchanged or empty
        /// text.
        /// </summary>
        private void edQuellstellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oDepotQuell == null)
            {
                return;
            }
            if (String.IsNullOrEmpty((sender as TextBox).Text.Trim()))
            {
                // Clearing the text drops the bin reference without a lookup and without moving
                // focus.
                oStellplatzQuell = null;
                return;
            }
            if (oStellplatzQuell != null)
            {
                // The bin is looked up again only when the scanned code differs from the one
                // already loaded.
                if (oStellplatzQuell.Stplkode.Trim() == (sender as TextBox).Text.Trim())
                {
                    return;
                }
            }
            oStellplatzQuell = QuareMex.LesenStellplatz(sender, oDepotQuell.Depotid, true, out sInfotext);
            CheckDataSetFocus();
            SetButtonState();
        }

        /// <summary>
        /// Target bin scan confirmed with Enter. The target lookup passes one more true argument
        /// than the source lookup.
        /// </summary>
        private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (oDepotZiel == null)
            {
                return;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                oStellplatzZiel = QuareMex.LesenStellplatz(sender, oDepotZiel.Depotid, true, true, out sInfotext);
                CheckDataSetFocus();
                SetButtonState();
            }
        }

        /// <summary>
        /// Target counterpart of edQuellstellplatz_LostFocus. An empty text drops the bin, and an
        /// unchanged code is not read again.
        /// </summary>
        private void edZielstellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oDepotZiel == null)
            {
                return;
            }
            if (String.IsNullOrEmpty((sender as TextBox).Text.Trim()))
            {
                oStellplatzZiel = null;
                return;
            }
            if (oStellplatzZiel != null)
            {
                if (oStellplatzZiel.Stplkode.Trim() == (sender as TextBox).Text.Trim())
                {
                    return;
                }
            }
            oStellplatzZiel = QuareMex.LesenStellplatz(sender, oDepotZiel.Depotid, true, true, out sInfotext);
            CheckDataSetFocus();
            SetButtonState();
        }

        /// <summary>
        /// The button only starts Buchen. All checks happen there, not in the button state.
        /// </summary>
        private void btBuchen_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        /// <summary>
        /// Checks, in order, the template, source depot, source bin, target depot, target bin,
        /// article, serial number and quantity. The first missing one sets a message and hands over
        /// to CheckDataSetFocus. The method then optionally gets a delivery bin, books the transfer
        /// and adds the relocation order.
        /// </summary>
        private void Buchen()
        {
            // Clearing the message first means only the failing check below decides what laInfo
            // shows.
            sInfotext = "";
            if (oLagerschablone == null)
            {
                sInfotext = "Lagerschablone für Umbuchen nicht gefunden";
                CheckDataSetFocus();
                return;
            }

            if (oDepotQuell == null)
            {
                sInfotext = "Quelldepot eingeben";
                CheckDataSetFocus();
                return;
            }

            if ((oStellplatzQuell == null) &&
                (oDepotQuell.Depotsummejestellplatz == 1))
            {
                sInfotext = "Quellstellplatz eingeben";
                CheckDataSetFocus();
                return;
            }

            if (oDepotZiel == null)
            {
                sInfotext = "Zieldepot eingeben";
                CheckDataSetFocus();
                return;
            }

            if ((oStellplatzZiel == null)&&
                (oDepotZiel.Depotsummejestellplatz == 1))
            {
                sInfotext = "Zielstellplatz eingeben";
                CheckDataSetFocus();
                return;
            }

            if (oArtikel == null)
            {
                sInfotext = "Artikel eingeben";
                CheckDataSetFocus();
                return;
            }
            if ((oArtikel != null)&&
                (oArtikel.Artseriennummer == 1)&&
                (oSeriennummer == null))
            {
                sInfotext = "Seriennummer eingeben";
                CheckDataSetFocus();
                return;
            }

            Double eMenge = 0;

            if (!String.IsNullOrEmpty(edMenge.Text.Trim()))
            {
                // The quantity is rounded to three decimals as a double here and converted to
                // decimal only for the booking call.
                eMenge = Math.Round(Convert.ToDouble(edMenge.Text), 3);
            }
            // A zero quantity is rejected. An empty field also counts as zero.
            if (eMenge == 0)
            {
                sInfotext = "Menge 0 ist nicht gültig";
                CheckDataSetFocus();
                return;
            }

            // Bin IDs are passed as empty strings for depots that do not take bins.
            string sStplIDQuell;

            if (oStellplatzQuell != null)
            {
                sStplIDQuell = oStellplatzQuell.Stplid;
            }
            else
            {
                sStplIDQuell = "";
            }


            string sStplIDZiel;

            if (oStellplatzZiel != null)
            {
                sStplIDZiel = oStellplatzZiel.Stplid;
            }
            else
            {
                sStplIDZiel = "";
            }
            // The serial ID is sent only when the article is serial-managed and a serial number is
            // chosen.
            string sSNID;
            if (oSeriennummer != null && oArtikel.Artseriennummer == 1)
            {
                sSNID = oSeriennummer.Snid;
            }
            else
            {
                sSNID = "";
            }

            // Anlieferungsstellplatz holen
            Stellplatz oStellplatzAnlieferung = null;
            // Urgency stays 0 unless the delivery-bin dialog returns another value.
            int iEilauftrag = 0;
            if (oStellplatzZiel != null)
            {
                // Pallet places need a delivery bin for the follow-up relocation order. Cancelling
                // that dialog leaves the method before anything is booked, and no message is
                // shown.
                if (oStellplatzZiel.Stplstaplerstellplatz == StaplerstellplatzArt.Abholstellplatz ||
                    oStellplatzZiel.Stplstaplerstellplatz == StaplerstellplatzArt.AbholUndAnlieferungsstellplatz)
                {
                    // The using block disposes the dialog on every exit, including the early
                    // returns below.
                    using(fEingabeAnlieferungsstellplatz f = new fEingabeAnlieferungsstellplatz())
                    {
                        f.inStellplatzAbholung = oStellplatzZiel;
                        f.inArtikelID = oArtikel.Artid;
                        // keineOffenenFtsAuftraege and ioEilauftrag are passed through unchanged.
                        // The urgency flag is handed to CreateUmlagerungsauftrag.
                        f.keineOffenenFtsAuftraege = true;
                        if(f.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        iEilauftrag = f.ioEilauftrag;

                        // An empty delivery bin ID or a failed lookup stops the booking. The
                        // transfer is only booked once the delivery bin is known.
                        if (!String.IsNullOrEmpty(f.ioStellplatz_AnlieferungID))
                        {
                            // Wait cursor only around the service call, restored before the result
                            // is checked.
                            Cursor.Current = Cursors.WaitCursor;
                            Pocket.RALNONO.Radix.Talrinix.TalrinixNS.ServiceResult isrs = TalrinixProxy.Try(q => q.GetStellplatzFromID(f.ioStellplatz_AnlieferungID, true, true, 
                                                                                                Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>
                                                                                                (QuareMex.Settings.oUserContext), 
                                                                                                out oStellplatzAnlieferung));
                            Cursor.Current = Cursors.Default;
                            if (!isrs.ResultOK)
                            {
                                // The error goes straight to laInfo, not through sInfotext, so
                                // focus and the inputs stay unchanged.
                                laInfo.Text = Common.GetErrorFromServiceResult(isrs, "DE");
                                return;
                            }
                        }
                        else
                        {
                            laInfo.Text = "Kein Anlieferungsstellplatz angegeben";
                            return;
                        }
                    }
                }
            }

            // Umbuchen
            Pocket.RALNONO.Radix.LagerNS.UserContext oUserContext = Common.ConvertUserContext<Pocket.RALNONO.Radix.LagerNS.UserContext>(QuareMex.Settings.oUserContext);
            Lagerbewegung oLagerbewegungCreated;
            Cursor.Current = Cursors.WaitCursor;
            // Books the internal transfer of the quantity from the source depot and bin to the
            // target depot and bin, with availability checking on (KontrolleVerfuegbarkeit.Ja).
            // For example, 2.346 in the box becomes decimal 2.346 here.
            Pocket.RALNONO.Radix.LagerNS.ServiceResult ilbuch = LagerProxy.Try(q => q.CreateLagerbuchungInterneUmbuchung(oArtikel.Artid, "", sSNID, 
                                                                                             Convert.ToDecimal(eMenge),
                                                                                             true,
                                                                                             oDepotQuell.Depotid, sStplIDQuell,
                                                                                             oDepotZiel.Depotid, sStplIDZiel,                                                 
                                                                                             KontrolleVerfuegbarkeit.Ja,
                                                                                             true, oUserContext,
                                                                                             out oLagerbewegungCreated));
            Cursor.Current = Cursors.Default;
            // The relocation order is created only after the transfer has been booked. If the
            // order fails, the transfer is not undone: the error is shown, written to the log, and
            // the success message still follows.
            if (ilbuch != null && ilbuch.ResultOK)
            {
                // A delivery bin exists only when the pickup dialog above ran and its lookup
                // succeeded.
                if (oStellplatzAnlieferung != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string outID = "";

                    // The relocation order goes from the target pickup bin to the chosen delivery
                    // bin and carries the urgency value from the dialog.
                    var ur = TalrinixProxy.Try(q => q.CreateUmlagerungsauftrag(oStellplatzZiel.Stplid, oStellplatzAnlieferung.Stplid, iEilauftrag,
                                                       true, 1, true,
                                                       Common.ConvertUserContext<Pocket.RALNONO.Radix.Talrinix.TalrinixNS.UserContext>(QuareMex.Settings.oUserContext),
                                                       out outID));

                    Cursor.Current = Cursors.Default;
                    if (!ur.ResultOK)
                    {
                        string sMeldung = Common.GetErrorFromServiceResult(ur, "DE");
                        MessageBox.Show(sMeldung, "Umlagerungsauftrag", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                        // The failure is also written as a WS-ERROR protocol entry, so it stays on
                        // record after the message box closes.
                        BenutzerProxy.Try(q => q.CreateProtokollEintrag(Common.ConvertUserContext<Pocket.RALNONO.Radix.BenutzerNS.UserContext>(QuareMex.Settings.oUserContext), 
                                                                        "WS-ERROR", "PDA-UMLAGERUNGSAUFTRAG", sMeldung));
                    }
                }


                MessageBox.Show("Umbuchung erstellt", "Umbuchung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // The form is reset only after a successful booking. Depots stay selected for the
                // next transfer.
                InitForm();
                // InitForm sets its own prompt through CheckDataSetFocus. This line overwrites it
                // with the start-of-cycle text.
                laInfo.Text = "Scan Quellstellplatz";
            }
            else
            {
                // On a failed booking, all inputs are kept so the worker can correct them and book
                // again.
                laInfo.Text = Common.GetErrorFromServiceResult(ilbuch, "DE");
            }
        }

        /// <summary>
        /// Selecting all text on focus lets a new scan replace the old value instead of being
        /// appended to it.
        /// </summary>
        private void edTextbox_GotFocus(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Enter normalizes the quantity through QuareMex.ParseMenge and re-runs the focus check;
        /// it does not book. Other keys go to QuareMex.HandleNumKeyPress.
        /// </summary>
        private void edMenge_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                QuareMex.ParseMenge(sender);
                sInfotext = "";
                CheckDataSetFocus();
            }
            else
            {
                QuareMex.HandleNumKeyPress(sender, e);
            }
        }

        /// <summary>
        /// Shared by the source and target combos. SetDepot tells them apart by sender.
        /// </summary>
        private void edDepotQuell_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDepot(sender);
        }

        /// <summary>
        /// Takes the serial number chosen in the combo and prefills the quantity for it. It also
        /// fires when code sets SelectedIndex 0, which happens when exactly one serial number is
        /// offered.
        /// </summary>
        private void cbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection first drops the previous serial number, so a text with no
            // match leaves it null.
            oSeriennummer = null;
            if (cbSN.Items.Count > 0)
            { 
                // The selected serial number is matched by its displayed text against the list
                // that LesenArtikel returned.
                foreach (Seriennummer iSN in liSeriennummer)
                {
                    if (iSN.Snseriennummer == cbSN.Text)
                    {
                        oSeriennummer = iSN;
                        break;
                    }
                }
            }
            // The prompt and prefill run even when no serial number matched. SetMenge then asks
            // for the stock with an empty serial ID.
            laInfo.Text = "Menge eingeben";
            SetMenge();
            edMenge.Focus();
            edMenge.SelectAll();
        }

    }
}
