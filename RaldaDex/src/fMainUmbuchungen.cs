/*
 * Menu form whose buttons each open one booking dialog modally, except btClose, which closes the
 * menu. Each of the other handlers builds a new dialog and waits in ShowDialog until the user
 * closes it, so no state is kept between clicks.
 */
using System;
using System.Windows.Forms;

namespace RaldaDex
{
    /// <summary>
    /// Menu of the manual transfers, withdrawals and goods receipts.
    /// </summary>
    public partial class fMainUmbuchungen : Form
    {
        #region Init

        public fMainUmbuchungen()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnUmbuchen_Click(object sender, EventArgs e)
        {
            // A new instance is made on each click, so no entries carry over from an earlier
            // opening of the same dialog.
            fUmbuchen f = new fUmbuchen();
            // ShowDialog blocks this menu until the dialog closes; its DialogResult is not read
            // here, so a confirmed and a cancelled dialog are handled the same way.
            f.ShowDialog();
        }

        private void btnUmbuchenStellplatz_Click(object sender, EventArgs e)
        {
            fUmbuchenStellplatz f = new fUmbuchenStellplatz();
            f.ShowDialog();
        }

        private void btnEntnahmeMaterial_Click(object sender, EventArgs e)
        {
            fEntnahmeMaterial f = new fEntnahmeMaterial();
            f.ShowDialog();
        }

        private void btnAusbuchenWare_Click(object sender, EventArgs e)
        {
            fAusbuchenWare f = new fAusbuchenWare();
            f.ShowDialog();
        }

        private void btnWareneingang_Click(object sender, EventArgs e)
        {
            fWareneingang f = new fWareneingang();
            f.ShowDialog();
        }

        private void btnUmbuchenWareneingang_Click(object sender, EventArgs e)
        {
            fUmbuchenWareneingang f = new fUmbuchenWareneingang();
            f.ShowDialog();
        }

        private void btnEinlagernAKA_Click(object sender, EventArgs e)
        {
            fManuellesEinlagernAKA f = new fManuellesEinlagernAKA();
            f.ShowDialog();
        }

        private void btnEinlagernPaletteAKA_Click(object sender, EventArgs e)
        {
            fEinlagernPaletteAKA f = new fEinlagernPaletteAKA();
            f.ShowDialog();
        }

        private void btnUmlagerungsauftragKorrektur_Click(object sender, EventArgs e)
        {
            fUmlagerungsauftragKorrektur f = new fUmlagerungsauftragKorrektur();
            f.ShowDialog();
        }

        #endregion
    }
}
