/*
 * String-only integration request naming a vale troca by number, value and codigoSeguranca, plus
 * chaveIntegracao, codigoLoja, nsuCliente and nsuHost; the amount is text, not a number.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaDesfaz
    {
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string codigoSeguranca { get; set; }
        public string nsuCliente { get; set; }
        public string numeroValeTroca { get; set; }
        public string valorValeTroca { get; set; }
        public string nsuHost { get; set; }
    }
}
