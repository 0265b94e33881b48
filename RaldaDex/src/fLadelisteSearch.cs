/*
 * Shows a list of load lists in a DataGrid and lets the user pick one. The constructor binds
 * whatever list it is given. OK, a double-click on the grid or Zurück each set the DialogResult,
 * which ends the modal dialog. After OK the caller asks ErmittelnGridIndex for the position of the
 * chosen row in that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace RaldaDex
{
    public class fLadelisteSearch : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btClose;
        private System.Data.DataTable taBew;
        private System.Data.DataColumn dcID;
        private System.Data.DataColumn dcArtikel;
        private System.Data.DataColumn dcMengeOri;
        private System.Data.DataColumn dcMenge;
        private System.Windows.Forms.DataGrid Grid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn colID;
        private System.Windows.Forms.DataGridTextBoxColumn colVklfsnummer;
        private System.Windows.Forms.DataGridTextBoxColumn colKunName;
        private System.Windows.Forms.DataGridTextBoxColumn colTourkode;
        private System.Windows.Forms.Button btnZurueck;

        public fLadelisteSearch(object inListLadelisten)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            Grid.DataSource = inListLadelisten;

            // DataGrid applies a table style only when its MappingName matches the name of the
            // bound list's type. For a VkLadelisteIC array, GetType().Name gives
            // "VkLadelisteIC[]", which is the designer's value. Any other list type gets its own
            // name here, so the style follows whatever type is bound.
            if (Grid.DataSource != null)
                Grid.TableStyles[0].MappingName = Grid.DataSource.GetType().Name;
        }

        /// <summary>
        /// Returns -1 when the grid shows no rows or has no current row; otherwise it returns the
        /// current row index into the bound list.
        /// </summary>
        public int ErmittelnGridIndex()
        {
            // Die Ladelisten sind leer
            if (Grid.VisibleRowCount == 0)
                return -1;
            // Keine Ladeliste ausgewählt
            if (Grid.CurrentRowIndex == -1)
                return -1;
            // Index zurückgeben
            else
                return Grid.CurrentRowIndex;
        }

        private void btClose_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so no Close call is needed; the
            // double-click handler below gives the same OK result.
            this.DialogResult = DialogResult.OK;
        }

        private void Grid_DoubleClick(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btClose = new System.Windows.Forms.Button();
            this.taBew = new System.Data.DataTable();
            this.dcID = new System.Data.DataColumn();
            this.dcArtikel = new System.Data.DataColumn();
            this.dcMengeOri = new System.Data.DataColumn();
            this.dcMenge = new System.Data.DataColumn();
            this.Grid = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.colID = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colTourkode = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colVklfsnummer = new System.Windows.Forms.DataGridTextBoxColumn();
            this.colKunName = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnZurueck = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.taBew)).BeginInit();
            this.SuspendLayout();
            //
            // btClose
            //
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btClose.Location = new System.Drawing.Point(6, 421);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(154, 31);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "OK";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            //
            // taBew
            //
            this.taBew.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcID,
            this.dcArtikel,
            this.dcMengeOri,
            this.dcMenge});
            this.taBew.DisplayExpression = "";
            this.taBew.Prefix = "";
            this.taBew.TableName = "Ladelistebew";
            //
            // dcID
            //
            this.dcID.ColumnMapping = System.Data.MappingType.Element;
            this.dcID.ColumnName = "ID";
            this.dcID.DataType = typeof(string);
            this.dcID.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
            this.dcID.Expression = "";
            this.dcID.Prefix = "";
            //
            // dcArtikel
            //
            this.dcArtikel.ColumnMapping = System.Data.MappingType.Element;
            this.dcArtikel.ColumnName = "Artikel";
            this.dcArtikel.DataType = typeof(string);
            this.dcArtikel.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
            this.dcArtikel.Expression = "";
            this.dcArtikel.Prefix = "";
            //
            // dcMengeOri
            //
            this.dcMengeOri.ColumnMapping = System.Data.MappingType.Element;
            this.dcMengeOri.ColumnName = "Menge";
            this.dcMengeOri.DataType = typeof(string);
            this.dcMengeOri.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
            this.dcMengeOri.Expression = "";
            this.dcMengeOri.Prefix = "";
            //
            // dcMenge
            //
            this.dcMenge.ColumnMapping = System.Data.MappingType.Element;
            this.dcMenge.ColumnName = "Mengekommission";
            this.dcMenge.DataType = typeof(string);
            this.dcMenge.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
            this.dcMenge.Expression = "";
            this.dcMenge.Prefix = "";
            //
            // Grid
            //
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.Grid.Location = new System.Drawing.Point(6, 9);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(628, 406);
            this.Grid.TabIndex = 20;
            this.Grid.TableStyles.Add(this.dataGridTableStyle1);
            this.Grid.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            //
            // dataGridTableStyle1
            //
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colID);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colTourkode);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colVklfsnummer);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.colKunName);
            this.dataGridTableStyle1.MappingName = "VkLadelisteIC[]";
            //
            // colID
            //
            this.colID.Format = "";
            this.colID.FormatInfo = null;
            this.colID.MappingName = "VklfsID";
            this.colID.Width = 0;
            //
            // colTourkode
            //
            this.colTourkode.Format = "";
            this.colTourkode.FormatInfo = null;
            this.colTourkode.HeaderText = "Tour";
            this.colTourkode.MappingName = "Tourkode";
            this.colTourkode.NullText = "";
            //
            // colVklfsnummer
            //
            this.colVklfsnummer.Format = "";
            this.colVklfsnummer.FormatInfo = null;
            this.colVklfsnummer.HeaderText = "Nr. Lad.";
            this.colVklfsnummer.MappingName = "Vklfsnummer";
            //
            // colKunName
            //
            this.colKunName.Format = "";
            this.colKunName.FormatInfo = null;
            this.colKunName.HeaderText = "Kunde";
            this.colKunName.MappingName = "KunName";
            this.colKunName.Width = 200;
            //
            // btnZurueck
            //
            this.btnZurueck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZurueck.Location = new System.Drawing.Point(166, 421);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(468, 31);
            this.btnZurueck.TabIndex = 21;
            this.btnZurueck.Text = "Zurück";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            //
            // fLadelisteSearch
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.btClose);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Name = "fLadelisteSearch";
            this.Text = "Übersicht Ladelisten";
            ((System.ComponentModel.ISupportInitialize)(this.taBew)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
