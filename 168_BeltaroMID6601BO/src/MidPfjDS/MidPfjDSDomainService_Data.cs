/*
 * Serves lookup queries over TBC_GRUPO_ECONOMICO, projected to LookUpTbcGrupoEconomico, and
 * declares entry points for LookUpGeoUnidadeFederacao. The parameterless, entity-search and
 * single-property methods forward to a three-argument method, passing empty strings for the parts
 * they do not use. That method merges a serialized EntitySearch, an optional single-field test and
 * an economic-group restriction into one Entity SQL filter with ObjectParameters.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    public partial class MidPfjDSDomainService
    {
        /// <summary>
        /// With HasSideEffects = false, RIA clients may send this query as GET. The otherwise
        /// identical GetAllLookUpTbcGrupoEconomico is marked true, which makes clients send it as
        /// POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(String propertyName, String serializedPropertyValue)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // With no serialized search, a new EntitySearch is created that names the EDM entity
            // TBC_GRUPO_ECONOMICO. In both cases EntityName is then overwritten with the lookup
            // type name.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise no field test is added.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
                // A Condition "&&" is inserted only when expressions already exist, so a lone
                // field test does not start with a dangling conjunction.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like; anything else, including non-string values,
                // uses ==. For example, "Grupo%" gives Like, and 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is String && ((String)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchCollection = new List<EntitySearch> {entitySearch};
                // The search goes in as a one-element list together with the lookup type.
                // GetEntityQueryExpression then fills filter and objectParameters by reference.
                var newEntitySearchCollection = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchCollection, typeof(LookUpTbcGrupoEconomico));
                ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchCollection, ref filter, objectParameters);
			}

			// Monta filtro por grupo economico
			String entitySearchEconomicGroupFilter = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(
				this.ObjectContext,
				"TBC_GRUPO_ECONOMICO",
				"it",
				entitySearch != null ? entitySearch.EconomicGroups : "");
			// A group filter of exactly "true" restricts nothing and is left out. Otherwise it is
			// ANDed on: filter F with group filter G becomes "(F) And G", and an empty F becomes
			// just G.
			if (entitySearchEconomicGroupFilter != "true")
			{
				filter = (filter.IsNullOrEmpty() ? String.Empty : "(" + filter + ") And ") + entitySearchEconomicGroupFilter;
			}

			// An empty filter becomes "true", so Where always receives a predicate, one that
			// matches every row.
			if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }


            // The string is an Entity SQL predicate over the default alias it, the same alias
            // passed to GetEconomicGroupFilter above.
            ObjectQuery<Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO> query = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(filter, objectParameters.ToArray());

            // The projection is deferred. Nothing runs until the returned IQueryable is
            // enumerated, so query operators a RIA client adds are composed onto it first.
            var queryResult = query.Select(entity => new LookUpTbcGrupoEconomico
                {
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                    IdGpecon = entity.ID_GPECON,
                }
            );

            return queryResult;
        }


        /// <summary>
        /// As with the economic-group lookup, the Json variant is marked side-effect free, so
        /// clients may use GET, while GetAll below forces POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(String.Empty, String.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(String propertyName, String serializedPropertyValue)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, String.Empty);
        }
    }
}
