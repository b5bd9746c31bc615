/*
 * Publishes the LojaEntradasDif query on this Entity Framework domain service by passing the call
 * straight to GetLojaEntradasDif in the same partial class.
 */
#region Importações

using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// Declaring no side effects lets RIA Services clients send this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDif()
        {
            // The IQueryable goes back unevaluated, so filters, sorting and paging from the client
            // are added to it before it runs.
            return this.GetLojaEntradasDif();
        }
    }
}
