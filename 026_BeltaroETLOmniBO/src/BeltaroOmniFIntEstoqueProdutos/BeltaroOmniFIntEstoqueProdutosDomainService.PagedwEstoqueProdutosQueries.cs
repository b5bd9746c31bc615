/*
 * Serves paged, filtered reads of wEstoqueProdutos and a row count for the same filter, inside a
 * domain service over the Omni_Stage_ERP context. The caller sends a serialized list of
 * EntitySearch filters. Each method deserializes it, rewrites fields to related-entity keys, and
 * builds an Entity SQL predicate on the alias "it" with a matching parameter list. The paged
 * method runs that predicate through the wEstoqueProdutos search hooks, then orders by four
 * columns before Skip/Take. The Json methods only delegate with a different HasSideEffects flag.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Omni.Stage.ERP.EDM;

    #region BeltaroOmniFIntEstoqueProdutosDomainService

	/// <summary>
	/// Domain Service class for the EDM.
	/// </summary>
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {
        #region Basic Metadata of EntitySet
        #region wEstoqueProdutos
        [wEstoqueProdutosQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        public System.Linq.IQueryable<wEstoqueProdutos> GetJsonPagedwEstoqueProdutos(string serializedEntitySearch, int skip, int take)
        {
            // HasSideEffects = false lets RIA Services clients call this as a GET, while the
            // target method, marked true, is called as a POST; the results are the same.
            return this.GetPagedwEstoqueProdutos(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns a list of wEstoqueProdutos objects.
        /// </summary>
        /// <param name="serializedEntitySearch">The serialiezed entities  that define the filter criteria.</param>
        /// <param name="skip">The number of items to skip.</param>
        /// <param name="take">The number of items to return.</param>        
        /// <returns>Returns an IQueryable representing the sequence of wEstoqueProdutos objects.</returns>
        [wEstoqueProdutosQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        public System.Linq.IQueryable<wEstoqueProdutos> GetPagedwEstoqueProdutos(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string gives an empty filter list instead of a deserialization
            // attempt.
            List<EntitySearch> filterParam = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterCriteria = string.Empty;
 
            // GetEntityQueryExpression fills this list with the parameters that filterCriteria
            // refers to, so the two must stay paired.
            List<System.Data.Objects.ObjectParameter> filterParameters = new List<ObjectParameter>();

            // Replace string Fields with Name of relacionated Entity[Data].Key by Key (Without Alias of Searching) (Ex: CODPROD to Produto[Nome].Key)
            List<EntitySearch> newFilterParam = EntitySearch.ReplaceFieldToFilterDataKey(filterParam, typeof(wEstoqueProdutos), true);

            // filterCriteria is built up through ref, and "it" is the Entity SQL alias that the
            // later Where predicate must use.
            ObjectContextExtensions.GetEntityQueryExpression(newFilterParam, ref filterCriteria, filterParameters, "", "it", 0);
            
            #region Eval Search Parameters

            if (filterCriteria.IsNullOrEmpty()) // verify If filter is initialized?
            {
                // With no filters the predicate would be empty, which Where cannot take, so "true"
                // matches every row.
                filterCriteria = "true"; // Define first condition as true (all objects as true)
            }
            #endregion

            // The hooks receive the original filterParam, not the key-rewritten list.
            System.Linq.IQueryable<wEstoqueProdutos> childrenEstoqueProdutos = wEstoqueProdutos.OnSearchingReplacement(this.ObjectContext, filterCriteria, filterParameters, filterParam);

            System.Linq.IQueryable<wEstoqueProdutos> query = from entity0 in childrenEstoqueProdutos
                                                              select entity0;

            // Passed by ref, so the hook may replace the query entirely.
            wEstoqueProdutos.OnSearching(ref query, true, filterParam);

            // Skip/Take need a fixed order to give stable pages. For example, skip 40 and take 20
            // return rows 41 to 60 of this four-column order.
            return query.OrderBy(entity0 => entity0.CorProduto).ThenBy(entity0 => entity0.Filial).ThenBy(entity0 => entity0.PrefixoErpOrigem).ThenBy(entity0 => entity0.Produto).Skip(skip).Take(take);
        }
        /// <summary>
        /// Returns how many rows match the same filter rules, so a client can size its pages.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetwEstoqueProdutosCounting(string serializedEntitySearch)
        {
			List<EntitySearch> filterParam = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterCriteria = string.Empty;
            List<System.Data.Objects.ObjectParameter> filterParameters = new List<ObjectParameter>();
            List<EntitySearch> newFilterParam = EntitySearch.ReplaceFieldToFilterDataKey(filterParam, typeof(wEstoqueProdutos), true);
            ObjectContextExtensions.GetEntityQueryExpression(newFilterParam, ref filterCriteria, filterParameters, "", "it", 0);
			
            if (filterCriteria.IsNullOrEmpty())
            {
                filterCriteria = "true";
            }

            // The predicate is applied directly to the ESTOQUE_PRODUTOS set, without the
            // wEstoqueProdutos search hooks the paged query uses.
            ObjectQuery<ESTOQUE_PRODUTOS> childrenEstoqueProdutos = this.ObjectContext.ESTOQUE_PRODUTOS.Where(filterCriteria, filterParameters.ToArray());
            // Projecting to a constant lets Count run as a database count without loading any
            // entities.
            return (from entity in childrenEstoqueProdutos
                    select 1).Count();
        }
        #endregion

        #region EstoqueProdutos
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorization]
        public System.Linq.IQueryable<EstoqueProdutos> GetJsonPagedEstoqueProdutos(string serializedEntitySearch, int skip, int take)
        {
            // Same GET-callable wrapper as GetJsonPagedwEstoqueProdutos, here for EstoqueProdutos.
            return this.GetPagedEstoqueProdutos(serializedEntitySearch, skip, take);
        }        
        #endregion
        #endregion
    }
    #endregion
}
