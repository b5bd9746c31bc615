/*
 * Passes the service status to ServicesThreadsClass and turns TemDetalhes off; its refresh calls
 * RefreshErrors only when clear is true, so the default call does nothing.
 */
using System.ServiceProcess;

namespace Beltaro.OmniPOS.Services.Monitor
{
    public class DownloadMediaManagementClass : ServicesThreadsClass
    {

        public DownloadMediaManagementClass(ServiceControllerStatus? ServiceControllerStatus)
            : base(ServiceControllerStatus)
        {
            TemDetalhes = false;
        }

        public void RefreshExclusivProperties(bool clear = false)
        {
            if (clear)
            {
                RefreshErrors();
            }
        }

    }
}
