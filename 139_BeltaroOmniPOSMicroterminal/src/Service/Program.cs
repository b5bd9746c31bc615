using System.ServiceProcess;

namespace Beltaro.OmniPOS.Microterminal.Service
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Blocks until the service stops; the process has to be started by the Service Control
            // Manager, not run directly.
            var service = new ServiceBase[] { new MicroterminalService() };
            ServiceBase.Run(service);
        }
    }
}
