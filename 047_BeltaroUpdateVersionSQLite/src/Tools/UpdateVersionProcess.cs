using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Beltaro.UpdateVersion.Tools
{
    /// <summary>
    /// Starts the setups, the alert and the auto-update: a start description plus the calls
    /// that run, wait for, find and end processes.
    /// </summary>
    public class UpdateVersionProcess : IDisposable
    {
        private Process _Process;

        public string FileName { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public bool UseShellExecute { get; set; }
        public bool WaitForExit { get; set; }
        /// <summary>How long WaitForExit waits; zero waits until the process ends.</summary>
        public TimeSpan TimeWaitForExit { get; set; }
        public ProcessWindowStyle WindowStyle { get; set; }

        /// <summary>
        /// Starts the process and fills <paramref name="processInformation"/> with its id. A
        /// silent start runs with no window; otherwise it is shown with WindowStyle.
        /// </summary>
        public bool Start(ref UpdateVersionApplicationLoader.PROCESS_INFORMATION processInformation, bool silent)
        {
            var startInfo = GetStartInfo();
            if (silent)
            {
                startInfo.CreateNoWindow = true;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }

            _Process = Process.Start(startInfo);
            if (_Process == null)
                return false;

            processInformation.dwProcessId = (uint)_Process.Id;

            Wait();
            return true;
        }

        public void Start()
        {
            _Process = Process.Start(GetStartInfo());
            Wait();
        }

        /// <summary>The command line this process runs, as ApplicationLoader takes it.</summary>
        public string Run()
        {
            return string.IsNullOrEmpty(Arguments) ? string.Format("\"{0}\"", LocalPath(FileName)) : string.Format("\"{0}\" {1}", LocalPath(FileName), Arguments);
        }

        public bool IsRunning(string processName)
        {
            return Process.GetProcessesByName(processName).Any();
        }

        public void Kill(string processName)
        {
            foreach (var process in Process.GetProcessesByName(processName))
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            if (_Process != null)
                _Process.Dispose();
        }

        private ProcessStartInfo GetStartInfo()
        {
            return new ProcessStartInfo(LocalPath(FileName), Arguments ?? string.Empty)
            {
                WorkingDirectory = LocalPath(WorkingDirectory ?? string.Empty),
                UseShellExecute = UseShellExecute,
                WindowStyle = WindowStyle
            };
        }

        /// <summary>The callers build paths with '\\'; other systems get their own separator.</summary>
        private static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private void Wait()
        {
            if (!WaitForExit || _Process == null)
                return;
            if (TimeWaitForExit > TimeSpan.Zero)
                _Process.WaitForExit((int)TimeWaitForExit.TotalMilliseconds);
            else
                _Process.WaitForExit();
        }
    }

    /// <summary>
    /// Runs a command line for the signed-in user, the way a service hands programs to the
    /// desktop; PROCESS_INFORMATION carries what a start reports back.
    /// </summary>
    public static class UpdateVersionApplicationLoader
    {
        public struct PROCESS_INFORMATION
        {
            public uint dwProcessId;
        }

        /// <summary>
        /// Starts <paramref name="commandLine"/> (a quoted program path and its arguments) without
        /// waiting; <paramref name="taskName"/> names the start in the log.
        /// </summary>
        public static bool ApplicationLoader(string commandLine, string taskName)
        {
            var end = commandLine.StartsWith("\"") ? commandLine.IndexOf('"', 1) : commandLine.IndexOf(' ');
            var fileName = end < 0 ? commandLine.Trim('"') : commandLine.Substring(0, end).Trim('"');
            var arguments = end < 0 ? string.Empty : commandLine.Substring(end + 1).Trim();
            using (var process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false }))
            {
                UpdateVersionLog.SetLogInformation(string.Format("[{0}] {1} iniciado (processo {2}).", taskName, fileName, process.Id));
            }
            return true;
        }
    }
}
