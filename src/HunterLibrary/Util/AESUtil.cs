/*
 * Encrypts and decrypts text with AES in ECB mode with PKCS7 padding, returning and accepting
 * Base64. Both methods build the key from the ASCII bytes of a caller-given string, or of a
 * built-in default when that string is null or empty. Text is recovered only with the same key
 * string. TryIt shows a round trip of a small object serialized to JSON.
 */
using Newtonsoft.Json;
using System;
using System.Security.Cryptography;
using System.Text;

namespace HunterLibrary.Util
{
    /// <summary>
    /// Small JSON-serializable record that TryIt encrypts and decrypts in its round trip.
    /// </summary>
    public class TheKey
    {
        public string Name { get; set; }
        public int Number { get; set; }
        public string Timestamp { get; set; }
    }

    public class AESUtil
    {
        public static string TryIt()
        {
            // 如何使用AES工具类
            TheKey key = new TheKey
            {
                Name = "tomCat",
                Number = 12345678
            };

            key.Timestamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString();

            string ciphertext = AesEncrypt(JsonConvert.SerializeObject(key));

            var result = JsonConvert.DeserializeObject<TheKey>(AesDecrypt(ciphertext));

            return "";
        }

        /// <summary>
        /// Used whenever keyStr is null or empty; its ASCII bytes become the AES key, so 16
        /// characters give a 128-bit key.
        /// </summary>
        private static String defaultKey = "PLACEHOLDERKEY16"; // must be 16 characters

        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="keyStr">密钥</param>
        /// <returns>加密后的字符串</returns>
        public static string AesEncrypt(String plainText, String keyStr = "")
        {
            if (string.IsNullOrEmpty(keyStr)) keyStr = defaultKey;

            // Each character becomes one byte, so the string length fixes the key size: 16, 24 or
            // 32 characters select AES-128, 192 or 256, and any other length makes the Key setter
            // throw.
            byte[] key = Encoding.ASCII.GetBytes(keyStr);
            byte[] inputBytes = Encoding.UTF8.GetBytes(plainText);

            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                aes.BlockSize = 128;  // 设置与加密端相同的塊大小

                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    // PKCS7 always adds 1 to 16 bytes, so 20 bytes of UTF-8 become 32 bytes of
                    // ciphertext and 44 Base64 characters, and 16 bytes also become 32.
                    byte[] encryptedBytes = encryptor.TransformFinalBlock(inputBytes, 0, inputBytes.Length);

                    return Convert.ToBase64String(encryptedBytes);
                }
            }
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="base64Encrypted">已加密的消息</param>
        /// <param name="keyStr">密钥</param>
        /// <returns>原文</returns>
        public static string AesDecrypt(String base64Encrypted, String keyStr = "")
        {
            if (string.IsNullOrEmpty(keyStr)) keyStr = defaultKey;

            byte[] key = Encoding.ASCII.GetBytes(keyStr);
            byte[] encryptedBytes = Convert.FromBase64String(base64Encrypted);

            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                aes.BlockSize = 128;  // 设置与加密端相同的塊大小

                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // A different key or mode usually fails the padding check here with a
                    // CryptographicException rather than returning wrong text.
                    byte[] decryptedBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);

                    return Encoding.UTF8.GetString(decryptedBytes);
                }
            }
        }
    }
}
