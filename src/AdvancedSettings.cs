/*
 * Shows a modal dialog for choosing how to reach the network through a proxy. The caller sets the
 * public fields before showing it. On load, ProxyChoice selects a radio button and turns the
 * manual-entry controls on or off. OK writes the chosen mode back into the fields, plus the typed
 * values in manual mode only, and returns DialogResult.OK. Cancel closes without touching the
 * fields, so they keep whatever the caller set.
 */
namespace TLSConnectivityChecker
{
    using System;
    using System.Windows.Forms;

    public partial class AdvancedSettings : Form
    {
        /// <summary>
        /// Mode code: 0 is no proxy, 1 is Internet Explorer settings, 2 is manual settings. Any
        /// other value matches no case in AdvancedSettings_Load, which leaves the designer state:
        /// the no-proxy button checked but the entry controls still enabled.
        /// </summary>
        public int ProxyChoice;
        public string ProxyServer = string.Empty;
        /// <summary>
        /// Matches the designer's default for numProxyPort, so a fresh dialog and its fields agree.
        /// </summary>
        public int ProxyPort = 8080;
        public string ProxyUsername = string.Empty;
        public string ProxyPassword = string.Empty;

        public AdvancedSettings()
        {
            this.InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both non-manual branches reset server, port and credentials to their defaults, so
            // values typed in an earlier manual session are not carried into mode 0 or 1.
            if (this.radioProxy1.Checked == true) // No Proxy
            {
                this.ProxyChoice = 0;
                this.ProxyServer = string.Empty;
                this.ProxyPort = 8080;
                this.ProxyUsername = string.Empty;
                this.ProxyPassword = string.Empty;
            }
            else if (this.radioProxy2.Checked == true) // IE Settings
            {
                this.ProxyChoice = 1;
                this.ProxyServer = string.Empty;
                this.ProxyPort = 8080;
                this.ProxyUsername = string.Empty;
                this.ProxyPassword = string.Empty;
            }
            else // Specific Settings
            {
                this.ProxyChoice = 2;
                this.ProxyServer = this.txtProxyServer.Text;
                // The NumericUpDown is bounded to 0–65535, so the decimal always fits in an int.
                this.ProxyPort = (int)this.numProxyPort.Value;
                this.ProxyUsername = this.txtProxyUsername.Text;
                this.ProxyPassword = this.txtProxyPassword.Text;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// CheckedChanged fires both when radioProxy3 becomes checked and when choosing another
        /// button in the group unchecks it, so this one handler covers enabling and disabling.
        /// </summary>
        private void radioProxy3_CheckedChanged(object sender, EventArgs e)
        {
            // This is enabling confusing UI to prevent data being entered
            // at times that its not needed so becomes very clear to user

            if (this.radioProxy3.Checked == true)
            {
                this.lblProxyServer.Enabled   = true;
                this.lblProxyPort.Enabled     = true;
                this.lblProxyUsername.Enabled = true;
                this.lblProxyPassword.Enabled = true;
                this.txtProxyServer.Enabled   = true;
                this.numProxyPort.Enabled     = true;
                this.txtProxyUsername.Enabled = true;
                this.txtProxyPassword.Enabled = true;
            }
            else
            {
                this.lblProxyServer.Enabled   = false;
                this.lblProxyPort.Enabled     = false;
                this.lblProxyUsername.Enabled = false;
                this.lblProxyPassword.Enabled = false;
                this.txtProxyServer.Enabled   = false;
                this.numProxyPort.Enabled     = false;
                this.txtProxyUsername.Enabled = false;
                this.txtProxyPassword.Enabled = false;
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so the caller sees Cancel and the
        /// public fields stay as they were.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs before the form is first shown, so the caller's field values must already be set by
        /// then.
        /// </summary>
        private void AdvancedSettings_Load(object sender, EventArgs e)
        {
            switch (this.ProxyChoice)
            {
                case 0: // Default / No Proxy
                    this.radioProxy1.Checked = true;
                    this.lblProxyServer.Enabled   = false;
                    this.lblProxyPort.Enabled     = false;
                    this.lblProxyUsername.Enabled = false;
                    this.lblProxyPassword.Enabled = false;
                    this.txtProxyServer.Enabled   = false;
                    this.numProxyPort.Enabled     = false;
                    this.txtProxyUsername.Enabled = false;
                    this.txtProxyPassword.Enabled = false;
                    break;
                case 1: // Use current IE Settings
                    this.radioProxy2.Checked = true;
                    this.lblProxyServer.Enabled   = false;
                    this.lblProxyPort.Enabled     = false;
                    this.lblProxyUsername.Enabled = false;
                    this.lblProxyPassword.Enabled = false;
                    this.txtProxyServer.Enabled   = false;
                    this.numProxyPort.Enabled     = false;
                    this.txtProxyUsername.Enabled = false;
                    this.txtProxyPassword.Enabled = false;
                    break;
                case 2: // User Specific Settings
                    // Checking radioProxy3 here also raises radioProxy3_CheckedChanged, which
                    // enables the same controls the next lines enable.
                    this.radioProxy3.Checked = true;
                    this.lblProxyServer.Enabled   = true;
                    this.lblProxyPort.Enabled     = true;
                    this.lblProxyUsername.Enabled = true;
                    this.lblProxyPassword.Enabled = true;
                    this.txtProxyServer.Enabled   = true;
                    this.numProxyPort.Enabled     = true;
                    this.txtProxyUsername.Enabled = true;
                    this.txtProxyPassword.Enabled = true;
                    this.txtProxyServer.Text      = this.ProxyServer;
                    // NumericUpDown rejects values outside 0–65535 with an
                    // ArgumentOutOfRangeException, so ProxyPort must already be in that range.
                    this.numProxyPort.Value       = this.ProxyPort;
                    this.txtProxyUsername.Text    = this.ProxyUsername;
                    this.txtProxyPassword.Text    = this.ProxyPassword;
                    break;
            }
        }
    }
}
