using System;
using System.Collections.Generic;

namespace Beltaro.OMS.Model.DTO
{
    /// <summary>
    /// Same layout as ItemTroca, but with a smaller item: no sold, returned or cancelled
    /// quantities, order total, freight or product codes.
    /// </summary>
    public class ItemTrocaSac
    {
        public ItemTrocaSac()
        {
        }
        public class ListaItemTrocaSacOMS
        {
            /// <summary>
            /// Itens starts as an empty list, not null.
            /// </summary>
            public ListaItemTrocaSacOMS()
            {
                Itens = new List<ItemListaSac>();
            }

            /// <summary>
            /// Lista de Itens
            /// </summary>
            public List<ItemListaSac> Itens { get; set; }
        }

        /// <summary>
        /// Nullable numbers keep a missing value as null rather than zero.
        /// </summary>
        public class ItemListaSac
        {
            /// <summary>
            /// Identificador do SKU escolhido pelo cliente
            /// </summary>
            public String Sku { get; set; }

            /// <summary>
            /// Preço liquido do item
            /// </summary>  
            public decimal? PrecoLiquido { get; set; }

            /// <summary>
            /// Quantidade para Devolução
            /// </summary>
            public int? QtdeParaDevolucao { get; set; }

            /// <summary>
            /// Desconto
            /// </summary>
            public decimal? Desconto { get; set; }

            /// <summary>
            /// Desconto Total Pedido
            /// </summary>
            public decimal? DescontoTotalPedido { get; set; }

            /// <summary>
            /// Desconto Rateio Aplicado
            /// </summary>
            public decimal? DescontoRateioAplicado { get; set; }

            /// <summary>
            /// Identificador da Exceção
            /// </summary>
            public string IdException { get; set; }

            /// <summary>
            /// Valor Total da Devolução
            /// </summary>
            public decimal? ValorTotalDevolucao { get; set; }
        }
    }
}
