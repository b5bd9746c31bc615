/*
 * Holds per-SKU item records with nullable price, quantity and discount values in one list
 * container; neither type computes anything.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.OMS.Controller
{
    public class ListaItemTrocaOMS
    {
        public ListaItemTrocaOMS()
        {
            // An empty list lets callers add items without a null check, though the setter can
            // still assign null.
            Itens = new List<ItemTroca>();
        }

        public List<ItemTroca> Itens { get; set; }

    }

    
    public class ItemTroca
    {
        public string Sku { get; set; }

        /// <summary>
        /// Nullable values keep an unset field distinct from zero.
        /// </summary>
        public decimal? PrecoLiquido { get; set; }

        public int? QtdeVenda { get; set; }

        public int? QtdeParaDevolucao { get; set; }

        public int? QtdeDevolvida { get; set; }

        public int? QtdeCancelada { get; set; }

        public decimal? Desconto { get; set; }

        public decimal? DescontoTotalPedido { get; set; }

        public decimal? TotalPedido { get; set; }
       
        public decimal? DescontoRateioAplicado { get; set; }
    }
}
