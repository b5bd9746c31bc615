/*
 * Purchase item whose quantity and money fields are nullable, so unset values stay null; amounts
 * use decimal to avoid binary rounding.
 */
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    public class ItensCompraEntity
    {
        public int? Id { get; set; }
        public string Descricao { get; set; }
        public string ReferenciaItem { get; set; }
        public string Nome { get; set; }
        public int? Quantidade { get; set; }
        public decimal? ValorProduto { get; set; }
        public decimal? ValorProdutoEmCentavos { get; set; }
        public decimal? ValorDesconto { get; set; }
        /// <summary>
        /// Nests further items of the same type; it is not initialized, so it stays null until
        /// assigned.
        /// </summary>
        public List<ItensCompraEntity> Parametros { get; set; }
    }
}
