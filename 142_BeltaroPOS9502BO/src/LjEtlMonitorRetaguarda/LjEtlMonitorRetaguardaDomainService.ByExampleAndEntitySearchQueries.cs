/*
 * Serves query-by-example and JSON filter queries for the ETL monitoring entities of this domain
 * service. The ByExample methods read a list of EntitySearch filters from a sample entity and
 * serialize it. They then pass the string to the matching ByEntitySearch method, so both entry
 * points share one parsing and authorization path. Each ByEntitySearch method here first runs an
 * explicit custom authorization check, unless the service is already marked secure or the current
 * operation is that method or its Json wrapper. It then deserializes the filters and either builds
 * an Entity SQL predicate over an ObjectContext set or hands the filters to the entity type's own
 * search. The Json methods are thin wrappers marked with HasSideEffects false.
 */
#pragma warning disable 1591
namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9502.BO;
    
    /// <summary>
    ///  Domain Service class for POS data
    /// </summary>
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method out of the exposed domain operations, so only server code can
        /// call it. The filters read from the sample entity are serialized and sent as a string to
        /// GetLjEtlArquivoRetaguardaByEntitySearch, which deserializes them again.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlArquivoRetaguarda> GetLjEtlArquivoRetaguardaByExample(LjEtlArquivoRetaguarda entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            // The round trip through a JSON string lets the example path reuse the same entry
            // point that remote callers use. It also passes through the same authorization step.
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlArquivoRetaguardaByEntitySearch(queryFromExampleExpressionsJson);
        }
        
        /// <summary>
        /// Same example-to-filter round trip, ending in GetLjEtlProcessoRetaguardaByEntitySearch,
        /// which turns the filters into an Entity SQL predicate over LJ_ETL_PROCESSO.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaByExample(LjEtlProcessoRetaguarda entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlProcessoRetaguardaByEntitySearch(queryFromExampleExpressionsJson);
        }

        /// <summary>
        /// Routes the sample's filters to GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations,
        /// whose rows come from LjEtlMonitorRetaguarda.OnSearchingReplacement rather than from an
        /// ObjectContext set.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaByExampleNoAssociations(LjEtlMonitorRetaguarda entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations(queryFromExampleExpressionsJson);
        }
        
        /// <summary>
        /// Example search for repositories, handed to the NoAssociations entity-search method as a
        /// serialized filter list.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlRepositorio> GetLjEtlRepositorioByExampleNoAssociations(LjEtlRepositorio entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlRepositorioByEntitySearchNoAssociations(queryFromExampleExpressionsJson);
        }
        
        /// <summary>
        /// Example search for statistics, handed to the NoAssociations entity-search method in the
        /// same serialized form.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByExampleNoAssociations(LjEtlEstatistica entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(queryFromExampleExpressionsJson);
        }
                
        /// <summary>
        /// Example search for files, handed to GetLjEtlArquivoByEntitySearchNoAssociations as a
        /// serialized filter list.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlArquivoByEntitySearchNoAssociations(queryFromExampleExpressionsJson);
        }
                
        /// <summary>
        /// NoAssociations variant of the first example search; only the target method differs.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlArquivoRetaguarda> GetLjEtlArquivoRetaguardaByExampleNoAssociations(LjEtlArquivoRetaguarda entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlArquivoRetaguardaByEntitySearchNoAssociations(queryFromExampleExpressionsJson);
        }

        /// <summary>
        /// NoAssociations variant of the process example search; only the target method differs.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaByExampleNoAssociations(LjEtlProcessoRetaguarda entity)
        {
            List<EntitySearch> queryFromExampleExpressions = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryFromExampleExpressionsJson = SerializationManager<List<EntitySearch>>.ObjectToString(queryFromExampleExpressions);
            return GetLjEtlProcessoRetaguardaByEntitySearchNoAssociations(queryFromExampleExpressionsJson);
        }
        
        #region LjEtlMonitorRetaguardaDomainService Custom Code
        
        /// <summary>
        /// Json entry point for the monitor search. HasSideEffects false lets RIA Services call it
        /// with GET, while the target uses true and so is called with POST. Because this name is in
        /// the target's operation list, the target skips its explicit check when this wrapper is
        /// the current operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
        public IEnumerable<LjEtlMonitorRetaguarda> GetJsonLjEtlMonitorRetaguardaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlMonitorRetaguardaByEntitySearch(serializedEntitySearch);
        }
        
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IEnumerable
        //This method uses this format:
        //[{"EntityName":"LjEtlMonitorRetaguarda","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlMonitorRetaguarda","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //Valid operations: =, <>, <, >, <= or >=
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IEnumerable
        //This method uses this format:
        //[{"EntityName":"LjEtlMonitorRetaguarda","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlMonitorRetaguarda","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //Valid operations: =, <>, <, >, <= or >=
        [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is instance state shared by every search in this service. Once one explicit
            // check passes, later calls on the same instance skip every explicit check.
            if (!this.IsSecure){
                // Wrapping the operation name in commas forces a whole-name match. For example,
                // ",GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations," is not found in this
                // list, so that operation still gets the explicit check. A missing authorization
                // context, service context or operation also leads to the explicit check.
                if (!(this.AuthorizationContext != null
                        && this.ServiceContext != null
                        && this.ServiceContext.Operation != null
                        && ",GetLjEtlMonitorRetaguardaByEntitySearch,GetJsonLjEtlMonitorRetaguardaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                    // The Auto attribute is created and asked directly because the call reached
                    // this method from some operation other than its own pair. Any result other
                    // than Allowed stops the query with a DomainException carrying the attribute's
                    // message.
                    var authorizationResultLjEtlMonitorRetaguarda = new LjEtlMonitorRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResultLjEtlMonitorRetaguarda != AuthorizationResult.Allowed){
                        throw new DomainException(authorizationResultLjEtlMonitorRetaguarda.ErrorMessage);
                    }
                    // Set only after an explicit check passes. Calls that skip the check through
                    // the name match leave IsSecure unchanged.
                    this.IsSecure = true;
                }
            }
            // A null or empty string yields an empty filter list. Otherwise the JSON array of
            // EntitySearch objects, in the format above, is deserialized.
            List<EntitySearch> queryFromEntityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // The entity type's OnSearchingReplacement produces the rows from the parsed filters.
            // The identity Select returns each entity unchanged, and since the result is an
            // IEnumerable, any further filtering by the caller happens in memory.
            IEnumerable<LjEtlMonitorRetaguarda> results = LjEtlMonitorRetaguarda.OnSearchingReplacement(queryFromEntityExpressions).Select(entity0 =>
            {
                return entity0;
            });
            return results;
        }
        

        /// <summary>
        /// Json wrapper for the repository search. It returns the IQueryable unchanged, so query
        /// options sent by the client can still be composed onto it.
        /// </summary>
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlRepositorioByEntitySearch(serializedEntitySearch);
        }

        #region GetLjEtlRepositorioByEntitySearch
                

        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IQueryable
        //Valid operations: =, <>, <, >, <= or >=
        [Query(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorization]
        //This method uses this format:
        //[{"EntityName":"LjEtlRepositorio","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlRepositorio","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        //Valid operations: =, <>, <, >, <= or >=
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IQueryable
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearch(string serializedEntitySearch)
        {
            // The same explicit check as in the monitor search, guarded by IsSecure and skipped
            // when the current operation is this method or its Json wrapper.
            if (!this.IsSecure){
                if (!(this.AuthorizationContext != null
                        && this.ServiceContext != null
                        && this.ServiceContext.Operation != null
                        && ",GetLjEtlRepositorioByEntitySearch,GetJsonLjEtlRepositorioByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))){
                    var authorizationResultLjEtlRepositorio = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResultLjEtlRepositorio != AuthorizationResult.Allowed){
                        throw new DomainException(authorizationResultLjEtlRepositorio.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Null or empty input means no filters, which becomes the predicate "true" below.
            List<EntitySearch> queryFromEntityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // The parsed filters are rewritten against the LjEtlRepositorio type before any
            // predicate text is built from them.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(queryFromEntityExpressions, typeof(LjEtlRepositorio), true);
            // Fills entityQueryExpression by reference and adds entries to parameters. The text
            // and the parameters go together into Where, so they must be built by the same call.
            filters.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            // With no usable filters the expression stays empty. "true" is a valid Entity SQL
            // predicate that keeps every row, instead of passing an empty predicate to Where.
            if(entityQueryExpression.IsNullOrEmpty()){
                entityQueryExpression = "true";
            }
            // ObjectQuery.Where takes Entity SQL text with values bound as ObjectParameters rather
            // than written into the text. Nothing runs against the database until the query is
            // enumerated.
            ObjectQuery<LJ_ETL_REPOSITORIO> preFilteredResults = this.ObjectContext.LJ_ETL_REPOSITORIO.Where(entityQueryExpression, parameters.ToArray());
            // Only Id, IdEtlTipo and Tabela are read from the row. DataInicial and DataFinal are
            // null, the two creation dates take DateTime.Now, and KpiFila and QtdeRegistros are
            // fixed constants in this projection.
            IQueryable<LjEtlRepositorio> results = preFilteredResults.Select(entity0 => new LjEtlRepositorio
            {
                DataFinal = default(DateTime?),
                DataFinalCriacao = DateTime.Now,
                DataInicial = default(DateTime?),
                DataInicialCriacao = DateTime.Now,
                Id = entity0.ID,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                KpiFila = 3,
                QtdeRegistros = 0,
                Tabela = entity0.TABELA
            });
            // The business filter receives the query by reference and may replace it. It works
            // from the original parsed filter list, not the rewritten one.
            SetLjEtlRepositorioBusinessFilter(ref results, queryFromEntityExpressions);
            return results;
        }
        #endregion GetLjEtlRepositorioByEntitySearch

        /// <summary>
        /// Json wrapper for the statistics search, callable with GET because HasSideEffects is
        /// false.
        /// </summary>
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlEstatisticaByEntitySearch(serializedEntitySearch);
        }
        
        #region GetLjEtlEstatisticaByEntitySearch
                

        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IEnumerable
        //This method uses this format:
        //[{"EntityName":"LjEtlEstatistica","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlEstatistica","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //Valid operations: =, <>, <, >, <= or >=
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IEnumerable
        //This method uses this format:
        //[{"EntityName":"LjEtlEstatistica","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlEstatistica","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //Valid operations: =, <>, <, >, <= or >=
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearch(string serializedEntitySearch)
        {
            // The same IsSecure-guarded explicit check, skipped when the current operation is the
            // statistics search or its Json wrapper.
            if (!this.IsSecure){
                if (!(this.AuthorizationContext != null
                        && this.ServiceContext != null
                        && this.ServiceContext.Operation != null
                        && ",GetLjEtlEstatisticaByEntitySearch,GetJsonLjEtlEstatisticaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                    var authorizationResultLjEtlEstatistica = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResultLjEtlEstatistica != AuthorizationResult.Allowed){
                        throw new DomainException(authorizationResultLjEtlEstatistica.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The string is still parsed here, so the input format matches the other searches.
            List<EntitySearch> queryFromEntityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // The result is an empty list whatever filters were given.
            IEnumerable<LjEtlEstatistica> results = new List<LjEtlEstatistica>();
            return results;
        }
        #endregion GetLjEtlEstatisticaByEntitySearch

        /// <summary>
        /// Json wrapper that forwards the string unchanged to GetLjEtlArquivoByEntitySearch and
        /// returns its IQueryable as is.
        /// </summary>
        [LjEtlArquivoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlArquivoByEntitySearch(serializedEntitySearch);
        }
        

        /// <summary>
        /// Json wrapper that forwards the string unchanged to
        /// GetLjEtlArquivoRetaguardaByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoRetaguardaQueryCustomAuthorization]
        [LjEtlArquivoRetaguardaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivoRetaguarda> GetJsonLjEtlArquivoRetaguardaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlArquivoRetaguardaByEntitySearch(serializedEntitySearch);
        }
        

        /// <summary>
        /// Json wrapper for the process search. Its name is in that search's operation list, so
        /// calling it as the current operation skips the explicit check there.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlProcessoRetaguarda> GetJsonLjEtlProcessoRetaguardaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjEtlProcessoRetaguardaByEntitySearch(serializedEntitySearch);
        }
        
        #region GetLjEtlProcessoRetaguardaByEntitySearch
        

        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IQueryable
        //Valid operations: =, <>, <, >, <= or >=
        [LjEtlProcessoRetaguardaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto]
        //This method uses this format:
        //[{"EntityName":"LjEtlProcessoRetaguarda","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlProcessoRetaguarda","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IQueryable
        //Valid operations: =, <>, <, >, <= or >=
        public IQueryable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaByEntitySearch(string serializedEntitySearch)
        {
            // The same IsSecure-guarded explicit check, matched against the process search and its
            // Json wrapper by whole comma-delimited name.
            if (!this.IsSecure){
                if (!(this.AuthorizationContext != null
                        && this.ServiceContext != null
                        && this.ServiceContext.Operation != null
                        && ",GetLjEtlProcessoRetaguardaByEntitySearch,GetJsonLjEtlProcessoRetaguardaByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))){
                    var authorizationResultLjEtlProcessoRetaguarda = new LjEtlProcessoRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResultLjEtlProcessoRetaguarda != AuthorizationResult.Allowed){
                        throw new DomainException(authorizationResultLjEtlProcessoRetaguarda.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Null or empty input gives no filters, and the predicate falls back to "true" below.
            List<EntitySearch> queryFromEntityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // The filters are rewritten against LjEtlProcessoRetaguarda before the predicate over
            // LJ_ETL_PROCESSO is built.
            List<EntitySearch> filters = EntitySearch.ReplaceFieldToFilterDataKey(queryFromEntityExpressions, typeof(LjEtlProcessoRetaguarda), true);
            filters.GetEntityQueryExpression(ref entityQueryExpression, parameters, "");
            // Empty predicate text is replaced with "true", so an empty filter list selects every
            // process row.
            if(entityQueryExpression.IsNullOrEmpty()){
                entityQueryExpression = "true";
            }
            // The predicate text and its parameter array are applied together. The query stays
            // deferred until enumeration.
            ObjectQuery<LJ_ETL_PROCESSO> preFilteredResults = this.ObjectContext.LJ_ETL_PROCESSO.Where(entityQueryExpression, parameters.ToArray());
            // Maps each process row to the view type field by field, with ID_ETL_ARQUIVO cast to
            // long for IdEtlArquivo. The result stays an IQueryable, so the client can compose
            // further options onto it.
            IQueryable<LjEtlProcessoRetaguarda> results = preFilteredResults.Select(entity0 => new LjEtlProcessoRetaguarda
            {
                CodRetorno = entity0.COD_RETORNO,
                CriticaProcesso = entity0.CRITICA_PROCESSO,
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                IdEtlArquivo = (long)entity0.ID_ETL_ARQUIVO,
                IdEtlProcesso = entity0.ID_ETL_PROCESSO
            });
            return results;
        }
        #endregion GetLjEtlProcessoRetaguardaByEntitySearch
        


        
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IEnumerable
        //This method uses this format:
        //[{"EntityName":"LjEtlMonitorRetaguarda","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlMonitorRetaguarda","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //Valid operations: =, <>, <, >, <= or >=
        [Query(HasSideEffects = false)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        public IEnumerable<LjEtlMonitorRetaguarda> GetJsonLjEtlMonitorRetaguardaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json wrapper for the monitor search without associations. It is listed in the
            // target's operation list, so it skips the target's explicit check when it is the
            // current operation.
            return this.GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        //INPUT: serialized string containing a JSON from an EntitySearch List 
        //OUTPUT: an IEnumerable
        //This method uses this format:
        //[{"EntityName":"LjEtlMonitorRetaguarda","Field":"TotalPerda","Operation":"<","Value":"10"},
        //{"EntityName":"LjEtlMonitorRetaguarda","Field":"IdEtlProcesso","Operation":">","Value":"3"}]
        //Valid operations: =, <>, <, >, <= or >=
        [Query(HasSideEffects = true)]
        [LjEtlMonitorRetaguardaQueryCustomAuthorizationAuto]
        [LjEtlMonitorRetaguardaQueryCustomAuthorization]
        public IEnumerable<LjEtlMonitorRetaguarda> GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The operation list here names only the NoAssociations pair. The plain
            // GetLjEtlMonitorRetaguardaByEntitySearch operation therefore does not match and still
            // triggers the explicit check unless IsSecure is set.
            if (!this.IsSecure){
                if (!(this.AuthorizationContext != null
                        && this.ServiceContext != null
                        && this.ServiceContext.Operation != null
                        && ",GetLjEtlMonitorRetaguardaByEntitySearchNoAssociations,GetJsonLjEtlMonitorRetaguardaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
                    var authorizationResultLjEtlMonitorRetaguarda = new LjEtlMonitorRetaguardaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResultLjEtlMonitorRetaguarda != AuthorizationResult.Allowed){
                        throw new DomainException(authorizationResultLjEtlMonitorRetaguarda.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty filter list; otherwise the JSON array is
            // deserialized.
            List<EntitySearch> queryFromEntityExpressions = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Uses the same OnSearchingReplacement call as the associated monitor search, so both
            // draw rows from the same source for a given filter list.
            IEnumerable<LjEtlMonitorRetaguarda> results = LjEtlMonitorRetaguarda.OnSearchingReplacement(queryFromEntityExpressions).Select(entity0 =>
            {
                return entity0;
            });
            return results;
        }
        /// <summary>
        /// Json wrapper for the repository search without associations, callable with GET because
        /// HasSideEffects is false.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized filter string as is and returns the resulting IQueryable.
            return this.GetLjEtlRepositorioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
#pragma warning restore 1591
