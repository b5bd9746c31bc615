/*
 * Carries a product's description, code, barcode, colour and size, with the same fields as
 * ItemInventario's product data but no quantity or flags.
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model {
    public class ProdutoInventario {
        public string DescProduto { get; set; }

        public string Produto { get; set; }

        public string CodigoBarra { get; set; }

        public string CorProduto { get; set; }

        public string Tamanho { get; set; }

    }

}
