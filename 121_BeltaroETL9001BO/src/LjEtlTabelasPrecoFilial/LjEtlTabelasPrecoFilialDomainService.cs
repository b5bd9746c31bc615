/*
 * Exposes TabelasPrecoFilial and wTabelasPrecoFilial as a WCF RIA Services domain service over the
 * POS9531 Entity Framework context, and also lets server code push changes through SaveEntities or
 * SubmitData. Those methods build a ChangeSet and run it through the overridden Submit. The RIA
 * pipeline then calls PersistChangeSet, which opens a ReadCommitted TransactionScope that Submit
 * later completes or only disposes. Between those two calls the transactionScope, currentChangeSet
 * and key-mapping fields are instance state that every submit reuses. GetMetaData and the Clear
 * methods describe the entities and return blank instances of them.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;

    [LjEtlTabelasPrecoFilialDomainServiceCustomAuthorization]
    [EnableClientAccess]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlTabelasPrecoFilialDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlTabelasPrecoFilialDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Set only while SaveEntities runs; it tells Submit to record a temporary-to-real key pair
        /// for each change set entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Supplied by a constructor or created on first use by CreateObjectContext; once set it is
        /// returned for every ObjectContext access, so services built from GetEDM share it.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Empty unless a constructor supplies it; read only when CreateObjectContext has to build
        /// a new context.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so base initialization and the authorization context happen once, even
        /// though every SubmitData call invokes Initialize.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Change set of the latest Submit after AdjustHierarchyForSaving, exposed through
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet and finished by Submit, which completes it only when the
        /// change set has no errors and always disposes it and resets it to null.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Filled by Submit during SaveEntities and returned as this same list, so the next
        /// SaveEntities call clears what an earlier caller received.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Once true, every guarded query and change method of this instance skips its own
        /// authorization check; a passing check sets it and nested services copy it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9531 when the context is created, and handed on to the nested
        /// services that the query methods build.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public LjEtlTabelasPrecoFilialDomainService()
            : this("", null, null)
        {
        }

        public LjEtlTabelasPrecoFilialDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlTabelasPrecoFilialDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlTabelasPrecoFilialDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here and fills in an empty connection string, a null
        /// context or null headers for what it omits; no context is created until ObjectContext is
        /// first used.
        /// </summary>
        public LjEtlTabelasPrecoFilialDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Returns null for an empty list without touching the mappings; otherwise submits all
        /// entries as one change set with key mapping switched on and returns one DataKeyMapping
        /// per entry.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Only the first call runs base initialization and installs an authorization context
        /// backed by LjEtlTabelasPrecoFilialServiceProvider; later calls with another context
        /// change nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlTabelasPrecoFilialServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // A CommandTimeout of int.MaxValue effectively removes the command time limit;
                // RefreshMetadata runs once on each newly created context before it is handed out.
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return dataContext;
        }

        /// <summary>
        /// Null until this instance has run Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Returns the lazily created context; query methods pass it to the nested services they
        /// build so those services reuse it.
        /// </summary>
        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Only stages the change in the context; nothing reaches the database until
        /// SaveCustomChanges or another save runs.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges((ObjectContext)this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to a DomainOperation by member name, so both enums
            // must share names, and Enum.Parse throws ArgumentException when a name has no match;
            // the single entry gets id 0.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must come before Submit so the service has its context and authorization
            // context; after the first call it does nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns at once, before Initialize, so no change set is submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int index = 0; index < entityChanges.Count; index++)
            {
                // Each entry's id is its index in the list, which keeps ids unique within the
                // change set.
                entries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Writes everything staged in the context, including AddCustomChanges work, and accepts
        /// the changes so the tracked entities become unchanged.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ((ObjectContext)this.ObjectContext).SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this step.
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
        /// Returns the change set unchanged; Submit stores the result in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the RIA submit pipeline, which reaches PersistChangeSet and so opens
        /// transactionScope. Only with no errors and an open scope does it refresh the keys of
        /// inserted Beltaro.Data.Entity objects, record key mappings for SaveEntities and complete
        /// the transaction; otherwise disposing the scope in finally rolls the work back.
        /// Exceptions are rethrown as DomainException with the message and inner exception, and
        /// OnSavedChanges runs only when validation passed and nothing was thrown.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                try
                {
                    currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                    // A false result returns before base.Submit, so no transaction is opened and
                    // OnSavedChanges is skipped.
                    if (!OnValidatingChanges(changeSet))
                        return false;

                    OnSavingChanges(changeSet);
                    result = base.Submit(changeSet);

                    // transactionScope stays null when the pipeline stopped before
                    // PersistChangeSet, in which case nothing is refreshed, mapped or committed.
                    if (!changeSet.HasError && !Beltaro.Tools.ObjectExtension.IsNull(transactionScope))
                    {
                        object realValue = null;
                        object tempValue = null;
                        string keyName = string.Empty;
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            if (_controlKeyMapping)
                            {
                                // Uses the first key property of the entity type and reads it
                                // before RefreshKeys as the temporary value; if RefreshKeys turns
                                // -1 into 57, the mapping holds TempValue -1 and RealValue 57.
                                keyName = Beltaro.Tools.ObjectExtension.GetKeyProperties(entry.Entity.GetType()).First();
                                tempValue = Beltaro.Tools.ObjectExtension.GetPropertyValue(entry.Entity, keyName);
                            }
                            // Only inserts refresh their keys, yet a mapping is still added for
                            // every entry; for non-insert entries both reads happen with no
                            // refresh between them.
                            if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            if (_controlKeyMapping)
                            {
                                realValue = Beltaro.Tools.ObjectExtension.GetPropertyValue(entry.Entity, keyName);
                                _keyMappings.Add(new Beltaro.Data.DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                            }
                        }
                        OnTransactedChanges(changeSet);
                        // Complete comes after every key refresh, so an exception in the loop
                        // leaves the scope uncompleted and its work is rolled back on dispose.
                        transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Runs on success and failure alike; disposing a scope that was not completed
                // rolls back its transaction, and the reset to null lets the next Submit start
                // fresh.
                if (!Beltaro.Tools.ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // The scope opens just before the base save so SaveChanges enlists in it, and it stays
            // open so Submit can refresh keys inside the same ReadCommitted transaction before
            // completing it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// Invoke declared without side effects that returns exactly what GetMetaData returns.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> referenceInfoList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            // Each recognised full type name adds one reference record; a name matching neither
            // block yields an empty list, which is still serialized and returned.
            if (Beltaro.Tools.StringExtension.InList(entityName, new string[] { "Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial.TabelasPrecoFilial" }))
            {
                // Type.GetType with no assembly name searches only the calling assembly and
                // mscorlib, and the resulting type supplies the Properties list.
                referenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {
                    ClassName = "TabelasPrecoFilial",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial",
                    ParentClassName = null,
                    DisplayName = "TabelasPrecoFilial",
                    ClearMethodName = "ClearTabelasPrecoFilial",
                    QueryMethodName = "GetPagedTabelasPrecoFilial",
                    CountingMethodName = "GetTabelasPrecoFilialCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial.TabelasPrecoFilial"), false)
                });
            }

            if (Beltaro.Tools.StringExtension.InList(entityName, new string[] { "Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial.wTabelasPrecoFilial" }))
            {
                referenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo {
                    ClassName = "wTabelasPrecoFilial",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial",
                    ParentClassName = null,
                    DisplayName = "wTabelasPrecoFilial",
                    ClearMethodName = "ClearwTabelasPrecoFilial",
                    QueryMethodName = "GetPagedwTabelasPrecoFilial",
                    CountingMethodName = "GetwTabelasPrecoFilialCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlTabelasPrecoFilial.wTabelasPrecoFilial"), false)
                });
            }

            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(referenceInfoList);
        }

        /// <summary>
        /// Side-effect-free alias that returns the same one-item list as ClearTabelasPrecoFilial.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<TabelasPrecoFilial> ClearJsonTabelasPrecoFilial()
        {
            return this.ClearTabelasPrecoFilial();
        }

        /// <summary>
        /// Returns a one-item list holding a default-constructed entity; GetMetaData reports this
        /// method as the ClearMethodName.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TabelasPrecoFilial> ClearTabelasPrecoFilial()
        {
            return new List<TabelasPrecoFilial> { new TabelasPrecoFilial() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<wTabelasPrecoFilial> ClearJsonwTabelasPrecoFilial()
        {
            return this.ClearwTabelasPrecoFilial();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wTabelasPrecoFilial> ClearwTabelasPrecoFilial()
        {
            return new List<wTabelasPrecoFilial> { new wTabelasPrecoFilial() };
        }
    }
}
