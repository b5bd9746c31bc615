/*
 * Builds filtered queries for seller-per-order rows and payment-per-order rows from a serialized
 * search list and an optional second expression string. Each method deserializes the list, adjusts
 * it against the excluded filters, translates it into an Entity SQL where-clause with parameters,
 * and joins any extra expression with " And ". The seller query filters the table, projects into
 * PosPedidoVendedor, then applies a business filter, while the payment query takes its source from
 * PosPedidoPgto.OnSearchingReplacement.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POSConector.BM;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Security.Authentication;
	using System.Data.SqlClient;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using Beltaro.LinqExtensions.Dynamic;



    public partial class PedidoDomainService : DomainService, IDataServiceContext
	{
        //Area exclusiva para extenções de métodos. Utilize esta classe parcial para sobrescrever os métodos padrões.

        [IgnoreAttribute]
        public IQueryable<PosPedidoVendedor> GetPosPedidoVendedorByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            //Declaração de Variáveis das Pesquisas
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // jselect and jparams are filled together, since the clause text refers to parameters
            // added to jparams, so both must reach Where as a pair.
            String jselect = string.Empty;
            List<ObjectParameter> jparams = new List<ObjectParameter>();
            // The list is adjusted before translation, so the clause is built from the adjusted
            // filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            //Pesquisa que será utilizada para compondo a árvore de consulta do Entity Framework
            var entitySearch_SQL = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoVendedor), true);
            // "it" is the Entity SQL alias for the current row, and the ref argument lets the call
            // write the clause text into jselect.
            entitySearch_SQL.GetEntityQueryExpression(ref jselect, jparams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jSearchSQL = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, jparams);
                // For example, "it.A = @p0" plus "it.B > @p1" gives "it.A = @p0 And it.B > @p1",
                // and an empty jselect takes the extra clause alone with no leading And.
                if (!jSearchSQL.IsNullOrEmpty()) jselect += (jselect.IsNullOrEmpty() ? "" : " And ") + jSearchSQL;
            }
            // Where needs a predicate, so "true" makes the query return every row when no filter
            // applies.
            if (jselect.IsNullOrEmpty()) jselect = "true";

            // The clause is applied to the table set before the projection below.
            var _domainClassQuery = DbContext.POS_PEDIDO_VENDEDOR.Where(jselect, jparams.ToArray());
            var result = _domainClassQuery.Select(
            entity0 => new PosPedidoVendedor
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodLoja = entity0.COD_LOJA,
                CodVendedor = entity0.COD_VENDEDOR,
                IdChavePedido = entity0.ID_CHAVE_PEDIDO,
                IdChavePedidoVendedor = entity0.ID_CHAVE_PEDIDO_VENDEDOR,
                IdPedido = entity0.ID_PEDIDO,
                IdPedidoVendedor = entity0.ID_PEDIDO_VENDEDOR,
                IdVendedor = entity0.ID_VENDEDOR,
                LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                NomeVendedor = entity0.NOME_VENDEDOR,
                Pedido = entity0.PEDIDO

            });
            //chamada da função que faz a atualização do filtro que verifica a permissão no vendedor. 
            SetPosPedidoVendedorBusinessFilter(ref result, entitySearch);
            // The query is deferred, and nothing reaches the database until the caller enumerates
            // it.
            return result;
        }

        [IgnoreAttribute]
        public IQueryable<PosPedidoPgto> GetPosPedidoPgtoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            //Declaração de Variáveis das Pesquisas
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String jselect = string.Empty;
            List<ObjectParameter> jparams = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            //Pesquisa que será utilizada para compondo a árvore de consulta do Entity Framework
            var entitySearch_SQL = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedidoPgto), true);
            entitySearch_SQL.GetEntityQueryExpression(ref jselect, jparams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jSearchSQL = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, jparams);
                if (!jSearchSQL.IsNullOrEmpty()) jselect += (jselect.IsNullOrEmpty() ? "" : " And ") + jSearchSQL;
            }
            if (jselect.IsNullOrEmpty()) jselect = "true";

            // Here the clause, parameters and original search list go to OnSearchingReplacement
            // instead of a table set, and the identity Select leaves its rows unchanged.
            var result = PosPedidoPgto.OnSearchingReplacement(DbContext, jselect, jparams, entitySearch)
                .Select(entity0 => entity0);

            return result;
        }
    }
}
