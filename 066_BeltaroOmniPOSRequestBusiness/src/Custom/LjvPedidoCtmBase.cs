/*
 * Declares a one-method contract that takes an LjvPedido and returns a bool.
 */
namespace Beltaro.OmniPOS.Request.Business.Custom
{
    using System.Collections.Generic;


    public interface LjvPedidoCtmBase
    {
        /// <summary>
        /// Parameters defaults to null, so implementations must handle a missing list.
        /// </summary>
        bool AddItemBefore(LjvPedido obj, List<object> parameters = null);
    }
}
