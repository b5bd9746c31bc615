using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    public partial class LjEtlTabelasPrecoDomainService
    {
        #region Métodos Customizados de Pesquisa Sem Associações

        /// <summary>
        /// Each ById method expects the search to have been stored in the web cache under this id
        /// beforehand; the id alone carries no criteria. HasSideEffects = true makes RIA Services
        /// send the call as a POST rather than a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPreco> GetTabelasPrecoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // The "as" cast yields null when the key is absent or the cached value is not a
            // string, so a missing or expired entry reaches the NoAssociations search as a null
            // query instead of throwing here.
            string query = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return this.GetTabelasPrecoByEntitySearchNoAssociations(query);
        }

        /// <summary>
        /// Same cache lookup as the price-table method, for sale operations; the id must have been
        /// cached as a serialized search string.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaOperacoesVenda> GetLojaOperacoesVendaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string query = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return this.GetLojaOperacoesVendaByEntitySearchNoAssociations(query);
        }

        /// <summary>
        /// Same cache lookup, for payment operations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaOperacoesPgtos> GetLojaOperacoesPgtosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string query = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return this.GetLojaOperacoesPgtosByEntitySearchNoAssociations(query);
        }

        /// <summary>
        /// Same cache lookup, for loyalty sale operations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string query = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return this.GetLjFidelidadeOperacaoVendaByEntitySearchNoAssociations(query);
        }

        #endregion

        #region Métodos Customizados de Pesquisa Com Associações

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<TabelasPreco> GetTabelasPrecoByExample(TabelasPreco entity)
        {
            // Builds a criteria list from the sample record, so only the fields the helper reads
            // from the entity constrain the search.
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            // The criteria are serialized to the same string form that REST and cached searches
            // use, so every entry point goes through one EntitySearch overload.
            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // Returns the IQueryable as IEnumerable; the query still runs only when the caller
            // enumerates it.
            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<LojaOperacoesVenda> GetLojaOperacoesVendaByExample(LojaOperacoesVenda entity)
        {
            // Same example-to-search conversion, for sale operations, keeping associated records.
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLojaOperacoesVendaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<LojaOperacoesPgtos> GetLojaOperacoesPgtosByExample(LojaOperacoesPgtos entity)
        {
            // Same conversion, for payment operations, keeping associated records.
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLojaOperacoesPgtosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaByExample(LjFidelidadeOperacaoVenda entity)
        {
            // Same conversion, for loyalty sale operations, keeping associated records.
            var query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            var serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return GetLjFidelidadeOperacaoVendaByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region Métodos Customizados de Pesquisa Sem Associações

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<TabelasPreco> GetTabelasPrecoByExampleNoAssociations(TabelasPreco entity)
        {
            // The NoAssociations variants build the criteria the same way as the associated ones;
            // only the final search overload differs.
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // Routes to the overload that omits related records, which keeps the result smaller
            // when associations are not needed.
            return this.GetTabelasPrecoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<LojaOperacoesVenda> GetLojaOperacoesVendaByExampleNoAssociations(LojaOperacoesVenda entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // Routes to the sale-operation search without related records.
            return this.GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<LojaOperacoesPgtos> GetLojaOperacoesPgtosByExampleNoAssociations(LojaOperacoesPgtos entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // Routes to the payment-operation search without related records.
            return this.GetLojaOperacoesPgtosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa por Objeto de Exemplo.
        /// O serviço cliente deverá usar os campos não nulos da entidade informada como parâmetro para efetuar a pesquisa.
        /// </summary>
        /// <param name="entity">Entidade base para pesquisa.</param>
        [Ignore()]
        public IEnumerable<LjFidelidadeOperacaoVenda> GetLjFidelidadeOperacaoVendaByExampleNoAssociations(LjFidelidadeOperacaoVenda entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);

            // Routes to the loyalty search without related records.
            return this.GetLjFidelidadeOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region Métodos REST

        /// <summary>
        /// Método para consumo REST.
        /// </summary>
        /// <param name="serializedEntitySearch">Beltaro.Tools.EntitySearch</param>
        [TabelasPrecoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoByEntitySearch(string serializedEntitySearch)
        {
            // Exposes the associated search to REST clients, who send the serialized criteria
            // directly; HasSideEffects = false allows the call as a GET. Any change to the
            // criteria format affects this endpoint as well as the example and cached searches.
            return GetTabelasPrecoByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
