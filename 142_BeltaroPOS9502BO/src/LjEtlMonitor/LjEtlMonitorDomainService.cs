/*
 * A WCF RIA domain service over the POS9502 Entity Framework context that both persists change
 * sets and serves read-only lookup queries. Submit wraps the base pipeline: it lets LjEtlFilter
 * entities reshape the change set, then runs base.Submit. During that call PersistChangeSet opens
 * a ReadCommitted transaction scope, which Submit completes after refreshing keys and disposes in
 * its finally block. When Submit is driven by SaveEntities, it also records each entity's key
 * before and after RefreshKeys, so callers can map temporary keys to the stored ones. Each lookup
 * turns an optional serialized EntitySearch plus one property filter into an Entity SQL where
 * clause over a table, then projects the rows into a lookup type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.POS9502.BO.LjEtlMonitor {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;

    [DomainIdentifier("ProcessorOverviewLjEtlMonitorDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlMonitorDomainServiceCustomAuthorization]    
    [EnableClientAccess]
    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        public bool IsSecure {get;set;}
        /// <summary>
        /// Passed to ExtendedPOS9502 when CreateObjectContext builds the context itself.
        /// </summary>
        public Dictionary<string,string> Headers {get;set;}

        /// <summary>
        /// No connection string, context or headers, so the context is built lazily from the empty
        /// connection string in CreateObjectContext.
        /// </summary>
        public LjEtlMonitorDomainService() : this("", null, null)
        {
        }

        public LjEtlMonitorDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        public LjEtlMonitorDomainService(Dictionary<string,string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A supplied context is kept as is, and CreateObjectContext then returns it instead of
        /// creating one.
        /// </summary>
        public LjEtlMonitorDomainService(POS9502 dataContext, Dictionary<string,string> headers) : this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// True only while SaveEntities is running Submit; it tells Submit to record a
        /// DataKeyMapping for every entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// SaveEntities clears and returns this same list instance, so the next SaveEntities call
        /// empties a list a caller may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Only stores the arguments; nothing is created or opened here.
        /// </summary>
        public LjEtlMonitorDomainService(string connectionString, POS9502 dataContext, Dictionary<string,string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        
        /// <summary>
        /// Submits the entries as one change set and returns one mapping per entry, holding its key
        /// value before and after the save, for example TempValue 0 and RealValue 57 for an
        /// inserted row.
        /// </summary>
        [Ignore] public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty list, so callers must check for
            // null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        private POS9502 dataContext;
        private string connectionString;
        private bool _isInitialized = false;

        /// <summary>
        /// The flag makes repeated calls, such as those from SubmitData, harmless; only the first
        /// context passed in is used.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization checks are tied to this service instance through
                // LjEtlMonitorServiceProvider.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlMonitorServiceProvider(this));
                _isInitialized = true;
            }
        }


        /// <summary>
        /// The context is created at most once and cached in dataContext, so every call returns the
        /// same instance.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9502(connectionString, Headers);
                // int.MaxValue as CommandTimeout means commands are never cut off by a timeout.
                dataContext.CommandTimeout = int.MaxValue;
                ((ObjectContext)dataContext).RefreshMetadata();
            }

            return dataContext;
        }

        private ChangeSet currentChangeSet;
        /// <summary>
        /// Returns the change set that Submit last stored, after hierarchy adjustment, or null
        /// before any Submit.
        /// </summary>
        [Ignore] public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }


        [Ignore] public POS9502 GetEDM()
        {
            return base.ObjectContext;
        }


        /// <summary>
        /// Applies the change straight to the ObjectContext without going through Submit, so
        /// nothing is saved until SaveCustomChanges runs.
        /// </summary>
        [Ignore] public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore]  public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by enum name, so every ChangeOperation name used here
            // must also exist in DomainOperation, or Enum.Parse throws.
            ChangeSetEntry[] entries = {new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
            
            Initialize(context);
            ChangeSet changeSet = new ChangeSet(entries);
            Submit(changeSet);
        }

        [Ignore]  public void SubmitData(DomainServiceContext context,List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list indices, 0 to Count-1, so each id is unique within the
                // change set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            ChangeSet changeSet = new ChangeSet(entries);
            Submit(changeSet);

        }

        [Ignore]  public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets the tracked entities to Unchanged once the save
            // succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returning false here makes Submit return false before anything is saved.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changeSetIsAdjusted = false;
            // The name check keeps only entities whose runtime type is exactly LjEtlFilter, not
            // subclasses, and only entries that carry no association data.
            List<ChangeSetEntry> filters = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlFilter && e.Entity.GetType().Name == "LjEtlFilter" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach(ChangeSetEntry entry in filters)
            {
                if(((LjEtlFilter)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    changeSetIsAdjusted = true;
                }
            }
            // When any filter reports a change, a new ChangeSet is built from the same entries;
            // otherwise the original instance is returned.
            if (changeSetIsAdjusted)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool changeSetContentChanged = false;

            try
            {
                // Stored first so GetChangeSet returns the adjusted set while the base pipeline
                // runs.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }
                
                OnSavingChanges(changeSet);
                changeSetContentChanged = base.Submit(changeSet);

                // The scope is non-null only when base.Submit reached PersistChangeSet; key
                // refresh and commit therefore happen only after a persist with no entry errors.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyPropertyId = string.Empty;
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key only
                            // that part appears in the mapping.
                            keyPropertyId = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyPropertyId);
                        }
                        // Only inserted entities refresh their keys; for updates and deletes the
                        // recorded TempValue and RealValue are the same.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }
                        
                        if (_controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyPropertyId);
                            _keyMappings.Add(new DataKeyMapping{ EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue});
                        }
                    }
                    OnTransactedChanges(changeSet);                    
                    // Commits the transaction; if this line is not reached, disposing the scope in
                    // finally rolls it back.
                    transactionScope.Complete();
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from Complete, is rethrown as a DomainException
                // carrying the original message and the original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on failure; nulling the field means the next Submit starts
                // without a scope until PersistChangeSet creates one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped the try block.
            OnSavedChanges(changeSet);
            return changeSetContentChanged;
        }

        private System.Transactions.TransactionScope transactionScope;
        /// <summary>
        /// Required joins an ambient transaction if one exists, otherwise it starts a new
        /// ReadCommitted one; the scope stays open until Submit completes or disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, 
                           new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            bool changeSetContentChanged = base.PersistChangeSet();

            return changeSetContentChanged;
        }


        /// <summary>
        /// The Json and non-Json variants differ only in HasSideEffects; all four delegate to
        /// GetLookUpFiliais with empty strings for the unused arguments.
        /// </summary>
        [Query(HasSideEffects=false)]        
        public IQueryable<LookUpFiliais> GetAllJsonLookUpFiliais()
        {
            return GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]        
        public IQueryable<LookUpFiliais> GetAllLookUpFiliais()
        {
            return GetLookUpFiliais(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]        
        public IQueryable<LookUpFiliais> GetLookUpFiliaisByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpFiliais(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects=false)]        
        public IQueryable<LookUpFiliais> GetJsonLookUpFiliais(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpFiliais(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects=true)]
        public IQueryable<LookUpFiliais> GetLookUpFiliais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing search defaults to the FILIAIS EDM entity; a deserialized search keeps its
            // own EdmEntityName, but EntityName is always overwritten.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "FILIAIS" } : 
                                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFiliais";

            // A property filter is added only when both the name and its serialized value are
            // non-empty.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    // An existing search is joined to the new field test with an AND condition.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing %, for example "SAO%", uses Like; any other value, such as
                // 12, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters =  new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) 
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                // Fields are resolved against the LookUpFiliais type before the where clause and
                // its parameters are built, with "it" as the row alias.
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpFiliais), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereClause, parameters, "", "it");
            }

            // With no expressions the clause "true" selects every row.
            if(whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The Entity SQL filter is only composed here; nothing reaches the database until the
            // returned query is enumerated.
            ObjectQuery<FILIAIS> query = this.ObjectContext.FILIAIS.Where(whereClause, parameters.ToArray());
            #region LookUpableStart

                    IQueryable<LookUpFiliais> queryLookUpable = 
                    (from entity in query select new LookUpFiliais
                    {
                        // UfFilial is always an empty string and is not read from the table.
                        Clifor = entity.CLIFOR,
                        CodigoFilial = entity.COD_FILIAL,
                        Filial = entity.FILIAL,
                        TipoFilial = entity.TIPO_FILIAL,
                        Empresa = entity.EMPRESA,
                        UfFilial = ""
                      });

            #endregion LookUpableStart



                            // The hook receives the query by ref, so it may replace it before it
                            // is returned.
                            LjEtlFilter.OnLookUpingFILIAIS(ref queryLookUpable, propertyName, entitySearch);


            return queryLookUpable;

        }

        [Query(HasSideEffects=false)]        
        public IQueryable<LookUpUnidadesFederacao> GetAllJsonLookUpUnidadesFederacao()
        {
            return GetLookUpUnidadesFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]        
        public IQueryable<LookUpUnidadesFederacao> GetAllLookUpUnidadesFederacao()
        {
            return GetLookUpUnidadesFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]        
        public IQueryable<LookUpUnidadesFederacao> GetLookUpUnidadesFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpUnidadesFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects=false)]        
        public IQueryable<LookUpUnidadesFederacao> GetJsonLookUpUnidadesFederacao(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpUnidadesFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same filter building as GetLookUpFiliais, over UNIDADES_FEDERACAO, with no
        /// post-processing hook.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpUnidadesFederacao> GetLookUpUnidadesFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "UNIDADES_FEDERACAO" } : 
                                        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpUnidadesFederacao";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters =  new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0) 
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpUnidadesFederacao), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref whereClause, parameters, "", "it");
            }

            if(whereClause.IsNullOrEmpty())
                whereClause = "true";

            ObjectQuery<UNIDADES_FEDERACAO> query = this.ObjectContext.UNIDADES_FEDERACAO.Where(whereClause, parameters.ToArray());
            #region LookUpableStart

                    IQueryable<LookUpUnidadesFederacao> queryLookUpable = 
                    (from entity in query select new LookUpUnidadesFederacao
                    {
                        DescUf = entity.DESC_UF,
                        Uf = entity.UF
                      });

            #endregion LookUpableStart




            return queryLookUpable;

        }

        /// <summary>
        /// These entry points pass empty strings for the unused arguments to GetLookUpEmpresa.
        /// </summary>
        [Query(HasSideEffects=false)]        
        public IQueryable<LookUpEmpresa> GetAllJsonLookUpEmpresa()
        {
            return GetLookUpEmpresa(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]        
        public IQueryable<LookUpEmpresa> GetAllLookUpEmpresa()
        {
            return GetLookUpEmpresa(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects=true)]        
        public IQueryable<LookUpEmpresa> GetLookUpEmpresaByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpEmpresa(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects=false)]        
        public IQueryable<LookUpEmpresa> GetJsonLookUpEmpresa(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpEmpresa(propertyName, serializedPropertyValue, string.Empty);
        }

    }
}
