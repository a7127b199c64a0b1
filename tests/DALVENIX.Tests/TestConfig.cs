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
