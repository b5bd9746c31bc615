/*
 * Default images (main and two logos) plus a button colour and an error message.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ObterImagensPadroesResponse
    {
        public string Principal { get; set; }
        public string LogoPreta { get; set; }
        public string LogoBranca { get; set; }
        public string MensagemErro { get; set; }
        /// <summary>
        /// Only code in this assembly can set the button colour.
        /// </summary>
        public string CorBotao { get; internal set; }
    }
}
