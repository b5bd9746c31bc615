/*
 * Wraps a reply whose Results array holds ResultTotem rows of article, SKU, stock and price
 * fields.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ProdutoTotem
    {
        public string id { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Results is null when the reply lacks that key, so check it before iterating.
        /// </summary>
        public ResultTotem[] Results { get; set; }
    }

    public class ResultTotem
    {
        public string id { get; set; }
        public string type { get; set; }
        public string CodArtigo { get; set; }
        public string CodigoBarra { get; set; }
        public string CodSku { get; set; }
        public bool ComEstoque { get; set; }
        public string CorProduto { get; set; }
        public string DescArtigo { get; set; }
        /// <summary>
        /// DescontoTabPreco, Peso and StkSaldoQtde are float, holding about seven significant
        /// digits, while Preco and PrecoOriginal are decimal and keep base-10 amounts exact. C# has
        /// no implicit conversion between float and decimal, so mixing them needs a cast.
        /// </summary>
        public float DescontoTabPreco { get; set; }
        public string DescSku { get; set; }
        public string DescVarianteResumido01 { get; set; }
        public string Filial { get; set; }
        public int IdArtigo { get; set; }
        public int IdItemKit { get; set; }
        public int IdSku { get; set; }
        public string Loja { get; set; }
        public int LxEmbalagem { get; set; }
        public string LxHash { get; set; }
        public float Peso { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoOriginal { get; set; }
        public float StkSaldoQtde { get; set; }
        public int Tamanho { get; set; }
        public bool VariaPreco { get; set; }
        public string Colecao { get; set; }
    }

}
