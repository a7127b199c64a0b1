/*
 * Holds the program's settings as a plain property bag with no logic of its own: server endpoints
 * as IPAndPort entries, licence details, archive and log paths, timers and flags. ServiceHelper
 * reads a TIBApplicationLogFolderPath value through ConfigParameter to find a program to launch.
 */
using System.Collections.Generic;

namespace DALVENIXHelpers
{
    public class Parameters
    {
        #region Properties

        public string Guid { get; set; }
        public List<IPAndPort> ListenSources { get; set; }
        public IPAndPort UIServer { get; set; }
        public LicenceParameters Licence { get; set; }
        public IPAndPort UIClient { get; set; }

        public int ArchiveTimer { get; set; }
        public string ArchiveLogFilePath { get; set; }
        public string ArchiveLogFilePatern { get; set; }
        public int ArchiveLogFileMaxLine  { get; set; }
        public string ArchiveLogDestinationPath { get; set; }
        /// <summary>
        /// ServiceHelper.StartIpLogImzaClient drops the last four characters of this path and
        /// appends a program file name. A value shorter than four characters makes that launch
        /// fail, and the failure is logged.
        /// </summary>
        public string TIBApplicationLogFolderPath { get; set; }
        public string Password { get; set; }
        public int SyslogServerPort { get; set; }
        public bool AutoLog { get; set; }
        public bool AppStatus { get; set; }

        public int  ServiceCount { get; set; }

        #endregion

        public class IPAndPort
        {
            #region Properties

            public string ServerName { get; set; }
            public string ServerDescription { get; set; }
            public string IPAddress { get; set; }
            public int Port { get; set; }

            #endregion
        }

        public class LicenceParameters
        {
            #region Properties

            public string Name { get; set; }
            public string Mail { get; set; }
            public string Company { get; set; }
            public string Key { get; set; }
            /// <summary>
            /// Both dates are kept as free text, and nothing here parses or checks them.
            /// </summary>
            public string StartDate { get; set; }
            public string ExpriceDate { get; set; }
            public string Hash { get; set; }


            #endregion
        }
    }
}
