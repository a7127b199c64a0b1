/*
 * Settings screen for changing the stored password, starting or stopping the service and switching
 * automatic logging. Password and auto-log changes are written into the shared
 * `Configurations.ConfigParameter` and saved to file at once by `SaveConfigParametersToFile`. The
 * service button and status label are read from `ServiceHelper` on load and after each start or
 * stop.
 */
namespace DALVENIX.Forms
{
    using System;
    using System.Windows.Forms;
    using DALVENIXHelpers;

    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            this.InitializeComponent();
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            // Picks the button caption by comparing the status text with the stopped label. Any
            // other status, including a pending one, is offered as "stop".
            if (ServiceHelper.DALVENIXServiceStatus.ToString() == DALVENIXHelpers.Controls.Text.LblServiceStopLabel)
            {
                this.serviceBtn.Text = DALVENIXHelpers.Controls.Text.StartServiceBtn;
                this.serviceState.Text = ServiceHelper.DALVENIXServiceStatus.ToString();
            }
            else
            {
                this.serviceBtn.Text = DALVENIXHelpers.Controls.Text.StopServiceBtn;
                this.serviceState.Text = ServiceHelper.DALVENIXServiceStatus.ToString();
            }

            // The checkbox must start in step with the stored flag, because the click handler
            // toggles the stored value rather than reading `Checked`.
            this.otomatikLogCb.Checked = Configurations.ConfigParameter.AutoLog;
            this.passwordTb1.Focus();
        }

        private void PasswordSaveBtn_Click(object sender, EventArgs e)
        {
            string currentPassword = this.passwordTb1.Text;

            string newPassword = this.passwordTb2.Text;

            string newPasswordAgain = this.passwordTb3.Text;

            // Checks run in a fixed order. First, all three boxes must be non-blank, and
            // whitespace-only text counts as blank. Next, the current entry must equal the stored
            // password. Last, the two new entries must match. For example, with stored "abc" and
            // entries "abc", "x", "y", the not-match message is shown and nothing is saved.
            if (!string.IsNullOrWhiteSpace(currentPassword) && !string.IsNullOrWhiteSpace(newPassword) && !string.IsNullOrWhiteSpace(newPasswordAgain))
            {
                if (currentPassword == Configurations.ConfigParameter.Password)
                {
                    if (newPassword == newPasswordAgain)
                    {
                        // Updates the shared configuration before saving, so the new password
                        // takes effect in this process even before the file is read again.
                        Configurations.ConfigParameter.Password = newPassword;
                        Configurations.SaveConfigParametersToFile();

                        MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPasswordSaveOk, DALVENIXHelpers.Controls.Text.Warning, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clears all boxes only on success. On every error path the typed text
                        // stays for correction.
                        this.passwordTb1.Text = DALVENIXHelpers.Controls.Text.Empty;
                        this.passwordTb2.Text = DALVENIXHelpers.Controls.Text.Empty;
                        this.passwordTb3.Text = DALVENIXHelpers.Controls.Text.Empty;
                    }
                    else
                    {
                        MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPasswordNotMatch, DALVENIXHelpers.Controls.Text.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPasswordWrong, DALVENIXHelpers.Controls.Text.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPasswordEmpty, DALVENIXHelpers.Controls.Text.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ServiceBtn_Click(object sender, EventArgs e)
        {
            // The branch follows the service state at click time, not the button caption, so a
            // caption that has drifted from the real state cannot start a running service.
            if (ServiceHelper.IsDALVENIXServiceRunning)
            {
                DialogResult result = MessageBox.Show(this, DALVENIXHelpers.Controls.Text.ServiceStopMessage, DALVENIXHelpers.Controls.Text.Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                // Cancel leaves the service, caption and status label unchanged.
                if (result == DialogResult.OK)
                {
                    ServiceHelper.StopService(DALVENIXHelpers.Controls.Text.DALVENIXService);
                    this.serviceBtn.Text = DALVENIXHelpers.Controls.Text.StartServiceBtn;
                    // The status is read back after the stop call instead of being assumed, so the
                    // label shows whatever state the service reports.
                    this.serviceState.Text = ServiceHelper.DALVENIXServiceStatus.ToString();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show(this, DALVENIXHelpers.Controls.Text.ServiceStartMessage, DALVENIXHelpers.Controls.Text.Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {

                    ServiceHelper.StartService(DALVENIXHelpers.Controls.Text.DALVENIXService);
                    this.serviceBtn.Text = DALVENIXHelpers.Controls.Text.StopServiceBtn;
                    this.serviceState.Text = ServiceHelper.DALVENIXServiceStatus.ToString();
                }
            }
        }

        private void OtomatikLogCb_Click(object sender, EventArgs e)
        {
            // Toggles the stored flag rather than copying `Checked`. Each click flips the setting
            // and saves it right away. A message is shown in both directions, with only the
            // caption differing.
            if (Configurations.ConfigParameter.AutoLog)
            {

                Configurations.ConfigParameter.AutoLog = false;
                Configurations.SaveConfigParametersToFile();
                MessageBox.Show(this, DALVENIXHelpers.Controls.Text.AutoLogMessage, DALVENIXHelpers.Controls.Text.Warning, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else if (!Configurations.ConfigParameter.AutoLog)
            {

                Configurations.ConfigParameter.AutoLog = true;
                Configurations.SaveConfigParametersToFile();
                MessageBox.Show(this, DALVENIXHelpers.Controls.Text.AutoLogMessage, DALVENIXHelpers.Controls.Text.Question, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
    }
}
