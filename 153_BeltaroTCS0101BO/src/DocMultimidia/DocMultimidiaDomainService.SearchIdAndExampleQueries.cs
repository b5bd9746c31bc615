/*
 * Exposes read queries and invoke operations of a WCF RIA Services domain service over the TCS0101
 * Entity Framework context, for multimedia documents, their table links and their configuration
 * rows. The plain queries project database rows into the service's DTO types, so callers receive
 * composable IQueryable results that run only when enumerated. Saved searches work in two calls. A
 * client first stores a serialized search definition in the web cache under a Guid with
 * AddEntitySearchId. Later it calls a ...ByEntitySearchId query, which reads the definition back
 * and passes it to the matching ...ByEntitySearch method. The ...ByExample methods turn a
 * filled-in entity into that same serialized form, so all three entry points end in the same
 * search methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        #region Extensions

        /// <summary>
        /// Projects each DOC_MULTIMIDIA_TABELA row into a DocMultimidiaTabela, taking UidDocumento
        /// from the parent DOC_MULTIMIDIA row instead of from the link row itself. HasSideEffects =
        /// true makes RIA Services send the query as a POST rather than a GET.
        /// </summary>
        [DocMultimidiaTabelaQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DocMultimidiaTabela> GetDocMultimidiaTabelaNoAssociations()
        {
            // The let exposes the parent navigation once; LINQ to Entities turns the access into a
            // join within the same SQL statement.
            return from entity0 in this.ObjectContext.DOC_MULTIMIDIA_TABELA
                   let entity0Al1 = entity0.DOC_MULTIMIDIA
                   select new DocMultimidiaTabela
                   {
                       IdChave = entity0.ID_CHAVE,
                       OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                       UidChave = entity0.UID_CHAVE,
                       UidDocumento = entity0Al1.UID_DOCUMENTO,
                       UidTabela = entity0.UID_TABELA
                   };
        }
        #endregion Extensions

        #region Extensions

        /// <summary>
        /// Gives GET access (HasSideEffects = false) to the same rows as GetDocMultimidiaConfig,
        /// with the same authorization attribute, and adds no filtering of its own.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [DocMultimidiaConfigQueryCustomAuthorization]
        public IQueryable<DocMultimidiaConfig> GetJsonDocMultimidiaConfig()
        {
            return this.GetDocMultimidiaConfig();
        }

        /// <summary>
        /// Copies the seven config columns one-to-one into DocMultimidiaConfig, with no filter and
        /// no related rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [DocMultimidiaConfigQueryCustomAuthorization]
        public IQueryable<DocMultimidiaConfig> GetDocMultimidiaConfig()
        {
            return (from entity0 in this.ObjectContext.DOC_MULTIMIDIA_CONFIG
                    select new DocMultimidiaConfig
                    {
                        DocAltura = entity0.DOC_ALTURA,
                        DocDuracao = entity0.DOC_DURACAO,
                        DocFormatoVisualizacao = entity0.DOC_FORMATO_VISUALIZACAO,
                        DocLargura = entity0.DOC_LARGURA,
                        DocTamanho = entity0.DOC_TAMANHO,
                        LxIdAplicativo = entity0.LX_ID_APLICATIVO,
                        LxUsoMultimidia = entity0.LX_USO_MULTIMIDIA
                    });
        }
        #endregion Extensions

        #region Extensions

        /// <summary>
        /// GET-callable counterpart of GetDocMultimidiaConfigNoAssociations, which it calls
        /// directly.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [DocMultimidiaConfigQueryCustomAuthorization]
        public IQueryable<DocMultimidiaConfig> GetJsonDocMultimidiaConfigNoAssociations()
        {
            return this.GetDocMultimidiaConfigNoAssociations();
        }

        /// <summary>
        /// Produces exactly the same projection as GetDocMultimidiaConfig, so changing the columns
        /// of one without the other makes the two variants return different shapes.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [DocMultimidiaConfigQueryCustomAuthorization]
        public IQueryable<DocMultimidiaConfig> GetDocMultimidiaConfigNoAssociations()
        {
            return (from entity0 in this.ObjectContext.DOC_MULTIMIDIA_CONFIG
                    select new DocMultimidiaConfig
                    {
                        DocAltura = entity0.DOC_ALTURA,
                        DocDuracao = entity0.DOC_DURACAO,
                        DocFormatoVisualizacao = entity0.DOC_FORMATO_VISUALIZACAO,
                        DocLargura = entity0.DOC_LARGURA,
                        DocTamanho = entity0.DOC_TAMANHO,
                        LxIdAplicativo = entity0.LX_ID_APLICATIVO,
                        LxUsoMultimidia = entity0.LX_USO_MULTIMIDIA
                    });
        }
        #endregion Extensions

        #region Extensions

        /// <summary>
        /// Saves searchDefinition in the web cache under the Guid's string form, passing 8 as the
        /// helper's third argument. The same Guid must later be passed to one of the
        /// ...ByEntitySearchId queries to use the stored search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Deletes the cached search definition for this Guid; a later ...ByEntitySearchId call
        /// with it no longer finds the stored text.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Reads back the search text saved by AddEntitySearchId and runs it through
        /// GetDocMultimidiaByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [DocMultimidiaQueryCustomAuthorization]
        public IQueryable<DocMultimidia> GetDocMultimidiaByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast yields null when the cache returns null or a non-string object, and that
            // null is passed on unchanged to the search method.
            string searchDefinitionCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDocMultimidiaByEntitySearch(searchDefinitionCache);
        }

        /// <summary>
        /// Same cache lookup as above, but the definition is applied to DocMultimidiaTabela rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinitionCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDocMultimidiaTabelaByEntitySearch(searchDefinitionCache);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the DocMultimidia search variant that leaves out
        /// associations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [DocMultimidiaQueryCustomAuthorization]
        public IQueryable<DocMultimidia> GetDocMultimidiaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinitionCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDocMultimidiaByEntitySearchNoAssociations(searchDefinitionCache);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the DocMultimidiaTabela search variant without
        /// associations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DocMultimidiaTabela> GetDocMultimidiaTabelaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinitionCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDocMultimidiaTabelaByEntitySearchNoAssociations(searchDefinitionCache);
        }

        /// <summary>
        /// Same cache lookup, applied to DocMultimidiaConfig rows.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchId(System.Guid entitySearchId)
        {
            string searchDefinitionCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDocMultimidiaConfigByEntitySearch(searchDefinitionCache);
        }

        /// <summary>
        /// Same cache lookup, applied to the DocMultimidiaConfig variant without associations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<DocMultimidiaConfig> GetDocMultimidiaConfigByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string searchDefinitionCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDocMultimidiaConfigByEntitySearchNoAssociations(searchDefinitionCache);
        }

        /// <summary>
        /// Ignore keeps RIA Services from publishing this method as a client operation, so only
        /// server code can call it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<DocMultimidia> GetDocMultimidiaByExample(DocMultimidia entity)
        {
            // EntitySearch.ReadQueryFromEntityObject builds the list of search criteria from the
            // example entity.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized to a string here, the same kind of value the cache
            // holds, so a search by example follows the same path as a search by id.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetDocMultimidiaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Runs the example-to-criteria conversion on a DocMultimidiaTabela and passes the
        /// serialized criteria to its search method.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<DocMultimidiaTabela> GetDocMultimidiaTabelaByExample(DocMultimidiaTabela entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetDocMultimidiaTabelaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Builds the same serialized criteria as GetDocMultimidiaByExample but calls the search
        /// variant without associations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<DocMultimidia> GetDocMultimidiaByExampleNoAssociations(DocMultimidia entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetDocMultimidiaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Example search on DocMultimidiaTabela, forwarded to the variant without associations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<DocMultimidiaTabela> GetDocMultimidiaTabelaByExampleNoAssociations(DocMultimidiaTabela entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetDocMultimidiaTabelaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds serialized criteria from a DocMultimidiaConfig example and runs them through
        /// GetDocMultimidiaConfigByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<DocMultimidiaConfig> GetDocMultimidiaConfigByExample(DocMultimidiaConfig entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetDocMultimidiaConfigByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same conversion, forwarded to the DocMultimidiaConfig search variant without
        /// associations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<DocMultimidiaConfig> GetDocMultimidiaConfigByExampleNoAssociations(DocMultimidiaConfig entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetDocMultimidiaConfigByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// GET-callable entry point that takes the serialized search definition directly from the
        /// caller, with no cache lookup, and forwards it to GetDocMultimidiaByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [DocMultimidiaQueryCustomAuthorization]
        public IQueryable<DocMultimidia> GetJsonDocMultimidiaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetDocMultimidiaByEntitySearch(serializedEntitySearch);
        }
        #endregion Extensions
    }
}
