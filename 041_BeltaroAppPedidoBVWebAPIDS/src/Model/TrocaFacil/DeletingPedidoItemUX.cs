/*
 * One order item to remove: article code, original price as text, quantity and item id.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.TrocaFacil
{
    public class DeletingPedidoItemUX
    {
        public string CodArtigo { get; set; }
        public string PrecoOriginal { get; set; }
        public int Qtd { get; set; }
        public int IdPedidoItem { get; set; }
    }
}
