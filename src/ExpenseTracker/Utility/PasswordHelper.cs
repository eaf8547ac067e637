/*
 * HashPasword makes a fresh random salt and hashes the password with it. VerifyPassword rebuilds
 * the salt from hex and hashes again. Both go through Hash and the same two constants, so a
 * password verifies only with the salt it was hashed with.
 */
using System.Security.Cryptography;

namespace ExpenseTracker.Utility
{
    /// <summary>
    /// Salted PBKDF2 (SHA-512) password hashes, kept as hex text; callers keep the salt as hex too.
    /// </summary>
    public static class PasswordHelper
    {
        /// <summary>
        /// This is both the salt length and the derived length in bytes, so a hash is 128 hex
        /// digits. Changing it or Iterations stops every stored hash from matching.
        /// </summary>
        private const int KeySize = 64;
        private const int Iterations = 10000;

        public static string HashPasword(string password, out byte[] salt)
        {
            salt = new byte[KeySize];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return Hash(password, salt);
        }

        public static bool VerifyPassword(string password, string hash, string saltHex)
        {
            if (string.IsNullOrEmpty(hash) || string.IsNullOrEmpty(saltHex))
            {
                return false;
            }
            // Each pair of hex digits becomes one byte. An odd trailing digit is dropped, and a
            // pair that is not hex throws.
            var salt = new byte[saltHex.Length / 2];
            for (int i = 0; i < salt.Length; i++)
            {
                salt[i] = Convert.ToByte(saltHex.Substring(i * 2, 2), 16);
            }
            return string.Equals(Hash(password, salt), hash, StringComparison.OrdinalIgnoreCase);
        }

        private static string Hash(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password ?? "", salt, Iterations, HashAlgorithmName.SHA512))
            {
                return BitConverter.ToString(pbkdf2.GetBytes(KeySize)).Replace("-", "");
            }
        }
    }
}
