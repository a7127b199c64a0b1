/*
 * Controls Windows services and related processes, either by running command-line tools through
 * Interaction.Shell and waiting for each to exit, or through ServiceController. StartService and
 * StopService follow their command with a wait of up to 30 seconds for the target status. The
 * public properties and methods apply these helpers to services and programs whose names come from
 * StringTable. Most failures are written to Helper.Loglama instead of being thrown, but
 * GetServiceStatus has no such guard.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using Microsoft.VisualBasic;
using System.Threading;
using System.IO;
using System.Diagnostics;
using static DALVENIXHelpers.Configurations;

namespace DALVENIXHelpers
{
 public static class ServiceHelper
 {
  private static ServiceControllerStatus GetServiceStatus(string ServiceName)
  {
   // For a name that is not installed, the status lookup throws InvalidOperationException, and
   // that exception reaches callers of the status properties.
   ServiceController sc = new ServiceController(ServiceName);
   sc.Refresh();
   return sc.Status;
  }
  private static bool IsServiceInstalled(string ServiceName)
  {

   // The match is exact and case-sensitive against the trimmed name, so "Svc " finds "Svc" but
   // "svc" does not.
   ServiceController service = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == ServiceName.Trim());
   if (service == null)
   {
    return false;
   }
   else
   {
    return true;
   }
  }
  private static string QuoteServiceName(string serviceName)
  {
   // Trims the name, strips every double quote, then wraps it in quotes. For example, ' My "Svc" '
   // becomes "My Svc", so a name with spaces reaches the command as one argument.
   return "\"" + serviceName.Trim().Replace("\"", string.Empty) + "\"";
  }
  public static void StartService(string serviceName)
  {
   Interaction.Shell($"{StringTable.NET_START()}{QuoteServiceName(serviceName)}", AppWinStyle.Hide, true);
// Blocks until Running, or until the time limit of WaitForServiceStatus has passed.
WaitForServiceStatus(ServiceControllerStatus.Running, serviceName);

   
  }
  public static void StopService(string serviceName)
  {
   Interaction.Shell($"{StringTable.NET_STOP()}{QuoteServiceName(serviceName)}", AppWinStyle.Hide, true);
   WaitForServiceStatus(ServiceControllerStatus.Stopped, serviceName);
  }
  /// <summary>
  /// WaitForStatus for 30 seconds at most; exceptions such as an unknown service or the time limit
  /// passing are logged here.
  /// </summary>
  private static void WaitForServiceStatus(ServiceControllerStatus Status, string serviceName)
  {

   try
   {
    ServiceController sc = new ServiceController(serviceName);
    sc.WaitForStatus(Status, TimeSpan.FromSeconds(30));
   }
   catch (Exception Ex)
   { 
    Helper.Loglama($"{StringTable.ServiceStatusErrorPrefix()}{Ex.Message}{StringTable.ServiceStatusErrorDetail()}{Ex.ToString()}");
   }
  }
  private static bool IsServiceRunning(string ServiceName)
  {
   bool status = false;
   // A service that is not installed counts as not running. Only Running returns true, so
   // StartPending gives false.
   if (IsServiceInstalled(ServiceName))
   {
    ServiceController sc = new ServiceController(ServiceName);
    sc.Refresh();
    if (sc.Status == ServiceControllerStatus.Running)
    {
     status = true;
    }
    else
    {
     status = false;
    }
   }
   return status;
  }
  public static void KillService(string processName)
  {
   // Takes only the first matching process; if none match, there is nothing to end.
   int? ServiceId = Process.GetProcessesByName
(processName).FirstOrDefault()?.Id;
   if (ServiceId == null)
   {
    return;
   }

   // The process id is appended straight after the command text, and Shell waits for the command
   // to finish.
   Interaction.Shell(StringTable.Taskkill_PID() + ServiceId, AppWinStyle.Hide, true);
  }
  public static void DeleteService(string serviceName)
  {
   Interaction.Shell($"{StringTable.sc_delete()}{QuoteServiceName(serviceName)}", AppWinStyle.Hide, true);
  }

  #region IpLogImzalayiciService


  public static ServiceControllerStatus IpLogImzalayiciServiceStatus
  {

   get
   {
    return GetServiceStatus(StringTable.DALVENIXCertService());
   }
  }
  public static bool IsIpLogImzalayiciRunning
  {
   get
   {
    return IsServiceRunning(StringTable.DALVENIXCertService());
   }

  }
  public static void KillIPLogImzalayici()
  {
   try
   {
    // Ends two processes in turn with a 100 ms pause between them. Only exceptions from launching
    // the commands are caught.
    Interaction.Shell(StringTable.Taskkill_F_Im_Nalogimzalayici_Exe(), AppWinStyle.Hide, true);
    Thread.Sleep(100);
    Interaction.Shell(StringTable.Taskkill_F_Im_LogImzalayici_Exe(), AppWinStyle.Hide, true);
   }
   catch (Exception Ex)
   {
    Helper.Loglama(Ex.ToString());
   }

  }
  public static void StartIpLogImzaClient()
  {
   try
   {
    using (Process client = new Process())
    {
     // Keeps all but the last four characters of the configured path before appending the program
     // name, so a 20-character path keeps 16. A path under four characters throws here, and the
     // exception is logged.
     int signerFolderLength = ConfigParameter.TIBApplicationLogFolderPath.Length - 4;
     client.StartInfo.FileName = ConfigParameter.TIBApplicationLogFolderPath.Remove(signerFolderLength) + StringTable.nalogimzalayici_exe();
     client.Start();
    }
   }
   catch (Exception Ex)
   {

    Helper.Loglama(Ex.ToString());
   }

  }
  public static void ManuelTimeStamp()
  {
   Interaction.Shell(StringTable.ZamanDamgasi_exe(), AppWinStyle.Hide, true);
  }



  #endregion
  #region DALVENIX Service

  public static ServiceControllerStatus DALVENIXServiceStatus
  {
   get
   {
    return GetServiceStatus(StringTable.Dalvenix_Service_Name());
   }
  }
  public static bool IsDALVENIXServiceInstalled
  {
   get
   {
    return IsServiceInstalled(StringTable.Dalvenix_Service_Name());
   }

  }
  public static bool IsDALVENIXServiceRunning
  {
   get
   {
    return IsServiceRunning(StringTable.Dalvenix_Service_Name());
   }
  }
  public static void RecordDALVENIXServiceToSystem(string path)
  {
   // Only the folder part of path is used; its file name is dropped before the program name is
   // appended. The start command runs once the create command has exited.
   Interaction.Shell(StringTable.SC_CREATE() + Path.GetDirectoryName(path) + StringTable.DalveNixAnaSistemService_exe(), AppWinStyle.Hide, true);
   Interaction.Shell(StringTable.SC_START_DalveNixHizmetiServisi(), AppWinStyle.Hide, true);
  }
  public static void RestartDALVENIXService()
  {

   StopService(StringTable.Dalvenix_Service_Name());
   // StopService logs rather than throws if Stopped is not reached within 30 seconds, so the start
   // is attempted regardless.
   Thread.Sleep(20);

   StartService(StringTable.Dalvenix_Service_Name());
  }
  public static void ExecuteClientConnect()
  {

   ExecuteCommand(200);
  }
  public static void ExecuteClientDisconnect()
  {

   ExecuteCommand(202);
  }
  /// <summary>
  /// Sends a custom control code to the service. Windows custom codes lie from 128 to 255, and this
  /// class uses 200, 201 and 202. Failures such as the service not running are logged, not thrown.
  /// </summary>
  private static void ExecuteCommand(int command)
  {
   try
   {
    using (var service = new ServiceController(StringTable.Dalvenix_Service_Name()))
    {
     service.ExecuteCommand(command);
    }
   }
   catch (Exception Ex)
   {

    Helper.Loglama(StringTable.ServiceCommandError() + Ex.ToString());
   }
  }
  public static void ExecuteHeartBeat()
  {
   ExecuteCommand(201);
  }

  #endregion
 }
}
