/*
 * Builds a filtered, unexecuted query over the POS_PEDIDO_DESCONTO rows and projects each row into
 * a PosPedidoDesconto. Simple search criteria and an optional complex filter are merged into one
 * predicate string that shares one parameter list, and that predicate is applied through a
 * string-based Where.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;

    /// <summary>
    /// DomainService para o AppPedido Objeto de Negócio Pedido.
    /// </summary>
    public partial class PedidoDomainService : DomainService
    {
        #region Entidade PosPedidoDesconto

        /// <summary>
        /// Marks the method so RIA Services does not expose it as a client query operation.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<PosPedidoDesconto> GetPosPedidoDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// A null or empty criteria string gives an empty list, so no simple filter is built.
			List<EntitySearch> lstEntitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
			var expressionFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PosPedidoDesconto), true);
			// Writes the predicate into sWhere using the alias "it" and adds its values to
			// parameters.
			expressionFilterDataKey.GetEntityQueryExpression(ref sWhere, parameters, "", "it");

			if (!string.IsNullOrEmpty(jEntitySearch))
			{
				//Construção do Filtro de Query pelo Filtro Complexo
				string sFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// The complex filter adds its own values to the same parameters list, so one array
				// can serve the whole combined predicate.
				if (!string.IsNullOrEmpty(sFilter))
					sWhere += (string.IsNullOrEmpty(sWhere) ? "" : " And ") + sFilter;
			}

			// If neither filter produced anything, "true" makes every row match.
			if (string.IsNullOrEmpty(sWhere))
				sWhere = "true";

			var query = (from entity0 in this.DbContext.POS_PEDIDO_DESCONTO.Where(sWhere, parameters.ToArray())
						 select new PosPedidoDesconto()
						 {
							 CupomDesconto = entity0.CUPOM_DESCONTO,
							 Historico = entity0.HISTORICO,
							 IdChavePedido = entity0.ID_CHAVE_PEDIDO,
							 IdChavePedidoDesconto = entity0.ID_CHAVE_PEDIDO_DESCONTO,
							 IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
							 IdPedido = entity0.ID_PEDIDO,
							 IdPedidoDesconto = entity0.ID_PEDIDO_DESCONTO,
							 IdPedidoItem = entity0.ID_PEDIDO_ITEM,
							 IdPedidoPgto = entity0.ID_PEDIDO_PGTO,
							 IdPromo = entity0.ID_PROMO,
							 IdPromocao = entity0.ID_PROMOCAO,
							 IdVendedorAprovacao = entity0.ID_VENDEDOR_APROVACAO,
							 LxOrigemDesconto = entity0.LX_ORIGEM_DESCONTO,
							 Mensagem = entity0.MENSAGEM,
							 ValorAcrescimo = entity0.VALOR_ACRESCIMO,
							 ValorDesconto = entity0.VALOR_DESCONTO,

						 });

			// The query is returned without running, so callers can add more filtering, sorting or
			// paging first.
			return query;
		}

		#endregion
    }
}
