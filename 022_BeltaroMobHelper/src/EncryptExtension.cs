/*
 * String extension methods that encrypt and decrypt with TripleDES in ECB mode, using PKCS7
 * padding and Base64 text. The key is either passed in or read from appSettings, and is always
 * MD5-hashed into a 16-byte key, because every public method passes useHashing as true. The public
 * methods hide the underlying error behind a generic exception.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Beltaro.MobHelper
{
    public static class EncryptExtension
    {
        #region Properties

        /// <summary>
        /// Evaluated on every use, so a change to the setting takes effect on the next call; a
        /// missing or empty setting falls back to the default given here.
        /// </summary>
        private static String secretKey => ConfigurationExtension.GetConfiguration("Beltaro.Product.Validation.Key", "YOUR_VALIDATION_KEY");

        #endregion

        #region Encrypt

        public static String Encrypt(this String text)
        {
            try
            {
                return EncryptText(text, true);
            }
            catch (Exception)
            {
                throw new Exception("Ocorreu um erro ao encriptar texto.");
            }
        }

        public static String Encrypt(this String text, String key)
        {
            try
            {
                return EncryptText(text, true, key);
            }
            catch (Exception)
            {
                throw new Exception("Ocorreu um erro ao encriptar texto.");
            }
        }

        /// <summary>
        /// An empty key argument falls back to secretKey. The 16-byte MD5 hash is used as a two-key
        /// TripleDES key.
        /// </summary>
        private static String EncryptText(String text, Boolean useHashing, String key = "")
        {
            byte[] keyArray;
            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(text);

            if (String.IsNullOrEmpty(key)) key = secretKey;

            if (useHashing)
            {
                var hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else keyArray = UTF8Encoding.UTF8.GetBytes(key);

            var tdes = new TripleDESCryptoServiceProvider()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            var cTransform = tdes.CreateEncryptor();
            // PKCS7 always adds padding up to the next 8-byte block: a 5-byte text becomes 8 bytes
            // (12 Base64 characters), and an 8-byte text becomes 16 bytes (24 characters).
            var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        #endregion

        #region Decrypt

        public static String Decrypt(this String text)
        {
            try
            {
                // This call resolves to the private (string, bool, string) overload with the
                // default key, not to the public (string, string) overload.
                return Decrypt(text, true);
            }
            catch (Exception)
            {
                throw new Exception("Ocorreu um erro ao desencriptar texto.");
            }
        }

        public static String Decrypt(this String text, String key)
        {
            try
            {
                return Decrypt(text, true, key);
            }
            catch (Exception)
            {
                throw new Exception("Ocorreu um erro ao desencriptar texto.");
            }
        }

        /// <summary>
        /// Reverses EncryptText and must use the same key and hashing to get the text back. Invalid
        /// Base64 or bad padding throws, and the public wrappers replace that error with a generic
        /// message.
        /// </summary>
        private static String Decrypt(String text, Boolean useHashing, String key = "")
        {
            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(text);

            if (String.IsNullOrEmpty(key)) key = secretKey;

            if (useHashing)
            {
                var hashmd5 = new MD5CryptoServiceProvider();
                keyArray = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
                hashmd5.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(key);
            }

            var tdes = new TripleDESCryptoServiceProvider()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            var cTransform = tdes.CreateDecryptor();
            var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return UTF8Encoding.UTF8.GetString(resultArray);
        }

        #endregion
    }
}
