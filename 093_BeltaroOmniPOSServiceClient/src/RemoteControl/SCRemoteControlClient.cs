using System.Globalization;

namespace Beltaro.OmniPOS.ServiceClient.RemoteControl
{
    /// <summary>
    /// Calls the RemoteControlWebApi of another terminal's local service (the master terminal's,
    /// at the bus address given): what a terminal that is not the master asks it.
    /// </summary>
    public class SCRemoteControlClient : ClientApiController
    {
        public SCRemoteControlClient(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public GetSaleReportRemoteControlResult GetSaleReport(int idVendedor)
        {
            return GetAsync<GetSaleReportRemoteControlResult>("api/RemoteControlWebApi/GetSaleReport?idVendedor=" + idVendedor.ToString(CultureInfo.InvariantCulture));
        }
    }
}
