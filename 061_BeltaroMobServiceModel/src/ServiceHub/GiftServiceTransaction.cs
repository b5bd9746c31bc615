/*
 * Typed record of a gift service transaction: Pedido and TipoRequisicao are Int32, Valor is
 * Decimal and DataHoraTransacao is DateTime, unlike the string-only request types, alongside Nsu,
 * NsuHost and Pin strings.
 */
using System;

namespace Beltaro.MobService.Model.ServiceHub
{
    public class GiftServiceTransaction
    {
        public Int32 Pedido { get; set; }
        public String CodigoFilial { get; set; }
        public String NumeroCartao { get; set; }
        public String Cnpj { get; set; }
        public Int32 TipoRequisicao { get; set; }
        public Decimal Valor { get; set; }
        public DateTime DataHoraTransacao { get; set; }
        public String Nsu { get; set; }
        public String NsuHost { get; set; }
        public String Pin { get; set; }
    }
}
