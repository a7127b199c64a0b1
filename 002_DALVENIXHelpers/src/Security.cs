/*
 * Encrypts and decrypts strings and byte arrays with AES, using a key and IV that are either
 * passed in as hex text or kept in the local machine registry. The parameterless constructor reads
 * both from the registry, and on first use it creates them and stores each one wrapped with
 * machine-scope DPAPI and Base64-encoded. The encryptor and decryptor made once from that key then
 * serve every call, with EncryptStr and DecryptStr turning UTF-16 text into Base64 ciphertext and
 * back through Transform.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Text;

namespace DALVENIXHelpers
{
    public class Security
    {
        private ICryptoTransform Encryptor;
        private ICryptoTransform Decryptor;
        private string registryRoot = StringTable.Hklm();
        private string registryKeyPath = StringTable.SoftwareKeyPath();
        private string keyValueName = StringTable.InfoKey();
        private string ivValueName = StringTable.InfoIV();
        /// <summary>
        /// This is set up before either constructor body runs. ReadKeyFromRegedit and
        /// ReadIVFromRegedit need that, because on first use they generate the new key or IV on
        /// this same instance.
        /// </summary>
        private AesManaged AesManageInstance = new AesManaged();
        public Security()
        {
            AesManageInstance.Key = GetStringToBytes(ReadKeyFromRegedit());
            AesManageInstance.IV = GetStringToBytes(ReadIVFromRegedit());
            Encryptor = AesManageInstance.CreateEncryptor();
            Decryptor = AesManageInstance.CreateDecryptor();


        }
        /// <summary>
        /// Takes the key and IV as hex text. The AES setters reject sizes other than 16, 24 or 32
        /// key bytes and 16 IV bytes; for example, a 64-character key gives 32 bytes.
        /// </summary>
        public Security(string key, string iv)
        {

            AesManageInstance.Key = GetStringToBytes(key);
            AesManageInstance.IV = GetStringToBytes(iv);
            Encryptor = AesManageInstance.CreateEncryptor();
            Decryptor = AesManageInstance.CreateDecryptor();

        }

        #region Methods

        /// <summary>
        /// Null, empty or whitespace input gives an empty string. Otherwise two characters such as
        /// "ab" become 4 UTF-16 bytes, are padded to one 16-byte block and come out as 24 Base64
        /// characters.
        /// </summary>
        public string EncryptStr(string unencrypted)
        {
            if (!string.IsNullOrWhiteSpace(unencrypted))
            {
                return Convert.ToBase64String(Encrypt(Encoding.Unicode.GetBytes(unencrypted)));
            }

            return "";
        }

        public string DecryptStr(string encrypted)
        {
            if (!string.IsNullOrWhiteSpace(encrypted))
            {
                return Encoding.Unicode.GetString(Decrypt(Convert.FromBase64String(encrypted)));
            }

            return "";
        }

        public byte[] Encrypt(byte[] buffer)
        {
            return Transform(buffer, Encryptor);
        }

        public byte[] Decrypt(byte[] buffer)
        {
            return Transform(buffer, Decryptor);
        }

        protected byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                {
                    // Disposing the CryptoStream writes the final padded block, so ToArray must
                    // run after this block ends. MemoryStream still allows ToArray once it is
                    // closed.
                    using (CryptoStream cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                    {
                        cs.Write(buffer, 0, buffer.Length);
                    }
                }

                return stream.ToArray();
            }
            catch (Exception Ex)
            {
                // Failures are logged and reported to the caller as null rather than thrown.
                Helper.Loglama(Ex.ToString());
                return null;
            }
        }
        #endregion

        public string ReadKeyFromRegedit()
        {

            // The existence check uses the full key name, while reading and writing open
            // registryKeyPath under LocalMachine, so both must point to the same key. GetValue
            // yields null here when either the key or the value is absent.
            if (Registry.GetValue(registryRoot + registryKeyPath, keyValueName, null) != null)
            {
                using (RegistryKey r1 = Registry.LocalMachine.OpenSubKey(registryKeyPath))
                {
                    var RegKey = r1.GetValue(keyValueName).ToString();
                    return DecryptFileString(RegKey);
                }
            }
            else
            {
                using (RegistryKey r1 = Registry.LocalMachine.CreateSubKey(registryKeyPath))
                {
                    // Generates a fresh key on this instance, 64 hex characters at the default
                    // 256-bit size. It is stored only in protected form, and the plain hex text is
                    // returned for the constructor to parse back into bytes.
                    AesManageInstance.GenerateKey();
                    string Key = GetBytesToString(AesManageInstance.Key);
                    r1.SetValue(keyValueName, EncryptFileString(Key));
                    return Key;
                }
            }
        }
        public string ReadIVFromRegedit()
        {
            if (Registry.GetValue(registryRoot + registryKeyPath, ivValueName, null) != null)
            {
                using (RegistryKey r1 = Registry.LocalMachine.OpenSubKey(registryKeyPath))
                {
                    var RegKey = r1.GetValue(ivValueName).ToString();
                    return DecryptFileString(RegKey);
                }
            }
            else
            {
                using (RegistryKey r1 = Registry.LocalMachine.CreateSubKey(registryKeyPath))
                {
                    AesManageInstance.GenerateIV();
                    string IV = GetBytesToString(AesManageInstance.IV);
                    r1.SetValue(ivValueName, EncryptFileString(IV));
                    return IV;
                }
            }
        }
        /// <summary>
        /// Uses machine-scope DPAPI with no extra entropy: any account on this computer can
        /// unprotect the value, but it cannot be unprotected on another machine.
        /// </summary>
        public string EncryptFileString(string text)
        {


            byte[] entropy = null;
            byte[] textData = Encoding.Unicode.GetBytes(text);

            //Encrypt the data.
            byte[] encryptedData = ProtectedData.Protect(textData, entropy, DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(encryptedData);
        }

        public string DecryptFileString(string text)
        {
            byte[] entropy = null;
            byte[] decryptedText = Convert.FromBase64String(text);
            byte[] textData = ProtectedData.Unprotect(decryptedText, entropy, DataProtectionScope.LocalMachine);
            return Encoding.Unicode.GetString(textData);
        }

        /// <summary>
        /// Converts hex text to bytes at two characters per byte, so "0A1B" gives 2 bytes; invalid
        /// hex makes Parse throw.
        /// </summary>
        public static byte[] GetStringToBytes(string value)
        {
            return SoapHexBinary.Parse(value).Value;
        }

        public static string GetBytesToString(byte[] value)
        {
            return new SoapHexBinary(value).ToString();
        }

    }
}
