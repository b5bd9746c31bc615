/*
 * Exposes LjEtlDadosMonitoria entities through a RIA Services domain service over the POS9502
 * Entity Framework context, and lets server code push change sets through the same pipeline.
 * SaveEntities and both SubmitData overloads build a ChangeSet and call Submit. Submit runs the
 * hooks and then base.Submit, which calls PersistChangeSet to open a TransactionScope. If the save
 * succeeds, Submit refreshes keys of inserted entities, records temporary-to-real key mappings
 * when SaveEntities asked for them, and then completes and disposes the scope. The object context,
 * the scope, the current change set and the key-mapping flag and list are all instance state
 * shared across these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.POS9502.EDM;
// <summary>
/// Descrição resumida de LjEtlLjEtlDadosMonitoriaDomainService
/// </summary>
namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria {
	using POS9502 = Beltaro.POS9502.EDM.POS9502;

	[System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlLjEtlDadosMonitoriaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	[LjEtlLjEtlDadosMonitoriaDomainServiceCustomAuthorization]
	public partial class LjEtlLjEtlDadosMonitoriaDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
	{
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }
		#region Contructors
		#region Contructor
		public LjEtlLjEtlDadosMonitoriaDomainService() : this("", null, null) {}
		public LjEtlLjEtlDadosMonitoriaDomainService(string connectionString) : this(connectionString, null, null) { }
		public LjEtlLjEtlDadosMonitoriaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
		public LjEtlLjEtlDadosMonitoriaDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {}
		#endregion
		#region KeysControl
        /// <summary>
        /// The flag is set only for the length of the Submit call inside SaveEntities; the list
        /// instance is reused, so a list returned earlier is cleared by the next SaveEntities call.
        /// </summary>
        private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		#endregion
		#region General properties
        private Beltaro.POS9502.EDM.POS9502 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;
        #endregion
        public LjEtlLjEtlDadosMonitoriaDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		#endregion
		
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty input returns null rather than an empty list, and nothing is submitted.
			if (changeSetEntries.Count == 0) return null;
			_keyMappings.Clear();
			_controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		public override void Initialize(DomainServiceContext context)
		{
			// The guard lets SubmitData call Initialize on every submit while base initialization
			// and the authorization context are set up only once per instance.
			if (!_isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLjEtlDadosMonitoriaServiceProvider(this));
				_isInitialized = true;
			}
		}

		#region DataContext

		protected override POS9502 CreateObjectContext()
		{
			// A context given to the constructor is used as is; otherwise one is built on first
			// use from connectionString and Headers, with no command timeout limit, and kept for
			// later calls.
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9502(connectionString, Headers) { CommandTimeout = int.MaxValue };
				((System.Data.Objects.ObjectContext)dataContext).RefreshMetadata();
			}
			return this.dataContext;
		}
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		[IgnoreAttribute()]
		public POS9502 GetEDM()
		{
			return this.ObjectContext;
		}
		[IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
		[IgnoreAttribute()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by name, so each ChangeOperation name must also exist in
            // DomainOperation or Enum.Parse throws; the single entry gets id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
        }
		[IgnoreAttribute()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize or Submit, so nothing is validated or saved.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
			    // Entry ids are the list indices, so each entry in the change set has a distinct
			    // id.
			    changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves straight through the object context, outside Submit, its hooks and the
            // transaction scope that PersistChangeSet opens.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
		#endregion

		#region Submit
		#region OnValidation
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
		#endregion
		#region OnSaving
		void OnSavingChanges(ChangeSet changeSet)
		{

		}
		#endregion
		#region OnSaved
		void OnSavedChanges(ChangeSet changeSet)
		{

		}
		#endregion
		#region OnTransacting
		void OnTransactingChanges(ChangeSet changeSet)
		{

		}
		#endregion
		#region OnTransacted
		void OnTransactedChanges(ChangeSet changeSet)
		{

		}
		#endregion
		#region AdjustHierarchyForSaving
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		#endregion

		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// The adjusted change set is stored so GetChangeSet can return it while hooks or
				// entity code run.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				// A false result returns before base.Submit, so no scope is opened; the finally
				// block still runs, but OnSavedChanges is skipped.
				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);

				result = base.Submit(changeSet);

				// The scope exists only if base.Submit reached PersistChangeSet; a change set that
				// failed validation or authorization leaves it null, and the key work and commit
				// are skipped.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object tempKeyValue = null;
					object propertyValue = null;
					string keyName = string.Empty;
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// The first key property is read before RefreshKeys so the value
							// assigned on the client survives; for example, 0 before and 17 after
							// yields TempValue 0 and RealValue 17.
							keyName = entry.Entity.GetType().GetKeyProperties().First();
							propertyValue = entry.Entity.GetPropertyValue(keyName);
						}

						// Only inserted entities refresh keys, so for updates and deletes the
						// mapping records the same value twice.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							tempKeyValue = entry.Entity.GetPropertyValue(keyName);
						    _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = tempKeyValue, TempValue = propertyValue });
						}
					}

					OnTransactedChanges(changeSet);

					// Completing before the finally block's Dispose commits the transaction; if an
					// exception skips this line, Dispose rolls the work back.
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// The rethrown DomainException carries the caught message and that exception's
				// inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Clearing the field lets the next Submit detect whether its own PersistChangeSet
				// ran.
				if (!transactionScope.IsNull())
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
			// Required joins an ambient transaction if one exists; otherwise it starts a new
			// ReadCommitted one that Submit later completes and disposes.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			OnTransactingChanges(this.ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}
		#endregion
		#region Fields

        #region Methods

		/// <summary>
		/// Same result as GetMetaData, but exposed as an invoke without side effects.
		/// </summary>
		[InvokeAttribute(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return this.GetMetaData(entityName);
        }

		[InvokeAttribute(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> result = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

			// Only this fully qualified name is recognised; any other name serialises an empty
			// list.
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria.LjEtlDadosMonitoria")) 
			{
				result.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "LjEtlDadosMonitoria", NameSpace = "Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria", ParentClassName = null, DisplayName = "LjEtlDadosMonitoria", ClearMethodName = "ClearLjEtlDadosMonitoria", QueryMethodName = "GetPagedLjEtlDadosMonitoria", CountingMethodName = "GetLjEtlDadosMonitoriaCounting", Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria.LjEtlDadosMonitoria").GetFunctionalPoints(false) });
			}

			return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<LjEtlDadosMonitoria> ClearJsonLjEtlDadosMonitoria()
		{
			return this.ClearLjEtlDadosMonitoria();
		}

		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<LjEtlDadosMonitoria> ClearLjEtlDadosMonitoria()
        {
			// Returns a single freshly constructed entity with its default values.
			return new List<LjEtlDadosMonitoria> { new LjEtlDadosMonitoria() };
        }

		/// <summary>
		/// Adds the custom query authorization attributes on top of the entity query it delegates
		/// to.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlDadosMonitoriaQueryCustomAuthorization, LjEtlDadosMonitoriaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlDadosMonitoria> GetJsonLjEtlDadosMonitoria()
		{
			return this.GetLjEtlDadosMonitoria();
		}
        #endregion
		#endregion
	}
}
