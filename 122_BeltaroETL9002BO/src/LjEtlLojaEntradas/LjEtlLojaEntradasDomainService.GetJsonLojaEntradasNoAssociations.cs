/*
 * Publishes an extra read-only query on the POS9503-backed domain service that hands back the same
 * LojaEntradas set as GetLojaEntradasNoAssociations, under the same custom authorization check.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using POS9503 = Beltaro.POS9503.EDM.POS9503;
    // Implements application logic using the POS9503 context.
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services send it by
        /// HTTP GET.
        /// </summary>
        [LojaEntradasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasNoAssociations()
        {
            // The IQueryable is returned unexecuted, so the framework can still compose client
            // filters or paging onto it.
            return GetLojaEntradasNoAssociations();
        }
    }
}
