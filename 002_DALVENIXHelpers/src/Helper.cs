using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace DALVENIXHelpers
{
    public static class Helper
    {
        private const string LogFileName = "DALVENIX.log";
        private static readonly object logLock = new object();

        /// <summary>
        /// Set by the service while the window program is connected to it.
        /// </summary>
        public static bool isStarted;

        public const string Arial = "Arial";

        /// <summary>
        /// Appends a dated line to the log file beside the programs; logging never throws.
        /// </summary>
        public static void Loglama(string message)
        {
            try
            {
                lock (logLock)
                {
                    File.AppendAllText(Configurations.AppMainPath + LogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void Loglama(object sender, string message)
        {
            Loglama((sender == null ? string.Empty : sender.GetType().Name + ": ") + message);
        }

        public static bool MailRegex(string mail)
        {
            return Regex.IsMatch(mail ?? string.Empty, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Four groups of five upper-case letters or digits joined by '-', as the licence form's four
        /// boxes build the key.
        /// </summary>
        public static bool LicenceKeyRegex(string key)
        {
            return Regex.IsMatch(key ?? string.Empty, @"^[A-Z0-9]{5}(-[A-Z0-9]{5}){3}$");
        }

        /// <summary>
        /// Zips every file of the log signer's folder last written within the given hour into one zip,
        /// named after the hour, in the archive destination folder.
        /// </summary>
        public static void Archiver(DateTime hour)
        {
            try
            {
                DateTime start = new DateTime(hour.Year, hour.Month, hour.Day, hour.Hour, 0, 0);
                string[] files = Directory.GetFiles(Configurations.ConfigParameter.TIBApplicationLogFolderPath)
                    .Where(f =>
                    {
                        DateTime written = File.GetLastWriteTime(f);
                        return written >= start && written < start.AddHours(1);
                    }).ToArray();
                if (files.Length == 0)
                {
                    return;
                }

                Directory.CreateDirectory(Configurations.ConfigParameter.ArchiveLogDestinationPath);
                string zipPath = Path.Combine(Configurations.ConfigParameter.ArchiveLogDestinationPath, start.ToString("yyyyMMdd_HH") + ".zip");
                using (ZipArchive zip = ZipFile.Open(zipPath, File.Exists(zipPath) ? ZipArchiveMode.Update : ZipArchiveMode.Create))
                {
                    foreach (string file in files)
                    {
                        zip.CreateEntryFromFile(file, Path.GetFileName(file));
                    }
                }
            }
            catch (Exception ex)
            {
                Loglama(ex.ToString());
            }
        }
    }
}
