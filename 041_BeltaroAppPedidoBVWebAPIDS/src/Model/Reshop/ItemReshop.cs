/*
 * One item line: number, product, quantity, and two text-and-decimal pairs. Each pair holds a code
 * and its price.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Reshop
{
    public class ItemReshop
    {
        public int Item { get; set; }
        public string Produto { get; set; }
        public int Qtde { get; set; }
        public string CrmBonusPrecoOriginal { get; set; }
        public decimal PrecoCrmBonusPrecoOriginal { get; set; }
        public string CodigoTabPreco { get; set; }
        public decimal PrecoCodigoTabPreco { get; set; }
    }
}
