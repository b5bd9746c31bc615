/*
 * Serves search-by-id, query-by-example and plain projection queries for the ETL file, process and
 * statistics entities. A client first stores a serialized search definition under a Guid with
 * AddEntitySearchId, then calls a matching ByEntitySearchId query, which reads that string back
 * from the web cache and forwards it to the ByEntitySearch query for the same entity;
 * RemoveEntitySearchId drops the entry. The ByExample methods build the same kind of serialized
 * search from an example entity instead of from the cache. The direct queries run an authorization
 * check guarded by the shared IsSecure flag, then project table rows into entity objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlArquivos
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlArquivosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlArquivosDomainServiceCustomAuthorization]
    public partial class LjEtlArquivosDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
        #region Methodology Required Methods
        #region Invoke
        /// <summary>
        /// Stores the search definition under the Guid's string form so that a later
        /// ByEntitySearchId query can find it by that key. The third argument, 8, is passed to the
        /// cache helper unchanged.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition under the same key AddEntitySearchId used, so the Guid must
        /// be formatted the same way in both calls.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion

        #region Track By ID
        /// <summary>
        /// The cache lookup uses the Guid's string form, the same key AddEntitySearchId writes. If
        /// no entry exists, or the entry is not a string, the "as" cast yields null, and that null
        /// is what the ByEntitySearch query receives.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchId(Guid entitySearchId)
        {
            String CachedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjEtlArquivoByEntitySearch(CachedEntitySearch);
        }

        /// <summary>
        /// Same cache-to-search flow as the file query above, but forwarded to the process search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchId(Guid entitySearchId)
        {
            String CachedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjEtlProcessoByEntitySearch(CachedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, but forwarded to the file search variant that does not load
        /// associated entities.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String CachedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjEtlArquivoByEntitySearchNoAssociations(CachedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the process search variant without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String CachedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjEtlProcessoByEntitySearchNoAssociations(CachedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, forwarded to the statistics search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchId(Guid entitySearchId)
        {
            String CachedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjEtlEstatisticaByEntitySearch(CachedEntitySearch);
        }
        /// <summary>
        /// Same cache lookup, forwarded to the statistics search variant without associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String CachedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(CachedEntitySearch);
        }
        #endregion

        #region Ignore By Examples
        /// <summary>
        /// Ignore keeps this method out of the operations the domain service exposes to clients, so
        /// only server code can call it. ReadQueryFromEntityObject turns the example entity's
        /// values into a list of search conditions. That list is serialized into the same string
        /// format a client would cache, so one search path serves both cases.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
        {
            List<EntitySearch> EntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String SerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetLjEtlArquivoByEntitySearch(SerializedEntitySearch);
        }

        /// <summary>
        /// Builds a search from the example process entity and runs the full process search.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEtlProcesso> GetLjEtlProcessoByExample(LjEtlProcesso entity)
        {
            List<EntitySearch> EntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String SerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetLjEtlProcessoByEntitySearch(SerializedEntitySearch);
        }

        /// <summary>
        /// Example-based file search that forwards to the variant without associations.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
        {
            List<EntitySearch> EntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String SerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetLjEtlArquivoByEntitySearchNoAssociations(SerializedEntitySearch);
        }

        /// <summary>
        /// Example-based process search that forwards to the variant without associations.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEtlProcesso> GetLjEtlProcessoByExampleNoAssociations(LjEtlProcesso entity)
        {
            List<EntitySearch> EntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String SerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetLjEtlProcessoByEntitySearchNoAssociations(SerializedEntitySearch);
        }

        /// <summary>
        /// Example-based statistics search that forwards to the full statistics search.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByExample(LjEtlEstatistica entity)
        {
            List<EntitySearch> EntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String SerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetLjEtlEstatisticaByEntitySearch(SerializedEntitySearch);
        }
        /// <summary>
        /// Example-based statistics search that forwards to the variant without associations.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByExampleNoAssociations(LjEtlEstatistica entity)
        {
            List<EntitySearch> EntitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            String SerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch);
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(SerializedEntitySearch);
        }
        #endregion
        #endregion

        #region LjEtlArquivo
        /// <summary>
        /// Returns LjEtlArquivo entities search for the Entity Search specifications parameter
        /// </summary>
        /// <param name="serializedEntitySearch">A serialized Entity Search. The developer may choose to use the "EntitySearch" class to create this parameter</param>
        /// <returns>LjEtlArquivo entities Iqueryable</returns>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        [LjEtlArquivoQueryCustomAuthorization]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearch(String serializedEntitySearch)
        {
            // Both this Json entry point and the method it calls carry the file query
            // authorization attributes. This one is marked HasSideEffects = false, unlike the
            // ByEntitySearchId queries.
            return GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }
        #endregion

        #region LjEtlProcesso
        /// <summary>
        /// Returns process rows with only their scalar columns and no navigation properties set.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [LjEtlProcessoQueryCustomAuthorization]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoNoAssociations()
        {
            // IsSecure is instance state, so after one successful check, later queries on the same
            // service instance skip authorization.
            if (this.IsSecure == false)
            {
                // The explicit check is skipped only when the call is itself one of the two listed
                // operations. In that case the framework has already applied this method's
                // authorization attributes. The commas around both strings force a whole-name
                // match: ",GetLjEtlProcessoNoAssociations," is found in
                // ",GetLjEtlProcessoNoAssociations,GetJsonLjEtlProcessoNoAssociations,", but a
                // shorter name such as ",GetLjEtlProcesso," is not. A missing authorization or
                // service context also forces the check, which covers calls made from other server
                // code.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetLjEtlProcessoNoAssociations,GetJsonLjEtlProcessoNoAssociations" + ",").Contains(("," + this.ServiceContext.Operation.Name + ",")) == false)
                {
                    // The attribute is created and run directly because, when this method is
                    // called from another operation, the framework never evaluates this method's
                    // own attributes.
                    var Authorization = (new LjEtlProcessoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(Authorization.ErrorMessage);
                    }
                    // This flag is set only on success. A denial throws before reaching it, so the
                    // next call checks again.
                    this.IsSecure = true;
                }
            }
            // Select builds the entity inside the query, so nothing executes here. The result
            // stays composable, and filters or paging a caller adds become part of the database
            // query.
            var _objectset = this.ObjectContext.LJ_ETL_PROCESSO;
            var _result = _objectset.Select(entity0 => new LjEtlProcesso()
            {
                CodRetorno = entity0.COD_RETORNO,
                CriticaProcesso = entity0.CRITICA_PROCESSO,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                IdEtlProcesso = entity0.ID_ETL_PROCESSO
            });
            return _result;
        }
        #endregion

        #region LjEtlEstatistica
        /// <summary>
        /// Json entry point marked HasSideEffects = false. It delegates to the statistics query,
        /// which carries the same authorization attributes and the imperative check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatistica()
        {
            return GetLjEtlEstatistica();
        }

        /// <summary>
        /// Returns all statistics rows projected to scalar columns.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatistica()
        {
            if (this.IsSecure == false)
            {
                // Whole-name match as in the process query: ",GetLjEtlEstatistica," is found in
                // the padded pair, while an operation named GetLjEtlEstatisticaNoAssociations does
                // not match and falls through to the explicit check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetLjEtlEstatistica,GetJsonLjEtlEstatistica" + ",").Contains(("," + this.ServiceContext.Operation.Name + ",")) == false)
                {
                    var Authorization = (new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(Authorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var _objectset = this.ObjectContext.LJ_ETL_ESTATISTICA;
            // Maps each database column to its entity property one-to-one. No association is
            // populated.
            var _result = _objectset.Select(entity0 => new LjEtlEstatistica()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataEstatistica = entity0.DATA_ESTATISTICA,
                DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                QtdeErro = entity0.QTDE_ERRO,
                QtdeProcessada = entity0.QTDE_PROCESSADA
            });
            return _result;
        }
        #endregion

        #region LjEtlEstatistica
        /// <summary>
        /// Json entry point for the statistics query without associations, marked HasSideEffects =
        /// false.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaNoAssociations()
        {
            return GetLjEtlEstatisticaNoAssociations();
        }

        /// <summary>
        /// Projects exactly the same six columns as GetLjEtlStatistica. Only the operation names
        /// accepted by the authorization guard differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaNoAssociations()
        {
            if (this.IsSecure == false)
            {
                // The accepted names are this method and its Json wrapper. A call through
                // GetLjEtlEstatistica does not match here, so it is checked explicitly unless
                // IsSecure is already true.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetLjEtlEstatisticaNoAssociations,GetJsonLjEtlEstatisticaNoAssociations" + ",").Contains(("," + this.ServiceContext.Operation.Name + ",")) == false)
                {
                    var Authorization = (new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (Authorization != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(Authorization.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            var _objectset = this.ObjectContext.LJ_ETL_ESTATISTICA;
            // The query stays deferred, so a caller's filters and paging run in the database
            // rather than in memory.
            var _result = _objectset.Select(entity0 => new LjEtlEstatistica()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataEstatistica = entity0.DATA_ESTATISTICA,
                DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                QtdeErro = entity0.QTDE_ERRO,
                QtdeProcessada = entity0.QTDE_PROCESSADA
            });
            return _result;
        }
        #endregion
    }
}
