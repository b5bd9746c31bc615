/*
 * Declares sale and order queries for a branch: sale lists, one sale by order number, its items by
 * ticket and date, payments by terminal and cash entry, and reading or updating an order's
 * additional data.
 */
using System;
using System.Collections.Generic;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface ISaleService
    {
        List<SearchSale> GetSales(string codigoFilial);

        List<SearchSaleItem> GetSaleItems(string codigoFilial, string ticket, DateTime dataVenda);

        List<SearchSalePayment> GetSalePayments(string codigoFilial, string terminal, string lancamentoCaixa);

        /// <summary>
        /// pedido is an int here but a string in the additional-data calls below.
        /// </summary>
        SearchSale GetSale(string codigoFilial, int pedido);

        string GetAdditionalDataRequest(string pedido, string codigoFilial);

        void UpdateAdditionalOrderData(string pedido, string dadosAcionais, string codigoFilial);

        List<SearchOrder> GetOrders(string codigoFilial);
    }
}
