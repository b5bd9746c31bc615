using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.ServiceModel;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// DomainService exposing operations for <see cref="LojaCaixaLancamentos"/> and related entities.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Gets LojaPgtoClienteQuitados entities without loading any of it relations.
        /// </summary>
        [LojaPgtoClienteQuitadosQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosNoAssociations()
        {
            // Projecting into new objects, rather than returning tracked rows, means no relations
            // are loaded with them. Entity Framework turns this projection into SQL that reads
            // only the listed columns. A property added to LojaPgtoClienteQuitados but not mapped
            // here reaches the client with its default value.
            return this.ObjectContext.LOJA_PGTO_CLIENTE_QUITADOS.Select(entity0 => new LojaPgtoClienteQuitados {ChequeCartao = entity0.CHEQUE_CARTAO, ChequeCartaoQuitado = entity0.CHEQUE_CARTAO_QUITADO, CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA, CodigoFilial = entity0.CODIGO_FILIAL, DataHoraTef = entity0.DATA_HORA_TEF, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Documento = entity0.DOCUMENTO, Emissao = entity0.EMISSAO, Finalizacao = entity0.FINALIZACAO, JurosDesconto = entity0.JUROS_DESCONTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO, NumeroLote = entity0.NUMERO_LOTE, ParcelamentoNaVenda = entity0.PARCELAMENTO_NA_VENDA, RedeControladora = entity0.REDE_CONTROLADORA, Terminal = entity0.TERMINAL, ValorPago = entity0.VALOR_PAGO, ValorPagoMoeda = entity0.VALOR_PAGO_MOEDA, Vencimento = entity0.VENCIMENTO});
        }
        
        /// <summary>
        /// Saves search definition to cache.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        /// <param name="searchDefinition">Search definition serialized in string.</param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's string form, and every ByEntitySearchId query rebuilds it the
            // same way. Changing the format here without changing the lookups would make cached
            // searches unreachable. The 8 is passed straight to WebCacheHelper, which decides how
            // it is applied.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Removes search definition from cache.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // This uses the same Guid-to-string key as AddEntitySearchId. A client that never
            // calls it leaves the entry for WebCacheHelper's own expiry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLancamentos objects.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLancamentos> GetLojaCaixaLancamentosByEntitySearchId(System.Guid entitySearchId)
        {
            // The "as" cast yields null when the entry is missing, has been evicted or is not a
            // string. That null is passed on unchanged, so the ByEntitySearch overload decides
            // what an unknown or expired id returns. The other ByEntitySearchId queries below
            // follow this same lookup.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLancamentosByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLote objects.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLote> GetLojaCaixaLoteByEntitySearchId(System.Guid entitySearchId)
        {
            // This is the same cache lookup as for LojaCaixaLancamentos. A missing or non-string
            // entry reaches GetLojaCaixaLoteByEntitySearch as null.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLoteByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLoteParcela objects.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaByEntitySearchId(System.Guid entitySearchId)
        {
            // This is the same cache lookup. A missing or non-string entry reaches
            // GetLojaCaixaLoteParcelaByEntitySearch as null.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLoteParcelaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLotePgto objects.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoByEntitySearchId(System.Guid entitySearchId)
        {
            // This is the same cache lookup. A missing or non-string entry reaches
            // GetLojaCaixaLotePgtoByEntitySearch as null.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLotePgtoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaPgtoCliente objects.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaPgtoCliente> GetLojaPgtoClienteByEntitySearchId(System.Guid entitySearchId)
        {
            // This is the same cache lookup. A missing or non-string entry reaches
            // GetLojaPgtoClienteByEntitySearch as null.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaPgtoClienteByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaPgtoClienteQuitados objects.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosByEntitySearchId(System.Guid entitySearchId)
        {
            // This is the same cache lookup. A missing or non-string entry reaches
            // GetLojaPgtoClienteQuitadosByEntitySearch as null.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaPgtoClienteQuitadosByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLancamentos objects without loading any of it relations.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLancamentos> GetLojaCaixaLancamentosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same lookup, but the result is passed to the NoAssociations overload, so
            // relations are not loaded.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLancamentosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLote objects without loading any of it relations.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLote> GetLojaCaixaLoteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same lookup, passed to the NoAssociations overload for LojaCaixaLote.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLoteParcela objects without loading any of it relations.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same lookup, passed to the NoAssociations overload for
            // LojaCaixaLoteParcela.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLoteParcelaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaCaixaLotePgto objects without loading any of it relations.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same lookup, passed to the NoAssociations overload for
            // LojaCaixaLotePgto.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCaixaLotePgtoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaPgtoCliente objects without loading any of it relations.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaPgtoCliente> GetLojaPgtoClienteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same lookup, passed to the NoAssociations overload for LojaPgtoCliente.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaPgtoClienteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets cached LojaPgtoClienteQuitados objects without loading any of it relations.
        /// </summary>
        /// <param name="entitySearchId">Entity search id. <seealso cref="EntitySearch" />.</param>
        [Query(HasSideEffects=true)]
        public IQueryable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // This is the same lookup, passed to the NoAssociations overload for
            // LojaPgtoClienteQuitados.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLancamentos objects using a predefined Entity Object as filter.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLancamentos> GetLojaCaixaLancamentosByExample(LojaCaixaLancamentos entity)
        {
            // [Ignore] keeps the ByExample methods off the client-facing operations, so they are
            // callable only from server code. The sample entity is turned into a search definition
            // by EntitySearch.ReadQueryFromEntityObject.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            // The definition is serialized to a string so it takes the same path as a search a
            // client sends or caches. Filtering rules therefore live only in the ByEntitySearch
            // overload. Nothing here is written to the cache.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLancamentosByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLote objects using a predefined Entity Object as filter.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLote> GetLojaCaixaLoteByExample(LojaCaixaLote entity)
        {
            // This builds the search from the sample and serializes it, so it shares the
            // string-based path for LojaCaixaLote.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLoteByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLoteParcela objects using a predefined Entity Object as filter.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaByExample(LojaCaixaLoteParcela entity)
        {
            // This builds the search from the sample and serializes it, so it shares the
            // string-based path for LojaCaixaLoteParcela.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLoteParcelaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLotePgto objects using a predefined Entity Object as filter.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoByExample(LojaCaixaLotePgto entity)
        {
            // This builds the search from the sample and serializes it, so it shares the
            // string-based path for LojaCaixaLotePgto.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLotePgtoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaPgtoCliente objects using a predefined Entity Object as filter.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaPgtoCliente> GetLojaPgtoClienteByExample(LojaPgtoCliente entity)
        {
            // This builds the search from the sample and serializes it, so it shares the
            // string-based path for LojaPgtoCliente.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaPgtoClienteByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaPgtoClienteQuitados objects using a predefined Entity Object as filter.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosByExample(LojaPgtoClienteQuitados entity)
        {
            // This builds the search from the sample and serializes it, so it shares the
            // string-based path for LojaPgtoClienteQuitados.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaPgtoClienteQuitadosByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLancamentos objects using a predefined Entity Object as filter without loading any of it relations.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLancamentos> GetLojaCaixaLancamentosByExampleNoAssociations(LojaCaixaLancamentos entity)
        {
            // This is the same conversion as GetLojaCaixaLancamentosByExample, ending in the
            // NoAssociations query.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLancamentosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLote objects using a predefined Entity Object as filter without loading any of it relations.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLote> GetLojaCaixaLoteByExampleNoAssociations(LojaCaixaLote entity)
        {
            // This is the same conversion, ending in the NoAssociations query for LojaCaixaLote.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLoteParcela objects using a predefined Entity Object as filter without loading any of it relations.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLoteParcela> GetLojaCaixaLoteParcelaByExampleNoAssociations(LojaCaixaLoteParcela entity)
        {
            // This is the same conversion, ending in the NoAssociations query for
            // LojaCaixaLoteParcela.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLoteParcelaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaCaixaLotePgto objects using a predefined Entity Object as filter without loading any of it relations.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaCaixaLotePgto> GetLojaCaixaLotePgtoByExampleNoAssociations(LojaCaixaLotePgto entity)
        {
            // This is the same conversion, ending in the NoAssociations query for
            // LojaCaixaLotePgto.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaCaixaLotePgtoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaPgtoCliente objects using a predefined Entity Object as filter without loading any of it relations.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaPgtoCliente> GetLojaPgtoClienteByExampleNoAssociations(LojaPgtoCliente entity)
        {
            // This is the same conversion, ending in the NoAssociations query for LojaPgtoCliente.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaPgtoClienteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Gets LojaPgtoClienteQuitados objects using a predefined Entity Object as filter without loading any of it relations.
        /// </summary>
        /// <param name="entity">Entity Object.</param>
        [Ignore()]
        public IEnumerable<LojaPgtoClienteQuitados> GetLojaPgtoClienteQuitadosByExampleNoAssociations(LojaPgtoClienteQuitados entity)
        {
            // This is the same conversion, ending in the NoAssociations query for
            // LojaPgtoClienteQuitados.
            List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
            return this.GetLojaPgtoClienteQuitadosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets <see cref="LojaCaixaLancamentos"/> entities.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        public IQueryable<LojaCaixaLancamentos> GetJsonLojaCaixaLancamentosByEntitySearch(string serializedEntitySearch)
        {
            // The serialized search comes straight from the client instead of from the cache.
            // Unlike the ByEntitySearchId queries, it is declared with HasSideEffects=false, so
            // WCF RIA Services may call it over GET. It also carries the LojaCaixaLancamentos
            // query authorization attribute.
            return GetLojaCaixaLancamentosByEntitySearch(serializedEntitySearch);
        }
    }
}
