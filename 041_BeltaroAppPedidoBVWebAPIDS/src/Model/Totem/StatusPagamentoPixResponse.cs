using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Base;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// A PIX payment's state (NorleBexPedidoPedido/QRBeltaroSituacaoPgto): the payment, its transaction, its value and
    /// its status (Id 7 is a paid one for the kiosk), two levels deep under Data as the QR Beltaro service answers.
    /// </summary>
    public class StatusPagamentoPixResponse : BasePixResponse
    {
        public DataStatusPix Data { get; set; }
        public bool IsValid { get; set; }
        public bool IsException { get; set; }
        public BasePixResponse.Message Message { get; set; }

        public class DataStatusPix
        {
            public PagamentoPix Data { get; set; }
        }

        public class PagamentoPix
        {
            public string Payment_id { get; set; }
            public string Transaction_id { get; set; }
            public decimal Value { get; set; }
            public StatusPix Payment_status { get; set; }
        }

        public class StatusPix
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
