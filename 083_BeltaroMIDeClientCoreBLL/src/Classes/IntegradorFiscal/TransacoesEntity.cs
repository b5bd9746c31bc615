/*
 * Transaction record whose Parametros list nests further TransacoesEntity items. Every value-type
 * field (DataTransacao, the counts, TempoEspera, ValorTransacao) is nullable, so unset values stay
 * null.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class TransacoesEntity
    {
        public string BandeiraCartao { get; set; }
        public int? CodigoMetodoPagamento { get; set; }
        public DateTime? DataTransacao { get; set; }
        public string DescricacaoFatura { get; set; }
        public int? Id { get; set; }
        public List<TransacoesEntity> Parametros { get; set; }
        public int? QuantidadeParcelas { get; set; }
        public string ReferenciaTransacao { get; set; }
        public int? TempoEspera { get; set; }
        public string TipoPagamento { get; set; }
        public decimal? ValorTransacao { get; set; }
    }
}
