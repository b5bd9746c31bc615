using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    /// <summary>
    /// Item of a sale from another store that the customer brings back for exchange or return.
    /// </summary>
    public class ItemTrocaUX
    {
        public string idAtendimentoTroca { get; set; }
        public string idTransacao { get; set; }
        public string cnpjLoja { get; set; }
        public string codSKU { get; set; }
        public string chaveAcesso { get; set; }
        public string cpf_cnpjCliente { get; set; }
        public DateTime? dataAtendimento { get; set; }
        public int? coo { get; set; }
        public int? ecf { get; set; }
        public string numeroNF { get; set; }
        public string serie { get; set; }
        public decimal qtde { get; set; }
        public decimal valorUnitarioInformado { get; set; }
    }

    public class AtendimentoTroca
    {
    }

    public class RequestLojasTrocaUX
    {
        public int? idGepecon { get; set; }
        public string idUF { get; set; }
        public string codigoIBGE { get; set; }
    }

    public class BuscaLojasUXResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
    }

    public class BuscaAtendimentoOrigemDevolucaoUXResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public List<AtendimentoTroca> AtendimentoTroca { get; set; }
    }

    public class AtendimentoItemTrocaConsultaLojaResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
    }

    public class CancelamentoTrocaDevolucaoUXResult
    {
        public bool Resultado { get; set; }
        public List<string> Mensagem { get; set; }
    }

    public class ProcessaTrocaUXResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
    }
}
