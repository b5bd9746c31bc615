/*
 * Publishes the clients query a second time as a separate read-only domain service query by
 * handing back the query built by GetClientesVarejoNoAssociations in this partial class.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.ETL9001.BO;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Security.Principal;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// HasSideEffects = false marks the query as read-only, so WCF RIA Services can serve it
		/// over HTTP GET; both authorization attributes are checked before the method runs.
		/// </summary>
		[ClientesVarejoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		[ClientesVarejoQueryCustomAuthorization()]
		public IQueryable<ClientesVarejo> GetJsonClientesVarejoNoAssociations()
		{
			// Returns that query unchanged.
			return this.GetClientesVarejoNoAssociations();
		}
	}
}
