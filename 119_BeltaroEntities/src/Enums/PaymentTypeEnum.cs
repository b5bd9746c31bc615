namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Stored as a byte; values 11 to 13 are unused, so keep new codes explicit.
    /// </summary>
    public enum PaymentTypeEnum : byte
    {
        Dinheiro = 1,
        ChequeVista = 2,
        CartaoCredito = 3,
        IxranoFidelidade = 4,
        GiftCard = 5,
        Troca = 6,
        Outros = 7,
        ChequePre = 8,
        CartaoDebito = 9,
        CreditoLoja = 10, // Crédito em loja(pagamento na RE_MOVIMENTO_FDS com código 10)
        CartaoCreditoPOS = 14, // Cartão de credito a ser capturado no POS
        CartaoDebitoPOS = 15 // Cartão de débito a ser capturado no POS
    }
}
