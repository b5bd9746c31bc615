using System;
using System.Collections.Generic;

namespace Beltaro.OMS.Model.DTO
{
    /// <summary>
    /// Holder for the nested exchange types; it has no members of its own.
    /// </summary>
    public class ItemTroca
    {
        public ItemTroca()
        {
        }
        public class ListaItemTrocaOMS
        {
            /// <summary>
            /// Itens starts as an empty list, not null, so items can be added straight away.
            /// </summary>
            public ListaItemTrocaOMS()
            {
                Itens = new List<ItemLista>();
            }

            /// <summary>
            /// Lista de Itens
            /// </summary>
            public List<ItemLista> Itens { get; set; }
        }

        /// <summary>
        /// Amounts and quantities are nullable, so a value missing from the source stays null
        /// instead of reading as zero. The 30-character limits noted on the code fields are not
        /// checked here.
        /// </summary>
        public class ItemLista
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
            /// Quantidade do Item na compra
            /// </summary>
            public int? QtdeVenda { get; set; }

            /// <summary>
            /// Quantidade para Devolução
            /// </summary>
            public int? QtdeParaDevolucao { get; set; }

            /// <summary>
            /// Quantidade Devolvida
            /// </summary>
            public int? QtdeDevolvida { get; set; }

            /// <summary>
            /// Quantidade Cancelada
            /// </summary>
            public int? QtdeCancelada { get; set; }

            /// <summary>
            /// Desconto
            /// </summary>
            public decimal? Desconto { get; set; }

            /// <summary>
            /// Desconto Total Pedido
            /// </summary>
            public decimal? DescontoTotalPedido { get; set; }

            /// <summary>
            /// Total do Pedido     
            /// </summary>
            public decimal? TotalPedido { get; set; }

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

            /// <summary>
            /// Frete Item
            /// </summary>
            public decimal? FreteItem { get; set; }

            /// <summary>
            /// Modelo Varejo - EAN CODE - varchar(30)
            /// </summary>
            public String Gtin { get; set; }

            /// <summary>
            /// Modelo Varejo - CODPRO - varchar(30)
            /// </summary>
            public String IdSkuOms { get; set; }

            /// <summary>
            /// Modelo Varejo  - CODIGO_ESTOQUE - varchar(30)
            /// </summary>
            public String SkuUx { get; set; }
        }
    }
}
