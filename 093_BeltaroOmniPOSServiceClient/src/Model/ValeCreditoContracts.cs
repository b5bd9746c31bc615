using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class ContratoCreditoMov
    {
        public bool ContemErros { get; set; }
        public string MensagemErro { get; set; }
    }

    /// <summary>
    /// A credit contract (agreement or credit limit) of the customer as the back office's
    /// FinanceiroCredito service returns it, with the instalment plans it offers for the amount;
    /// the sale screen keeps on it what the payment financed.
    /// </summary>
    public class ContratoCreditoConvenio
    {
        public int IdContratoCreditoDependente { get; set; }
        /// <summary>1 is an agreement (convênio); any other a credit limit.</summary>
        public int TipoContratoCredito { get; set; }
        public string NumeroContrato { get; set; }
        public string CnpjCpfDependente { get; set; }
        public string RazaoSocialDependente { get; set; }
        public string ObsContrato { get; set; }
        public decimal SaldoCreditoContrato { get; set; }
        public decimal? SaldoCreditoDependente { get; set; }
        public List<ConvenioParcela> ConvenioParcelas { get; set; }
        public decimal ValorFinanciado { get; set; }
        public decimal ValorJurosOuDesconto { get; set; }
        public LxOrigemDescontoEnum LxOrigemDesconto { get; set; }
        public List<Guid> IdAtendimentoPgtoList { get; set; }
    }

    /// <summary>An instalment plan of a credit contract: the amount financed, its interest or discount and its instalments.</summary>
    public class ConvenioParcela
    {
        public decimal VlrFinanciamento { get; set; }
        public decimal VlrJurosTotal { get; set; }
        public decimal TaxaDesconto { get; set; }
        public List<ConvenioParcelaValor> Parcelas { get; set; }
    }

    /// <summary>One instalment of a plan.</summary>
    public class ConvenioParcelaValor
    {
        public decimal VlrParcelaComJuros { get; set; }
        public decimal VlrJurosParcela { get; set; }
        /// <summary>The instalment's due date, which the sale hands its store credit payment.</summary>
        public System.DateTime? DataVencimento { get; set; }
    }

    public class AtualizaSaldoContratoCreditoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string MensagemException { get; set; }
        public ContratoCreditoMov ContratoCreditoMov { get; set; }
    }

    public class BuscaSaldoParcelasContratoCreditoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public List<ContratoCreditoConvenio> Contratos { get; set; }
    }

    public class ConsultaAvisoCreditoValeProdutoParam
    {
    }

    public class ConsultaAvisoCreditoValeProdutoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }

    public class EfetuarBaixaCreditoParam
    {
    }

    public class EfetuarBaixaCreditoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }

    public class EstornarValeCreditoParam
    {
    }

    public class EstornarValeCreditoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }

    public class GerarValeCreditoParam
    {
    }

    public class GerarValeCreditoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }

    public class CancelarValeCreditoParam
    {
    }

    public class CancelarValeCreditoResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
    }

    public enum LxTipoContratoEnum
    {
    }

    public class EstoqueConsignadoParam
    {
        public string CodigoLoja { get; set; }
        public string CodigoSku { get; set; }
        public int Quantidade { get; set; }
    }

    /// <summary>
    /// Whether the consigned stock serves the item (Sucesso, else Mensagem), and the invoice the
    /// consignment went out on, which the sale item references.
    /// </summary>
    public class EstoqueConsignadoResult
    {
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
        public int? NumeroNfReferenciada { get; set; }
        public string SerieNfReferenciada { get; set; }
        public DateTime? DataEmissaoNfReferenciada { get; set; }
        public string ChaveNfReferenciada { get; set; }
        public List<string> IdRequisicaoConsignacaoList { get; set; }
    }

    /// <summary>
    /// The sale of consigned stock to confirm: the store, the consignment requisitions its items
    /// were taken from (EstoqueConsignadoResult.IdRequisicaoConsignacaoList) and the sale's
    /// invoice.
    /// </summary>
    public class ConfirmaVendaEstoqueConsignadoParam
    {
        public string CodigoLoja { get; set; }
        public List<string> IdRequisicaoConsignacaoList { get; set; }
        public int? NumeroNf { get; set; }
        public string SerieNf { get; set; }
        public DateTime? DataEmissaoNf { get; set; }
        public string ChaveNf { get; set; }
    }

    /// <summary>Whether the consignment service took the confirmation (Sucesso, else Mensagem).</summary>
    public class ConfirmaVendaEstoqueConsignadoResult
    {
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
    }
}
