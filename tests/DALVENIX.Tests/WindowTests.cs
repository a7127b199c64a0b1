/*
 * Tests the main window and its screens by clicking their controls and reading their private
 * fields through Ui. Meanwhile a ManagementServer UdpReceiver on UIServer plays the collector
 * service and records each connect, heartbeat and disconnect it hears. Each test gets fresh
 * temporary folders, free ports saved to the config file, and a program registered and started
 * under the service name. The main window is shown last, once the receiver is listening. Screens
 * open inside pnlContent, so Screen finds the current one by type, and the message boxes met on
 * the way are closed by Ui.MessagesOf, whose texts the tests compare.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using DALVENIX.Forms;
using DALVENIX.Spinner;
using DALVENIXHelpers;
using DALVENIXService;
using DALVENIXService.Parser;
using DALVENIXService.Worker;
using Xunit;

namespace DALVENIX.Tests
{
    /// <summary>
    /// The main window and its screens, with a UdpReceiver standing for the service on the test's UIServer
    /// port and the collector service registered (a stand-in program) in the stand-in service manager.
    /// </summary>
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// Initializers run in order: the config from TestConfig.Use comes first, then the service
        /// manager folder, and only then does the constructor add ports.
        /// </summary>
        private readonly string root = TestConfig.Use();
        private readonly string scm = TestConfig.NewServiceManager();
        private readonly UdpReceiver service;
        /// <summary>
        /// A thread-safe queue of what the receiver heard, taken in arrival order by NextHeard.
        /// </summary>
        private readonly BlockingCollection<string> serviceHeard = new BlockingCollection<string>();
        private readonly MainForm main;

        public WindowTests()
        {
            Configurations.ConfigParameter.UIServer = new Parameters.IPAndPort { IPAddress = "127.0.0.1", Port = TestConfig.FreeUdpPort() };
            Configurations.ConfigParameter.UIClient = new Parameters.IPAndPort { IPAddress = "127.0.0.1", Port = TestConfig.FreeUdpPort() };
            Configurations.SaveConfigParametersToFile();
            // Registers the program at TestConfig's signer path under the collector service's name
            // and starts it, so the screens see a running service.
            TestConfig.RegisterService(StringTable.Dalvenix_Service_Name(), TestConfig.SignerStandIn);
            ServiceHelper.StartService(StringTable.Dalvenix_Service_Name());

            service = new UdpReceiver(Configurations.ConfigParameter.UIServer, ReceiverTypes.ManagementServer);
            service.ClientConnectMessageReceived += (sender, e) => serviceHeard.Add("connect");
            service.HeartBeatMessageReceived += (sender, e) => serviceHeard.Add("heartbeat");
            service.ClientDisconnectMessageReceived += (sender, e) => serviceHeard.Add("disconnect");
            service.StartReceive();
            // Shown after the receiver listens, so anything the window sends while loading has a
            // listener.
            main = Ui.Shown(new MainForm());
        }

        public void Dispose()
        {
            // The window is closed before the receiver it talks to is stopped.
            main.Close();
            service.StopReceive();
            ServiceHelper.StopService(StringTable.Dalvenix_Service_Name());
        }

        private string NextHeard()
        {
            // Pumps while waiting up to 5 s, so the window's handlers keep running. The test fails
            // if nothing was heard.
            Assert.True(Ui.Pump(() => serviceHeard.Count > 0, 5000));
            return serviceHeard.Take();
        }

        private T Screen<T>() where T : Form
        {
            // Single, so the test also fails if the panel holds two screens of one type.
            return Ui.Get<Panel>(main, "pnlContent").Controls.OfType<T>().Single();
        }

        [Fact]
        public void Each_menu_entry_opens_its_screen_in_the_content_panel()
        {
            Panel content = Ui.Get<Panel>(main, "pnlContent");

            Ui.Click(main, "btnArchive");
            ArchiveForm archive = Screen<ArchiveForm>();
            // An embedded screen: not top level, borderless and filling the panel.
            Assert.False(archive.TopLevel);
            Assert.Equal(FormBorderStyle.None, archive.FormBorderStyle);
            Assert.Equal(DockStyle.Fill, archive.Dock);

            Ui.Click(main, "btnSettings");
            Screen<SettingForm>();
            Ui.Click(main, "btnLicence");
            Screen<LicenceInfoForm>();
            // Opening another screen leaves only one form in the panel.
            Assert.Single(content.Controls.OfType<Form>());

            Ui.Click(main, "btnLiveLog");
            // The live log entry removes the embedded screen and shows pnlLiveLog instead.
            Assert.Empty(content.Controls.OfType<Form>());
            Assert.True(Ui.Get<Panel>(main, "pnlLiveLog").Visible);
        }

        [Fact]
        public void The_live_view_connects_shows_each_line_and_disconnects()
        {
            Ui.Click(main, "btnStartStop");
            // Both messages arrive after the click in either order, so they are sorted before
            // comparing.
            Assert.Equal(new[] { "connect", "heartbeat" }, new[] { NextHeard(), NextHeard() }.OrderBy(heard => heard));
            Assert.Equal("Durdur", Ui.Get<Control>(main, "btnStartStop").Text);

            // The receiver sends one line the way the service forwards it.
            service.SendToClient(new CustomSyslog { ServerName = "kaynak", ServerAddress = "127.0.0.1", SystemDateTime = "13.12.2026 10:00:00", RawLog = "canli satir" });

            ListView logs = Ui.Get<ListView>(main, "lvLogs");
            Assert.True(Ui.Pump(() => logs.Items.Count == 1, 5000));
            // Subitems in column order: date time, server name, address, raw line.
            Assert.Equal(new[] { "13.12.2026 10:00:00", "kaynak", "127.0.0.1", "canli satir" }, logs.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            Ui.Click(main, "btnStartStop");
            // Heartbeats may still arrive, so the first non-heartbeat must be the disconnect. This
            // wait does not pump.
            Assert.Equal("disconnect", serviceHeard.GetConsumingEnumerable().First(heard => heard != "heartbeat"));
            Assert.Equal("Başlat", Ui.Get<Control>(main, "btnStartStop").Text);
        }

        [Fact]
        public void The_archive_screen_shows_the_figures_of_a_folder_holding_zips()
        {
            Directory.CreateDirectory(Configurations.ConfigParameter.ArchiveLogDestinationPath);
            // 1536 bytes is 1.5 KB at 1024 bytes per KB. The .txt file of 4096 bytes is left out
            // of the occupied figure, so only the zip counts.
            File.WriteAllBytes(Path.Combine(Configurations.ConfigParameter.ArchiveLogDestinationPath, "20261213_10.zip"), new byte[1536]);
            File.WriteAllBytes(Path.Combine(Configurations.ConfigParameter.ArchiveLogDestinationPath, "notlar.txt"), new byte[4096]);

            Ui.Click(main, "btnArchive");
            ArchiveForm archive = Screen<ArchiveForm>();

            Assert.Equal("1.5 KB", Ui.Get<Label>(archive, "lblOccupied").Text);
            // Free and total disk sizes depend on the machine, so only their shape is checked.
            Assert.Matches(@"^[\d.,]+ (GB|TB|MB)$", Ui.Get<Label>(archive, "lblFreeDisk").Text);
            Assert.Matches(@"^[\d.,]+ (GB|TB|MB)$", Ui.Get<Label>(archive, "lblDiskSize").Text);
        }

        [Fact]
        public void Saving_an_archive_folder_stores_it_restarts_the_service_and_resumes_the_live_view()
        {
            // The live view is started first, to check that it resumes after the restart.
            Ui.Click(main, "btnStartStop");
            Ui.Click(main, "btnArchive");
            ArchiveForm archive = Screen<ArchiveForm>();
            // Clicked before txtPath is set, the button shows a single message.
            Assert.Equal(new[] { "Lütfen yeni arşiv konumunu seçin." }, Ui.MessagesOf(() => Ui.Click(archive, "btnSelection")));
            // Read after the first click, so a changed pid below can come only from the second
            // click.
            string servicePid = File.ReadAllText(Path.Combine(scm, "DALVENIXService.pid"));

            Ui.Get<TextBox>(archive, "txtPath").Text = Path.Combine(root, "Yeni");
            Assert.Equal(new[] { "Arşiv konumu güncellendi." }, Ui.MessagesOf(() => Ui.Click(archive, "btnSelection")));

            Configurations.ReadConfigParametersFromFile();
            // The saved destination is the chosen folder with \DailyBackup appended.
            Assert.Equal(Path.Combine(root, "Yeni") + @"\DailyBackup", Configurations.ConfigParameter.ArchiveLogDestinationPath);
            Assert.Equal(ServiceControllerStatus.Running, ServiceHelper.DALVENIXServiceStatus);
            // A different pid in the service manager folder means the service was restarted, not
            // left running.
            Assert.NotEqual(servicePid, File.ReadAllText(Path.Combine(scm, "DALVENIXService.pid")));
            // Leaving heartbeats aside, the live view connected, dropped during the restart and
            // connected again.
            Assert.Equal(new[] { "connect", "disconnect", "connect" }, serviceHeard.ToArray().Where(heard => heard != "heartbeat"));
            Assert.Equal("Durdur", Ui.Get<Control>(main, "btnStartStop").Text);
        }

        [Fact]
        public void The_settings_password_rules()
        {
            Ui.Click(main, "btnSettings");
            SettingForm settings = Screen<SettingForm>();
            // Fills the current, new and repeated password boxes and returns the messages of one
            // save click.
            string[] Save(string current, string next, string again)
            {
                Ui.Get<TextBox>(settings, "passwordTb1").Text = current;
                Ui.Get<TextBox>(settings, "passwordTb2").Text = next;
                Ui.Get<TextBox>(settings, "passwordTb3").Text = again;
                return Ui.MessagesOf(() => Ui.Click(settings, "passwordSaveBtn")).ToArray();
            }

            // One failure per rule: an empty new password, then a wrong current one against
            // old-password from TestConfig.Use, then a mismatch. Only the last call saves.
            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.SettingPasswordEmpty }, Save("old-password", "", "yeni"));
            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.SettingPasswordWrong }, Save("yanlis", "yeni", "yeni"));
            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.SettingPasswordNotMatch }, Save("old-password", "yeni", "baska"));
            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.SettingPasswordSaveOk }, Save("old-password", "yeni", "yeni"));

            Configurations.ReadConfigParametersFromFile();
            Assert.Equal("yeni", Configurations.ConfigParameter.Password);
        }

        [Fact]
        public void The_settings_auto_log_box_toggles_and_saves()
        {
            Ui.Click(main, "btnSettings");
            SettingForm settings = Screen<SettingForm>();
            // AutoLog is off in the test config, so the box starts unchecked.
            Assert.False(Ui.Get<CheckBox>(settings, "otomatikLogCb").Checked);

            // Each click toggles the box and saves at once, with no separate save button.
            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.AutoLogMessage }, Ui.MessagesOf(() => Ui.Click(settings, "otomatikLogCb")));
            Configurations.ReadConfigParametersFromFile();
            Assert.True(Configurations.ConfigParameter.AutoLog);

            // Messages from the second click are answered but not checked.
            Ui.MessagesOf(() => Ui.Click(settings, "otomatikLogCb"));
            Configurations.ReadConfigParametersFromFile();
            Assert.False(Configurations.ConfigParameter.AutoLog);
        }

        [Fact]
        public void The_settings_service_button_stops_and_starts_the_service()
        {
            Ui.Click(main, "btnSettings");
            SettingForm settings = Screen<SettingForm>();
            Control button = Ui.Get<Control>(settings, "serviceBtn");
            // The constructor started the service, so the button first offers to stop it.
            Assert.Equal(DALVENIXHelpers.Controls.Text.StopServiceBtn, button.Text);

            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.ServiceStopMessage }, Ui.MessagesOf(() => Ui.Click(settings, "serviceBtn")));
            Assert.False(ServiceHelper.IsDALVENIXServiceRunning);
            Assert.Equal(DALVENIXHelpers.Controls.Text.StartServiceBtn, button.Text);
            Assert.Equal("Stopped", Ui.Get<Label>(settings, "serviceState").Text);

            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.ServiceStartMessage }, Ui.MessagesOf(() => Ui.Click(settings, "serviceBtn")));
            Assert.True(ServiceHelper.IsDALVENIXServiceRunning);
            Assert.Equal("Running", Ui.Get<Label>(settings, "serviceState").Text);
        }

        [Fact]
        public void The_licence_screen_shows_the_saved_licence_and_hides_its_panel_without_one()
        {
            Ui.Click(main, "btnLicence");
            // The test config holds no licence, so the panel stays hidden.
            Assert.False(Ui.Get<Panel>(Screen<LicenceInfoForm>(), "widgetPanel1").Visible);

            // Saved to file, and then the menu is clicked again so that a newly built screen reads
            // the licence.
            Configurations.ConfigParameter.Licence = new Parameters.LicenceParameters { Name = "Ayşe Yılmaz", Mail = "ayse@ornek.com", Company = "Örnek AŞ", Key = "AB12C-DE34F-GH56I-JK78L", StartDate = "01.01.2026", ExpriceDate = "01.01.2027" };
            Configurations.SaveConfigParametersToFile();
            Ui.Click(main, "btnLicence");
            LicenceInfoForm licence = Screen<LicenceInfoForm>();

            Assert.True(Ui.Get<Panel>(licence, "widgetPanel1").Visible);
            Assert.Equal("Ayşe Yılmaz", Ui.Get<Label>(licence, "licenceNameL").Text);
            Assert.Equal("AB12C-DE34F-GH56I-JK78L", Ui.Get<Label>(licence, "licenceKeyL").Text);
            Assert.Equal("01.01.2027", Ui.Get<Label>(licence, "licenceExpriceDateL").Text);

            // The update click shows LicenceServerUnreachable, and afterwards no spinner form is
            // left open.
            Assert.Equal(new[] { DALVENIXHelpers.Controls.Text.LicenceServerUnreachable }, Ui.MessagesOf(() => Ui.Click(licence, "updateBtn")));
            Assert.Empty(Application.OpenForms.OfType<SpinnerForm>());
        }
    }
}
