using System;
using System.IO;
using DALVENIXHelpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALVENIX.Tests
{
    /// <summary>
    /// A configuration of the tests' own: folders in a fresh temporary directory.
    /// </summary>
    internal static class TestConfig
    {
        /// <summary>
        /// The checkout's root, which holds stubs/.
        /// </summary>
        public static string RepoRoot
        {
            get
            {
                DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                {
                    dir = dir.Parent;
                }
                return dir.FullName;
            }
        }

        /// <summary>
        /// The log signer's stand-in service program, which runs until ended: the tests register it as
        /// a service of theirs too.
        /// </summary>
        public static string SignerStandIn
        {
            get { return Path.Combine(RepoRoot, "stubs", "bin", "LogImzalayici.exe"); }
        }

        public static void RegisterService(string name, string program)
        {
            Microsoft.VisualBasic.Interaction.Shell("sc create " + name + " binPath= \"" + program + "\"", Microsoft.VisualBasic.AppWinStyle.Hide, true);
        }

        /// <summary>
        /// A fresh, empty folder for the stand-in service manager, which this process and its children use.
        /// </summary>
        public static string NewServiceManager()
        {
            string scm = Path.Combine(Path.GetTempPath(), "dalvenix-tests", "scm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(scm);
            Environment.SetEnvironmentVariable("SCM_DIR", scm);
            return scm;
        }

        public static int FreeUdpPort()
        {
            using (System.Net.Sockets.UdpClient probe = new System.Net.Sockets.UdpClient(0))
            {
                return ((System.Net.IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        public static string Use()
        {
            string root = Path.Combine(Path.GetTempPath(), "dalvenix-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Logs"));
            Configurations.ConfigParameter = new Parameters
            {
                Guid = Guid.NewGuid().ToString(),
                ArchiveLogFilePath = Path.Combine(root, "Archive") + Path.DirectorySeparatorChar,
                ArchiveLogFilePatern = "yyyyMMdd_HHmmss_fff",
                ArchiveLogFileMaxLine = 2,
                ArchiveLogDestinationPath = Path.Combine(root, "Backup"),
                TIBApplicationLogFolderPath = Path.Combine(root, "Logs"),
                Password = "old-password",
            };
            return root;
        }
    }
}
