using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using SQLite;

namespace Beltaro.OmniPOS.Services.Base
{
    /// <summary>
    /// Base of the POS service's workers: a thread that calls ServiceStarted once, then DoWork
    /// every Timeout seconds (at once when ForceDoWork is set) until DoWork returns false or the
    /// worker is stopped, then ServiceStopped. Log and Exception hand the worker's messages to
    /// the service.
    /// </summary>
    public abstract class OmniServiceBase
    {
        #region Static

        /// <summary>Set while the database worker downloads a database or its updates.</summary>
        public static bool DownloadDatabaseInProgress { get; set; }

        /// <summary>Set while the upload worker sends files.</summary>
        public static bool UploadInProgress { get; set; }

        /// <summary>Set by the fiscal report worker once the day's fiscal report is done.</summary>
        public static bool FiscalReportReady { get; set; }

        private static readonly object _ConnectionLock = new object();
        private static readonly Dictionary<string, string> _ServiceErrors = new Dictionary<string, string>();

        /// <summary>
        /// Opens the POS database (OmniConfiguration.DatabaseFile) as the connection the models
        /// use, unless it is open on that file already.
        /// </summary>
        public static void OpenConnection()
        {
            OpenConnection(OmniConfiguration.DatabaseFile);
        }

        /// <summary>Opens the given database file as the models' connection, unless it is open already.</summary>
        public static void OpenConnection(string databaseFile)
        {
            lock (_ConnectionLock)
            {
                if (DatabaseModel.Connection != null && DatabaseModel.Connection.DatabasePath == databaseFile)
                {
                    return;
                }
                DatabaseModel.Connection = new SQLiteConnection(databaseFile, false);
            }
        }

        /// <summary>
        /// Records the last error of a worker. clear forgets the worker's earlier error; a message
        /// is kept and, with writeLog, written to the log as a service error (isError) or
        /// information.
        /// </summary>
        public static void SaveServiceError(string serviceName, string methodName, string message, bool isError, bool clear, bool writeLog)
        {
            lock (_ServiceErrors)
            {
                if (clear)
                {
                    _ServiceErrors.Remove(serviceName);
                }
                if (string.IsNullOrWhiteSpace(message))
                {
                    return;
                }
                _ServiceErrors[serviceName] = message;
            }
            if (writeLog)
            {
                Logging.Write(isError ? Logging.Event.ServiceError : Logging.Event.Information, string.Format("{0}.{1}: {2}", serviceName, methodName, message));
            }
        }

        #endregion

        #region Events

        public event EventHandler<System.Exception> Exception;

        public event EventHandler<string> Log;

        /// <summary>Pieces of one progress line (a download's dots), not whole messages.</summary>
        public event EventHandler<string> LogPercent;

        protected void OnException(object sender, System.Exception exception)
        {
            Exception?.Invoke(sender, exception);
        }

        protected void OnLog(object sender, string message)
        {
            Log?.Invoke(sender, message);
        }

        protected void OnLogPercent(object sender, string message)
        {
            LogPercent?.Invoke(sender, message);
        }

        #endregion

        #region Thread

        private Thread _Thread;
        private volatile bool _Stop;
        private volatile bool _Paused;

        /// <summary>Seconds between two passes of DoWork.</summary>
        public int Timeout { get; set; } = 60;

        /// <summary>Runs DoWork at once instead of waiting for the rest of Timeout.</summary>
        public bool ForceDoWork { get; set; }

        /// <summary>The first pass waits one Timeout too (set in ServiceStarted), so the worker does not run as the service starts.</summary>
        public bool DelayStart { get; set; }

        /// <summary>True while the worker's thread runs.</summary>
        public bool On { get; private set; }

        public virtual void ServiceStarted()
        {
        }

        public virtual void ServiceStopped()
        {
        }

        /// <summary>Does one pass of the worker's work. False stops the worker.</summary>
        public abstract bool DoWork();

        public void Start()
        {
            _Stop = false;
            _Paused = false;
            On = true;
            _Thread = new Thread(Run) { IsBackground = true, Name = GetType().Name };
            _Thread.Start();
        }

        /// <summary>Asks the thread to end after its current pass.</summary>
        public void Stop()
        {
            _Stop = true;
        }

        /// <summary>Stops the worker and waits a bounded time for its thread to end.</summary>
        public void StopThread()
        {
            _Stop = true;
            if (_Thread != null && _Thread != Thread.CurrentThread)
            {
                _Thread.Join(TimeSpan.FromSeconds(30));
            }
        }

        public void Pause()
        {
            _Paused = true;
        }

