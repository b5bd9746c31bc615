/*
 * Defines a response shape that extends BasePixResponse and adds IsValid and IsException flags and
 * a Message.
 */
using Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem.Base;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class DesfazerPagamentoPixResponse : BasePixResponse
    {
        public bool IsValid { get; set; }
        public bool IsException { get; set; }
        public BasePixResponse.Message Message { get; set; }
    }
}
