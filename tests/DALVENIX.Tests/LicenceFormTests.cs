/*
 * Drives the licence form's activation and trial panels and checks which message each invalid
 * input produces. It also checks how the four key boxes join into one key and move the focus, and
 * how the panels swap. xUnit makes a new class instance per test, so the constructor saves the
 * config and shows a fresh form before each test.
 */
using System.Windows.Forms;
using DALVENIX.LoginForms;
using DALVENIXHelpers;
using Xunit;

namespace DALVENIX.Tests
{
    public class LicenceFormTests
    {
        private readonly LicenceForm form;

        public LicenceFormTests()
        {
            TestConfig.Use();
            Configurations.SaveConfigParametersToFile();
            form = Ui.Shown(new LicenceForm());
        }

        private void Type(string box, string text)
        {
            Ui.Get<TextBox>(form, box).Text = text;
        }

        private string Activate()
        {
            return Assert.Single(Ui.MessagesOf(() => Ui.Click(form, "activateButton")));
        }

        [Fact]
        public void Activation_rules_show_their_own_message()
        {
            // Each step fixes one more input, so the expected message moves through the rules in
            // order: empty fields, mail format, key format, then the server step.
            Assert.Equal("정보를 입력해주세요.", Activate());

            Type("mailTextBox", "kullanici-ornek.com");
            foreach (string box in new[] { "keyTextBox1", "keyTextBox2", "keyTextBox3", "keyTextBox4" })
            {
                Type(box, "AB12C");
            }
            Assert.Equal("이메일 형식이 맞지 않습니다.", Activate());

            Type("mailTextBox", "kullanici@ornek.com");
            // '!' is neither an upper-case letter nor a digit, so this box breaks the key format
            // while the mail now passes.
            Type("keyTextBox1", "AB!2C");
            Assert.Equal("라이센스 키 형식이 맞지 않습니다.", Activate());

            Type("keyTextBox1", "AB12C");
            Assert.Equal("서버와 통신이 원활하지 않습니다.", Activate());
            // Once both formats pass, the form must show the config's guid in upper case.
            Assert.Equal(Configurations.ConfigParameter.Guid.ToUpper(), Ui.Get<Label>(form, "guidLabel").Text);
            form.Dispose();
        }

        [Fact]
        public void Trial_rules_show_their_own_message()
        {
            Ui.Click(form, "noKeyLabel");
            string[] Trial(string name, string mail, string company)
            {
                Type("nameTextBox", name);
                Type("trialMailTextBox", mail);
                Type("companyTextBox", company);
                return Ui.MessagesOf(() => Ui.Click(form, "trialButton")).ToArray();
            }

            // Only one field changes per call, so each call hits one rule: empty mail, short name,
            // bad mail, then short company.
            Assert.Equal(new[] { "정보를 입력해주세요." }, Trial("Ayşe Yılmaz", "", "Örnek AŞ"));
            Assert.Equal(new[] { "이름을 정확하게 입력해주세요." }, Trial("Ali", "ali@ornek.com", "Örnek AŞ"));
            Assert.Equal(new[] { "이메일 형식이 맞지 않습니다." }, Trial("Ayşe Yılmaz", "ayse@", "Örnek AŞ"));
            Assert.Equal(new[] { "회사명을 정확하게 입력해주세요." }, Trial("Ayşe Yılmaz", "ayse@ornek.com", "AŞ"));
            form.Dispose();
        }

        [Fact]
        public void Key_boxes_build_the_key_and_move_the_focus_and_the_panels_switch()
        {
            Type("keyTextBox1", "AAAAA");
            // Five characters fill a box and pass the focus to the next one; after the fourth box,
            // the focus goes to activateButton.
            Assert.Same(Ui.Get<TextBox>(form, "keyTextBox2"), form.ActiveControl);
            Type("keyTextBox2", "BBBBB");
            Type("keyTextBox3", "CCCCC");
            Assert.Same(Ui.Get<TextBox>(form, "keyTextBox4"), form.ActiveControl);
            Type("keyTextBox4", "DDDDD");

            Assert.Equal("AAAAA-BBBBB-CCCCC-DDDDD", Ui.Get<string>(form, "key"));
            Assert.Same(Ui.Get<Control>(form, "activateButton"), form.ActiveControl);

            Ui.Click(form, "noKeyLabel");
            Assert.True(Ui.Get<Panel>(form, "trialPanel").Visible);
            Assert.False(Ui.Get<Panel>(form, "licencePanel").Visible);
            Ui.Click(form, "backButton");
            Assert.True(Ui.Get<Panel>(form, "licencePanel").Visible);
            Assert.False(Ui.Get<Panel>(form, "trialPanel").Visible);
            form.Dispose();
        }
    }
}
