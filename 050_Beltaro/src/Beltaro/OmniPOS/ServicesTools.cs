/*
 * Queries, starts and stops a Windows service through ServiceController, using the name
 * BeltaroOmniPOSService when none is given. Each call first clears the shared static LastError.
 * Start and stop record failures there instead of throwing, so callers read LastError after
 * calling them.
 */
using System;
using System.ServiceProcess;

namespace Beltaro.OmniPOS
{
    public static class ServicesTools
    {
        public static string LastError { get; set; }
        /// <summary>
        /// Returns the service's current status, or null when reading it throws, as it does when no
        /// service by that name is installed; LastError stays empty in both cases.
        /// </summary>
        public static ServiceControllerStatus? VerifyWindowsServiceStarted(string serviceName = null)
        {
            LastError = "";

            ServiceControllerStatus? retorno = ServiceControllerStatus.Running;

            serviceName = serviceName ?? "BeltaroOmniPOSService";

            try
            {
                using (ServiceController service = new ServiceController(serviceName))
                {
                    retorno = service.Status;
                }
            }
            catch (Exception)
            {
                retorno = null;
            }

            return retorno;
        }
        public static void StartService(string serviceName = null)
        {
            LastError = "";

            serviceName = serviceName ?? "BeltaroOmniPOSService";
            try
            {
                ServiceController thisService = new ServiceController(serviceName);
                thisService.Start();
            }
            catch (Exception ex)
            {
                LastError = String.Format("Erro iniciando o serviço \"{0}\"\n\n{1}", serviceName, ex);
            }
        }
        public static void StopService(string serviceName = null)
        {
            LastError = "";
            serviceName = serviceName ?? "BeltaroOmniPOSService";
            try
            {
                ServiceController thisService = new ServiceController(serviceName);

                // Stop is requested only from Running, so a stopped, paused or pending service is
                // left as it is and no error is recorded.
                if(thisService.Status == ServiceControllerStatus.Running)
                    thisService.Stop();
            }
            catch (Exception ex)
            {
                LastError = String.Format("Erro parando o serviço \"{0}\"\n\n{1}", serviceName, ex);
            }
        }

    }

}
