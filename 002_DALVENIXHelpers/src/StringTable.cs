/*
 * Gives each fixed registry path, command line and service name through a method, and callers join
 * the pieces at run time. Most command texts end in a space or an open quote and are only complete
 * once a name, pid or folder is appended. SC_CREATE and DalveNixAnaSistemService_exe bracket an
 * install folder between them.
 */
namespace DALVENIXHelpers
{
    /// <summary>
    /// The registry places, Windows command lines, service names and log texts the library uses.
    /// Command lines end where ServiceHelper appends a quoted name or a pid.
    /// </summary>
    public static class StringTable
    {
        /// <summary>
        /// The trailing backslash lets SoftwareKeyPath be appended directly, giving
        /// HKEY_LOCAL_MACHINE\SOFTWARE\DALVENIX.
        /// </summary>
        public static string Hklm() { return @"HKEY_LOCAL_MACHINE\"; }
        public static string SoftwareKeyPath() { return @"SOFTWARE\DALVENIX"; }
        public static string InfoKey() { return "InfoKey"; }
        public static string InfoIV() { return "InfoIV"; }

        public static string NET_START() { return "net start "; }
        public static string NET_STOP() { return "net stop "; }
        public static string Taskkill_PID() { return "taskkill /PID "; }
        public static string sc_delete() { return "sc delete "; }
        /// <summary>
        /// sc needs the space after "binPath=" and "start=". With an install folder C:\App, the
        /// joined line is: sc create DALVENIXService binPath= "C:\App\DALVENIXService.exe" start=
        /// auto.
        /// </summary>
        public static string SC_CREATE() { return "sc create " + Dalvenix_Service_Name() + " binPath= \""; }
        public static string DalveNixAnaSistemService_exe() { return @"\DALVENIXService.exe"" start= auto"; }
        public static string SC_START_DalveNixHizmetiServisi() { return "sc start " + Dalvenix_Service_Name(); }
        public static string Taskkill_F_Im_Nalogimzalayici_Exe() { return "taskkill /F /IM " + nalogimzalayici_exe(); }
        public static string Taskkill_F_Im_LogImzalayici_Exe() { return "taskkill /F /IM LogImzalayici.exe"; }

        public static string Dalvenix_Service_Name() { return "DALVENIXService"; }
        public static string DALVENIXCertService() { return "LogImzalayiciService"; }
        public static string nalogimzalayici_exe() { return "nalogimzalayici.exe"; }
        public static string ZamanDamgasi_exe() { return "ZamanDamgasi.exe"; }

        public static string ServiceStatusErrorPrefix() { return "Service status error: "; }
        public static string ServiceStatusErrorDetail() { return " Detail: "; }
        public static string ServiceCommandError() { return "Service command error: "; }
    }
}
