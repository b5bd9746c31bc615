/*
 * Declares storage for UnicoVitrinePedido orders, with their items saved one at a time. A lookup
 * by store, ticket and sale date returns strings, and an update by orderId takes a cancel flag.
 */
using Beltaro.MobService.Model;
using System;

namespace Beltaro.MobService.Repository
{
    public interface IUnicoVitrineRepository
    {
        void SaveUnicoEcommerce(UnicoVitrinePedido entity);

        void SaveUnicoEcommerceItem(UnicoVitrinePedidoItem entityItem);

        string[] GetUnicoEcommerce(string codigoFilial, string ticket, DateTime dataVenda);

        void UpdateUnicoEcommerce(string orderId, bool cancel);
    }
}
