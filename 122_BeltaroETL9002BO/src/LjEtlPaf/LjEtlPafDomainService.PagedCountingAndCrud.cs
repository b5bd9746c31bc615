/*
 * Adds three operations to a partial domain service over an Entity Framework context: a paged,
 * filtered query over branch PAF-ECF identification rows, a count of those rows, and an update.
 * The query and the count both deserialize a search list and turn it into an Entity SQL predicate
 * with parameters. The query projects each row into LjIdPafEcfFilial, applies a business filter
 * and paging, and hands the result to an OnSearching hook. The query and the update share an
 * IsSecure flag: once a manual authorization check passes, later calls on the same instance skip
 * it.
 */
using System;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9522.EDM;
using Beltaro.ETL9002.BO.LjEtlPaf;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlPaf {
	#region Services

	/// <summary>
	/// sapiens_Synonym_Frm_EtlPafEquipamento - Relados com os equipamentos do PAF-ECF instalados nas filiais da empresa
	/// </summary>
	public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext {

		[Query(HasSideEffects = true)]
		[LjIdPafEcfFilialQueryCustomAuthorization]
		[LjIdPafEcfFilialQueryCustomAuthorizationAuto]
		public IQueryable<LjIdPafEcfFilial> GetPagedLjIdPafEcfFilial(string serializedEntitySearch, int skip, int take) {
			if (!IsSecure) {
				// The inline check is skipped when the current operation is one of the listed
				// names. The surrounding commas force a whole-name match, so an operation named
				// "Paged" fails because ",Paged," is absent. This branch leaves IsSecure
				// unchanged.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLjIdPafEcfFilial,GetJsonPagedLjIdPafEcfFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
				} else {
					// For any other caller, such as another service method, authorization runs by
					// hand. A denied result throws with its message. Success sets IsSecure, so
					// later calls skip the check.
					var securityValidationResult = new LjIdPafEcfFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityValidationResult != AuthorizationResult.Allowed)
						throw new DomainException(securityValidationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			// A null or empty string yields an empty list, which means no user filter.
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

			// Gets Object Query expression + parameters
			string expression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
			var entitySearchForObjectQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjIdPafEcfFilial), true);

			entitySearchForObjectQuery.GetEntityQueryExpression(ref expression, parameters, "");

			// If no expression, use true
			if (expression.IsNullOrEmpty()) {
				// Where needs a predicate, so "true" keeps every row when no search criteria
				// produced an expression.
				expression = "true";
			}

			// Cria query real
			IQueryable<LjIdPafEcfFilial> result = from entity0 in ObjectContext.LJ_ID_PAF_ECF_FILIAL.Where(expression, parameters.ToArray())
						let entity0Al1 = entity0.LOJAS_VAREJO
						orderby entity0.DATA, entity0.VERSAO_APLICATIVO, entity0Al1.CODIGO_FILIAL
						select new LjIdPafEcfFilial {
							// FiltroRep is built in the store query as key pairs joined by "{#}".
							// StringConvert pads numbers with leading spaces, which Trim removes,
							// so a DATA of 5 March 2021 becomes "DATA=5/3/2021" without zero
							// padding.
							CodigoFilial = entity0Al1.CODIGO_FILIAL,
							Data = entity0.DATA,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							VersaoAplicativo = entity0.VERSAO_APLICATIVO,
							VersaoAplicativoComplemento = entity0.VERSAO_APLICATIVO_COMPLEMENTO,
							TabelaRep = "LJ_ID_PAF_ECF_FILIAL",
							FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}VERSAO_APLICATIVO=" + entity0.VERSAO_APLICATIVO + "{#}DATA=" + SqlFunctions.StringConvert((decimal?)(decimal)SqlFunctions.DatePart("day", (DateTime?)entity0.DATA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)(decimal)SqlFunctions.DatePart("month", (DateTime?)entity0.DATA)).Trim() + "/" + SqlFunctions.StringConvert((decimal?)(decimal)SqlFunctions.DatePart("year", (DateTime?)entity0.DATA)).Trim()
						};

			// Apply user search
			SetLjIdPafEcfFilialBusinessFilter(ref result, entitySearchList);

			// Skip runs after ordering and the business filter. For example, skip 20 with take 10
			// returns rows 21–30 of the filtered, ordered sequence.
			result = result.Skip(skip);

			result = result.Take(take);

			// The hook receives the already-paged query by reference and may replace it.
			LjIdPafEcfFilial.OnSearching(ref result, true, entitySearchList);

			return result;
		}


		[Invoke(HasSideEffects = true)]
		[LjIdPafEcfFilialQueryCustomAuthorization]
		[LjIdPafEcfFilialQueryCustomAuthorizationAuto]
		public int GetLjIdPafEcfFilialCounting(string serializedEntitySearch) {
			// The count uses the same predicate construction as the paged query.
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

			// Gets Object Query expression + parameters
			string expression = string.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
			var entitySearchForObjectQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjIdPafEcfFilial), true);

			entitySearchForObjectQuery.GetEntityQueryExpression(ref expression, parameters, "");

			// If no expression, use true
			if (expression.IsNullOrEmpty()) {
				expression = "true";
			}

			// Cria query real
			var result = from entity in ObjectContext.LJ_ID_PAF_ECF_FILIAL.Where(expression, parameters.ToArray())
						 let entityAl1 = entity.LOJAS_VAREJO
						 select 1;

			// Selecting a constant lets the count run on the server without materializing any
			// entities.
			return result.Count();

		}


		[Update]
		[LjIdPafEcfUpdateCustomAuthorization]
		[LjIdPafEcfUpdateCustomAuthorizationAuto]
		public void UpdateLjIdPafEcf(LjIdPafEcf entity) {
			// This is the same guard as the query's, but it compares against a single exact
			// operation name.
			if (!IsSecure) {
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjIdPafEcf") {
				} else {
					var securityValidationResult = new LjIdPafEcfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (securityValidationResult != AuthorizationResult.Allowed)
						throw new DomainException(securityValidationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			// This only attaches the changes to the object context as an update. The domain
			// service writes them when it persists the change set.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}
	} // End of partial class LjEtlPafDomainService

	#endregion
}
