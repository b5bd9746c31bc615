/*
 * Exposes read queries over the LJ_ECF_AC1704_E13 table as a partial domain service on the POS9508
 * Entity Framework context. Each query first checks authorization once per service instance
 * through the shared IsSecure flag. It then deserializes the client's EntitySearch list, turns it
 * into a parameterized Entity SQL predicate and projects each matching row into LjEcfAc1704E13
 * with a composite key string. The result then goes through the business-filter and OnSearching
 * hooks. The two query bodies match except for their operation-name list and the flag passed to
 * OnSearching; the Json method only delegates.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.CompilerServices;
	using System.Data.Objects;
	using System.Data.Objects.SqlClient;
	using System.Linq.Expressions;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;


	public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {


		#region Default queries.

		#region Queries GetLjEcfAc1704E13ByEntitySearch (EntityType:[LJ_ECF_AC1704_E13]).

		/// <summary>
		/// Query GetLjEcfAc1704E13ByEntitySearch (EntityType:[LJ_ECF_AC1704_E13]).
		/// </summary>
		[LjEcfAc1704E13QueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[LjEcfAc1704E13QueryCustomAuthorizationAuto]
		public IQueryable<LjEcfAc1704E13> GetLjEcfAc1704E13ByEntitySearch(string serializedEntitySearch) {			AuthorizationResult authorizationResult;
			// The operation name is wrapped in commas and matched against a comma-separated list,
			// so a name that is only part of another name never matches. The check runs only once
			// per service instance, while IsSecure is still false, and is skipped for the listed
			// operations, whose attributes have run.
			if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (LjEtlLjEcfACDomainService.SecurityExtendedDataOperations + "," +"GetLjEcfAc1704E13ByEntitySearch,GetJsonLjEcfAc1704E13ByEntitySearch,").Contains("," + ServiceContext.Operation.Name + ","))) {			authorizationResult = new LjEcfAc1704E13QueryCustomAuthorizationAutoAttribute().Authorize(this);
			// Anything other than Allowed stops the query before any data is touched, and the
			// denial message is passed to the client as a DomainException.
			if (authorizationResult != AuthorizationResult.Allowed) {
				throw new DomainException(authorizationResult.ErrorMessage);
			}
			// Setting the flag only after a successful check means a failed check is tried again
			// on the next call in the same instance.
			IsSecure = true;
			}
			// A null or empty argument gives an empty filter list, so the query returns every row
			// that the later hooks let through.
			var entitySearchs = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
			string whereQueryFilter = string.Empty;
			List<System.Data.Objects.ObjectParameter> objectParameterFilterList = new List<System.Data.Objects.ObjectParameter>();
			// The rewritten list is used only to build the predicate; the hooks below still
			// receive the original entitySearchs.
			List<EntitySearch> filtersWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjEcfAc1704E13), true);

			// The expression text and its ObjectParameter values are filled in through the ref
			// string and the list; "it" is the Entity SQL alias that ObjectQuery.Where uses for
			// the current row.
			filtersWithDataKeys.GetEntityQueryExpression(ref whereQueryFilter, objectParameterFilterList, "", "it", 0);
			// With no filters the builder leaves the string empty, and the literal "true" gives
			// Where a predicate that keeps all rows.
			if (whereQueryFilter.IsNullOrEmpty()) {
				whereQueryFilter = "true";
			}
			var queryCorp = this.ObjectContext.LJ_ECF_AC1704_E13.Where(whereQueryFilter, objectParameterFilterList.ToArray());
			// The projection and filter stay an IQueryable and are translated into one SQL
			// statement. FiltroRep joins five columns with "{#}", e.g. SERIE_ECF "A1",
			// MF_ADICIONAL "X", USUARIO_ECF 3, TOTALIZADOR_PARCIAL "T", CRZ 7 give
			// "SERIE_ECF=A1{#}MF_ADICIONAL=X{#}USUARIO_ECF=3{#}TOTALIZADOR_PARCIAL=T{#}CRZ=7".
			// StringConvert runs in SQL and left-pads with spaces, which Trim removes.
			var result = queryCorp.Select(entity0 => new LjEcfAc1704E13 {
				Crz = entity0.CRZ,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
				LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
				MfAdicional = entity0.MF_ADICIONAL,
				ModeloEcf = entity0.MODELO_ECF,
				SerieEcf = entity0.SERIE_ECF,
				TotalizadorParcial = entity0.TOTALIZADOR_PARCIAL,
				UsuarioEcf = entity0.USUARIO_ECF,
				ValorAcumulado = entity0.VALOR_ACUMULADO,
				FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.USUARIO_ECF)).Trim() + "{#}TOTALIZADOR_PARCIAL=" + entity0.TOTALIZADOR_PARCIAL + "{#}CRZ=" + entity0.CRZ),
				TabelaRep = "LJ_ECF_AC1704_E13"

			});
			// The query is passed by ref, so this hook can replace it with a narrower one.
			SetLjEcfAc1704E13BusinessFilter(ref result, entitySearchs);
			// The false argument is what sets this method apart from the NoAssociations variant,
			// which passes true.
			LjEcfAc1704E13.OnSearching(ref result, false, entitySearchs);
			// Nothing has run against the database yet; the query executes when the caller
			// enumerates it.
			return result;
		}

		#endregion

		#region Queries GetJsonLjEcfAc1704E13ByEntitySearchNoAssociations (EntityType:[LJ_ECF_AC1704_E13]).

		/// <summary>
		/// Query GetJsonLjEcfAc1704E13ByEntitySearchNoAssociations (EntityType:[LJ_ECF_AC1704_E13]).
		/// </summary>
		[LjEcfAc1704E13QueryCustomAuthorization]
		[LjEcfAc1704E13QueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjEcfAc1704E13> GetJsonLjEcfAc1704E13ByEntitySearchNoAssociations(string serializedEntitySearch) {
			// The target method runs its own authorization check, and its operation list also
			// names this Json method.
			return this.GetLjEcfAc1704E13ByEntitySearchNoAssociations(serializedEntitySearch);
		}

		#endregion

		#region Queries GetLjEcfAc1704E13ByEntitySearchNoAssociations (EntityType:[LJ_ECF_AC1704_E13]).

		/// <summary>
		/// Query GetLjEcfAc1704E13ByEntitySearchNoAssociations (EntityType:[LJ_ECF_AC1704_E13]).
		/// </summary>
		[Query(HasSideEffects = true)]
		[LjEcfAc1704E13QueryCustomAuthorization]
		[LjEcfAc1704E13QueryCustomAuthorizationAuto]
		public IQueryable<LjEcfAc1704E13> GetLjEcfAc1704E13ByEntitySearchNoAssociations(string serializedEntitySearch) {			AuthorizationResult authorizationResult;
			// The name list here covers only the NoAssociations pair, so calls to the plain search
			// operations still go through the explicit check.
			if (!IsSecure && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (LjEtlLjEcfACDomainService.SecurityExtendedDataOperations + "," +"GetLjEcfAc1704E13ByEntitySearchNoAssociations,GetJsonLjEcfAc1704E13ByEntitySearchNoAssociations,").Contains("," + ServiceContext.Operation.Name + ","))) {			authorizationResult = new LjEcfAc1704E13QueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (authorizationResult != AuthorizationResult.Allowed) {
				throw new DomainException(authorizationResult.ErrorMessage);
			}
			IsSecure = true;
			}
			var entitySearchs = !string.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
			string whereQueryFilter = string.Empty;
			List<System.Data.Objects.ObjectParameter> objectParameterFilterList = new List<System.Data.Objects.ObjectParameter>();
			List<EntitySearch> filtersWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjEcfAc1704E13), true);

			filtersWithDataKeys.GetEntityQueryExpression(ref whereQueryFilter, objectParameterFilterList, "", "it", 0);
			if (whereQueryFilter.IsNullOrEmpty()) {
				whereQueryFilter = "true";
			}
			var queryCorp = this.ObjectContext.LJ_ECF_AC1704_E13.Where(whereQueryFilter, objectParameterFilterList.ToArray());
			var result = queryCorp.Select(entity0 => new LjEcfAc1704E13 {
				Crz = entity0.CRZ,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
				LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
				MfAdicional = entity0.MF_ADICIONAL,
				ModeloEcf = entity0.MODELO_ECF,
				SerieEcf = entity0.SERIE_ECF,
				TotalizadorParcial = entity0.TOTALIZADOR_PARCIAL,
				UsuarioEcf = entity0.USUARIO_ECF,
				ValorAcumulado = entity0.VALOR_ACUMULADO,
				FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)((decimal)entity0.USUARIO_ECF)).Trim() + "{#}TOTALIZADOR_PARCIAL=" + entity0.TOTALIZADOR_PARCIAL + "{#}CRZ=" + entity0.CRZ),
				TabelaRep = "LJ_ECF_AC1704_E13"

			});
			SetLjEcfAc1704E13BusinessFilter(ref result, entitySearchs);
			// Passing true is the one behavioral difference from GetLjEcfAc1704E13ByEntitySearch
			// in this file.
			LjEcfAc1704E13.OnSearching(ref result, true, entitySearchs);
			return result;
		}

		#endregion

		#endregion Queries
	}
}
