/*
 * Sale record: one Guid id and one int POS id, cancellation flags, order origin, loyalty NSU,
 * e-commerce order ids, and lists of payments, items and fiscal documents.
 */
using Beltaro.MobService.Model;
using System;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class Sale
    {
        public Guid IdAtendimento { get; set; }
        public int IdAtendimentoPOS { get; set; }
        public bool PermiteCancelamentoSAT { get; set; }
        public bool PermiteCancelamentoAtendimento { get; set; }
        public short LxPedidoOrigem { get; set; }
        public string NsuFidelidade { get; set; }
        /// <summary>
        /// An array, not a list, and null unless assigned.
        /// </summary>
        public string[] ECommerceOrdersId { get; set; }
        public string NumeroAtendimento { get; set; }
        public List<AtendimentoPgtoPOS> LjvAtendimentoPgtoList { get; set; }
        public List<AtendimentoItemPOS> LjvAtendimentoItemList { get; set; }
        public List<AtendimentoDocFiscal> LjvAtendimentoDocFiscalList { get; set; }
    }
}
