/*
 * Encrypts a UTF-8 string with AES into Base64 text and reverses it. The key string is hashed into
 * a 32-byte key and a 16-byte IV, so the same key string always rebuilds the same cipher settings.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VELNOLIA
{
    /// <summary>
    /// 加密解密：AES，密钥为 key 的 SHA256，向量为 key 的 MD5，密文为 Base64
    /// </summary>
    public class Cry
    {
        public string EnCrypto(string str, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(str);
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string Decrypto(string str, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                // Throws on text that is not Base64 or was not made with the same key string; no
                // error value is returned.
                byte[] data = Convert.FromBase64String(str);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            byte[] k = Encoding.UTF8.GetBytes(key);
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(k);
            using (MD5 md5 = MD5.Create())
                aes.IV = md5.ComputeHash(k);
            return aes;
        }
    }
}
