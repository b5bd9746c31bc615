/*
 * Holds the name, email and phone of one person as plain strings with no checks.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class ResponsavelLegal
    {
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
    }
}
