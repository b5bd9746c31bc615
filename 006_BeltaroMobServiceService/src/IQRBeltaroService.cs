namespace Beltaro.MobService.Service
{
    /// <summary>
    /// QR payment and QR promo wallet calls; all results are untyped.
    /// </summary>
    public interface IQRBeltaroService
    {
        #region QR Beltaro

        /// <summary>
        /// Consulta a situação de um pagamento.
        /// </summary>
        /// <param name="paymentId">Id do pagamento que será consultado.</param>
        object Situacao(string paymentId);

        /// <summary>
        /// Confirma um pagamento pendente.
        /// </summary>
        /// <param name="data">Objeto do serviço de pagamento</param>
        object Confirmar(object data);

        /// <summary>
        /// Desfaz um pagamento pendente.
        /// </summary>
        /// <param name="data">Objeto do serviço de pagamento</param>
        object Desfazer(object data);

        /// <summary>
        /// Realiza o estorno de um pagamento. Ele envolve a emissão de um documento fiscal de devolução com outra chave de acesso e a confirmação deste pagamento.
        /// </summary>
        /// <param name="data">Objeto do serviço de pagamento</param>
        object Estornar(object data);

        #endregion

        #region QR Beltaro Promo

        /// <summary>
        /// Permite ativar uma carteira digital consumidor para receber ofertas por meio de campanhas de um varejista via QR Beltaro Promo
        /// </summary>
        /// <param name="data">Objeto do serviço de QR Beltaro Promo</param>
        object Ativar(object data);

        /// <summary>
        /// Requisição utilizada para criar o pagamento junto ao QR Beltaro.
        /// </summary>
        /// <param name="data">Objeto do serviço do QR Beltaro Promo</param>
        object CriarPagamento(object data);

        /// <summary>
        /// Método da pesquisa, fixo em nosso serviço, para a geração do QRCODE.
        /// </summary>
        /// <param name="storeCnpj">Cnpj da loja que irá consultar a carteira.</param>
        /// <param name="posId">Identificacao do POS para geração do QRCODE</param>
        object GerarQRBeltaro(string storeCnpj, string posId);

        /// <summary>
        /// Consulta utilizada pela pesquisa para analisar se houve registro de bip em uma carteira.
        /// </summary>
        /// <param name="storeCnpj">Cnpj da loja que irá consultar a carteira</param>
        object ObterDescontoDiario(string storeCnpj);

        #endregion


        /// <summary>
        /// Active wallets for the given store CNPJ.
        /// </summary>
        object ConsultarCarteirasAtivas(string storeCnpj);
    }
}
