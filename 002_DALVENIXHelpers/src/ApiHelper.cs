using System;
using System.Net.Http;
using System.Text;
using DALVENIXHelpers.ApiModels;
using Newtonsoft.Json;

namespace DALVENIXHelpers
{
    /// <summary>
    /// Client of the licence server: the mail and the encrypted request go out as JSON, the reply
    /// comes back as a MessageModel whatever its status.
    /// </summary>
    public class ApiHelper
    {
        private readonly string baseUrl;

        public ApiHelper(string baseUrl)
        {
            this.baseUrl = baseUrl.TrimEnd('/');
        }

        /// <summary>
        /// An empty MessageModel when no reply can be had.
        /// </summary>
        public MessageModel LicenceStart(string mail, string hash)
        {
            return PostOrEmpty("/licence/start", new LicenceModel { Mail = mail, Hash = hash });
        }

        public MessageModel LicenceTrial(string mail, string hash)
        {
            return PostOrEmpty("/licence/trial", new LicenceModel { Mail = mail, Hash = hash });
        }

        /// <summary>
        /// Asks about the saved licence; on status 200 with a hash, the decrypted licence is saved.
        /// Throws when the server can't be reached.
        /// </summary>
        public MessageModel LicenceInfo()
        {
            Parameters.LicenceParameters saved = Configurations.ConfigParameter.Licence;
            LicenceModel request = new LicenceModel { Mail = saved.Mail, Key = saved.Key, GUID = Configurations.ConfigParameter.Guid };
            request.Hash = ApiSecurity.Encrypt(JsonConvert.SerializeObject(request), saved.Mail);

            MessageModel reply = Post("/licence/info", request);
            if (reply.Status == 200 && reply.Hash != null)
            {
                Configurations.ConfigParameter.Licence = JsonConvert.DeserializeObject<Parameters.LicenceParameters>(ApiSecurity.Decrypt(reply.Hash, saved.Mail));
                Configurations.SaveConfigParametersToFile();
            }
            return reply;
        }

        private MessageModel PostOrEmpty(string path, LicenceModel request)
        {
            try
            {
                return Post(path, request);
            }
            catch (Exception ex)
            {
                Helper.Loglama(this, ex.ToString());
                return new MessageModel();
            }
        }

        private MessageModel Post(string path, LicenceModel request)
        {
            using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            using (StringContent content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"))
            {
                HttpResponseMessage response = client.PostAsync(baseUrl + path, content).Result;
                return JsonConvert.DeserializeObject<MessageModel>(response.Content.ReadAsStringAsync().Result) ?? new MessageModel();
            }
        }
    }
}
