/*
 * Runs a domain service over the ETL object context that submits entity change sets inside a
 * read-committed transaction, returns KPI snapshots as serialized strings, and answers lookup
 * queries built from serialized search filters. Submit first reshapes the change set through
 * AdjustHierarchyForSaving, then the base Submit calls PersistChangeSet, which opens the
 * transaction scope that Submit completes on success and always disposes. When SaveEntities drives
 * the submit, a flag makes Submit record each entity's key before and after its insert keys are
 * refreshed, and return these pairs as key mappings. The object context is created once, on first
 * use, and then reused, unless one was passed to the constructor. Lookup methods all go through
 * one three-argument query per lookup type, which turns an optional property filter and an
 * optional serialized EntitySearch into an Entity SQL where clause.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System;
    using System.Linq;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using SolsaDex;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlMonitorRetaguardaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlMonitorRetaguardaDomainServiceCustomAuthorization]
    public partial class LjEtlMonitorRetaguardaDomainService : LinqToEntitiesDomainService<ETL>, Beltaro.Data.IDataServiceContext
    {
    	public bool IsSecure { get; set; }
    	/// <summary>
    	/// Passed to ExtendedETL when CreateObjectContext builds the context itself.
    	/// </summary>
    	public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// True only while SaveEntities' own Submit runs; it tells Submit to write key mappings
        /// into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either supplied through a constructor or built on the first CreateObjectContext call;
        /// after that the same instance is always returned.
        /// </summary>
        private ETL dataContext;
        private string connectionString;
        private bool _isInitialized = false;
        /// <summary>
        /// Set at the start of every Submit to the change set after hierarchy adjustment;
        /// GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet, completed in Submit only when the change set has no errors,
        /// and disposed and nulled in Submit's finally block.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

    	/// <summary>
    	/// All constructors chain into the three-argument one; an argument that is not given
    	/// becomes an empty connection string or null.
    	/// </summary>
    	public LjEtlMonitorRetaguardaDomainService() : this("", null, null) { }
    	public LjEtlMonitorRetaguardaDomainService(string connectionString) : this(connectionString, null, null) { }
    	public LjEtlMonitorRetaguardaDomainService(Dictionary<string, string> headers) : this("", null, headers) { } 
        public LjEtlMonitorRetaguardaDomainService(ETL dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// SaveEntities clears this list and then returns the list itself, so a later SaveEntities
        /// call also empties the list a caller got from an earlier call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no object context is built here.
        /// </summary>
        public LjEtlMonitorRetaguardaDomainService(string connectionString, ETL dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list. Otherwise the list
            // gets one mapping per entry, and only if the submit reached the commit path.
            if (changeSetEntries.Count == 0) return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The guard makes repeated calls from SubmitData harmless. On the first call the base
        /// authorization context is replaced by one whose service provider wraps this service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = new AuthorizationContext(new LjEtlMonitorRetaguardaServiceProvider(this));

                _isInitialized = true;
            }
        }

        protected override ETL CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // The command timeout is set to int.MaxValue so that no database command times
                // out. RefreshMetadata runs only for a context built here, never for one passed
                // in.
                this.dataContext = new ExtendedETL(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public ETL GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the object context, without Submit, its hooks or the
            // transaction. Nothing is persisted until SaveCustomChanges is called.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by member name through Enum.Parse, so ChangeOperation.Insert
            // becomes DomainOperation.Insert. A name missing from DomainOperation makes Enum.Parse
            // throw. The single entry gets id 0.
            ChangeSetEntry[] changes = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,
                                                              (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so the authorization context exists; on later
            // calls it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no initialization happens for it.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            // Each entry's id is its index in the list, so ids run from 0 to Count-1.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                                              (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to Unchanged once the save
            // succeeds.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        [Invoke(HasSideEffects = true)]
        public string GetKpiFilaKpiInfo()
        {
            // The KPI definition is refreshed first and then copied into a new KpiInfo; each range
            // is copied into a new KpiRangeItem under the same key. The getter is called three
            // times, and every call uses the refreshed values.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(LjEtlRepositorio.GetKpiFilaKPI());

            KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(LjEtlRepositorio.GetKpiFilaKPI());
            foreach (var range in LjEtlRepositorio.GetKpiFilaKPI().Ranges)
            {
                KpiRangeItem kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(range.Value);
                kpiInfo.Ranges.Add(range.Key, kpiRangeItem);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }
        [Invoke(HasSideEffects = true)]
        public string GetQtdeProcessadaKpiInfo()
        {
            // Same refresh, copy and serialize sequence, applied to the processed-quantity KPI
            // from LjEtlEstatistica.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(LjEtlEstatistica.GetQtdeProcessadaKPI());

            KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(LjEtlEstatistica.GetQtdeProcessadaKPI());
            foreach (var range in LjEtlEstatistica.GetQtdeProcessadaKPI().Ranges)
            {
                KpiRangeItem kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(range.Value);
                kpiInfo.Ranges.Add(range.Key, kpiRangeItem);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }
        [Invoke(HasSideEffects = true)]
        public string GetQtdeErroKpiInfo()
        {
            // Same sequence, applied to the error-quantity KPI from LjEtlEstatistica.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(LjEtlEstatistica.GetQtdeErroKPI());

            KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(LjEtlEstatistica.GetQtdeErroKPI());
            foreach (var range in LjEtlEstatistica.GetQtdeErroKPI().Ranges)
            {
                KpiRangeItem kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(range.Value);
                kpiInfo.Ranges.Add(range.Key, kpiRangeItem);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }
        [Invoke(HasSideEffects = true)]
        public string GetKpiPendenteKpiInfo()
        {
            // Same sequence, applied to the pending KPI from LjEtlArquivo.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(LjEtlArquivo.GetKpiPendenteKPI());

            KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(LjEtlArquivo.GetKpiPendenteKPI());
            foreach (var range in LjEtlArquivo.GetKpiPendenteKPI().Ranges)
            {
                KpiRangeItem kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(range.Value);
                kpiInfo.Ranges.Add(range.Key, kpiRangeItem);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }
        [Invoke(HasSideEffects = true)]
        public string GetKpiComErrosKpiInfo()
        {
            // Same sequence, applied to the KPI from LjEtlArquivoRetaguarda.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(LjEtlArquivoRetaguarda.GetKpiComErrosKPI());

            KpiInfo kpiInfo = new KpiInfo();
            kpiInfo.CopyInstanceFrom(LjEtlArquivoRetaguarda.GetKpiComErrosKPI());
            foreach (var range in LjEtlArquivoRetaguarda.GetKpiComErrosKPI().Ranges)
            {
                KpiRangeItem kpiRangeItem = new KpiRangeItem();
                kpiRangeItem.CopyInstanceFrom(range.Value);
                kpiInfo.Ranges.Add(range.Key, kpiRangeItem);
            }

            return SerializationManager<KpiInfo>.ObjectToString(kpiInfo);
        }

        /// <summary>
        /// Submit calls the hooks in this order: OnValidatingChanges, where false makes Submit
        /// return false before anything is saved; OnSavingChanges; OnTransactingChanges inside
        /// PersistChangeSet; OnTransactedChanges just before the commit; and OnSavedChanges after
        /// the scope is disposed.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {

        }
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }
        private void OnTransactedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Each selected entity may adjust the change set through its own AdjustHierarchyForSaving.
        /// If any of them reports a change, a new ChangeSet is built from the entries; otherwise
        /// the same instance is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjust = false;

            // The exact type-name check excludes subclasses of LjEtlMonitorRetaguarda. Entries
            // that already carry associations are skipped.
            List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlMonitorRetaguarda && e.Entity.GetType().Name == "LjEtlMonitorRetaguarda" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry entry in entries)
            {
                if (((LjEtlMonitorRetaguarda)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    adjust = true;
                }
            }
            if (adjust)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            // Despite the name, this holds the boolean returned by base.Submit.
            bool changeSetEntriesCount = false;

            try
            {
                // currentChangeSet is assigned before validation, so GetChangeSet returns the
                // adjusted set during every hook.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) return false;

                OnSavingChanges(changeSet);
                changeSetEntriesCount = base.Submit(changeSet);

                // transactionScope is non-null only when the base submit reached PersistChangeSet,
                // so key mapping and commit happen only after changes were actually persisted.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string propName = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The entity's first key property is used. Its value is read before
                            // RefreshKeys, so the temporary client key is captured.
                            propName = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(propName);
                        }

                        if (entry.Entity is Entity)
                        {
                            // Only inserted Entity instances refresh their keys. For other entries
                            // the temporary and real values in the mapping are the same.
                            if (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)entry.Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            // Example: an inserted entity has key -1 before RefreshKeys and 42
                            // afterwards. The mapping then has TempValue -1, RealValue 42 and the
                            // entity's full type name.
                            realValue = entry.Entity.GetPropertyValue(propName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }
                    OnTransactedChanges(changeSet);
                    // Complete runs only on this success path. Without it, the Dispose in finally
                    // ends the scope without committing.
                    this.transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // The new DomainException keeps the original message, but its inner exception is
                // the original exception's inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope is disposed whether it was completed or not, and nulled so the next
                // Submit does not reuse a finished scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // OnSavedChanges is reached only when no exception was thrown.
            OnSavedChanges(changeSet);

            return changeSetEntriesCount;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one,
            // with ReadCommitted isolation.
            this.transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(base.ChangeSet);
            bool begin = base.PersistChangeSet();
            return begin;
        }

        /// <summary>
        /// The Json and non-Json variants differ only in the HasSideEffects value. Empty strings
        /// mean no property filter and no serialized search.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpLojasVarejo> GetAllJsonLookUpLojasVarejo()
        {
            return GetLookUpLojasVarejo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetAllLookUpLojasVarejo()
        {
            return GetLookUpLojasVarejo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetLookUpLojasVarejoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpLojasVarejo(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpLojasVarejo> GetJsonLookUpLojasVarejo(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpLojasVarejo(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLojasVarejo> GetLookUpLojasVarejo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, an empty search on LOJAS_VAREJO is used. EntityName is
            // always overwritten, whatever the deserialized search contained.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LOJAS_VAREJO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLojasVarejo";

            // A property filter is added only when both the property name and the serialized value
            // are non-empty.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing expression list gets an && condition first, so the property filter
                // narrows the deserialized search rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % uses Like, so "Loja%" becomes a Like match, while 5
                // or "Loja" use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameter = new List<System.Data.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entities = new List<EntitySearch>();
                entities.Add(entitySearch);
                // The search is rewritten against the LookUpLojasVarejo type, then turned into a
                // where clause that uses the alias it and fills objectParameter.
                entities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLojasVarejo), true);
                entities.GetEntityQueryExpression(ref whereClause, objectParameter, "", "it", 0);
            }

            // With no expressions the clause becomes "true", so every LOJAS_VAREJO row is
            // returned.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // The where clause is Entity SQL with parameters. The projection onto CodigoFilial and
            // Filial is part of the same deferred query.
            ObjectQuery<LOJAS_VAREJO> query = this.ObjectContext.LOJAS_VAREJO.Where(whereClause, objectParameter.ToArray());
            return query.Select(entity => new LookUpLojasVarejo()
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                Filial = entity.FILIAL,
            });

        }

        /// <summary>
        /// Same delegation pattern as the LookUpLojasVarejo methods, for LookUpLjLxEtlTipo. Unused
        /// arguments are passed as empty strings.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpLjLxEtlTipo> GetAllJsonLookUpLjLxEtlTipo()
        {
            return GetLookUpLjLxEtlTipo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLjLxEtlTipo> GetAllLookUpLjLxEtlTipo()
        {
            return GetLookUpLjLxEtlTipo(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpLjLxEtlTipo> GetLookUpLjLxEtlTipoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpLjLxEtlTipo(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpLjLxEtlTipo> GetJsonLookUpLjLxEtlTipo(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpLjLxEtlTipo(propertyName, serializedPropertyValue, string.Empty);
        }

    }
}
