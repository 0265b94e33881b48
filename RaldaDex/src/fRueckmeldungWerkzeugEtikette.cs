/*
 * Dialog that prints raw-material labels for a list of stock-booking ids handed in by the caller.
 * The ids are listed, the user enters a count (default 1), and Drucken requests that many print
 * jobs for each id on the printer from the settings. On full success the dialog closes with
 * DialogResult.OK. With no printer configured it closes without printing and without OK. On the
 * first failed request it stops, shows the error and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex
{
    /// <summary>
    /// RW Etikette: after the Rückmeldung Werkzeug, prints the wanted number of raw-material labels
    /// per stock booking on the configured printer.
    /// </summary>
    public class fRueckmeldungWerkzeugEtikette : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox laInfo;
        private Label label1;
        private ListBox lbLagerIDs;
        private Label label2;
        private TextBox edEtiketten;
        private Button btDrucken;
        private Button btBeenden;
        private List<string> liLagerID;

        public fRueckmeldungWerkzeugEtikette(List<string> lagerIDs)
        {
            InitializeComponent();
            // A null list becomes empty, so Load and Drucken need no null check; with no ids,
            // Drucken sends nothing yet still ends with OK.
            liLagerID = lagerIDs ?? new List<string>();
        }

        private void fRueckmeldungWerkzeugEtikette_Load(object sender, EventArgs e)
        {
            lbLagerIDs.Items.Clear();
            foreach (string id in liLagerID)
            {
                lbLagerIDs.Items.Add(id);
            }
            edEtiketten.Text = "1";
            laInfo.Text = "Anzahl Etiketten eingeben";
            edEtiketten.Focus();
            edEtiketten.SelectAll();
        }

        private void btDrucken_Click(object sender, EventArgs e)
        {
            // QuareMex.ParseMenge reworks the field text first; the text left afterwards must
            // parse as an int of at least 1.
            QuareMex.ParseMenge(edEtiketten);
            int anzahl;
            if (!int.TryParse(edEtiketten.Text.Trim(), out anzahl) || anzahl < 1)
            {
                laInfo.Text = "Anzahl Etiketten ungültig";
                edEtiketten.Focus();
                edEtiketten.SelectAll();
                return;
            }

            // A printer setting of zero or less counts as none; the dialog then closes at once
            // with DialogResult left unset.
            if (QuareMex.Settings.Drucker <= 0)
            {
                Close();
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Jobs go out per id and per copy: 3 ids with a count of 2 make 6 requests, in the
            // order id1, id1, id2, id2, id3, id3.
            foreach (string id in liLagerID)
            {
                for (int i = 1; i <= anzahl; i++)
                {
                    ServiceResult result = TalrinixProxy.Try(q => q.CreateJobexecparameterForPrintingEtiketteRohmaterial(id, QuareMex.Settings.Drucker, true));
                    // Requests already sent before a failure stay sent; pressing Drucken again
                    // repeats all of them from the first id.
                    if (!result.ResultOK)
                    {
                        Cursor.Current = Cursors.Default;
                        laInfo.Text = Common.GetErrorFromServiceResult(result, "DE");
                        return;
                    }
                }
            }
            Cursor.Current = Cursors.Default;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void edEtiketten_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys other than Enter go to QuareMex.HandleNumKeyPress. Enter only reworks the text
            // and moves focus to Drucken, without printing.
            if (e.KeyChar != '\r')
            {
                QuareMex.HandleNumKeyPress(sender, e);
                return;
            }
            QuareMex.ParseMenge(sender);
            btDrucken.Focus();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.lbLagerIDs = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edEtiketten = new System.Windows.Forms.TextBox();
            this.btDrucken = new System.Windows.Forms.Button();
            this.btBeenden = new System.Windows.Forms.Button();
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
            // label1
            //
            this.label1.Location = new System.Drawing.Point(2, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.Text = "Lagerbuchungen";
            //
            // lbLagerIDs
            //
            this.lbLagerIDs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLagerIDs.Location = new System.Drawing.Point(3, 27);
            this.lbLagerIDs.Name = "lbLagerIDs";
            this.lbLagerIDs.Size = new System.Drawing.Size(632, 240);
            this.lbLagerIDs.TabIndex = 3;
            this.lbLagerIDs.TabStop = false;
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(2, 283);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 18);
            this.label2.Text = "Etiketten";
            //
            // edEtiketten
            //
            this.edEtiketten.Location = new System.Drawing.Point(104, 280);
            this.edEtiketten.Name = "edEtiketten";
            this.edEtiketten.Size = new System.Drawing.Size(105, 23);
            this.edEtiketten.TabIndex = 0;
            this.edEtiketten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edEtiketten_KeyPress);
            //
            // btBeenden
            //
            this.btBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btBeenden.Location = new System.Drawing.Point(3, 374);
            this.btBeenden.Name = "btBeenden";
            this.btBeenden.Size = new System.Drawing.Size(100, 46);
            this.btBeenden.TabIndex = 2;
            this.btBeenden.Text = "Zurück";
            this.btBeenden.Click += new System.EventHandler(this.btBeenden_Click);
            //
            // btDrucken
            //
            this.btDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btDrucken.Location = new System.Drawing.Point(109, 374);
            this.btDrucken.Name = "btDrucken";
            this.btDrucken.Size = new System.Drawing.Size(526, 46);
            this.btDrucken.TabIndex = 1;
            this.btDrucken.Text = "Drucken";
            this.btDrucken.Click += new System.EventHandler(this.btDrucken_Click);
            //
            // fRueckmeldungWerkzeugEtikette
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btDrucken);
            this.Controls.Add(this.btBeenden);
            this.Controls.Add(this.edEtiketten);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbLagerIDs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.laInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fRueckmeldungWerkzeugEtikette";
            this.Text = "RW Etikette";
            this.Load += new System.EventHandler(this.fRueckmeldungWerkzeugEtikette_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
