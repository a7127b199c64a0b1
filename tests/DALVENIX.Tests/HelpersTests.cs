/*
 * Checks the helper library through its public calls: encryption round trips, the config file's
 * save and read, and the mail and key patterns. It also covers the hourly log archive and the
 * licence server client, tested against a local HTTP listener or an unused port. Several tests
 * call TestConfig.Use before they touch Configurations.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DALVENIXHelpers;
using Xunit;

namespace DALVENIX.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void Security_round_trips_through_the_key_kept_in_the_registry()
        {
            // Each call builds its own Security, so decrypting only works if both instances get
            // the same key and IV from outside themselves.
            string secret = new Security().EncryptStr("gizli metin");

            Assert.NotEqual("gizli metin", secret);
            Assert.Equal("gizli metin", new Security().DecryptStr(secret));
        }

        [Fact]
        public void Security_hex_key_round_trips_and_a_wrong_key_gives_null()
        {
            // A to C are all hex digits, so both strings are valid hex: 64 digits make 32 bytes
            // and 32 digits make 16.
            string key = new string('A', 64), iv = new string('B', 32);
            byte[] secret = new Security(key, iv).Encrypt(Encoding.UTF8.GetBytes("syslog"));

            Assert.Equal("syslog", Encoding.UTF8.GetString(new Security(key, iv).Decrypt(secret)));
            // A wrong key must yield null rather than throw.
            Assert.Null(new Security(new string('C', 64), iv).Decrypt(secret));
        }

        [Fact]
        public void Configuration_saves_reads_back_and_makes_the_guid_once()
        {
            TestConfig.Use();
            // With no guid stored, the first read must make one. The second read must leave it
            // unchanged, so a guid is made only while none exists.
            Configurations.ConfigParameter.Guid = null;
            Configurations.ConfigParameter.Password = "yeni";
            Configurations.SaveConfigParametersToFile();

            Configurations.ReadConfigParametersFromFile();
            string guid = Configurations.ConfigParameter.Guid;
            Configurations.ReadConfigParametersFromFile();

            Assert.Equal("yeni", Configurations.ConfigParameter.Password);
            Assert.False(string.IsNullOrEmpty(guid));
            Assert.Equal(guid, Configurations.ConfigParameter.Guid);
        }

        [Fact]
        public void Mail_and_licence_key_rules()
        {
            Assert.True(Helper.MailRegex("kullanici@ornek.com.tr"));
            // There is no dot after the @ part, so the final \. group finds nothing.
            Assert.False(Helper.MailRegex("kullanici@ornek"));
            Assert.False(Helper.MailRegex("kullanici ornek.com"));
            Assert.False(Helper.MailRegex(""));

            Assert.True(Helper.LicenceKeyRegex("AB12C-DE34F-GH56I-JK78L"));
            Assert.False(Helper.LicenceKeyRegex("ab12c-DE34F-GH56I-JK78L"));
            Assert.False(Helper.LicenceKeyRegex("AB12C-DE34F-GH56I"));
            // Same length and dash count as a valid key, but split 6-4-5-5, so the {5} groups
            // fail.
            Assert.False(Helper.LicenceKeyRegex("AB12CD-E34F-GH56I-JK78L"));
        }

        [Fact]
        public void Archiver_zips_the_files_of_that_hour_only()
        {
            TestConfig.Use();
            string logs = Configurations.ConfigParameter.TIBApplicationLogFolderPath;
            // Archiver rounds this down to 14:00 and takes files written from 14:00 up to, but not
            // including, 15:00. So in.txt, at 14:50, is in, and out.txt, at 15:20, is out.
            DateTime hour = new DateTime(2026, 12, 13, 14, 20, 0);
            File.WriteAllText(Path.Combine(logs, "in.txt"), "a");
            File.SetLastWriteTime(Path.Combine(logs, "in.txt"), hour.AddMinutes(30));
            File.WriteAllText(Path.Combine(logs, "out.txt"), "b");
            File.SetLastWriteTime(Path.Combine(logs, "out.txt"), hour.AddHours(1));

            Helper.Archiver(hour);

            // Single also requires that exactly one zip was made.
            string zip = Directory.GetFiles(Configurations.ConfigParameter.ArchiveLogDestinationPath, "*.zip").Single();
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                Assert.Equal(new[] { "in.txt" }, archive.Entries.Select(e => e.Name));
            }
        }

        [Fact]
        public void ApiSecurity_round_trips_and_fails_for_another_mail()
        {
            string hash = ApiSecurity.Encrypt("{\"key\":\"AAAAA-BBBBB-CCCCC-DDDDD\"}", "a@b.com");

            Assert.Equal("{\"key\":\"AAAAA-BBBBB-CCCCC-DDDDD\"}", ApiSecurity.Decrypt(hash, "a@b.com"));
            // Decrypting with another mail must fail with some exception, not return text.
            Assert.ThrowsAny<Exception>(() => ApiSecurity.Decrypt(hash, "c@d.com"));
        }

        [Fact]
        public void ApiHelper_returns_the_refusal_of_the_server()
        {
            int port = FreePort();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // Answers exactly one request, with status 403 and a JSON body; LicenceStart must
                // turn that refusal into a reply instead of throwing.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("{\"message\":\"Geçersiz lisans\",\"status\":403}");
                    context.Response.StatusCode = 403;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                var reply = new ApiHelper("http://127.0.0.1:" + port).LicenceStart("a@b.com", "hash");

                Assert.Equal("Geçersiz lisans", reply.Message);
                Assert.Equal(403, reply.Status);
            }
        }

        [Fact]
        public void ApiHelper_without_a_server_gives_an_empty_reply_or_throws_for_info()
        {
            TestConfig.Use();
            Configurations.ConfigParameter.Licence = new Parameters.LicenceParameters { Mail = "a@b.com", Key = "AAAAA-BBBBB-CCCCC-DDDDD" };
            ApiHelper helper = new ApiHelper("http://127.0.0.1:" + FreePort());

            // Nothing listens on the free port. LicenceTrial must still return a reply, with no
            // message, while LicenceInfo must throw.
            Assert.Null(helper.LicenceTrial("a@b.com", "hash").Message);
            Assert.ThrowsAny<Exception>(() => helper.LicenceInfo());
        }

        internal static int FreePort()
        {
            // Port 0 lets the system choose an unused port; stopping the probe frees that port
            // again.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
