/*
 * Exposes a client-callable query over LojaEntradas, guarded by a custom authorization attribute,
 * that forwards a serialized entity-search string to another method of this partial domain service
 * and returns its result unchanged.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;


    // Implements application logic using the POS9503 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9503.EDM.POS9503>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=false marks this query as read-only for RIA Services, which permits
        /// clients to invoke it through HTTP GET.
        /// </summary>
        [LojaEntradasQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The string goes through unparsed, so any null or malformed input is handled by the
            // callee.
            return this.GetLojaEntradasByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
#pragma warning restore 1591
