/*
 * Exposes a read-only, authorization-guarded query that takes a serialized entity search string
 * and returns WEtlEstoqueProduto records by passing it to a companion method.
 */
using System.Linq;
using System.Runtime;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9004.BO;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	// Implements application logic using the POS9508 context.
	public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508> , IDataServiceContext
	{
		/// <summary>
		/// Both custom authorization attributes gate this query, and HasSideEffects = false marks
		/// it as a read with no state change.
		/// </summary>
		[WEtlEstoqueProdutoQueryCustomAuthorization()]
		[WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<WEtlEstoqueProduto> GetJsonWEtlEstoqueProdutoByEntitySearchNoAssociations (string serializedEntitySearch)
		{
			// The string is forwarded unchanged, so parsing, filtering and handling of null or
			// empty input depend on the called method.
			return GetWEtlEstoqueProdutoByEntitySearchNoAssociations (serializedEntitySearch);
		}
	}
}
