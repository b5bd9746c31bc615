/*
 * Builds a filtered, projected query over delivery-list order rows. When the call doesn't arrive
 * through this method's own secured operation, it first runs the custom authorization attribute.
 * It then turns a serialized list of search criteria and an optional second expression string into
 * one Entity SQL predicate with shared parameters. Each row is joined to its parent order, which
 * supplies the order id and the Gpecon check, and mapped into the flat entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

#region Custom Usings
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;
#endregion


namespace SolsaDex.BV.LjvEtlPedido
{
	public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
	{
		#region Inherited Members

		[LjvPedidoEntregaListaQueryCustomAuthorizationAuto]
		[System.ServiceModel.DomainServices.Server.Ignore()]
		public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaListaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Executa a autorização explícita caso necessário
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext?.Operation == null || this.ServiceContext.Operation.Name != "GetLjvPedidoEntregaListaByEntitySearchNoAssociations"))
			{
				// Reached only when IsSecure is false and there is no authorization context or
				// operation, or the operation has another name; a denial throws with the result's
				// message.
				var autorizar = new LjvPedidoEntregaListaQueryCustomAuthorizationAutoAttribute();
				var result = autorizar.Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Marking the instance secure skips this check on later calls to the same service
				// instance.
				this.IsSecure = true;
			}

            #region External EntitySearch

            // A null or empty string gives an empty criteria list, so only the second expression
            // or the "true" fallback can filter.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
		    var filters = string.Empty;
			var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoEntregaLista), true);

            // Fills filters with a predicate on the alias "it" and adds its values to parameters,
            // the same list the second expression appends to.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref filters, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Its text is joined with "And" only when filters already holds a predicate.
                var jentityFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jentityFilter.IsNullOrEmpty())
                    filters += $"{(filters.IsNullOrEmpty()? "" : " And ")}{jentityFilter}";
            }
                        

            // Where needs a predicate, so no criteria becomes "true", matching every row.
            if (filters.IsNullOrEmpty())
                filters = "true";

            #endregion External EntitySearch

            #region Build Query

            // A row is kept only when Gpecon control is off or the parent order's ID_GPECON equals
            // the context's IdGpecon.
            var query =  from entity0 in this.DbContext.LJV_PEDIDO_ENTREGA_LISTA.Where(filters, parameters.ToArray())
                         let entity0Al1 = entity0.LJV_PEDIDO
                         where (!this.HasGpeconControl || (entity0Al1.ID_GPECON == this.DbContext.IdGpecon))
                         select new LjvPedidoEntregaLista() {
                             CodPedidoExterno = ((System.String)(entity0.COD_PEDIDO_EXTERNO)),
                             IdPedido = ((System.String)(entity0Al1.ID_PEDIDO)),
                             IdPedidoEntregaLista = ((System.String)(entity0.ID_PEDIDO_ENTREGA_LISTA)),
                             IdSeqEntrega = ((System.Nullable<System.Int32>)(entity0.ID_SEQ_ENTREGA)),
                             OpcaoEntrega = ((System.String)(entity0.OPCAO_ENTREGA)),
                             StatusPedido = ((System.Byte)(entity0.STATUS_PEDIDO)),
                             ValorFrete = ((System.Nullable<System.Decimal>)(entity0.VALOR_FRETE)),
                             ValorTotalLiquido = ((System.Nullable<System.Decimal>)(entity0.VALOR_TOTAL_LIQUIDO)), 
                         };			
            #endregion Build Query

            // The query runs against the database only when the caller enumerates it.
            return query;


		}

		#endregion Inherited Members
	}
}
