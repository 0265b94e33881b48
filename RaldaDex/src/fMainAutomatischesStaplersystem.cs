/*
 * Menu form whose two upper buttons each create a new dialog, one for relocation without stock
 * booking and one for releasing a storage place, and show it modally, so this menu waits until
 * that dialog closes; the bottom button closes the menu.
 */
using System;
using System.Windows.Forms;

namespace RaldaDex
{
    public partial class fMainAutomatischesStaplersystem : Form
    {
        #region Init

        public fMainAutomatischesStaplersystem()
        {
            InitializeComponent();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnUmlagerungOhneStellplatz_Click(object sender, EventArgs e)
        {
            fUmlagerungsauftragOhneLagerbuchung oF = new fUmlagerungsauftragOhneLagerbuchung();
            oF.ShowDialog();
        }

        private void btnFreigabeStellplatz_Click(object sender, EventArgs e)
        {
            fStellplatzFreigabe oF = new fStellplatzFreigabe();
            oF.ShowDialog();
        }

        #endregion
    }
}
