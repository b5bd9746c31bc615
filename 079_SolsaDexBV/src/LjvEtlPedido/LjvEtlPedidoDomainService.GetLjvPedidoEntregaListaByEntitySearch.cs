/*
 * Builds a filtered, projected query over LJV_PEDIDO_ENTREGA_LISTA rows. The method enforces the
 * query authorization when needed, then merges a serialized list of search criteria and an
 * optional second expression into one filter string with a shared parameter list. It applies that
 * filter together with a GPECON restriction through the linked order, and maps each row to
 * LjvPedidoEntregaLista.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.BM;
	using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.LinqExtensions.Dynamic;
	
    #region Métodos

    /// <summary>
    /// Classe responsável por definir os serviços relacionados à entidade LJV_PEDIDO_ENTREGA_LISTA
    /// </summary>
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna uma coleção de <see cref="LjvPedidoEntregaLista"/>.
        /// </summary>
        [LjvPedidoEntregaListaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaByEntitySearch (String serializedEntitySearch, String jEntitySearch = "")
        {
            // The attribute check runs here unless the instance is already marked secure, or an
            // authorization context exists and the current operation is this method by name.
            if (!IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjvPedidoEntregaListaByEntitySearch"))
            {
                var authorization = new LjvPedidoEntregaListaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                // Marks the service instance as secure, so later calls on the same instance skip
                // this check.
                this.IsSecure = true;
            }

            
            // An empty or null string yields no criteria instead of a deserialization attempt.
            List<EntitySearch> lSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filter = String.Empty;
            List<ObjectParameter> ObjectParameterList = new List<ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(lSearch, GetExcludedFilters());

            lSearch = EntitySearch.ReplaceFieldToFilterDataKey(lSearch, typeof(LjvPedidoEntregaLista), true);

            // The filter text is passed by ref, and parameters are collected in the same list used
            // later by the second expression and by Where.
            DbContextExtensions.GetEntityQueryExpression(lSearch, ref filter, ObjectParameterList, "");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlJExpression = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, ObjectParameterList);
                // Joins both parts with " And ": criteria text A and expression text B give "A And
                // B", and B alone stays "B".
                if (!sqlJExpression.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + sqlJExpression;
            }

			// With no criteria at all, "true" keeps every row.
			if (filter.IsNullOrEmpty())
				filter = "true";

            // The query is returned unexecuted.
            return from entity0 in this.DbContext.LJV_PEDIDO_ENTREGA_LISTA
.Where(filter, ObjectParameterList.ToArray())
let entity0Al1 = entity0.LJV_PEDIDO
 where !this.HasGpeconControl || entity0Al1.ID_GPECON == this.DbContext.IdGpecon
 select new LjvPedidoEntregaLista
 {
 CodPedidoExterno = entity0.COD_PEDIDO_EXTERNO,
 IdPedido = entity0Al1.ID_PEDIDO,
 IdPedidoEntregaLista = entity0.ID_PEDIDO_ENTREGA_LISTA,
 IdSeqEntrega = entity0.ID_SEQ_ENTREGA,
 OpcaoEntrega = entity0.OPCAO_ENTREGA,
 StatusPedido = entity0.STATUS_PEDIDO,
 ValorFrete = entity0.VALOR_FRETE,
 ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO };
        }
    }
    #endregion
}
