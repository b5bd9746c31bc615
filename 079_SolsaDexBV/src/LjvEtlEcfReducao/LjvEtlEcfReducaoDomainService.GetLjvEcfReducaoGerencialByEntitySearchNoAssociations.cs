/*
 * Returns a filtered, permission-checked query over the gerencial reduction rows, projected into
 * LjvEcfReducaoGerencial with only the parent reduction's id taken from a related entity. A
 * serialized EntitySearch list is decoded, trimmed of excluded filters and turned into an Entity
 * SQL predicate. An optional second filter string is converted into more predicate text, and both
 * parts share one parameter list. The IsSecure flag on the service instance lets later calls skip
 * the permission check.
 */
using Beltaro.Data;
using SolsaDex.BM;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.Tools;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
    public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
    {
#region Gerencial

        /// <summary>
        /// Busca todas as entidades de acordo com o critérios do filtro, sem consultar relacionamentos.
        /// </summary>
        /// <param name="serializedEntitySearch">Define os critérios do filtro</param>
        /// <returns>Resultado da busca.</returns>
        [IgnoreAttribute()]
        [LjvEcfReducaoGerencialQueryCustomAuthorizationAuto]
        public IQueryable<LjvEcfReducaoGerencial> GetLjvEcfReducaoGerencialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// The attribute check runs by hand unless the instance is already marked secure or the
			// current operation is this same method.
			if (IsSecure == false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfReducaoGerencialByEntitySearchNoAssociations"))
			{
				var authorizeResult = new LjvEcfReducaoGerencialQueryCustomAuthorizationAutoAttribute().Authorize(this);

				if (authorizeResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizeResult.ErrorMessage);
				
				// Marking the instance secure makes later calls on it skip this check.
				this.IsSecure = true;
			}

			// Null or empty input gives an empty filter list, which ends up as the "true"
			// predicate.
			var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string sBaseQuery = string.Empty;
			var dpEntityParams = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

			var lEntitySearchField = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvEcfReducaoGerencial), true);

			// "it" is the row alias in Entity SQL, and parameters are appended to dpEntityParams.
			lEntitySearchField.GetEntityQueryExpression(ref sBaseQuery, dpEntityParams, "", "it");

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Adds its parameters to the same list, so one array serves both predicate parts.
				string sjEntitySearchQuery = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, dpEntityParams);

				// For example, "it.A = @p0" joined with "it.B > @p1" gives "it.A = @p0 And it.B >
				// @p1".
				if (!sjEntitySearchQuery.IsNullOrEmpty())
					sBaseQuery = sBaseQuery + (!sBaseQuery.IsNullOrEmpty() ? " And " : "") + sjEntitySearchQuery;
			}

			// With no filters, "true" makes Where return every row.
			if (sBaseQuery.IsNullOrEmpty())
					sBaseQuery = "true";

            return DbContext.LJV_ECF_REDUCAO_GERENCIAL.Where(sBaseQuery, dpEntityParams.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ECF_REDUCAO }).Select(item => new LjvEcfReducaoGerencial()
			{
                ContadorGerencial = item.entity0.CONTADOR_GERENCIAL,
                DescGerencial = item.entity0.DESC_GERENCIAL,
                IdEcfReducao = item.entity0Al1.ID_ECF_REDUCAO,
                IdReducaoGerencial = item.entity0.ID_REDUCAO_GERENCIAL,
                SeqGerencial = item.entity0.SEQ_GERENCIAL
            });
        }
#endregion
}
}
