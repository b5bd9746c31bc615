/*
 * Product image lookup result with a flag, image text and an error message.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class BuscarImagemProdutoResponse
    {
        public bool Retorno { get; set; }
        public string Imagem { get; set; }
        public string MensagemErro { get; set; }
    }
}
