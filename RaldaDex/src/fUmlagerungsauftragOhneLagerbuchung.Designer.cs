using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;

namespace RaldaDex
{
    public partial class fUmlagerungsauftragOhneLagerbuchung : Form
    {
        private IContainer components = null;
        private TextBox laInfo;
        private Button btBuchung;
        private Label label3;
        private Button btBeenden;
        private TextBox edQuellstellplatz;
        private Label label2;
        private DataGrid dgStellplaetze;
        /// <summary>
        /// Its MappingName is overwritten at run time to match the bound array type.
        /// </summary>
        private DataGridTableStyle dataGridTableStyle1;
        private Button btnStellplaetzeAnzeigen;
        private CheckBox cbEilauftrag;
        private Button btnLoeschen;
        private TextBox edZielstellplatz;
        /// <summary>
        /// Shows only the location code; a row index is the only link back to the Stellplatz
        /// object.
        /// </summary>
        private DataGridTextBoxColumn dataGridTextBoxColumn1;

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
            this.btBuchung = new Button();
            this.label3 = new Label();
            this.btBeenden = new Button();
            this.edQuellstellplatz = new TextBox();
            this.label2 = new Label();
            this.dgStellplaetze = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            this.btnStellplaetzeAnzeigen = new Button();
            this.cbEilauftrag = new CheckBox();
            this.btnLoeschen = new Button();
            this.edZielstellplatz = new TextBox();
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
            // btBuchung
            // 
            this.btBuchung.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btBuchung.Location = new Point(5, 374);
            this.btBuchung.Name = "btBuchung";
            this.btBuchung.Size = new Size(108, 46);
            this.btBuchung.TabIndex = 0;
            this.btBuchung.Text = "Umbuchung";
            this.btBuchung.Click += new EventHandler(this.btBuchung_Click);
            // 
            // label3
            // 
            this.label3.Location = new Point(5, 35);
            this.label3.Name = "label3";
            this.label3.Size = new Size(76, 18);
            this.label3.Text = "Anlief.Stellp.";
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
            // edQuellstellplatz
            // 
            this.edQuellstellplatz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.edQuellstellplatz.Location = new Point(83, 3);
            this.edQuellstellplatz.Name = "edQuellstellplatz";
            this.edQuellstellplatz.Size = new Size(552, 23);
            this.edQuellstellplatz.TabIndex = 1;
            this.edQuellstellplatz.KeyPress += new KeyPressEventHandler(this.edQuellstellplatz_KeyPress);
            this.edQuellstellplatz.LostFocus += new EventHandler(this.edQuellstellplatz_LostFocus);
            // 
            // label2
            // 
            this.label2.Location = new Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(76, 18);
            this.label2.Text = "Abholstellp.";
            // 
            // dgStellplaetze
            // 
            this.dgStellplaetze.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.dgStellplaetze.BackgroundColor = Color.FromArgb(128, 128, 128);
            this.dgStellplaetze.Location = new Point(4, 115);
            this.dgStellplaetze.Name = "dgStellplaetze";
            this.dgStellplaetze.Size = new Size(630, 253);
            this.dgStellplaetze.TabIndex = 73;
            this.dgStellplaetze.TableStyles.Add(this.dataGridTableStyle1);
            this.dgStellplaetze.Click += new EventHandler(this.dgStellplaetze_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.MappingName = "Stellplatz";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Stellplatz";
            this.dataGridTextBoxColumn1.MappingName = "Stplkode";
            this.dataGridTextBoxColumn1.Width = 200;
            // 
            // btnStellplaetzeAnzeigen
            // 
            this.btnStellplaetzeAnzeigen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.btnStellplaetzeAnzeigen.Location = new Point(4, 85);
            this.btnStellplaetzeAnzeigen.Name = "btnStellplaetzeAnzeigen";
            this.btnStellplaetzeAnzeigen.Size = new Size(630, 24);
            this.btnStellplaetzeAnzeigen.TabIndex = 72;
            this.btnStellplaetzeAnzeigen.Text = "Alle anzeigen";
            this.btnStellplaetzeAnzeigen.Click += new EventHandler(this.btnStellplaetzeAnzeigen_Click);
            // 
            // cbEilauftrag
            // 
            this.cbEilauftrag.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cbEilauftrag.Location = new Point(4, 59);
            this.cbEilauftrag.Name = "cbEilauftrag";
            this.cbEilauftrag.Size = new Size(630, 20);
            this.cbEilauftrag.TabIndex = 71;
            this.cbEilauftrag.Text = "Eilauftrag";
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnLoeschen.Location = new Point(604, 31);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new Size(31, 24);
            this.btnLoeschen.TabIndex = 78;
            this.btnLoeschen.Text = "L";
            this.btnLoeschen.Click += new EventHandler(this.btnLoeschen_Click);
            // 
            // edZielstellplatz
            // 
            this.edZielstellplatz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.edZielstellplatz.BackColor = SystemColors.InactiveCaption;
            this.edZielstellplatz.Location = new Point(83, 32);
            this.edZielstellplatz.Name = "edZielstellplatz";
            this.edZielstellplatz.ReadOnly = true;
            this.edZielstellplatz.Size = new Size(515, 23);
            this.edZielstellplatz.TabIndex = 77;
            // 
            // fUmlagerungsauftragOhneLagerbuchung
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(638, 455);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.edZielstellplatz);
            this.Controls.Add(this.dgStellplaetze);
            this.Controls.Add(this.btnStellplaetzeAnzeigen);
            this.Controls.Add(this.cbEilauftrag);
            this.Controls.Add(this.edQuellstellplatz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btBuchung);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btBeenden);
            this.Name = "fUmlagerungsauftragOhneLagerbuchung";
            this.Text = "Umbuchung ohne Lagerbewegung";
            this.Load += new EventHandler(this.fUmbuchenOhneLagerbuchung_Load);
            this.ResumeLayout(false);
        }
    }
}
