// Stand-in for System.ServiceProcess.ServiceController (the Windows service manager), compiled into the
// helpers off Windows, where Mono's throws NotImplementedException. ServiceHelper, in this namespace,
// finds it first. It reads the state that the stand-in commands stubs/bin/net, sc and taskkill keep in
// $SCM_DIR (default: the temp folder's scm): NAME.svc registers a service, NAME.pid holds the pid of its
// running program ("PID [PROGRAM]").
using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;

namespace DALVENIXHelpers
{
    internal class ServiceController : IDisposable
    {
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; }

        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("SCM_DIR") ?? Path.Combine(Path.GetTempPath(), "scm"); }
        }

        /// <summary>
        /// Running while the recorded pid lives, else Stopped; an unregistered name throws, as on Windows.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (!File.Exists(Path.Combine(Folder, ServiceName + ".svc")))
                {
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                }
                string pidFile = Path.Combine(Folder, ServiceName + ".pid");
                return File.Exists(pidFile) && Alive(File.ReadAllText(pidFile).Trim().Split(' ')[0])
                    ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        // A zombie (state Z in /proc/PID/stat) has ended.
        private static bool Alive(string pid)
        {
            try
            {
                string stat = File.ReadAllText(Path.Combine("/proc", pid, "stat"));
                return stat[stat.LastIndexOf(')') + 2] != 'Z';
            }
            catch (IOException)
            {
                return false;
            }
        }

        public void Refresh()
        {
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > end)
                {
                    throw new System.ServiceProcess.TimeoutException("Time out has expired and the operation has not been completed.");
                }
                Thread.Sleep(250);
            }
        }

        public static ServiceController[] GetServices()
        {
            return Directory.Exists(Folder)
                ? Directory.GetFiles(Folder, "*.svc").Select(f => new ServiceController(Path.GetFileNameWithoutExtension(f))).ToArray()
                : new ServiceController[0];
        }

        /// <summary>
        /// mono-service delivers no custom commands.
        /// </summary>
        public void ExecuteCommand(int command)
        {
            throw new InvalidOperationException("Cannot send the custom command " + command + " to the service " + ServiceName + ".");
        }

        public void Dispose()
        {
        }
    }
}
