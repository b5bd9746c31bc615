/*
 * Exposes the ProdutosPrecoFilial, ProdutosPrecoFilialLog and WEtlProdutosPrecoFilial entities as
 * a domain service over a POS9531 object context, and saves changes for them. Every save path
 * funnels into Submit. Submit first reshapes ProdutosPrecoFilial hierarchies, then runs the base
 * submit, whose PersistChangeSet opens a transaction scope kept in a field. Submit then refreshes
 * inserted keys, optionally records temporary-to-real key pairs for SaveEntities, and completes
 * and disposes the scope. Metadata and "Clear" queries give clients entity descriptions and empty
 * templates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Domain Service para planilha 'LjEtlProdutosPrecoFilial2.xlsm'
    /// </summary>
    [EnableClientAccess]
    [LjEtlProdutosPrecoFilial2DomainServiceCustomAuthorizationAttribute]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoFilial2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is running Submit, so that Submit records a key mapping for
        /// each entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either supplied through a constructor or created lazily by CreateObjectContext; once set
        /// it is reused for the life of the service.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated calls from SubmitData leave the base context and
        /// authorization context untouched after the first call.
        /// </summary>
        private bool _isInitialized;
        bool _IsSecure;
        public bool IsSecure
        { get
          { return _IsSecure; }

            set
            { _IsSecure = value; }
        }
        Dictionary<string, string> _Headers;
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds the context itself.
        /// </summary>
        public Dictionary<string, string> Headers
        { get
          { return _Headers; }

            set
            { _Headers = value; }
        }
        
        //
        // Construtor 1
        //
        public LjEtlProdutosPrecoFilial2DomainService()
            : this("")
        { }

        //
        // Construtor 2
        //
        public LjEtlProdutosPrecoFilial2DomainService(string connectionString)
            : this(connectionString, null, null)
        { }

        //
        // Construtor 3
        //
        public LjEtlProdutosPrecoFilial2DomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        //
        // Construtor 4
        //
        public LjEtlProdutosPrecoFilial2DomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// The same list instance is returned by every SaveEntities call and cleared at the start
        /// of the next one, so callers must copy it if they need it later.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        //
        // Construtor 5
        //
        public LjEtlProdutosPrecoFilial2DomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, and Submit is not run.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization once, then installs an authorization context whose service
        /// provider wraps this service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlProdutosPrecoFilial2ServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            // Constructors 1 to 3 leave dataContext null, so the context is built here from
            // connectionString and Headers; constructors 1 and 3 pass an empty connection string.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers);
                // int.MaxValue effectively removes the command timeout for long ETL statements.
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        ChangeSet currentChangeSet;

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit; after that it holds the set as returned by
            // AdjustHierarchyForSaving, not the set the caller passed.
            return currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            return ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change directly to the object context outside Submit, so nothing is
            // persisted until SaveCustomChanges is called.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation is converted to DomainOperation by name through Enum.Parse,
            // which throws if that name has no DomainOperation counterpart.
            var entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            
            Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Each entry's id is its list index, so the entries of one batch get ids 0, 1, 2 and
            // so on.
            for (int i = 0; i < entityChanges.Count; i++)
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            Submit(new ChangeSet(entries));
        }
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges applied; this path skips Submit and therefore skips
            // PersistChangeSet's transaction scope.
            ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        /// <summary>
        /// Returning false here makes Submit return false before base.Submit, so nothing is
        /// persisted.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
            
        }
        
        void OnTransactedChanges(ChangeSet changeSet)
        {
            
	    }

        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;
            // Selects only entries whose runtime type is named exactly ProdutosPrecoFilial and
            // that carry no association data. The name check leaves out subclasses that the "is"
            // test alone would accept.
            var hierarchyEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosPrecoFilial && e.Entity.GetType().Name == "ProdutosPrecoFilial" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var entry in hierarchyEntries)
            {
                if (((ProdutosPrecoFilial)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    changed = true;
                }
            }
            // If any entity reports a change, the entries are wrapped in a new ChangeSet, so the
            // set built from the entries as they stand after adjustment replaces the one passed
            // in.
            if (changed)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }      

        /// <summary>
        /// Submits a collection of entity changes to the data store.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Both the local set and currentChangeSet take the adjusted set, so everything
                // below and GetChangeSet see the same instance.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);

                // transactionScope is only non-null if base.Submit reached PersistChangeSet. The
                // post-save work and Complete run only when the set has no errors, and a scope
                // left uncompleted rolls back when it is disposed in finally.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realKeyValue = null;
                    object tempKeyValue = null;

                    string dataPropertyName = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys, so tempKeyValue
                            // holds the key the client sent.
                            dataPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(dataPropertyName);
                        }

                        // Only inserted entities have their keys refreshed, so store-generated
                        // values replace client placeholders.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // For example, an insert sent with key -1 that the store assigns 42
                            // yields TempValue -1 and RealValue 42. For entries that are not
                            // inserts, both reads see the same state. A mapping is added for every
                            // entry, not only for inserts.
                            realKeyValue = changeSetEntry.Entity.GetPropertyValue(dataPropertyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realKeyValue,
                                TempValue = tempKeyValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure is rethrown as a DomainException carrying the original message and
                // the original exception's inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposes the scope whether or not it was completed, and clears the field so the
                // next Submit starts without one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when Submit neither threw nor returned early from validation.
            OnSavedChanges(changeSet);

            return result;
        }        

        /// <summary>
        /// Created in PersistChangeSet and owned by Submit, which completes and disposes it after
        /// base.Submit returns.
        /// </summary>
        System.Transactions.TransactionScope transactionScope;

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise a new ReadCommitted
            // transaction is started. The scope stays open after this method returns so that
            // Submit can complete it after refreshing keys.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            bool ret = base.PersistChangeSet();

            return ret;
        }

        /// <summary>
        /// Returns the same result as GetMetaData, but is declared with HasSideEffects false.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> info = new List<BeltaroEntityReferenceInfo>();

            if ((entityName).InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial"))
            {
                info.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "ProdutosPrecoFilial",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2",
                    ParentClassName = null,
                    DisplayName = "ProdutosPrecoFilial",
                    ClearMethodName = "ClearProdutosPrecoFilial",
                    QueryMethodName = "GetPagedProdutosPrecoFilial",
                    CountingMethodName = "GetProdutosPrecoFilialCounting",
                    Properties = typeof(ProdutosPrecoFilial).GetFunctionalPoints(false)
                });
            }
            
            // This block tests the parent's type name, so the log description is returned
            // alongside its parent, never requested on its own.
            if ((entityName).InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.ProdutosPrecoFilial"))
            {
                info.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "ProdutosPrecoFilialLog",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2",
                    ParentClassName = "ProdutosPrecoFilial",
                    DisplayName = "ProdutosPrecoFilialLog",
                    ClearMethodName = "ClearProdutosPrecoFilialLog",
                    QueryMethodName = "GetPagedProdutosPrecoFilialLog",
                    CountingMethodName = "GetProdutosPrecoFilialLogCounting",
                    Properties = typeof(ProdutosPrecoFilialLog).GetFunctionalPoints(false)
                });
            }
            
            if ((entityName).InList("Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2.WEtlProdutosPrecoFilial"))
            {
                info.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "WEtlProdutosPrecoFilial",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2",
                    ParentClassName = null,
                    DisplayName = "WEtlProdutosPrecoFilial",
                    ClearMethodName = "ClearWEtlProdutosPrecoFilial",
                    QueryMethodName = "GetPagedWEtlProdutosPrecoFilial",
                    CountingMethodName = "GetWEtlProdutosPrecoFilialCounting",
                    Properties = typeof(WEtlProdutosPrecoFilial).GetFunctionalPoints(false)
                });
            }
            

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(info);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecoFilial> ClearJsonProdutosPrecoFilial()
        {
            return ClearProdutosPrecoFilial();
        }

        /// <summary>
        /// Returns a template with one empty ProdutosPrecoFilial holding one empty log child, which
        /// gives clients the nested shape.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoFilial> ClearProdutosPrecoFilial()
        {
            var list = new List<ProdutosPrecoFilial>();
            list.Add(new ProdutosPrecoFilial());
            // The child collection is set to a List just above, which is what makes the cast on
            // the next line valid.
            list[0].ProdutosPrecoFilialLogList = new List<ProdutosPrecoFilialLog>();
            ((List<ProdutosPrecoFilialLog>)list[0].ProdutosPrecoFilialLogList).Add(new ProdutosPrecoFilialLog());
            return list;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecoFilialLog> ClearJsonProdutosPrecoFilialLog()
        {
            return ClearProdutosPrecoFilialLog();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoFilialLog> ClearProdutosPrecoFilialLog()
        {
            // Returns a one-item template with an empty log entity and no parent.
            return new List<ProdutosPrecoFilialLog>() { new ProdutosPrecoFilialLog() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<WEtlProdutosPrecoFilial> ClearJsonWEtlProdutosPrecoFilial()
        {
            return ClearWEtlProdutosPrecoFilial();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<WEtlProdutosPrecoFilial> ClearWEtlProdutosPrecoFilial()
        {
            // Returns a one-item template with an empty WEtlProdutosPrecoFilial.
            return new List<WEtlProdutosPrecoFilial>() { new WEtlProdutosPrecoFilial() };
        }

        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialQueryCustomAuthorization]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilial()
        {
            // Returns GetProdutosPrecoFilial's query, subject to the two query authorization
            // attributes declared on this method.
            return GetProdutosPrecoFilial();
        }
    }
}
