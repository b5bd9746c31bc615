/*
 * Contact data (Cnpj, contact name, email, phone) together with an IdCsrt and Csrt pair. Unlike
 * most classes here, this one is not sealed, so it can be inherited.
 */
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public class ResponsavelTecnico
    {
        internal int Id { get; set; }
        
        public string Cnpj { get; set; }
        public string Contato { get; set; }
        public string Email { get; set; }
        public string Fone { get; set; }
        public int IdCsrt { get; set; }
        public string Csrt { get; set; }
    }
}
