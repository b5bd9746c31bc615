/*
 * Serves as the process entry point for both running and installing the Windows service. When the
 * process is not interactive (started by the service control manager), it hosts OmniService. Run
 * interactively, the first argument picks install or uninstall through ManagedInstallerClass on
 * this executable, and any other input exits without doing anything.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Services.LocalBus;
using System;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Beltaro.OmniPOS.Services
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            //Verifica se é para Instalar/Desinstalar o serviço windows
            if (!Environment.UserInteractive)
            {
                //Roda o serviço
                ServiceBase.Run(new OmniService());
            }
            else
            {
                //Sem parâmetros não faz nada
                if (args.Length == 0)
                {
                    // An interactive start with no arguments ends here without starting the
                    // service.
                    return;
                }

                // Only the first argument counts, and it must match "-install" or "-uninstall"
                // exactly; anything else falls through the switch and the process ends.
                string parameter = args[0];

                switch (parameter)
                {
                    case "-install":
                        //Instalar serviço
                        ManagedInstallerClass.InstallHelper(new string[] { System.Reflection.Assembly.GetExecutingAssembly().Location });
                        break;
                    case "-uninstall":
                        //Desinstalar serviço
                        ManagedInstallerClass.InstallHelper(new string[] { "/u", System.Reflection.Assembly.GetExecutingAssembly().Location });
                        break;
                }
            }
        }
    }
}
