/*
 * Looks up municipalities and federative units (UF). Municipality queries go through one domain
 * service created with the instance and released in Dispose. Each UF method instead opens its own
 * context, runs a no-tracking query, and disposes the context before returning.
 */
using Beltaro.MID6601.BO.GeoMunicipioDS;
using Beltaro.MID6601.EDM;
using System.Collections.Generic;
using System.Linq;
namespace Beltaro.MID6601.BO.Classes
{
    public class GeoMunicipioRules : System.IDisposable
    {
        private GeoMunicipioDSDomainService serviceMunicipios;

        public GeoMunicipioRules()
        {
            serviceMunicipios = new GeoMunicipioDSDomainService();
        }

        public IQueryable<Beltaro.MID6601.BO.GeoMunicipioDS.GeoMunicipio> GetMunicipios(bool secure = true)
        {
            // The flag is set on the shared service, so it stays in effect for later calls on this
            // instance.
            serviceMunicipios.IsSecure = secure;
            return serviceMunicipios.GetGeoMunicipio();
        }

        public List<string> GetUF()
        {
            List<string> lsUF = new List<string>();
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                var queryUF = from uf in context.GEO_UNIDADE_FEDERACAO
                                      join pais in context.GEO_PAIS
                                           on uf.ID_PAIS equals pais.ID_PAIS
                                      select new { uf, pais };

               // Uppercasing the country description makes the match with "BRASIL" ignore case.
               var consulta = queryUF.AsNoTracking().Where(t => t.pais.DESC_PAIS.ToUpper().Equals("BRASIL")).Select(t => t.uf);

               // Distinct collapses repeated acronyms into a single entry.
               lsUF = consulta.Select(t => t.SIGLA_UF).Distinct().ToList();
            }

            return lsUF;
        }

        public List<short> GetCodigosUF()
        {
            List<short> lsUF = new List<short>();
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                var queryUF = from uf in context.GEO_UNIDADE_FEDERACAO
                              join pais in context.GEO_PAIS
                                   on uf.ID_PAIS equals pais.ID_PAIS
                              select new { uf, pais };

                var consulta = queryUF.AsNoTracking().Where(t => t.pais.DESC_PAIS.ToUpper().Equals("BRASIL")).Select(t => t.uf);

                lsUF = consulta.Select(t => t.ID_UF).Distinct().ToList();
            }

            return lsUF;
        }

        public string GetSiglaUF(short IdUF)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                var UF = (from uf in context.GEO_UNIDADE_FEDERACAO.AsNoTracking()
                          where uf.ID_UF == IdUF
                          select uf.SIGLA_UF).FirstOrDefault();

                // Null when no UF has this id.
                return UF;
            }
        }

        public int GetUfCampo(string siglaUf)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                var UF = (from uf in context.GEO_UNIDADE_FEDERACAO.AsNoTracking()
                         where uf.SIGLA_UF == siglaUf
                         select uf.ID_UF).ToList();

                // Returns 0 both when nothing matches and when the acronym is ambiguous; for
                // example, two rows with the same SIGLA_UF also yield 0.
                return (UF != null && UF.Count == 1) ? UF[0] : 0;
            }
             
        }

        public void Dispose()
        {
            serviceMunicipios.Dispose();
        }
    }
}
