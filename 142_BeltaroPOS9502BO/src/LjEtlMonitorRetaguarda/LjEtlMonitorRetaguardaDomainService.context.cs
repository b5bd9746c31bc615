/*
 * Serves read queries over the ETL entity context for the ETL monitor, each taking a serialized
 * list of EntitySearch criteria. Each main query method first runs an authorization gate keyed on
 * the shared IsSecure flag and the current operation name. It then deserializes the criteria and
 * turns them into an Entity SQL filter string with ObjectParameters. Finally it projects the
 * matching rows into a flat DTO. The Json-prefixed methods are thin wrappers that delegate to the
 * matching non-Json method, so both names share one code path.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    
    
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<ETL>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients invoke this query by POST rather than
        /// GET, unlike the Json wrappers marked false.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [LjEtlRepositorioQueryCustomAuthorization()]
        [LjEtlRepositorioQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // IsSecure persists on the service instance, so once a call passes the explicit check
            // below, later query calls on the same instance skip it.
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas forces a whole-name
                // match. For example, ",GetLjEtlRepositorio," is not a substring of this list, so
                // a shorter name cannot match by prefix. When the running operation is this method
                // or its Json wrapper, no explicit check runs and IsSecure is left unchanged.
                if ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (",GetLjEtlRepositorioByEntitySearchNoAssociations,GetJsonLjEtlRepositorioByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    
                }
                else
                {
                    // Any other caller, such as another operation reaching this method directly,
                    // is checked by invoking the auto-authorization attribute against this
                    // service.
                    AuthorizationResult result = (new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after an Allowed result, so a denied call throws before the flag
                    // changes.
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list, which later becomes the
            // match-all predicate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List < EntitySearch >>.StringToObject(serializedEntitySearch);
            string objectQueryString = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            
            // The key-replaced copy drives the query, while the original entitySearch is kept for
            // the business filter at the end.
            List<EntitySearch> entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlRepositorio), true);
            
            // Appends the predicate text to objectQueryString and its values to
            // objectParameterList, using "it", the default alias ObjectQuery.Where expects for the
            // current row.
            entitySearchQuery.GetEntityQueryExpression(ref objectQueryString, objectParameterList, "", "it", 0);

            // With no criteria the builder leaves the string empty. Substituting "true" gives
            // Where a valid predicate that matches every row.
            if (objectQueryString.IsNullOrEmpty()) { objectQueryString = "true"; }

            // Only Id, IdEtlTipo and Tabela come from the row. The remaining properties are filled
            // with the fixed values shown, with DateTime.Now for both creation dates.
            var queryObject = this.ObjectContext.LJ_ETL_REPOSITORIO.Where(objectQueryString, objectParameterList.ToArray())

.Select(entity0 => new LjEtlRepositorio()
            {
                DataFinal = null, 
                DataFinalCriacao = DateTime.Now, 
                DataInicial = null, 
                DataInicialCriacao = DateTime.Now, 
                Id = entity0.ID, 
                IdEtlTipo = entity0.ID_ETL_TIPO, 
                KpiFila = 3, 
                QtdeRegistros = 0, 
                Tabela = entity0.TABELA
            });
            // Passed by ref so the business filter can replace queryObject with a further-filtered
            // query. It receives the search list as deserialized, not the key-replaced one.
            SetLjEtlRepositorioBusinessFilter(ref queryObject, entitySearch);
            return queryObject;
        }

        [QueryAttribute(HasSideEffects=false)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto()]
        [LjEtlEstatisticaQueryCustomAuthorization()]
        public IEnumerable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The IEnumerable result is returned directly, so this wrapper yields whatever the
            // inner method builds.
            return this.GetLjEtlEstatisticaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto()]
        [LjEtlEstatisticaQueryCustomAuthorization()]
        public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            if (!IsSecure)
            {
                if ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (",GetLjEtlEstatisticaByEntitySearchNoAssociations,GetJsonLjEtlEstatisticaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    
                }
                else
                {
                    AuthorizationResult result = (new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // The criteria are deserialized, but the result does not depend on them: this method
            // always returns a new empty list after the authorization gate.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List < EntitySearch >>.StringToObject(serializedEntitySearch);
            IEnumerable<LjEtlEstatistica> queryObject = new List<LjEtlEstatistica>();
            return queryObject;
        }

        [QueryAttribute(HasSideEffects=false)]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [LjEtlArquivoQueryCustomAuthorization()]
        public IQueryable<LjEtlArquivo> GetJsonLjEtlArquivoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates unchanged. Because this wrapper has HasSideEffects=false, its clients use
            // GET while the inner query may differ.
            return this.GetLjEtlArquivoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=false)]
        [LjEtlArquivoRetaguardaQueryCustomAuthorizationAuto()]
        [LjEtlArquivoRetaguardaQueryCustomAuthorization()]
        public IQueryable<LjEtlArquivoRetaguarda> GetJsonLjEtlArquivoRetaguardaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates the serialized criteria unchanged to the non-Json method of the same
            // entity.
            return this.GetLjEtlArquivoRetaguardaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=false)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto()]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization()]
        public IQueryable<LjEtlProcessoRetaguarda> GetJsonLjEtlProcessoRetaguardaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Its name appears in the inner method's comma list, so calling through this wrapper
            // skips the explicit check there.
            return this.GetLjEtlProcessoRetaguardaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects=true)]
        [LjEtlProcessoRetaguardaQueryCustomAuthorizationAuto()]
        [LjEtlProcessoRetaguardaQueryCustomAuthorization()]
        public IQueryable<LjEtlProcessoRetaguarda> GetLjEtlProcessoRetaguardaByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Same authorization gate as the other query methods, keyed to the
            // LjEtlProcessoRetaguarda operation names and attribute.
            if (!IsSecure)
            {
                if ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (",GetLjEtlProcessoRetaguardaByEntitySearchNoAssociations,GetJsonLjEtlProcessoRetaguardaByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    
                }
                else
                {
                    AuthorizationResult result = (new LjEtlProcessoRetaguardaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List < EntitySearch >>.StringToObject(serializedEntitySearch);
            string objectQueryString = String.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            
            // Field names are mapped against the LjEtlProcessoRetaguarda type, so criteria refer
            // to DTO fields rather than the LJ_ETL_PROCESSO columns.
            List<EntitySearch> entitySearchQuery = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcessoRetaguarda), true);
            
            entitySearchQuery.GetEntityQueryExpression(ref objectQueryString, objectParameterList, "", "it", 0);

            if (objectQueryString.IsNullOrEmpty()) { objectQueryString = "true"; }

            // Filters LJ_ETL_PROCESSO with the built predicate and maps each row one-to-one.
            // ID_ETL_ARQUIVO is cast to long for IdEtlArquivo.
            var queryObject = this.ObjectContext.LJ_ETL_PROCESSO.Where(objectQueryString, objectParameterList.ToArray())

.Select(entity0 => new LjEtlProcessoRetaguarda()
            {
                CodRetorno = entity0.COD_RETORNO, 
                CriticaProcesso = entity0.CRITICA_PROCESSO, 
                DataHoraProcesso = entity0.DATA_HORA_PROCESSO, 
                IdEtlArquivo = ((long)(entity0.ID_ETL_ARQUIVO)), 
                IdEtlProcesso = entity0.ID_ETL_PROCESSO
            });
            // No business filter is applied here. The query stays composable and runs only when
            // enumerated by the caller.
            return queryObject;
        }
    }
}
