/*
 * Moves the whole content of one storage place to another and then locks the target. Enter or
 * leaving a field resolves the typed code through QuareMex.LesenStellplatz into the two Stellplatz
 * fields, and sInfotext carries the status text that SetButtonState copies into laInfo. Buchen
 * rebooks through the Talrinix service, then sets the target to Gesperrt through the Lager
 * service, and resets the form on full success.
 */
using System;
using System.Windows.Forms;
using Pocket.RALNONO.Radix.Talrinix.TalrinixNS;
using Pocket.RALNONO.Radix;
using L = Pocket.RALNONO.Radix.LagerNS;

namespace RaldaDex
{
    public partial class fManuellesEinlagernAKA : Form
    {
        #region Konstruktoren
        public fManuellesEinlagernAKA()
        {
            InitializeComponent();
        }
        #endregion

        #region members
        /// <summary>
        /// Each field takes the return of the latest lookup, so a failed lookup that returns null
        /// clears it again.
        /// </summary>
        private Stellplatz oStellplatz_Ziel = null;
        private Stellplatz oStellplatz_Quelle = null;
        /// <summary>
        /// Status text for laInfo; lookups fill it through their out parameter, and it appears only
        /// at the next SetButtonState.
        /// </summary>
        private string sInfotext = "";
        #endregion

        #region Eventhandlers
        private void fUmbuchenStellplatz_Load(object sender, EventArgs e)
        {
            InitForm();
            SetButtonState();
        }

        private void InitForm()
        {
            oStellplatz_Quelle = null;
            oStellplatz_Ziel = null;
            edQuellstellplatz.Text = "";
            edZielstellplatz.Text = "";
            laInfo.Text = "Scan Quellstellplatz";
            edQuellstellplatz.Focus();
            btBeenden.Text = "Zurück";
        }

        private void SetButtonState()
        {
            // Text written straight to laInfo lasts only until this line runs again.
            laInfo.Text = sInfotext;
            btBuchung.Enabled = oStellplatz_Quelle != null && oStellplatz_Ziel != null;
        }

        private void btBuchung_Click(object sender, EventArgs e)
        {
            Buchen();
        }

        private void btBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void edQuellstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // On success the target field is focused with its text selected, so the next scan
                // replaces it.
                oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (oStellplatz_Quelle != null)
                {
                    edZielstellplatz.SelectAll();
                    edZielstellplatz.Focus();
                    sInfotext = "Scan Zielstellplatz";
                }
                SetButtonState();
            }
        }

        private void edQuellstellplatz_LostFocus(object sender, EventArgs e)
        {
            // Skips a second lookup when the field still shows the loaded code, ignoring spaces:
            // Enter on " A-01" loads Stplkode "A-01", focus moves on, this handler fires, the
            // trimmed texts match, and it returns.
            if (oStellplatz_Quelle != null && oStellplatz_Quelle.Stplkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            oStellplatz_Quelle = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
            SetButtonState();
        }

        private void edZielstellplatz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
                if (oStellplatz_Ziel != null)
                {
                    // Clearing the text first leaves laInfo empty once both places are valid.
                    sInfotext = "";
                    SetButtonState();
                    btBuchung.Focus();
                }
                else
                {
                    SetButtonState();
                }
            }
        }

        private void edZielstellplatz_LostFocus(object sender, EventArgs e)
        {
            if (oStellplatz_Ziel != null && oStellplatz_Ziel.Stplkode.Trim() == (sender as TextBox).Text.Trim())
            {
                return;
            }
            oStellplatz_Ziel = QuareMex.LesenStellplatz(sender, "", true, out sInfotext);
            SetButtonState();
        }
        #endregion

        #region private subs

        /// <summary>
        /// UserContextkonvertierung
        /// </summary>
        private UserContext GetUC()
        {
            // The Talrinix and Lager services take separate UserContext types, so the shared
            // settings context is converted per service.
            return Common.ConvertUserContext<UserContext>(QuareMex.Settings.oUserContext);
        }

        /// <summary>
        /// User-Context für Lagertask konvertieren
        /// </summary>
        private L.UserContext GetUCLager()
        {
            return Common.ConvertUserContext<L.UserContext>(QuareMex.Settings.oUserContext);
        }

        private void Buchen()
        {
            // Buchung ausführen
            sInfotext = "";
            // Without both places the method returns and shows nothing.
            if (this.oStellplatz_Quelle != null && this.oStellplatz_Ziel != null)
            {
                Cursor oldCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Buchung ausführen
                    ServiceResult oR = TalrinixProxy.Try(q => q.UmbuchenInternGesamterStellplatz(this.oStellplatz_Quelle.Stplid,
                        this.oStellplatz_Ziel.Stplid, this.GetUC()));
                    // The wait cursor covers only the rebooking call; the finally block restores
                    // the saved cursor on every exit, including the early returns and exceptions.
                    Cursor.Current = Cursors.Default;
                    if (oR.ResultOK)
                    {
                        // Zielstellplatz sperren
                        L.ServiceResult oLResult = LagerProxy.Try(q => q.SetStellplatzStatus(this.oStellplatz_Ziel.Stplid, L.Stellplatzstatus.Gesperrt, true, this.GetUCLager()));
                        if (oLResult.ResultOK)
                        {
                            MessageBox.Show("Umbuchung erstellt und Ziel-Stellplatz gesperrt", "Umbuchung", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            // Form zurücksetzen
                            this.InitForm();
                            // Set after InitForm because the next SetButtonState overwrites laInfo
                            // with sInfotext.
                            sInfotext = "Scan Quellstellplatz";
                            this.SetButtonState();
                        }
                        else
                        {
                            this.laInfo.Text = "Fehler beim Sperren:" + Common.GetErrorFromServiceResult(oLResult, "DE");
                            return;
                        }
                    }
                    else
                    {
                        // The lock is not attempted, and this error stays in laInfo until the next
                        // SetButtonState.
                        this.laInfo.Text = Common.GetErrorFromServiceResult(oR, "DE");
                        return;
                    }
                }
                finally
                {
                    Cursor.Current = oldCursor;
                }
            }
        }
        #endregion
    }
}
