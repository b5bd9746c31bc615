/*
 * Has the same fields as LicenseServerLog except IdUsuario, but holds Data as a string and
 * Detalhes as an array.
 */
namespace Beltaro.MobHelper
{
    public class LogLicenseServer
    {
        public int IdProduto { get; set; }
        public string IdCliente { get; set; }
        public string Chave { get; set; }
        public string Usuario { get; set; }
        public string NomeAutenticacao { get; set; }
        public string Terminal { get; set; }
        public string Data { get; set; }
        public string CodigoFilial { get; set; }
        public string NomeFilial { get; set; }
        public bool IndicaLoja { get; set; }
        public string IdBeltaro { get; set; }
        /// <summary>
        /// Detalhes is an array that stays null until set, because no constructor fills it.
        /// </summary>
        public string[] Detalhes { get; set; }
    }
}
