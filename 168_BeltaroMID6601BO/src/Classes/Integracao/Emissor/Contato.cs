/*
 * Holds contact data as three settable strings: e-mail, area code and phone.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class Contato
    {
        public string Email { get; set; }
        public string CodigoArea { get; set; }
        public string Telefone { get; set; }
    }
}
