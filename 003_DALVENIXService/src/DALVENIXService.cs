/*
 * Runs as a Windows service that relays syslog datagrams from configured source hosts to a
 * management UI over UDP and archives them. On start it loads the configuration and adds a
 * firewall authorization for the executable if one is missing. It then starts the management (UI)
 * receiver, then the source (TIB) receiver, and enables two timers. Source data is forwarded only
 * while two flags are set: the UI's connect, disconnect and heartbeat events set or clear them,
 * and the three-second heartbeat timer clears the heartbeat flag whenever no heartbeat restarts it
 * in time. A one-minute scheduler keeps the IP log signing service running, detects hour changes,
 * flushes the source buffer at midnight and archives the previous hour in the background.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.ServiceProcess;
using System.Diagnostics;
using DALVENIXService.Worker;
using System.Timers;
using DALVENIXService.Firewall;
using static DALVENIXService.Firewall.FirewallHelper;
using DALVENIXService.Parser;
using static DALVENIXHelpers.Parameters;
using DALVENIXHelpers;

namespace DALVENIXService
{
    public class DALVENIXService : ServiceBase
    {
        //Firewall Service
        FirewallHelper helper = FirewallHelper.Instance;

        //Udp Receiver
        UdpReceiver udpReceiverTIB = null;
        UdpReceiver udpReceiverUI = null;

        //Service Status Timer
        Timer nextHourTimer = new Timer(60000);
        /// <summary>
        /// Each UI heartbeat restarts this 3000 ms countdown, so forwarding pauses once more than
        /// three seconds pass without a heartbeat.
        /// </summary>
        Timer heartBeatTimer = new Timer(3000);

        //HeartBeat status
        bool heartBeatStatus = false;

        //Service send/receive status
        bool udpReceiverStatus = false;

        /// <summary>
        /// SchedulerControl compares this with the clock on each one-minute tick to notice entry
        /// into a new hour.
        /// </summary>
        DateTime currentHour = DateTime.Now;

        private IContainer components;

        public DALVENIXService()
        {
            //Name of service
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            StartService();
        }

        protected override void OnStop()
        {

            //Log
            Helper.Loglama(Constants.StopLog);
            Helper.Loglama(Constants.StopReceiversLog);

            udpReceiverUI?.StopReceive();
            udpReceiverTIB?.StopReceive();
        }

        //Method for Service Start
        private void StartService()
        {
            try
            {
                //Start Log
                Helper.Loglama(Constants.StartLog);

                //Read configuration from file
                Configurations.ReadConfigParametersFromFile();

                Helper.Loglama("DALVENIXService initialization");

                //Check & grant firewall authorization
                if (!helper.HasAuthorization(Configurations.AppMainPath + Constants.AppName))
                {
                    // The authorization is keyed by the executable's full path, and the rule name
                    // uses firewallApplicationName, the same constant that InitializeComponent
                    // uses as the service name.
                    helper.GrantAuthorization(Configurations.AppMainPath + Constants.AppName, Constants.firewallApplicationName);
                }

                //Start Udp listeners
                GeneralTaskforUDPReceiverUI().Wait();
                // By this point the UI receiver is bound and listening, because Wait blocked on
                // its task, so udpReceiverUI exists before any source data can be forwarded
                // through it.
                Helper.Loglama("Listening from IP / Ports ->");

                //Log
                foreach (IPAndPort item in Configurations.ConfigParameter.ListenSources)
                {
                    // Every source is logged with the one SyslogServerPort, because the source
                    // receiver binds that single port for all sources.
                    Helper.Loglama(Constants.ListenIp + Constants.Source + item.IPAddress + Constants.PortTag + Configurations.ConfigParameter.SyslogServerPort);
                }

                //Start Udp listeners
                GeneralTaskforUDPReceiverTIB().Wait();

                // Start HBeat between Service and Client
                heartBeatTimer.Elapsed += new ElapsedEventHandler(HeartBeatTimerElapsed);
                heartBeatTimer.AutoReset = true;
                heartBeatTimer.Enabled = true;

                //Start hourly scheduler
                nextHourTimer.Elapsed += new ElapsedEventHandler(SchedulerControl);
                nextHourTimer.AutoReset = true;
                nextHourTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any startup failure is logged here and the service stops itself; this includes
                // an exception inside a receiver task, which Wait rethrows as an
                // AggregateException, such as a port that cannot be bound.
                Helper.Loglama(this, Constants.ServiceIsNotStarted + ex.ToString());
                this.Stop();
            }
        }

        private void SchedulerControl(object sender, ElapsedEventArgs e)
        {
            try
            {
                //Start IP log signing service.
                if (!ServiceHelper.IsIpLogImzalayiciRunning)
                {
                    ServiceHelper.StartService(Constants.IpLogSignService);
                }

                //Hour Change
                if ((currentHour.Hour < DateTime.Now.Hour) ||
                                ((currentHour.Hour == 23) && (DateTime.Now.Hour == 0)))
                {
                    // With currentHour at 13:40, a tick at 14:00:20 sees 13 < 14 and enters here.
                    // At midnight 23 < 0 is false, so the second clause catches it. lastHour keeps
                    // the old value for the archiver.
                    DateTime lastHour = currentHour;
                    currentHour = DateTime.Now;

                    //Day change
                    if (DateTime.Now.Hour == 0)
                    {
                        // Pending source records are written out at midnight without waiting for
                        // the buffer to pass ArchiveLogFileMaxLine.
                        udpReceiverTIB.WriteToFile();
                    }

                    //Formerly exist archive files.
                    Task.Run(() => Helper.Archiver(lastHour));

                }
            }
            catch (Exception e2)
            {
                // Errors are only logged; the timer keeps firing and the next tick tries again.
                Helper.Loglama("Scheduler Error. " + e2.ToString());
            }

        }
        //UDP Receiver For TIB
        private Task GeneralTaskforUDPReceiverTIB()
        {
            return Task.Run(() =>
            {
                //Udp
                udpReceiverTIB = new UdpReceiver(ReceiverTypes.Source);
                udpReceiverTIB.SyslogMessageReceived += new EventHandler<CustomSyslog>(StartReceiveTIBData);
                udpReceiverTIB.StartReceive();

            });
        }

        //UDP Receiver For UI
        private Task GeneralTaskforUDPReceiverUI()
        {
            return Task.Run(() =>
            {
                //Udp
                udpReceiverUI = new UdpReceiver(Configurations.ConfigParameter.UIServer, ReceiverTypes.ManagementServer);
                udpReceiverUI.ClientConnectMessageReceived += new EventHandler(StartReceiveUIConnectMessage);
                udpReceiverUI.ClientDisconnectMessageReceived += new EventHandler(StartReceiveUIDisConnectMessage);
                udpReceiverUI.HeartBeatMessageReceived += new EventHandler(StartReceiveUIHeartBeatMessage);
                udpReceiverUI.StartReceive();
            });
        }


        private void HeartBeatTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Only the heartbeat flag is cleared, so the next heartbeat resumes forwarding without
            // a new connect message.
            heartBeatStatus = false;
        }

        private void StartReceiveTIBData(object sender, CustomSyslog e)
        {
            // The UI must have connected and not disconnected, and a heartbeat must have arrived
            // within the current timer period.
            if (udpReceiverStatus == true && heartBeatStatus == true)
            {
                udpReceiverUI.SendToClient(e);
            }
        }

        private void StartReceiveUIConnectMessage(object sender, EventArgs e)
        {
            // Helper.isStarted also decides whether the source receiver raises its event at all.
            Helper.isStarted = true;

            udpReceiverStatus = true;
            heartBeatStatus = true;
            heartBeatTimer.Start();
        }

        private void StartReceiveUIDisConnectMessage(object sender, EventArgs e)
        {
            Helper.isStarted = false;

            udpReceiverStatus = false;
            heartBeatStatus = false;
            heartBeatTimer.Stop();
        }

        private void StartReceiveUIHeartBeatMessage(object sender, EventArgs e)
        {
            Helper.isStarted = true;

            heartBeatStatus = true;
            // Stop then Start restarts the countdown, so the three seconds are measured from this
            // heartbeat.
            heartBeatTimer.Stop();
            heartBeatTimer.Start();
        }


        #region Code for Debug

        //Method for Receive custom command from UI
        protected override void OnCustomCommand(int command)
        {
            switch (command)
            {
                // Codes 200, 201 and 202 replay connect, heartbeat and disconnect through the
                // service control manager, without any UI packet; Windows accepts custom command
                // codes from 128 to 255.
                case 200:
                    StartReceiveUIConnectMessage(this, null);
                    break;
                case 201:
                    StartReceiveUIHeartBeatMessage(this, null);
                    break;
                case 202:
                    StartReceiveUIDisConnectMessage(this, null);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Code for Install 

        //
        // Install for UI & Client implementation
        //   C:\Windows\Microsoft.NET\Framework64\v4.0.30319\InstallUtil.exe C:\DALVENIXService.exe
        //   You need a local Administrator Account on Server To Install
        //
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ServiceName = Constants.firewallApplicationName;
        }
        #endregion

    }

    //End of service
}
