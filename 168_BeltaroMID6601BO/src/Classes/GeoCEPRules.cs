using System.Linq;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Looks up addresses by postal code (CEP) in MID6601.GEO_CEP. Each lookup opens and closes
    /// its own context.
    /// </summary>
    public class GeoCEPRules
    {
        /// <summary>
        /// The address stored for the given CEP, or null when the table has none.
        /// </summary>
        public GeoCEP BuscaEnderecoPorCEP(string CEP)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                return context.GEO_CEP
                    .Where(c => c.CEP == CEP)
                    .Select(c => new GeoCEP
                    {
                        IdCep = c.ID_CEP,
                        Cep = c.CEP,
                        Logradouro = c.LOGRADOURO,
                        Bairro = c.BAIRRO,
                        Municipio = c.MUNICIPIO,
                        Uf = c.UF,
                        IdMunicipio = c.ID_MUNICIPIO
                    })
                    .FirstOrDefault();
            }
        }
    }
}
