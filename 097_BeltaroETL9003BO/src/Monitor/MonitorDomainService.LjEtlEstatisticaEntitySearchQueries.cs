using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;

namespace Beltaro.ETL9003.BO.Monitor {
    /// <summary>
    /// Monitor Services
    /// </summary>
    public partial class MonitorDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext {
        
        /// <summary>
        /// Returns a list of LjEtlArquivo entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [Query(HasSideEffects=true)]
        [LjEtlArquivoQueryCustomAuthorizationAttribute()]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlArquivo"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlArquivo"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch) {
            if (!this.IsSecure)
            {
                // The manual check runs only if a context is missing or the current operation is
                // neither this query nor its Json wrapper. Both of those operations carry the
                // authorization attributes themselves. Wrapping both the list and the name in
                // commas forces a whole-name match. For example, ",GetLjEtlArquivo," is not found,
                // because the list holds that text only as part of a longer name.
                if ((this.AuthorizationContext == null) || 
                            (this.ServiceContext == null) || 
                            (this.ServiceContext.Operation == null) || 
                            (",GetLjEtlArquivoByEntitySearchNoAssociations,GetJsonLjEtlArquivoByEntitySearchNoAssociations,".Contains((","  
                                + (this.ServiceContext.Operation.Name + ","))) == false))
                {
                    // A fresh attribute instance runs the same rule the framework applies to the
                    // public operation, here against this service.
                    AuthorizationResult context = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (context != AuthorizationResult.Allowed)
                    {
                        // A denied caller gets the attribute's error message, and no query is
                        // built.
                        throw new DomainException(context.ErrorMessage);
                    }
                    else
                    {
                        // The flag stays set for the rest of this service instance, so later
                        // queries reached through it skip every manual check, including checks for
                        // other entity types.
                        this.IsSecure = true;
                    }
                }
            }
            
            // A null or empty string yields an empty search list, so no filter is applied and
            // every row is returned.
            List<EntitySearch> searchArray = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names must be mapped to this type's data keys before the condition is built.
            // Otherwise the condition would name fields the query cannot resolve.
            searchArray = EntitySearch.ReplaceFieldToFilterDataKey(searchArray, typeof(LjEtlArquivo), true);
            // The condition text refers to rows through the alias "it", which is the default name
            // ObjectQuery gives the current row. Values go into the parameter list rather than the
            // text, and that list must be passed along with the condition.
            ObjectContextExtensions.GetEntityQueryExpression(searchArray, ref whereCondition, 
                    parameters, "", "it");
            if (whereCondition.IsNullOrEmpty()) {
                // The Entity SQL Where needs a non-empty predicate, so "true" stands in when no
                // criteria produced a condition. All rows are kept.
                whereCondition = "true";
            }
            ObjectQuery<global::SolsaDex.EDM.LJ_ETL_ARQUIVO> __results = this.ObjectContext.LJ_ETL_ARQUIVO.Where(whereCondition, 
                    parameters.ToArray());
            // The projection is deferred, so nothing reaches the database until the caller
            // enumerates the result. Only the columns listed here are copied, and no related
            // entities are loaded. CodigoFilial comes from the foreign-key column
            // CODIGO_FILIAL_FK.
            IQueryable<LjEtlArquivo> localResult = from entity0 in __results
                                                   select new LjEtlArquivo {
                                                        CodigoFilial = entity0.CODIGO_FILIAL_FK,
                                                        DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                                                        DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                                                        IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                                                        IdEtlTipo = entity0.ID_ETL_TIPO,
                                                        IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
                                                        PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
                                                        Processado = entity0.PROCESSADO,
                                                        Versao = entity0.VERSAO,
                                                        XmlArquivo = entity0.XML_ARQUIVO};
      return localResult;
        }
        
