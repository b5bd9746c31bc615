/*
 * Serves the economic-group lookup, entity metadata, blank entity templates and JSON-facing query
 * wrappers for this domain service. The lookup builds an Entity SQL filter from an optional
 * serialized EntitySearch plus an optional single property/value pair, ANDs it with the
 * authorization filter for economic groups, and projects the matching TBC_GRUPO_ECONOMICO rows
 * into LookUpTbcGrupoEconomico. GetMetaData serializes a list of entity descriptors chosen by
 * entity name. The Clear methods return one default instance per type, with one default child per
 * child list for MidNotaNfeAux. Each Json method declares HasSideEffects = false and returns its
 * non-Json counterpart's result unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Data.Objects;
using System.Linq;
using System.Collections;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    public partial class MidNotaNfeDSDomainService
    {
        /// <summary>
        /// Passes empty strings for all three arguments, so the only restriction on the result is
        /// the economic-group authorization filter.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the serialized search is forwarded; no single property/value condition is added.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Only the property/value pair is forwarded, so the search starts from a fresh
        /// EntitySearch aimed at TBC_GRUPO_ECONOMICO.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Core lookup that all four overloads above call. It combines a caller search, one
        /// optional equality or Like condition and the authorization filter into a single Entity
        /// SQL predicate. The projection is returned as a deferred IQueryable, so nothing runs
        /// against the database until it is enumerated.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search a new one is created for the EDM entity; otherwise the
            // deserialized search is used as given.
            EntitySearch entitySearch = ((serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            // EntityName is overwritten even on a deserialized search, so the search always names
            // the lookup type whatever the caller sent.
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            // The value is deserialized only when both a property name and a serialized value are
            // supplied; otherwise it stays null and no extra condition is added.
            object propertyValue = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!propertyValue.IsNullOrEmpty())
            {
                // A "&&" Condition expression is inserted only when earlier expressions exist, so
                // a lone condition does not start with a connector.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding "%" is matched with Like and anything else with ==; for example
                // "ACME%" gives Like, while "ACME" or the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                // The new condition is appended in the order Field, Operator, Value, after the
                // optional Condition.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // With no expressions at all, filter stays empty and parameterList stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch> { entitySearch };
                // The single search is converted using the lookup type, and the result feeds
                // GetEntityQueryExpression. That call writes the filter text through ref and adds
                // the ObjectParameter values into parameterList.
                List<EntitySearch> edmSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcGrupoEconomico));
                ObjectContextExtensions.GetEntityQueryExpression(edmSearchList, ref filter, parameterList);
            }
                  
            #region [ controle de autorização por CNPJ ]
            //Valida os Cnpjs que o usuário tem acesso.
            var econGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch == null ? "" : entitySearch.EconomicGroups);
            // The string "true" means no restriction, so the filter is left alone. Otherwise the
            // existing filter is wrapped in parentheses before "And" so that its own operators
            // cannot bind to the group filter: "a || b" becomes "(a || b) And <group filter>".
            // "it" is the default alias that ObjectQuery builder methods give the queried entity.
            if (econGroupFilter != "true")
            {
                filter = string.Concat(string.IsNullOrEmpty(filter) ? string.Empty : "(" + filter + ") And ", econGroupFilter);
            }
            #endregion
            
            // Where needs a non-empty predicate, so "true" selects every row when neither a search
            // nor an authorization restriction applied.
            if (string.IsNullOrEmpty(filter))
            {
                filter = "true";
            }
            // The Entity SQL text and its parameters go to ObjectQuery.Where; parameter names
            // inside filter must match those in parameterList.
            ObjectQuery<Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO> objectQueryTBC_GRUPO_ECONOMICO = ObjectContext.TBC_GRUPO_ECONOMICO.Where(filter, parameterList.ToArray());
            // The projection reads only the description and the id, and composes onto the filtered
            // query instead of loading whole entities.
            return from entity in objectQueryTBC_GRUPO_ECONOMICO
                   select new LookUpTbcGrupoEconomico
                   {
                        DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
                        ,IdGpecon = entity.ID_GPECON
                   };
        }
                      
        /// <summary>
        /// Get a JSON string representing a BeltaroEntityReferenceInfo list that contains the infos about
        /// a MidNotaNfeObject DomainService and its entities and references.
        /// </summary>
        /// <returns> BeltaroEntityReferenceInfo list that contains the infos about a MidNotaNfeDomainService and its entities and references</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same JSON string as GetMetaData for the same entityName.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Get a JSON string representing a BeltaroEntityReferenceInfo list that contains the infos about
        /// a MidNotaNfeObject DomainService and its entities and references.
        /// </summary>
        /// <returns> BeltaroEntityReferenceInfo list that contains the infos about a MidNotaNfeDomainService and its entities and references</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list collects one descriptor per matching block below. If entityName matches
            // none of them, an empty list is serialized.
            List<BeltaroEntityReferenceInfo> entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            // "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe" yields exactly one descriptor, with no
            // parent.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe"))
            {

                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "MidNotaNfe",
                        NameSpace = "Beltaro.MID6601.BO.MidNotaNfeDS",
                        ParentClassName = null,
                        DisplayName = "MidNotaNfe",
                        ClearMethodName = "ClearMidNotaNfe",
                        QueryMethodName = "GetPagedMidNotaNfe",
                        CountingMethodName = "GetMidNotaNfeCounting",
                        Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe"), false)
                    });
            }
            // "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux" satisfies this block and the next
            // three, so it yields four descriptors: MidNotaNfeAux itself, then MidNotaNfeEvento,
            // MidNotaNfeLog and MidNotaLote.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux"))
            {

                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "MidNotaNfeAux",
                        NameSpace = "Beltaro.MID6601.BO.MidNotaNfeDS",
                        ParentClassName = null,
                        DisplayName = "MidNotaNfeAux",
                        ClearMethodName = "ClearMidNotaNfeAux",
                        QueryMethodName = "GetPagedMidNotaNfeAux",
                        CountingMethodName = "GetMidNotaNfeAuxCounting",
                        Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux"), false)
                    });
            }
            // This block checks the MidNotaNfeAux name, not an Evento name, so the Evento
            // descriptor appears only as a child of MidNotaNfeAux, marked by ParentClassName.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux"))
            {

                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "MidNotaNfeEvento",
                        NameSpace = "Beltaro.MID6601.BO.MidNotaNfeDS",
                        ParentClassName = "MidNotaNfeAux",
                        DisplayName = "MidNotaNfeEvento",
                        ClearMethodName = "ClearMidNotaNfeEvento",
                        QueryMethodName = "GetPagedMidNotaNfeEvento",
                        CountingMethodName = "GetMidNotaNfeEventoCounting",
                        Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeEvento"), false)
                    });
            }
            // The Log descriptor is likewise produced only for the MidNotaNfeAux name and lists it
            // as parent.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux"))
            {

                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "MidNotaNfeLog",
                        NameSpace = "Beltaro.MID6601.BO.MidNotaNfeDS",
                        ParentClassName = "MidNotaNfeAux",
                        DisplayName = "MidNotaNfeLog",
                        ClearMethodName = "ClearMidNotaNfeLog",
                        QueryMethodName = "GetPagedMidNotaNfeLog",
                        CountingMethodName = "GetMidNotaNfeLogCounting",
                        Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeLog"), false)
                    });
            }
            // The Lote descriptor is the last of the three children attached to MidNotaNfeAux.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux"))
            {

                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                    {
                        ClassName = "MidNotaLote",
                        NameSpace = "Beltaro.MID6601.BO.MidNotaNfeDS",
                        ParentClassName = "MidNotaNfeAux",
                        DisplayName = "MidNotaLote",
                        ClearMethodName = "ClearMidNotaLote",
                        QueryMethodName = "GetPagedMidNotaLote",
                        CountingMethodName = "GetMidNotaLoteCounting",
                        Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaLote"), false)
                    });
            }
            // Descriptors are serialized in the order they were added, so the parent precedes its
            // children.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfoList);
        }

        /// <summary>
        /// Clear all MidNotaNfe Json.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfe> ClearJsonMidNotaNfe()
        {
            // Returns exactly what ClearMidNotaNfe returns.
            return ClearMidNotaNfe();
        }

        /// <summary>
        /// Clear all MidNotaNfe.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfe> ClearMidNotaNfe()
        {
            // Returns a one-element list holding a default-constructed MidNotaNfe, with no child
            // collections set here.
            return new List<MidNotaNfe>
            {
                new MidNotaNfe()
            };
        }

         /// <summary>
        /// Clear all MidNotaNfeAux Json.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeAux> ClearJsonMidNotaNfeAux()
        {
            // Returns exactly what ClearMidNotaNfeAux returns.
            return ClearMidNotaNfeAux();
        }

        /// <summary>
        /// Clear all MidNotaNfeAux.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeAux> ClearMidNotaNfeAux()
        {
            // Builds one blank parent and gives it one blank child in each of the three child
            // lists. These are the same three children that GetMetaData attaches to MidNotaNfeAux.
            List<MidNotaNfeAux> entityList = new List<MidNotaNfeAux>();
            entityList.Add(new MidNotaNfeAux());
            entityList[0].MidNotaNfeEventoList = new List<MidNotaNfeEvento> { new MidNotaNfeEvento() };
            entityList[0].MidNotaNfeLogList = new List<MidNotaNfeLog> { new MidNotaNfeLog() };
            entityList[0].MidNotaLoteList = new List<MidNotaLote> { new MidNotaLote() };
            return entityList;
        }
			
		/// <summary>
        /// Clear all MidNotaNfeEvento Json.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeEvento> ClearJsonMidNotaNfeEvento()
        {
            // Returns exactly what ClearMidNotaNfeEvento returns.
            return ClearMidNotaNfeEvento();
        }

        /// <summary>
        /// Clear all MidNotaNfeEvento.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeEvento> ClearMidNotaNfeEvento()
        {
            // One default-constructed MidNotaNfeEvento in a single-element list.
            return new List<MidNotaNfeEvento>
            {
                new MidNotaNfeEvento()
            };
        }
			
		/// <summary>
        /// Clear all MidNotaNfeLog Json.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeLog> ClearJsonMidNotaNfeLog()
        {
            // Returns exactly what ClearMidNotaNfeLog returns.
            return ClearMidNotaNfeLog();
        }

        /// <summary>
        /// Clear all MidNotaNfeLog.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeLog> ClearMidNotaNfeLog()
        {
            // One default-constructed MidNotaNfeLog in a single-element list.
            return new List<MidNotaNfeLog>
            {
                new MidNotaNfeLog()
            };
        }
			
		/// <summary>
        /// Clear all MidNotaLote Json.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLote> ClearJsonMidNotaLote()
        {
            // Returns exactly what ClearMidNotaLote returns.
            return ClearMidNotaLote();
        }

        /// <summary>
        /// Clear all MidNotaLote.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLote> ClearMidNotaLote()
        {
            // One default-constructed MidNotaLote in a single-element list.
            return new List<MidNotaLote>
            {
                new MidNotaLote()
            };
        }

        // Select MidNotaNfe Json
        [MidNotaNfeQueryCustomAuthorization, MidNotaNfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfe()
        {
            // Returns GetMidNotaNfe's query unchanged; the two authorization attributes on this
            // method are the ones applied to this entry point.
            return this.GetMidNotaNfe();
        }
        /// <summary>
        /// Get a IQueryable<MidNotaNfe> representing MidNotaNfe entities without their associations.
        /// </summary>
        /// <returns>IQueryable<MidNotaNfe> representing MidNotaNfe entities without their associations.</returns>
        [MidNotaNfeQueryCustomAuthorization, MidNotaNfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeNoAssociations()
        {
            // Returns GetMidNotaNfeNoAssociations' query unchanged, under the same authorization
            // attributes as GetJsonMidNotaNfe.
            return this.GetMidNotaNfeNoAssociations();
        }

        /// <summary>
        /// Get a IEnumerable<MidNotaNfeAux> representing MidNotaNfeAux entities.
        /// </summary>
        /// <returns>IEnumerable<MidNotaNfeAux> representing MidNotaNfeAux entities.</returns>
        [MidNotaNfeAuxQueryCustomAuthorization, MidNotaNfeAuxQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeAux> GetJsonMidNotaNfeAux()
        {
            // Returns GetMidNotaNfeAux's sequence unchanged, under the MidNotaNfeAux authorization
            // attributes.
            return this.GetMidNotaNfeAux();
        }
    }
}
