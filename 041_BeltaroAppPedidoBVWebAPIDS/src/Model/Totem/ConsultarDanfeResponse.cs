/*
 * DANFE lookup result with a flag, image, error and path.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ConsultarDanfeResponse
    {
        public bool Resultado { get; set; }
        public string Imagem { get; set; }
        public string MensagemErro { get; set; }
        public string Path { get; set; }
    }
}
