/*
 * Encrypts text under a key the caller supplies and returns the cipher text as Base64.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ExpenseTracker.Utility
{
    public static class EncryptionDescriptionHelper
    {
        /// <summary>
        /// AES-256 with the 32-character key and a zero IV; the cipher text as Base64.
        /// </summary>
        public static string EncryptString(string key, string plainText)
        {
            using (var aes = Aes.Create())
            {
                // The key's UTF-8 byte count must be 16, 24 or 32, or this assignment throws; a
                // non-ASCII character counts as several bytes.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = new byte[16];
                using (var memoryStream = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    using (var writer = new StreamWriter(cryptoStream))
                    {
                        writer.Write(plainText);
                    }
                    // This runs after the writer is disposed, which flushes the final padded
                    // block. Five ASCII characters give 16 bytes, which is 24 Base64 characters.
                    return Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }
    }
}
