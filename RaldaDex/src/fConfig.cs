/*
 * Edits the application settings in QuareMex.Settings. fConfig_Load copies each value into its
 * field. btOK_Click validates the web-service address and the three number fields in order and
 * stops at the first error, leaving the settings unchanged. Only when every check passes does it
 * write all values and call Save, then close with DialogResult.OK. btAbbruch_Click closes with
 * DialogResult.Cancel without touching the settings.
 */
using System;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;

namespace RaldaDex
{
    /// <summary>
    /// Configuration: edits QuareMex.Settings; "OK" saves them (and so initialises the services
    /// anew), "Abbruch" leaves the settings unchanged.
    /// </summary>
    public class fConfig : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Button btOK;
        private Button btAbbruch;
        private Label label1;
        private TextBox edWebService;
        private Label label2;
        private TextBox edTimeout;
        private Label label3;
        private TextBox edDrucker;
        private Label label4;
        private TextBox edPDAStellplatzKode;
        private Label label5;
        private TextBox edAnzahlEtikettenGranulat;
        private Label label6;
        private TextBox edDecimalSeparator;
        private CheckBox cbWEDepotAusArtikeldepotdaten;

        public fConfig()
        {
            InitializeComponent();
        }

        private void fConfig_Load(object sender, EventArgs e)
        {
            QuareMexSettings s = QuareMex.Settings;
            edWebService.Text = s.WebService;
            edTimeout.Text = s.Timeout.ToString();
            edDrucker.Text = s.Drucker.ToString();
            edPDAStellplatzKode.Text = s.PDAStellplatzKode;
            edAnzahlEtikettenGranulat.Text = s.AnzahlEtikettenGranulat.ToString();
            edDecimalSeparator.Text = s.DecimalSeparator;
            cbWEDepotAusArtikeldepotdaten.Checked = s.WEDepotAusArtikeldepotdaten;
            laInfo.Text = "";
            edWebService.Focus();
        }

