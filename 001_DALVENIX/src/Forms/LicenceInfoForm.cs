/*
 * Shows the licence details held in the loaded configuration and lets the user refresh them from a
 * licence server. The constructor loads the configuration and keeps
 * `Configurations.ConfigParameter` in `parameters`. The Load handler then either fills the labels
 * through `SetValues` or hides the panel. The update button calls the licence API on a worker
 * thread behind a spinner and, after a 200 status, runs `SetValues` again. `SetValues` treats any
 * read failure as fatal: it stops the service and exits the application.
 */
namespace DALVENIX.Forms
{
    using DALVENIX.Spinner;
    using DALVENIXHelpers;
    using DALVENIXHelpers.ApiModels;
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class LicenceInfoForm : Form
    {
        public LicenceInfoForm()
        {
            // The controls must exist before any handler writes label text.
            this.InitializeComponent();
            // Loads the configuration from file before its static `ConfigParameter` is read below.
            // This replaces the `Parameters` instance created by the field initializer.
            Configurations.ReadConfigParametersFromFile();
            this.parameters = Configurations.ConfigParameter;

        }

        private void LicenceInfoForm_Load(object sender, EventArgs e)
        {
            // Without a licence, the panel of detail labels stays hidden and only the title, note
            // and update button remain.
            if (this.parameters.Licence != null)
            {
                this.SetValues();
            }
            else
            {
                this.widgetPanel1.Visible = false;
            }

        }

        private void SetValues()
        {
            try
            {
                // Each `Refresh` repaints its label at once rather than waiting for the next paint
                // message.
                this.licenceNameL.Text = this.parameters.Licence.Name;
                this.licenceNameL.Refresh();

                this.licenceCompanyL.Text = this.parameters.Licence.Company;
                this.licenceCompanyL.Refresh();

                this.licenceKeyL.Text = this.parameters.Licence.Key;
                this.licenceKeyL.Refresh();

                this.licenceMailL.Text = this.parameters.Licence.Mail;
                this.licenceMailL.Refresh();

                this.licenceStartDate.Text = this.parameters.Licence.StartDate;
                this.licenceStartDate.Refresh();

                this.licenceExpriceDateL.Text = this.parameters.Licence.ExpriceDate;
                this.licenceExpriceDateL.Refresh();

                // Makes the panel visible only after every field has been copied.
                this.widgetPanel1.Visible = true;
            }
            catch (Exception)
            {
                // Any exception while copying the fields ends the program once the user confirms
                // the error. The service is stopped first, then `Application.Exit` runs.
                if (MessageBox.Show(DALVENIXHelpers.Controls.Text.LicenceReadError, DALVENIXHelpers.Controls.Text.Warning, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    ServiceHelper.StopService(DALVENIXHelpers.Controls.Text.DALVENIXService);
                    Application.Exit();
                }
            }
        }

        private async void UpdateBtn_Click(object sender, EventArgs e)
        {
            var apiHelper = new ApiHelper(DALVENIXHelpers.Controls.Text.LicenceInfoUrl);
            MessageModel messageModel = new MessageModel();

            var sf = new SpinnerForm(this.ParentForm);
            sf.Show();
            // `LicenceInfo` runs off the UI thread so the spinner keeps painting. Its result
            // reaches the UI thread through the captured `messageModel`.
            var task = Task.Run(() =>
            {
                messageModel = apiHelper.LicenceInfo();
            });

            try
            {
                // An exception thrown inside `LicenceInfo` is rethrown here and handled by the
                // catch below.
                await task;
                if (task.IsCompleted)
                {
                    sf.Close();
                    // The server message is always shown. The status check runs only after the box
                    // is closed with OK, so a non-200 status shows the text without updating the
                    // labels.
                    if (MessageBox.Show(messageModel.Message, DALVENIXHelpers.Controls.Text.Warning, MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK && messageModel.Status == 200)
                    {
                        this.SetValues();
                    }
                }

            }
            catch (Exception ex)
            {
                // The spinner is closed before logging and reporting, so it does not stay open
                // after a failure.
                sf.Close();
                Helper.Loglama(DALVENIXHelpers.Controls.Text.LicenceInfoErrorPrefix + ex.ToString());
                MessageBox.Show(DALVENIXHelpers.Controls.Text.LicenceServerUnreachable, DALVENIXHelpers.Controls.Text.Warning, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
