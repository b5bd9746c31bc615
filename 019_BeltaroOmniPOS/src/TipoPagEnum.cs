namespace Beltaro.OmniPOS
{
    using System;

    /// <summary>
    /// Enumerador para tipos de pagamento
    /// </summary>
    public enum TPagEnum : Byte
    {
        /// <summary>
        /// Dinheiro.
        /// </summary>
        Dinheiro = 1,

        /// <summary>
        /// Cheque.
        /// </summary>
        Cheque = 2,

        /// <summary>
        /// Cartão de Crédito.
        /// </summary>
        CartaoCredito = 3,

        /// <summary>
        /// Cartão de Débito.
        /// </summary>
        CartaoDebito = 4,

        /// <summary>
        /// Crédito Loja.
        /// </summary>
        CreditoLoja = 5,

        /// <summary>
        /// Vale Presente.
        /// </summary>
        ValePresente = 12,

        /// <summary>
        /// Boleto Bancário.
        /// </summary>
        BoletoBancario = 15,

        /// <summary>
        /// Depósito Bancário.
        /// </summary>
        DepositoBancario = 16,

        /// <summary>
        /// Pagamento Instantâneo - PIX.
        /// </summary>
        PagamentoInstantaneoPIX = 17,

        /// <summary>
        /// Transferência Bancária, Carteira Digital.
        /// </summary>
        TransferenciaBancariaCarteiraDigital = 18,

        /// <summary>
        /// Programa de Fidelidade - Cash Back, Crédito Virtual.
        /// </summary>
        ProgramaFidelidadeCashBackCreditoVirtual = 19,

        /// <summary>
        /// Sem Pagamento.
        /// </summary>
        SemPagamento = 90,

        /// <summary>
        /// Outros.
        /// </summary>
        Outros = 99
    }

    /// <summary>
    /// Same member names carry different numbers than TPagEnum: CartaoDebito is 4 there but 9 here,
    /// where 4 is IxranoFidelidade, and Outros is 99 there but 7 here. Converting between the two
    /// enums by casting the byte therefore picks the wrong method; map each member explicitly. Both
    /// are byte-backed, so any new value must stay within 0 to 255, and TPagEnum's numbering has
    /// gaps (6 to 11, 13, 14) that a cast from outside can still produce.
    /// </summary>
    public enum TPagEnumReshop : Byte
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
        CreditoLoja = 10,
        ValeAlimentacao = 11,
        ValeRefeicao = 12,
        ValeCombustivel = 13,
        CartaoCreditoPOS = 14,
        CartaoDebitoPOS = 15,
        ChequeParcelado = 16,
        VendaFaturada = 17,
        ValeTesouraria = 18,
        QRBeltaro = 19,
        PedePronto = 20,
        PIX = 21
    }
}