        /// <summary>
        /// Parses the trimmed text with int.TryParse, so "  300 " gives 300 and negatives are
        /// accepted. On failure it shows "&lt;bezeichnung&gt; muss eine Zahl sein!", focuses and
        /// selects the field, and returns false with zahl set to 0.
        /// </summary>
        private bool LesenZahl(TextBox edZahl, string bezeichnung, out int zahl)
        {
            if (int.TryParse(edZahl.Text.Trim(), out zahl))
            {
                return true;
            }
            laInfo.Text = bezeichnung + " muss eine Zahl sein!";
            edZahl.Focus();
            edZahl.SelectAll();
            return false;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            string webService = edWebService.Text.Trim().TrimEnd('/');
            if (string.IsNullOrEmpty(webService))
            {
                laInfo.Text = "Web-Service darf nicht leer sein!";
                edWebService.Focus();
                return;
            }

            int timeout;
            int drucker;
            int anzahlEtiketten;
            // Checks run in field order, so the message and focus always point at the first
            // invalid field.
            if (!LesenZahl(edTimeout, "Timeout", out timeout)) { return; }
            if (!LesenZahl(edDrucker, "Drucker", out drucker)) { return; }
            if (!LesenZahl(edAnzahlEtikettenGranulat, "Anzahl Etiketten", out anzahlEtiketten)) { return; }

            // Settings are written only after every check has passed, so a rejected entry never
            // leaves them half-changed.
            QuareMexSettings s = QuareMex.Settings;
            s.WebService = webService;
            s.Timeout = timeout;
            s.Drucker = drucker;
            s.PDAStellplatzKode = edPDAStellplatzKode.Text.Trim();
            s.AnzahlEtikettenGranulat = anzahlEtiketten;
            // The field allows one character (MaxLength 1), but after trimming it may be stored
            // empty.
            s.DecimalSeparator = edDecimalSeparator.Text.Trim();
            s.WEDepotAusArtikeldepotdaten = cbWEDepotAusArtikeldepotdaten.Checked;

            Cursor.Current = Cursors.WaitCursor;
            s.Save();
            Cursor.Current = Cursors.Default;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAbbruch_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void edZahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unfiltered; every other key in the three number fields goes to
            // Common.HandleNumKeyPress.
            if (e.KeyChar != '\r')
            {
                Common.HandleNumKeyPress(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.laInfo = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edWebService = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edTimeout = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edDrucker = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edPDAStellplatzKode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edAnzahlEtikettenGranulat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.edDecimalSeparator = new System.Windows.Forms.TextBox();
            this.cbWEDepotAusArtikeldepotdaten = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // laInfo
            //
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.laInfo.Location = new System.Drawing.Point(5, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(630, 23);
            this.laInfo.TabIndex = 10;
            this.laInfo.TabStop = false;
            //
            // btOK
            //
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btOK.Location = new System.Drawing.Point(6, 374);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(310, 46);
            this.btOK.TabIndex = 7;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            //
            // btAbbruch
            //
            this.btAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btAbbruch.Location = new System.Drawing.Point(322, 374);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(313, 46);
            this.btAbbruch.TabIndex = 8;
            this.btAbbruch.Text = "Abbruch";
            this.btAbbruch.Click += new System.EventHandler(this.btAbbruch_Click);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.Text = "Web-Service";
            //
            // edWebService
            //
            this.edWebService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edWebService.Location = new System.Drawing.Point(210, 3);
            this.edWebService.Name = "edWebService";
            this.edWebService.Size = new System.Drawing.Size(425, 23);
            this.edWebService.TabIndex = 0;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(3, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.Text = "Timeout (ms)";
            //
            // edTimeout
            //
            this.edTimeout.Location = new System.Drawing.Point(210, 32);
            this.edTimeout.Name = "edTimeout";
            this.edTimeout.Size = new System.Drawing.Size(105, 23);
            this.edTimeout.TabIndex = 1;
            this.edTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZahl_KeyPress);
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(3, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 18);
            this.label3.Text = "Drucker";
            //
            // edDrucker
            //
            this.edDrucker.Location = new System.Drawing.Point(210, 61);
            this.edDrucker.Name = "edDrucker";
            this.edDrucker.Size = new System.Drawing.Size(105, 23);
            this.edDrucker.TabIndex = 2;
            this.edDrucker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZahl_KeyPress);
            //
            // label4
            //
            this.label4.Location = new System.Drawing.Point(3, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 18);
            this.label4.Text = "PDA-Stellplatz";
            //
            // edPDAStellplatzKode
            //
            this.edPDAStellplatzKode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edPDAStellplatzKode.Location = new System.Drawing.Point(210, 90);
            this.edPDAStellplatzKode.Name = "edPDAStellplatzKode";
            this.edPDAStellplatzKode.Size = new System.Drawing.Size(425, 23);
            this.edPDAStellplatzKode.TabIndex = 3;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(3, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 18);
            this.label5.Text = "Anzahl Etiketten Granulat";
            //
            // edAnzahlEtikettenGranulat
            //
            this.edAnzahlEtikettenGranulat.Location = new System.Drawing.Point(210, 119);
            this.edAnzahlEtikettenGranulat.Name = "edAnzahlEtikettenGranulat";
            this.edAnzahlEtikettenGranulat.Size = new System.Drawing.Size(105, 23);
            this.edAnzahlEtikettenGranulat.TabIndex = 4;
            this.edAnzahlEtikettenGranulat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edZahl_KeyPress);
            //
            // label6
            //
            this.label6.Location = new System.Drawing.Point(3, 151);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 18);
            this.label6.Text = "Dezimaltrennzeichen";
            //
            // edDecimalSeparator
            //
            this.edDecimalSeparator.Location = new System.Drawing.Point(210, 148);
            this.edDecimalSeparator.MaxLength = 1;
            this.edDecimalSeparator.Name = "edDecimalSeparator";
            this.edDecimalSeparator.Size = new System.Drawing.Size(40, 23);
            this.edDecimalSeparator.TabIndex = 5;
            //
            // cbWEDepotAusArtikeldepotdaten
            //
            this.cbWEDepotAusArtikeldepotdaten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWEDepotAusArtikeldepotdaten.Location = new System.Drawing.Point(3, 177);
            this.cbWEDepotAusArtikeldepotdaten.Name = "cbWEDepotAusArtikeldepotdaten";
            this.cbWEDepotAusArtikeldepotdaten.Size = new System.Drawing.Size(632, 24);
            this.cbWEDepotAusArtikeldepotdaten.TabIndex = 6;
            this.cbWEDepotAusArtikeldepotdaten.Text = "WE-Depot aus Artikeldepotdaten";
            //
            // fConfig
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.cbWEDepotAusArtikeldepotdaten);
            this.Controls.Add(this.edDecimalSeparator);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.edAnzahlEtikettenGranulat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edPDAStellplatzKode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edDrucker);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edTimeout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edWebService);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.btOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fConfig";
            this.Text = "Konfiguration";
            this.Load += new System.EventHandler(this.fConfig_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
