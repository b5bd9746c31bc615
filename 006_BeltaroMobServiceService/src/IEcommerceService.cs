/*
 * Declares saving a UnicoVitrinePedido together with its item list, reading entries back as
 * strings by branch, ticket and sale date, and updating one by order id with a cancel flag.
 */
using Beltaro.MobService.Model;
using System.Collections.Generic;

namespace Beltaro.MobService.Service
{
    public interface IEcommerceService
    {
        void SaveUnicoEcommerce(UnicoVitrinePedido entity, IList<UnicoVitrinePedidoItem> itemList);
        string[] GetUnicoEcommerce(string codigoFilial, string ticket, System.DateTime dataVenda);
        void UpdateUnicoEcommerce(string orderId, bool cancel);
    }
}
