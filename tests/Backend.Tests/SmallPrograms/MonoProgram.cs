using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Backend.Tests.SmallPrograms
{
    /// <summary>Runs one of the built console programs under Mono, as its README start command does.</summary>
    internal static class MonoProgram
    {
        public static string BinDirectory => AppDomain.CurrentDomain.BaseDirectory;

        public static string RepoDirectory => Path.GetFullPath(Path.Combine(BinDirectory, "..", "..", "..", ".."));

        public static string WindowsTools => Path.Combine(RepoDirectory, "stubs", "WindowsTools");

        /// <remarks>
        /// Mono now and then leaves such a run hanging with nothing printed: its culture setup deadlocks with the verify
        /// callback System.Data.SQLite starts as its types load (a RIA host run that takes a second stayed a minute in CI;
        /// the SqlServer stand-in now avoids it, the programs' own first SQLite calls may still meet it). A run that
        /// outlives its time is tried once more, and what the hung one printed with its threads (Mono's SIGQUIT dump)
        /// goes to the test log.
        /// </remarks>
        public static (int ExitCode, string Output) Run(string exe, string arguments, string workingDirectory,
            IDictionary<string, string> environment = null, string input = "\n", int timeoutMs = 60000)
        {
            var run = RunOnce(exe, arguments, workingDirectory, environment, input, timeoutMs);
            if (run.Hung)
            {
                Console.WriteLine("MonoProgram: " + exe + " " + arguments + " hung; its threads:" + Environment.NewLine + run.Output);
                run = RunOnce(exe, arguments, workingDirectory, environment, input, timeoutMs);
            }
            return (run.ExitCode, run.Output);
        }

        static (int ExitCode, string Output, bool Hung) RunOnce(string exe, string arguments, string workingDirectory,
            IDictionary<string, string> environment, string input, int timeoutMs)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(BinDirectory, exe) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workingDirectory
            };
            info.EnvironmentVariables["PATH"] = WindowsTools + ":" + Environment.GetEnvironmentVariable("PATH");
            foreach (var pair in environment ?? new Dictionary<string, string>())
                info.EnvironmentVariables[pair.Key] = pair.Value;
            using (var process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                try
                {
                    process.StandardInput.Write(input);
                    process.StandardInput.Close();
                }
                catch (IOException)
                {
                    // The program ended without reading its input.
                }
                var output = process.StandardOutput.ReadToEndAsync();
                if (process.WaitForExit(timeoutMs))
                    return (process.ExitCode, output.Result + error.Result, false);
                Process.Start("kill", "-QUIT " + process.Id).WaitForExit(10000);
                // Mono prints its threads and goes on: a moment for the dump, then the end.
                process.WaitForExit(5000);
                if (!process.HasExited)
                    process.Kill();
                process.WaitForExit();
                return (process.ExitCode, output.Result + error.Result, true);
            }
        }

        /// <summary>
        /// The start of a service run by mono-service from a copy of itself in the service's folder, with the service's
        /// config as its own (a link, so that what the service writes into its config is read there too), as the README's
        /// start commands do: 030's engine gives its own AppDomain the setup of the process's first domain.
        /// </summary>
        public static ProcessStartInfo MonoServiceBeside(string folder, string exe, string lockFile)
        {
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "mono-service.exe"), Path.Combine(folder, "mono-service.exe"));
            Process.Start("ln", "-s \"" + exe + ".config\" \"" + Path.Combine(folder, "mono-service.exe.config") + "\"").WaitForExit(10000);
            return new ProcessStartInfo("mono", string.Format("{0} -d:{1} -l:{2} {3}", Path.Combine(folder, "mono-service.exe"), folder, lockFile,
                Path.Combine(folder, exe))) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        }

        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
