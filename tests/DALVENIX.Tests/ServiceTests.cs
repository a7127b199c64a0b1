using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DALVENIXHelpers;
using DALVENIXService;
using DALVENIXService.Firewall;
using DALVENIXService.Parser;
using DALVENIXService.Worker;
using Xunit;

namespace DALVENIX.Tests
{
    /// <summary>
    /// The collector service as its host runs it: OnStart and OnStop on loopback ports of a test config,
    /// with the log signer registered in the stand-in service manager.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// Initialized before the constructor runs, so SCM_DIR points at a new empty folder before
        /// any service is registered. The tests later look in this folder for the files that appear
        /// there.
        /// </summary>
        private readonly string scm = TestConfig.NewServiceManager();
        /// <summary>
        /// One service instance per test, since xUnit builds a new class instance for each test.
        /// </summary>
        private readonly DALVENIXService.DALVENIXService service = new DALVENIXService.DALVENIXService();
        /// <summary>
        /// Same object as Configurations.ConfigParameter once the constructor has run, so changes
        /// to it are what gets saved. The first test replaces the global but still compares against
        /// this object.
        /// </summary>
        private readonly Parameters config;
        /// <summary>
        /// Set by Start and cleared by tests that call OnStop themselves, so Dispose never stops
        /// the service twice.
        /// </summary>
        private bool started;

        public ServiceTests()
        {
            // Use replaces Configurations.ConfigParameter with temporary folders and
            // ArchiveLogFileMaxLine 2. The ports and listen source below are added to that same
            // object.
            TestConfig.Use();
            config = Configurations.ConfigParameter;
            // Each FreeUdpPort call opens and closes its own probe socket, so the three ports are
            // chosen separately.
            config.SyslogServerPort = TestConfig.FreeUdpPort();
            config.UIServer = new Parameters.IPAndPort { IPAddress = "127.0.0.1", Port = TestConfig.FreeUdpPort() };
            config.UIClient = new Parameters.IPAndPort { IPAddress = "127.0.0.1", Port = TestConfig.FreeUdpPort() };
            // The only accepted sender; its ServerName shows up in archived lines and in forwarded
            // messages.
            config.ListenSources = new List<Parameters.IPAndPort> { new Parameters.IPAndPort { ServerName = "kaynak", IPAddress = "127.0.0.1" } };
            // Saved before OnStart, which reads its settings back from this file.
            Configurations.SaveConfigParametersToFile();
            // Registers the program at TestConfig's signer path under the cert service name, in
            // the service manager folder created above.
            TestConfig.RegisterService(StringTable.DALVENIXCertService(), TestConfig.SignerStandIn);
        }

        public void Dispose()
        {
            // OnStop only when a test left the service running.
            if (started)
            {
                Host("OnStop");
            }
            // A static field, so without this reset it would carry into the next test.
            Helper.isStarted = false;
            // Stops the signer the service may have started, so it does not outlive the test.
            ServiceHelper.StopService(StringTable.DALVENIXCertService());
        }

