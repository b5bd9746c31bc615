/*
 * Protects a SecureString with Windows DPAPI, stores it as Base64 text, and restores it. It uses
 * fixed extra entropy and machine scope, so the same machine can unprotect the text under any
 * account, but other machines cannot. ToInsecureString and ToSecureString convert between plain
 * strings and SecureString for both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace SolsaDex.Tools 
{
    public class ProtectedPassword
    {
        private static readonly byte[] entropy = Encoding.Unicode.GetBytes("<ENTROPY_PLACEHOLDER>");

        public static string EncryptString(SecureString input) 
        {
            var encryptedData = ProtectedData.Protect(Encoding.Unicode.GetBytes(ToInsecureString(input)), entropy, DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(encryptedData);
        }

        public static SecureString DecryptString(string encryptedData) 
        {
            try 
            {
                // Null and empty input skip DPAPI. Null then throws inside ToSecureString and
                // reaches the catch, like bad Base64 or data from another machine, and the catch
                // returns an empty SecureString.
                if(!String.IsNullOrEmpty(encryptedData))
                {
                    var decryptedData = ProtectedData.Unprotect(Convert.FromBase64String(encryptedData), entropy, DataProtectionScope.LocalMachine);
                    return ToSecureString(Encoding.Unicode.GetString(decryptedData));
                }

                return ToSecureString(encryptedData);
            } 
            catch 
            {
                return new SecureString();
            }
        }

        public static SecureString ToSecureString(string input) 
        {
            var secure = new SecureString();

            foreach (var c in input)
            {
                secure.AppendChar(c);
            }

            secure.MakeReadOnly();
            return secure;
        }

        public static string ToInsecureString(SecureString input) 
        {
            var returnValue = String.Empty;
            var ptr = Marshal.SecureStringToBSTR(input);

            try 
            {
                returnValue = Marshal.PtrToStringBSTR(ptr);
            } 
            finally 
            {
                // Zeroes the unmanaged copy even if the conversion throws.
                Marshal.ZeroFreeBSTR(ptr);
            }

            return returnValue;
        }
    }
}
