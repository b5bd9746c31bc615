/*
 * Carries license, client, company, key, user and terminal values as settable properties, with no
 * validation or logic.
 */
namespace Beltaro.MobService.Model
{
    public class LicenseServerRequest
    {
        /// <summary>
        /// Defaults to zero when unset; the string properties below default to null.
        /// </summary>
        public int IdLicenca { get; set; }

        public string IdCliente { get; set; }

        public string Cnpj { get; set; }

        public string RazaoSocial { get; set; }

        public string Chave { get; set; }

        public string Usuario { get; set; }

        public string Terminal { get; set; }
    }
}
