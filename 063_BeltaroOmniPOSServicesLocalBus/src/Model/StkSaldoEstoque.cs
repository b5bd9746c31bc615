/*
 * Flat data record with no behavior: codes and descriptions for Loja, Armazem, Artigo and SKU,
 * their integer ids, a decimal price, an integer quantity and a decimal total value. IdLoja and
 * IndicaEcommerce are nullable, so those two may be absent.
 */
namespace Beltaro.OmniPOS.Services.LocalBus.Model
{
    public class StkSaldoEstoque
    {
        public decimal PrecoProduto { get; set; }
        public string CodArmazem { get; set; }
        public string CodArtigo { get; set; }
        public string CodLoja { get; set; }
        public string CodSku { get; set; }
        public string DescArmazem { get; set; }
        public string DescArtigo { get; set; }
        public string DescLoja { get; set; }
        public string DescSKU { get; set; }
        public int IdArtigo { get; set; }
        public int IdEstoqueSaldo { get; set; }
        public int? IdLoja { get; set; }
        public int IdSku { get; set; }
        public int IdStkArmazem { get; set; }
        public bool? IndicaEcommerce { get; set; }
        public int StkSaldoQtde { get; set; }
        public decimal StkSaldoValorTotal { get; set; }
    }
}
