/*
 * Keeps the service's fixed names, log texts and formatting pieces. Most are const; the rest are
 * static readonly because their values come from a method or from the platform at run time.
 * firewallApplicationName and IpLogSignService read StringTable, so they follow any change made
 * there.
 */
using System;
using System.IO;
using DALVENIXHelpers;

namespace DALVENIXService
{
    /// <summary>
    /// Names, log texts and the parts of the archive files' paths. An archive file is
    /// ArchiveLogFilePath + FileTag + date + TextFileTag, handed on to
    /// TIBApplicationLogFolderPath + DirectorySeparator + that name.
    /// </summary>
    public static class Constants
    {
        public const string AppName = "DALVENIXService.exe";
        public static readonly string firewallApplicationName = StringTable.Dalvenix_Service_Name();
        public static readonly string IpLogSignService = StringTable.DALVENIXCertService();

        public const string StartLog = "DALVENIXService is starting.";
        public const string StopLog = "DALVENIXService is stopping.";
        public const string StopReceiversLog = "DALVENIXService writes the lines it holds and stops listening.";
        public const string ServiceIsNotStarted = "DALVENIXService could not be started: ";
        public const string ListenIp = "Listening ";
        public const string Source = "source: ";
        public const string PortTag = " port: ";
        public const string MissingPacketMessage = "Missing packet: ";
        public const string DataLength = "the size field does not match the data length.";
        public const string ErrorInfo = "Error: ";

        public const string Comma = ",";
        public static readonly string NewLine = Environment.NewLine;
        /// <summary>
        /// Day first, then month and a four-digit year, with a 24-hour clock and two-digit fields
        /// elsewhere.
        /// </summary>
        public const string DateTimeFormat = "dd.MM.yyyy HH:mm:ss";

        public const string FileTag = "Syslog_";
        public const string TextFileTag = ".txt";
        /// <summary>
        /// Backslash on Windows and slash elsewhere, so the joined archive paths suit whichever
        /// platform the service runs on.
        /// </summary>
        public static readonly string DirectorySeparator = Path.DirectorySeparatorChar.ToString();
    }
}
