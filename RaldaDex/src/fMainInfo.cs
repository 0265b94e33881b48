/*
 * Menu form whose three upper buttons each create a new dialog (article info, storage place info,
 * label test scan) and show it modally, so control returns here only after that dialog closes; the
 * bottom button closes the menu.
 */
using System;
using System.Windows.Forms;

namespace RaldaDex
{
    public partial class fMainInfo : Form
    {
        #region Init

        public fMainInfo()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnArtikelInfo_Click(object sender, EventArgs e)
        {
            fArtikelinfo oForm = new fArtikelinfo();
            oForm.ShowDialog();
        }

        private void btnStellplatzinfo_Click(object sender, EventArgs e)
        {
            // The cast makes the call go through ShowDialog as declared on Form.
            fStellplatzinfo oForm = new fStellplatzinfo();
            ((Form)oForm).ShowDialog();
        }

        private void btEtikettenScanProtokollierung_Click(object sender, EventArgs e)
        {
            fEtikettenScanProtokollierung oForm = new fEtikettenScanProtokollierung();
            oForm.ShowDialog();
        }

        #endregion
    }
}