        /// <summary>
        /// Returns a list of LjEtlProcesso entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch
        ///     class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [LjEtlProcessoQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects=false)]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlProcesso"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlProcesso"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlProcesso> GetJsonLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // This operation's name is in the list checked by the target query, so calling it
            // directly does not trigger a second, manual authorization.
            return GetLjEtlProcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Returns a list of LjEtlProcesso entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch
        ///     class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [Query(HasSideEffects=true)]
        [LjEtlProcessoQueryCustomAuthorizationAttribute()]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlProcesso"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlProcesso"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Same gate as the file query, limited to the process query and its Json wrapper. A
            // call arriving from any other operation is authorized here.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || 
                            (this.ServiceContext == null) || 
                            (this.ServiceContext.Operation == null) || 
                            (",GetLjEtlProcessoByEntitySearchNoAssociations,GetJsonLjEtlProcessoByEntitySearchNoAssociations,".Contains((","  
                                + (this.ServiceContext.Operation.Name + ","))) == false))
                {
                    // The process attribute decides access; the file attribute plays no part.
                    AuthorizationResult context = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (context != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(context.ErrorMessage);
                    }
                    else
                    {
                        // After success, later calls on this instance skip the check.
                        this.IsSecure = true;
                    }
                }
            }
            
            // An empty or null string means no criteria, which returns every process row.
            List<EntitySearch> searchArray = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are mapped against LjEtlProcesso before the condition is built.
            searchArray = EntitySearch.ReplaceFieldToFilterDataKey(searchArray, typeof(LjEtlProcesso), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchArray, ref whereCondition, 
                    parameters, "", "it");
            if (whereCondition.IsNullOrEmpty()) {
                // This keeps the Where call valid when no condition was produced.
                whereCondition = "true";
            }
            ObjectQuery<global::SolsaDex.EDM.LJ_ETL_PROCESSO> __results = this.ObjectContext.LJ_ETL_PROCESSO.Where(whereCondition, 
                    parameters.ToArray());
            // The query is deferred until enumeration. Only these five columns are mapped.
            IQueryable<LjEtlProcesso> localResult = from entity0 in __results
                                                    select new LjEtlProcesso {
                                                         CodRetorno = entity0.COD_RETORNO,
                                                         CriticaProcesso = entity0.CRITICA_PROCESSO,
                                                         DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                                                         IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                                                         IdEtlProcesso = entity0.ID_ETL_PROCESSO};
      return localResult;
        }
        
        /// <summary>
        /// Returns a list of LjEtlEstatistica entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch
        ///     class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [Query(HasSideEffects=false)]
        [LjEtlEstatisticaQueryCustomAuthorizationAttribute()]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearch(string serializedEntitySearch) {
            // The target's list includes this operation's name, so no manual check runs for it.
            return GetLjEtlEstatisticaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Returns a list of LjEtlEstatistica entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch
        ///     class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [LjEtlEstatisticaQueryCustomAuthorizationAttribute()]
        [Query(HasSideEffects=true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearch(string serializedEntitySearch) {
            // This accepts only the two non-NoAssociations statistics operation names. A call from
            // the NoAssociations statistics operations therefore runs the manual check unless
            // IsSecure is already set.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || 
                            (this.ServiceContext == null) || 
                            (this.ServiceContext.Operation == null) || 
                            (",GetLjEtlEstatisticaByEntitySearch,GetJsonLjEtlEstatisticaByEntitySearch,".Contains((","  
                                + (this.ServiceContext.Operation.Name + ","))) == false))
                {
                    // The statistics attribute decides access here.
                    AuthorizationResult context = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (context != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(context.ErrorMessage);
                    }
                    else
                    {
                        // This skips the check for later calls on this instance.
                        this.IsSecure = true;
                    }
                }
            }
            
            // No criteria returns every statistics row.
            List<EntitySearch> searchArray = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are mapped against LjEtlEstatistica first.
            searchArray = EntitySearch.ReplaceFieldToFilterDataKey(searchArray, typeof(LjEtlEstatistica), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchArray, ref whereCondition, 
                    parameters, "", "it");
            if (whereCondition.IsNullOrEmpty()) {
                // This keeps the predicate non-empty.
                whereCondition = "true";
            }
            ObjectQuery<global::SolsaDex.EDM.LJ_ETL_ESTATISTICA> __results = this.ObjectContext.LJ_ETL_ESTATISTICA.Where(whereCondition, 
                    parameters.ToArray());
            // The query is deferred. This projection matches the NoAssociations variant column for
            // column.
            IQueryable<LjEtlEstatistica> localResult = from entity0 in __results
                                                      select new LjEtlEstatistica {
                                                           CodigoFilial = entity0.CODIGO_FILIAL,
                                                           DataEstatistica = entity0.DATA_ESTATISTICA,
                                                           DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                                                           IdEtlTipo = entity0.ID_ETL_TIPO,
                                                           QtdeErro = entity0.QTDE_ERRO,
                                                           QtdeProcessada = entity0.QTDE_PROCESSADA};
      return localResult;
        }
        
        /// <summary>
        /// Returns a list of LjEtlEstatistica entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch
        ///     class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [LjEtlEstatisticaQueryCustomAuthorizationAttribute()]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch) {
            // This operation's name is in the target's list, so the manual check is skipped.
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Returns a list of LjEtlEstatistica entities matching the given entity search.
        /// </summary>
        /// <param name="serializedEntitySearch">An object of a serialized EntitySearch
        ///     class that represents the details of the search.</param>
        /// <returns>A list of entities.</returns>
        [Query(HasSideEffects=true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAttribute()]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        /// <summary>
        /// Busca uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; associado com uma coleção de &lt;see cref="EntitySearch"/&gt;
        /// </summary>
        /// <param name="serializedEntitySearch">Uma coleção de &lt;see cref="EntitySearch"/&gt; serializada que será usada como filtro</param>
        /// <returns>Uma coleção de &lt;see cref="LjEtlEstatistica"/&gt; que satisfaz o filtro fornecido.</returns>
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch) {
            // This accepts only the NoAssociations statistics names. Calls through the other
            // statistics operations are checked here.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || 
                            (this.ServiceContext == null) || 
                            (this.ServiceContext.Operation == null) || 
                            (",GetLjEtlEstatisticaByEntitySearchNoAssociations,GetJsonLjEtlEstatisticaByEntitySearchNoAssociations,".Contains((","  
                                + (this.ServiceContext.Operation.Name + ","))) == false))
                {
                    // The same statistics attribute as the other statistics query is used.
                    AuthorizationResult context = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (context != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(context.ErrorMessage);
                    }
                    else
                    {
                        // This skips further checks on this instance.
                        this.IsSecure = true;
                    }
                }
            }
            
            // An empty or null string returns all statistics rows.
            List<EntitySearch> searchArray = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereCondition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are mapped against LjEtlEstatistica first.
            searchArray = EntitySearch.ReplaceFieldToFilterDataKey(searchArray, typeof(LjEtlEstatistica), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchArray, ref whereCondition, 
                    parameters, "", "it");
            if (whereCondition.IsNullOrEmpty()) {
                // This keeps the predicate non-empty.
                whereCondition = "true";
            }
            ObjectQuery<global::SolsaDex.EDM.LJ_ETL_ESTATISTICA> __results = this.ObjectContext.LJ_ETL_ESTATISTICA.Where(whereCondition, 
                    parameters.ToArray());
            // The query is deferred until enumeration, and related entities are not loaded.
            IQueryable<LjEtlEstatistica> localResult = from entity0 in __results
                                                      select new LjEtlEstatistica {
                                                           CodigoFilial = entity0.CODIGO_FILIAL,
                                                           DataEstatistica = entity0.DATA_ESTATISTICA,
                                                           DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                                                           IdEtlTipo = entity0.ID_ETL_TIPO,
                                                           QtdeErro = entity0.QTDE_ERRO,
                                                           QtdeProcessada = entity0.QTDE_PROCESSADA};
      return localResult;
        }
    }
}
