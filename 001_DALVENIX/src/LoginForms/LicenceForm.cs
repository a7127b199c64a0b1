/*
 * Drives a borderless licence window with two panels stacked in the same spot: a licence panel
 * taking an e-mail and a four-part key, and a trial panel taking name, e-mail and company. The key
 * boxes compose the dashed key into the key field as they fill. The activate and trial handlers
 * validate input, show a spinner, call ApiHelper on a worker thread and act on the returned
 * MessageModel. A successful activation stores the decrypted licence in the shared configuration,
 * saves it to file and closes the form without exiting the application, while a user close exits
 * it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DALVENIX.LoginForms
{
    public partial class LicenceForm : Form
    {
        #region Administrator events
        private void LicenceForm_FormClosing(object sender, FormClosingEventArgs e) //X button closing
        {
            // A user close, such as Alt+F4 on this borderless form, ends the whole application
            // rather than just hiding the window.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
            else if (e.CloseReason == CloseReason.None)
            {
                // CloseReason.None comes only from the successful activation path; the handler is
                // detached first so the Close call below raises FormClosing without reaching it
                // again and the application keeps running.
                FormClosing -= new FormClosingEventHandler(LicenceForm_FormClosing);
                this.Close();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e) //X button closing
        {
            // The service is stopped only when it is reported running, then the application exits
            // regardless.
            if (DALVENIXHelpers.ServiceHelper.IsDALVENIXServiceRunning)
            {
                DALVENIXHelpers.ServiceHelper.KillService(a.i.벭());
            }
            Application.Exit();
        }

        private void CloseButton_MouseEnter(object sender, EventArgs e) //close button
        {
            // Hover swaps the icon and background colours; MouseLeave restores the red-on-white
            // look set here in reverse.
            this.closeButton.IconColor = Color.White;
            this.closeButton.BackColor = Color.Red;
        }

        private void CloseButton_MouseLeave(object sender, EventArgs e) //close button
        {
            this.closeButton.IconColor = Color.Red;
            this.closeButton.BackColor = Color.White;
        }

        private void NoKeyLabel_Click(object sender, EventArgs e) //changing form
        {
            // Both panels share the same location, so toggling Visible switches the right side
            // between licence entry and trial request.
            this.licencePanel.Visible = false;
            this.trialPanel.Visible = true;
        }
        private void BackButton_Click(object sender, EventArgs e) //changing form
        {
            this.trialPanel.Visible = false;
            this.licencePanel.Visible = true;
        }

        private async void ActivateButton_Click(object sender, EventArgs e) //프로그램 실행시 라이센스 발급
        {
            // key stays empty until some key box first reaches five characters, so this also
            // catches a key that was never typed.
            if (string.IsNullOrEmpty(this.mailTextBox.Text) || string.IsNullOrEmpty(this.key))
            {
                MessageBox.Show("정보를 입력해주세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!DALVENIXHelpers.Helper.MailRegex(this.mailTextBox.Text))
            {
                MessageBox.Show("이메일 형식이 맞지 않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The composed key is checked here only for format; whether it is valid is decided by
            // the server call below.
            if (!DALVENIXHelpers.Helper.LicenceKeyRegex(this.key))
            {
                MessageBox.Show("라이센스 키 형식이 맞지 않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Check on server
            #region Start
            DALVENIXHelpers.ApiHelper helper = new DALVENIXHelpers.ApiHelper("https://api.licence-server.example:1103");
            DALVENIXHelpers.ApiModels.MessageModel message = new DALVENIXHelpers.ApiModels.MessageModel();

            DALVENIXHelpers.ApiModels.LicenceModel licence = new DALVENIXHelpers.ApiModels.LicenceModel();
            // Mail is trimmed for the model, while encryption and the LicenceStart call use the
            // box text as typed, so the mail text doubles as the encryption key on both sides.
            licence.Mail = this.mailTextBox.Text.Trim();
            licence.Key = this.key;
            licence.GUID = GetGUID();
            // Hash is set before the second serialization, so the payload sent below carries this
            // first encrypted copy inside it.
            licence.Hash = DALVENIXHelpers.ApiSecurity.Encrypt(Newtonsoft.Json.JsonConvert.SerializeObject(licence), this.mailTextBox.Text);
            DALVENIX.Spinner.SpinnerForm sForm = new DALVENIX.Spinner.SpinnerForm(this);
            sForm.Show();

            string hashedData = DALVENIXHelpers.ApiSecurity.Encrypt(Newtonsoft.Json.JsonConvert.SerializeObject(licence), this.mailTextBox.Text);

            // The request runs on a worker thread so the spinner form and UI stay responsive;
            // message is replaced by the helper's result when it returns.
            Task api = Task.Run(() =>
            {
                message = helper.LicenceStart(this.mailTextBox.Text, hashedData);
            });

            await api;
            if (api.IsCompleted)
            {
                sForm.Close();
            }
            #endregion End

            // A message without Hash is a server-side refusal; a message with Hash is treated as
            // success; no message at all means no usable reply.
            if (message.Message != null && message.Hash == null)
            {
                MessageBox.Show(message.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (message.Message != null && message.Hash != null) //success
            {
                MessageBox.Show(this, message.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The returned Hash is decrypted with the same mail text used for encryption and
                // parsed as JSON, and each licence field is copied out by its key.
                Newtonsoft.Json.Linq.JObject result = Newtonsoft.Json.Linq.JObject.Parse(DALVENIXHelpers.ApiSecurity.Decrypt(message.Hash.ToString(), this.mailTextBox.Text));
                DALVENIXHelpers.Parameters.LicenceParameters licenceParameters = new DALVENIXHelpers.Parameters.LicenceParameters();
                licenceParameters.Name = result[a.i.볹별()].ToString();
                licenceParameters.Mail = result[a.i.볹벪()].ToString();
                licenceParameters.Company = result[a.i.볹벹()].ToString();
                licenceParameters.Key = result[a.i.볹볝()].ToString();
                licenceParameters.Hash = result[a.i.볹벤()].ToString();
                licenceParameters.StartDate = result[a.i.볹벞()].ToString();
                licenceParameters.ExpriceDate = result[a.i.볹볬()].ToString();

                DALVENIXHelpers.Configurations.ConfigParameter.Licence = licenceParameters;
                // AppStatus is read as a JSON boolean, so the reply must carry that field with a
                // true or false value.
                DALVENIXHelpers.Configurations.ConfigParameter.AppStatus = (bool)result[a.i.볹볮()];

                // The configuration is saved before closing, so the stored licence survives a
                // restart.
                DALVENIXHelpers.Configurations.SaveConfigParametersToFile();
                // Calling the closing handler directly with CloseReason.None closes this form
                // while leaving the application running.
                LicenceForm_FormClosing(this, new FormClosingEventArgs(CloseReason.None, false));
            }
            else
            {
                MessageBox.Show("서버와 통신이 원활하지 않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void TrialButton_Click(object sender, EventArgs e) //사용자가 라이센스키를 가지고있지 않은 경우
        {
            if (string.IsNullOrEmpty(this.nameTextBox.Text) || string.IsNullOrEmpty(this.trialMailTextBox.Text) || string.IsNullOrEmpty(this.companyTextBox.Text))
            {
                MessageBox.Show("정보를 입력해주세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Length must be above three, so a three-letter entry such as "abc" is rejected and
            // "abcd" passes.
            if (this.nameTextBox.Text.Length <= 3)
            {
                MessageBox.Show("이름을 정확하게 입력해주세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!DALVENIXHelpers.Helper.MailRegex(this.trialMailTextBox.Text))
            {
                MessageBox.Show("이메일 형식이 맞지 않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.companyTextBox.Text.Length <= 3)
            {
                MessageBox.Show("회사명을 정확하게 입력해주세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Check on server
            #region Start
            DALVENIXHelpers.ApiHelper helper = new DALVENIXHelpers.ApiHelper("https://api.licence-server.example:1103");
            DALVENIXHelpers.ApiModels.MessageModel message = new DALVENIXHelpers.ApiModels.MessageModel();

            DALVENIX.Spinner.SpinnerForm sForm = new DALVENIX.Spinner.SpinnerForm(this);
            sForm.Show();

            DALVENIXHelpers.ApiModels.LicenceModel licence = new DALVENIXHelpers.ApiModels.LicenceModel();
            licence.Name = this.nameTextBox.Text;
            licence.Mail = this.trialMailTextBox.Text;
            licence.Company = this.companyTextBox.Text;
            licence.GUID = GetGUID();
            string hashedData = DALVENIXHelpers.ApiSecurity.Encrypt(Newtonsoft.Json.JsonConvert.SerializeObject(licence), this.trialMailTextBox.Text);

            Task api = Task.Run(() =>
            {
                message = helper.LicenceTrial(this.trialMailTextBox.Text, hashedData);
            });

            await api;
            if (api.IsCompleted)
            {
                sForm.Close();
            }
            #endregion End

            // The dialog is shown only when a message exists; the form is reset and switched back
            // to the licence panel only after the user presses OK and the status is 200.
            if (message.Message != null && MessageBox.Show(message.Message.ToString(),
                a.i.볯(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK && message.Status == 200)
            {
                // Every input on both panels is cleared so the user starts activation with empty
                // boxes.
                this.mailTextBox.Text = string.Empty;
                this.keyTextBox1.Text = string.Empty;
                this.keyTextBox2.Text = string.Empty;
                this.keyTextBox3.Text = string.Empty;
                this.keyTextBox4.Text = string.Empty;
                this.nameTextBox.Text = string.Empty;
                this.trialMailTextBox.Text = string.Empty;
                this.companyTextBox.Text = string.Empty;

                this.trialPanel.Visible = false;
                this.licencePanel.Visible = true;
            }
        }
        #endregion End

        #region Pivate
        private string GetGUID()
        {
            // The GUID comes from the configuration loaded in the constructor and is upper-cased
            // so the label and requests use one form.
            return DALVENIXHelpers.Configurations.ConfigParameter.Guid.ToUpper();
        }

        private void WebsiteLabel_Click(object sender, EventArgs e) //open web
        {
            Process.Start("https://cafe.naver.com/examplecafe/4");
        }

        private void KeyTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Focus moves on when a box holds five characters, its MaxLength; if all four are
            // full, focus goes to the activate button instead.
            if (this.keyTextBox1.Text.Length == 5)
            {
                if (CheckFourBoxes())
                {
                    this.activateButton.Focus();
                }
                else
                {
                    this.keyTextBox2.Focus();
                }
                return;
            }
        }
        private void KeyTextBox2_TextChanged(object sender, EventArgs e)
        {
            if (this.keyTextBox2.Text.Length == 5)
            {
                if (CheckFourBoxes())
                {
                    this.activateButton.Focus();
                }
                else
                {
                    this.keyTextBox3.Focus();
                }
                return;
            }
        }
        private void KeyTextBox3_TextChanged(object sender, EventArgs e)
        {
            if (this.keyTextBox3.Text.Length == 5)
            {
                if (CheckFourBoxes())
                {
                    this.activateButton.Focus();
                }
                else
                {
                    this.keyTextBox4.Focus();
                }
                return;
            }
        }

        private void KeyTextBox4_TextChanged(object sender, EventArgs e)
        {
            // The last box has no next box, so it only moves focus when the whole key is complete.
            if (this.keyTextBox4.Text.Length == 5 && CheckFourBoxes())
            {
                this.activateButton.Focus();
                return;
            }
        }

        private bool CheckFourBoxes()
        {
            // key is rebuilt only here, and only when a box reaches five characters; it is stored
            // even when incomplete.
            this.key = this.keyTextBox1.Text + "-" + this.keyTextBox2.Text + "-" + this.keyTextBox3.Text + "-" + this.keyTextBox4.Text;

            // With each box capped at five characters, 4 × 5 + 3 dashes = 23 is reached only when
            // all four boxes are full.
            if (this.key.Length == 23)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion End

        #region Designer
        /// <summary>
        /// Form padding in pixels; with the borderless style and the dark BackColor, this strip
        /// shows as a frame around the docked panels.
        /// </summary>
        private int dropHeight = 2;

        private readonly DALVENIXHelpers.Security security = new DALVENIXHelpers.Security();
        /// <summary>
        /// Holds the dashed key composed by CheckFourBoxes and read by ActivateButton_Click.
        /// </summary>
        private string key = string.Empty;
        public LicenceForm()
        {
            InitializeComponent();
            // Configuration must be loaded before GetGUID, which reads the GUID from it for the
            // label below.
            DALVENIXHelpers.Configurations.ReadConfigParametersFromFile();

            guidLabel.Text = GetGUID();
            //GUID

            FormClosing += new FormClosingEventHandler(LicenceForm_FormClosing);

            this.Padding = new Padding(dropHeight);
            this.BackColor = Color.FromArgb(30, 50, 72);
        }
        #endregion End
    }
}
