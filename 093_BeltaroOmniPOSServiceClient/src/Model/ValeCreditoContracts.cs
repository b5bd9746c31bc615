using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class ContratoCreditoMov
    {
        public bool ContemErros { get; set; }
        public string MensagemErro { get; set; }
    }

    public class ContratoCreditoConvenio
    {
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
