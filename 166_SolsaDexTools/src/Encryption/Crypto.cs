/*
 * Encrypts a string to Base64 and back with DES, using one caller-supplied byte array as both key
 * and IV. Encrypt writes the text through a CryptoStream into memory and Base64-encodes the
 * result. Decrypt reverses those steps with the same array. Null or empty input returns an empty
 * string in both directions.
 */
namespace SolsaDex.Tools.Encryption
{
    using System;
    using System.IO;
    using System.Security.Cryptography;

    /// <summary>
    /// Esta classe administra as informacoes criptogradas da Beltaro
    /// </summary>
    public class Crypto
    {
        /// <summary>
        /// Encrypt the given string using the specified key
        /// </summary>
        /// <param name="originalString"></param>
        /// <param name="bytes"></param>
        /// <returns>Encrypted String</returns>
        public static string Encrypt(string originalString, byte[] bytes)
        {
            if (string.IsNullOrEmpty(originalString))
            {
                return "";
            }
            // The array serves as both key and IV, so it must be 8 bytes long, the DES key and
            // block size, or CreateEncryptor throws.
            var service = new DESCryptoServiceProvider();
            var msEncryptedObject = new MemoryStream();

            var writeStream = new CryptoStream(msEncryptedObject,
                                               service.CreateEncryptor(bytes,
                                                                       bytes),
                                               CryptoStreamMode.Write);

            var writer = new StreamWriter(writeStream);

            writer.Write(originalString);
            // Flushing the writer before FlushFinalBlock pushes all the encoded text into the
            // cipher; FlushFinalBlock then pads and writes the last block. For example, the 5-byte
            // text "abcde" pads to 8 bytes and gives 12 Base64 characters, while 8 bytes pad to 16
            // and give 24.
            writer.Flush();
            writeStream.FlushFinalBlock();
            writer.Flush();

            // GetBuffer avoids a copy, and passing Length limits the output to the bytes actually
            // written rather than the buffer's spare capacity.
            return Convert.ToBase64String(msEncryptedObject.GetBuffer(), 0,
                                          (int)msEncryptedObject.Length);
        }

        /// <summary>
        /// Decrypt the given string using the specified key
        /// </summary>
        /// <param name="cryptedString"></param>
        /// <param name="bytes"></param>
        /// <returns>Decrypted String</returns>
        public static string Decrypt(string cryptedString, byte[] bytes)
        {
            if (string.IsNullOrEmpty(cryptedString))
            {
                return "";
            }

            var service = new DESCryptoServiceProvider();
            // Text that is not valid Base64 makes FromBase64String throw FormatException; a wrong
            // key surfaces later as a CryptographicException during the read.
            var msDecryptedObject = new MemoryStream(Convert.FromBase64String(cryptedString));

            var readStream = new CryptoStream(msDecryptedObject,
                                              service.CreateDecryptor(bytes,
                                                                      bytes),
                                              CryptoStreamMode.Read);
            var reader = new StreamReader(readStream);

            return reader.ReadToEnd();
        }
    }
}
