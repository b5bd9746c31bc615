/*
 * Runs the update service when the Service Control Manager starts the process, and otherwise
 * handles one command-line switch. The -install switch registers the service through the .NET
 * installer and then adds a machine-wide Run entry so the client executable starts at each user
 * logon. The -uninstall switch removes the service registration, and -startclient launches the
 * client from the folder next to this assembly. Errors are logged instead of rethrown, so the
 * process ends quietly.
 */
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.Tools;
using System;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Beltaro.UpdateVersion
{
    static class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // UserInteractive is false when the Service Control Manager starts the process, so
                // that case hosts the service. A console or desktop launch goes to argument
                // handling instead.
                if (!Environment.UserInteractive)
                {
                    ServiceBase.Run(new ServiceUpdateVersion());
                }
                else
                {
                    // With no arguments there is nothing to do. An unrecognized first argument
                    // also passes through the switch without any action.
                    if (args.Length == 0)
                    {
                        return;
                    }

                    switch (args[0])
                    {
                        case "-install":
                            // InstallHelper runs the installer classes in this assembly's file.
                            // The client's autostart entry is written only if that call returns
                            // without throwing.
                            ManagedInstallerClass.InstallHelper(new string[] { Assembly.GetExecutingAssembly().Location });
                            InitializeApplicationClient();
                            break;

                        case "-uninstall":
                            // The /u flag makes the same helper uninstall instead of install.
                            ManagedInstallerClass.InstallHelper(new string[] { "/u", Assembly.GetExecutingAssembly().Location });
                            break;

                        case "-startclient":
                            StartClient();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                var updateVersionException = new UpdateVersionException()
                {
                    Source = "Beltaro.UpdateVersion.Program.Main",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu um erro durante o processo.",
                    Exception = ex
                };

                // Any exception from hosting the service, install or uninstall ends here and is
                // logged as an error. Main does not rethrow it.
                UpdateVersionLog.SetLogError(updateVersionException);
            }
        }

        private static void InitializeApplicationClient()
        {
            // On 64-bit Windows the entry goes under Wow6432Node, the registry view used by 32-bit
            // programs. Otherwise the plain Run path is used.
            if (Environment.Is64BitOperatingSystem)
            {
                Win64();
            }
            else
            {
                Win32();
            }
        }

        private static void Win64()
        {
            try
            {
                string subKey = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Run";
                // CreateSubKey opens the key if it already exists, and SetValue overwrites a value
                // of the same name, so running -install again still leaves one entry.
                RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(subKey);
                // The path is quoted so a folder name with spaces stays one command. For example,
                // C:\Program Files\App gives "C:\Program
                // Files\App\Beltaro.UpdateVersion.Client.exe".
                registryKey.SetValue("BeltaroUpdateVersionClient", string.Format("\"{0}\\{1}\"", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Beltaro.UpdateVersion.Client.exe"));
                registryKey.Close();
            }
            catch (Exception ex)
            {
                var updateVersionException = new UpdateVersionException()
                {
                    Source = "InitializeApplicationClient.Win64",
                    SourceData = DateTime.Now,
                    SourceMessage = "Não foi possível registrar o Beltaro.UpdateVersion.Client.exe.",
                    Exception = ex
                };

                // A registry failure is logged only as a warning. It does not reach Main, so the
                // completed service install stands.
                UpdateVersionLog.SetLogWarning(updateVersionException);
            }
        }

        private static void Win32()
        {
            try
            {
                string subKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
                RegistryKey registryKey = Registry.LocalMachine.CreateSubKey(subKey);
                registryKey.SetValue("BeltaroUpdateVersionClient", string.Format("\"{0}\\{1}\"", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Beltaro.UpdateVersion.Client.exe"));
                registryKey.Close();
            }
            catch (Exception ex)
            {
                var updateVersionException = new UpdateVersionException()
                {
                    Source = "InitializeApplicationClient.Win32",
                    SourceData = DateTime.Now,
                    SourceMessage = "Não foi possível registrar o Beltaro.UpdateVersion.Client.exe.",
                    Exception = ex
                };

                UpdateVersionLog.SetLogWarning(updateVersionException);
            }
        }

        private static void StartClient()
        {
            var updateVersionConfig = new UpdateVersionConfig();
            
            try
            {
                var directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The file name and working directory both come from this assembly's folder, so
                // the client must sit beside it. WorkingDirectory resolves back to that same
                // folder.
                var processStartInfo = new UpdateVersionProcess()
                {
                    FileName = string.Format("{0}\\Beltaro.UpdateVersion.Client.exe", directory),
                    WorkingDirectory = Path.GetDirectoryName(string.Format("{0}\\Beltaro.UpdateVersion.Client.exe", directory)),
                    UseShellExecute = false,
                    WaitForExit = false,
                    WindowStyle = ProcessWindowStyle.Normal
                };

                UpdateVersionApplicationLoader.PROCESS_INFORMATION processInformation = new UpdateVersionApplicationLoader.PROCESS_INFORMATION();

                // The process wrapper is disposed as soon as Start returns.
                using (var updateVersionProcess = processStartInfo)
                {
                    updateVersionProcess.Start(ref processInformation, false);
                }
            }
            catch (Exception ex)
            {
                var updateVersionException = new UpdateVersionException()
                {
                    Exception = ex,
                    Source = "StartClient",
                    SourceData = DateTime.Now,
                    SourceMessage = "Ocorreu o seguinte erro ao executar o Beltaro.UpdateVersion.Client.exe"
                };

                // Launch failures are logged as errors and not passed on to Main.
                UpdateVersionLog.SetLogError(updateVersionException);
            }
        }
    }
}