        private void Host(string method, params object[] args)
        {
            // Invokes a non-public instance method by name; an exception thrown inside it reaches
            // the test wrapped in TargetInvocationException.
            typeof(DALVENIXService.DALVENIXService).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, args);
        }

        private void Start()
        {
            // The string array is wrapped in an object array. Passed alone it would convert to
            // object[] and become the params array itself, leaving OnStart with no argument.
            Host("OnStart", new object[] { new string[0] });
            started = true;
            // Half a second for the listeners opened by OnStart before the test sends anything.
            Thread.Sleep(500);
        }

        private static void SendSyslog(string from, int port, string line)
        {
            using (UdpClient sender = new UdpClient(new IPEndPoint(IPAddress.Parse(from), 0)))
            {
                byte[] data = Encoding.ASCII.GetBytes(line);
                sender.Send(data, data.Length, "127.0.0.1", port);
            }
            // Gives the service time to take in the line before the caller continues.
            Thread.Sleep(100);
        }

        private static bool WaitFor(Func<bool> condition)
        {
            // Polls up to 100 times, 100 ms apart, so a condition gets about ten seconds.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            // Evaluated once more, so a condition met during the last sleep still counts.
            return condition();
        }

        [Fact]
        public void Start_reads_the_config_and_grants_the_firewall_authorization()
        {
            // An empty Parameters in place of the test config, so the port checked below can only
            // match if OnStart reads it back from the saved file.
            Configurations.ConfigParameter = new Parameters();

            Start();

            Assert.Equal(config.SyslogServerPort, Configurations.ConfigParameter.SyslogServerPort);
            // The program path is AppMainPath joined to AppName, with no separator added here.
            Assert.True(FirewallHelper.Instance.HasAuthorization(Configurations.AppMainPath + Constants.AppName));
        }

        [Fact]
        public void Collect_hands_the_archive_file_to_the_signer_past_the_line_limit()
        {
            Start();
            SendSyslog("127.0.0.2", config.SyslogServerPort, "yabanci satir");
            SendSyslog("127.0.0.1", config.SyslogServerPort, "satir 1");
            SendSyslog("127.0.0.1", config.SyslogServerPort, "satir 2");
            // Two accepted lines are exactly the limit of 2 from TestConfig.Use, so nothing is
            // written yet.
            Assert.Empty(Directory.GetFiles(config.TIBApplicationLogFolderPath));

            // The third accepted line goes past the limit, and one file appears.
            SendSyslog("127.0.0.1", config.SyslogServerPort, "satir 3");

            Assert.True(WaitFor(() => Directory.GetFiles(config.TIBApplicationLogFolderPath).Length == 1));
            string archived = File.ReadAllText(Directory.GetFiles(config.TIBApplicationLogFolderPath).Single());
            // Archived lines carry the source's ServerName and address, separated by commas.
            Assert.Contains("kaynak,127.0.0.1,", archived);
            Assert.Contains("satir 2", archived);
            Assert.DoesNotContain("yabanci", archived);
            // Nothing is left behind in ArchiveLogFilePath after the hand-over.
            Assert.Empty(Directory.GetFiles(config.ArchiveLogFilePath));
            Assert.True(WaitFor(() => ServiceHelper.IsIpLogImzalayiciRunning));
            // ZamanDamgasi.txt appearing in the service manager folder is taken as the sign that
            // the signer ran.
            Assert.True(WaitFor(() => File.Exists(Path.Combine(scm, "ZamanDamgasi.txt"))));
            // Read back from the file: ServiceCount there is 1 after one archive file.
            Configurations.ReadConfigParametersFromFile();
            Assert.Equal(1, Configurations.ConfigParameter.ServiceCount);
        }

        [Fact]
        public void Forward_sends_lines_to_the_connected_window_program_until_it_disconnects()
        {
            Start();
            // Plays the window program: a ManagementClient receiver on UIClient, where the service
            // forwards lines.
            UdpReceiver window = new UdpReceiver(config.UIClient, ReceiverTypes.ManagementClient);
            BlockingCollection<CustomSyslog> received = new BlockingCollection<CustomSyslog>();
            window.SyslogMessageReceived += (sender, log) => received.Add(log);
            window.StartReceive();
            try
            {
                // Sent before any connect message, so it must not be forwarded; the first line
                // taken below has to be the later one.
                SendSyslog("127.0.0.1", config.SyslogServerPort, "baglanmadan once");
                window.SendClientConnectMessage(config.UIServer);
                window.SendHeartBeatMessage(config.UIServer);
                // Gives the service time to take in the connect and heartbeat before the next
                // line.
                Thread.Sleep(200);
                SendSyslog("127.0.0.1", config.SyslogServerPort, "canli satir");

                // Blocks up to 5 s for the forwarded line.
                Assert.True(received.TryTake(out CustomSyslog log, 5000));
                Assert.Equal("kaynak", log.ServerName);
                Assert.Equal("127.0.0.1", log.ServerAddress);
                Assert.Equal("canli satir", log.RawLog);

                window.SendClientDisconnectMessage(config.UIServer);
                Thread.Sleep(200);
                SendSyslog("127.0.0.1", config.SyslogServerPort, "koptuktan sonra");
                // After the disconnect, nothing arrives within a second.
                Assert.False(received.TryTake(out log, 1000));
            }
            finally
            {
                window.StopReceive();
            }
        }

        [Fact]
        public void Hourly_scheduler_starts_the_signer_and_archives_the_past_hour()
        {
            Start();
            DateTime pastHour = DateTime.Now.AddHours(-1);
            // A signed file whose write time, set just below, falls in the past hour.
            string signed = Path.Combine(config.TIBApplicationLogFolderPath, "Syslog_imzali.txt");
            File.WriteAllText(signed, "imzali");
            File.SetLastWriteTime(signed, pastHour);
            // Backdates the private currentHour field by an hour as well, so SchedulerControl
            // works on the hour the signed file belongs to.
            typeof(DALVENIXService.DALVENIXService).GetField("currentHour", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(service, pastHour);

            // Called directly, with null for both of its parameters.
            Host("SchedulerControl", null, null);

            Assert.True(ServiceHelper.IsIpLogImzalayiciRunning);
            // The destination folder may not exist until the archive is made, hence the Exists
            // check before counting zips.
            Assert.True(WaitFor(() => Directory.Exists(config.ArchiveLogDestinationPath) && Directory.GetFiles(config.ArchiveLogDestinationPath, "*.zip").Length == 1));
        }

        [Fact]
        public void Stop_writes_the_lines_still_held()
        {
            Start();
            // One line stays below the limit of 2, so it is not written before the stop.
            SendSyslog("127.0.0.1", config.SyslogServerPort, "son satir");

            Host("OnStop");
            // Cleared so Dispose does not call OnStop again.
            started = false;

            // OnStop itself writes the held line out, as the single file in the logs folder.
            Assert.Contains("son satir", File.ReadAllText(Directory.GetFiles(config.TIBApplicationLogFolderPath).Single()));
        }

        [Fact]
        public void A_failed_archive_file_hand_over_does_not_hold_up_the_stop()
        {
            // With the logs folder gone, handing the archive file over cannot succeed.
            Directory.Delete(config.TIBApplicationLogFolderPath);
            Start();
            SendSyslog("127.0.0.1", config.SyslogServerPort, "satir 1");
            SendSyslog("127.0.0.1", config.SyslogServerPort, "satir 2");
            SendSyslog("127.0.0.1", config.SyslogServerPort, "satir 3");
            // Cleared before the stop, so Dispose does not repeat it even if the wait below times
            // out.
            started = false;

            // OnStop runs on a pool thread and must return within 20 seconds, so a hang fails the
            // assertion instead of blocking the run.
            Assert.True(Task.Run(() => Host("OnStop")).Wait(20000));
        }

        [Fact]
        public void Writing_an_archive_file_keeps_the_settings_the_window_program_saved_since_the_start()
        {
            Start();
            SendSyslog("127.0.0.1", config.SyslogServerPort, "son satir");
            // Keeps the service's own config object while a second copy, read from the file, plays
            // the window program saving a new password.
            Parameters running = Configurations.ConfigParameter;
            Configurations.ReadConfigParametersFromFile();
            Configurations.ConfigParameter.Password = "new-password";
            Configurations.SaveConfigParametersToFile();
            // Puts the running object back, so the service still holds old-password when it
            // writes.
            Configurations.ConfigParameter = running;

            Host("OnStop");
            started = false;

            Configurations.ReadConfigParametersFromFile();
            // The file keeps the window's password and also gains ServiceCount 1.
            Assert.Equal("new-password", Configurations.ConfigParameter.Password);
            Assert.Equal(1, Configurations.ConfigParameter.ServiceCount);
        }

        [Fact]
        public void A_packet_whose_size_field_disagrees_raises_ErrorMessage()
        {
            // Plays the service's side: a ManagementServer receiver on UIServer.
            UdpReceiver server = new UdpReceiver(config.UIServer, ReceiverTypes.ManagementServer);
            BlockingCollection<string> errors = new BlockingCollection<string>();
            server.ErrorMessage += (sender, error) => errors.Add(error);
            server.StartReceive();
            try
            {
                using (UdpClient window = new UdpClient())
                {
                    // Raw bytes sent from an unbound client, built by hand instead of through
                    // UdpReceiver, so that their size field can disagree with the packet.
                    window.Send(new byte[] { 3, 5, 0, 0, 0, 3 }, 6, "127.0.0.1", config.UIServer.Port);
                }

                Assert.True(errors.TryTake(out string error, 5000));
                // The error text is the Constants.DataLength string itself.
                Assert.Equal(Constants.DataLength, error);
            }
            finally
            {
                server.StopReceive();
            }
        }

        [Fact]
        public void The_window_side_ignores_a_truncated_line_and_rebuilds_a_whole_one()
        {
            UdpReceiver window = new UdpReceiver(config.UIClient, ReceiverTypes.ManagementClient);
            BlockingCollection<CustomSyslog> received = new BlockingCollection<CustomSyslog>();
            window.SyslogMessageReceived += (sender, log) => received.Add(log);
            window.StartReceive();
            // RawLog holds non-ASCII characters, so its UTF-8 byte count differs from its
            // character count.
            CustomSyslog sent = new CustomSyslog { ServerName = "kaynak", ServerAddress = "10.0.0.5", SystemDateTime = "13.12.2026 10:00:00", RawLog = "<14>çalışıyor" };
            byte[] whole = Encoding.UTF8.GetBytes(new Parser().SerializeSyslogMessage(sent));
            try
            {
                using (UdpClient service = new UdpClient())
                {
                    // A leading byte 1, then the full byte length as BitConverter writes it, then
                    // only the first 10 bytes. The size field promises more than the packet holds.
                    byte[] truncated = new byte[] { 1 }.Concat(BitConverter.GetBytes(whole.Length)).Concat(whole.Take(10)).ToArray();
                    service.Send(truncated, truncated.Length, "127.0.0.1", config.UIClient.Port);
                    // The truncated packet yields no message within half a second.
                    Assert.False(received.TryTake(out CustomSyslog none, 500));

                    // A ManagementServer receiver on a fresh port, never started, sends the whole
                    // message; it reaches the window receiver on UIClient, as the assertions below
                    // show.
                    new UdpReceiver(new Parameters.IPAndPort { Port = TestConfig.FreeUdpPort() }, ReceiverTypes.ManagementServer).SendToClient(sent);
                }

                Assert.True(received.TryTake(out CustomSyslog log, 5000));
                // All four fields survive the round trip, the non-ASCII RawLog included.
                Assert.Equal(new[] { sent.ServerName, sent.ServerAddress, sent.SystemDateTime, sent.RawLog }, new[] { log.ServerName, log.ServerAddress, log.SystemDateTime, log.RawLog });
            }
            finally
            {
                window.StopReceive();
            }
        }
    }
}
