namespace DALVENIXService
{
    /// <summary>
    /// What a UdpReceiver listens for: syslog from the sources, the window program (on the service's
    /// side), or the service (on the window program's side).
    /// </summary>
    public enum ReceiverTypes
    {
        Source,
        ManagementServer,
        ManagementClient
    }
}
