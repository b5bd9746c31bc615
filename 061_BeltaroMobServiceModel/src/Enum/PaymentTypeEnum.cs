namespace Beltaro.MobService.Model.Enum
{
    /// <summary>
    /// Define o tipo de pagamento utilizado em um cupom
    /// </summary>
    public enum PaymentTypeEnum : byte
    {
        /// <summary>
        /// Dinheiro
        /// </summary>
        Dinheiro = 1,

        /// <summary>
        /// Cheque a vista
        /// </summary>
        ChequeVista = 2,

        /// <summary>
        /// Cartao de credito
        /// </summary>
        CartaoCredito = 3,

        /// <summary>
        /// Ixrano de fidelidade
        /// </summary>
        IxranoFidelidade = 4,

        /// <summary>
        /// GiftCard
        /// </summary>
        GiftCard = 5,

        /// <summary>
        /// Troca
        /// </summary>
        Troca = 6,

        /// <summary>
        /// Outros
        /// </summary>
        Outros = 7,

        /// <summary>
        /// Cheque pre
        /// </summary>
        ChequePre = 8,

        /// <summary>
        /// Cartao de debito
        /// </summary>
        CartaoDebito = 9,

        /// <summary>
        /// Credito de loja
        /// </summary>
        CreditoLoja = 10,

        /// <summary>
        /// Cartao de credito POS
        /// </summary>
        CartaoCreditoPOS = 14,

        /// <summary>
        /// Cartao de debito POS
        /// </summary>
        CartaoDebitoPOS = 15
    }
}
