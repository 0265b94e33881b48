/*
 * Displays a caller-supplied list of storage locations in a grid with a single styled "Stellplatz"
 * column. Pressing the OK button closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace RaldaDex
{
    public class fStellplatzKartoneOffen : Form
    {
        private Button btClose;
        private IContainer components;
        private DataGrid Grid;

        private DataGridTableStyle dataGridTableStyle1;

        private DataGridTextBoxColumn dataGridTextBoxColumn1;

        private DataColumn dcArtikel;

        private DataColumn dcID;

        private DataColumn dcMenge;

        private DataColumn dcMengeOri;

        private DataTable taBew;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btClose = new Button();
            taBew = new DataTable();
            dcID = new DataColumn();
            dcArtikel = new DataColumn();
            dcMengeOri = new DataColumn();
            dcMenge = new DataColumn();
            Grid = new DataGrid();
            dataGridTableStyle1 = new DataGridTableStyle();
            dataGridTextBoxColumn1 = new DataGridTextBoxColumn();
            ((ISupportInitialize)taBew).BeginInit();
            SuspendLayout();
            btClose.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            btClose.Location = new System.Drawing.Point(6, 421);
            btClose.Name = "btClose";
            btClose.Size = new System.Drawing.Size(628, 31);
            btClose.TabIndex = 1;
            btClose.Text = "OK";
            btClose.Click += new EventHandler(btClose_Click);
            taBew.Columns.AddRange(new DataColumn[]
            {
                dcID,
                dcArtikel,
                dcMengeOri,
                dcMenge
            });
            taBew.DisplayExpression = "";
            taBew.Prefix = "";
            taBew.TableName = "Ladelistebew";
            dcID.ColumnMapping = MappingType.Element;
            dcID.ColumnName = "ID";
            dcID.DataType = typeof(string);
            dcID.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            dcID.Expression = "";
            dcID.Prefix = "";
            dcArtikel.ColumnMapping = MappingType.Element;
            dcArtikel.ColumnName = "Artikel";
            dcArtikel.DataType = typeof(string);
            dcArtikel.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            dcArtikel.Expression = "";
            dcArtikel.Prefix = "";
            dcMengeOri.ColumnMapping = MappingType.Element;
            dcMengeOri.ColumnName = "Menge";
            dcMengeOri.DataType = typeof(string);
            dcMengeOri.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            dcMengeOri.Expression = "";
            dcMengeOri.Prefix = "";
            dcMenge.ColumnMapping = MappingType.Element;
            dcMenge.ColumnName = "Mengekommission";
            dcMenge.DataType = typeof(string);
            dcMenge.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
            dcMenge.Expression = "";
            dcMenge.Prefix = "";
            Grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Grid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            Grid.Location = new System.Drawing.Point(6, 9);
            Grid.Name = "Grid";
            Grid.Size = new System.Drawing.Size(628, 406);
            Grid.TabIndex = 20;
            Grid.TableStyles.Add(dataGridTableStyle1);
            dataGridTableStyle1.GridColumnStyles.Add(dataGridTextBoxColumn1);
            dataGridTableStyle1.MappingName = "StellplatzIC[]";
            dataGridTextBoxColumn1.Format = "";
            dataGridTextBoxColumn1.FormatInfo = null;
            dataGridTextBoxColumn1.HeaderText = "Stellplatz";
            dataGridTextBoxColumn1.MappingName = "Stplkode";
            dataGridTextBoxColumn1.Width = 300;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(638, 455);
            ControlBox = false;
            Controls.Add(Grid);
            Controls.Add(btClose);
            ForeColor = System.Drawing.SystemColors.WindowText;
            Name = "fStellplatzKartoneOffen";
            Text = "Stellplätze mit offenen Kartonen";
            ((ISupportInitialize)taBew).EndInit();
            ResumeLayout(false);
        }

        public fStellplatzKartoneOffen(object inListStellplatz)
        {
            InitializeComponent();

            // A DataGrid applies a table style only when its MappingName equals the name of the
            // bound list's type, so the name is reset here. For example, an array of StellplatzIC
            // gives "StellplatzIC[]", which already matches the designer preset. With a null
            // source the preset stays unchanged.
            Grid.DataSource = inListStellplatz;
            if (Grid.DataSource != null)
                Grid.TableStyles[0].MappingName = Grid.DataSource.GetType().Name;
        }

        /// <summary>
        /// Assigning DialogResult ends a ShowDialog call and hands Cancel back to the caller.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
