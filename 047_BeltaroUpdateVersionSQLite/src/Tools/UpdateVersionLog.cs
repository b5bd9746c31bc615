using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Beltaro.UpdateVersion.Tools
{
    /// <summary>
    /// What went wrong, where and when, carried to the log (and into history texts).
    /// </summary>
    public class UpdateVersionException
    {
        public string Source { get; set; }
        public DateTime SourceData { get; set; }
        public string SourceMessage { get; set; }
        public Exception Exception { get; set; }

        /// <summary>
        /// The message, then each exception of the chain, outermost first.
        /// </summary>
        public string GetExceptionCompleteMessage()
        {
            var builder = new StringBuilder(SourceMessage);
            for (var ex = Exception; ex != null; ex = ex.InnerException)
                builder.Append(builder.Length > 0 ? " " : string.Empty).Append(ex.Message);
            return builder.ToString();
        }
    }

    /// <summary>
    /// Writes the updater's log: one file a day in the Log folder beside the running assembly,
    /// and the same lines to the console.
    /// </summary>
    public static class UpdateVersionLog
    {
        private static readonly object _Lock = new object();

        public static void SetLogError(UpdateVersionException updateVersionException)
        {
            Write("ERRO", updateVersionException);
        }

        public static void SetLogError(Exception exception)
        {
            Write("ERRO", new UpdateVersionException { Source = exception.Source, SourceData = DateTime.Now, Exception = exception });
        }

        public static void SetLogWarning(UpdateVersionException updateVersionException)
        {
            Write("AVISO", updateVersionException);
        }

        public static void SetLogWarning(string message)
        {
            Write("AVISO", new UpdateVersionException { SourceData = DateTime.Now, SourceMessage = message });
        }

        public static void SetLogInformation(string message)
        {
            Write("INFO", new UpdateVersionException { SourceData = DateTime.Now, SourceMessage = message });
        }

        private static void Write(string level, UpdateVersionException updateVersionException)
        {
            var line = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", updateVersionException.SourceData, level,
                string.IsNullOrEmpty(updateVersionException.Source) ? string.Empty : updateVersionException.Source + ": ",
                updateVersionException.GetExceptionCompleteMessage());
            lock (_Lock)
            {
                try
                {
                    Console.WriteLine(line);
                    var folder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Log");
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, string.Format("UpdateVersion_{0:yyyyMMdd}.log", DateTime.Now)), line + Environment.NewLine);
                }
                catch
                {
                    // A log that cannot be written must not stop the updater.
                }
            }
        }
    }
}
