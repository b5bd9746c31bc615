/*
 * Data holder for one sale line: the same CodigoFilial, Ticket and DataVenda fields as SearchSale,
 * a nullable ValorTotal and two product descriptions.
 */
using System;
namespace Beltaro.MobService.Model
{
    public class SearchSaleItem
    {
        public String CodigoFilial { get; set; }
        public String Ticket { get; set; }
        public DateTime DataVenda { get; set; }
        public decimal? ValorTotal { get; set; }
        public String DescProduto { get; set; }
        public String DescProdutoNf { get; set; }
    }
}
