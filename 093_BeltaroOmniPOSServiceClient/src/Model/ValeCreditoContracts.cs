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

    public class ConfirmaVendaEstoqueConsignadoParam
    {
    }

    public class ConfirmaVendaEstoqueConsignadoResult
    {
    }
}
