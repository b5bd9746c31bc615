using Beltaro.Entities.Enums;
using Beltaro.MobService.Model.Unico;
using System;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Wrapper over the Unico calls. All results are untyped, so callers deserialize them according
    /// to each operation.
    /// </summary>
    public interface IUnicoWrapperService
    {

        #region [-------- LOCALIZACAO E EXCECOES --------]

        /// <summary>
        /// Retorna a lista de lojas com os parametros de uso de cada sistema que orbita a ODM (bloqueios e falhas) para excecoes
        /// </summary>
        /// <returns>JSon de StoreFlagParams - Modelo de Lojas/Flags de Ativo/Falha/Bloqueio</returns>
        /// <param name="storeCode">CodigoLoja</param>
        object GetStoreFlags(string storeCode);

        /// <summary>
        /// Retorna a lista de produtos para troca por ixrano do cliente na loja
        /// </summary>
        /// <returns>JSon de IxranoParaTrocaResult - Modelo de Produtos</returns>
        /// <param name="storeCode">CodigoLoja</param>
        /// <param name="documentId">Documento (CPF|CNPJ)</param>
        /// <param name="date">Data Consulta (Se vazio será Getdate())</param>
        object GetRedeemableProducts(string documentId, string storeCode, DateTime date);

        #endregion


        #region [-------- ENDERECO --------]

        /// <summary>
        /// Addresses are found by customer document, e-mail and store.
        /// </summary>
        object GetEcommerceAddress(string customerDocument, string customerEmail, string storeCode);

        object AddEcommerceAddress(EcommerceAddressRequest requestParam);

        object ModifyEcommerceAddress(EcommerceAddressRequest requestParam);

        #endregion


        #region [-------- ECOMMERCE --------]

        /// <summary>
        /// E-commerce flow calls, each with its own request type.
        /// </summary>
        object GetEcommerceInventory(GetEcommerceInventoryRequest requestParam);

        object SimulateEcommerce(SimulateEcommerceRequest requestParam);

        object SubmitEcommerce(SubmitEcommerceRequest requestParam);

        object ConfirmEcommerce(ConfirmEcommerceRequest requestParam);

        object CancelEcommerce(CancelEcommerceRequest requestParam);

        object GetRemarcacao(ConsultaRemarcacaoRequest requestParam);

        object QueryEcommerce(QueryEcommerceRequest requestParam);

        object EnumEcommerceByState(EnumEcommerceByStateRequest requestParam);

        #endregion


        #region [-------- FIDELIDADE && CAMPANHAS --------]

        /// <summary>
        /// consultaCompleta and RetornaFinalidadesAceite both default to false.
        /// </summary>
        object GetCustomer(string documentId, string storeId, bool consultaCompleta = false, bool RetornaFinalidadesAceite = false);

        object SetCustomer(CustomerRequest requestParam);

        object GetCustomerEligibleCampaign(string documentId);

        object GetCampaignExtractByDocumentId(string documentId);

        object GetFidelityExtractByDocumentId(string documentId, string storeId);

        object UpdateShoppingCart(ConsultaCampanhaRequest requestParam);

        object ProcessesOperation(ConsultaCampanhaRequest requestParam);

        object EnviarToken(EnviarToken requestParam);

        object ValidarToken(ValidarToken requestParam);

        /// <summary>
        /// confirm chooses whether the operation is confirmed; ticket defaults to an empty string.
        /// </summary>
        object GetConfirmsOperation(string documentId, string storeId, bool confirm, string ticket = "");

        /// <summary>
        /// Cancelling needs the reason, sale number and sale date.
        /// </summary>
        object GetCancelOperation(string documentId, string storeId, string reason, string saleNumber, DateTime saleDate);

        // -------- CAMPANHAS --------

        object GetActiveCampaigns(ActiveCampaignsRequest requestParam);

        /// <summary>
        /// Gets a coupon and reserves it in a single call.
        /// </summary>
        object GetAndReserveCoupon(ReserveCouponRequest requestParam);

        #endregion


        #region [-------- VALE CREDITO --------]
      
        /// <summary>
        /// Credit voucher transactions follow begin, then confirm or cancel, using the transaction
        /// id that the begin step returns.
        /// </summary>
        object ValeCreditoGetBalance(string storeId, string documentId);
    
        /// <summary>
        /// Takes a credit and a debit value together with the customer password.
        /// </summary>
        object ValeCreditoBeginTransaction(string storeId, string documentId, decimal creditValue, decimal debitValue, string password);
     
        object ValeCreditoConfirmTransaction(string storeId, string documentId, string transactionId);
    
        object ValeCreditoCancelTransaction(string storeId, string documentId, string transactionId);
      
        #endregion

    
        #region [-------- OFICINA --------]
     
        /// <summary>
        /// Workshop e-commerce orders per store, and a single one by order id.
        /// </summary>
        object OficinaEnumEcommerce(string storeId);
   
        object OficinaQueryEcommerce(string orderId);

        #endregion


        #region [-------- SMS TOKEN FIDELIDADE --------]

        /// <summary> Envio de SMS via SMS TOKEN FIDELIDADE.</summary>
        object SendSMSTokenFidelidade(string storeId, string documentId,  string phoneNumber);

        /// <summary> Validação de msg enviada via SMS TOKEN FIDELIDADE.</summary>
        object VerifyRedeemToken(string customerDocument, string storeCode, string points, string token);

        #endregion 

    }
}
