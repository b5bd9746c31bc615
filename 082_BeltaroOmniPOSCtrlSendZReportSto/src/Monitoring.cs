using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    /// <summary>
    /// Writes the sending workers' state into the monitor's control file (Monitor\Monitor.ctrl
    /// beside the program), one section per file, as the POS service's workers write theirs
    /// (key=value/[*]\time). Nothing is written while the monitor has made no control file.
    /// </summary>
    public class Monitoring
    {
        private static readonly object _Lock = new object();

        /// <summary>Set when the last write of the control file failed.</summary>
        public bool ErrorMonitor { get; private set; }

        private static string MonitorFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly()?.Location ?? AppDomain.CurrentDomain.BaseDirectory), "Monitor", "Monitor.ctrl"); }
        }

        /// <summary>
        /// Sets an entry of the section; a null key removes the whole section. A multiLine value
        /// keeps its line breaks as \n, since an entry of the control file is one line.
        /// </summary>
        public void WriteMonitor(string section, string key, object value, bool multiLine = false)
        {
            try
            {
                var path = MonitorFile;
                if (!File.Exists(path))
                {
                    ErrorMonitor = true;
                    return;
                }
                var header = "[" + section + "]";
                var text = value == null ? "" : value.ToString();
                if (multiLine)
                {
                    text = text.Replace("\r", "").Replace("\n", "\\n");
                }
                var entry = key + "=" + text + (string.IsNullOrWhiteSpace(text) ? "" : "/[*]\\" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
                lock (_Lock)
                {
                    var lines = new List<string>(File.ReadAllLines(path));
                    var start = lines.FindIndex(l => l.Trim().Equals(header, StringComparison.OrdinalIgnoreCase));
                    var end = start < 0 ? -1 : lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
                    end = end < 0 ? lines.Count : end;
                    if (key == null)
                    {
                        if (start >= 0)
                        {
                            lines.RemoveRange(start, end - start);
                        }
                    }
                    else if (start < 0)
                    {
                        lines.Add(header);
                        lines.Add(entry);
                    }
                    else
                    {
                        var at = lines.FindIndex(start + 1, end - start - 1, l => l.TrimStart().StartsWith(key + "=", StringComparison.OrdinalIgnoreCase));
                        if (at < 0)
                        {
                            lines.Insert(end, entry);
                        }
                        else
                        {
                            lines[at] = entry;
                        }
                    }
                    File.WriteAllLines(path, lines);
                }
                ErrorMonitor = false;
            }
            catch (Exception)
            {
                ErrorMonitor = true;
            }
        }
    }
}
