/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, producing and taking Base64 text. Both
 * methods derive the key the same way, through PasswordDeriveBytes from the pass phrase, salt,
 * hash name and iteration count. Both use the ASCII bytes of initVector as the IV. Decrypt
 * recovers the text only when it gets the same settings that Encrypt used. Plain text is UTF-8 in
 * both directions.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Beltaro.MIDe.Client.Core.DAL
{
    public class RijndaelSimple
    {
        /// <summary>
        /// Invalid Base64 in cipherText makes Convert.FromBase64String throw before any key work is
        /// done.
        /// </summary>
        public static string Decrypt(string cipherText,
                              string passPhrase,
                              string saltValue,
                              string hashAlgorithm,
                              int passwordIterations,
                              string initVector,
                              int keySize)
        {

            // The IV must be as long as the block, which is 16 bytes for the default 128-bit
            // block, so initVector needs 16 ASCII characters or CreateDecryptor throws.
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            // keySize is given in bits, so 256 becomes 32 key bytes.
            byte[] keyBytes = password.GetBytes(keySize / 8);
            ICryptoTransform decryptor;
            RijndaelManaged symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };
            decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                {
                    // The padding keeps the plain text no longer than the cipher text, so a buffer
                    // of cipherTextBytes.Length is big enough.
                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                    // Read is repeated until the stream ends and only decryptedByteCount bytes are decoded, so
                    // stray bytes left in the buffer are not turned into text.
                    int decryptedByteCount = 0;
                    int bytesRead;
                    while ((bytesRead = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                        decryptedByteCount += bytesRead;
                    return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                }
            }
        }

        /// <summary>
        /// An empty plainText still yields one padded block, so the Base64 result is not empty.
        /// </summary>
        public static string Encrypt(string plainText,
                              string passPhrase,
                              string saltValue,
                              string hashAlgorithm,
                              int passwordIterations,
                              string initVector,
                              int keySize)
        {

            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            byte[] keyBytes = password.GetBytes(keySize / 8);
            ICryptoTransform encryptor;
            RijndaelManaged symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC };
            encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    // Writes the padded last block before ToArray is called. Without it, the final
                    // block would be missing from the output.
                    cryptoStream.FlushFinalBlock();
                    // With the default padding, 5 UTF-8 bytes become 16 cipher bytes, which are 24
                    // Base64 characters.
                    return Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }

    }
}
