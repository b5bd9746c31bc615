using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Beltaro.UpdateVersion.Tools
{
    /// <summary>
    /// Reads and writes INI-style "profile" files ([SECTION] and KEY=VALUE lines), the format
    /// the progress file ProcessoInstalacao.stl is kept in and shared by the service and the
    /// alert.
    /// </summary>
    public static class UpdateVersionProfileString
    {
        private static readonly object _Lock = new object();

        /// <summary>
        /// Puts the key's value into <paramref name="value"/>, or <paramref name="defaultValue"/>
        /// when the file, section or key is missing, or when the value is empty and
        /// <paramref name="defaultWhenEmpty"/> is set.
        /// </summary>
        public static bool GetProfileString(ref string value, string section, string keyName, string defaultValue, string fileName, bool defaultWhenEmpty)
        {
            value = defaultValue;
            lock (_Lock)
            {
                if (!File.Exists(fileName))
                    return false;

                string current = null;
                foreach (var line in File.ReadAllLines(fileName, Encoding.UTF8))
                {
                    var text = line.Trim();
                    if (text.StartsWith("[") && text.EndsWith("]"))
                        current = text.Substring(1, text.Length - 2);
                    else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && text.Contains("="))
                    {
                        var index = text.IndexOf('=');
                        if (!string.Equals(text.Substring(0, index).Trim(), keyName, StringComparison.OrdinalIgnoreCase))
                            continue;
                        var found = text.Substring(index + 1).Trim();
                        if (found.Length > 0 || !defaultWhenEmpty)
                            value = found;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes KEY=VALUE into the section, creating file and section when missing. With
        /// <paramref name="clearKeyBefore"/> every line of the key is dropped before it is
        /// written again. A failure leaves its text in <paramref name="messageError"/>.
        /// </summary>
        public static bool SetProfileString(ref string messageError, string section, string keyName, string value, string fileName, bool clearKeyBefore)
        {
            try
            {
                lock (_Lock)
                {
                    var lines = File.Exists(fileName) ? File.ReadAllLines(fileName, Encoding.UTF8).ToList() : new List<string>();
                    int sectionStart = -1, sectionEnd = lines.Count, keyLine = -1;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        var text = lines[i].Trim();
                        if (text.StartsWith("[") && text.EndsWith("]"))
                        {
                            if (sectionStart >= 0 && sectionEnd == lines.Count)
                                sectionEnd = i;
                            if (string.Equals(text.Substring(1, text.Length - 2), section, StringComparison.OrdinalIgnoreCase))
                                sectionStart = i;
                        }
                        else if (sectionStart >= 0 && sectionEnd == lines.Count && text.Contains("=")
                                 && string.Equals(text.Substring(0, text.IndexOf('=')).Trim(), keyName, StringComparison.OrdinalIgnoreCase))
                        {
                            if (clearKeyBefore && keyLine >= 0)
                            {
                                lines.RemoveAt(i--);
                                sectionEnd--;
                                continue;
                            }
                            keyLine = i;
                        }
                    }

                    var entry = string.Format("{0}={1}", keyName, value);
                    if (keyLine >= 0)
                        lines[keyLine] = entry;
                    else if (sectionStart >= 0)
                        lines.Insert(sectionEnd, entry);
                    else
                    {
                        lines.Add(string.Format("[{0}]", section));
                        lines.Add(entry);
                    }
                    File.WriteAllLines(fileName, lines, Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                messageError = ex.Message;
                return false;
            }
        }
    }
}
