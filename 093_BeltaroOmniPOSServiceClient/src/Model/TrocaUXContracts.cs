using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    /// <summary>
    /// Item of a sale from another store that the customer brings back for exchange or return.
    /// </summary>
    public class ItemTrocaUX
    {
        public Guid idAtendimentoTroca { get; set; }
        public Guid? idTransacao { get; set; }
        public string cnpjLoja { get; set; }
        public string codSKU { get; set; }
        public string chaveAcesso { get; set; }
        public string cpf_cnpjCliente { get; set; }
        public string dataAtendimento { get; set; }
        public string coo { get; set; }
        public int? ecf { get; set; }
        public string numeroNF { get; set; }
        public string serie { get; set; }
        public decimal qtde { get; set; }
        public decimal valorUnitarioInformado { get; set; }
        /// <summary>The store where the customer is and the one that makes the exchange, the
        /// period to search the sale of origin in, and the quantity the customer brings back, as
        /// the sale screen fills them.</summary>
        public string cnpjLojaClientePresente { get; set; }
        public string cnpjLojaEfetuaTroca { get; set; }
        public DateTime? dataInicio { get; set; }
        public DateTime? dataFim { get; set; }
        public decimal qtdeInformada { get; set; }
    }

    /// <summary>A sale of origin found for a return: its document (access key or COO) and its items.</summary>
    public class AtendimentoTroca
    {
        public string IdentificacaoDocumento { get; set; }
        public List<AtendimentoItemTrocaRetorno> AtendimentoItemTrocaRetorno { get; set; }
    }

    /// <summary>An item of a sale of origin as the exchange service returns it.</summary>
    public class AtendimentoItemTrocaRetorno
    {
        public decimal? QtdeItem { get; set; }
        public decimal? ValorItem { get; set; }
    }

    /// <summary>An item of a sale of origin in another store: its quantity, price (net, gross) and discount.</summary>
    public class AtendimentoItemTrocaConsultaLoja
    {
        public decimal? QtdeItem { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoBruto { get; set; }
        public decimal Desconto { get; set; }
    }

    public class RequestLojasTrocaUX
    {
        public string idGepecon { get; set; }
        public string idUF { get; set; }
        public string codigoIBGE { get; set; }
    }

    public class BuscaLojasUXResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public string MensagemErro { get; set; }
        /// <summary>A store found for the exchange between stores: document, code, name, city and state.</summary>
        public string CNPJ_CPF { get; set; }
        public string codLoja { get; set; }
        public string descLoja { get; set; }
        public string municipio { get; set; }
        public string UF { get; set; }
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
        /// <summary>The sale of origin in another store: its store, date, document (key, number, series) and items.</summary>
        public string CodigoLoja { get; set; }
        public string DescricaoLoja { get; set; }
        public DateTime DataAtendimento { get; set; }
        public string Chave { get; set; }
        public int NumeroDocumento { get; set; }
        public string Serie { get; set; }
        public List<AtendimentoItemTrocaConsultaLoja> AtendimentoItemTrocaConsultaLojas { get; set; }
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
        /// <summary>The service's warning, and the items it took for the exchange (none when it failed).</summary>
        public string MensagemAlerta { get; set; }
        public List<AtendimentoItemTrocaRetorno> AtendimentoItemTrocaRetornoLojas { get; set; }
    }
}
