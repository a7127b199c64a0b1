using System.Security.Cryptography;
using System.Text;

namespace DALVENIXHelpers
{
    /// <summary>
    /// The licence protocol's encryption: AES whose key is the SHA-256 and whose IV is the MD5 of
    /// the mail, both as hex.
    /// </summary>
    public static class ApiSecurity
    {
        public static string Encrypt(string text, string mail)
        {
            return ForMail(mail).EncryptStr(text);
        }

        public static string Decrypt(string text, string mail)
        {
            return ForMail(mail).DecryptStr(text);
        }

        private static Security ForMail(string mail)
        {
            byte[] mailBytes = Encoding.UTF8.GetBytes(mail);
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                return new Security(Security.GetBytesToString(sha.ComputeHash(mailBytes)), Security.GetBytesToString(md5.ComputeHash(mailBytes)));
            }
        }
    }
}
