/*
 * Main menu form whose load handler loads the settings, asks for configuration when no web service
 * is set, runs the login and fetches the logged-in user. A cancelled dialog or failed step at any
 * stage ends the application. After that, each button opens a sub-form modally. The order matters:
 * the settings must be loaded first, because the login and the user lookup read QuareMex.Settings.
 */
using System;
using System.Windows.Forms;
using Pocket.RALNONO.Radix;
using Pocket.RALNONO.Radix.BenutzerNS;
using Pocket.RALNONO.Radix.Talrinix;

namespace RaldaDex
{
    public partial class fMain :Form
    {
        /// <summary>
        /// Static, so every instance shares it; filled through the out parameter of GetBenutzer.
        /// </summary>
        private static Pocket.RALNONO.Radix.BenutzerNS.Benutzer oBenutzer;

        public fMain()
        {
            InitializeComponent();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            // Must come first, since every later step reads QuareMex.Settings.
            QuareMex.Settings = Common.LoadSettings<QuareMexSettings>("QuareMex");

            // With no web service address no server can be reached, so the config dialog is shown;
            // cancelling it exits.
            if (string.IsNullOrEmpty(QuareMex.Settings.WebService)) {
                fConfig config = new fConfig();
                if (config.ShowDialog() != DialogResult.OK)
                {
                    Application.Exit();
                    return;
                }
            }


            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // If login returns false, the application ends before any user is fetched.
            if (fACSLogin.Execute(new fConfig(), version, false)== false) { Application.Exit(); return; }


            // A login that returns true but leaves no user ID still ends the application.
            if (string.IsNullOrEmpty(QuareMex.Settings.UserID))
            {
                Application.Exit();
                return;
            }

            #region Benutzer
            string sError = "";
            string sMessage = "";
            laInfo.Text = "V: " + version;
            oBenutzer = null;
            try {
                // On each failed result the error is shown in German and the config dialog opens;
                // OK retries the lookup, cancel exits. The loop ends only with an OK result or an
                // exit.
                ServiceResult res = BenutzerProxy.Try(q => q.GetBenutzer(QuareMex.Settings.oUserContext.UserCode, out oBenutzer));
                while (!res.ResultOK)
                {
                    MessageBox.Show(Common.GetErrorFromServiceResult(res, "DE"));
                    using (fConfig cfg = new fConfig())
                    {
                        if (cfg.ShowDialog() != DialogResult.OK)
                        {
                            Application.Exit();
                            return;
                        }
                    }
                    res = BenutzerProxy.Try(q => q.GetBenutzer(QuareMex.Settings.oUserContext.UserCode, out oBenutzer));
                }
                laInfo.Text = string.Format("{0} - {1}", laInfo.Text, oBenutzer.Name);
            } catch (Exception ex) {
                // Any exception from the lookup or the dialogs ends up here, is shown in fError
                // with this text plus its message, and then ends the application.
                sError = "Interner Fehler...";
                sMessage = ex.Message;
            }
            if (sError != "") {
                using (fError f = new fError(string.Format("{0} - {1}", sError, sMessage))) { f.ShowDialog(); }
                Application.Exit();
                return;
            }
            #endregion

            // Reached only after a successful user lookup.
            Common.initMC550KeyNumberMapping();
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            // Ends the whole application rather than only closing this form.
            Application.Exit();
        }

        private void btMainProd_Click(object sender, EventArgs e)
        {
            fMainProd f = new fMainProd();
            // ShowDialog blocks the menu until the sub-form closes; the other buttons below work
            // the same way.
            f.ShowDialog();
        }

        private void btnUmbuchungen_Click(object sender, EventArgs e)
        {
            fMainUmbuchungen f = new fMainUmbuchungen();
            f.ShowDialog();
        }

        private void btnKonfig_Click(object sender, EventArgs e)
        {
            fConfig f = new fConfig();
            f.ShowDialog();
        }

        private void btnKommissionierung_Click(object sender, EventArgs e)
        {
            fMainKommissionierung f = new fMainKommissionierung();
            f.ShowDialog();
        }

        private void btnAutomatischesStaplersystem_Click(object sender, EventArgs e)
        {
            fMainAutomatischesStaplersystem f = new fMainAutomatischesStaplersystem();
            f.ShowDialog();
        }

        private void btnQuerkontrolleEtiketten_Click(object sender, EventArgs e)
        {
            fArtikeletikettenQuerkontrolle f = new fArtikeletikettenQuerkontrolle();
            f.ShowDialog();
        }

        private void btnLieferscheinAbgeholt_Click(object sender, EventArgs e)
        {
            fLieferscheinabholen f = new fLieferscheinabholen();
            f.ShowDialog();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            fMainInfo f = new fMainInfo();
            f.ShowDialog();
        }

        private void btnInventar_Click(object sender, EventArgs e)
        {
            fInventar f = new fInventar();
            f.ShowDialog();
        }
    }
}
