/*
 * Holds two store values, cnpj and razaoSocial, as plain strings.
 */
namespace Beltaro.MobService.Model
{
    public class DadosLoja
    {
        public string cnpj { get; set; }
        public string razaoSocial { get; set; }
    }
}
