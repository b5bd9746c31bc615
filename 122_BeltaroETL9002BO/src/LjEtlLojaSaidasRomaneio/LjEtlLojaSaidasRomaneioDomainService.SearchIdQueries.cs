/*
 * Lets clients query loja saidas romaneio, produto and fiscal records by a search definition
 * string, either kept in the web cache under a Guid or built from an example entity. A client
 * first calls AddEntitySearchId to store the definition under the Guid's string form. The
 * ByEntitySearchId queries then read it back with that key and pass it to the matching
 * ByEntitySearch or ByEntitySearchNoAssociations method, and RemoveEntitySearchId drops it. The
 * ByExample methods skip the cache and serialize an EntitySearch list taken from the entity. The
 * fiscal NoAssociations query projects fiscal rows joined with fields of their related produto
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
	/// The 'DomainService' derived class.
	/// </summary>
    public partial class LjEtlLojaSaidasRomaneioDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        [LojaSaidasRomaneioFiscalQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaSaidasRomaneioFiscalQueryCustomAuthorization]
        public IQueryable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalNoAssociations() {
            #region Autorizacao

            // The authorization block runs only while IsSecure is false; once it passes, IsSecure
            // stays true and later calls on this service instance skip it.
            if (!this.IsSecure)
            {
                // Authorization runs when either context is missing or the current operation is
                // not one of the two listed names. The commas around the operation name make
                // Contains match only a whole listed name, so a name that merely starts with a
                // listed one still goes through authorization. For a listed operation the block is
                // skipped and IsSecure is not set.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null)
                    || !",GetLojaSaidasRomaneioFiscalNoAssociations,GetJsonLojaSaidasRomaneioFiscalNoAssociations,"
                        .Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    #region CustomAuthorization

                    // Calls the authorization attribute directly; any result other than Allowed
                    // throws a DomainException carrying that result's message.
                    var authorizationResult = new LojaSaidasRomaneioFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    
                    #endregion
                    
                    // Reached only after a successful authorization, or when the contexts are
                    // missing and the check was forced.
                    this.IsSecure = true;
                }
            }

            #endregion
            // Pairs each fiscal row with its LOJA_SAIDAS_ROMANEIO_PRODUTO navigation so produto
            // columns can be read in the same query.
            var query = from entity0 in this.ObjectContext.LOJA_SAIDAS_ROMANEIO_FISCAL
                        select new {
                            entity0,
                            entity0Al1 = entity0.LOJA_SAIDAS_ROMANEIO_PRODUTO
                        };
            // CorProduto, Filial, Produto, RomaneioProduto and Tamanho come from the related
            // produto row; every other field comes from the fiscal row. The query stays deferred
            // and runs only when the caller enumerates it.
            IQueryable<LojaSaidasRomaneioFiscal> lojaSaidasRomaneioFiscalQuery = query.Select(item => new LojaSaidasRomaneioFiscal {ChaveNfe=item.entity0.CHAVE_NFE, CodigoItem=item.entity0.CODIGO_ITEM, CorProduto=item.entity0Al1.COR_PRODUTO, DataParaTransferencia=item.entity0.DATA_PARA_TRANSFERENCIA, Filial=item.entity0Al1.FILIAL, ItemImpressao=item.entity0.ITEM_IMPRESSAO, NfEntrada=item.entity0.NF_ENTRADA, NfLojaGerado=item.entity0.NF_LOJA_GERADO, NomeClifor=item.entity0.NOME_CLIFOR, Produto=item.entity0Al1.PRODUTO, QtdDevolvidaLoja=item.entity0.QTD_DEVOLVIDA_LOJA, QtdRelacionada=item.entity0.QTD_RELACIONADA, RomaneioProduto=item.entity0Al1.ROMANEIO_PRODUTO, RomaneioProdutoEntrada=item.entity0.ROMANEIO_PRODUTO_ENTRADA, SerieNfEntrada=item.entity0.SERIE_NF_ENTRADA, SubItemTamanho=item.entity0.SUB_ITEM_TAMANHO, Tamanho=item.entity0Al1.TAMANHO, ValorEntrada=item.entity0.VALOR_ENTRADA, ValorUnitEntrada=item.entity0.VALOR_UNIT_ENTRADA});

            return lojaSaidasRomaneioFiscalQuery;
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The key is the Guid's string form, the same key the ById queries and RemoveWebCache
            // use; 8 is passed as AddWebCache's third argument.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), (object) searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // After removal, the ById queries for this Guid get null from their lookup.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneio> GetLojaSaidasRomaneioByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast gives null when the entry is missing, removed or not a string, and that
            // null is passed straight to the search method.
            string entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            var xxxx = GetLojaSaidasRomaneioByEntitySearch(entitySearchStr);
            return xxxx;
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoByEntitySearchId(Guid entitySearchId) {
            string entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaSaidasRomaneioProdutoByEntitySearch(entitySearchStr);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByEntitySearchId(Guid entitySearchId)
        {
            string entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaSaidasRomaneioFiscalByEntitySearch(entitySearchStr);
        }

        /// <summary>
        /// Same cache lookup as the methods above, but routed to the NoAssociations search variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneio> GetLojaSaidasRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            var xxxx = GetLojaSaidasRomaneioByEntitySearchNoAssociations(entitySearchStr);
            return xxxx;
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(entitySearchStr);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaSaidasRomaneioFiscalByEntitySearchNoAssociations(entitySearchStr);
        }

        /// <summary>
        /// In RIA Services the Ignore attribute keeps the ByExample methods from being exposed as
        /// domain operations, so they can be called only from server code.
        /// </summary>
        [IgnoreAttribute()]    
        public IEnumerable<LojaSaidasRomaneio> GetLojaSaidasRomaneioByExample(LojaSaidasRomaneio entity)
        {
            // Builds the search criteria from the example entity and serializes the list to a
            // string, the form the ByEntitySearch methods take, so no cache entry is involved.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaSaidasRomaneioByEntitySearch(entitySearchStr);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoByExample(LojaSaidasRomaneioProduto entity) {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaSaidasRomaneioProdutoByEntitySearch(entitySearchStr);
        }
        
        [IgnoreAttribute()]
        public IEnumerable<LojaSaidasRomaneioFiscal> GetLojaSaidasRomaneioFiscalByExample(LojaSaidasRomaneioFiscal entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaSaidasRomaneioFiscalByEntitySearch(entitySearchStr);
        }

        /// <summary>
        /// Same example-to-string path as above, routed to the NoAssociations search variant.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LojaSaidasRomaneio> GetLojaSaidasRomaneioByExampleNoAssociations(LojaSaidasRomaneio entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaSaidasRomaneioByEntitySearchNoAssociations(entitySearchStr);
        }

        [IgnoreAttribute()]
        public IEnumerable<LojaSaidasRomaneioProduto> GetLojaSaidasRomaneioProdutoByExampleNoAssociations(LojaSaidasRomaneioProduto entity) {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStr = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaSaidasRomaneioProdutoByEntitySearchNoAssociations(entitySearchStr);
        }

    }
}
