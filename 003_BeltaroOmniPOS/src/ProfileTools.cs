using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Keys of INI (profile) files, through Windows' profile functions: the memory log and the
    /// services' monitor file. Values are kept on one line: line breaks are written as "/*\" and
    /// the value is wrapped in "|#|", which GetProfileString undoes.
    /// </summary>
    public static class ProfileTools
    {
        private const UInt32 FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool WritePrivateProfileString(string section, string keyName, string value, string fileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint GetPrivateProfileString(string section, string keyName, string defaultValue, StringBuilder returned, int size, string fileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern UInt32 FormatMessage(UInt32 flags, IntPtr source, UInt32 messageId, UInt32 languageId, [Out] StringBuilder buffer, UInt32 size, string[] arguments);

        private static string LastErrorText()
        {
            var error = new StringBuilder(101);
            FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, (uint)Marshal.GetLastWin32Error(), 0, error, 101, null);
            return error.ToString();
        }

        /// <summary>
        /// Reads keyName of section; a missing file gives "" and true when ignoreFileExists. On a
        /// failure keyValue holds the error and false is returned.
        /// </summary>
        public static bool GetProfileString(out string keyValue, string section, string keyName, string defaultValue, string fileName, bool ignoreFileExists = true, bool specialChar = true)
        {
            keyValue = "";
            if (ignoreFileExists && !System.IO.File.Exists(fileName))
                return true;

            var value = new StringBuilder(1000);
            GetPrivateProfileString(section, keyName, defaultValue, value, value.Capacity, fileName);
            int error = Marshal.GetLastWin32Error();
            if (error != 0 && error != 2)
            {
                keyValue = $"Erro recuperando a chave \"{keyName}\" na seção \"{section}\" no arquivo \"{fileName}\".\n\n{LastErrorText()}";
                return false;
            }

            string text = value.ToString();
            if (specialChar && text.Contains("|#|"))
                text = text.Replace("|#|", "").Replace("/*\\", "\n");
            keyValue = text;
            return true;
        }

        /// <summary>
        /// Writes value as keyName of section (a null key writes the section alone; a null value
        /// deletes the key); clearKeyBefore deletes the key first.
        /// </summary>
        public static bool SetProfileString(out string errorMessage, string section, string keyName, string value, string fileName, bool clearKeyBefore = false, bool specialChar = true)
        {
            errorMessage = "";
            if (clearKeyBefore && keyName != null && !WritePrivateProfileString(section, keyName, null, fileName))
            {
                errorMessage = $"Erro limpando a chave \"{keyName}\" na seção \"{section}\" no arquivo \"{fileName}\".\n\n{LastErrorText()}";
                return false;
            }

            if (specialChar && value != null)
                value = $"|#|{value.Replace("\n", "/*\\")}|#|";

            if (!WritePrivateProfileString(section, keyName, value, fileName))
            {
                errorMessage = $"Erro salvando a chave \"{keyName}\" na seção \"{section}\" no arquivo \"{fileName}\".\n\n{LastErrorText()}";
                return false;
            }
            return true;
        }
    }

    public static class ProcessTools
    {
        /// <summary>Frees the memory the process no longer uses (after a window closes).</summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
