/*
 * Adds a side-effect-free query to the partial domain service that returns the same
 * WEtlEstoqueProduto query as GetWEtlEstoqueProdutoNoAssociations, under two custom authorization
 * attributes.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.POS9531.EDM;
using System.Xml.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	using SolsaDex.EDM;
	using Beltaro.POS9531.EDM;

	public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// HasSideEffects = false lets RIA Services clients call this query over HTTP GET.
		/// </summary>
		[QueryAttribute(HasSideEffects = false), WEtlEstoqueProdutoQueryCustomAuthorization(), WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
		public IQueryable<WEtlEstoqueProduto> GetJsonWEtlEstoqueProdutoNoAssociations()
		{
			// Passes the delegated IQueryable through unchanged, so its filtering and association
			// handling apply here too.
			return GetWEtlEstoqueProdutoNoAssociations();
		}
	}
}
