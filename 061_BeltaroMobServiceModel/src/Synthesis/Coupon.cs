/*
 * Data holder for a coupon linked to an order by CodigoFilial, Pedido and Terminal, with
 * IdPromocao, coupon and voucher identifiers, a return message, status and prefix. Its two dates
 * are non-nullable, so either one reads DateTime.MinValue when unset.
 */
using System;

namespace Beltaro.MobService.Model.Synthesis
{
    public class Coupon
    {
        public String CodigoFilial { get; set; }
        public Int32 Pedido { get; set; }
        public Int32 IdPromocao { get; set; }
        public String CouponID { get; set; }
        public String VoucherNumber { get; set; }
        public DateTime DataPedido { get; set; }
        public String MensagemRetorno { get; set; }
        public DateTime DataParaTransferencia { get; set; }
        public String PrefixoCupom { get; set; }
        public String StatusCupom { get; set; }
        public String Terminal { get; set; }
    }
}
