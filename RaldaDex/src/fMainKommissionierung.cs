/*
 * Shows the picking menu. Each button opens its screen as a modal dialog, which blocks the menu
 * until that dialog closes. The back button closes the menu.
 */
using System;
using System.Windows.Forms;

namespace RaldaDex
{
    /// <summary>
    /// Picking menu.
    /// </summary>
    public partial class fMainKommissionierung : Form
    {
        #region Init

        public fMainKommissionierung()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKommissionierung_Click(object sender, EventArgs e)
        {
            fKommissionierung f = new fKommissionierung();
            f.ShowDialog();
        }

        private void btnAusgabeEtiketten_Click(object sender, EventArgs e)
        {
            fAusgabeEtikettenKommissionierung f = new fAusgabeEtikettenKommissionierung();
            f.ShowDialog();
        }

        #endregion
    }
}
