using Newtonsoft.Json;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// A product's price and stock as the kiosk reads it from the stock and price API
    /// (NorleBexConsultaStkPrecoArtigoStkPreco/GetPrecoByCodigoBarra: 100's ArtigoStkPreco), the fields the kiosk puts
    /// on the order and its item.
    /// </summary>
    public class PrecoTotem
    {
        public decimal? Aliquota { get; set; }
        public string CodArtigo { get; set; }
        public string CodCategoria { get; set; }
        [JsonProperty("CodClassifFiscal")]
        public string CodClassificacaoFiscal { get; set; }
        public string CodigoBarra { get; set; }
        public string CodSku { get; set; }
        public string CodSubcategoria { get; set; }
        public string Colecao { get; set; }
        public bool? ControlaSerial { get; set; }
        public string CorProduto { get; set; }
        public string DescArtigo { get; set; }
        public string DescArtigoVarianteValor01 { get; set; }
        public string DescSku { get; set; }
        public string Fabricante { get; set; }
        public string Griffe { get; set; }
        public string GrupoProduto { get; set; }
        public int IdArtigo { get; set; }
        public int? IdSku { get; set; }
        public int? IdSkuPreco { get; set; }
        public string Linha { get; set; }
        public string LxHash { get; set; }
        public decimal Preco { get; set; }
        public decimal? PrecoOriginal { get; set; }
        public string SubgrupoProduto { get; set; }
        public int Tamanho { get; set; }
    }
}
