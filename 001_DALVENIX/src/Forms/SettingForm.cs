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

            this.otomatikLogCb.Checked = Configurations.ConfigParameter.AutoLog ? true : false;
            this.passwordTb1.Focus();
        }

        private void PasswordSaveBtn_Click(object sender, EventArgs e)
        {
            string Password_tb1 = this.passwordTb1.Text;

            string Password_tb2 = this.passwordTb2.Text;

            string parola_tb3 = this.passwordTb3.Text;

            if (!string.IsNullOrWhiteSpace(Password_tb1) && !string.IsNullOrWhiteSpace(Password_tb2) && !string.IsNullOrWhiteSpace(parola_tb3))
            {
                if (Password_tb1 == Configurations.ConfigParameter.Password)
                {
                    if (Password_tb2 == parola_tb3)
                    {
                        Configurations.ConfigParameter.Password = Password_tb2;
                        Configurations.SaveConfigParametersToFile();

                        MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPassworSaveOk, DALVENIXHelpers.Controls.Text.Warning, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.passwordTb1.Text = DALVENIXHelpers.Controls.Text.Empty;
                        this.passwordTb2.Text = DALVENIXHelpers.Controls.Text.Empty;
                        this.passwordTb3.Text = DALVENIXHelpers.Controls.Text.Empty;
                    }
                    else
                    {
                        MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPassworNotmatch, DALVENIXHelpers.Controls.Text.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPassworErr1, DALVENIXHelpers.Controls.Text.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, DALVENIXHelpers.Controls.Text.SettingPassworErr2, DALVENIXHelpers.Controls.Text.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ServiceBtn_Click(object sender, EventArgs e)
        {
            if (ServiceHelper.IsDALVENIXServiceRunning)
            {
                DialogResult result = MessageBox.Show(this, DALVENIXHelpers.Controls.Text.ServiceStopMessage, DALVENIXHelpers.Controls.Text.Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (result == DialogResult.OK)
                {
                    ServiceHelper.StopService(DALVENIXHelpers.Controls.Text.DALVENIXService);
                    this.serviceBtn.Text = DALVENIXHelpers.Controls.Text.StartServiceBtn;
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
