using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Encrypts and decrypts the passwords the back office keeps (servers' proxy and SMTP passwords,
    /// certificates), as text: Rijndael (CBC, 256-bit key from the pass phrase) in Base64, with the
    /// parameters the MIDe programs use (Beltaro.Mid_e.Client.DAL.Util), so that a value written here
    /// reads back there. Called as Criptografia.Criptografa(x) and as x.Criptografa().
    /// </summary>
    public static class Criptografia
    {
        const string PassPhrase = "PASSPHRASE_PLACEHOLDER";
        const string SaltValue = "SALT_PLACEHOLDER";
        const string HashAlgorithm = "SHA1";
        const int PasswordIterations = 2;
        const string InitVector = "IV_PLACEHOLDER16";
        const int KeySize = 256;

        public static string Criptografa(this string valor)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(valor);
            using (RijndaelManaged symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC })
            using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(Key(), Encoding.ASCII.GetBytes(InitVector)))
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    cryptoStream.FlushFinalBlock();
                }
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        public static string Descriptografa(this string valor)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(valor);
            using (RijndaelManaged symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC })
            using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(Key(), Encoding.ASCII.GetBytes(InitVector)))
            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
            using (StreamReader reader = new StreamReader(cryptoStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        static byte[] Key()
        {
#pragma warning disable SYSLIB0041
            using (PasswordDeriveBytes password = new PasswordDeriveBytes(PassPhrase, Encoding.ASCII.GetBytes(SaltValue), HashAlgorithm, PasswordIterations))
                return password.GetBytes(KeySize / 8);
#pragma warning restore SYSLIB0041
        }
    }
}
