using System;
using System.Security.Cryptography;
using System.Text;

namespace ZARA
{
    /// <summary>
    /// Symmetric encryption of settings text: TripleDES (ECB, PKCS7) with the key string given, hashed
    /// with MD5 to a 16-byte key when useHashing is true, else taken as its UTF-8 bytes (which must
    /// then be a valid TripleDES key length). The result is Base64.
    /// </summary>
    public static class CryptorEngine
    {
        public static string Encrypt(string toEncrypt, bool useHashing, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDESCryptoServiceProvider des = Create(useHashing, key))
            using (ICryptoTransform transform = des.CreateEncryptor())
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
        }

        /// <summary>
        /// The same with the engine's own key (021 ClsUser: user passwords). That key is in no file
        /// here, so a placeholder stands for it: text stored under the original key does not match.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            return Encrypt(toEncrypt, useHashing, "<cryptor-key-placeholder>");
        }

        public static string Decrypt(string cipherString, bool useHashing, string key)
        {
            byte[] data = Convert.FromBase64String(cipherString);
            using (TripleDESCryptoServiceProvider des = Create(useHashing, key))
            using (ICryptoTransform transform = des.CreateDecryptor())
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
        }

        private static TripleDESCryptoServiceProvider Create(bool useHashing, string key)
        {
            byte[] keyBytes;
            if (useHashing)
                using (MD5 md5 = MD5.Create())
                    keyBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            else
                keyBytes = Encoding.UTF8.GetBytes(key);
            return new TripleDESCryptoServiceProvider { Key = keyBytes, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }
    }
}
