namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Values are fixed codes with gaps: 7, 9 and 71.
    /// </summary>
    public enum TipoPagamento
    {
        CartaoCredito = 7,
        CartaoDebito = 9,
        Pix = 71,
        /// <summary>
        /// An alias of CartaoDebito (9); ToString and GetDescription on a value of 9 may return
        /// either name.
        /// </summary>
        CartaoPresente = CartaoDebito,
        // The self-service kiosk's names: the Reshop payment type ids (gift card as loyalty card, 9), and the
        // names it returns as the payment form (their own values, so that ToString gives them).
        Credit_Card = CartaoCredito,
        Cartao_Fidelidade = CartaoDebito,
        CATAO_CREDITO = 1007,
        Cartao_DEBITO = 1009,
        Pix_Beltaro = 1071
    }
}
