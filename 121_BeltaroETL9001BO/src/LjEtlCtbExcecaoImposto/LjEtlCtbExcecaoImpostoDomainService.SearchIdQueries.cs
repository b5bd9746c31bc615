/*
 * Serves read operations for tax-exception data from the POS9531 object context. The first query
 * projects the parameter-filter table into flat objects, after a one-time authorization check. A
 * client can register a serialized search definition in a web cache under a Guid and then run any
 * of the by-id queries. Each of those reads the definition back and hands it to the matching
 * ByEntitySearch method. The by-example methods build the same kind of string from a sample entity
 * and feed it to those same methods. AddEntitySearchId must run before a by-id query, or the
 * lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// DomainService flat mapping LjEtlCtbExcecaoImposto Exception to the database.
    /// </summary>
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Returns every CTB_EXCECAO_PARAMETROS_FILTRO row as a CtbExcecaoParametrosFiltro, with no
        /// related entities loaded. The authorization attributes sit on the method, and the body
        /// also runs the automatic check itself unless the service is already marked secure.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroNoAssociations()
        {
            // IsSecure is instance state. Once one check passes here, later calls on the same
            // service instance skip the check entirely.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the substring test, so only whole
                // names in the list match. For example, ",GetCtbExcecaoParametrosFiltro," is not
                // found in the list, so that operation would still be checked. When the name
                // matches, the check is skipped and IsSecure stays unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetCtbExcecaoParametrosFiltroNoAssociations,GetJsonCtbExcecaoParametrosFiltroNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                { /* Pula a validação se GetCtbExcecaoParametrosFiltroNoAssociations é uma operação que executa outros metodos de consulta */ }
                else
                {
                    // The automatic authorization attribute is created and called directly, with
                    // this service as its argument, instead of being left to the framework.
                    var customAuth = new CtbExcecaoParametrosFiltroQueryCustomAuthorizationAutoAttribute();
                    var ar = customAuth.Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the result's message. In that case IsSecure is not set.
                    if (ar != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(ar.ErrorMessage);
                    // The flag is set only after a successful check, so a failed call leaves later
                    // calls still subject to the check.
                    this.IsSecure = true;
                }
            }
            // The column-by-column projection stays an IQueryable. The framework can therefore add
            // client filters or paging before the database query runs. The result contains only
            // scalar columns, so no navigation properties are filled.
            return this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Select(entity => new CtbExcecaoParametrosFiltro()
            {
                ClassifFiscal = entity.CLASSIF_FISCAL,
                CodFilial = entity.COD_FILIAL,
                CodigoCest = entity.CODIGO_CEST,
                CodigoFiscalOperacao = entity.CODIGO_FISCAL_OPERACAO,
                CodigoItem = entity.CODIGO_ITEM,
                CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE,
                CtbTipoOperacao = entity.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                IdExcecaoGrupo = entity.ID_EXCECAO_GRUPO,
                IdExcecaoImposto = entity.ID_EXCECAO_IMPOSTO,
                IndicadorCfop = entity.INDICADOR_CFOP,
                IndicadorFiscalFilial = entity.INDICADOR_FISCAL_FILIAL,
                IndicadorFiscalTerceiro = entity.INDICADOR_FISCAL_TERCEIRO,
                Material = entity.MATERIAL,
                MatrizFiscal = entity.MATRIZ_FISCAL,
                NaturezaEntrada = entity.NATUREZA_ENTRADA,
                NaturezaSaida = entity.NATUREZA_SAIDA,
                NomeClifor = entity.NOME_CLIFOR,
                Produto = entity.PRODUTO,
                TipoTributacao = entity.TIPO_TRIBUTACAO,
                TributOrigem = entity.TRIBUT_ORIGEM,
                Uf = entity.UF,
                UfMatrizFiscal = entity.UF_MATRIZ_FISCAL,
            });
        }

        #region WebCached EntitySearch
        /// <summary>
        /// Stores the search definition under the Guid's string form, so the by-id queries below
        /// can find it. The value 8 is passed to AddWebCache as its third argument. Its meaning is
        /// set by WebCacheHelper.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Deletes the cached definition for this Guid. After that, by-id queries with the same
        /// Guid find nothing in the cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the definition cached by AddEntitySearchId and runs the matching entity search.
        /// The cast with as gives null when the entry is missing or is not a string, and that null
        /// is passed on unchanged.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoImposto> GetCtbExcecaoImpostoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoImpostoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cache lookup and delegation as above, for CtbExcecaoImpostoItem.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoImpostoItemByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cache lookup and delegation, for CtbExcecaoParametrosTipo.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoParametrosTipoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cache lookup and delegation, for CtbExcecaoParametrosFiltro.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoParametrosFiltroByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Resolves the cached definition the same way, but delegates to the NoAssociations search,
        /// so related entities are not requested.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoImposto> GetCtbExcecaoImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoImpostoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoImpostoItemByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoParametrosTipoByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCtbExcecaoParametrosFiltroByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion WebCached EntitySearch
        /// <summary>
        /// Ignore keeps this method out of the operations the domain service exposes, so it can
        /// only be called from server code. It reads search criteria from the sample entity's
        /// values, serializes them as a List of EntitySearch, and runs the same string-based search
        /// that the cached-id queries use.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoImposto> GetCtbExcecaoImpostoByExample(CtbExcecaoImposto entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoImpostoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Query by example for CtbExcecaoImpostoItem: serializes the criteria read from the
        /// sample, then runs the entity search.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemByExample(CtbExcecaoImpostoItem entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoImpostoItemByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Query by example for CtbExcecaoParametrosTipo, built the same way.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoByExample(CtbExcecaoParametrosTipo entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoParametrosTipoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Query by example for CtbExcecaoParametrosFiltro, built the same way.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroByExample(CtbExcecaoParametrosFiltro entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoParametrosFiltroByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Builds the example search the same way, but runs the NoAssociations search.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoImposto> GetCtbExcecaoImpostoByExampleNoAssociations(CtbExcecaoImposto entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoImpostoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Example search without associations, for CtbExcecaoImpostoItem.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemByExampleNoAssociations(CtbExcecaoImpostoItem entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoImpostoItemByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Example search without associations, for CtbExcecaoParametrosTipo.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoByExampleNoAssociations(CtbExcecaoParametrosTipo entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoParametrosTipoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Example search without associations, for CtbExcecaoParametrosFiltro.
        /// </summary>
        [Ignore()]
        public IEnumerable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroByExampleNoAssociations(CtbExcecaoParametrosFiltro entity)
        {
            var entityExample = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entityExample);
            return GetCtbExcecaoParametrosFiltroByEntitySearchNoAssociations(searchDefinition);
        }

        #region Json
        /// <summary>
        /// Takes the serialized search directly from the caller instead of through the cache.
        /// Unlike the other queries it is marked HasSideEffects = false. The two CtbExcecaoImposto
        /// authorization attributes are applied to this entry point.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CtbExcecaoImpostoQueryCustomAuthorization()]
        [CtbExcecaoImpostoQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImposto> GetJsonCtbExcecaoImpostoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the caller's string straight to the shared search, so results match those of
            // GetCtbExcecaoImpostoByEntitySearch.
            return this.GetCtbExcecaoImpostoByEntitySearch(serializedEntitySearch);
        }

        #endregion Json
    }
}
