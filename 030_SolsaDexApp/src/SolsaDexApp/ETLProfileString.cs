using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace SolsaDex.App.SolsaDexApp
{
    [Serializable]
    public static class ETLProfileString
    {
        /// <summary>
        /// Tells FormatMessage to take the text for the GetLastError code from the system message
        /// table.
        /// </summary>
        private const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;

        [DllImport("Kernel32.dll")]
        private static extern bool
            WritePrivateProfileString(string Section, string KeyName, string String, string FileName);

        [DllImport("kernel32.dll")]
        private static extern bool
            GetPrivateProfileString(string section, string keyName, string defultString,
            StringBuilder stringReturned, int size, string fileName);

        [DllImport("kernel32.dll")]
        private static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId,
            [Out] StringBuilder lpBuffer, uint nSize, string[] Arguments);

        [DllImport("Kernel32.dll")]
        private static extern uint GetLastError();

        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
        private static extern bool GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool
            GetPrivateProfileSection(string lpAppName, string lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// Returns true with keyValue holding the value read, or defaultValue when nothing is read;
        /// it returns false only on the error branch, where errorMessage is filled.
        /// </summary>
        public static bool GetProfileString(out string errorMessage,
            out string keyValue, string section, string keyName, string defaultValue, string fileName,
            bool ignoreFileExists = true)
        {
            errorMessage = "";
            keyValue = defaultValue;

            // With ignoreFileExists set and no file, the default comes back as a success without
            // calling the API.
            if (ignoreFileExists && !File.Exists(fileName)) return true;

            // One slot larger than the size of 100 passed below, so longer values come back
            // shortened.
            StringBuilder mensagem = new StringBuilder(101);

            // The error branch needs both a failed read and a missing file; a failed read of an
            // existing file falls through and yields the buffer contents.
            if (!GetPrivateProfileString(section, keyName, defaultValue, mensagem, 100, fileName) && !File.Exists(fileName))
            {
                uint i = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, mensagem, 101, null);
                errorMessage = String.Format("[ETLProfileString - GetProfileString] - Erro recuperando a chave \"{0}\" na seção \"{1}\" no arquivo \"{2}\".\n\n{3}", keyName, section, fileName, mensagem);
                return false;
            }
            else
            {
                if (mensagem != null)
                    mensagem = mensagem.Replace("/*\\", System.Environment.NewLine);

                keyValue = mensagem.ToString();
                return true;
            }
        }

        public static bool SetProfileString(out string errorMessage,
            string section, string keyName, string value, string fileName,
            bool clearKeyBefore = false)
        {
            errorMessage = "";

            // A missing file returns false with errorMessage left empty, and nothing is written.
            if (!File.Exists(fileName)) return false;
            if (clearKeyBefore == true)
            {
                // Passing a null value to the API removes the key, so the write below starts with
                // no key.
                if (!WritePrivateProfileString(section, keyName, null, fileName))
                {
                    StringBuilder mensagem = new StringBuilder(101);
                    uint i = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, mensagem, 101,
                        null);
                    errorMessage = String.Format("[ETLProfileString - GetProfileString] - Erro limpando a chave \"{0}\" na seção \"{1}\" no arquivo \"{2}\"\".\n\n{3}", keyName, section, fileName, mensagem.ToString());
                    return false;

                }
            }
            // A null value skips the encoding and reaches the API as null, which removes the key
            // instead of writing it.
            if (value != null)
                value = value.Replace(System.Environment.NewLine, "/*\\");

            if (!WritePrivateProfileString(section, keyName, value, fileName))
            {
                StringBuilder mensagem = new StringBuilder(101);
                uint i = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, GetLastError(), 0, mensagem, 101, null);
                errorMessage = String.Format("[ETLProfileString - GetProfileString] - Erro salvando a chave \"{0}\" na seção \"{1}\" no arquivo \"{2}\"\".\n\n{3}", keyName, section, fileName, mensagem.ToString());
                return false;

            }

            return true;
        }
    }
}
