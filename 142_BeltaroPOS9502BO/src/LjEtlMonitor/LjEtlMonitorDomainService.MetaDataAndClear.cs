/*
 * Serves one partial slice of a RIA domain service over the Entity Framework context: a filtered
 * company lookup, metadata describing this module's entities, blank templates for those entities,
 * and a filter query. The lookup turns a serialized search plus one optional property/value pair
 * into an Entity SQL filter and projects the matching EMPRESA rows into LookUpEmpresa. The
 * metadata list and the Clear templates describe the same parent/child chain: LjEtlFilter, then
 * LjEtlMonitor, then LjEtlMonitorDetalhes, with LjEtlConferencia standing alone. Each
 * Json-prefixed method delegates to its plain twin, which differs only in the HasSideEffects flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using Beltaro.POS9502.BO.LjEtlMonitor;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    // Implementa a lógica do serviço de domínio para a aplicação, expondo as entidades como serviços de dados do RIA.
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        
        #region Extensions
        
        /// <summary>
        /// Marked as having side effects, so RIA clients send this query by POST rather than GET.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IQueryable<LookUpEmpresa> GetLookUpEmpresa(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            // With no serialized search, the search targets EMPRESA and has no expressions, so
            // only the property/value pair below can narrow it.
            if (serializedEntitySearch.IsNullOrEmpty())
            {
                entitySearch = new EntitySearch() { EdmEntityName = "EMPRESA" };
            }
            else
            {
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            }
            // EntityName is overwritten even on a deserialized search, so a client cannot point
            // this lookup at another entity.
            entitySearch.EntityName = "LjEtlMonitor.LookUpEmpresa";
            // If either the property name or its value is empty, no extra condition is added and
            // the lookup can return every company.
            object innerValObj = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!innerValObj.IsNullOrEmpty())
            {
                // The "&&" joins the new condition to any client-supplied expressions; on an empty
                // list a leading connector would start the expression with an operator.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" becomes a Like match, and any other value an equality.
                // For example, DescEmpresa with "LOJA%" gives DescEmpresa Like "LOJA%", while
                // CodFilial with 5 gives CodFilial == 5.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((innerValObj != null && innerValObj is System.String && ((System.String)innerValObj).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", innerValObj));
            }
            string filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> parseList = new List<EntitySearch>() {entitySearch};
                // Field names are translated for LookUpEmpresa before the text is built, because
                // the filter runs against EMPRESA columns rather than the projected property
                // names.
                parseList = EntitySearch.ReplaceFieldToFilterDataKey(parseList, typeof(LookUpEmpresa));
                // Fills filter and parameters together, so each placeholder in the text has a
                // matching ObjectParameter.
                ObjectContextExtensions.GetEntityQueryExpression(parseList, ref filter, parameters);
            }
            if (filter.IsNullOrEmpty())
            {
                // Where needs a non-empty predicate, so "true" stands in for "no condition" and
                // matches all rows.
                filter = "true";
            }
            ObjectQuery<global::Beltaro.POS9502.EDM.EMPRESA> query = this.ObjectContext.EMPRESA.Where(filter, parameters.ToArray());
        
            #region Consulta que retornará os itens do tipo LookUpEmpresa
            
            // The projection stays an IQueryable, so the hook below and any paging the caller adds
            // are still translated to SQL.
            IQueryable<LookUpEmpresa> result = query.Select(entity => new LookUpEmpresa{
                CodFilial = entity.COD_FILIAL,
                DescEmpresa = entity.DESC_EMPRESA,
                Empresa = entity.EMPRESA1
            });
            
            // Passed by ref, so the hook may add conditions to the query or replace it outright
            // before it is returned.
            LjEtlFilter.OnLookUpingEMPRESA(ref result, propertyName, entitySearch);
            return result;
            #endregion
        }
        
        #endregion
        
        
        #region Serialization
        
        /// <summary>
        /// Marked without side effects so it can be fetched by GET, while GetMetaData returns the
        /// same text through a side-effecting call.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            #region LjEtlMonitor.LjEtlFilter properties            
            // Asking for LjEtlFilter yields three entries, this one and its two descendants linked
            // by ParentClassName. Any name not listed here yields an empty list.
            if (StringExtension.InList(entityName, "Beltaro.POS9502.BO.LjEtlMonitor.LjEtlFilter"))
            {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlFilter", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitor", ParentClassName = null, DisplayName = "LjEtlFilter", ClearMethodName = "ClearLjEtlFilter", QueryMethodName = "GetPagedLjEtlFilter", CountingMethodName = "GetLjEtlFilterCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlMonitor.LjEtlFilter"), false) });}
            #endregion
            #region LjEtlMonitor.LjEtlMonitor properties            
            // This entry and the next are keyed on the LjEtlFilter name, not on their own names.
            // Asking directly for LjEtlMonitor or LjEtlMonitorDetalhes returns nothing.
            if (StringExtension.InList(entityName, "Beltaro.POS9502.BO.LjEtlMonitor.LjEtlFilter"))
            {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlMonitor", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitor", ParentClassName = "LjEtlFilter", DisplayName = "LjEtlMonitor", ClearMethodName = "ClearLjEtlMonitor", QueryMethodName = "GetPagedLjEtlMonitor", CountingMethodName = "GetLjEtlMonitorCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlMonitor.LjEtlMonitor"), false) });}
            #endregion
            #region LjEtlMonitor.LjEtlMonitorDetalhes properties            
            if (StringExtension.InList(entityName, "Beltaro.POS9502.BO.LjEtlMonitor.LjEtlFilter"))
            {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlMonitorDetalhes", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitor", ParentClassName = "LjEtlMonitor", DisplayName = "LjEtlMonitorDetalhes", ClearMethodName = "ClearLjEtlMonitorDetalhes", QueryMethodName = "GetPagedLjEtlMonitorDetalhes", CountingMethodName = "GetLjEtlMonitorDetalhesCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlMonitor.LjEtlMonitorDetalhes"), false) });}
            #endregion
            #region LjEtlMonitor.LjEtlConferencia properties            
            // LjEtlConferencia has no parent and is returned only when asked for by its own name.
            if (StringExtension.InList(entityName, "Beltaro.POS9502.BO.LjEtlMonitor.LjEtlConferencia"))
            {result.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlConferencia", NameSpace = "Beltaro.POS9502.BO.LjEtlMonitor", ParentClassName = null, DisplayName = "LjEtlConferencia", ClearMethodName = "ClearLjEtlConferencia", QueryMethodName = "GetPagedLjEtlConferencia", CountingMethodName = "GetLjEtlConferenciaCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.POS9502.BO.LjEtlMonitor.LjEtlConferencia"), false) });}
            #endregion
            // The list is returned as serialized text rather than as entities, so the client has
            // to deserialize it with the matching type.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #region LjEtlMonitor.LjEtlFilter serialization
        
        /// <summary>
        /// The Json and plain Clear methods differ only in HasSideEffects, which decides whether
        /// RIA sends the call by GET or by POST.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IEnumerable<LjEtlFilter> ClearJsonLjEtlFilter()
        {
            return this.ClearLjEtlFilter();
        }
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IEnumerable<LjEtlFilter> ClearLjEtlFilter()
        {
            // Builds a single-element template in which each nested list holds one blank child,
            // giving the client the full LjEtlFilter, LjEtlMonitor, LjEtlMonitorDetalhes shape.
            List<LjEtlFilter> result = new List<LjEtlFilter>();
            result.Add(new LjEtlFilter());
            // The casts below succeed only because concrete List instances were assigned just
            // before them.
            result[0].LjEtlMonitorList = new List<LjEtlMonitor>();
            ((List<LjEtlMonitor>)result[0].LjEtlMonitorList).Add(new LjEtlMonitor());
            ((List<LjEtlMonitor>)result[0].LjEtlMonitorList)[0].LjEtlMonitorDetalhesList = new List<LjEtlMonitorDetalhes>();
            ((List<LjEtlMonitorDetalhes>)((List<LjEtlMonitor>)result[0].LjEtlMonitorList)[0].LjEtlMonitorDetalhesList).Add(new LjEtlMonitorDetalhes());
            return result;
        }
        
        #endregion
        #region LjEtlMonitor.LjEtlMonitor serialization
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IEnumerable<LjEtlMonitor> ClearJsonLjEtlMonitor()
        {
            return this.ClearLjEtlMonitor();
        }
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitor> ClearLjEtlMonitor()
        {
            // Same template pattern one level down: one blank monitor holding one blank detail.
            List<LjEtlMonitor> result = new List<LjEtlMonitor>();
            result.Add(new LjEtlMonitor());
            result[0].LjEtlMonitorDetalhesList = new List<LjEtlMonitorDetalhes>();
            ((List<LjEtlMonitorDetalhes>)result[0].LjEtlMonitorDetalhesList).Add(new LjEtlMonitorDetalhes());
            return result;
        }
        
        #endregion
        #region LjEtlMonitor.LjEtlMonitorDetalhes serialization
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IEnumerable<LjEtlMonitorDetalhes> ClearJsonLjEtlMonitorDetalhes()
        {
            return this.ClearLjEtlMonitorDetalhes();
        }
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitorDetalhes> ClearLjEtlMonitorDetalhes()
        {
            // Leaf of the hierarchy, so the template is a single blank object with no nested
            // lists.
            return new List<LjEtlMonitorDetalhes>() { new LjEtlMonitorDetalhes() };
        }
        
        #endregion
        #region LjEtlMonitor.LjEtlConferencia serialization
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IEnumerable<LjEtlConferencia> ClearJsonLjEtlConferencia()
        {
            return this.ClearLjEtlConferencia();
        }
        
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IEnumerable<LjEtlConferencia> ClearLjEtlConferencia()
        {
            // LjEtlConferencia has no children in the metadata, so its template carries no nested
            // lists either.
            return new List<LjEtlConferencia>() { new LjEtlConferencia() };
        }
        
        #endregion
        #region Methods serialization
        #region LjEtlMonitor.LjEtlFilter.GetLjEtlFilter methods serialization
        /// <summary>
        /// Both entry points carry the same custom authorization attribute. Removing it from either
        /// would expose the query without that check.
        /// </summary>
        [Beltaro.POS9502.BO.LjEtlMonitor.LjEtlFilterQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IEnumerable<LjEtlFilter> GetJsonLjEtlFilter()
        {
            return this.GetLjEtlFilter();
        }
        
        [Beltaro.POS9502.BO.LjEtlMonitor.LjEtlFilterQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public IEnumerable<LjEtlFilter> GetLjEtlFilter()
        {
            // The identity Select only wraps the hook's result as a deferred sequence. Any
            // filtering comes from OnSearchingReplacement, which is given no argument here.
            IEnumerable<LjEtlFilter> collection = LjEtlFilter.OnSearchingReplacement(null).Select(entity0 => entity0);
            return collection;
        }
        #endregion
        #region LjEtlMonitor.LjEtlMonitor.GetLjEtlMonitor methods serialization
        /// <summary>
        /// Repeats the authorization attribute of the query it delegates to, so the GET entry point
        /// is checked the same way.
        /// </summary>
        [Beltaro.POS9502.BO.LjEtlMonitor.LjEtlMonitorQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitor()
        {
            return this.GetLjEtlMonitor();
        }
        #endregion
        #endregion
        #endregion
    }
}
