/*
 * Maps a three-level reply: an outer isValid/message envelope, an inner success/message block, and
 * Data1 with the payment identifiers, status, dates, qrcode text and wallets.
 */
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Base;
using System;
using System.Web;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class QRBeltaroCriarPagamentoResponse
    {
        public bool isValid { get; set; }
        public string message { get; set; }
        public Data_Pix data { get; set; }
    }

    public class Data_Pix
    {
        public bool success { get; set; }
        public string message { get; set; }
        public Data1 data { get; set; }
    }

    public class Data1
    {
        public string payment_id { get; set; }
        public string order_id { get; set; }
        public Payment_Status_QrBeltaro payment_status { get; set; }
        /// <summary>
        /// date_time and expire_date are non-nullable DateTime, so the reply must carry parseable
        /// dates; a missing key leaves DateTime.MinValue.
        /// </summary>
        public DateTime date_time { get; set; }
        public DateTime expire_date { get; set; }
        public string qrcode { get; set; }
        public Wallet_qrBeltaro[] wallets { get; set; }
    }

    public class Payment_Status_QrBeltaro
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Wallet_qrBeltaro
    {
        public string payment_link { get; set; }
        public string cnpj { get; set; }
        public string name { get; set; }
        public string trading_name { get; set; }
        public string logo_link { get; set; }
        public string logo_link_download { get; set; }
    }

}
