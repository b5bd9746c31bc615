/*
 * Counts rows in LOJA_COMPRA and LOJA_COMPRA_PRODUTO that match a serialized list of search
 * criteria, and exposes a paged Compras query. Each counting method deserializes the criteria and
 * rewrites their fields for its entity type with ReplaceFieldToFilterDataKey. It then builds an
 * Entity SQL filter string plus ObjectParameter list and counts the matches in the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    // Implementa o serviço de domínio usando o LINQ to Entities
    public partial class LjEtlLojaComprasDomainService
    {
        [Invoke(HasSideEffects = true)]
        [LojaCompraQueryCustomAuthorization]
        [LojaCompraQueryCustomAuthorizationAuto]
        public Int32 GetLojaCompraCounting(String serializedEntitySearch)
        {
            // A null or empty input gives an empty criteria list, so the filter stays empty and
            // every row is counted.
            var entitySearchs = ((object)serializedEntitySearch).IsNullOrEmpty() 
                ? new List<Tools.EntitySearch>()
                : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            var filter = "";
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            entitySearchs = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaCompra), true);
            // Fills filter through ref and adds the parameters it refers to; "it" is the Entity
            // SQL alias for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // With no criteria, the literal "true" keeps the string predicate valid and
                // matches all rows.
                filter = "true";
            }

            // Projecting to a constant before Count keeps the count in the query, so no
            // LOJA_COMPRA entities are loaded.
            return ObjectContext.LOJA_COMPRA.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }

        [Invoke(HasSideEffects = true)]
        [LojaCompraProdutoQueryCustomAuthorization]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public int GetLojaCompraProdutoCounting(String serializedEntitySearch)
        {
            var entitySearchs = ((object)serializedEntitySearch).IsNullOrEmpty() 
                ? new List<Tools.EntitySearch>()
                : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            var filter = "";
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // Same steps as GetLojaCompraCounting, but fields are mapped against
            // LojaCompraProduto.
            entitySearchs = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaCompraProduto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            return ObjectContext.LOJA_COMPRA_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
        }

        [Query(HasSideEffects = false)]
        [ComprasQueryCustomAuthorization]
        [ComprasQueryCustomAuthorizationAuto]
        public IQueryable<Compras> GetJsonPagedCompras(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the arguments unchanged; skip and take are passed to GetPagedCompras as
            // given.
            return GetPagedCompras(serializedEntitySearch, skip, take);
        }
    }
}
