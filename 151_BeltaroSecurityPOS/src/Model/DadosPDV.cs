/*
 * Connection and identity data of one point-of-sale terminal, shared between the other classes.
 * Inventory joins Cnpj, CodigoFilial and Terminal into the license key, and AppManager fills
 * Aplicativo and AppVersion from the running executable.
 */
namespace Beltaro.Security.POS.Model
{
    public class DadosPDV
    {
        public string DataBase { get; set; }
        public string SqlServer { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool WindAutetication { get; set; }
        public string Sistema { get; set; }
        public string Versao { get; set; }
        public string RazaoSocial { get; set; }
        public string CodigoFilial { get; set; }
        public string Terminal { get; set; }
        public string Cnpj { get; set; }
        public string Aplicativo { get; set; }
        public string AppVersion { get; set; }
    }
}
