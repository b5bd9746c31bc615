/*
 * Serves read queries for nota fiscal entities and the DADOS_CADASTRO_XML_NFE table, and keeps a
 * small cache of search definition strings keyed by GUID. A client first calls AddEntitySearchId
 * to store a definition and then calls a ByEntitySearchId query with the same GUID. That query
 * reads the string back from WebCacheHelper and hands it to the matching ByEntitySearch method,
 * and RemoveEntitySearchId drops the entry when it is no longer needed. The ByExample methods
 * build the same kind of string from an entity, so the cached, example and Json routes all share
 * one filter method per entity type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using System.Collections.Generic;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        #region dbset methods
        /// <summary>
        /// Builds the unfiltered DadosCadastroXmlNfe projection straight from the ObjectContext
        /// set. HasSideEffects = true makes RIA Services send the call as a POST instead of a
        /// cacheable GET.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [DadosCadastroXmlNfeQueryCustomAuthorization]
        public IQueryable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeNoAssociations()
        {
            // The select stays a deferred query, so nothing reaches the database until it is
            // enumerated. Where, OrderBy or paging composed later by the framework or the client
            // is translated into the same SQL.
            var query = from entity0 in this.ObjectContext.DADOS_CADASTRO_XML_NFE
                        select new DadosCadastroXmlNfe()
                        {
                            // Each property is copied from its upper-case column, and only the
                            // properties listed here are filled; a new column needs its own line
                            // here or the property keeps its default. FiltroRep is built per row,
                            // so a key of "ABC" gives "CHAVE_NFE=ABC". TabelaRep is the same
                            // constant table name on every row.
                            Bairro = entity0.BAIRRO,
                            Cep = entity0.CEP,
                            ChaveNfe = entity0.CHAVE_NFE,
                            Cidade = entity0.CIDADE,
                            CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                            Complemento = entity0.COMPLEMENTO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Endereco = entity0.ENDERECO,
                            EntregaBairro = entity0.ENTREGA_BAIRRO,
                            EntregaCidade = entity0.ENTREGA_CIDADE,
                            EntregaCodMunicipioIbge = entity0.ENTREGA_COD_MUNICIPIO_IBGE,
                            EntregaComplemento = entity0.ENTREGA_COMPLEMENTO,
                            EntregaEndereco = entity0.ENTREGA_ENDERECO,
                            EntregaNumero = entity0.ENTREGA_NUMERO,
                            EntregaUf = entity0.ENTREGA_UF,
                            Filial = entity0.FILIAL,
                            LxStatusXmlNfe = entity0.LX_STATUS_XML_NFE,
                            NfEntrada = entity0.NF_ENTRADA,
                            NfSaida = entity0.NF_SAIDA,
                            NomeClifor = entity0.NOME_CLIFOR,
                            Numero = entity0.NUMERO,
                            RazaoSocial = entity0.RAZAO_SOCIAL,
                            RgIe = entity0.RG_IE,
                            SerieNf = entity0.SERIE_NF,
                            SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                            Uf = entity0.UF,
                            FiltroRep = "CHAVE_NFE=" + entity0.CHAVE_NFE,
                            TabelaRep = "DADOS_CADASTRO_XML_NFE"
                        };
            // OnSearching gets the query by ref and can replace it. The return must come after
            // this call, or any query it substitutes is lost.
            DadosCadastroXmlNfe.OnSearching(ref query, true, null);
            return query;
        }
        #endregion
        #region Methods for cache control

        /// <summary>
        /// Stores searchDefinition under the GUID's string form, with 8 as the third WebCacheHelper
        /// argument. The ByEntitySearchId queries below read this entry, so this call must come
        /// first with the same GUID.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        /// <summary>
        /// Removes the entry stored under the same GUID string. After this, the ByEntitySearchId
        /// queries no longer find the stored definition for that GUID.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion

        #region Methods that return cached entities
        /// <summary>
        /// Reads the definition by the GUID's string form. The 'as string' cast yields null when
        /// the cached value is null or not a string, and that null is passed on unchanged to
        /// GetLojaNotaFiscalByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscal> GetLojaNotaFiscalByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalByEntitySearch(entitySearch);
        }
        /// <summary>
        /// Does the same lookup for item rows. These methods only read the cache entry and never
        /// remove it, so one GUID can serve several of these queries in turn.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalItem> GetLojaNotaFiscalItemByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalItemByEntitySearch(entitySearch);
        }
        /// <summary>
        /// Does the same lookup for tax rows, and the result depends entirely on
        /// GetLojaNotaFiscalImpostoByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalImpostoByEntitySearch(entitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalReferenciadaItemByEntitySearch(entitySearch);
        }
        /// <summary>
        /// The NoAssociations variants read the same cached definition. They differ only in the
        /// ByEntitySearchNoAssociations method they delegate to.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscal> GetLojaNotaFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalByEntitySearchNoAssociations(entitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalItem> GetLojaNotaFiscalItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalItemByEntitySearchNoAssociations(entitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalImpostoByEntitySearchNoAssociations(entitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalReferenciadaItemByEntitySearchNoAssociations(entitySearch);
        }
        /// <summary>
        /// DadosCadastroXmlNfe follows the same pattern, so one stored GUID can drive both its full
        /// query and its NoAssociations query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosCadastroXmlNfeByEntitySearch(entitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetDadosCadastroXmlNfeByEntitySearchNoAssociations(entitySearch);
        }
        #endregion
        #region Methods that work with passed entity as filter
        /// <summary>
        /// Ignore keeps this method out of the exposed domain operations, so only server code can
        /// call it. The IQueryable from the string-based method is returned typed as IEnumerable.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscal> GetLojaNotaFiscalByExample(LojaNotaFiscal entity)
        {
            // ReadQueryFromEntityObject turns the example entity into a list of EntitySearch
            // entries. The list is then serialized so the string-based filter path is reused
            // instead of filtering on the entity directly.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            // SerializationManager must produce the string form that
            // GetLojaNotaFiscalByEntitySearch reads back. If the two disagree, the example filter
            // is lost between these two calls.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalByEntitySearch(serializedEntitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscalItem> GetLojaNotaFiscalItemByExample(LojaNotaFiscalItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalItemByEntitySearch(serializedEntitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoByExample(LojaNotaFiscalImposto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalImpostoByEntitySearch(serializedEntitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemByExample(LojaNotaFiscalReferenciadaItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalReferenciadaItemByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same flow as GetLojaNotaFiscalByExample, but it ends in the NoAssociations filter
        /// method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscal> GetLojaNotaFiscalByExampleNoAssociations(LojaNotaFiscal entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscalItem> GetLojaNotaFiscalItemByExampleNoAssociations(LojaNotaFiscalItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscalImposto> GetLojaNotaFiscalImpostoByExampleNoAssociations(LojaNotaFiscalImposto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItemByExampleNoAssociations(LojaNotaFiscalReferenciadaItem entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaNotaFiscalReferenciadaItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// The DadosCadastroXmlNfe example path serializes the entity the same way. The result
        /// therefore matches what GetDadosCadastroXmlNfeByEntitySearchId returns for an identical
        /// cached string.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeByExample(DadosCadastroXmlNfe entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetDadosCadastroXmlNfeByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// NoAssociations counterpart of the method above, using the same serialization step.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<DadosCadastroXmlNfe> GetDadosCadastroXmlNfeByExampleNoAssociations(DadosCadastroXmlNfe entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject((Object)entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetDadosCadastroXmlNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region Methods that work with serialized entity search as filter
        /// <summary>
        /// Public entry point that takes the serialized search straight from the client and passes
        /// it untouched to GetLojaNotaFiscalByEntitySearch. It adds
        /// LojaNotaFiscalQueryCustomAuthorization, and HasSideEffects = false lets RIA Services
        /// issue it as a GET.
        /// </summary>
        [LojaNotaFiscalQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LojaNotaFiscal> GetJsonLojaNotaFiscalByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaNotaFiscalByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Item counterpart of the method above, guarded by
        /// LojaNotaFiscalItemQueryCustomAuthorization instead. Its string goes unchanged to
        /// GetLojaNotaFiscalItemByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [LojaNotaFiscalItemQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalItem> GetJsonLojaNotaFiscalItemByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaNotaFiscalItemByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
