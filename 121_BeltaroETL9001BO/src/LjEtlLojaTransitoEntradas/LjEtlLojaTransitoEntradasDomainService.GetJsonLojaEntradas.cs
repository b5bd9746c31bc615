/*
 * Adds a client-callable query to the domain service that hands back the same entries query as
 * GetLojaEntradas under another name, with authorization applied through the service-level and
 * method-level attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System.Linq;
    using System.Transactions;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.POS9531.EDM;
	using Beltaro.POS9503.EDM;

    [EnableClientAccess()]
	[LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
	public partial class LjEtlLojaTransitoEntradasDomainService
    {
		#region Basic Methods
		/// <summary>
		/// The query is marked as having no side effects, and the two authorization attributes
		/// decide who may call it.
		/// </summary>
		[Query(HasSideEffects=false)]
		[LojaEntradasQueryCustomAuthorizationAuto]
		[LojaEntradasQueryCustomAuthorization]
		public IQueryable<LojaEntradas> GetJsonLojaEntradas(){
		    // The IQueryable is passed on unchanged, so any filtering, sorting or paging the
		    // caller composes applies to the GetLojaEntradas query itself.
		    return GetLojaEntradas();
		}

    	#endregion
	}
}
