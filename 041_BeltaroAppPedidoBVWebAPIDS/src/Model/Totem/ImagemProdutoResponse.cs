/*
 * Carries a numeric Status together with an image Url, Description and Principal text, and an
 * error message.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ImagemProdutoResponse
    {
        public int Status { get; set; }
        public string Url { get; set; }

        public string Description { get; set; }
        public string MensagemErro { get; set; }
        public string Principal { get; set; }
    }
}
