/*
 * Builds one page of delivery-carrier attendance rows as a query, after an authorization check.
 * Filters arrive as a serialized list of search entries plus an optional second filter string.
 * Both become one string predicate with a shared parameter list, joined with "And". The result is
 * applied, rows may be limited by the Gpecon id, ordered by id, projected into
 * LjvAtendimentoEntregaTransportadora and paged with skip and take.
 */
using System.ComponentModel.Composition;
using SolsaDex.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Data.SqlClient;
using Beltaro.LinqExtensions;
using System.Linq.Expressions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	#region Query Methods
	public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
	{
		[LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjvAtendimentoEntregaTransportadora> GetPagedLjvAtendimentoEntregaTransportadora(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The authorization attribute runs by hand only while IsSecure is false and there is
			// either no AuthorizationContext or the current operation is not this method.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjvAtendimentoEntregaTransportadora")))
			{
				AuthorizationResult authorizationResult = new LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);
				// Setting the flag skips this check on later calls on the same service instance.
				IsSecure = true;
			}
			// A null or empty string gives an empty list, so this part adds no filter.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expressionEntity = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoEntregaTransportadora));

			DbContextExtensions.GetEntityQueryExpression(entitySearch, ref expressionEntity, parameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The same parameters list is passed here, so parameters from both filters end in
				// one array.
				var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// With a first predicate "A" and this one "B" the result is "A And B", and if the
				// first is empty it is just "B".
				if (!jEntitySearchExpression.IsNullOrEmpty())
					expressionEntity += (expressionEntity.IsNullOrEmpty() ? "" : " And ") + jEntitySearchExpression;
			}

			// "true" keeps every row when neither filter produced a predicate.
			if (expressionEntity.IsNullOrEmpty())
				expressionEntity = "true";

			// When HasGpeconControl is false the Gpecon condition holds for each row. Ordering by
			// id before Skip keeps pages stable, so skip 20 and take 10 return rows 21 to 30 in id
			// order.
			return DbContext.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.Where(expressionEntity, parameters.ToArray()).Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon).Select(atendimentoTransportadora => new
			{
				atendimentoTransportadora,
				atendimentoTransportadora.LJV_ATENDIMENTO_ENTREGA
			}).OrderBy(c => c.atendimentoTransportadora.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA)
			  .Select(item => new LjvAtendimentoEntregaTransportadora
			  {
				  IdAtendimentoEntrega = item.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA,
				  IdAtendimentoEntregaTransportadora = item.atendimentoTransportadora.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA,
				  IdTransportadora = item.atendimentoTransportadora.ID_TRANSPORTADORA,
				  Pagamento = item.atendimentoTransportadora.PAGAMENTO,
				  Transportadora = item.atendimentoTransportadora.TRANSPORTADORA,
				  ValorFrete = item.atendimentoTransportadora.VALOR_FRETE,
			  }).Skip(skip).Take(take);
		}
		#endregion Query Methods
	}
}
