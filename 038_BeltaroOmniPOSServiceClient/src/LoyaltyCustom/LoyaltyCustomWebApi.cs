namespace Beltaro.OmniPOS.ServiceClient.LoyaltyCustom
{
    using System;
    using System.Collections.ObjectModel;
    using Beltaro.OmniPOS;

    /// <summary>
    /// The loyalty custom web client api.
    /// </summary>
    public class LoyaltyCustomWebApi : ClientApiController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LoyaltyCustomWebApi"/> class.
        /// </summary>
        /// <param name="serviceBusAddress">
        /// The service bus address.
        /// </param>
        /// <param name="userName">
        /// The user name.
        /// </param>
        /// <param name="password">
        /// The password.
        /// </param>
        /// <param name="appId">
        /// The app id.
        /// </param>
        /// <param name="authenticationAddress">
        /// The authentication address.
        /// </param>
        public LoyaltyCustomWebApi(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress = null)
            : base(serviceBusAddress, userName, password, appId, authenticationAddress)
        {
        }

        /// <summary>
        /// The processa venda fidelidade.
        /// </summary>
        /// <param name="vendaFidelidade">
        /// The venda fidelidade.
        /// </param>
        /// <returns>
        /// The <see cref="ObservableCollection{T}"/>.
        /// </returns>
        public ObservableCollection<ProcessaVendaFidelidadeResult> ProcessaVendaFidelidade(ObservableCollection<ProcessaVendaFidelidade> vendaFidelidade)
        {
            // Only the sale call passes an explicit one-minute timeout. The other calls use
            // whatever default PostAsync applies.
            return this.PostAsync<ObservableCollection<ProcessaVendaFidelidadeResult>>("ProcessaVendaFidelidade", vendaFidelidade, new TimeSpan(0, 1, 0));
        }

        /// <summary>
        /// The consulta saldo.
        /// </summary>
        /// <param name="consultaSaldo">
        /// The consulta saldo.
        /// </param>
        /// <returns>
        /// The <see cref="ObservableCollection{T}"/>.
        /// </returns>
        public ObservableCollection<ConsultaClienteFidelidadeResult> ConsultaSaldo(ObservableCollection<ConsultaClienteFidelidade> consultaSaldo)
        {
            // The route name differs from the method name. The service endpoint is
            // "ConsultaClienteFidelidade", not "ConsultaSaldo".
            return this.PostAsync<ObservableCollection<ConsultaClienteFidelidadeResult>>("ConsultaClienteFidelidade", consultaSaldo);
        }

        /// <summary>
        /// The consulta produto campanha.
        /// </summary>
        /// <param name="consultaProduto">
        /// The consulta produto.
        /// </param>
        /// <returns>
        /// The <see cref="ObservableCollection{T}"/>.
        /// </returns>
        public ObservableCollection<ConsultaProdutoCampanhaResult> ConsultaProdutoCampanha(ObservableCollection<ConsultaProdutoCampanha> consultaProduto)
        {
            // Posts the batch of product queries and returns one result collection for the whole
            // batch.
            return this.PostAsync<ObservableCollection<ConsultaProdutoCampanhaResult>>("ConsultaProdutoCampanha", consultaProduto);
        }

        /// <summary>
        /// The cancela venda.
        /// </summary>
        /// <param name="cancelaVenda">
        /// The cancela venda.
        /// </param>
        /// <returns>
        /// The <see cref="ObservableCollection{T}"/>.
        /// </returns>
        public ObservableCollection<CancelaVendaFidelidadeResult> CancelaVenda(ObservableCollection<CancelaVendaFidelidade> cancelaVenda)
        {
            // The endpoint is "CancelaVendaFidelidade". Per-item success and errors come back in
            // CancelaVendaFidelidadeResult.
            return this.PostAsync<ObservableCollection<CancelaVendaFidelidadeResult>>("CancelaVendaFidelidade", cancelaVenda);
        }
    }
}
