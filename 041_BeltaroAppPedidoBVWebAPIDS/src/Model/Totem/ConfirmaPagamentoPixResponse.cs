/*
 * Pix payment confirmation. The payment list sits two levels deep: response.data is a
 * DataConfirmacao, its data is a DataConfirmacao1, and that holds the payments, dates and POS id.
 */
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Base;
using System;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ConfirmaPagamentoPixResponse : BasePixResponse
    {
        public DataConfirmacao data { get; set; }
        public bool isValid { get; set; }
        public bool isException { get; set; }
        public Message message { get; set; }
    }

    /// <summary>
    /// Middle level of the response, with its own message and success flag apart from the outer
    /// isValid.
    /// </summary>
    public class DataConfirmacao
    {
        public DataConfirmacao1 data { get; set; }
        public string message { get; set; }
        public bool success { get; set; }
    }

    public class DataConfirmacao1
    {
        public DateTime date_confirm { get; set; }
        public DateTime date_time { get; set; }
        /// <summary>
        /// A list of object, so the end-to-end ids keep whatever shape they arrive in.
        /// </summary>
        public List<object> id_end_to_ends { get; set; }
        public List<Payment> payments { get; set; }
        public string pos_id { get; set; }
    }

    public class Payment
    {
        public string cnpj { get; set; }
        public string payment_id { get; set; }
        public string payment_methods { get; set; }
        public string report { get; set; }
    }
}
