/*
 * Installs, uninstalls, starts, stops and queries one Windows service on the local machine,
 * identified by ServiceName. Every method reads ServiceName, so it must be set first. Each method
 * finds the service by listing all local services and matching that name exactly. Installation
 * runs the installer classes of an executable inside a separate application domain. A fresh
 * install also sets the service to restart on failure through the sc tool.
 */
namespace SolsaDex.Tools
{
    using System;
    using System.Configuration.Install;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.ServiceProcess;

    /// <summary>
    /// Esta classe administra o controle do serviço do windows
    /// </summary>
    public class ControlWindowsService
    {
        /// <summary>
        /// Pega e seta o nome do Serviço
        /// </summary>
        private string serviceName;
        /// <summary>
        /// Compared with == against ServiceController.ServiceName in every lookup, so the match is
        /// exact and case-sensitive.
        /// </summary>
        public string ServiceName
        {
            get { return serviceName; }
            set { this.serviceName = value; }
        }

        /// <summary>
        /// Constroi o installutil
        /// </summary>
        /// <param name="exeFile">EXE do instalador</param>
        /// <param name="doInstall">variavel se é instalacao ou desistalacao</param>
        public void InstallService(string exeFile, bool doInstall)
        {
            // The "." argument means the local machine.
            ServiceController[] scServices = ServiceController.GetServices(".");

            // Verifica se o servico existe
            ServiceController sc = scServices.FirstOrDefault(s => s.ServiceName == serviceName);

            System.AppDomain cd = AppDomain.CreateDomain(@"DomainSolsaDex");
            // The AssemblyInstaller is created inside the new domain with exeFile as its assembly
            // path and an empty command line, so the installer assembly loads there rather than in
            // the caller's domain.
            AssemblyInstaller ai = cd.CreateInstance(typeof(AssemblyInstaller).Assembly.FullName, typeof(AssemblyInstaller).FullName, false, BindingFlags.Instance | BindingFlags.Public | BindingFlags.CreateInstance | BindingFlags.ExactBinding, null, new object[] { exeFile, new string[] { } }, null, null).Unwrap() as AssemblyInstaller;

            try
            {
                // UseNewContext gives the installer a fresh install context instead of an existing
                // one.
                ai.UseNewContext = true;

                try
                {
                    // Install runs only when asked for and the service is absent; uninstall runs
                    // only when asked for and the service is present. Any other pairing does
                    // nothing, so a repeated call has no effect the second time.
                    if (doInstall == true && sc == null)
                    {
                        ai.Install(null);
                        // Commit runs only after Install has succeeded; if either throws, the
                        // catch below rolls back.
                        ai.Commit(null);

                        // Any failure to set recovery options, including a nonzero exit from sc,
                        // is swallowed, so the service stays installed without restart actions.
                        try
                        {
                            //Setar que ao falhar o serviço executa o restart do serviço
                            SetRecoveryOptions(serviceName);
                        }
                        catch
                        {
                            //Se por algum motivo erro nao exibe nada
                        }
                    }
                    else if (doInstall == false && sc != null)
                    {
                        ai.Uninstall(null);
                    }
                }
                catch
                {
                    try
                    {
                        // Rollback is tried for any failure and its own exception is discarded, so
                        // the caller sees the original error.
                        ai.Rollback(null);
                    }
                    catch
                    {
                    }

                    // A bare throw keeps the original stack trace.
                    throw;
                }
                finally
                {
                    // sc came from the earlier lookup, so it is disposed whether or not the
                    // install succeeded.
                    if (sc != null)
                        sc.Dispose();
                }

            }
            finally
            {
                if (ai != null)
                    ai.Dispose();
            }

            AppDomain.Unload(cd);
        }

        /// <summary>
        /// Executa o serviço
        /// </summary>
        public void StartService()
        {
            try
            {
                ServiceController[] scServices = ServiceController.GetServices(".");

                // Verifica se o servico existe
                ServiceController sc = scServices.FirstOrDefault(s => s.ServiceName == serviceName);

                // sc is null when no service has the name, and Start then throws to the caller, so
                // the service must already be installed.
                using (sc)
                {
                    // Start only sends the start request and returns without waiting for the
                    // Running state.
                    sc.Start();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Stop o serviço
        /// </summary>
        public void StopService()
        {
            try
            {
                ServiceController[] scServices = ServiceController.GetServices(".");

                // Verifica se o servico existe
                ServiceController sc = scServices.FirstOrDefault(s => s.ServiceName == serviceName);

                using (sc)
                {
                    // As in StartService, the service must exist; Stop returns without waiting for
                    // the Stopped state.
                    sc.Stop();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a situação do Servico
        /// </summary>
        /// <returns>0 - nao existe 1 -parado 2-Iniciado</returns>
        public int GetStatusService()
        {
            // 0 stays the result when no service matches.
            int status = 0;

            ServiceController[] scServices = ServiceController.GetServices(".");

            try
            {
                // Verifica se o servico existe
                ServiceController sc = scServices.FirstOrDefault(s => s.ServiceName == serviceName);

                // Verifica o status do servico
                if (sc != null)
                {
                    // Every state other than Running maps to 1, so a service in StartPending or
                    // Paused reports 1, the same as a stopped one.
                    if (sc.Status != ServiceControllerStatus.Running)
                        status = 1;
                    else if (sc.Status == ServiceControllerStatus.Running)
                        status = 2;
                }

                return status;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs sc failure for the named service and throws InvalidOperationException on a nonzero
        /// exit code; InstallService ignores that exception.
        /// </summary>
        private static void SetRecoveryOptions(string serviceName)
        {
            int exitCode;

            using (Process process = new Process())
            {
                ProcessStartInfo startInfo = process.StartInfo;

                startInfo.FileName = "sc";
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // Quotes are stripped so the name stays one quoted argument, and a null name
                // becomes empty. reset= 86400 clears the failure count after a day without
                // failures, and each of the two restart actions waits 120000 ms, which is two
                // minutes.
                startInfo.Arguments = string.Format("failure \"{0}\" reset= 86400 actions= restart/120000/restart/120000//", (serviceName ?? string.Empty).Replace("\"", string.Empty));

                process.Start();
                // The process must have exited before ExitCode can be read.
                process.WaitForExit();

                exitCode = process.ExitCode;

                process.Close();
            }

            if (exitCode != 0)
                throw new InvalidOperationException();
        }
    }
}
