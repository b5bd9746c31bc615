using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlLojaConserto;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [LjEtlLojaConsertoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        #region "DataServiceContext"

        /// <summary>
        /// Flag to control the temporary key -> real value key mapping
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Null until CreateObjectContext builds it, unless a context is passed to the constructor.
        /// </summary>
        POS9522 dataContext;

        /// <summary>
        /// SQL Connection String
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Service will be secure
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Custom Headers
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// An empty connection string is passed on as given when CreateObjectContext builds the
        /// context.
        /// </summary>
        public LjEtlLojaConsertoDomainService()
            : this("", (POS9522)null, (Dictionary<string, string>)null)
        {
        }

        public LjEtlLojaConsertoDomainService(string connectionString)
            : this(connectionString, (POS9522)null, (Dictionary<string, string>)null)
        {
        }

        public LjEtlLojaConsertoDomainService(Dictionary<string, string> headers)
            : this("", (POS9522)null, headers)
        {
        }

        public LjEtlLojaConsertoDomainService(POS9522 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Temporary key -> real value key mappings
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// When dataContext is supplied, connectionString and headers are not used to build a
        /// context.
        /// </summary>
        public LjEtlLojaConsertoDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// This operation will submit the change set classes to db, and return the key mappings.
        /// Key mappings are usefull to spread the new key value between struture.
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty change set returns null, not an empty list, so callers must test for null.
            if (changeSetEntries.Count == 0)
            {
                // Nothing is submitted and no transaction is opened in this case.
                return null;
            }

            // Mappings are cleared per call and the same list instance is returned, so a caller
            // holding an earlier result sees it emptied by the next call.
            this._keyMappings.Clear();

            // The flag is on only for this submit, so other submit paths collect no mappings; if
            // Submit throws, the flag stays true until the next SaveEntities call.
            this._controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Initializes the service and its authorization context
        /// </summary>
        /// <returns></returns>
        public override void Initialize(DomainServiceContext context)
        {
            // Guards against a second base initialization when SubmitData calls Initialize on a
            // service the host has already initialized.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built from this service instance, so authorization
                // attributes can reach its data.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaConsertoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Creates a Data Context Instance
        /// </summary>
        /// <returns></returns>
        protected override POS9522 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // The context is built lazily and kept, so every operation of this instance shares
                // one object context; an injected context is never replaced.
                dataContext = new ExtendedPOS9522(this.connectionString, this.Headers);
                // Int32.MaxValue seconds means commands are in effect never timed out by the
                // client.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Returns the current change set
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public ChangeSet GetChangeSet() { return currentChangeSet; }

        /// <summary>
        /// Returns the POS9522 object context
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public POS9522 GetEDM() { return this.ObjectContext; }

        /// <summary>
        /// Add custom changes to the current change set
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submit a entity to db persistence.
        /// </summary>
        /// <param name="context">Current domain service context</param>
        /// <param name="changedEntity">The changed entity</param>
        /// <param name="originalEntity">The original entity</param>
        /// <param name="operation">Operation to aplly</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by name, so both enums must keep
            // matching member names or Enum.Parse throws.
            ChangeSetEntry[] csChangeSetEntry = {
                new ChangeSetEntry(0, changedEntity, originalEntity, 
                ((DomainOperation)Enum.Parse(typeof(DomainOperation), 
                                             operation.ToString())))
            };

            // Initialize must run before Submit so the base service has its context and
            // authorization set.
            Initialize(context);
            Submit(new ChangeSet(csChangeSetEntry));
        }

        /// <summary>
        /// Submit a set of entity to db persistence.
        /// </summary>
        /// <param name="context">Current domain service context</param>
        /// <param name="entityChanges">List with the entity changes</param>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or opening a transaction.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> csChangeSetEntrys = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index is the entry id, so ids are unique within this change set.
                csChangeSetEntrys.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                      ((DomainOperation)Enum.Parse(typeof(DomainOperation),
                                                                   entityChanges[i].Operation.ToString()))));
            }

            Initialize(context);
            Submit(new ChangeSet(csChangeSetEntrys));
        }

        /// <summary>
        /// Call save to aplly all pending changes in the object context
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to unchanged, so a second call
            // saves nothing again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region "Data Services"

        #region "Data Events"

        /// <summary>
        /// This operation is called to validate the change set.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here makes Submit return false before anything is saved.
            return true;
        }

        /// <summary>
        /// This operation is called before all changes to be saved on db.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This operation is called after all changes to be saved on db.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This operation is called before transaction to perform queries.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// This operation is called after all queries to be performed.
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #endregion

        #region "ChangeSet Informations"

        /// <summary>
        /// Adjusts the LojaConserto hierarchy of the change set before saving
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool _adjusted = false;

            // Only plain LojaConserto roots are adjusted: subclasses are skipped by the exact type
            // name test, and entries that already carry associations are left as sent.
            List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where((e) => e.Entity is LojaConserto
                && e.Entity.GetType().Name == "LojaConserto"
                && e.Associations == null
                && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in changeSetEntries)
            {
                if (((LojaConserto)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    _adjusted = true;
                }
            }

            if (_adjusted)
            {
                // A new ChangeSet is built from the same entries so entries added or changed by
                // the adjustment are taken up by the submit.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        #endregion

        /// <summary>
        /// Override used to specify a method to optmize save process
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool _result = false;

            try
            {
                // The adjusted change set replaces the argument, and currentChangeSet is what
                // GetChangeSet returns to callers during the save.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                _result = base.Submit(changeSet);

                // The scope is only created in PersistChangeSet, so it is null when validation or
                // the base submit ends before persisting; Complete runs only when every entry
                // saved without error, otherwise the finally block disposes it and the work rolls
                // back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object _oldValue = null;
                    object _realValue = null;
                    string _oldKey = string.Empty;

                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The temporary key is read before RefreshKeys so the mapping can pair
                            // it with the saved key; only the first key property is used, so a
                            // composite key maps by its first part alone.
                            _oldKey = item.Entity.GetType().GetKeyProperties().First();
                            _oldValue = item.Entity.GetPropertyValue(_oldKey);
                        }

                        // Only inserted entities get refreshed keys; for updates and deletes the
                        // mapping records the same value as both temporary and real.
                        if (item.Entity is Entity &&
                            changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)item.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Entries are added in change set order, one per entry including
                            // non-inserts, so a caller can match mappings to its submitted entries
                            // by type name and temporary value.
                            _realValue = item.Entity.GetPropertyValue(_oldKey);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = _realValue, TempValue = _oldValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Only the message and inner exception are carried over, so the stack of the
                // caught exception itself is not kept in the DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing without Complete rolls back the transaction; the field is cleared so a
                // later Submit on the same instance starts with no stale scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs after the scope is disposed, so it sees the committed state only when Complete
            // was reached; it also runs when the change set has errors.
            OnSavedChanges(changeSet);

            return _result;
        }

        #endregion

        #region "Persistence Methods"
        /// <summary>
        /// This method requires all the ChangeSet object's association to be loaded
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // For Db Tran the 'SERIALIZABLE' Transaction Level is Overkill.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                         new TransactionOptions()
                                                         {
                                                             IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                         });

            // on attached changeset we need to control changes here, 
            // it's the first opportunity
            OnTransactingChanges(this.ChangeSet);

            // The base call runs inside the ReadCommitted scope created above, which stays open
            // until Submit completes or disposes it.
            bool _isAcceptChanges = base.PersistChangeSet();

            return _isAcceptChanges;
        }

        #endregion
        #region Metadata management
        /// <summary>
        /// Getting GetMetadata gerenated!
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) { return GetMetaData(entityName); }

        /// <summary>
        /// Getting GetMetadata gerenated!
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> _entities = new List<BeltaroEntityReferenceInfo>();
			// All three entity descriptions are returned only for the root LojaConserto name; any
			// other name gives an empty list.
			if ((entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConserto")))
			{
				_entities.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LojaConserto", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaConserto", ParentClassName = null, DisplayName = "LojaConserto", ClearMethodName = "ClearLojaConserto", QueryMethodName = "GetPagedLojaConserto", CountingMethodName = "GetLojaConsertoCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConserto").GetFunctionalPoints(false)});
			}
			if ((entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConserto")))
			{
				// ParentClassName links each description to its parent, giving the LojaConserto to
				// item to reason hierarchy.
				_entities.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LojaConsertoItem", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaConserto", ParentClassName = "LojaConserto", DisplayName = "LojaConsertoItem", ClearMethodName = "ClearLojaConsertoItem", QueryMethodName = "GetPagedLojaConsertoItem", CountingMethodName = "GetLojaConsertoItemCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConsertoItem").GetFunctionalPoints(false)});
			}
			if ((entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConserto")))
			{
				_entities.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LojaConsertoItemMotivo", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaConserto", ParentClassName = "LojaConsertoItem", DisplayName = "LojaConsertoItemMotivo", ClearMethodName = "ClearLojaConsertoItemMotivo", QueryMethodName = "GetPagedLojaConsertoItemMotivo", CountingMethodName = "GetLojaConsertoItemMotivoCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaConserto.LojaConsertoItemMotivo").GetFunctionalPoints(false)});
			}
            // The list is serialized to a string so the caller receives one text payload even when
            // it is empty.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(_entities);
        }
        #endregion

        #region Clear methods generated for HTML5 mockup data

        /// <summary>
        /// Called to clear a LojaConserto for records from the HTML5 view.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaConserto> ClearJsonLojaConserto() { return ClearLojaConserto(); }
        
        
        /// <summary>
        /// Called to clear a LojaConserto for records from the HTML5 view.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaConserto> ClearLojaConserto()
        {
        
            List<LojaConserto> _lstLojaConserto = new List<LojaConserto>();

            // The template holds one blank record with one blank item and one blank reason, so a
            // view can bind every level of the hierarchy.
            _lstLojaConserto.Add(new LojaConserto());
        
            _lstLojaConserto[0].LojaConsertoItemList = new System.Collections.Generic.List<LojaConsertoItem>();
            ((List<LojaConsertoItem>)_lstLojaConserto[0].LojaConsertoItemList).Add(new LojaConsertoItem());
            ((List<LojaConsertoItem>)_lstLojaConserto[0].LojaConsertoItemList)[0].LojaConsertoItemMotivoList = new System.Collections.Generic.List<LojaConsertoItemMotivo>();
            ((List<LojaConsertoItemMotivo>)((List<LojaConsertoItem>)_lstLojaConserto[0].LojaConsertoItemList)[0].LojaConsertoItemMotivoList).Add(new LojaConsertoItemMotivo());
            
            return _lstLojaConserto;
        }
        
        
        /// <summary>
        /// Called to clear a LojaConsertoItem for records from the HTML5 view.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaConsertoItem> ClearJsonLojaConsertoItem() { return ClearLojaConsertoItem(); }
        
        
        /// <summary>
        /// Called to clear a LojaConsertoItem for records from the HTML5 view.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaConsertoItem> ClearLojaConsertoItem()
        {
        
            List<LojaConsertoItem> _lstLojaConsertoItem = new List<LojaConsertoItem>();

            // The item template holds one blank item with one blank reason.
            _lstLojaConsertoItem.Add(new LojaConsertoItem());
        
            _lstLojaConsertoItem[0].LojaConsertoItemMotivoList = new System.Collections.Generic.List<LojaConsertoItemMotivo>();
            ((List<LojaConsertoItemMotivo>)_lstLojaConsertoItem[0].LojaConsertoItemMotivoList).Add(new LojaConsertoItemMotivo());
            
            return _lstLojaConsertoItem;
        }
        
        
        /// <summary>
        /// Called to clear a LojaConsertoItemMotivo for records from the HTML5 view.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaConsertoItemMotivo> ClearJsonLojaConsertoItemMotivo() { return ClearLojaConsertoItemMotivo(); }
        
        
        /// <summary>
        /// Called to clear a LojaConsertoItemMotivo for records from the HTML5 view.
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaConsertoItemMotivo> ClearLojaConsertoItemMotivo()
        {
        
            List<LojaConsertoItemMotivo> _lstLojaConsertoItemMotivo = new List<LojaConsertoItemMotivo>();

            // The reason template holds a single blank reason with no children.
            _lstLojaConsertoItemMotivo.Add(new LojaConsertoItemMotivo());
        
            return _lstLojaConsertoItemMotivo;
        }
        #endregion
        #region "Query Methods for LojaConserto"
        
        /// <summary>
        /// Query for LojaConserto records used by the JSON endpoint.
        /// </summary>
        /// <returns></returns>
        [LojaConsertoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaConserto> GetJsonLojaConserto() { return GetLojaConserto(); }
        #endregion


		#region "Context and Entity tracking events and methods"

        private bool _isInitialized;

        private ChangeSet currentChangeSet;

        TransactionScope transactionScope;
		#endregion
    }
}
