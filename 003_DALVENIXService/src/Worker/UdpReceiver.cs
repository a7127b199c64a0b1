/*
 * Wraps a UdpClient bound to one local port and runs an asynchronous receive loop that turns each
 * datagram into events according to the receiver type. Source receivers accept only datagrams from
 * configured ListenSources addresses. They buffer each one as a text record for archiving and
 * raise SyslogMessageReceived. Management receivers parse a frame made of a type byte, a four-byte
 * length and a payload, and raise connect, disconnect, heartbeat, audit or syslog events; the Send
 * methods build the same frame. The buffer is guarded by a mutex and drained by WriteToFile into
 * an archive file that is copied to the application log folder and timestamped through the IP log
 * signing service. StartReceive must follow construction, and StopReceive writes pending records
 * before closing the socket.
 */
using DALVENIXHelpers;
using static DALVENIXHelpers.Parameters;
using DALVENIXService.Parser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Text;
using System.Threading;

namespace DALVENIXService.Worker
{
    public class UdpReceiver
    {
        UdpClient udpClient;
        /// <summary>
        /// One entry per accepted source datagram; receive callbacks append to it and WriteToFile
        /// removes from the front.
        /// </summary>
        List<string> serverLogFile = new List<string>();
        /// <summary>
        /// Being unnamed, it guards only this instance's buffer. The owning thread can take it
        /// again, which lets AnnounceSourceReceive and StopReceive call WriteToFile while holding
        /// it, as long as each WaitOne has its own ReleaseMutex.
        /// </summary>
        Mutex mutex = new Mutex();

        public int Port { get; private set; }
        public Boolean UdpReceiverStatus;
        public ReceiverTypes recType;
        public Parser.Parser parser = new Parser.Parser();

        public event EventHandler<CustomSyslog> SyslogMessageReceived;
        public event EventHandler ServerConnectMessageReceived;
        public event EventHandler ServerDisconnectMessageReceived;
        public event EventHandler ClientConnectMessageReceived;
        public event EventHandler ClientDisconnectMessageReceived;
        public event EventHandler HeartBeatMessageReceived;
        public event EventHandler<String> ErrorMessage;
        /// <summary>
        /// The argument is the whole datagram, with the five-byte header still in front.
        /// </summary>
        public event EventHandler<byte[]> AuditMessageReceived;

        //Udp Socket
        public UdpReceiver(IPAndPort ipAndPort, ReceiverTypes rec)
        {
            Port = ipAndPort.Port;
            recType = rec;
            // UdpClient(int) binds that port on all local addresses; a port already in use throws
            // to the caller.
            udpClient = new UdpClient(Port);
        }

        public UdpReceiver(ReceiverTypes rec)
        {
            // Every source receiver shares the single configured syslog port.
            Port = Configurations.ConfigParameter.SyslogServerPort;
            recType = rec;
            udpClient = new UdpClient(Port);
        }

        //Receive event handler
        private void ReceivedCallback(IAsyncResult ar)
        {
            IPEndPoint sender = new IPEndPoint(IPAddress.Any, Port);
            try
            {
                byte[] receivedBuffer = udpClient.EndReceive(ar, ref sender);
                // The next receive is posted before this datagram is processed. The loop therefore
                // survives a failure in processing, but callbacks can overlap on pool threads,
                // which is why the buffer is locked.
                udpClient.BeginReceive(new AsyncCallback(ReceivedCallback), udpClient);
                if (recType!=ReceiverTypes.Source)
                {
                    AnnounceReceive(null, receivedBuffer);
                }
                else
                {
                    // Datagrams from unlisted addresses are dropped. An address listed more than
                    // once is announced once per matching entry.
                    foreach (IPAndPort source in Configurations.ConfigParameter.ListenSources)
                    {
                        if (source.IPAddress == sender.Address.ToString())
                        {
                            AnnounceReceive(source, receivedBuffer);
                        }
                    }
                }
            }
            catch (ObjectDisposedException oe)
            {
                // Typically raised after StopReceive has closed the socket; no receive is posted
                // again, so the loop ends here.
                Helper.Loglama(this, oe.ToString()+sender.ToString());
            }
            catch (SocketException se)
            {
                Helper.Loglama(this, se.ToString() + sender.ToString()+se.ErrorCode);
                // The socket is still open (a reset from a closed peer port, say): receiving goes on.
                StartReceive();
            }
            catch (Exception e2)
            {
                // An exception from EndReceive leaves no receive pending. One from AnnounceReceive
                // does not stop the loop, because the next receive was already posted.
                Helper.Loglama(this, e2.ToString() + sender.ToString());
            }
        }

