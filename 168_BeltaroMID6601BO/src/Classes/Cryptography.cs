using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Encrypts and decrypts the tokens api/Integracao and api/conciliacao exchange (the AzureToken
    /// header holds the CNPJ encrypted; the AuthorizationToken they pass on holds "CNPJ|IP"), as
    /// Base64 text. DESWithDefaultKey: DES (CBC) with the key both ends share, a placeholder here
    /// as in Criptografia.
    /// </summary>
    public class Cryptography
    {
        const string DefaultKey = "KEY_PLHD";

        private readonly SymmetricAlgorithm _algorithm;

        private Cryptography(SymmetricAlgorithm algorithm)
        {
            _algorithm = algorithm;
        }

        public static Cryptography DESWithDefaultKey()
        {
            var des = DES.Create();
            des.Mode = CipherMode.CBC;
            des.Key = Encoding.ASCII.GetBytes(DefaultKey);
            des.IV = Encoding.ASCII.GetBytes(DefaultKey);
            return new Cryptography(des);
        }

        public string Encrypt(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            using (ICryptoTransform encryptor = _algorithm.CreateEncryptor())
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
        }

        public string Decrypt(string text)
        {
            byte[] bytes = Convert.FromBase64String(text);
            using (ICryptoTransform decryptor = _algorithm.CreateDecryptor())
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
        }
    }
}
