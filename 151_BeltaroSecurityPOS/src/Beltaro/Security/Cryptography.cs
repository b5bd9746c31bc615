using System;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.Security
{
    /// <summary>
    /// Encrypts the texts that the portal and the back office exchange (the portal's sign-in parameters and
    /// its answer): AES with a key shared by both ends, as Base64 text, so that an encrypted text never holds
    /// the "||" that separates the fields it is joined with.
    /// </summary>
    public class Cryptography
    {
        private static readonly byte[] _Salt = Encoding.ASCII.GetBytes("Beltaro.Security");

        public string Encrypt(string text)
        {
            using (var aes = CreateAes())
            using (var encryptor = aes.CreateEncryptor())
            {
                var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public string Decrypt(string text)
        {
            using (var aes = CreateAes())
            using (var decryptor = aes.CreateDecryptor())
            {
                var bytes = Convert.FromBase64String(text ?? string.Empty);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes("Beltaro.Security.Cryptography", _Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }
    }
}
