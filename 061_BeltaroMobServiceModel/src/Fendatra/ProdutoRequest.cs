/*
 * Holds product search filters: barcode, article code and description, color, size, and minimum
 * and maximum price as strings. It adds a stock flag, a product reference and an integer price
 * table code.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class ProdutoRequest
    {
        public string codigoBarras { get; set; }
        public string codigoArtigo { get; set; }
        public string descricaoArtigo { get; set; }
        public string cor { get; set; }
        public string tamanho { get; set; }
        public string precoMinino { get; set; }
        public string precoMaximo { get; set; }
        public bool temEstoque { get; set; }
        public string referenciaProduto { get; set; }
        public int codigoTabelaPreco { get; set; }
    }
}
