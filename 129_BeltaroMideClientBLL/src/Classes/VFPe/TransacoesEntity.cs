/*
 * Holds one payment transaction; its value-type properties are nullable, so an unset amount, count
 * or date stays null instead of zero.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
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
        /// <summary>
        /// Entries are themselves TransacoesEntity, so transactions can nest; the list stays null
        /// until assigned.
        /// </summary>
        public List<TransacoesEntity> Parametros { get; set; }
    }
}
