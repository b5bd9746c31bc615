/*
 * Integration request with chaveIntegracao, codigoLoja and nsuCliente that names a vale troca by
 * number and a string-typed value.
 */
namespace Beltaro.MobService.Model.ServiceHub
{
    public class ValeTrocaUtilizar
    {
        public string chaveIntegracao { get; set; }
        public string codigoLoja { get; set; }
        public string nsuCliente { get; set; }
        public string numeroValeTroca { get; set; }
        public string valorValeTroca { get; set; }
    }
}
