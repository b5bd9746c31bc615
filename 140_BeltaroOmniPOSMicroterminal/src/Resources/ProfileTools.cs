using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Beltaro.OmniPOS.Microterminal.Resources
{
    /// <summary>
    /// Profile (.ini) files: [section] lines followed by key=value lines.
    /// </summary>
    public static class ProfileTools
    {
        /// <summary>
        /// Writes the key in the section, adding the section or the file when missing;
        /// clearKeyBefore drops the section's other keys; specialChar keeps line breaks in the
        /// value as "\n". False with the error when the file cannot be written.
        /// </summary>
        public static bool SetProfileString(out string errorMessage, string section, string keyName, string value, string fileName, bool clearKeyBefore = false, bool specialChar = true)
        {
            errorMessage = "";
            try
            {
                var lines = File.Exists(fileName) ? File.ReadAllLines(fileName).ToList() : new List<string>();
                value = specialChar ? (value ?? "").Replace("\r", "").Replace("\n", "\\n") : value ?? "";
                int start = lines.FindIndex(it => it.Trim().Equals($"[{section}]", StringComparison.OrdinalIgnoreCase));
                if (start < 0)
                {
                    lines.Add($"[{section}]");
                    start = lines.Count - 1;
                }
                int end = lines.FindIndex(start + 1, it => it.TrimStart().StartsWith("["));
                if (end < 0)
                    end = lines.Count;
                if (clearKeyBefore)
                {
                    lines.RemoveRange(start + 1, end - start - 1);
                    end = start + 1;
                }
                int key = lines.FindIndex(start + 1, end - start - 1, it => it.Split('=')[0].Trim().Equals(keyName, StringComparison.OrdinalIgnoreCase));
                if (key >= 0)
                    lines[key] = $"{keyName}={value}";
                else
                    lines.Insert(end, $"{keyName}={value}");
                File.WriteAllLines(fileName, lines);
                return true;
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
        }
    }
}
