/*
 * Describes a purchased item. Its id, quantity and amounts are nullable, so missing values can
 * stay null. Parametros is a list of the same type, so items can nest, and it starts out null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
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
        public List<ItensCompraEntity> Parametros { get; set; }
    }
}