        public void Continue()
        {
            _Paused = false;
        }

        /// <summary>Waits out Timeout, or less when asked to stop or to work now.</summary>
        private void Wait()
        {
            var until = DateTime.Now.AddSeconds(Timeout);
            while (!_Stop && !ForceDoWork && DateTime.Now < until)
            {
                Thread.Sleep(100);
            }
        }

        private void Run()
        {
            try
            {
                ServiceStarted();
                if (DelayStart)
                    Wait();
                while (!_Stop)
                {
                    if (!_Paused)
                    {
                        try
                        {
                            if (!DoWork())
                            {
                                break;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            OnException(this, ex);
                        }
                    }
                    Wait();
                }
                ServiceStopped();
            }
            catch (System.Exception ex)
            {
                OnException(this, ex);
            }
            finally
            {
                On = false;
            }
        }

        #endregion

        #region Monitor

        /// <summary>Set when the last read or write of the control file failed.</summary>
        protected bool _ErrorMonitor;

        private static string MonitorFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly()?.Location ?? AppDomain.CurrentDomain.BaseDirectory), "Monitor", "Monitor.ctrl"); }
        }

        /// <summary>
        /// Writes the worker's status into its own section of the monitor's control file
        /// (Monitor\Monitor.ctrl beside the service) as value/[*]\time, as the service writes
        /// its own entries. Nothing is written while the monitor has made no control file.
        /// </summary>
        /// <summary>Clears an entry of the worker's section.</summary>
        protected void WriteMonitor(string key)
        {
            WriteMonitor(key, null, false);
        }

        protected void WriteMonitor(string key, object value)
        {
            WriteMonitor(key, value, false);
        }

        /// <summary>
        /// As WriteMonitor(key, value); a multiLine value keeps its line breaks as \n, since an
        /// entry of the control file is one line.
        /// </summary>
        protected void WriteMonitor(string key, object value, bool multiLine)
        {
            try
            {
                var path = MonitorFile;
                if (!File.Exists(path))
                {
                    _ErrorMonitor = true;
                    return;
                }
                var section = "[" + GetType().Name + "]";
                var text = value == null ? "" : value.ToString();
                if (multiLine)
                {
                    text = text.Replace("\r", "").Replace("\n", "\\n");
                }
                var entry = key + "=" + text + (string.IsNullOrWhiteSpace(text) ? "" : "/[*]\\" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
                lock (_ServiceErrors)
                {
                    var lines = new List<string>(File.ReadAllLines(path));
                    var start = lines.FindIndex(l => l.Trim().Equals(section, StringComparison.OrdinalIgnoreCase));
                    if (start < 0)
                    {
                        lines.Add(section);
                        lines.Add(entry);
                    }
                    else
                    {
                        var end = lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
                        end = end < 0 ? lines.Count : end;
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
                _ErrorMonitor = false;
            }
            catch (System.Exception)
            {
                _ErrorMonitor = true;
            }
        }

        /// <summary>
        /// Reads an entry of the worker's section of the control file (the value before its
        /// /[*]\ stamp). A missing file or an entry that does not convert to T sets _ErrorMonitor
        /// and gives default(T); an empty entry gives default(T).
        /// </summary>
        protected T ReadMonitor<T>(string key)
        {
            _ErrorMonitor = false;
            try
            {
                var path = MonitorFile;
                if (!File.Exists(path))
                {
                    _ErrorMonitor = true;
                    return default(T);
                }
                var section = "[" + GetType().Name + "]";
                string[] lines;
                lock (_ServiceErrors)
                {
                    lines = File.ReadAllLines(path);
                }
                var inSection = false;
                foreach (var line in lines)
                {
                    if (line.TrimStart().StartsWith("["))
                    {
                        inSection = line.Trim().Equals(section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    if (inSection && line.TrimStart().StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
                    {
                        var value = line.Substring(line.IndexOf('=') + 1);
                        var mark = value.LastIndexOf("/[*]\\", StringComparison.Ordinal);
                        if (mark > -1)
                        {
                            value = value.Substring(0, mark);
                        }
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            return default(T);
                        }
                        return (T)Convert.ChangeType(value, typeof(T));
                    }
                }
                return default(T);
            }
            catch (System.Exception)
            {
                _ErrorMonitor = true;
                return default(T);
            }
        }

        #endregion

        /// <summary>Number of lines of a text file.</summary>
        protected int TotalLines(string fileName)
        {
            var count = 0;
            using (var reader = File.OpenText(fileName))
            {
                while (reader.ReadLine() != null)
                {
                    count++;
                }
            }
            return count;
        }
    }
}
