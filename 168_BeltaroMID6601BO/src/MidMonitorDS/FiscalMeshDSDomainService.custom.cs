/*
 * Exposes a domain service query that lists emissores, each a PFJ record linked to a client,
 * optionally narrowed to one ID_GPECON value. It also defines a small data class that pairs a uf
 * string with a tempoautorizacao number.
 */
using System.Data;
using System.Data.Entity;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.Configuration;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101;
using System.Linq.Expressions;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    public partial class MidMonitorDSDomainService
    {
        /// <summary>
        /// In WCF RIA Services, HasSideEffects makes clients invoke this query with HTTP POST
        /// instead of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        public List<Emissores> ConsultaEmissores(int? idGpecon)
        {
            var context = new ExtendedMID6601();

            // The query is typed as IEnumerable, so the Where below runs in memory over the joined
            // rows instead of being translated into the database query.
            IEnumerable<Emissores> Query = from p in context.MID_PFJ
                        join c in context.MID_CLIENT on p.ID_MID_PFJ equals c.ID_CADASTRO_EMISSOR_FK
                        select new Emissores()
                        {
                            IdMidPfj = p.ID_MID_PFJ,
                            Emissor = p.NOME_FANTASIA_APELIDO,
                            ID_GPECON = p.ID_GPECON_FK
                        };

            if (!idGpecon.IsNullOrEmpty())
            {
                Query = Query.Where(x => x.ID_GPECON == idGpecon);
            }

            return Query.ToList();
        }
    }

    public class autorizadas
    {
        public string uf { get; set; }

        public double tempoautorizacao { get; set; }
    }
}
