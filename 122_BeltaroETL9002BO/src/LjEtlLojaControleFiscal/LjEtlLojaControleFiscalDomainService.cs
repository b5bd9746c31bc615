/*
 * Exposes LojaControleFiscal entities and their LojaControleFiscalTarifas children through a
 * domain service, with metadata, blank-template and query operations. Writes go through the
 * overridden Submit: it adjusts the hierarchy, runs the per-entity saving hook, then calls
 * base.Submit, which calls PersistChangeSet. PersistChangeSet opens the transactionScope that
 * Submit later completes and disposes. After a successful save, inserted entities refresh their
 * keys. When the call came through SaveEntities, each entity's temporary and real key are also
 * recorded in the shared _keyMappings list. The object context is supplied by a constructor or
 * created lazily once and reused.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.Linq;
    using System.Transactions;
    using System.Xml.Linq;
	using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;

    [DomainIdentifier("ProcessorOverviewLjEtlLojaControleFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaControleFiscalDomainServiceCustomAuthorization()]

    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext

    {
		/// <summary>
		/// Raised only around the Submit call in SaveEntities; while true, Submit records one key
		/// mapping per change set entry.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Either passed in by a constructor or built on first use by CreateObjectContext, then
		/// reused for the service's lifetime.
		/// </summary>
		private global::Beltaro.POS9522.EDM.POS9522 dataContext;
        private string connectionString;
        private bool _isInitialized;
        public bool IsSecure { get; set; }
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit, then completed and disposed by Submit,
        /// which resets it to null. If persistence is never reached, it stays null and Submit skips
        /// the key refresh and the commit.
        /// </summary>
        private TransactionScope transactionScope;
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a caller
        /// holding an earlier result sees it emptied and refilled by the next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Every shorter constructor chains to the three-argument one, using an empty connection
        /// string and null context or headers for omitted values.
        /// </summary>
        public LjEtlLojaControleFiscalDomainService() :
            this("", default(Beltaro.POS9522.EDM.POS9522), default(Dictionary<string, string>))
        {
        }

        public LjEtlLojaControleFiscalDomainService(string connectionString) :
            this(connectionString, default(Beltaro.POS9522.EDM.POS9522), default(Dictionary<string, string>))
        {
        }

        public LjEtlLojaControleFiscalDomainService(Dictionary<string, string> headers) :
            this("", default(Beltaro.POS9522.EDM.POS9522), headers)
        {
        }

        public LjEtlLojaControleFiscalDomainService(Beltaro.POS9522.EDM.POS9522 dataContext, Dictionary<string, string> headers) :
            this("", dataContext, headers)
        {
        }

        public LjEtlLojaControleFiscalDomainService(string connectionString, Beltaro.POS9522.EDM.POS9522 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty mapping list, and no submit takes
            // place.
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

        /// <summary>
        /// The guard lets the SubmitData overloads call Initialize on every use without re-running
        /// base initialization or replacing the authorization context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized == false)
            {
                base.Initialize(context);
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLojaControleFiscalServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override global::Beltaro.POS9522.EDM.POS9522 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // The command timeout of int.MaxValue seconds leaves long ETL commands effectively
                // unbounded; metadata is refreshed only when a context is newly built here.
                dataContext = new global::Beltaro.POS9522.EDM.ExtendedPOS9522(this.connectionString, this.Headers);
                dataContext.CommandTimeout = int.MaxValue;
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return dataContext;
        }

		[Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
		
		[Ignore()]
        public global::Beltaro.POS9522.EDM.POS9522 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }
		
		[Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is converted to a DomainOperation by member name, so both enums
			// must share names such as Insert; the single entry gets id 0.
			ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))};			
		   
		    Initialize(context);
            Submit(new ChangeSet(entries));
		}

		[Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
			if (entityChanges.Count == 0)
			{
				return;
			}
		
			var entries = new List<ChangeSetEntry>();
			
			for (int ind = 0; ind < entityChanges.Count; ind++)
			{
				// Entry ids are the list positions 0 to n-1, and each operation is mapped by name
				// as in the single-entity overload.
				entries.Add(new ChangeSetEntry(ind, entityChanges[ind].Entity, entityChanges[ind].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[ind].Operation.ToString())));
			}
		   
		    Initialize(context);
            Submit(new ChangeSet(entries));
        }
		
		[Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight to the context, bypassing Submit, the transaction scope and the
            // saving hooks.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #region Validations

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        #endregion

        #region Savings

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only entries whose entity is a LojaControleFiscal, including derived types, receive
            // the entity-level saving hook with their operation.
            foreach (ChangeSetEntry entry in from item in changeSet.ChangeSetEntries
                                             where item.Entity is LojaControleFiscal
                                             select item)
            {
                ((LojaControleFiscal)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        #region Transactions

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        #endregion

        #region Hierarchy

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            var isHierarchyRebuildingRequired = false;
            // The exact type-name test excludes derived types, and only entries carrying no
            // association data are offered for hierarchy adjustment.
            var hierarchyEntries = (from entry in changeSet.ChangeSetEntries
                                    where entry.Entity is LojaControleFiscal &&
                                    entry.Entity.GetType().Name == "LojaControleFiscal" &&
                                    entry.Associations == null &&
                                    entry.OriginalAssociations == null
                                    select entry).ToList();

            foreach (ChangeSetEntry entry in hierarchyEntries)
            {
                if (((LojaControleFiscal)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    isHierarchyRebuildingRequired = true;
                }
            }

            if (isHierarchyRebuildingRequired)
            {
                // When any entity reports a change, a fresh ChangeSet is built from the same
                // entries rather than reusing the original one.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }
        #endregion

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool success = false;
            try
            {
                // The adjusted set is stored so that GetChangeSet returns what is actually being
                // submitted.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (OnValidatingChanges(changeSet) == false)
                {
                    return false;
                }
                OnSavingChanges(changeSet);

                success = base.Submit(changeSet);
				
                // Post-processing needs both a clean change set and an open scope, which exists
                // only if PersistChangeSet ran.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
					object origValue = null;
					object tempValue = null;
					string keyname = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
						if (_controlKeyMapping)
						{
							// The first key property is read before RefreshKeys, so tempValue
							// holds the pre-save key. For example, an insert holding -1 that the
							// store assigns 57 yields TempValue -1 and RealValue 57. Non-insert
							// entries are recorded too, with equal values.
							keyname = entry.Entity.GetType().GetKeyProperties().First();
							tempValue = entry.Entity.GetPropertyValue(keyname);
						}
						
                        if (entry.Entity is Beltaro.Data.Entity &&
							changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                        }
						
						if (_controlKeyMapping)
						{
							origValue = entry.Entity.GetPropertyValue(keyname);
	
							_keyMappings.Add(new Beltaro.Data.DataKeyMapping() { 
								EntityTypeName = entry.Entity.GetType().FullName,
								RealValue = origValue,
								TempValue = tempValue});
						}
                    }

                    OnTransactedChanges(changeSet);
                    // Completing before Dispose in the finally block is what commits; disposing an
                    // uncompleted scope rolls the transaction back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The wrapper carries the original message but passes the original's inner
                // exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike; after a failure the scope was
                // never completed, so its work is rolled back. Resetting to null prepares the next
                // submit.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped the try block.
            OnSavedChanges(changeSet);
            return success;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise a new ReadCommitted
            // transaction wraps the persistence.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            bool success = base.PersistChangeSet();
            return success;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData; the two differ only in the HasSideEffects flag on their
            // attributes.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
		

			// Both blocks test the same full name, so that name yields two entries, the parent and
			// its Tarifas child linked by ParentClassName; any other name serializes an empty
			// list.
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaControleFiscal.LojaControleFiscal"))
			{
				metaData.Add(
					new BeltaroEntityReferenceInfo()
						{
							ClassName = @"LojaControleFiscal",
							NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaControleFiscal",
							ParentClassName = null,
							DisplayName = @"LojaControleFiscal",
							ClearMethodName = "ClearLojaControleFiscal",
							QueryMethodName = "GetPagedLojaControleFiscal",
							CountingMethodName = "GetLojaControleFiscalCounting",
							Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaControleFiscal.LojaControleFiscal").GetFunctionalPoints(false)});
			}
			
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaControleFiscal.LojaControleFiscal"))
			{
				metaData.Add(
					new BeltaroEntityReferenceInfo()
						{
							ClassName = @"LojaControleFiscalTarifas",
							NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaControleFiscal",
							ParentClassName = "LojaControleFiscal",
							DisplayName = @"LojaControleFiscalTarifas",
							ClearMethodName = "ClearLojaControleFiscalTarifas",
							QueryMethodName = "GetPagedLojaControleFiscalTarifas",
							CountingMethodName = "GetLojaControleFiscalTarifasCounting",
							Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaControleFiscal.LojaControleFiscalTarifas").GetFunctionalPoints(false)});
			}

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaControleFiscal> ClearJsonLojaControleFiscal()
        {
            return this.ClearLojaControleFiscal();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaControleFiscal> ClearLojaControleFiscal()
        {
		
			var entity = new List<LojaControleFiscal>();
			// Each loop bound of ind <= 0 runs exactly once, so the template holds one parent with
			// one empty Tarifas child.
			for (var ind=0; ind <= 0; ind++)
			{
				entity.Add(new LojaControleFiscal());
			}
			for (var ind=0; ind <= 0; ind++)
			{
			entity[ind].LojaControleFiscalTarifasList = new List<LojaControleFiscalTarifas>();
				for (var ind1=0; ind1 <= 0; ind1++)
				{
					((List<LojaControleFiscalTarifas>)entity[ind].LojaControleFiscalTarifasList).Add(new LojaControleFiscalTarifas());
				}
			}
        
            return entity;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaControleFiscalTarifas> ClearJsonLojaControleFiscalTarifas()
        {
            return this.ClearLojaControleFiscalTarifas();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaControleFiscalTarifas> ClearLojaControleFiscalTarifas()
        {
            // Returns a one-item list holding a single blank child entity.
            return new List<LojaControleFiscalTarifas>() { new LojaControleFiscalTarifas() };
        }

        [LojaControleFiscalQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaControleFiscal> GetJsonLojaControleFiscal()
        {
            // Same query as GetLojaControleFiscal, exposed under its own name with the query
            // authorization attribute applied.
            return GetLojaControleFiscal();
        }
    }
}
