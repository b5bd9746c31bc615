/*
 * Builds a filtered query of ECF records from serialized search criteria and an optional J
 * expression. Authorization is checked manually first unless the service instance is already
 * marked secure. The search list is then deserialized, its excluded filters are adjusted, and its
 * field keys are remapped. It is turned into a filter string over the alias "it" with a shared
 * parameter list. Matching rows are projected into LjvEcf objects, each carrying its nested config
 * entries.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlEcf
{
    using System.Data.Entity.Core.Objects;
    using Beltaro;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.BM;
    using Beltaro.LinqExtensions.Dynamic;
    
    
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext
    {
        
        /// <summary>
        /// The same authorization attribute class is also instantiated inside the method for the
        /// manual check below.
        /// </summary>
        [LjvEcfQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcf> GetLjvEcfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check is skipped when IsSecure is already true, or when an authorization
            // context exists and the current operation is named GetLjvEcfByEntitySearch.
            if (((this.IsSecure == false) 
                        && ((this.AuthorizationContext == null) 
                        || ((this.ServiceContext != null) 
                        && ((this.ServiceContext.Operation != null) 
                        && (this.ServiceContext.Operation.Name == "GetLjvEcfByEntitySearch"))) == false)))
            {
                AuthorizationResult authorizationResult = new LjvEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed))
                {
                    // A denied result stops the method before any query is built.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marking the instance secure makes later calls on this same service instance skip
                // the check.
                this.IsSecure = true;
            }
            // Parse entity search
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Prepare query
            var filter = string.Empty;
            var queryParams = new List<ObjectParameter>();;            
            
            // Check basic auto security
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Changes fields key name replacing collection names to standard
            var entitySearchReplacedFieldDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvEcf), true);

            // Transform entity search to expression filter
            entitySearchReplacedFieldDataKey.GetEntityQueryExpression(ref filter, queryParams, "", "it", 0);

            // Process J Expression if not empty
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J expression receives the same parameter list, so its parameters join those
                // already added by the entity search filter.
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!jFilter.IsNullOrEmpty())
                {
                    // Example: a filter "it.A = @p0" and a jFilter "X" combine into "it.A = @p0
                    // And X"; when the entity search produced nothing, jFilter stands alone.
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
                }
            }

            // Set default filter if empty
            if (filter.IsNullOrEmpty())
            {
                // With no criteria at all, "true" lets the Where clause match every row instead of
                // receiving an empty filter.
                filter = "true";
            }
            
            // Process Query
            var query = this.DbContext.LJV_ECF.Where(filter, queryParams.ToArray()).Select(c => new LjvEcf()
            {
                CodigoLoja = c.ID_LOJA,
                IdEcf = c.ID_ECF,
                IdFilialPfj = c.ID_FILIAL_PFJ,
                Inativo = c.INATIVO,
                LxStatusRegistro = c.LX_STATUS_REGISTRO,
                MfAdicional = c.MF_ADICIONAL,
                Modelo = c.MODELO,
                NumeroSerie = c.NUMERO_SERIE,
                LjvEcfConfigList = c.LJV_ECF_CONFIG_LISTA.Select(n1 => new LjvEcfConfig()
                {
                    CroUsuario = n1.CRO_USUARIO,
                    DataHoraSb = n1.DATA_HORA_SB,
                    DataHoraUsuario = n1.DATA_HORA_USUARIO,
                    EstadoOperacao = n1.ESTADO_OPERACAO,
                    GtUsuario = n1.GT_USUARIO,
                    IdEcf = n1.LJV_ECF.ID_ECF,
                    IdEcfConfig = n1.ID_ECF_CONFIG,
                    NumeroUsuario = n1.NUMERO_USUARIO,
                    VersaoBiblioteca = n1.VERSAO_BIBLIOTECA,
                    VersaoSb = n1.VERSAO_SB,
                })
            });
            // The query is returned with its filter and projection attached; this method never
            // enumerates it.
            return query;
        }
    }
}

#pragma warning restore 1591
