/*
 * Gives the promotion domain service search, paged and counting queries for
 * PromotionProductResult, AuthInformation, PromotionCupom, Item, Atendimento and Pagamento. Each
 * search or paged method first turns serializedEntitySearch into a list of EntitySearch filters
 * and then returns a newly built empty list. Each counting method returns 1 for any input. Every
 * method carries Ignore from the RIA Services server library, which keeps it out of the operations
 * the domain service exposes to clients. Compiler warning 1591 for missing XML doc comments is off
 * for the whole file and restored after it.
 */
#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.UXPromocao.BM;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    public partial class PromotionDomainService : DomainService,  IDataServiceContext
    {  
        /// <summary>
        /// Ignore keeps this method out of the generated client operations, so only server-side
        /// code can call it.
        /// </summary>
        [Ignore()]
        public IEnumerable<PromotionProductResult> GetPromotionProductResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty serializedEntitySearch skips StringToObject and gives an empty filter list,
            // so deserialization runs only when there is text to read.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromotionProductResult> result = new List<PromotionProductResult>();

            // The list returned here is empty whatever filters were read above, and jEntitySearch
            // is not read at all.
            return result;
        }

        [Ignore()]
        public IEnumerable<AuthInformation> GetAuthInformationByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter parsing as the other search methods: text is deserialized into a List of
            // EntitySearch, and an empty string gives an empty list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<AuthInformation> result = new List<AuthInformation>();

            return result;
        }

        [Ignore()]
        public IEnumerable<AuthInformation> GetAuthInformationByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<AuthInformation> result = new List<AuthInformation>();

            return result;
        }

        [Ignore()]
        public IEnumerable<PromotionCupom> GetPromotionCupomByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromotionCupom> result = new List<PromotionCupom>();

            return result;
        }

        [Ignore()]
        public IEnumerable<PromotionCupom> GetPromotionCupomByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<PromotionCupom> result = new List<PromotionCupom>();

            return result;
        }

        /// <summary>
        /// skip and take are accepted for paging, but the body does not read them, so any values
        /// give the same empty list.
        /// </summary>
        [Ignore()]
        public IEnumerable<Item> GetPagedItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Item> result = new List<Item>();

            return result;
        }

        [Ignore()]
        public int GetItemCounting(string serializedEntitySearch)
        {
            // Returns 1 for every serializedEntitySearch value, including an empty one, without
            // reading the filter.
            return 1;
        }
        [Ignore()]
        public IEnumerable<Atendimento> GetPagedAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Parses the filter the same way as GetPagedItem; skip, take and jEntitySearch do not
            // change the result.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Atendimento> result = new List<Atendimento>();

            return result;
        }

        [Ignore()]
        public int GetAtendimentoCounting(string serializedEntitySearch)
        {
            // Like GetItemCounting, this count is the constant 1 and does not depend on the
            // filter.
            return 1;
        }
    
        [Ignore()]		
        public IEnumerable<Pagamento> GetPagedPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Filter parsing matches the other paged queries, and the method then returns a new
            // empty Pagamento list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Pagamento> result = new List<Pagamento>();

            return result;
        }

        [Ignore()]
        public int GetPagamentoCounting(string serializedEntitySearch)
        {
            // Always returns 1; serializedEntitySearch is not inspected.
            return 1;
        }
    }
}
#pragma warning restore 1591
