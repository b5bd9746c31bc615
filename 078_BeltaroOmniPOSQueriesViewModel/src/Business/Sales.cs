using System;

namespace Beltaro.OmniPOS.Queries.Business
{
    /// <summary>
    /// A row of the sales list (FindSaleCommand builds it from a sale); IndicaSumarizada marks the totals row.
    /// </summary>
    public class Sales
    {
        public string CodTerminal { get; set; }
        public string NomeOperadorCaixa { get; set; }
        public Guid IdAtendimento { get; set; }
        public DateTime DataAtendimento { get; set; }
        public string NumeroAtendimento { get; set; }
        public int Coo { get; set; }
        public string NomeClienteVarejo { get; set; }
        public string CpfCnpj { get; set; }
        public decimal QtdeTotal { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal ValorTotal { get; set; }
        public string OperacaoVenda { get; set; }
        public string DataAtendimentoConsulta { get; set; }
        public string CooString { get; set; }
        public bool IndicaSumarizada { get; set; }
    }

    /// <summary>
    /// The sales of one seller (the sale's operator, NOME_VENDEDOR of the view); the last row holds the totals.
    /// </summary>
    public class Salesmen
    {
        public string NomeVendedor { get; set; }
        public int QtdeAtendimentos { get; set; }
        public decimal QtdeTotal { get; set; }
        public decimal ValorTotal { get; set; }
        public bool IndicaSumarizada { get; set; }
    }

    /// <summary>
    /// The payments of one payment type in the sales found; the last row holds the totals.
    /// </summary>
    public class PaymentTypes
    {
        public string DescTipoPgto { get; set; }
        public int QtdePagamentos { get; set; }
        public decimal Valor { get; set; }
        public bool IndicaSumarizada { get; set; }
    }

    /// <summary>
    /// The card payments of one card administrator in the sales found; the last row holds the totals.
    /// </summary>
    public class Cardholders
    {
        public string DescAdmCartao { get; set; }
        public int QtdePagamentos { get; set; }
        public decimal Valor { get; set; }
        public bool IndicaSumarizada { get; set; }
    }

    /// <summary>
    /// The sales of one day on one terminal; the last row holds the totals.
    /// </summary>
    public class SalesSummary
    {
        public string DataAtendimentoConsulta { get; set; }
        public string CodTerminal { get; set; }
        public int QtdeAtendimentos { get; set; }
        public decimal QtdeTotal { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal ValorTotal { get; set; }
        public bool IndicaSumarizada { get; set; }
    }
}
