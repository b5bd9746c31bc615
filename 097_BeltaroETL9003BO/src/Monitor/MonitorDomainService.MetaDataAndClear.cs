/*
 * Serves three kinds of client calls for the monitor domain service: a filtered lookup over
 * LOJAS_VAREJO that returns code and name pairs, a metadata call that serializes descriptions of
 * the entities reachable from a given entity name, and a set of Clear queries that return blank
 * template instances with their nested child lists already created. The metadata entries refer to
 * the Clear, paged-query and counting methods by string, so renaming any of those methods means
 * changing these strings as well. Each Json-prefixed method delegates to its counterpart and
 * differs from it only in its attributes.
 */
namespace Beltaro.ETL9003.BO.Monitor {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using System.Data.Objects;
    using LookUpLojasVarejo = Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.LookUpLojasVarejo;


    public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    { 
        
        /// <summary>
        /// Builds a dynamic filter from an optional serialized search plus an optional single
        /// property/value pair, turns it into a string predicate with parameters, and projects the
        /// matching stores to LookUpLojasVarejo.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetLookUpLojasVarejo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh search aimed at LOJAS_VAREJO is used. Otherwise
            // the client's search is deserialized as sent.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch(){ EdmEntityName = "LOJAS_VAREJO" } : serializedEntitySearch.StringToObject<EntitySearch>();

            // Overwritten on every call, whatever the deserialized search carried.
            entitySearch.EntityName = "LookUpLojasVarejo";

            // Both the property name and its serialized value must be present. If either is empty,
            // no extra condition is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : serializedPropertyValue.StringToObject<object>();

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner is inserted only when earlier expressions exist, so a lone
                // property filter does not begin with a dangling condition.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is compared with Like and anything else with ==. For
                // example, "LOJA%" becomes Like "LOJA%", while 12 becomes == 12.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : @"==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String strWhere = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var list = new List<EntitySearch>();
                list.Add(entitySearch);

                // Rewrites the search's field references against the LookUpLojasVarejo type before
                // the predicate is generated.
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpLojasVarejo), true);

                // Fills strWhere and the parameters list through its arguments. It is reached only
                // when at least one expression exists.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref strWhere, parameters);

            }

            if (strWhere.IsNullOrEmpty())
            {
                // With no usable expressions, the literal "true" predicate makes the query return
                // every store.
                strWhere = "true";
            }

            // The predicate string and its ObjectParameters are applied as a query-builder Where
            // on the object set, so values travel as parameters rather than being spliced into the
            // text.
            var objectSet = this.ObjectContext.LOJAS_VAREJO.Where(strWhere, parameters.ToArray());
            // The query is returned unexecuted, and only the branch code and name columns are
            // projected.
            return from entity in objectSet 
                   select new LookUpLojasVarejo 
                    { 
                       CodigoFilial = entity.CODIGO_FILIAL
                        , Filial = entity.FILIAL
                    };
        }

        /// <summary>
        /// Same result as GetMetaData. Only the HasSideEffects flag differs.
        /// </summary>
        [Invoke(HasSideEffects = false) ]
        public String GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true) ]
        public String GetMetaData(String entityName)
        {

            // Each block below appends independently, so one entity name can produce several
            // entries: the root first, then its descendants linked by ParentClassName. For
            // example, the Filtro name yields Filtro (no parent), Monitor (parent Filtro) and
            // MonitorDetalhes (parent Monitor). A name matching no block serializes an empty list.
            List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.LjEtlMonitor"))
            {
                 // Properties is computed by reflection over the entity type on every call.
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LjEtlMonitor", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = (string)null, DisplayName = "LjEtlMonitor", ClearMethodName="ClearLjEtlMonitor" ,QueryMethodName = "GetPagedLjEtlMonitor", CountingMethodName = "GetLjEtlMonitorCounting", Properties = typeof(LjEtlMonitor).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.LjEtlMonitor"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LjEtlMonitorDetalhes", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = "LjEtlMonitor", DisplayName = "LjEtlMonitorDetalhes", ClearMethodName="ClearLjEtlMonitorDetalhes" ,QueryMethodName = "GetPagedLjEtlMonitorDetalhes", CountingMethodName = "GetLjEtlMonitorDetalhesCounting", Properties = typeof(LjEtlMonitorDetalhes).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.LjEtlArquivo"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LjEtlArquivo", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = (string)null, DisplayName = "LjEtlArquivo", ClearMethodName="ClearLjEtlArquivo" ,QueryMethodName = "GetPagedLjEtlArquivo", CountingMethodName = "GetLjEtlArquivoCounting", Properties = typeof(LjEtlArquivo).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.LjEtlArquivo"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LjEtlProcesso", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = "LjEtlArquivo", DisplayName = "LjEtlProcesso", ClearMethodName="ClearLjEtlProcesso" ,QueryMethodName = "GetPagedLjEtlProcesso", CountingMethodName = "GetLjEtlProcessoCounting", Properties = typeof(LjEtlProcesso).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.LjEtlEstatistica"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LjEtlEstatistica", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = (string)null, DisplayName = "LjEtlEstatistica", ClearMethodName="ClearLjEtlEstatistica" ,QueryMethodName = "GetPagedLjEtlEstatistica", CountingMethodName = "GetLjEtlEstatisticaCounting", Properties = typeof(LjEtlEstatistica).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.Filtro"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "Filtro", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = (string)null, DisplayName = "Filtro", ClearMethodName="ClearFiltro" ,QueryMethodName = "GetPagedFiltro", CountingMethodName = "GetFiltroCounting", Properties = typeof(Filtro).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.Filtro"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "Monitor", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = "Filtro", DisplayName = "Monitor", ClearMethodName="ClearMonitor" ,QueryMethodName = "GetPagedMonitor", CountingMethodName = "GetMonitorCounting", Properties = typeof(Monitor).GetFunctionalPoints()});
            }

            if (entityName.InList("Beltaro.ETL9003.BO.Monitor.Filtro"))
            {
                 list.Add(new BeltaroEntityReferenceInfo(){ ClassName = "MonitorDetalhes", NameSpace="Beltaro.ETL9003.BO.Monitor", ParentClassName = "Monitor", DisplayName = "MonitorDetalhes", ClearMethodName="ClearMonitorDetalhes" ,QueryMethodName = "GetPagedMonitorDetalhes", CountingMethodName = "GetMonitorDetalhesCounting", Properties = typeof(MonitorDetalhes).GetFunctionalPoints()});
            }


            // The whole list is returned as one serialized string rather than as typed objects.
            return list.ObjectToString();
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlMonitor> ClearJsonLjEtlMonitor()
        {
            return ClearLjEtlMonitor();
        }

        /// <summary>
        /// Returns a one-element template whose child collection holds a single blank detail, so a
        /// client receives the full parent/child shape without any data.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitor> ClearLjEtlMonitor()
        {
            List<LjEtlMonitor> obj = new List<LjEtlMonitor>();

            obj.Add(new LjEtlMonitor());
            // The property is assigned a List and then cast back to List to add the placeholder
            // child. The cast holds only because of this assignment.
            obj[0].LjEtlMonitorDetalhesList = new List<LjEtlMonitorDetalhes>();
            ((List<LjEtlMonitorDetalhes>)obj[0].LjEtlMonitorDetalhesList).Add(new LjEtlMonitorDetalhes());

            return obj;
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlMonitorDetalhes> ClearJsonLjEtlMonitorDetalhes()
        {
            return ClearLjEtlMonitorDetalhes();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlMonitorDetalhes> ClearLjEtlMonitorDetalhes()
        {
            // Leaf type: a single blank item with no nested collections.
            return new List<LjEtlMonitorDetalhes>() { new LjEtlMonitorDetalhes() };
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlArquivo> ClearJsonLjEtlArquivo()
        {
            return ClearLjEtlArquivo();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlArquivo> ClearLjEtlArquivo()
        {
            // Same template pattern as the LjEtlMonitor one: one blank LjEtlArquivo holding one
            // blank LjEtlProcesso.
            List<LjEtlArquivo> obj = new List<LjEtlArquivo>();

            obj.Add(new LjEtlArquivo());
            obj[0].LjEtlProcessoList = new List<LjEtlProcesso>();
            ((List<LjEtlProcesso>)obj[0].LjEtlProcessoList).Add(new LjEtlProcesso());

            return obj;
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlProcesso> ClearJsonLjEtlProcesso()
        {
            return ClearLjEtlProcesso();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlProcesso> ClearLjEtlProcesso()
        {
            // Leaf of the LjEtlArquivo hierarchy, so there are no children to create.
            return new List<LjEtlProcesso>() { new LjEtlProcesso() };
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlEstatistica> ClearJsonLjEtlEstatistica()
        {
            return ClearLjEtlEstatistica();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlEstatistica> ClearLjEtlEstatistica()
        {
            // LjEtlEstatistica has no child entry in the metadata, so the template is a single
            // blank item.
            return new List<LjEtlEstatistica>() { new LjEtlEstatistica() };
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<Filtro> ClearJsonFiltro()
        {
            return ClearFiltro();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Filtro> ClearFiltro()
        {
            // Builds the three-level template Filtro > Monitor > MonitorDetalhes, matching the
            // hierarchy GetMetaData reports for Filtro. Each level gets exactly one blank element.
            List<Filtro> obj = new List<Filtro>();

            obj.Add(new Filtro());
            obj[0].MonitorList = new List<Monitor>();
            obj[0].MonitorList.Add(new Monitor());
            // Indexing MonitorList[0] relies on the Monitor added on the line above.
            obj[0].MonitorList[0].MonitorDetalhesList = new List<MonitorDetalhes>();
            obj[0].MonitorList[0].MonitorDetalhesList.Add(new MonitorDetalhes());

            return obj;
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<Monitor> ClearJsonMonitor()
        {
            return ClearMonitor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<Monitor> ClearMonitor()
        {
            List<Monitor> obj = new List<Monitor>();

            obj.Add(new Monitor());
            // Two-level template matching the Monitor entry's own child, MonitorDetalhes.
            obj[0].MonitorDetalhesList = new List<MonitorDetalhes>();
            obj[0].MonitorDetalhesList.Add(new MonitorDetalhes());

            return obj;
        }



        [Query(HasSideEffects = false)]
        public IEnumerable<MonitorDetalhes> ClearJsonMonitorDetalhes()
        {
            return ClearMonitorDetalhes();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MonitorDetalhes> ClearMonitorDetalhes()
        {
            // Leaf template: one blank detail, with nothing nested.
            return new List<MonitorDetalhes>() { new MonitorDetalhes() };
        }


        /// <summary>
        /// Carries two authorization attributes in addition to the query attribute, and returns
        /// GetLjEtlMonitor's query unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlMonitorQueryCustomAuthorizationAuto()]
        [LjEtlMonitorQueryCustomAuthorization()]
        public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitor()
        {
            return GetLjEtlMonitor();
        }
    }
}
