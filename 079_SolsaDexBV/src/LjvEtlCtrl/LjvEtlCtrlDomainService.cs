/*
 * Exposes the LjvEtlCtrl entity hierarchy (LjvCtrl with its LjvCtrlLog and LjvCaixaCtrl children,
 * and LjvCaixaFechamento under LjvCaixaCtrl) as a domain service over a lazily created SolsaDex
 * data context. Writes enter through SaveEntities or SubmitData, which build a ChangeSet and pass
 * it to Submit. Submit prunes child entries, optionally snapshots key values, and runs the base
 * pipeline. The base pipeline calls PersistChangeSet, which opens the transaction scope and saves.
 * Submit then completes or disposes that shared scope field, so the two overrides must run as a
 * pair. Metadata and template methods describe the same hierarchy to clients.
 */
namespace SolsaDex.BV.LjvEtlCtrl {
    using SolsaDex.BM; 
    using SolsaDex.BV;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using SolsaDex = SolsaDex.BM.SolsaDex;
	using System.Diagnostics.CodeAnalysis;
	using Beltaro.Tools;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlCtrlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext {
        private bool _isInitialized;
		private string connectionString;
		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[0];

		private static ISecurityHelper _securityHelper = null;

		#region secure

		public bool IsSecure { get; set; }

		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// True only when IdGpecon is positive and either the user is not multi-Gpecon or IdGpecon
		/// differs from IdBeltaro; for example, a multi-Gpecon user with IdGpecon 5 and IdBeltaro 5
		/// gets false, while IdBeltaro 3 gives true.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				var db = DbContext;
				_hasGpeconControl = (!db.IsUserMultiGpecon || db.IdGpecon != db.IdBeltaro) && db.IdGpecon > 0;
				return _hasGpeconControl;
			}
		}

		/// <summary>
		/// Loaded once by name and shared by every instance; any load failure is swallowed, leaving
		/// null, so the next access tries again and callers must handle null.
		/// </summary>
		[IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper {
            get {
                if (_securityHelper == null) {
                    try {
						_securityHelper = ImplementationHelper<ISecurityHelper>
							.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }
                return _securityHelper;
            }
        }

		private bool _hasGpeconControl = false;

		#endregion secure

		#region DataMember
		private SolsaDex _dbContext;

		/// <summary>
		/// Created on first access from the stored connection string and headers unless a context
		/// was passed to the constructor; the command timeout is set to 180 seconds for every
		/// context created here.
		/// </summary>
		protected SolsaDex DbContext
        {
            get {
                if (_dbContext == null) {
                    _dbContext = new SolsaDex(connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// The flag is computed when the context is created here; HasGpeconControl computes
					// it too, also for a context passed into the constructor.
					_hasGpeconControl = ((!_dbContext.IsUserMultiGpecon ||
						(_dbContext.IdGpecon != _dbContext.IdBeltaro)) &&
						(_dbContext.IdGpecon > 0));
				}

                return _dbContext;
            }
        }
		#endregion

		/// <summary>
		/// Reports the full name of the assembly that defines the SolsaDex context type.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(SolsaDex).Assembly.FullName;
		}

		#region Constructor
        public LjvEtlCtrlDomainService()
            : this("", null, null) {
        }

		public LjvEtlCtrlDomainService(Dictionary<string, string> headers)
			: this("", null, headers) {
		}

		public LjvEtlCtrlDomainService(string connectionString)
            : this(connectionString, null, null) {
        }

		public LjvEtlCtrlDomainService(SolsaDex dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		/// <summary>
		/// Every other constructor chains here with an empty connection string and null for
		/// whatever it does not supply; a supplied context is used as is and is disposed with the
		/// service.
		/// </summary>
		public LjvEtlCtrlDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers) {
			this.connectionString = connectionString;
			Headers = headers;
			_dbContext = dataContext;
        }
		#endregion

		/// <summary>
		/// Shared between SaveEntities and Submit: the flag switches on key capture for one call
		/// and the list collects its results.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		bool _controlKeyMapping = false;

		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// An empty input returns null rather than an empty list. The returned list is the
		/// service's own instance and is cleared on the next call, so callers should copy it if
		/// they keep it.
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			if (changeSetEntries.Count == 0)
				return null;

			this.Initialize();

			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;

			Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));

			// Reset so that later Submit calls made through SubmitData do not record key mappings.
			_controlKeyMapping = false;

			return _keyMappings;
		}

        /// <summary>
        /// Executes the count synchronously against the data source for paged queries.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) {
            return query.Count();
        }

        /// <summary>
        /// The guard keeps base initialization and authorization context creation to the first
        /// call, so SubmitData can call this repeatedly. Touching DbContext here creates the
        /// context if needed, and disabling proxy creation makes materialized objects the declared
        /// entity types rather than generated subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context) {
            if (!this._isInitialized)
            {
                base.Initialize(context);
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

                this._isInitialized = true;
            }
        }

		#region SubmitController

		private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

		[IgnoreAttribute()]
		public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Saves only if a context already exists; any failure is rethrown as a DomainException
		/// whose message starts with the given prefix and includes the complete exception message.
		/// </summary>
		[IgnoreAttribute()]
		protected bool InvokeSaveChanges()
		{
			try {
				if (_dbContext != null)
					_dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				throw new System.ServiceModel.DomainServices.Server.DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}

			return true;
		}

		/// <summary>
		/// Disposes the context even when it was supplied by the caller, so a shared context must
		/// not be used after this service is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_dbContext != null)
				{
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[IgnoreAttribute()]
		public SolsaDex GetEDM()
		{
			return DbContext;
		}

		/// <summary>
		/// Applies the change to the tracked context without saving; SaveCustomChanges must follow
		/// to persist it, and that save runs outside any transaction scope opened here.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation);
		}

		/// <summary>
		/// Returns 0 when the security helper could not be loaded or reports no value.
		/// </summary>
		private int CurrentIdBeltaro(string connection) {
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			else
				return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// The change operation is mapped to DomainOperation by member name through Enum.Parse, so
		/// a ChangeOperation name with no DomainOperation match throws ArgumentException. The
		/// single entry gets id 0 and is marked as having member changes.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] entries = new[] { new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}

		/// <summary>
		/// Entry ids are the list positions, so each entry in the set gets a distinct id; a null
		/// context falls back to parameterless initialization.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
            if (entityChanges.Count == 0)
                return;

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				entries.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entries));
		}

		[IgnoreAttribute()]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}

		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
            return true;
        }

        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
        }

		private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			foreach (var i in changeSet.ChangeSetEntries) {
			}
		}

		private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
		}

		private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
		}

		private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet) {
		}

		/// <summary>
		/// Entries are copied with ToList before their operations are changed. The type-name checks
		/// limit each pass to exact types, so subclasses such as the ParentComposition variants
		/// pass through untouched.
		/// </summary>
		private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool controlAdjustChangeSets = false;

			// LjvCtrl entries that carry no association data are handed to the entity, which may
			// reshape the change set; any true result marks the set for rebuilding.
			foreach (var e in changeSet.ChangeSetEntries
				.Where(e => e.Entity is LjvCtrl && 
					e.Entity.GetType().Name == "LjvCtrl" && 
					e.Associations == null && 
					e.OriginalAssociations == null)
					.ToList())
				if (((LjvCtrl)e.Entity).AdjustHierarchyForSaving(e, changeSet))
					if (!controlAdjustChangeSets)
						controlAdjustChangeSets = true;

			// The three child types sent without association data are switched to None, since they
			// are not persisted as separate entries in this set.
			foreach (var e in changeSet.ChangeSetEntries
				.Where(e => e.Entity is LjvCtrlLog && 
					e.Entity.GetType().Name == "LjvCtrlLog" && 
					e.Operation != DomainOperation.None && 
					e.Associations == null && 
					e.OriginalAssociations == null).ToList())
			{
				e.Operation = DomainOperation.None;
				if (!controlAdjustChangeSets)
					controlAdjustChangeSets = true;
			}

			foreach (var e in changeSet.ChangeSetEntries
				.Where(e => e.Entity is LjvCaixaCtrl && 
					e.Entity.GetType().Name == "LjvCaixaCtrl" && 
					e.Operation != DomainOperation.None && 
					e.Associations == null && 
					e.OriginalAssociations == null).ToList())
			{
				e.Operation = DomainOperation.None;
				if (!controlAdjustChangeSets)
					controlAdjustChangeSets = true;
			}

			foreach (var e in changeSet.ChangeSetEntries
				.Where(e => e.Entity is LjvCaixaFechamento && 
					e.Entity.GetType().Name == "LjvCaixaFechamento" && 
					e.Operation != DomainOperation.None && 
					e.Associations == null && 
					e.OriginalAssociations == null).ToList())
			{
				e.Operation = DomainOperation.None;
				if (!controlAdjustChangeSets)
					controlAdjustChangeSets = true;
			}

			// The set is rebuilt only when something changed, keeping just the entries whose
			// operation is not None; otherwise the original object is returned.
			if (controlAdjustChangeSets)
				changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

		#region overwrite Submit Method

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
			bool result = false;
			try {
                // The adjusted set replaces the parameter and is what GetChangeSet later returns.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
					return false;

                Dictionary<object, object> tmpKeyMapping = new Dictionary<object, object>();

				// Key values are captured before saving, keyed by entity object, so an insert's
				// temporary key can be paired with its real one afterwards. An entity that appears
				// in two entries would make Add throw, and that surfaces as a DomainException.
				if (_controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Types without key properties fall back to a property named
						// EntityUniqueKey; multiple keys are joined with ":::". For example, keys
						// Id and Code with values -1 and "A" give "-1:::A".
						List<string> keys = entry.Entity.GetType().GetKeyProperties();

						if (keys.Count == 0)
							keys.Add("EntityUniqueKey");

						string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

						// With a single key whose value is null, the joined string is empty and
						// the entity is left out of the mapping.
						if (!keyValue.IsNullOrEmpty())
							tmpKeyMapping.Add(entry.Entity, keyValue);
					}
				}

				this.OnSavingChanges(changeSet);

				// The base pipeline calls PersistChangeSet, which creates the transaction scope
				// that this method completes or disposes below.
				result = base.Submit(changeSet);

				if (!changeSet.HasError)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// Inserted entities reload their keys so that the values read next reflect
						// what the database assigned.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && tmpKeyMapping.ContainsKey(entry.Entity))
						{
							Type type = entry.Entity.GetType();
							List<string> keys = type.GetKeyProperties();

							if (keys.Count == 0)
								keys.Add("EntityUniqueKey");

							string keyValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!keyValue.IsNullOrEmpty())
							{
								// For the earlier example, if the insert assigns Id 42 the record
								// is TempValue "-1:::A" and RealValue "42:::A". A delete stores a
								// null RealValue, and updates repeat the same key in both fields.
								_keyMappings.Add(new DataKeyMapping()
								{
									EntityTypeName = type.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tmpKeyMapping[entry.Entity].ToString() : keyValue
								});
							}
						}
					}

					this.OnTransactedChanges(changeSet);

					// The scope is committed only when the change set has no errors; SQLite runs
					// leave it null.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
            }
            catch (Exception e)
            {
                // The caught exception's message and its inner exception are carried over into the
                // DomainException.
                throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposing without Complete rolls the transaction back, and clearing the field
				// keeps a later Submit from reusing a disposed scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

            // These steps are reached only when no exception escaped, including after a failed
            // validation return.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return result;
        }

		private TransactionScope transactionScope = null;

		/// <summary>
		/// SQLite gets no ambient transaction, while other providers save inside a required
		/// ReadCommitted scope. The scope stays open after this returns, and Submit finishes it.
		/// </summary>
		protected override bool PersistChangeSet()
        {
			transactionScope = GetEDM().ProviderName == "SQLite" ?
				null :
				new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

			this.OnTransactingChanges(this.ChangeSet);
			bool result = this.InvokeSaveChanges();

			return result;
		}



        #endregion overwrite Submit Method
		#endregion SubmitController
		
		#region Methods

		[IgnoreAttribute()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Serializes the same list that GetMetaDataObject builds, without removing the parent
		/// composition.
		/// </summary>
		[IgnoreAttribute()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>
		/// The root name "SolsaDex.BV.LjvEtlCtrl.LjvCtrl" yields all four entries, while a child
		/// name such as "SolsaDex.BV.LjvEtlCtrl.LjvCaixaCtrl" yields only its own. Unless
		/// removeParentComposition is set, child class and method names gain a "ParentComposition"
		/// suffix, giving for example "GetLjvCtrlLogParentCompositionCounting".
		/// </summary>
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			var metaData = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList(new[] { "SolsaDex.BV.LjvEtlCtrl.LjvCtrl" }))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvCtrl",
					NameSpace = "SolsaDex.BV.LjvEtlCtrl",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvCtrl",
					ClearMethodName = "ClearLjvCtrl",
					QueryMethodName = "GetPagedLjvCtrl",
					CountingMethodName = "GetLjvCtrlCounting",
					EdmEntityName = typeof(LjvCtrl).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(LjvCtrl).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new[] { "SolsaDex.BV.LjvEtlCtrl.LjvCtrl", "SolsaDex.BV.LjvEtlCtrl.LjvCtrlLog" }))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvCtrlLog" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlCtrl",
					HasQuickSearch = false,
					ParentClassName = "LjvCtrl",
					DisplayName = "LjvCtrlLog",
					ClearMethodName = "ClearLjvCtrlLog" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvCtrlLog" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvCtrlLog" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = typeof(LjvCtrlLog).GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlCtrl.LjvCtrlLog" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new[] { "SolsaDex.BV.LjvEtlCtrl.LjvCtrl", "SolsaDex.BV.LjvEtlCtrl.LjvCaixaCtrl" }))
			{
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlCtrl",
					HasQuickSearch = false,
					ParentClassName = "LjvCtrl",
					DisplayName = "LjvCaixaCtrl",
					ClearMethodName = "ClearLjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = typeof(LjvCaixaCtrl).GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlCtrl.LjvCaixaCtrl" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new[] { "SolsaDex.BV.LjvEtlCtrl.LjvCtrl", "SolsaDex.BV.LjvEtlCtrl.LjvCaixaFechamento" }))
			{
				// This entry names LjvCaixaCtrl as its parent, unlike the other children, which
				// name LjvCtrl.
				metaData.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "LjvCaixaFechamento" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "SolsaDex.BV.LjvEtlCtrl",
					HasQuickSearch = false,
					ParentClassName = "LjvCaixaCtrl",
					DisplayName = "LjvCaixaFechamento",
					ClearMethodName = "ClearLjvCaixaFechamento" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLjvCaixaFechamento" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLjvCaixaFechamento" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = typeof(LjvCaixaFechamento).GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlCtrl.LjvCaixaFechamento" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}

			return metaData;
		}

		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp) {
			if (erp)
				return new string[] { "ETL_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			else
                return new string[] { "ETL_MobileDataDomains", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
		}

		[IgnoreAttribute()]
		public string[] GetClientService(bool erp) {
			if (erp)
				return new string[] { 
                    "ETL_LjvEtlCtrlClientErpService", 
                    AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlCtrlClientErpService.res", Assembly.GetExecutingAssembly())
                }; 
			else
				return new string[] {
					"ETL_ljvEtlCtrlService", 
                    AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlCtrlService.res", Assembly.GetExecutingAssembly()) 
				};
		}

		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp) {
			if (erp)
				return new string[] { };
			else
                return new string[] { };
		}

		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
			if (erp)
				return new string[] { };
			else
				return new string[] { };
		}

		/// <summary>
		/// Builds an empty template tree with one instance at each level. The casts hold because
		/// each child collection was just assigned a List.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LjvCtrl> ClearLjvCtrl()
		{
			var result = new List<LjvCtrl>();
			result.Add(new LjvCtrl());
			result[0].LjvCtrlLogList = new List<LjvCtrlLog>();
			((List<LjvCtrlLog>)result[0].LjvCtrlLogList).Add(new LjvCtrlLog());
			result[0].LjvCaixaCtrlList = new List<LjvCaixaCtrl>();
			((List<LjvCaixaCtrl>)result[0].LjvCaixaCtrlList).Add(new LjvCaixaCtrl());
			((List<LjvCaixaCtrl>)result[0].LjvCaixaCtrlList)[0].LjvCaixaFechamentoList = new List<LjvCaixaFechamento>();
			((List<LjvCaixaFechamento>)((List<LjvCaixaCtrl>)result[0].LjvCaixaCtrlList)[0].LjvCaixaFechamentoList).Add(new LjvCaixaFechamento());
			return result;
		}

		[IgnoreAttribute()]
		public IEnumerable<LjvCtrlLog> ClearLjvCtrlLog()
		{
			var result = new List<LjvCtrlLog>();
			result.Add(new LjvCtrlLog());
			return result;
		}

		/// <summary>
		/// Produces the same shape as the LjvCaixaCtrl branch of ClearLjvCtrl, with one empty
		/// closing record.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LjvCaixaCtrl> ClearLjvCaixaCtrl()
		{
			var result = new List<LjvCaixaCtrl>();
			result.Add(new LjvCaixaCtrl());
			result[0].LjvCaixaFechamentoList = new List<LjvCaixaFechamento>();
			((List<LjvCaixaFechamento>)result[0].LjvCaixaFechamentoList).Add(new LjvCaixaFechamento());
			return result;
		}

		[IgnoreAttribute()]
		public IEnumerable<LjvCaixaFechamento> ClearLjvCaixaFechamento()
		{
			var result = new List<LjvCaixaFechamento>();
			result.Add(new LjvCaixaFechamento());
			return result;
		}

		#endregion Methods
		/// <summary>
		/// Reading this creates the context if it does not exist yet.
		/// </summary>
		public Database Database { get { return this.DbContext.Database; } }
    }
}
