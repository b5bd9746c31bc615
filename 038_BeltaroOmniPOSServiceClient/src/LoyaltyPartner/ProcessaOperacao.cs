/*
 * Defines an operation's data and the result it returns. ProcessaOperacao holds the sale header,
 * loyalty credit and redemption amounts, a fiscal number, an operation number, an associated
 * transaction, an authorization password and sequences of ProcessaOperacaoItem and
 * ProcessaOperacaoPagamento. ProcessaOperacaoResult carries a success flag, a message, an Nsu, the
 * credited Ixrano amount and a campaign message. All properties only store values, so consistency
 * across totals, items and payments is left to whoever fills them.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class ProcessaOperacao
    {
        private string _DocumentoFidelidade;

        private string _CodigoLoja;

        private DateTime _DataHora;

        /// <summary>
        /// This field is public and also wrapped by TipoVenda, so writes through either member
        /// change the same value.
        /// </summary>
        public byte _TipoVenda;

        private decimal _QtdeTotal;

        private decimal _ValorBruto;

        private decimal _ValorDescontos;

        private decimal _ValorAcrescimos;

        private decimal _ValorLiquido;

        /// <summary>
        /// The credit value and the redeemed Ixrano amount are independent decimals; neither is
        /// derived from the totals above.
        /// </summary>
        private decimal _ValorCreditoFidelidade;

        private decimal _IxranoResgateFidelidade;

        /// <summary>
        /// NumeroFiscal is an int defaulting to 0, while NumeroOperacao and TransacaoAssociada are
        /// strings that stay null until set.
        /// </summary>
        private int _NumeroFiscal;

        private string _NumeroOperacao;

        private string _TransacaoAssociada;

        private string _SenhaAutorizacao;

        /// <summary>
        /// Itens and Pagamentos accept any sequence and have no default, so they are null unless
        /// assigned.
        /// </summary>
        private IEnumerable<ProcessaOperacaoItem> _Itens;

        private IEnumerable<ProcessaOperacaoPagamento> _Pagamentos;

        public string DocumentoFidelidade { get => _DocumentoFidelidade; set => _DocumentoFidelidade = value; }

        public string CodigoLoja { get => _CodigoLoja; set => _CodigoLoja = value; }

        public DateTime DataHora { get => _DataHora; set => _DataHora = value; }

        public byte TipoVenda { get => _TipoVenda; set => _TipoVenda = value; }

        public decimal QtdeTotal { get => _QtdeTotal; set => _QtdeTotal = value; }

        public decimal ValorBruto { get => _ValorBruto; set => _ValorBruto = value; }

        public decimal ValorDescontos { get => _ValorDescontos; set => _ValorDescontos = value; }

        public decimal ValorAcrescimos { get => _ValorAcrescimos; set => _ValorAcrescimos = value; }

        public decimal ValorLiquido { get => _ValorLiquido; set => _ValorLiquido = value; }

        public decimal ValorCreditoFidelidade { get => _ValorCreditoFidelidade; set => _ValorCreditoFidelidade = value; }

        public decimal IxranoResgateFidelidade { get => _IxranoResgateFidelidade; set => _IxranoResgateFidelidade = value; }

        public int NumeroFiscal { get => _NumeroFiscal; set => _NumeroFiscal = value; }

        public string NumeroOperacao { get => _NumeroOperacao; set => _NumeroOperacao = value; }

        public string TransacaoAssociada { get => _TransacaoAssociada; set => _TransacaoAssociada = value; }

        public string SenhaAutorizacao { get => _SenhaAutorizacao; set => _SenhaAutorizacao = value; }

        public IEnumerable<ProcessaOperacaoItem> Itens { get => _Itens; set => _Itens = value; }

        public IEnumerable<ProcessaOperacaoPagamento> Pagamentos { get => _Pagamentos; set => _Pagamentos = value; }
    }

    /// <summary>
    /// A narrower line than ConsultaCampanhaItem, with no SKU, EAN, discount, e-commerce flag or
    /// category ids, so copying from that type drops those fields.
    /// </summary>
    public class ProcessaOperacaoItem
    {
        private int _Sequencia;

        private string _CodigoVendedor;

        private string _CodigoProduto;

        private string _Ncm;

        private decimal _Qtde;

        private decimal _PrecoUnitario;

        private decimal _ValorLiquido;

        public int Sequencia { get => _Sequencia; set => _Sequencia = value; }

        public string CodigoVendedor { get => _CodigoVendedor; set => _CodigoVendedor = value; }

        public string CodigoProduto { get => _CodigoProduto; set => _CodigoProduto = value; }

        public string Ncm { get => _Ncm; set => _Ncm = value; }

        public decimal Qtde { get => _Qtde; set => _Qtde = value; }

        public decimal PrecoUnitario { get => _PrecoUnitario; set => _PrecoUnitario = value; }

        public decimal ValorLiquido { get => _ValorLiquido; set => _ValorLiquido = value; }
    }

    /// <summary>
    /// Same members as ConsultaCampanhaPagamento, but a distinct type, so values must be copied
    /// field by field between the two.
    /// </summary>
    public class ProcessaOperacaoPagamento
    {
        private byte _Tipo;

        private string _BinCartao;

        private DateTime _Vencimento;

        private decimal _Valor;

        public byte Tipo { get => _Tipo; set => _Tipo = value; }

        public string BinCartao { get => _BinCartao; set => _BinCartao = value; }

        public DateTime Vencimento { get => _Vencimento; set => _Vencimento = value; }

        public decimal Valor { get => _Valor; set => _Valor = value; }
    }

    /// <summary>
    /// Result of processing; Nsu is kept as a string and IxranoCreditados as a decimal that reads
    /// as 0 when unset.
    /// </summary>
    public class ProcessaOperacaoResult
    {
        private bool _Resultado;

        private string _Mensagem;

        private string _Nsu;

        private decimal _IxranoCreditados;

        private string _MensagemCampanha;

        public bool Resultado { get => _Resultado; set => _Resultado = value; }

        public string Mensagem { get => _Mensagem; set => _Mensagem = value; }

        public string Nsu { get => _Nsu; set => _Nsu = value; }

        public decimal IxranoCreditados { get => _IxranoCreditados; set => _IxranoCreditados = value; }

        public string MensagemCampanha { get => _MensagemCampanha; set => _MensagemCampanha = value; }
    }
}
