/*
 * Signs a user in by asking the Benutzer service about the typed user code. The code counts as
 * valid when the call returns ResultOK, and it is then stored as UserID and as a new UserContext
 * in Common.Settings. Execute is the only entry point: it may first try the saved UserID silently,
 * and otherwise it shows the modal dialog, whose DialogResult becomes the return value. The Konfig
 * button opens a configuration form supplied by the caller.
 */
using System;
using System.Windows.Forms;

namespace Pocket.RALNONO.Radix
{
    /// <summary>
    /// Sign-in dialog: the user code is checked with the Benutzer service (GetBenutzer) and, when
    /// known, becomes UserID and oUserContext of Common.Settings.
    /// </summary>
    public class fACSLogin : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label laVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edBenutzer;
        private System.Windows.Forms.Button btAnmelden;
        private System.Windows.Forms.Button btKonfig;
        private System.Windows.Forms.Button btAbbruch;
        private System.Windows.Forms.TextBox laInfo;
        /// <summary>
        /// May be null; the constructor then disables the Konfig button, so btKonfig_Click never
        /// uses a null form.
        /// </summary>
        private Form oConfig;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        private void InitializeComponent()
        {
            this.laVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edBenutzer = new System.Windows.Forms.TextBox();
            this.btAnmelden = new System.Windows.Forms.Button();
            this.btKonfig = new System.Windows.Forms.Button();
            this.btAbbruch = new System.Windows.Forms.Button();
            this.laInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // laVersion
            // 
            this.laVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laVersion.Location = new System.Drawing.Point(3, 6);
            this.laVersion.Name = "laVersion";
            this.laVersion.Size = new System.Drawing.Size(632, 18);
            this.laVersion.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Benutzer";
            // 
            // edBenutzer
            // 
            this.edBenutzer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.edBenutzer.Location = new System.Drawing.Point(99, 39);
            this.edBenutzer.Name = "edBenutzer";
            this.edBenutzer.Size = new System.Drawing.Size(536, 23);
            this.edBenutzer.TabIndex = 0;
            this.edBenutzer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edBenutzer_KeyPress);
            // 
            // btAnmelden
            // 
            this.btAnmelden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnmelden.Location = new System.Drawing.Point(3, 75);
            this.btAnmelden.Name = "btAnmelden";
            this.btAnmelden.Size = new System.Drawing.Size(632, 40);
            this.btAnmelden.TabIndex = 1;
            this.btAnmelden.Text = "Anmelden";
            this.btAnmelden.Click += new System.EventHandler(this.btAnmelden_Click);
            // 
            // btKonfig
            // 
            this.btKonfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btKonfig.Location = new System.Drawing.Point(3, 121);
            this.btKonfig.Name = "btKonfig";
            this.btKonfig.Size = new System.Drawing.Size(632, 40);
            this.btKonfig.TabIndex = 2;
            this.btKonfig.Text = "Konfig";
            this.btKonfig.Click += new System.EventHandler(this.btKonfig_Click);
            // 
            // btAbbruch
            // 
            this.btAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btAbbruch.Location = new System.Drawing.Point(3, 380);
            this.btAbbruch.Name = "btAbbruch";
            this.btAbbruch.Size = new System.Drawing.Size(632, 40);
            this.btAbbruch.TabIndex = 3;
            this.btAbbruch.Text = "Abbruch";
            this.btAbbruch.Click += new System.EventHandler(this.btAbbruch_Click);
            // 
            // laInfo
            // 
            this.laInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.laInfo.BackColor = System.Drawing.SystemColors.Info;
            this.laInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.laInfo.Location = new System.Drawing.Point(3, 426);
            this.laInfo.Name = "laInfo";
            this.laInfo.ReadOnly = true;
            this.laInfo.Size = new System.Drawing.Size(632, 23);
            this.laInfo.TabIndex = 4;
            this.laInfo.TabStop = false;
            // 
            // fACSLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.laInfo);
            this.Controls.Add(this.btAbbruch);
            this.Controls.Add(this.btKonfig);
            this.Controls.Add(this.btAnmelden);
            this.Controls.Add(this.edBenutzer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.laVersion);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fACSLogin";
            this.Text = "Anmeldung";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private fACSLogin(Form config, string version, string info)
        {
            InitializeComponent();
            oConfig = config;
            btKonfig.Enabled = config != null;
            laVersion.Text = "V: " + version;
            // Shows the auto-login error when there is one, otherwise the prompt to type a user.
            laInfo.Text = string.IsNullOrEmpty(info) ? "Benutzer eingeben" : info;
        }

        /// <summary>
        /// Signs the user in. With inAutoLogin and a UserID already in the settings, that user is
        /// checked first and the dialog is only shown when the check fails. Returns false on
        /// "Abbruch".
        /// </summary>
        public static bool Execute(Form config, string version, bool inAutoLogin)
        {
            // Stays empty when no auto-login is tried, so the dialog opens with the normal prompt.
            string sFehler = "";
            if (inAutoLogin && Common.Settings != null && !string.IsNullOrEmpty(Common.Settings.UserID))
            {
                if (PruefeBenutzer(Common.Settings.UserID, out sFehler))
                {
                    return true;
                }
            }
            // The using block disposes the dialog once ShowDialog returns; only OK, set by a
            // successful Anmelden, gives true.
            using (fACSLogin f = new fACSLogin(config, version, sFehler))
            {
                return f.ShowDialog() == DialogResult.OK;
            }
        }

        private static bool PruefeBenutzer(string code, out string sFehler)
        {
            BenutzerNS.Benutzer oBenutzer;
            // The returned Benutzer is not read; a successful call alone accepts the code.
            BenutzerNS.ServiceResult result = BenutzerProxy.Try(q => q.GetBenutzer(code, out oBenutzer));
            if (!result.ResultOK)
            {
                // The error text is built for the language in ACSText.Sprid.
                sFehler = Common.GetErrorFromServiceResult(result, ACSText.Sprid);
                return false;
            }
            // Settings change only after a successful check, so a failed check keeps any previous
            // user.
            Common.Settings.UserID = code;
            Common.Settings.oUserContext = new BenutzerNS.UserContext { UserCode = code };
            sFehler = "";
            return true;
        }

        private void Anmelden()
        {
            string code = edBenutzer.Text.Trim();
            if (code == "")
            {
                laInfo.Text = "Benutzer eingeben";
                edBenutzer.Focus();
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            string sFehler;
            bool ok = PruefeBenutzer(code, out sFehler);
            Cursor.Current = Cursors.Default;
            if (ok)
            {
                // Setting DialogResult closes the modal dialog, and Execute then returns true.
                DialogResult = DialogResult.OK;
                return;
            }
            laInfo.Text = sFehler;
            edBenutzer.Focus();
            edBenutzer.SelectAll();
        }

        private void edBenutzer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Anmelden();
            }
        }

        private void btAnmelden_Click(object sender, EventArgs e)
        {
            Anmelden();
        }

        private void btKonfig_Click(object sender, EventArgs e)
        {
            // The configuration form is shown modally, and focus returns to the user field
            // afterwards.
            oConfig.ShowDialog();
            edBenutzer.Focus();
        }

        private void btAbbruch_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
