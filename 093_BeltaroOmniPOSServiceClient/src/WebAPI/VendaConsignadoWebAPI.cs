using Beltaro.OmniPOS.ServiceClient.Model;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    /// <summary>
    /// Consigned stock of the other stores (EstoqueConsignado) and the confirmation of a sale made
    /// from it (ConfirmaVendaEstoqueConsignado), under VendaConsignado on the service bus.
    /// </summary>
    public class VendaConsignadoWebAPI : ClientApiController
    {
        public VendaConsignadoWebAPI(string serviceBusAddress, string userName, string password, string appId)
            : base(serviceBusAddress, userName, password, appId)
        {
        }

        public EstoqueConsignadoResult EstoqueConsignado(EstoqueConsignadoParam estoqueConsignadoParam)
        {
            return PostAsync<EstoqueConsignadoResult>("VendaConsignado/EstoqueConsignado", estoqueConsignadoParam);
        }

        public ConfirmaVendaEstoqueConsignadoResult ConfirmaVendaEstoqueConsignado(ConfirmaVendaEstoqueConsignadoParam confirmaVendaEstoqueConsignadoParam)
        {
            return PostAsync<ConfirmaVendaEstoqueConsignadoResult>("VendaConsignado/ConfirmaVendaEstoqueConsignado", confirmaVendaEstoqueConsignadoParam);
        }
    }
}
