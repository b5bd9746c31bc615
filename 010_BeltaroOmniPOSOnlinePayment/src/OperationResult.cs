using Beltaro.OmniPOS.ClientTools;

namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// Chaves de referência para recuperar os parâmetros da operação.
    /// </summary>
    public static class OperationResult
    {
        /// <summary>
        /// Data e Hora da Transação
        /// </summary>
        public static readonly int DataHoraTransacao = 105;

        /// <summary>
        /// Autenticação do Cheque
        /// </summary>
        public static readonly int AutenticacaoCheque = 120;

        /// <summary>
        /// Quantidade de Linhas Impressas na 1a Via do Comprovante
        /// </summary>
        public static readonly int QtdeLinhasPrimeiraVia = 710;

        /// <summary>
        /// Quantidade de Linhas Impressas na 2a Via do Comprovante
        /// </summary>
        public static readonly int QtdeLinhasSegundaVia = 714;

        /// <summary>
        /// Informa o valor exato do comprovante de 1a Via.
        /// </summary>
        public static readonly int PrimeiraViaComprovante = 121;

        /// <summary>
        /// Informa o valor exato do comprovante de 2a Via.
        /// </summary>
        public static readonly int SegundaViaComprovante = 122;

        /// <summary>
        /// Valor Troco (Recargas PrePago)
        /// </summary>
        public static readonly int Troco = 130;

        /// <summary>
        /// Rede de Cartão Débito ou Credito
        /// </summary>
        public static readonly int Rede = 131;

        /// <summary>
        /// Bandeira do Cartão de Débto ou Crédito
        /// </summary>
        public static readonly int BandeiraCartao = 132;

        /// <summary>
        /// Número do NSU de Débito ou Crédito
        /// </summary>
        public static readonly int NSU = 133;

        /// <summary>
        /// NSU do Lanranix da Transação Origem do PgtoRecarga
        /// </summary>
        public static readonly int NSULanraNixPgtoRecarga = 595;

        /// <summary>
        /// NSU da RedeGetNet da Transação Origem do PgtoRecarga
        /// </summary>
        public static readonly int NSUHostPgtoRecarga = 596;

        /// <summary>
        /// Número do Título
        /// </summary>
        public static readonly int NumeroTitulo = 7001;

        /// <summary>
        /// Carteira Digital utilizada na Transação
        /// </summary>
        public static readonly int WalletPaymentMethod = 545;

        /// <summary>
        /// NSU Host de Rede para Transações Financeiras do Lanranix
        /// </summary>
        public static readonly int NSUHost = 134;

        /// <summary>
        /// Código de Autorização
        /// </summary>
        public static readonly int CodigoAutorizacao = 135;

        /// <summary>
        /// Data de Vencimento do Boleto Bancário
        /// </summary>
        public static readonly int Vencimento = 141;

        /// <summary>
        /// Valor de Desconto Promocional
        /// </summary>
        public static readonly int ValorPromocionalDesconto = 148;

        /// <summary>
        /// Valor do Desconto em Centavos. O Programador deverá utilizar este valor em suas transações
        /// </summary>
        public static readonly int ValorDescontoTotal = 4029;

        /// <summary>
        /// Valor do Boleto Bancário em Centavos.
        /// </summary>
        public static readonly int Valor = 3;

        /// <summary>
        /// Tipo de Pagamento para a Consulta: Viva - Débito em Conta, Caixa - Na Loja
        /// </summary>
        public static readonly int TipoPagamentoCorrespondenteBancario = 608;

        /// <summary>
        /// Valor da Recarga em Centavos
        /// </summary>
        public static readonly int ValorRecarga = 591;

        /// <summary>
        /// Recarga em Dinheiro
        /// </summary>
        public static readonly int RecargaPrePagoDinheiro = 60;

        /// <summary>
        /// Recarga em Cheque
        /// </summary>
        public static readonly int RecargaPrePagoCheque = 61;

        /// <summary>
        /// Pagamento em Débito (ValorEntrada disponível em Centavos)
        /// </summary>
        public static readonly int PagamentoCartaoDebito = 16;

        /// <summary>
        /// Pagamento em Crédito (ValorEntrada disponível em Centavos)
        /// </summary>
        public static readonly int PagamentoCartaoCredito = 26;

        /// <summary>
        /// Quantidade de Parcelas
        /// </summary>
        public static readonly int QtdeParcelas = 505;

        /// <summary>
        /// Número do Lote da Transação do Host de Rede
        /// </summary>
        public static readonly int Lote = 14;

        /// <summary>
        /// Código do Tipo de Finalização (Ex: Crédito - Débito - Cheque - Pix)
        /// </summary>
        public static readonly int Finalizacao = 27;

        /// <summary>
        /// Código do Banco do Cheque
        /// </summary>
        public static readonly int Banco = 33;

        /// <summary>
        /// Código da Agência do Cheque
        /// </summary>
        public static readonly int Agencia = 34;

        /// <summary>
        /// Dígito Verificador da Agência do Cheque
        /// </summary>
        public static readonly int AgenciaDigito = 35;

        /// <summary>
        /// Número da Conta do Cheque
        /// </summary>
        public static readonly int Conta = 36;

        /// <summary>
        /// Dígito Verificador da Conta do Cheque
        /// </summary>
        public static readonly int ContaDigito = 37;

        /// <summary>
        /// Número do Cheque
        /// </summary>
        public static readonly int NumeroCheque = 38;

        /// <summary>
        /// Dígito Verificador do Número do Cheque
        /// </summary>
        public static readonly int NumeroChequeDigito = 39;

        /// <summary>
        /// Tipo de Operação do Cartão de Crédito
        /// </summary>
        public static readonly int TipoOperacao = 1000;

        /// <summary>
        /// Número do Cartão de Crédito Digitado no Caso de Qrcode Stone
        /// </summary>
        public static readonly int NumeroCartaoCreditoDigitado = 512;

        /// <summary>
        /// Data de Vencimento do Cartão de Crédito Digitado no Caso de Qrcode Stone
        /// </summary>
        public static readonly int DataVencimentoDoCartaoDigitado = 513;

        /// <summary>
        /// BIN do Cartão de Crédito de Débito
        /// </summary>
        public static readonly int Bin = 136;

        /// <summary>
        /// Últimos 4 Dígitos do Cartão de Crédito de Débito.
        /// </summary>
        public static readonly int NumeroFinalCartao = 2021;

        /// <summary>
        /// Nome do Titular do Cartão de Crédito de Débito.
        /// </summary>
        public static readonly int TitularCartao = 2023;

        /// <summary>
        /// Data de Vencimento do Cartão de Crédito de Débido utilizado no PayPal.
        /// </summary>
        public static readonly int DataVencimentoDoCartao = 2022;

        /// <summary>
        /// Número da Carteira Digital Selecionada na Tela de Pagamentos.
        /// </summary>
        public static readonly int NumeroCarteiraDigitalSelecionada = 107;

        /// <summary>
        /// PedidoDigital - Campo 174
        /// </summary>
        public static readonly int IdPedidoDigital = 2025;

        /// <summary>
        /// CNPJ da Carteira de Compras - Campo 175
        /// </summary>
        public static readonly int WalletCnpj = 2026;

        /// <summary>
        /// StoneId no campo 177
        /// </summary>
        public static readonly int NumeroAutorizacaoRede = 2027;
    }
}
