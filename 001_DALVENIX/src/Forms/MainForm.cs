/*
 * Runs the main window: a left menu swaps the content area between the live log panel and one
 * hosted child form, while a start/stop toggle drives a UdpReceiver that talks to the configured
 * UIServer. StartAction must run before the heartbeat timer ticks, because the tick uses receiver.
 * StopAction stops the timer first, then disconnects and drops the receiver. actionUdpStart
 * mirrors whether a receiver is live and picks the toggle's branch.
 */
using System;
using System.Windows.Forms;
using DALVENIXHelpers;
using DALVENIXService;
using DALVENIXService.Parser;
using DALVENIXService.Worker;

namespace DALVENIX.Forms
{
    public partial class MainForm : Form
    {
        private UdpReceiver receiver;
        private Form activeChildForm;
        /// <summary>
        /// Passed to ArchiveForm by value when that form opens, so later starts or stops don't
        /// change what an already open archive form holds.
        /// </summary>
        private bool actionUdpStart;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (Configurations.ConfigParameter.AutoLog)
            {
                StartAction();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopAction();
        }

        /// <summary>
        /// Starts the live view: listens on UIClient, connects to the service on UIServer and keeps
        /// the connection with heartbeats.
        /// </summary>
        public void StartAction()
        {
            receiver = new UdpReceiver(Configurations.ConfigParameter.UIClient, ReceiverTypes.ManagementClient);
            receiver.SyslogMessageReceived += Receiver_SyslogMessageReceived;
            receiver.StartReceive();
            // Connect, then send a heartbeat at once, so the server hears one before the first
            // timer tick one second later.
            receiver.SendClientConnectMessage(Configurations.ConfigParameter.UIServer);
            receiver.SendHeartBeatMessage(Configurations.ConfigParameter.UIServer);
            heartBeatTimer.Start();
            actionUdpStart = true;
            btnStartStop.Text = "Durdur";
        }

        public void StopAction()
        {
            heartBeatTimer.Stop();
            if (receiver != null)
            {
                receiver.SendClientDisconnectMessage(Configurations.ConfigParameter.UIServer);
                receiver.StopReceive();
                receiver = null;
            }
            actionUdpStart = false;
            btnStartStop.Text = "Başlat";
        }

        private void HeartBeatTimer_Tick(object sender, EventArgs e)
        {
            receiver.SendHeartBeatMessage(Configurations.ConfigParameter.UIServer);
        }

        private void Receiver_SyslogMessageReceived(object sender, CustomSyslog log)
        {
            // The newest entry goes on top. The four cells follow the column order Zaman, Sunucu
            // Adı, Sunucu Adresi, Mesaj. BeginInvoke queues the change onto the form's UI thread
            // without blocking the thread that raised the event.
            BeginInvoke((Action)(() => lvLogs.Items.Insert(0, new ListViewItem(new[] { log.SystemDateTime, log.ServerName, log.ServerAddress, log.RawLog }))));
        }

        private void OpenChildForm(Form childForm)
        {
            activeChildForm?.Close();
            activeChildForm = childForm;
            // WinForms adds a Form to another control's Controls only once TopLevel is false;
            // otherwise the add throws.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            // Hiding the live panel rather than removing it keeps its list, and the receiver keeps
            // running, so BtnLiveLog_Click can show it again with every entry still there.
            pnlLiveLog.Visible = false;
            pnlContent.Controls.Add(childForm);
            childForm.Show();
        }

        private void BtnLiveLog_Click(object sender, EventArgs e)
        {
            activeChildForm?.Close();
            activeChildForm = null;
            pnlLiveLog.Visible = true;
        }

        private void BtnArchive_Click(object sender, EventArgs e)
        {
            OpenChildForm(new ArchiveForm(this, actionUdpStart));
        }

        private void BtnSettings_Click(object sender, EventArgs e)
        {
            OpenChildForm(new SettingForm());
        }

        private void BtnLicence_Click(object sender, EventArgs e)
        {
            OpenChildForm(new LicenceInfoForm());
        }

        private void BtnStartStop_Click(object sender, EventArgs e)
        {
            if (actionUdpStart)
            {
                StopAction();
            }
            else
            {
                StartAction();
            }
        }
    }
}
