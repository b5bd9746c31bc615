/*
 * String-only integration request naming a vale troca by number, value and codigoSeguranca,
 * together with chaveIntegracao, codigoLoja and nsuCliente.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaResgate
    {
        public string numeroValeTroca { get; set; }
        public string valorValeTroca { get; set; }
        public string codigoSeguranca { get; set; }
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string nsuCliente { get; set; }
    }
}
