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
    }

    public class EstoqueConsignadoResult
    {
    }

    public class ConfirmaVendaEstoqueConsignadoParam
    {
    }

    public class ConfirmaVendaEstoqueConsignadoResult
    {
    }
}
