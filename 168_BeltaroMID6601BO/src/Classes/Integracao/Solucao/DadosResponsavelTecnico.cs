/*
 * Contact fields (CnpjCpf, contact, email, phone) kept as strings with no format checks.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Solucao
{
    public sealed class DadosResponsavelTecnico
    {
        public string CnpjCpf { get; set; }
        public string Contato { get; set; }
        public string Email { get; set; }
        public string Fone { get; set; }
    }
}
