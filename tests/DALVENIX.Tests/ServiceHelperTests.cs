/*
 * Runs ServiceHelper's register, start, stop, restart, kill, delete and custom-command calls and
 * checks the status it then reports. xUnit makes a new instance per test, so each test gets its
 * own folder from TestConfig.NewServiceManager and ends in Dispose, which stops both services.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading.Tasks;
using DALVENIXHelpers;
using Xunit;

namespace DALVENIX.Tests
{
    /// <summary>
    /// ServiceHelper's jobs through the stand-in service manager (stubs/bin on PATH).
    /// </summary>
    public class ServiceHelperTests : IDisposable
    {
        private readonly string scm = TestConfig.NewServiceManager();
        private readonly string signer = TestConfig.SignerStandIn;

        public void Dispose()
        {
            // Stopping both names keeps a program started by one test from running on into the
            // next.
            foreach (string name in new[] { StringTable.Dalvenix_Service_Name(), StringTable.DALVENIXCertService() })
            {
                ServiceHelper.StopService(name);
            }
        }

        [Fact]
        public void Recording_the_collector_registers_it_under_its_name_and_starts_it()
        {
            string folder = Path.Combine(scm, "install");
            Directory.CreateDirectory(folder);
            // The path given names DALVENIX.exe, but the program must exist as DALVENIXService.exe
            // in that folder, the name StringTable's register command appends.
            File.Copy(signer, Path.Combine(folder, "DALVENIXService.exe"));

            ServiceHelper.RecordDALVENIXServiceToSystem(Path.Combine(folder, "DALVENIX.exe"));

            Assert.True(ServiceHelper.IsDALVENIXServiceInstalled);
            Assert.True(ServiceHelper.IsDALVENIXServiceRunning);
        }

        [Fact]
        public void Stop_start_and_restart_change_the_reported_status()
        {
            TestConfig.RegisterService(StringTable.Dalvenix_Service_Name(), signer);
            Assert.Equal(ServiceControllerStatus.Stopped, ServiceHelper.DALVENIXServiceStatus);

            ServiceHelper.StartService(StringTable.Dalvenix_Service_Name());
            Assert.True(ServiceHelper.IsDALVENIXServiceRunning);
            // The pid file's text is kept so the restart can be shown to start a new process, not
            // keep the old one.
            string firstRun = File.ReadAllText(Path.Combine(scm, "DALVENIXService.pid"));

            ServiceHelper.RestartDALVENIXService();
            Assert.Equal(ServiceControllerStatus.Running, ServiceHelper.DALVENIXServiceStatus);
            Assert.NotEqual(firstRun, File.ReadAllText(Path.Combine(scm, "DALVENIXService.pid")));

            ServiceHelper.StopService(StringTable.Dalvenix_Service_Name());
            Assert.Equal(ServiceControllerStatus.Stopped, ServiceHelper.DALVENIXServiceStatus);
            Assert.False(ServiceHelper.IsDALVENIXServiceRunning);
        }

        [Fact]
        public void Starting_a_service_that_never_runs_gives_up_after_the_time_limit()
        {
            // /bin/true exits at once, so the service never reaches Running. StartService must
            // give up on its own within the test's 60-second wait and leave the service not
            // running.
            TestConfig.RegisterService(StringTable.DALVENIXCertService(), "/bin/true");

            Assert.True(Task.Run(() => ServiceHelper.StartService(StringTable.DALVENIXCertService())).Wait(60000));
            Assert.False(ServiceHelper.IsIpLogImzalayiciRunning);
        }

        [Fact]
        public void Killing_the_log_signer_ends_its_running_service()
        {
            TestConfig.RegisterService(StringTable.DALVENIXCertService(), signer);
            ServiceHelper.StartService(StringTable.DALVENIXCertService());
            Assert.True(ServiceHelper.IsIpLogImzalayiciRunning);

            ServiceHelper.KillIPLogImzalayici();

            Assert.False(ServiceHelper.IsIpLogImzalayiciRunning);
        }

        [Fact]
        public void KillService_ends_the_process_of_that_name()
        {
            // A copy under a name no other program has means killing by name ends only this
            // process.
            string program = Path.Combine(scm, "dvxsleeper");
            File.Copy("/bin/sleep", program);
            Process sleeper = Process.Start(new ProcessStartInfo(program, "60") { UseShellExecute = false });

            ServiceHelper.KillService("dvxsleeper");

            // The process must be gone within 5 seconds of the kill.
            Assert.True(sleeper.WaitForExit(5000));
        }

        [Fact]
        public void Deleting_unregisters_and_an_unregistered_status_throws()
        {
            TestConfig.RegisterService(StringTable.Dalvenix_Service_Name(), signer);
            Assert.True(ServiceHelper.IsDALVENIXServiceInstalled);

            ServiceHelper.DeleteService(StringTable.Dalvenix_Service_Name());

            Assert.False(ServiceHelper.IsDALVENIXServiceInstalled);
            // An unregistered name has no status to report, so reading it throws.
            Assert.Throws<InvalidOperationException>(() => ServiceHelper.DALVENIXServiceStatus);
        }

        [Fact]
        public void A_custom_command_is_refused_logged_and_returns()
        {
            TestConfig.RegisterService(StringTable.Dalvenix_Service_Name(), signer);
            string log = Path.Combine(Configurations.AppMainPath, "DALVENIX.log");
            // Only log text written after this point is checked, so earlier entries cannot satisfy
            // the asserts.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;

            ServiceHelper.ExecuteClientConnect();

            string written = File.ReadAllText(log).Substring((int)before);
            Assert.Contains(StringTable.ServiceCommandError(), written);
            // The text 200 must appear too, as it does in the refusal from the ServiceController
            // in stubs when 200 is the command sent.
            Assert.Contains("200", written);
        }
    }
}
