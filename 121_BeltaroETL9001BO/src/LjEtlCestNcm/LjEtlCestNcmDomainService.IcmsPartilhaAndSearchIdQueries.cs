/*
 * Serves read queries over the CEST_NCM and UNIDADES_FEDERACAO_ICMS_PARTILHA tables, and runs
 * saved or example-based searches for several entity types. Each table query first runs an
 * authorization check, then projects database rows into client entity objects and lets the entity
 * class adjust the query through OnSearching before returning it. The IsSecure flag is shared by
 * all of these queries and records that a check has already passed. Search definitions are stored
 * in a web cache under a Guid and later read back by the ById queries. The example methods build
 * the same kind of definition from a filled-in entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Data;

using Beltaro.ETL9001.BO;

using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCestNcmDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCestNcmDomainServiceCustomAuthorization]
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region CestNcm

        /// <summary>
        /// Seleciona todos os registros de 'CestNcm'.
        /// </summary>
        /// <returns>Coleção de 'CestNcm'.</returns>
        [Query(HasSideEffects = true)]
        [CestNcmQueryCustomAuthorization]
        [CestNcmQueryCustomAuthorizationAuto]
        public IQueryable<CestNcm> GetCestNcmNoAssociations()
        {
            // The explicit check runs only while IsSecure is false, so once any query on this
            // service instance has passed it, later queries on the same instance skip it.
            if (this.IsSecure == false)
            {
                // The explicit check is skipped only when the current operation is one of the two
                // names listed, both of which carry this attribute themselves. Commas are added
                // around the operation name so that one name cannot match as part of a longer one.
                // For example, ",GetCestNcm," is not a substring of the list, so that operation
                // runs the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCestNcmNoAssociations,GetJsonCestNcmNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // A new instance of the auto attribute is created and asked to authorize this
                    // service directly, which gives the same result as if the attribute had been
                    // applied to the call.
                    CestNcmQueryCustomAuthorizationAutoAttribute codeFilterObject = new CestNcmQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult codeResult = codeFilterObject.Authorize(this);
                    if (codeResult != AuthorizationResult.Allowed)
                    {
                        // A refusal ends the query with the attribute's error message, and
                        // IsSecure stays false.
                        throw new DomainException(codeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Only the projection is built here. It becomes SQL and runs when the caller
            // enumerates the result. FiltroRep and TabelaRep name the source table and the key
            // filter for the row.
            var entityQuery = this.ObjectContext.CEST_NCM.Select(entity => (new CestNcm()
            {
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                Id = entity.ID,
                IdCest = entity.ID_CEST,
                IdNcm = entity.ID_NCM,
                FiltroRep = (("ID_CEST_NCM=" + SqlFunctions.StringConvert(((decimal?)((decimal)entity.ID)), 10, 0))),
                TabelaRep = "CEST_NCM"
            }));
            // OnSearching takes the query by ref, so it may replace the query before it is
            // returned. The flag passed here is true, as in the other NoAssociations query.
            CestNcm.OnSearching(ref entityQuery, true, null);
            return entityQuery;
        }
        #endregion

        #region UnidadesFederacaoIcmsPartilha
        /// <summary>
        /// Seleciona todos os registros de 'UnidadesFederacaoIcmsPartilha'.
        /// </summary>
        /// <returns>Coleção de 'UnidadesFederacaoIcmsPartilha'.</returns>
        [Query(HasSideEffects = false)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetJsonUnidadesFederacaoIcmsPartilha()
        {
            // Delegates without a check of its own. The current operation name is then the Json
            // one, which is in the list at the callee, so the explicit check there is skipped.
            return GetUnidadesFederacaoIcmsPartilha();
        }

        /// <summary>
        /// Seleciona todos os registros de 'UnidadesFederacaoIcmsPartilha'.
        /// </summary>
        /// <returns>Coleção de 'UnidadesFederacaoIcmsPartilha'.</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilha()
        {
            if (this.IsSecure == false)
            {
                // The list holds this method and its Json wrapper, so a call through either one
                // skips the explicit check. Any other caller runs it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacaoIcmsPartilha,GetJsonUnidadesFederacaoIcmsPartilha,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute codeFilterObject = new UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult codeResult = codeFilterObject.Authorize(this);
                    if (codeResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(codeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // FiltroRep uses SQL STR with width 10 and no decimals, which right-aligns the code.
            // For example, CODIGO_TABELA 7 gives "CODIGO_TABELA=" followed by nine spaces and "7".
            var entityQuery = this.ObjectContext.UNIDADES_FEDERACAO_ICMS_PARTILHA.Select(entity => (new UnidadesFederacaoIcmsPartilha()
            {
            CodigoTabela=entity.CODIGO_TABELA,
            DataFim=entity.DATA_FIM,
            DataInicio=entity.DATA_INICIO,
            DataParaTransferencia=entity.DATA_PARA_TRANSFERENCIA,
            FatorPartilhaDestino=entity.FATOR_PARTILHA_DESTINO,
                FiltroRep = ("CODIGO_TABELA=" + SqlFunctions.StringConvert(((decimal?)((decimal)entity.CODIGO_TABELA)), 10, 0)),
                TabelaRep = "UNIDADES_FEDERACAO_ICMS_PARTILHA"
            }));
            // Unlike the NoAssociations variant, this query passes false as OnSearching's flag.
            UnidadesFederacaoIcmsPartilha.OnSearching(ref entityQuery, false, null);
            return entityQuery;
        }

        /// <summary>
        /// Seleciona todos os registros de 'UnidadesFederacaoIcmsPartilha'.
        /// </summary>
        /// <returns>Coleção de 'UnidadesFederacaoIcmsPartilha'.</returns>
        [Query(HasSideEffects = false)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetJsonUnidadesFederacaoIcmsPartilhaNoAssociations()
        {
            // Delegates the same way as GetJsonUnidadesFederacaoIcmsPartilha, and its name is in
            // the callee's list.
            return GetUnidadesFederacaoIcmsPartilhaNoAssociations();
        }

        /// <summary>
        /// Seleciona todos os registros de 'UnidadesFederacaoIcmsPartilha'.
        /// </summary>
        /// <returns>Coleção de 'UnidadesFederacaoIcmsPartilha'.</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization]
        [UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaNoAssociations()
        {
            if (this.IsSecure == false)
            {
                // The list names only the NoAssociations pair. Because of the comma wrapping,
                // ",GetUnidadesFederacaoIcmsPartilha," does not match here even though it is a
                // prefix of the first name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacaoIcmsPartilhaNoAssociations,GetJsonUnidadesFederacaoIcmsPartilhaNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute codeFilterObject = new UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult codeResult = codeFilterObject.Authorize(this);
                    if (codeResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(codeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The projection is the same as in GetUnidadesFederacaoIcmsPartilha. The two queries
            // differ only in the operation list and the OnSearching flag.
            var entityQuery = this.ObjectContext.UNIDADES_FEDERACAO_ICMS_PARTILHA.Select(entity => (new UnidadesFederacaoIcmsPartilha()
            {
                CodigoTabela = entity.CODIGO_TABELA,
                DataFim = entity.DATA_FIM,
                DataInicio = entity.DATA_INICIO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                FatorPartilhaDestino = entity.FATOR_PARTILHA_DESTINO,
                FiltroRep = ("CODIGO_TABELA=" + SqlFunctions.StringConvert(((decimal?)((decimal)entity.CODIGO_TABELA)), 10, 0)),
                TabelaRep = "UNIDADES_FEDERACAO_ICMS_PARTILHA"
            }));
            UnidadesFederacaoIcmsPartilha.OnSearching(ref entityQuery, true, null);
            return entityQuery;
        }
        #endregion

        #region entitySearch


        /// <summary>
        /// Stores a search definition under the string form of the Guid, so the ById queries below
        /// can run it later with only the id. The value passed as 8 is the lifetime the trailing
        /// comment gives in hours.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8); // 8 hora devem bastar
        }

        /// <summary>
        /// Removes the cached definition. After this, ById lookups with the same Guid no longer
        /// find the cached definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Every ById query follows the same steps: it reads the cache entry for the Guid and hands
        /// it to the matching ByEntitySearch query. If the entry is null or is not a string, the
        /// "as" cast yields null, and null is what gets passed on.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaLxCest> GetTabelaLxCestByEntitySearchId(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTabelaLxCestByEntitySearch(sqlQuery);
        }

        /// <summary>
        /// Same lookup as above, but routed to the NoAssociations search for TabelaLxCest.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaLxCest> GetTabelaLxCestByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTabelaLxCestByEntitySearchNoAssociations(sqlQuery);
        }

        /// <summary>
        /// Same lookup, routed to the TabelaLxNcm search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TabelaLxNcm> GetTabelaLxNcmByEntitySearchId(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTabelaLxNcmByEntitySearch(sqlQuery);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<TabelaLxNcm> GetTabelaLxNcmByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTabelaLxNcmByEntitySearchNoAssociations(sqlQuery);
        }

        /// <summary>
        /// Same lookup, routed to the CestNcm search. The plain CestNcm queries above use a
        /// separate path that includes the authorization check.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CestNcm> GetCestNcmByEntitySearchId(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetCestNcmByEntitySearch(sqlQuery);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CestNcm> GetCestNcmByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetCestNcmByEntitySearchNoAssociations(sqlQuery);
        }

        /// <summary>
        /// Same lookup, routed to the UnidadesFederacaoIcmsPartilha search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaByEntitySearchId(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetUnidadesFederacaoIcmsPartilhaByEntitySearch(sqlQuery);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<UnidadesFederacaoIcmsPartilha> GetUnidadesFederacaoIcmsPartilhaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String sqlQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetUnidadesFederacaoIcmsPartilhaByEntitySearchNoAssociations(sqlQuery);
        }
        #endregion

        #region entityExample


        /// <summary>
        /// [Ignore] keeps these methods out of the operations the domain service exposes, so they
        /// can only be called from server code. Each one turns the entity's filled-in values into a
        /// list of EntitySearch, serializes it to a string and passes that string to the
        /// ByEntitySearch query. That is the same string parameter the ById queries fill from the
        /// cache.
        /// </summary>
        [Ignore]
        public IEnumerable<TabelaLxCest> GetTabelaLxCestByExample(TabelaLxCest entity)
        {
            List<EntitySearch> workflow = EntitySearch.ReadQueryFromEntityObject(entity);

            // The serialized string is the only thing passed on, so the search sees only what
            // ReadQueryFromEntityObject took from the entity.
            String json = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(workflow);

            return GetTabelaLxCestByEntitySearch(json);
        }

        [Ignore]
        public IEnumerable<TabelaLxCest> GetTabelaLxCestByExampleNoAssociations(TabelaLxCest entity)
        {
            List<EntitySearch> workflow = EntitySearch.ReadQueryFromEntityObject(entity);

            String json = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(workflow);

            return GetTabelaLxCestByEntitySearchNoAssociations(json);
        }

        [Ignore]
        public IEnumerable<TabelaLxNcm> GetTabelaLxNcmByExample(TabelaLxNcm entity)
        {
            List<EntitySearch> workflow = EntitySearch.ReadQueryFromEntityObject(entity);

            String json = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(workflow);

            return GetTabelaLxNcmByEntitySearch(json);
        }

        [Ignore]
        public IEnumerable<TabelaLxNcm> GetTabelaLxNcmByExampleNoAssociations(TabelaLxNcm entity)
        {
            List<EntitySearch> workflow = EntitySearch.ReadQueryFromEntityObject(entity);

            String json = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(workflow);

            return GetTabelaLxNcmByEntitySearchNoAssociations(json);
        }

        /// <summary>
        /// Same steps for CestNcm. The entity's values become the search criteria passed to
        /// GetCestNcmByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<CestNcm> GetCestNcmByExample(CestNcm entity)
        {
            List<EntitySearch> workflow = EntitySearch.ReadQueryFromEntityObject(entity);

            String json = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(workflow);

            return GetCestNcmByEntitySearch(json);
        }
        #endregion

    }
}
