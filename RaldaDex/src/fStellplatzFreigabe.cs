/*
 * A form for setting a storage place back to available within a chosen depot. On load it fills the
 * depot combo box from the service configuration and keeps a matching `Lager.Depot` array in the
 * same order. Choosing a depot sets `oDepot` and enables the place field only for suitable depots.
 * Entering or leaving that field resolves `oStellplatz` through `QuareMex.LesenStellplatz`, and
 * only a resolved place enables the release button. The shared `sInfotext` holds the current
 * message, and `SetButtonState` copies it into `laInfo`.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TalriNix = Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Radix = Pocket.RALNONO.Radix;
using Lager = Pocket.RALNONO.Radix.LagerNS;

namespace RaldaDex
{
    /// <summary>
    /// Stellplatz freigeben
    /// </summary>
    public class fStellplatzFreigabe : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Button btFreigabe;
        private Button btBeenden;
        private TextBox edStellplatz;
        private Label label2;
        private string sInfotext;
        private ComboBox edDepot;
        private Label label6;
        /// <summary>
        /// Index-aligned with `edDepot.Items` as filled in Load; it stays null when the service
        /// returns no depots.
        /// </summary>
        private Lager.Depot[] liDepots = null;

        /// <summary>
        /// Place resolved from the last scan; a non-null value is what enables `btFreigabe`.
        /// </summary>
        private TalriNix.Stellplatz oStellplatz;
        private Lager.Depot oDepot;

        public fStellplatzFreigabe()
        {
            InitializeComponent();
        }

        private void fStellplatzFreigabe_Load(object sender, EventArgs e)
        {
            this.liDepots = null;
            this.edDepot.Items.Clear();

            TalriNix.Depot[] lioDepot = null;
            // The depots come from the configuration key "FREIGABESTELLPLAETZE"; a null or empty
            // result leaves the combo box empty and `liDepots` null.
            lioDepot = Radix.Talrinix.TalrinixNS.TalrinixProxy.TryGeneric<TalriNix.Depot[]>(q => { return q.GetDepotAusKonfig("FREIGABESTELLPLAETZE"); });

            Cursor.Current = Cursors.Default;

            if ((lioDepot != null) && (lioDepot.Length > 0))
            {
                // Each service depot is copied field by field into a `Lager.Depot`, with `i`
                // keeping the array position equal to the combo item position.
                this.liDepots = new Lager.Depot[lioDepot.Length];

                int i = 0;

                foreach (var item in lioDepot)
                {
                    this.edDepot.Items.Add(item.Depotkode.Trim());

                    this.liDepots[i] = new Lager.Depot();
                    this.liDepots[i].Depotid = item.Depotid;
                    this.liDepots[i].Depotkode = item.Depotkode;
                    this.liDepots[i].Depotsummejestellplatz = item.Depotsummejestellplatz;
                    this.liDepots[i].DepotsummejestellplatzSpecified = item.DepotsummejestellplatzSpecified;
                    this.liDepots[i].Adrid = item.Adrid;
                    this.liDepots[i].Adrbezeichnung = item.Adrbezeichnung;
                    this.liDepots[i].Adrort = item.Adrort;
                    i++;
                }
            }

            // With at least one depot, the first is preselected so the place field is prepared;
            // otherwise `oDepot` stays null and the place field stays disabled.
            if (this.edDepot.Items.Count > 0 && this.liDepots != null && this.liDepots.Length > 0)
            {
                this.edDepot.SelectedIndex = 0;
                this.setDepotFields(this.liDepots[this.edDepot.SelectedIndex], this.edDepot, this.edStellplatz);
            }

            InitForm();
        }

        /// <summary>
        /// Finds the depot by its trimmed code text rather than by index. If no code matches, it
        /// shows a message, clears the selection and passes null on, which disables the place
        /// field.
        /// </summary>
        private void SetDepot(object sender)
        {
            Lager.Depot theDepot = null;
            if (((ComboBox)sender).SelectedIndex > -1)
            {
                String sDepotkodeSelected = ((Control)sender).Text.Trim();
                theDepot = (from q in this.liDepots
                            where q.Depotkode.Trim() == sDepotkodeSelected
                            select q).FirstOrDefault();

                if (theDepot == null)
                {
                    this.sInfotext = "Depot nicht gefunden!";
                    ((ComboBox)sender).SelectedIndex = -1;
                    ((Control)sender).Focus();
                }
            }
            this.setDepotFields(theDepot, this.edDepot, this.edStellplatz);
            SetButtonState();
        }


        /// <summary>
        /// Clears any resolved place and its text on every call, so switching depots drops an
        /// earlier scan. The field is enabled only when `Depotsummejestellplatz` is 1; for example,
        /// a depot with 0, or no depot at all, leaves it disabled and grey.
        /// </summary>
        private void setDepotFields(Lager.Depot inDepot, ComboBox depotTextbox, TextBox stellplatzTextbox)
        {
            oDepot = inDepot;
            oStellplatz = null;
            stellplatzTextbox.Text = "";
            stellplatzTextbox.Enabled = false;
            stellplatzTextbox.BackColor = SystemColors.InactiveBorder;

            if (oDepot != null)
            {
                stellplatzTextbox.Enabled = oDepot.Depotsummejestellplatz == 1;
                if (stellplatzTextbox.Enabled) 
                {
                    stellplatzTextbox.BackColor = SystemColors.Window;
                }
                else 
                {
                    stellplatzTextbox.BackColor = SystemColors.InactiveBorder;
                }
            }
        }

        /// <summary>
        /// Resets the form to the scan prompt and updates the button, which becomes disabled
        /// because `oStellplatz` is now null.
        /// </summary>
        private void InitForm()
        {
            oStellplatz = null;

            this.edStellplatz.Text = "";
            this.sInfotext = "Scan Stellplatz";

            this.edStellplatz.Focus();
            SetButtonState();
        }

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Freigabe();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Without a resolved place it only clears the message. Otherwise it asks the service to
        /// set the place to `Verfuegbar`. On success it confirms and resets the form. On failure it
        /// shows the German error text and keeps `oStellplatz`, so the user can try again.
        /// </summary>
        private void Freigabe()
        {
            sInfotext = "";

            if (oStellplatz == null)
            {
                return;
            }

            var oUserContext = Radix.Common.ConvertUserContext<Lager.UserContext>(QuareMex.Settings.oUserContext);

            var oErgebnis = Radix.LagerProxy.Try(q => q.SetStellplatzStatus(oStellplatz.Stplid, Lager.Stellplatzstatus.Verfuegbar, true, oUserContext));

            if (oErgebnis.ResultOK)
            {
                MessageBox.Show("Stellplatz ist wieder verfügbar", "Freigabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.InitForm();
                return;
            }

            sInfotext = Radix.Common.GetErrorFromServiceResult(oErgebnis, "DE");

            SetButtonState();

            return;
        }

        private void edStellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter resolves the typed or scanned code in the selected depot. The confirmation
                // prompt appears only when the lookup left no message.
                oStellplatz = QuareMex.LesenStellplatz(sender, oDepot.Depotid, false, out sInfotext);
                this.SetButtonState();
                if (this.laInfo.Text == "")
                {
                    this.laInfo.Text = "Mit Freigabe bestätigen!";
                }
            }
        }

        private void edStellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oDepot == null)
            {
                return;
            }

            // Skips a second lookup when the text still matches the place already resolved, for
            // example when leaving the field right after Enter.
            if (oStellplatz != null && oStellplatz.Stplkode.Trim() == ((TextBox)sender).Text.Trim())
            {
                return;
            }

            oStellplatz = QuareMex.LesenStellplatz(sender, oDepot.Depotid, false, out sInfotext);
            this.SetButtonState();
        }

        /// <summary>
        /// Callers set `sInfotext` first, because this is where it reaches the info box.
        /// </summary>
        private void SetButtonState()
        {
            btFreigabe.Enabled = oStellplatz != null;
            laInfo.Text = sInfotext;
        }

        private void edDepotQuell_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDepot(sender);
        }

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
            this.laInfo = new TextBox();
            this.btFreigabe = new Button();
            this.btBeenden = new Button();
            this.edStellplatz = new TextBox();
            this.label2 = new Label();
            this.edDepot = new ComboBox();
            this.label6 = new Label();
            this.SuspendLayout();
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.laInfo.BackColor = SystemColors.Info;
            this.laInfo.ForeColor = Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new Size(630, 23);
            this.laInfo.TabIndex = 6;
            this.laInfo.TabStop = false;
            // 
            // btFreigabe
            // 
            this.btFreigabe.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btFreigabe.Location = new Point(5, 374);
            this.btFreigabe.Name = "btFreigabe";
            this.btFreigabe.Size = new Size(108, 46);
            this.btFreigabe.TabIndex = 0;
            this.btFreigabe.Text = "Freigabe";
            this.btFreigabe.Click += new EventHandler(this.btBuchung_Click);
            // 
            // btBeenden
            // 
            this.btBeenden.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.btBeenden.Location = new Point(125, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new Size(510, 46);
            this.btBeenden.TabIndex = 5;
            this.btBeenden.Text = "Abbruch";
            this.btBeenden.Click += new EventHandler(this.btBeenden_Click);
            // 
            // edStellplatz
            // 
            this.edStellplatz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.edStellplatz.Location = new Point(78, 32);
            this.edStellplatz.Name = "edStellplatz";
            this.edStellplatz.Size = new Size(553, 23);
            this.edStellplatz.TabIndex = 1;
            this.edStellplatz.KeyPress += new KeyPressEventHandler(this.edStellplatz_KeyPress);
            this.edStellplatz.LostFocus += new EventHandler(this.edStellplatz_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new Point(6, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 18);
            this.label2.Text = "Stellplatz";
            // 
            // edDepot
            // 
            this.edDepot.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.edDepot.Location = new Point(78, 3);
            this.edDepot.Name = "edDepot";
            this.edDepot.Size = new Size(553, 23);
            this.edDepot.TabIndex = 110;
            this.edDepot.SelectedIndexChanged += new EventHandler(this.edDepotQuell_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new Point(6, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(69, 16);
            this.label6.Text = "Von Depot";
            // 
            // fStellplatzFreigabe
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(638, 455);
            this.Controls.Add(this.edDepot);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edStellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btFreigabe);
            this.Controls.Add(this.btBeenden);
            this.Name = "fStellplatzFreigabe";
            this.Text = "Freigabe Stellplatz";
            this.Load += new EventHandler(this.fStellplatzFreigabe_Load);
            this.ResumeLayout(false);
        }
    }
}
