using System;
using System.Security.Cryptography;

namespace LibraryManagementSystem
{
    /// <summary>
    /// Salted PBKDF2 (SHA-256) hashes of the users' passwords, kept in users.password as
    /// "salt:hash" in Base64.
    /// </summary>
    public static class PasswordHash
    {
        private const int Iterations = 10000;

        public static string Create(string password)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, 16, Iterations, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(pbkdf2.Salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }

        public static bool Matches(string password, string stored)
        {
            string[] parts = stored.Split(':');
            // A password stored before passwords were hashed is compared as it is.
            if (parts.Length != 2)
                return password == stored;

            using (var pbkdf2 = new Rfc2898DeriveBytes(password, Convert.FromBase64String(parts[0]), Iterations, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32)) == parts[1];
            }
        }
    }
}
