/*
 * Adds a second client-callable query for LojaVendaParcelas to the domain service over the POS9502
 * entity model, guarded by its own custom authorization attribute and returning the same results
 * as GetLojaVendaParcelas.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.SqlClient;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    [LjEtlLojaVendaPgtoDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaVendaPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set to false, the query is marked read-only, so RIA Services clients
        /// may call it with an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelas()
        {
            // Reuses GetLojaVendaParcelas, so both queries give identical results. The IQueryable
            // stays deferred until enumerated.
            return this.GetLojaVendaParcelas();
        }
    }

}
