/*
 * Declares read access to sales and orders per store code codigoFilial. Sale items are found by
 * ticket and sale date, and sale payments by terminal and lancamentoCaixa, so callers first need
 * those values from a SearchSale. Orders use a separate path keyed by the int pedido. The
 * interface also reads and writes additional order data as strings.
 */
using Beltaro.MobService.Model;
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface ISaleRepository
    {
        IList<SearchSale> GetSales(string codigoFilial);

        IList<SearchSaleItem> GetSaleItems(string codigoFilial, string ticket, DateTime dataVenda);

        IList<SearchSalePayment> GetSalePayments(string codigoFilial, string terminal, string lancamentoCaixa);

        SearchSale GetSale(string codigoFilial, int pedido);

        void UpdateAdditionalOrderData(string pedido, string dadosAcionais, string codigoFilial);

        string GetAdditionalDataRequest(string pedido, string codigoFilial);

        /// <summary>
        /// Maps a string UX orderId to an int order number.
        /// </summary>
        int DAVOrderNumberUX(string orderId);

        IList<SearchOrder> GetOrders(string codigoFilial);

        IList<SearchOrderItem> GetOrderItems(int pedido, string codigoFilial);

        IList<SearchOrderPayment> GetOrderPayments(int pedido, string codigoFilial);
    }
}
