/*
 * Builds filtered, projected lookup queries over the entity context for state units, economic
 * groups and cadastro records. Each three-argument method takes a serialized search or creates a
 * fresh one bound to its table. It can append one condition on a named property, turn the search
 * into a predicate string with ObjectParameters, and apply it to the entity set before projecting
 * into the lookup type. The economic group query also ANDs in an authorization predicate. The
 * parameterless and shorter overloads pass empty strings into the three-argument method, so each
 * lookup's filtering is decided in one place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.Resources.Localization;


namespace Beltaro.MID6601.BO.MidCadastroDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {        
        #region "Business from LookUpGeoUnidadeFederacao"
    
        /// <summary>
        /// In RIA Services, HasSideEffects=true makes clients send the query by POST instead of
        /// GET, which suits long serialized search strings.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A deserialized search keeps whatever EdmEntityName the client sent; only a new
            // search is pointed at GEO_UNIDADE_FEDERACAO here.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch()
            {
                EdmEntityName = "GEO_UNIDADE_FEDERACAO",
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten even on a client-supplied search, so the rest of the
            // method always treats it as this lookup.
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            // Both the property name and its serialized value must be present; if either is empty,
            // no extra condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" link is added only when earlier expressions exist, so the property
                // condition is ANDed with the client's filter rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" switches to Like: a value "S%" gives Like, while "SP" or
                // a number gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions, this step is skipped and the predicate stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                // GetEntityQueryExpression runs on the list returned for the lookup type, not on
                // the original search, and fills both the expression text (by ref) and the
                // parameters list.
                var newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpGeoUnidadeFederacao));
                newEntitySearches.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            }

            
            // An empty predicate becomes "true", so the Where call matches every row.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The string Where binds the collected ObjectParameters; the query is deferred and
            // only runs when the returned IQueryable is enumerated.
            IQueryable<LookUpGeoUnidadeFederacao> returnValue = base.ObjectContext.GEO_UNIDADE_FEDERACAO
                                        .Where(entityQueryExpression, parameters.ToArray())
                                        .Select(entity => new LookUpGeoUnidadeFederacao
                                        {   
                                            DescUf = entity.DESC_UF,
                                            IdUf = entity.ID_UF,
                                            SiglaUf = entity.SIGLA_UF,
                                        });

            return returnValue;
        }
        
        #endregion "Business from LookUpGeoUnidadeFederacao"
        
        #region "Business from LookUpTbcGrupoEconomico"
    
        /// <summary>
        /// HasSideEffects=false lets this be called by GET. It returns the same unfiltered set as
        /// GetAllLookUpTbcGrupoEconomico.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the client's search is applied here; no single-property condition is added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Uses a single property filter over a fresh search on TBC_GRUPO_ECONOMICO.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch()
            {
                EdmEntityName = "TBC_GRUPO_ECONOMICO",
            } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);

                var newEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico));
                newEntitySearches.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            }

            // The authorization predicate uses the alias "it" to match the query's Where, and it
            // is limited by the EconomicGroups listed on the search. A result of "true" means no
            // restriction applies.
            string economicGroupsAuthorization = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (economicGroupsAuthorization != "true")
            {
                // For example, filter "it.X = @p0" and restriction R give "(it.X = @p0) And R",
                // and an empty filter gives R alone. The parentheses keep an Or inside the client
                // filter from escaping the restriction.
                entityQueryExpression = (entityQueryExpression.IsNullOrEmpty() ? string.Empty : ("(" + entityQueryExpression + ") And ")) + economicGroupsAuthorization;
            }

            // This fallback only matters when there is neither a filter nor a restriction.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // Only the description and ID columns are projected into the lookup type.
            IQueryable<LookUpTbcGrupoEconomico> returnValue = base.ObjectContext.TBC_GRUPO_ECONOMICO
                                        .Where(entityQueryExpression, parameters.ToArray())
                                        .Select(entity => new LookUpTbcGrupoEconomico
                                        {   
                                            DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                                            IdGpecon = entity.ID_GPECON,
                                        });

            return returnValue;
        }
        
        #endregion "Business from LookUpTbcGrupoEconomico"
        
        #region "Business from LookUpCadastro"
    
        /// <summary>
        /// This is a GET-callable twin of GetAllLookUpCadastro with the same empty arguments.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastro> GetAllJsonLookUpCadastro()
        {
            return GetLookUpCadastro(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastro> GetAllLookUpCadastro()
        {
            return GetLookUpCadastro(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes the client's serialized search through with no single-property condition.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastro> GetLookUpCadastroByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastro(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters cadastro by one property, using Like when a string value contains "%".
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastro> GetJsonLookUpCadastro(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastro(propertyName, serializedPropertyValue, string.Empty);
        }
        
        #endregion "Business from LookUpCadastro"
        
    }
}
