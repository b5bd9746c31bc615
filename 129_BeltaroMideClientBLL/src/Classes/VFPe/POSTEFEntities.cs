/*
 * Plain data carriers for card payments: a request to send a payment, card payment details, status
 * updates with card data, and an aggregate. PagamentoPOSTEFEntity bundles lists of the other types
 * together with one DadosNFCe row from the DadosPdvDS dataset. None of the classes contain logic
 * or initialize their lists, so every collection is null until a caller assigns it.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6600.BO;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    public class DadosPagamentoCartaoEntity
    {
        public int IdReferenciaClient { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public string NSU { get; set; }
        public string NumerodeAprovacao { get; set; }
        public string Bandeira { get; set; }
        public string Adquirente { get; set; }
        public string CNPJ { get; set; }
    }

    public class EnviarPagamentoEntity
    {
        public string Identificador { get; set; }
        public string ChaveAcessoValidador { get; set; }
        /// <summary>
        /// ChaveRequisicao, Estabelecimento and the decimal amounts are non-nullable, so they
        /// cannot signal an unset value the way the bool? flags below can.
        /// </summary>
        public Guid ChaveRequisicao { get; set; }
        public int Estabelecimento { get; set; }
        public string SerialPos { get; set; }
        public string Cnpj { get; set; }
        public decimal IcmsBase { get; set; }
        public decimal ValorTotalVenda { get; set; }
        /// <summary>
        /// These flags are nullable, so a caller can leave them unset (null) as distinct from an
        /// explicit false.
        /// </summary>
        public bool? HabilitarMultiplosPagamentos { get; set; }
        public bool? HabilitarControleAntiFraude { get; set; }
        public string CodigoMoeda { get; set; }
        public string OrigemPagamento { get; set; }
        public bool? EmitirCupomNFCE { get; set; }
    }

    public class EnviarStatusPagamentoEntity
    {
        public int IdReferenciaClient { get; set; }
        public string Identificador { get; set; }
        public string ChaveAcessoValidador { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string Bin { get; set; }
        public string DonoCartao { get; set; }
        public string DataExpiracao { get; set; }
        public string InstituicaoFinanceira { get; set; }
        public string Parcelas { get; set; }
        public string CodigoPagamento { get; set; }
        /// <summary>
        /// ValorPagamento is a double, while EnviarPagamentoEntity uses decimal; converting between
        /// them can introduce binary rounding in cents.
        /// </summary>
        public double ValorPagamento { get; set; }
        public long IdFila { get; set; }
        public string Tipo { get; set; }
        public string UltimosQuatroDigitos { get; set; }
    }

    public class PagamentoPOSTEFEntity
    {
        public List<VerificarStatusValidadorEntity> PagamentosPOS { get; set; }
        public List<EnviarStatusPagamentoEntity> PagamentosTEF { get; set; }
        public List<DadosPagamentoCartaoEntity> DadosPagamentoCartaoDigitado { get; set; }
        /// <summary>
        /// A single typed dataset row rather than a list, so one aggregate carries exactly one
        /// sale.
        /// </summary>
        public Beltaro.MID6600.BO.DadosPdvDS.DadosNFCe DadosVenda { get; set; }
    }
}
