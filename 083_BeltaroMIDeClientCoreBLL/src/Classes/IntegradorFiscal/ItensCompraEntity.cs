/*
 * Purchase item whose Parametros list holds further items of the same type, so items can nest.
 * Every value field is nullable, and nothing keeps ValorProduto and ValorProdutoEmCentavos
 * consistent.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class ItensCompraEntity
    {
        public string Descricao { get; set; }
        public int? Id { get; set; }
        public string Nome { get; set; }
        public List<ItensCompraEntity> Parametros { get; set; }
        public int? Quantidade { get; set; }
        public string ReferenciaItem { get; set; }
        public decimal? ValorDesconto { get; set; }
        public decimal? ValorProduto { get; set; }
        public decimal? ValorProdutoEmCentavos { get; set; }
    }
}
