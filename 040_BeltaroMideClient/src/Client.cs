/*
 * Runs the program as a Windows service: Main logs startup, hands one ClientService instance to
 * ServiceBase.Run, which blocks until the service stops, and logs the message and full exception
 * text of anything thrown during startup or run instead of letting it escape.
 */
using System;
using System.Configuration.Install;
using System.ServiceProcess;
using Beltaro.Mid_e.Client.Proxy;

namespace Beltaro.Mid_e.Client
{
    static class Client
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            try
            {
                Proxy.Util.GravaLog("XXXX", "Client.Main", "", true);
                ServiceBase[] ServicesOff;
                ServicesOff = new ServiceBase[] { new ClientService() };
                ServiceBase.Run(ServicesOff);
            }
            catch (Exception ex)
            {
                Proxy.Util.GravaLog("XXXX", "Client.Main", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
            }
        }
    }
}
