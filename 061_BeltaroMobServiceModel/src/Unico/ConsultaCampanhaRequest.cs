/*
 * Gathers what a campaign query sends for one sale: store, terminal and time, header totals, promo
 * codes, loyalty redemption fields, and lists of items, returned items, optional and activated
 * campaigns, and payments. The totals are plain values, not computed from the lists, so the caller
 * must keep them consistent.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Unico
{
    public class ConsultaCampanhaRequest
    {
        public string DocumentoFidelidade { get; set; }

        public string NumeroOperacao { get; set; }

        public string CodigoLoja { get; set; }

        public string CodigoTerminal { get; set; }

        /// <summary>
        /// DateTime default is DateTime.MinValue if never set.
        /// </summary>
        public DateTime DataHora { get; set; }

        public int QtdeTotal { get; set; }

        public decimal ValorBruto { get; set; }

        public decimal ValorDescontos { get; set; }

        public decimal ValorDescontosUnico { get; set; }

        public decimal ValorAcrescimos { get; set; }

        public decimal ValorFrete { get; set; }

        public bool SomenteRemarcacao { get; set; }

        public string TransacaoAssociada { get; set; }

        public string CategoriaVenda { get; set; }

        /// <summary>
        /// Both a single Promocode and a Promocodes list exist; neither is filled from the other.
        /// </summary>
        public string Promocode { get; set; }

        public List<string> Promocodes { get; set; }

        public decimal ValorLiquido { get; set; }

        public int IxranoResgateFidelidade { get; set; }

        public int IxranoResgate { get; set; }

        public string SenhaAutorizacao { get; set; }

        public decimal ValorCreditoFidelidade { get; set; }

        public decimal ValorResgateFidelidade { get; set; }

        public int SourceApplication { get; set; }

        public int TipoVenda { get; set; }

        /// <summary>
        /// Itens and ItensDevolvidos share one item type, as do CampanhasOpcionais and
        /// CampanhasAtivadas. All lists stay null until assigned.
        /// </summary>
        public IList<ConsultaCampanhaItemRequest> Itens { get; set; }

        public IList<ConsultaCampanhaItemRequest> ItensDevolvidos { get; set; }

        public IList<ConsultaCampanhaCampanhaRequest> CampanhasOpcionais { get; set; }

        public IList<ConsultaCampanhaCampanhaRequest> CampanhasAtivadas { get; set; }

        public IList<ConsultaCampanhaPagamentoRequest> Pagamentos { get; set; }

        public string Token { get; set; }
    }



}
