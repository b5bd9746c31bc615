/*
 * Describes one payment transaction: amount, payment type, card brand, installments, date,
 * reference, wait time, payment method code and invoice description. All of these are nullable or
 * strings, so unset values stay null. Parametros nests further transactions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    public class TransacoesEntity
    {
        public int? Id { get; set; }
        public decimal? ValorTransacao { get; set; }
        public string TipoPagamento { get; set; }
        public string BandeiraCartao { get; set; }
        public int? QuantidadeParcelas { get; set; }
        public DateTime? DataTransacao { get; set; }
        public string ReferenciaTransacao { get; set; }
        public int? TempoEspera { get; set; }
        public int? CodigoMetodoPagamento { get; set; }
        public string DescricacaoFatura { get; set; }
        public List<TransacoesEntity> Parametros { get; set; }
    }
}
