using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Base;
using System;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Requests
{
    /// <summary>
    /// Terminal activation reply wrapped twice: this outer envelope (the order API's answer: success, message,
    /// data), then DataInfo with its own Success and Message.
    /// </summary>
    public class AtivarPixResponse
    {
        public bool IsException { get; set; }
        public bool Success { get; set; }
        /// <summary>
        /// Typed object, unlike the string Message in DataInfo, so any JSON value is accepted here.
        /// </summary>
        public object Message { get; set; }
        public DataInfo Data { get; set; }
    }

    public class DataInfo
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public DataDetails Data { get; set; }
    }

    public class DataDetails
    {
        /// <summary>
        /// Underscored names match the payload keys and should not be renamed.
        /// </summary>
        public string Pos_id { get; set; }
        public string Store_cnpj { get; set; }
        public string Pos_description { get; set; }
        public DateTime Date_active { get; set; }
        public int Channel { get; set; }
    }
}
