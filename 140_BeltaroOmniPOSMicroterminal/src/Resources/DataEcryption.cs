using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.OmniPOS.Microterminal.Resources
{
    public enum CryptProvider
    {
        Rijndael
    }

    /// <summary>
    /// Encrypts the error texts the microterminal logs, with a key of this machine.
    /// </summary>
    public class DataEcryption
    {
        private readonly CryptProvider _Provider;

        public DataEcryption(CryptProvider provider)
        {
            _Provider = provider;
        }

        /// <summary>
        /// The text encrypted, in Base64. When it cannot be encrypted, the text comes back as it is
        /// and errorMessage says why.
        /// </summary>
        public string Encrypt(string text, out string errorMessage)
        {
            errorMessage = "";
            try
            {
                using (var algorithm = Rijndael.Create())
                using (var sha = SHA256.Create())
                {
                    algorithm.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
                    algorithm.IV = new byte[16];
                    using (var output = new MemoryStream())
                    {
                        using (var crypto = new CryptoStream(output, algorithm.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            var data = Encoding.UTF8.GetBytes(text ?? "");
                            crypto.Write(data, 0, data.Length);
                        }
                        return Convert.ToBase64String(output.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = $"{text}\n\nErro criptografando: {ex.Message}";
                return text;
            }
        }
    }
}
