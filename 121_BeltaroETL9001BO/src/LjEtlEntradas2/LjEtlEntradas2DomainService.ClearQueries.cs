/*
 * Exposes placeholder and pass-through query operations on the domain service. The Clear methods
 * build nothing from the entity context: each returns a one-element list holding a newly
 * constructed entity with default values. The Json methods wrap other queries of the same class
 * and return their results unchanged, differing only in their query attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Collections;
	
	[LjEtlEntradas2DomainServiceCustomAuthorization()]
	[EnableClientAccess()]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlEntradas2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
		
		/// <summary>
		/// HasSideEffects = true makes RIA Services send this query as a POST rather than a
		/// cacheable GET.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IEnumerable<LjEntFiscalItem> ClearLjEntFiscalItem()
        {
            return new List<LjEntFiscalItem>
            {
                new LjEntFiscalItem()
            };
        }

		/// <summary>
		/// Gives the same single default entity as ClearLjEntFiscalImposto, but is marked
		/// HasSideEffects = false so clients can send it as a GET.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<LjEntFiscalImposto> ClearJsonLjEntFiscalImposto()
		{
			return ClearLjEntFiscalImposto();
		}

		[Query(HasSideEffects = true)]
        public IEnumerable<LjEntFiscalImposto> ClearLjEntFiscalImposto()
        {
            return new List<LjEntFiscalImposto>
            {
                new LjEntFiscalImposto()
            };
        }

		/// <summary>
		/// Returns the GetVwLjEntFiscal queryable unwrapped, so operators the client adds still
		/// compose onto it, under the two VwLjEntFiscal authorization attributes.
		/// </summary>
		[Query(HasSideEffects = false)]
		[VwLjEntFiscalQueryCustomAuthorization]
		[VwLjEntFiscalQueryCustomAuthorizationAuto]
		public IQueryable<VwLjEntFiscal> GetJsonVwLjEntFiscal() 
		{
			return this.GetVwLjEntFiscal();
		}
	}
}
