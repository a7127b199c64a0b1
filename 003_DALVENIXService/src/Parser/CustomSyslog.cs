namespace DALVENIXService.Parser
{
    /// <summary>
    /// One syslog line as the service forwards it to the window program.
    /// </summary>
    public class CustomSyslog
    {
        public string ServerName { get; set; }
        public string ServerAddress { get; set; }
        public string SystemDateTime { get; set; }
        public string RawLog { get; set; }
    }
}
