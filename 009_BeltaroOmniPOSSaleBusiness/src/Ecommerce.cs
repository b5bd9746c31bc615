using System.Threading.Tasks;
using Beltaro.Reshop.WebAPI;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// The sale screen's client of the Reshop e-commerce service (addresses, stock, freight,
    /// orders). The service is outside this build: the client reports itself unusable (Result
    /// false, with its Message), which every caller turns into a failed reply, and each call gives
    /// a failed reply with that message.
    /// </summary>
    public class Ecommerce
    {
        public bool Result { get; private set; }
        public string Message { get; private set; }

        public Ecommerce()
        {
            Result = false;
            Message = "O serviço Reshop não está disponível.";
        }

        private Task<T> Fail<T>() where T : ResponseBase, new()
        {
            return Task.FromResult(new T { Result = false, Message = Message });
        }

        public Task<GetAddressResponse> GetEcommerceAddresses(string customerDocument, string customerEmail, string storeCode) { return Fail<GetAddressResponse>(); }
        public Task<AddModifyAddressResponse> AddEcommerceAddress(AddModifyAddress address) { return Fail<AddModifyAddressResponse>(); }
        public Task<AddModifyAddressResponse> ModifyEcommerceAddress(AddModifyAddress address) { return Fail<AddModifyAddressResponse>(); }
        public Task<InventoryResponse> GetEcommerceInventory(ProductInfo productInfo) { return Fail<InventoryResponse>(); }
        public Task<ConsultaClienteResponse> ConsultaCliente(string customerDocument, string storeCode) { return Fail<ConsultaClienteResponse>(); }
        public Task<CadastraClienteResponse> CadastraCliente(string customerDocument, string customerName, string storeCode) { return Fail<CadastraClienteResponse>(); }
        public Task<SimulateResponse> SimulateEcommerce(SimulateInfo simulateInfo) { return Fail<SimulateResponse>(); }
        public Task<ConsultaCampanhaResponse> ConsultaCampanha(ConsultaCampanhaInfo consultaCampanhaInfo) { return Fail<ConsultaCampanhaResponse>(); }
        public Task<SubmitResponse> SubmitEcommerce(SubmitInfo submitInfo) { return Fail<SubmitResponse>(); }
        public Task<EnumEcommerceByStateResponse> EnumEcommerce(string storeCode) { return Fail<EnumEcommerceByStateResponse>(); }
        public Task<EnumEcommerceByStateResponse> EnumEcommerceByState(string state, string priceTable, string storeCode, string storeEmail) { return Fail<EnumEcommerceByStateResponse>(); }
        public Task<QueryEcommerceResponse> QueryEcommerce(string orderId, string priceTable, string storeCode, bool indicaOficina) { return Fail<QueryEcommerceResponse>(); }
    }
}
