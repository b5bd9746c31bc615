/*
 * Turns text into an 8-character salt followed by Base64 ciphertext, and turns that form back into
 * text. Encrypt and Decrypt build the same AES key from a passphrase read from an embedded
 * resource plus the salt, and both use the same fixed IV, so only text produced by Encrypt can be
 * decrypted. Decrypt reads the salt back from the first 8 characters. CriptoByLogin stands apart:
 * it makes a one-way hexadecimal hash and uses no key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.OmniPOS
{
    public static class Encryption
    {
        /// <summary>
        /// Shared IV for both directions; its 16 ASCII characters give the 16 bytes AES needs for a
        /// block.
        /// </summary>
        private static readonly string VIKey = "@1B2c745HGd64tH8";

        /// <summary>
        /// Reads the whole embedded resource as UTF-8 text and uses it as the passphrase for key
        /// derivation. It is read again on every call.
        /// </summary>
        private static string GetKey()
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Beltaro.OmniPOS.SignKey.xml"))
            {
                var resultByte = new Byte[stream.Length];
                _ = stream.Read(resultByte, 0, resultByte.Length);
                return Encoding.UTF8.GetString(resultByte);
            }
        }

        /// <summary>
        /// The form a salesman's password is kept in under the back office's access governance
        /// (HABILITA_GOVERNANCA_ACESSO), compared with the one typed. The back office's own login
        /// hash is not in the tree: this is a plain stand-in for it (SHA-256 of the UTF-8 text, in
        /// hexadecimal), one same text always giving one same result.
        /// </summary>
        public static string CriptoByLogin(string password)
        {
            // BitConverter gives pairs such as "AB-CD"; removing the dashes leaves 64 uppercase
            // hex characters. A null password is hashed like an empty one.
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? ""))).Replace("-", "");
        }

        /// <summary>
        /// Encripta um texto e retorna o texto encriptado
        /// </summary>
        /// <param name="sourceText">Texto a ser encriptado</param>
        /// <returns>Salt seguido do texto encriptado em Base64</returns>
        public static string Encrypt(this string sourceText)
        {
            string key = GetKey();
            // The salt is the first 8 characters of a random file name. It is sent in clear at the
            // front of the result, and Decrypt depends on it being exactly 8 characters long.
            string salt = StringExtension.Left(Path.GetRandomFileName().PadCenter(8, 'x'), 8);
            byte[] sourceTextBytes = Encoding.UTF8.GetBytes(sourceText);
            byte[] resultBytes;

            // Get KEY
            var rfc2898DeriveBytes = new Rfc2898DeriveBytes(key, Encoding.ASCII.GetBytes(salt));
            // 32 bytes makes a 256-bit key. The same passphrase and salt always give the same key,
            // which is how Decrypt rebuilds it.
            byte[] keyBytes = rfc2898DeriveBytes.GetBytes(32);

            // Zero padding fills the last block with zero bytes. For example, 5 bytes of text
            // become one 16-byte block, 24 Base64 characters, and 32 characters once the salt is
            // added.
            using (RijndaelManaged rijndael = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros })
            {
                using (ICryptoTransform encryptor = rijndael.CreateEncryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey)))
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                        {
                            cryptoStream.Write(sourceTextBytes, 0, sourceTextBytes.Length);
                            // Necessário para terminar o cálculo da criptografia e computar os valores Final block
                            cryptoStream.FlushFinalBlock();

                            // Taken after FlushFinalBlock, so the padded last block is already in
                            // the stream.
                            resultBytes = memoryStream.ToArray();
                            cryptoStream.Close();
                        }
                        memoryStream.Close();
                    }
                }
            }

            // Return Text
            return salt + Convert.ToBase64String(resultBytes);
        }

        /// <summary>
        /// Decripta um texto que está encriptado em (Base64(AES))
        /// </summary>
        /// <param name="sourceText">Texto encriptado; recebe o texto decriptado</param>
        /// <returns>True quando a decriptação foi bem sucedida</returns>
        public static bool Decrypt(ref string sourceText)
        {
            try
            {
                string key = GetKey();
                // Because sourceText is reassigned here, a false return can leave the caller's
                // variable without its salt.
                string salt = sourceText.Left(8);
                sourceText = sourceText.Remove(0, 8);

                byte[] dataByteToDecrypt = Convert.FromBase64String(sourceText);

                // Get KEY
                Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(key, Encoding.ASCII.GetBytes(salt));
                byte[] keyBytes = rfc2898DeriveBytes.GetBytes(32);

                // Decrypt
                using (RijndaelManaged rijndael = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.None })
                {
                    using (var memoryStream = new MemoryStream(dataByteToDecrypt))
                    {
                        using (ICryptoTransform decryptor = rijndael.CreateDecryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey)))
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                            {
                                // In CBC mode with no padding, the plaintext is exactly as long as
                                // the ciphertext, so this buffer is large enough.
                                var plainTextBytes = new Byte[dataByteToDecrypt.Length];

                                Int32 countReadeds = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                cryptoStream.Close();

                                // Trimming removes the padding zeros, and it also removes any '\0'
                                // the original text really ended with.
                                sourceText = Encoding.UTF8.GetString(plainTextBytes, 0, countReadeds).TrimEnd("\0".ToCharArray());
                            }
                        }
                        memoryStream.Close();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Bad Base64, text shorter than 8 characters, a wrong key or any other failure all
                // just give false.
                return false;
            }
        }
    }
}
