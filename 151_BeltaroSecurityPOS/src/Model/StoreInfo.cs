/*
 * Store data taken from one database row; CNPJRaiz holds the first seven characters of CNPJFull.
 */
namespace Beltaro.Security.POS.Model
{
    public class StoreInfo
    {
        public string RazaoSocial { get; set; }
        public string CNPJRaiz { get; set; }
        public string CNPJFull { get; set; }
        public string UF { get; set; }
        public string Cidade { get; set; }
        public string Endereco { get; set; }

    }
}
