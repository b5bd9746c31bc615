using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;


// BASE BUSINESS CLASS: LJ_ETL_ESTOQUE_PRODUTOS


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	using POS9531 = global::Beltaro.POS9531.EDM.POS9531;
	
	// EntitySet DomainService class.
	public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
	{	
		/// <summary>
		/// Returns a page of EntitySet objects using skip and take.
        /// It returns data that matches the JSON filter.
        /// Important: Return an IQueryable.
		/// </summary>
		/// <param name="serializedEntitySearch">JSON filter</param>
		/// <returns>IQueryable->WEtlEstoqueProduto</returns>
		[WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [WEtlEstoqueProdutoQueryCustomAuthorization]
        public IQueryable<WEtlEstoqueProduto> GetJsonPagedWEtlEstoqueProduto(string serializedEntitySearch, int skip, int take)
        {
            // Only forwards to GetPagedWEtlEstoqueProduto, so the JSON filter, skip and take rules
            // live there. It is still returned as an IQueryable so the service can compose further
            // query operators before running it against the database. The authorization attributes
            // above are applied before this body runs.
            return GetPagedWEtlEstoqueProduto(serializedEntitySearch, skip, take);
        }
		 
	} // EntitySet DomainService [WEtlEstoqueProduto] ends.

} // Namespace ends.
