namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Enumerador para status do pagamento
    /// </summary>
    public enum PaymentStatusEnum
    {
        /// <summary>
        /// Cancelado
        /// </summary>
        Cancelado = 4,

        /// <summary>
        /// Finalizado (Status que sai do VP)
        /// </summary>
        Finalizado = 5,

        /// <summary>
        /// Aguardando pagamento (Status que sai do ECommerce)
        /// </summary>
        AguardandoPagamento = 6,

        /// <summary>
        /// Pagamento realizado (Status que vai para VP)
        /// </summary>
        PagamentoRealizado = 7,

        /// <summary>
        /// Status para desfazimentos
        /// </summary>
        Desfeito = 9
    }
}