        //Start Udp Client
        public void StartReceive()
        {
            try
            {
                udpClient.BeginReceive(new AsyncCallback(ReceivedCallback), udpClient);
                UdpReceiverStatus = true;
            }
            catch (Exception e3)
            {
                Helper.Loglama("Udp Handler Exception:" + e3.ToString());
            }
        }

        //Stop Udp Client
        public void StopReceive()
        {
            // An empty buffer is not written, so stopping with nothing pending creates no file.
            if (serverLogFile.Count > 0)
            {
                //Save the last record
                mutex.WaitOne();
                WriteToFile();
                mutex.ReleaseMutex();
            }
            udpClient.Close();
            UdpReceiverStatus = false;
        }

        //Received message process
        private void AnnounceReceive(IPAndPort serverAddress, byte[] data)
        {
            switch (recType)
            {
                case ReceiverTypes.Source:
                    AnnounceSourceReceive(serverAddress, data);
                    break;
                case ReceiverTypes.ManagementClient:
                    AnnounceManagementClientReceive(data);
                    break;
                case ReceiverTypes.ManagementServer:
                    AnnounceManagementServerReceive(data);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// A datagram shorter than five bytes throws in data[0] or ToInt32 and ends in the catch.
        /// The length is read in BitConverter's machine byte order.
        /// </summary>
        private void AnnounceManagementClientReceive(byte[] data)
        {
            try
            {
                //ended data Type and size controls
                byte Type = data[0];
                int Size = BitConverter.ToInt32(data, 1);
                // Example: the heartbeat frame 2,1,0,0,0,2 on a little-endian machine is 6 bytes,
                // and 6 - 5 = 1 matches the declared size. A mismatch is dropped silently here.
                if ((Size) != data.Length - 5)
                {
                    return;
                }
                //transfer Log
                if (Type == 1)
                {
                    // The length check guarantees realdata holds exactly Size bytes.
                    byte[] realdata = new byte[data.Length - 5];
                    Buffer.BlockCopy(data, 5, realdata, 0, Size);
                    CustomSyslog result = parser.DeserializeSyslogFromByteArray(realdata);
                    SyslogMessageReceived?.Invoke(this, result);

                }
                //Audit Log
                else if (Type == 7)
                {
                    AuditMessageReceived?.Invoke(this, data);
                }
                else if (Type == 5)
                {
                    // Types 5 and 6 come from SendServerConnectMessage and
                    // SendServerDisconnectMessage; any other type is ignored.
                    ServerConnectMessageReceived?.Invoke(this, null);
                }
                else if (Type == 6)
                {
                    ServerDisconnectMessageReceived?.Invoke(this, null);
                }
            }
            catch (Exception e)
            {
                Helper.Loglama(e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }

        private void AnnounceManagementServerReceive(byte[] data)
        {
            try
            {
                //ended data Type and size controls
                byte Type = data[0];
                // Same length rule as the client path, but here a mismatch is logged and reported
                // through ErrorMessage.
                if (BitConverter.ToInt32(data, 1) != ((data.Length - 5)))
                {
                    Helper.Loglama(Constants.MissingPacketMessage+Constants.DataLength);
                    ErrorMessage?.Invoke(this, Constants.DataLength);
                    return;
                }
                // Types 2, 3 and 4 are what SendHeartBeatMessage, SendClientConnectMessage and
                // SendClientDisconnectMessage put on the wire; unmatched types are ignored.
                if (Type == 2)
                {
                    HeartBeatMessageReceived?.Invoke(this, null);
                }
                //Audit log
                else if (Type == 7)
                {
                    AuditMessageReceived?.Invoke(this, data);
                }
                //WriteToFile
                else if (Type == 3)
                {
                    ClientConnectMessageReceived?.Invoke(this, null);
                }
                else if (Type == 4)
                {
                    ClientDisconnectMessageReceived?.Invoke(this, null);
                }
            }
            catch (Exception e)
            {
                Helper.Loglama(e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }
        private void AnnounceSourceReceive(IPAndPort serverAddress, byte[] data)
        {
            //Syslog can be BIG-IP, UC and Panorama (Log)
            string serverMessage = Encoding.ASCII.GetString(data);
            // The message was decoded as ASCII, so bytes above 127 become '?'. The lock covers
            // both the append and any flush it triggers.
            mutex.WaitOne();
            serverLogFile.Add(serverAddress.ServerName.ToString() + Constants.Comma + serverAddress.IPAddress.ToString() + Constants.Comma + DateTime.Now.ToString(Constants.DateTimeFormat) + Constants.NewLine + serverMessage);

            //Generate Archived File
            if (serverLogFile.Count > Configurations.ConfigParameter.ArchiveLogFileMaxLine)
            {
                // With a limit of 1000, the 1001st record triggers a write of the first 1000
                // records and leaves one buffered.
                WriteToFile();
            }
            mutex.ReleaseMutex();

            CustomSyslog result = new CustomSyslog();
            result.ServerName = serverAddress.ServerName;
            result.ServerAddress = serverAddress.IPAddress;
            result.SystemDateTime = DateTime.Now.ToString(Constants.DateTimeFormat);
            result.RawLog = serverMessage;
            // The record is buffered regardless of Helper.isStarted, but the event is raised only
            // while it is set.
            if (Helper.isStarted)
            {
                SyslogMessageReceived?.Invoke(this, result);
            }
        }
        //Send Method
        public void SendClientConnectMessage(IPAndPort serverAddress)
        {
            List<Byte> packet = new List<Byte>();
            Byte Type = 3;
            // Control frames are six bytes: the type, an Int32 length of 1, and the type repeated
            // as the one-byte payload.
            Byte[] Size = BitConverter.GetBytes(1);
            packet.Add(Type);
            packet.AddRange(Size);
            packet.Add(Type);
            Byte[] data = packet.ToArray();
            try
            {
                udpClient.Send(data, data.Length, serverAddress.IPAddress, serverAddress.Port);
            }
            catch (Exception e)
            {
                Helper.Loglama(e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }

        public void SendClientDisconnectMessage(IPAndPort serverAddress)
        {
            List<Byte> packet = new List<Byte>();
            Byte Type = 4;
            Byte[] Size = BitConverter.GetBytes(1);
            packet.Add(Type);
            packet.AddRange(Size);
            packet.Add(Type);
            Byte[] data = packet.ToArray();
            try
            {
                udpClient.Send(data, data.Length, serverAddress.IPAddress, serverAddress.Port);
            }
            catch (Exception e)
            {
                Helper.Loglama(e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }

        public void SendHeartBeatMessage(IPAndPort clientAddress)
        {
            List<Byte> packet = new List<Byte>();
            // The receiving side turns type 2 into HeartBeatMessageReceived.
            Byte Type = 2;
            Byte[] Size = BitConverter.GetBytes(1);
            packet.Add(Type);
            packet.AddRange(Size);
            packet.Add(Type);
            Byte[] data = packet.ToArray();
            try
            {
                udpClient.Send(data, data.Length, clientAddress.IPAddress, clientAddress.Port);
            }
            catch (Exception e)
            {
                Helper.Loglama(Constants.ErrorInfo + e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }

        public void SendServerConnectMessage(IPAndPort clientAddress)
        {
            List<Byte> packet = new List<Byte>();
            Byte Type = 5;
            Byte[] Size = BitConverter.GetBytes(1);
            packet.Add(Type);
            packet.AddRange(Size);
            packet.Add(Type);
            Byte[] data = packet.ToArray();
            try
            {
                udpClient.Send(data, data.Length, clientAddress.IPAddress, clientAddress.Port);
            }
            catch (Exception e)
            {
                Helper.Loglama(Constants.ErrorInfo + e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }

        public void SendServerDisconnectMessage(IPAndPort clientAddress)
        {
            List<Byte> packet = new List<Byte>();
            Byte Type = 6;
            Byte[] Size = BitConverter.GetBytes(1);
            packet.Add(Type);
            packet.AddRange(Size);
            packet.Add(Type);
            Byte[] data = packet.ToArray();
            try
            {
                udpClient.Send(data, data.Length, clientAddress.IPAddress, clientAddress.Port);
            }
            catch (Exception e)
            {
                Helper.Loglama(Constants.ErrorInfo + e.ToString());
                ErrorMessage?.Invoke(this, e.ToString());
            }
        }
      
        public void SendToClient(CustomSyslog log)
        {
            List<Byte> packet = new List<Byte>();
            Byte Type = 1;
            // Size counts UTF-8 bytes, not characters, so a 300-byte payload gives a 305-byte
            // datagram sent to the configured UIClient. Failures are logged but raise no
            // ErrorMessage.
            byte[] serializedLog = Encoding.UTF8.GetBytes(parser.SerializeSyslogMessage(log));
            Byte[] Size = BitConverter.GetBytes(serializedLog.Length);

            packet.Add(Type);
            packet.AddRange(Size);
            packet.AddRange(serializedLog);
            byte[] data = packet.ToArray();
            packet.Clear();
            try
            {
                udpClient.Send(data, data.Length, Configurations.ConfigParameter.UIClient.IPAddress, Configurations.ConfigParameter.UIClient.Port);
            }
            catch (Exception e)
            {
                Helper.Loglama(Constants.ErrorInfo + e.ToString());
            }
        }
        /// <summary>
        /// Takes the mutex itself, so it works from the scheduler thread and from callers that
        /// already hold the mutex.
        /// </summary>
        public void WriteToFile()
        {
            try
            {
                mutex.WaitOne();

                //Scheduled DALVENIX IP Singer Service 
                if (ServiceHelper.IpLogImzalayiciServiceStatus != ServiceControllerStatus.Stopped)
                {
                    // The signing service is stopped in any state other than Stopped, and it is
                    // started again once the file is written.
                    ServiceHelper.KillIPLogImzalayici();
                }
                //Check the folder
                if (!System.IO.Directory.Exists((Configurations.ConfigParameter.ArchiveLogFilePath)))
                {
                    System.IO.Directory.CreateDirectory((Configurations.ConfigParameter.ArchiveLogFilePath));
                }

                //New file
                DateTime dt = DateTime.Now;
                var fileName = Constants.FileTag + dt.ToString(Configurations.ConfigParameter.ArchiveLogFilePatern) + Constants.TextFileTag;
                // Below the limit the whole buffer is written and cleared, so with a positive
                // limit an empty buffer still yields an empty file. Otherwise only the first
                // ArchiveLogFileMaxLine entries are written and removed.
                if (serverLogFile.Count < Configurations.ConfigParameter.ArchiveLogFileMaxLine)
                {
                    System.IO.File.WriteAllLines(Configurations.ConfigParameter.ArchiveLogFilePath + fileName, serverLogFile.ToArray());
                    serverLogFile.Clear();
                }
                else
                {
                    System.IO.File.WriteAllLines(Configurations.ConfigParameter.ArchiveLogFilePath + fileName, serverLogFile.GetRange(0, Configurations.ConfigParameter.ArchiveLogFileMaxLine).ToArray());
                    serverLogFile.RemoveRange(0, Configurations.ConfigParameter.ArchiveLogFileMaxLine);
                }

                ServiceHelper.StartService(Constants.IpLogSignService);
                System.Threading.Thread.Sleep(100);
                ServiceHelper.StartIpLogImzaClient();

                //Copy archive file on UI
                System.IO.File.Copy(Configurations.ConfigParameter.ArchiveLogFilePath + fileName, Configurations.ConfigParameter.TIBApplicationLogFolderPath + Constants.DirectorySeparator + fileName);
                //Delete File in Service
                System.IO.File.Delete(Configurations.ConfigParameter.ArchiveLogFilePath + fileName);


                // If the signing service did not reach Running after the earlier start, it is
                // killed and the start sequence is repeated before the timestamp; in both branches
                // ManuelTimeStamp is the last call.
                if (ServiceHelper.IpLogImzalayiciServiceStatus != ServiceControllerStatus.Running)
                {

                    ServiceHelper.KillIPLogImzalayici();
                    System.Threading.Thread.Sleep(100);
                    ServiceHelper.StartService(Constants.IpLogSignService);
                    System.Threading.Thread.Sleep(100);
                    ServiceHelper.StartIpLogImzaClient();
                    System.Threading.Thread.Sleep(100);
                    ServiceHelper.ManuelTimeStamp();
                }
                else
                {
                    ServiceHelper.ManuelTimeStamp();
                }

                mutex.ReleaseMutex();

                //Save configuration file 
                mutex.WaitOne();
                // Re-reading first means the increment is applied to the saved ServiceCount. It
                // also refreshes every ConfigParameter value for the process before saving.
                Configurations.ReadConfigParametersFromFile();
                Configurations.ConfigParameter.ServiceCount = Configurations.ConfigParameter.ServiceCount + 1;
                Configurations.SaveConfigParametersToFile();
                mutex.ReleaseMutex();
            }
            catch (Exception e)
            {
                Helper.Loglama(Constants.ErrorInfo + e.ToString());
                // Whatever failed came between a WaitOne and its ReleaseMutex.
                mutex.ReleaseMutex();
            }
        }
    }
}
