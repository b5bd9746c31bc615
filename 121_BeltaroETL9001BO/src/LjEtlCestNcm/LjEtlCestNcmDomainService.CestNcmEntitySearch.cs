/*
 * Two query operations filter CEST_NCM rows by a serialized list of search criteria and return
 * them as CestNcm objects; a third, the Json operation, passes its argument to the NoAssociations
 * query unchanged. Each full query first checks authorization when the service is not yet marked
 * secure, then deserializes the criteria, turns them into an Entity SQL predicate with parameters,
 * projects the matching rows, and hands the projection to SetCestNcmBusinessFilter and
 * CestNcm.OnSearching. The two full queries differ only in the operation names they accept and the
 * flag they pass to OnSearching.
 */
#pragma warning disable 1591
namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Resources;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.SqlClient;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Security.Principal;
	using System.Data.Objects;
	using System.Data.EntityClient;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;


	// Implements application logic using the POS9522 ObjectContext.
	public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
	{
		#region Methods

		[CestNcmQueryCustomAuthorizationAuto()]
		[CestNcmQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IQueryable<CestNcm> GetCestNcmByEntitySearch(String serializedEntitySearch)
		{
			AuthorizationResult authorizationResult;
			if (!IsSecure)
			{
				// The commas around each name force a whole-name match, so
				// ",GetCestNcmByEntitySearch," matches here but
				// ",GetCestNcmByEntitySearchNoAssociations," does not. Any other operation, or a
				// missing context, runs the Auto attribute's Authorize by hand.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCestNcmByEntitySearch,GetJsonCestNcmByEntitySearch,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					authorizationResult = new CestNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A refusal stops the query before any criteria are read or any SQL is
						// built.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					else
						IsSecure = true;
				}
			}
			// A null or empty argument means no criteria, so every row qualifies.
			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String filter = String.Empty;
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			// The rewritten list only feeds the predicate text; the business filter and
			// OnSearching get the original entityList.
			List<EntitySearch> resultEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(CestNcm), true);
			// Fills filter with predicate text against the alias "it" and adds each value it uses
			// to parametros.
			resultEntityList.GetEntityQueryExpression(ref filter, parametros, "", "it", 0);
			if (filter.IsNullOrEmpty())
				filter = "true";
			// The string overload of Where is Entity SQL, where "it" is the default alias for the
			// queried rows.
			ObjectQuery<Beltaro.POS9522.EDM.CEST_NCM> xCstNcm = this.ObjectContext.CEST_NCM.Where(filter, parametros.ToArray());

			IQueryable<CestNcm> result = from entity0 in xCstNcm
			                             select new CestNcm {
			                             DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
			                             Id = entity0.ID, 
			                             IdCest = entity0.ID_CEST, 
			                             IdNcm = entity0.ID_NCM, 
			                             FiltroRep = String.Concat("ID_CEST_NCM=", SqlFunctions.StringConvert(((decimal?)((decimal)entity0.ID)), 10, 0)), 
			                             TabelaRep = "CEST_NCM"
			                             };

			// Both steps may replace result through ref, so this order decides which one sees the
			// other's changes.
			SetCestNcmBusinessFilter(ref result, entityList);
			CestNcm.OnSearching(ref result, false, entityList);
			// The query is deferred; no rows are read until the caller enumerates it.
			return result;
		}

		[CestNcmQueryCustomAuthorizationAuto()]
		[CestNcmQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		public IQueryable<CestNcm> GetJsonCestNcmByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Its name appears in the callee's list of accepted operations, so called directly it
			// skips the manual check there.
			return GetCestNcmByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[CestNcmQueryCustomAuthorizationAuto()]
		[CestNcmQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		public IQueryable<CestNcm> GetCestNcmByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			AuthorizationResult authorizationResult;
			if (!IsSecure)
			{
				// Accepts this query's own name and the Json wrapper's name, so a call through the
				// wrapper is not checked again.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCestNcmByEntitySearchNoAssociations,GetJsonCestNcmByEntitySearchNoAssociations,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					authorizationResult = new CestNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					else
						IsSecure = true;
				}
			}
			List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String filter = String.Empty;
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			List<EntitySearch> resultEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(CestNcm), true);
			resultEntityList.GetEntityQueryExpression(ref filter, parametros, "", "it", 0);
			if (filter.IsNullOrEmpty())
				filter = "true";
			ObjectQuery<Beltaro.POS9522.EDM.CEST_NCM> xCstNcm = this.ObjectContext.CEST_NCM.Where(filter, parametros.ToArray());

			IQueryable<CestNcm> result = from entity0 in xCstNcm
			                             select new CestNcm {
			                             DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
			                             Id = entity0.ID, 
			                             IdCest = entity0.ID_CEST, 
			                             IdNcm = entity0.ID_NCM, 
			                             FiltroRep = String.Concat("ID_CEST_NCM=", SqlFunctions.StringConvert(((decimal?)((decimal)entity0.ID)), 10, 0)), 
			                             TabelaRep = "CEST_NCM"
			                             };

			SetCestNcmBusinessFilter(ref result, entityList);
			// Passes true where GetCestNcmByEntitySearch passes false; the rest of the pipeline
			// matches that method.
			CestNcm.OnSearching(ref result, true, entityList);
			return result;
		}

		#endregion
	}
}
#pragma warning restore 1591
