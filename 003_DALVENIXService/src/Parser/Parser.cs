using System.Text;
using Newtonsoft.Json;

namespace DALVENIXService.Parser
{
    /// <summary>
    /// The forwarded line's wire form: JSON text, sent as UTF-8 bytes.
    /// </summary>
    public class Parser
    {
        public string SerializeSyslogMessage(CustomSyslog log)
        {
            return JsonConvert.SerializeObject(log);
        }

        public CustomSyslog DeserializeSyslogFromByteArray(byte[] data)
        {
            return JsonConvert.DeserializeObject<CustomSyslog>(Encoding.UTF8.GetString(data));
        }
    }
}
