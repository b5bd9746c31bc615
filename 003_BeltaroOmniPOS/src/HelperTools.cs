using System;
using System.Linq;
using System.ServiceProcess;

namespace Beltaro.OmniPOS.ClientTools
{
    public static class HelperTools
    {
        /// <summary>
        /// True when a service of this name is installed on the machine and running; false when it
        /// is not, or when the machine keeps no service list.
        /// </summary>
        public static bool CheckLocalService(string serviceName)
        {
            try
            {
                return ServiceController.GetServices().Any(it => it.ServiceName == serviceName && it.Status == ServiceControllerStatus.Running);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
