/*
 * Serves the LOG_OMS_HISTORICO_CONSULTA and W_ETL_LOG_OMS_HISTORICO_CONSULTA entity sets to RIA
 * Services clients, with query, paging, counting, metadata, insert, update and delete operations.
 * Each query reads one entity set from a lazily created object context and narrows it with an
 * Entity SQL predicate built from a serialized EntitySearch list. It then projects the rows into
 * LogOmsHistoricoConsulta or WEtlLogOmsHistoricoConsulta; for the W variant it adds LINQ filters
 * on the computed FiltroRep and TabelaRep values. Writes go through Submit: the base class calls
 * the Insert/Update/Delete methods, PersistChangeSet saves inside a TransactionScope, and Submit
 * then refreshes inserted keys, records key mappings and completes the scope. Every operation
 * shares the IsSecure flag. The first manual authorization check that passes sets it, and later
 * checks on the same instance are skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
	using Beltaro.POS9531.EDM;

	/// <summary>
	/// This class represents a DomainService and is used to manipulate entities related with table LOG_OMS_HISTORICO_CONSULTA.
	/// The file contains CRUD methods.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLogOmsHistoricoConsultaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLogOmsHistoricoConsultaDomainServiceCustomAuthorization()]
	public class LjEtlLogOmsHistoricoConsultaDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Indicates if is secure or not (authorization used).
		/// </summary>
		public bool IsSecure { get; set; }
		
		/// <summary>
		/// Indicates the headers collection.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// Local data context. Object context.
		/// </summary>
		private POS9531 dataContext;

		/// <summary>
		/// Connection string to target external database.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Creates an instance of LjEtlLogOmsHistoricoConsultaDomainService class.
		/// </summary>
		public LjEtlLogOmsHistoricoConsultaDomainService()
			: this("", null, default(Dictionary<string, string>))
		{
			
		}

		/// <summary>
		/// Creates an instance of LjEtlLogOmsHistoricoConsultaDomainService class.
		/// </summary>
		/// <param name="connectionString">Connection string to target external database.</param>
		public LjEtlLogOmsHistoricoConsultaDomainService(string connectionString)
			: this(connectionString, null, default(Dictionary<string, string>))
		{
			
		}
		
		/// <summary>
		/// Creates an instance of LjEtlLogOmsHistoricoConsultaDomainService class.
		/// </summary>
		/// <param name="headers">Headers collection.</param>
		public LjEtlLogOmsHistoricoConsultaDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
			
		}
		
		/// <summary>
		/// Creates an instance of LjEtlLogOmsHistoricoConsultaDomainService class.
		/// </summary>
		/// <param name="dataContext">Object context.</param>
		/// <param name="headers">Headers collection.</param>
		public LjEtlLogOmsHistoricoConsultaDomainService(POS9531 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
			
		}
		
		/// <summary>
		/// Controls the mappings of keys
		/// </summary>
		private bool _controlKeyMapping = false;
		
		/// <summary>
		/// Keys Mappings
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Creates an instance of LjEtlLogOmsHistoricoConsultaDomainService class.
		/// </summary>
		/// <param name="connectionString">Connection string to target external database.</param>
		/// <param name="dataContext">Object context.</param>
		/// <param name="headers">Headers collection.</param>
		public LjEtlLogOmsHistoricoConsultaDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
		{
			// Kept for CreateObjectContext, which uses it only when no context was passed in here.
			this.connectionString = connectionString;
			// A context passed in here is returned by CreateObjectContext as is, so it gets
			// neither the Int32.MaxValue command timeout nor the RefreshMetadata call.
			this.dataContext = dataContext;
			// The headers reach the object context only when the service builds its own
			// ExtendedPOS9531. IsSecure is not set here and starts false, so the first operation
			// runs its authorization check.
			this.Headers = headers;
		}

		/// <summary>
		/// Saves the change set entries and returns the key mappings.
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and Submit is never
			// called, so callers must handle a null result.
			if (changeSetEntries.Count == 0)
				return null;
			
			// The same list instance is returned on every call. Clearing it here also empties any
			// result a caller kept from an earlier call.
			this._keyMappings.Clear();
			// Submit reads this flag once per change set entry, so it must be true before Submit
			// starts; otherwise no mappings are collected.
			this._controlKeyMapping = true;

			// Submit adds mappings only when the change set ends without errors and
			// PersistChangeSet opened a transaction scope. Otherwise the returned list stays
			// empty.
			this.Submit(new ChangeSet(changeSetEntries));
			
			// Turned off again so that later SubmitData calls on this instance do not collect
			// mappings into a list nobody reads.
			this._controlKeyMapping = false;
			
			// Holds one DataKeyMapping per change set entry, in the order of
			// changeSet.ChangeSetEntries.
			return _keyMappings;
		}

        /// <summary>
        /// Is initialized
        /// </summary>
        bool _isInitialized = false;
        
		/// <summary>
		/// Initializes and sets custom authorization.
		/// </summary>
		/// <param name="context"></param>
		public override void Initialize(DomainServiceContext context)
		{
            // Only the first call does any work. Later calls, including the ones made by both
            // SubmitData overloads, keep the first context and ignore the one passed in.
            if (!this._isInitialized)
            {
                // base.Initialize must run before AuthorizationContext is replaced, so the
                // replacement is not overwritten.
                base.Initialize(context);
                // The query and CUD methods test this AuthorizationContext for null to decide
                // whether the framework has already authorized the running operation.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLogOmsHistoricoConsultaServiceProvider(this));
                // Set last, so a failure in base.Initialize leaves the guard open for a retry.
                this._isInitialized = true;
            }
		}

		/// <summary>
		/// Object context.
		/// </summary>
		protected override POS9531 CreateObjectContext()
		{
            // The base LinqToEntitiesDomainService calls this the first time ObjectContext is
            // read. After that the stored field short-circuits every later call.
            if (this.dataContext == null)
            {
                // Built from the stored connection string and headers.
                // ObjectContext.CommandTimeout is in seconds, and Int32.MaxValue gives every
                // command the largest timeout the property allows.
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers)
                                    {
                                        CommandTimeout = Int32.MaxValue
                    
                                    };
                
			    // Called once, right after creation and before any query or save can use the new
			    // context.
			    this.dataContext.RefreshMetadata();
            }

            // The same instance is returned every time, so queries, saves, GetEDM and
            // SaveCustomChanges all share one context and its change tracking.
            return (POS9531)this.dataContext;
		}
		
		/// <summary>
		/// Current change set. Used when overriding Submit(ChangeSet changeSet)
		/// </summary>
		ChangeSet currentChangeSet;

		/// <summary>
		/// Transaction used while persisting the change set.
		/// </summary>
		private TransactionScope transactionScope;

		/// <summary>
		/// Get current change set.
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			// Null until Submit first runs. After that it holds the set that
			// AdjustHierarchyForSaving returned, and it is kept after Submit ends.
			return this.currentChangeSet;
		}
		/// <summary>
		/// Get EDM
		/// </summary>
		/// <returns></returns>
		[Ignore()]
		public POS9531 GetEDM()
		{
			// Reading ObjectContext can create the context through CreateObjectContext if no
			// operation has used it yet.
			return this.ObjectContext;
		}


		/// <summary>
		///  Add custom changes.
		/// </summary>
		/// <param name="changedEntity">Changed entity.</param>
		/// <param name="originalEntity">Original entity.</param>
		/// <param name="operation">Operations.</param>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			((Entity)changedEntity).ApplyChanges(this.ObjectContext, (Entity)originalEntity, operation);
		}

		/// <summary>
		/// Save data using entities.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="changedEntity"></param>
		/// <param name="originalEntity"></param>
		/// <param name="operation"></param>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Wraps the single change as entry id 0. The operation is translated by name, for
			// example ChangeOperation.Update gives "Update", which parses to
			// DomainOperation.Update. Enum.Parse throws ArgumentException for a name
			// DomainOperation does not define.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
			                                    {
			                                    	new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			                                    };
			
			// The base Submit needs an initialized service, so Initialize runs first. Only the
			// first call on an instance takes effect.
			this.Initialize(context);
			// Uses the overridden Submit, so the transaction scope, key refresh and hooks apply.
			// No mappings are kept, because _controlKeyMapping is false outside SaveEntities.
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		/// <summary>
		/// Save a list of entities.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="entityChanges"></param>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so nothing is initialized or submitted.
			if (entityChanges.Count == 0)
				return;
			
			// The entries are built in list order, so their ids follow the list positions.
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			
			// The list index becomes the entry id, so three changes get ids 0, 1 and 2, which
			// keeps ids unique within the ChangeSet. Each operation name is converted by
			// Enum.Parse as in the single-entity overload.
			for (int i = 0; i < entityChanges.Count; i++)
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			
			// Initialized only after all entries were built, so a failed Enum.Parse leaves the
			// service uninitialized.
			this.Initialize(context);
			// All entries go into one ChangeSet, so they are saved in one PersistChangeSet call
			// and one transaction scope.
			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Save changes.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges or other callers staged on the shared context. This
			// path opens no scope, collects no key mappings and runs none of the Submit hooks.
			// AcceptAllChangesAfterSave sets the tracked entries back to unchanged after the save
			// succeeds.
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}

		#region Methods

		/// <summary>
		/// Called when validating changes.
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// Always true, so Submit never stops here. If it returned false, Submit would return
			// false before base.Submit and skip OnSavedChanges.
			return true;
		}

		/// <summary>
		/// Before save.
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// After save.
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnSavedChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Before transaction
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// After transaction
		/// </summary>
		/// <param name="changeSet"></param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{

		}



        /// <summary>
        /// Default change set hierarchy behaviour.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns its input unchanged. Whatever this returns is what Submit saves and what
            // GetChangeSet later exposes.
            return changeSet;
        }
        
		/// <summary>
		/// Save changes. Transactional method if [EnableClientAccess()] flag is used.
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false when the validating hook rejects the set, and it is returned as is.
			bool changesSaved = false;
			
			try
			{
				// The adjusted set replaces the parameter, so every later step and hook sees the
				// same instance.
				changeSet = this.AdjustHierarchyForSaving(changeSet);
				// Stored before validation, so GetChangeSet returns this set even when the submit
				// is rejected or fails.
				this.currentChangeSet = changeSet;
				
				// This early return still passes through the finally block, but OnSavedChanges is
				// skipped.
				if (!OnValidatingChanges(changeSet))
					return false;
				
				// Runs before base.Submit, so any change it makes to the entries reaches the
				// Insert/Update/Delete methods.
				OnSavingChanges(changeSet);
				
				// base.Submit authorizes and validates the set, calls the Insert/Update/Delete
				// methods of this service for each entry, then calls PersistChangeSet, which opens
				// the scope and saves. It returns false when the set ends with errors.
				changesSaved = base.Submit(changeSet);

				// Runs only when the save produced no errors and PersistChangeSet actually ran.
				// When the base class stopped before persisting, the scope field is still null and
				// this block is skipped.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					// Declared outside the loop and reassigned per entry, because only the flagged
					// pass fills them.
					object keyId = null, tempKeyId = null;
					string keyIdName = string.Empty;
					
					// Entries are handled in change set order, and the mappings follow the same
					// order.
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (this._controlKeyMapping)
						{
							// Only the first key property is used, so an entity with a composite
							// key is mapped by its first key part alone.
							keyIdName = entry.Entity.GetType().GetKeyProperties().First();
							// Read before RefreshKeys, so it captures the key value the entity
							// carried when it was submitted.
							tempKeyId = entry.Entity.GetPropertyValue(keyIdName);
						}

						
						// Only inserted entries are refreshed. Updates and deletes keep their
						// keys, and entries that are not Entity instances are never refreshed.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						if (this._controlKeyMapping)
						{
							// Read after RefreshKeys. For a non-insert entry nothing runs between
							// the two reads, so RealValue and TempValue hold the same property
							// read twice.
							keyId = entry.Entity.GetPropertyValue(keyIdName);
							
							// If an inserted entry read -1 before RefreshKeys and 57 after, the
							// mapping stores the entity's full type name with TempValue -1 and
							// RealValue 57.
							this._keyMappings.Add(new DataKeyMapping()
							                      { 
							                      	EntityTypeName = entry.Entity.GetType().FullName,
							                      	RealValue = keyId,
							                      	TempValue = tempKeyId
							                      });
						}
					}
	
					// Runs while the scope is still open, so database work done here joins the
					// transaction that is about to be completed.
					OnTransactedChanges(changeSet);
					
					// Complete only marks the scope for commit; the commit itself happens when the
					// finally block disposes it. An exception before this line means Dispose rolls
					// back the save made in PersistChangeSet.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one from base.Submit, key refresh or a hook, leaves as a
				// DomainException with the original message. The finally block still runs and
				// disposes the scope.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Present only when PersistChangeSet ran during this Submit.
				if (!transactionScope.IsNull())
				{
					// Disposing a scope that was not completed rolls back the transaction, so the
					// save and the key refresh commit or fail together.
					transactionScope.Dispose();
					// Cleared so the next Submit on this instance cannot see a disposed scope at
					// the check above.
					transactionScope = null;
				}
			}
			
			// Reached only when no exception was thrown, after the commit or rollback. It also
			// runs when the set ended with errors.
			OnSavedChanges(changeSet);
			
			// Reports the base.Submit result. Key refresh and mapping do not change it.
			return changesSaved;
		}

		/// <summary>
		/// Transaction.
		/// </summary>
		/// <returns></returns>
		protected override bool PersistChangeSet()
		{
			// Used when overriding Submit(ChangeSet changeSet)
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			// Called with the change set being persisted, inside the new ambient scope, so
			// database work done in the hook joins the same transaction.
			OnTransactingChanges(this.ChangeSet);
			// The base implementation saves through ObjectContext inside the ambient scope. The
			// scope is left open here; Submit completes and disposes it after the key refresh, so
			// both commit together.
			bool result =  base.PersistChangeSet();
			
			// Returns the base result unchanged. The open scope is Submit's to finish.
			return result;
		}
		
		/// <summary>
		/// Get object with the metadata for datasource architecture.
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns></returns>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// Returns the same text as GetMetaData. The two differ only in HasSideEffects, which
			// lets this variant be called without side effects declared.
			return this.GetMetaData(entityName);
		}

		/// <summary>
		/// Get object with the metadata for datasource architecture.
		/// </summary>
		/// <param name="entityName"></param>
		/// <returns></returns>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{

			// Stays empty when the name matches neither entity, and then serializes as an empty
			// list.
			System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> reference = new System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

			// The two checks are independent, so a name that matched both would add both entries
			// in this order.
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.WEtlLogOmsHistoricoConsulta"))
			{
				Beltaro.Tools.BeltaroEntityReferenceInfo referenceWEtlLogOmsHistoricoConsulta = new  Beltaro.Tools.BeltaroEntityReferenceInfo();
				
				referenceWEtlLogOmsHistoricoConsulta.ClassName = "WEtlLogOmsHistoricoConsulta";
				referenceWEtlLogOmsHistoricoConsulta.NameSpace = "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta";
				referenceWEtlLogOmsHistoricoConsulta.ParentClassName = null;
				referenceWEtlLogOmsHistoricoConsulta.DisplayName = "WEtlLogOmsHistoricoConsulta";
				// ClearMethodName, QueryMethodName and CountingMethodName name operations of this
				// same service. Renaming those methods needs these strings changed too.
				referenceWEtlLogOmsHistoricoConsulta.ClearMethodName = "ClearWEtlLogOmsHistoricoConsulta";
				referenceWEtlLogOmsHistoricoConsulta.QueryMethodName = "GetPagedWEtlLogOmsHistoricoConsulta";
				referenceWEtlLogOmsHistoricoConsulta.CountingMethodName = "GetWEtlLogOmsHistoricoConsultaCounting";
				// Type.GetType without an assembly name resolves only types in the calling
				// assembly or mscorlib, and returns null for any other type.
				referenceWEtlLogOmsHistoricoConsulta.Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.WEtlLogOmsHistoricoConsulta"), false);

				reference.Add(referenceWEtlLogOmsHistoricoConsulta);
			}

			// Built the same way as the W entry, with this entity's own Clear, paged query and
			// counting operation names.
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.LogOmsHistoricoConsulta"))
			{
				Beltaro.Tools.BeltaroEntityReferenceInfo referenceLogOmsHistoricoConsulta = new  Beltaro.Tools.BeltaroEntityReferenceInfo();
				
				referenceLogOmsHistoricoConsulta.ClassName = "LogOmsHistoricoConsulta";
				referenceLogOmsHistoricoConsulta.NameSpace = "Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta";
				referenceLogOmsHistoricoConsulta.ParentClassName = null;
				referenceLogOmsHistoricoConsulta.DisplayName = "LogOmsHistoricoConsulta";
				referenceLogOmsHistoricoConsulta.ClearMethodName = "ClearLogOmsHistoricoConsulta";
				referenceLogOmsHistoricoConsulta.QueryMethodName = "GetPagedLogOmsHistoricoConsulta";
				referenceLogOmsHistoricoConsulta.CountingMethodName = "GetLogOmsHistoricoConsultaCounting";
				// Uses the same Type.GetType lookup rule as the W entry.
				referenceLogOmsHistoricoConsulta.Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta.LogOmsHistoricoConsulta"), false);

				reference.Add(referenceLogOmsHistoricoConsulta);
			}

			// The whole list goes through SerializationManager in one call, so the client receives
			// zero, one or two reference entries.
			return Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(reference);
		}




		/// <summary>
		/// Method which recovers the clean data for the WEtlLogOmsHistoricoConsulta entity.
		/// </summary>
		/// <returns>Returns the WEtlLogOmsHistoricoConsulta entity filled with many issing values that floaties for some reason from server side to client side. JSON version.</returns>
		[Query(HasSideEffects= false)]
		public IEnumerable<WEtlLogOmsHistoricoConsulta> ClearJsonWEtlLogOmsHistoricoConsulta()
		{
			// Same result as ClearWEtlLogOmsHistoricoConsulta; only HasSideEffects differs.
			return this.ClearWEtlLogOmsHistoricoConsulta();
		}

		/// <summary>
		/// Method which recovers the clean data for the WEtlLogOmsHistoricoConsulta entity.
		/// </summary>
		/// <returns>Returns the WEtlLogOmsHistoricoConsulta entity filled with many issing values that floaties for some reason from server side to client side.</returns>
		[Query(HasSideEffects=true)]
		public IEnumerable<WEtlLogOmsHistoricoConsulta> ClearWEtlLogOmsHistoricoConsulta()
		{
			// A default-constructed entity; the database is never read.
			WEtlLogOmsHistoricoConsulta value = new WEtlLogOmsHistoricoConsulta();
			
            // The entity is wrapped in a list because query operations must return a sequence; the
            // list always holds exactly one item.
            return new List<WEtlLogOmsHistoricoConsulta>(){value};
		}


		/// <summary>
		/// Method which recovers the clean data for the LogOmsHistoricoConsulta entity.
		/// </summary>
		/// <returns>Returns the LogOmsHistoricoConsulta entity filled with many issing values that floaties for some reason from server side to client side. JSON version.</returns>
		[Query(HasSideEffects= false)]
		public IEnumerable<LogOmsHistoricoConsulta> ClearJsonLogOmsHistoricoConsulta()
		{
			// Same result as ClearLogOmsHistoricoConsulta; only HasSideEffects differs.
			return this.ClearLogOmsHistoricoConsulta();
		}

		/// <summary>
		/// Method which recovers the clean data for the LogOmsHistoricoConsulta entity.
		/// </summary>
		/// <returns>Returns the LogOmsHistoricoConsulta entity filled with many issing values that floaties for some reason from server side to client side.</returns>
		[Query(HasSideEffects=true)]
		public IEnumerable<LogOmsHistoricoConsulta> ClearLogOmsHistoricoConsulta()
		{
			// A default-constructed entity; the database is never read.
			LogOmsHistoricoConsulta value = new LogOmsHistoricoConsulta();
			
            // Always a one-item list, for the same reason as the W variant.
            return new List<LogOmsHistoricoConsulta>(){value};
		}


		/// <summary>
		/// Query method which returns all data from WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of WEtlLogOmsHistoricoConsulta.</returns>
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects= false)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]		
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetJsonWEtlLogOmsHistoricoConsulta()
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetWEtlLogOmsHistoricoConsulta();
		}

		/// <summary>
		/// Query method which returns all data from WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of WEtlLogOmsHistoricoConsulta.</returns>
		[Query(HasSideEffects=true)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsulta()
		{
		    // The manual check runs only while IsSecure is false. Once any check on this instance
		    // sets it, later query and CUD checks are all skipped.
		    if (!this.IsSecure)
		    {
		        // When the framework runs this method or its JSON twin as the requested operation,
		        // the method attributes have already authorized it. Any other caller, such as
		        // another operation or code without a service context, takes the else branch.
		        // Wrapping the name in commas makes the match exact.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWEtlLogOmsHistoricoConsulta,GetJsonWEtlLogOmsHistoricoConsulta,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Runs the Auto attribute against this instance. Any result other than Allowed
		            // throws a DomainException carrying the attribute's message.
		            var result = new WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check, so one denied call does not open later
		            // ones.
		            this.IsSecure = true;
		        }
		    }
		    // Reading ObjectContext may create the context here on first use.
		    var entity = this.ObjectContext.W_ETL_LOG_OMS_HISTORICO_CONSULTA;
			
			// The projection is deferred and builds FiltroRep from three columns. With
			// CODIGO_FILIAL "10" and TERMINAL "3" it starts
			// "CODIGO_FILIAL=10{#}TERMINAL=3{#}DATA_VENDA=" followed by DT_PESQUISA; TabelaRep is
			// the same constant for every row.
			IQueryable<WEtlLogOmsHistoricoConsulta> entityListResult = entity.Select(entity0 => new WEtlLogOmsHistoricoConsulta
			{
				Cep = entity0.CEP,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataVenda = entity0.DATA_VENDA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Produto = entity0.PRODUTO,
				RetornoConsulta = entity0.RETORNO_CONSULTA,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				Vendedor = entity0.VENDEDOR,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}DATA_VENDA=" + entity0.DT_PESQUISA,
				TabelaRep = "LOG_OMS_HISTORICO_CONSULTA"
			});
			// OnSearching takes the query by ref and may replace it. This call passes false and no
			// search list.
			WEtlLogOmsHistoricoConsulta.OnSearching(ref entityListResult ,false, null);
			
			// Returned unexecuted. The query runs when the framework enumerates it, after
			// composing any client-side query operators on top.
			return entityListResult;
            
		}


		/// <summary>
		/// Query method which returns all data from WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of WEtlLogOmsHistoricoConsulta.</returns>
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects= false)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]		
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetJsonWEtlLogOmsHistoricoConsultaNoAssociations()
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetWEtlLogOmsHistoricoConsultaNoAssociations();
		}

		/// <summary>
		/// Query method which returns all data from WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of WEtlLogOmsHistoricoConsulta.</returns>
		[Query(HasSideEffects=true)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaNoAssociations()
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // The commas keep the names from matching inside longer ones. Without them, the
		        // operation "GetWEtlLogOmsHistoricoConsulta" would be found inside
		        // ",GetWEtlLogOmsHistoricoConsultaNoAssociations," and wrongly skip this check.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWEtlLogOmsHistoricoConsultaNoAssociations,GetJsonWEtlLogOmsHistoricoConsultaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the same Auto attribute as GetWEtlLogOmsHistoricoConsulta, so both
		            // methods are governed by one authorization rule.
		            var result = new WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    // Same entity set as GetWEtlLogOmsHistoricoConsulta.
		    var entity = this.ObjectContext.W_ETL_LOG_OMS_HISTORICO_CONSULTA;
			
			// Same projection, including the computed FiltroRep and the constant TabelaRep.
			IQueryable<WEtlLogOmsHistoricoConsulta> entityListResult = entity.Select(entity0 => new WEtlLogOmsHistoricoConsulta
			{
				Cep = entity0.CEP,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataVenda = entity0.DATA_VENDA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Produto = entity0.PRODUTO,
				RetornoConsulta = entity0.RETORNO_CONSULTA,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				Vendedor = entity0.VENDEDOR,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}DATA_VENDA=" + entity0.DT_PESQUISA,
				TabelaRep = "LOG_OMS_HISTORICO_CONSULTA"
			});
			// The only difference from GetWEtlLogOmsHistoricoConsulta is the true passed to
			// OnSearching.
			WEtlLogOmsHistoricoConsulta.OnSearching(ref entityListResult ,true, null);
			
			// Deferred; the query runs when it is enumerated.
			return entityListResult;
            
		}

		/// <summary>
		/// Query method which returns all data from LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of LogOmsHistoricoConsulta.</returns>
		[Query(HasSideEffects= false)]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetJsonLogOmsHistoricoConsulta()
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetLogOmsHistoricoConsulta();
		}

		/// <summary>
		/// Query method which returns all data from LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of LogOmsHistoricoConsulta.</returns>
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[Query(HasSideEffects=true)]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsulta()
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // The check is skipped only when this method or its JSON twin is the running
		        // operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLogOmsHistoricoConsulta,GetJsonLogOmsHistoricoConsulta,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Auto attribute, not the W one.
		            var result = new LogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    // Reads the LOG_OMS_HISTORICO_CONSULTA set, not the W_ set.
		    var entity = this.ObjectContext.LOG_OMS_HISTORICO_CONSULTA;
			
			// Projects only the eleven column properties. This type has no FiltroRep or TabelaRep.
			IQueryable<LogOmsHistoricoConsulta> entityListResult = entity.Select(entity0 => new LogOmsHistoricoConsulta
			{
				Cep = entity0.CEP,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataVenda = entity0.DATA_VENDA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Produto = entity0.PRODUTO,
				RetornoConsulta = entity0.RETORNO_CONSULTA,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				Vendedor = entity0.VENDEDOR
			});
			
			// Returned without an OnSearching call, unlike the W queries.
			return entityListResult;
            
		}

		/// <summary>
		/// Query method which returns all data from LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of LogOmsHistoricoConsulta.</returns>
		[Query(HasSideEffects= false)]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetJsonLogOmsHistoricoConsultaNoAssociations()
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetLogOmsHistoricoConsultaNoAssociations();
		}

		/// <summary>
		/// Query method which returns all data from LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns a IQueryable of LogOmsHistoricoConsulta.</returns>
		[Query(HasSideEffects=true)]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		public IQueryable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaNoAssociations()
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // The comma-wrapped names keep GetLogOmsHistoricoConsulta from matching inside
		        // this longer list.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLogOmsHistoricoConsultaNoAssociations,GetJsonLogOmsHistoricoConsultaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the same LogOmsHistoricoConsulta Auto attribute.
		            var result = new LogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    // Same entity set as GetLogOmsHistoricoConsulta.
		    var entity = this.ObjectContext.LOG_OMS_HISTORICO_CONSULTA;
			
			// The projection matches GetLogOmsHistoricoConsulta exactly.
			IQueryable<LogOmsHistoricoConsulta> entityListResult = entity.Select(entity0 => new LogOmsHistoricoConsulta
			{
				Cep = entity0.CEP,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataVenda = entity0.DATA_VENDA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Produto = entity0.PRODUTO,
				RetornoConsulta = entity0.RETORNO_CONSULTA,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				Vendedor = entity0.VENDEDOR
			});
			
			// Deferred, with no OnSearching hook.
			return entityListResult;
            
		}

		/// <summary>
		/// This method gets the search definition searched previously with GetWEtlLogOmsHistoricoConsultaByEntitySearchId(Guid entityId).
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier.</param>
		/// <returns>Returns after some operation, a result. JSON version.</returns>
		[Query(HasSideEffects=true)]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaByEntitySearchId(Guid entitySearchId)
		{
			// Reads back, under the Guid's string form, the definition that AddEntitySearchId
			// stored. The as-cast yields null when the cached object is not a string.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			// The running operation here is the ById method, which is not in that method's list.
			// Its manual authorization therefore runs unless IsSecure is already set.
			return this.GetWEtlLogOmsHistoricoConsultaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// This method gets the search definition searched previously with GetWEtlLogOmsHistoricoConsultaByEntitySearchId(Guid entityId).
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier.</param>
		/// <returns>Returns after some operation, a result.</returns>
		[Query(HasSideEffects=true)]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Uses the same cache key format as AddEntitySearchId.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			// Uses the NoAssociations search, so its manual check and the true OnSearching flag
			// apply.
			return this.GetWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// This method gets the search definition searched previously with GetLogOmsHistoricoConsultaByEntitySearchId(Guid entityId).
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier.</param>
		/// <returns>Returns after some operation, a result. JSON version.</returns>
		[Query(HasSideEffects=true)]
		public IQueryable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaByEntitySearchId(Guid entitySearchId)
		{
			// Uses the same cache lookup as the W variant.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			// Uses the LogOmsHistoricoConsulta search, whose manual check runs because this
			// operation name is not in its list.
			return this.GetLogOmsHistoricoConsultaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// This method gets the search definition searched previously with GetLogOmsHistoricoConsultaByEntitySearchId(Guid entityId).
		/// </summary>
		/// <param name="entitySearchId">Entity search identifier.</param>
		/// <returns>Returns after some operation, a result.</returns>
		[Query(HasSideEffects=true)]
		public IQueryable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Uses the same cache lookup.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			
			// Uses the NoAssociations search for LogOmsHistoricoConsulta.
			return this.GetLogOmsHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="entity">Source entity from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Ignore()]
		public IEnumerable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaByExample(WEtlLogOmsHistoricoConsulta entity)
		{
			// Turns the example entity's filled properties into search conditions.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			
			// The list is serialized only so it can pass through the string-based search method.
			// That gives example searches the same parsing, normalization and filtering path as
			// client searches.
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			
			// Since [Ignore] keeps this method from being an operation, the called search's manual
			// check runs unless IsSecure is already set.
			return this.GetWEtlLogOmsHistoricoConsultaByEntitySearch(serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="entity">Source entity from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Ignore()]
		public IEnumerable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaByExampleNoAssociations(WEtlLogOmsHistoricoConsulta entity)
		{
			// Builds the same condition list as the associated variant.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			
			// Uses the same serialization round trip.
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			
			// Uses the NoAssociations search, which passes true to OnSearching.
			return this.GetWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="entity">Source entity from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Ignore()]
		public IEnumerable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaByExample(LogOmsHistoricoConsulta entity)
		{
			// Builds conditions from the LogOmsHistoricoConsulta example.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			
			// Uses the same serialization round trip.
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			
			// Uses the LogOmsHistoricoConsulta search, which applies no business filter or
			// OnSearching.
			return this.GetLogOmsHistoricoConsultaByEntitySearch(serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="entity">Source entity from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Ignore()]
		public IEnumerable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaByExampleNoAssociations(LogOmsHistoricoConsulta entity)
		{
			// Builds conditions from the example.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			
			// Uses the same serialization round trip.
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
			
			// Uses the NoAssociations search for LogOmsHistoricoConsulta.
			return this.GetLogOmsHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input.</param>
		/// <returns>IQueryable with the results. JSON version.</returns>
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=false)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]		
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetJsonWEtlLogOmsHistoricoConsultaByEntitySearch(string serializedEntitySearch)
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetWEtlLogOmsHistoricoConsultaByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Query(HasSideEffects=true)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaByEntitySearch(string serializedEntitySearch)
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // Only this search and its JSON twin count as authorized by the framework. Calls
		        // from the ById or ByExample paths fall to the else branch.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWEtlLogOmsHistoricoConsultaByEntitySearch,GetJsonWEtlLogOmsHistoricoConsultaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Runs the W query Auto attribute and throws a DomainException unless the
		            // result is Allowed.
		            var result = new WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    
			// A definition that IsNullOrEmpty reports as blank gives an empty list, and an empty
			// list adds no conditions.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			// Starts empty; GetEntityQueryExpression fills it by ref.
			string mainEntitySearchExpression = string.Empty;
			// Collects the ObjectParameters that the generated predicate refers to.
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The normalized copy feeds only the Entity SQL predicate. The original list is kept
			// for the business filter and OnSearching.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlLogOmsHistoricoConsulta), true);
			// Writes the predicate text into mainEntitySearchExpression and appends its parameters
			// to the list.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
			
			// A predicate of "true" keeps every row, and ObjectQuery.Where needs some predicate
			// text even when there are no conditions.
			if (mainEntitySearchExpression.IsNullOrEmpty())
				mainEntitySearchExpression = "true";

			// ObjectQuery.Where takes an Entity SQL predicate string plus parameters. It is
			// evaluated by the database together with the rest of the query.
			ObjectQuery<W_ETL_LOG_OMS_HISTORICO_CONSULTA> query = this.ObjectContext.W_ETL_LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray());
			
			// Projects after filtering, so the predicate above can refer to table columns only.
			IQueryable<WEtlLogOmsHistoricoConsulta> entityListResult = query.Select(entity => new WEtlLogOmsHistoricoConsulta
			{
				Cep = entity.CEP,
				CodigoBarra = entity.CODIGO_BARRA,
				CodigoFilial = entity.CODIGO_FILIAL,
				CorProduto = entity.COR_PRODUTO,
				DataVenda = entity.DATA_VENDA,
				LancamentoCaixa = entity.LANCAMENTO_CAIXA,
				Produto = entity.PRODUTO,
				RetornoConsulta = entity.RETORNO_CONSULTA,
				Terminal = entity.TERMINAL,
				Ticket = entity.TICKET,
				Vendedor = entity.VENDEDOR,
				FiltroRep = "CODIGO_FILIAL=" + entity.CODIGO_FILIAL + "{#}TERMINAL=" + entity.TERMINAL + "{#}DATA_VENDA=" + entity.DT_PESQUISA,
				TabelaRep = "LOG_OMS_HISTORICO_CONSULTA"
			});
			
			// FiltroRep and TabelaRep exist only in the projection, so their conditions are
			// applied here as LINQ on the projected query. The original, unnormalized list is
			// passed.
			this.SetWEtlLogOmsHistoricoConsultaBusinessFilter(ref entityListResult, entitySearchList);
			// Runs last, so the hook sees the query with every filter already applied.
			WEtlLogOmsHistoricoConsulta.OnSearching(ref entityListResult ,false, entitySearchList);
			
			// Deferred; filtering happens in one database query when it is enumerated.
			return entityListResult;
		}

		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input.</param>
		/// <returns>IQueryable with the results. JSON version.</returns>
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects=false)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]		
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetJsonWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Query(HasSideEffects=true)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // The check is skipped only when this method or its JSON twin is the running
		        // operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations,GetJsonWEtlLogOmsHistoricoConsultaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the same W query Auto attribute.
		            var result = new WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    
			// A blank definition gives an empty list, and so no conditions.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The normalized copy is used only for the predicate, as in the associated variant.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlLogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
			
			// "true" keeps every row when no condition was produced.
			if (mainEntitySearchExpression.IsNullOrEmpty())
				mainEntitySearchExpression = "true";

			// Entity SQL filter on the table rows.
			ObjectQuery<W_ETL_LOG_OMS_HISTORICO_CONSULTA> query = this.ObjectContext.W_ETL_LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray());
			
			// Same projection as the other W queries.
			IQueryable<WEtlLogOmsHistoricoConsulta> entityListResult = query.Select(entity => new WEtlLogOmsHistoricoConsulta
			{
				Cep = entity.CEP,
				CodigoBarra = entity.CODIGO_BARRA,
				CodigoFilial = entity.CODIGO_FILIAL,
				CorProduto = entity.COR_PRODUTO,
				DataVenda = entity.DATA_VENDA,
				LancamentoCaixa = entity.LANCAMENTO_CAIXA,
				Produto = entity.PRODUTO,
				RetornoConsulta = entity.RETORNO_CONSULTA,
				Terminal = entity.TERMINAL,
				Ticket = entity.TICKET,
				Vendedor = entity.VENDEDOR,
				FiltroRep = "CODIGO_FILIAL=" + entity.CODIGO_FILIAL + "{#}TERMINAL=" + entity.TERMINAL + "{#}DATA_VENDA=" + entity.DT_PESQUISA,
				TabelaRep = "LOG_OMS_HISTORICO_CONSULTA"
			});
			
			// Applies the same FiltroRep and TabelaRep filtering as the associated variant.
			this.SetWEtlLogOmsHistoricoConsultaBusinessFilter(ref entityListResult, entitySearchList);
			// Differs from GetWEtlLogOmsHistoricoConsultaByEntitySearch only in the true passed to
			// OnSearching.
			WEtlLogOmsHistoricoConsulta.OnSearching(ref entityListResult ,true, entitySearchList);
			
			// Deferred query.
			return entityListResult;
		}
		
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input. JSON version.</param>
		/// <returns>IQueryable with the results. JSON version.</returns>
		[Query(HasSideEffects=false)]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetJsonLogOmsHistoricoConsultaByEntitySearch(string serializedEntitySearch)
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetLogOmsHistoricoConsultaByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Query(HasSideEffects=true)]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaByEntitySearch(string serializedEntitySearch)
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // Only this search and its JSON twin skip the manual check.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLogOmsHistoricoConsultaByEntitySearch,GetJsonLogOmsHistoricoConsultaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Auto attribute.
		            var result = new LogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    
			// A blank definition gives an empty list.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Normalized against LogOmsHistoricoConsulta rather than the W type.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
			
			// "true" keeps every row when no condition was produced.
			if (mainEntitySearchExpression.IsNullOrEmpty())
				mainEntitySearchExpression = "true";

			// Entity SQL filter on LOG_OMS_HISTORICO_CONSULTA.
			ObjectQuery<LOG_OMS_HISTORICO_CONSULTA> query = this.ObjectContext.LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray());
			
			// This type has no computed properties, so the Entity SQL predicate is the only
			// filter.
			IQueryable<LogOmsHistoricoConsulta> entityListResult = query.Select(entity => new LogOmsHistoricoConsulta
			{
				Cep = entity.CEP,
				CodigoBarra = entity.CODIGO_BARRA,
				CodigoFilial = entity.CODIGO_FILIAL,
				CorProduto = entity.COR_PRODUTO,
				DataVenda = entity.DATA_VENDA,
				LancamentoCaixa = entity.LANCAMENTO_CAIXA,
				Produto = entity.PRODUTO,
				RetornoConsulta = entity.RETORNO_CONSULTA,
				Terminal = entity.TERMINAL,
				Ticket = entity.TICKET,
				Vendedor = entity.VENDEDOR
			});
			
			// No business filter and no OnSearching call.
			return entityListResult;
		}

		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input. JSON version.</param>
		/// <returns>IQueryable with the results. JSON version.</returns>
		[Query(HasSideEffects=false)]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]		
		public IQueryable<LogOmsHistoricoConsulta> GetJsonLogOmsHistoricoConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetLogOmsHistoricoConsultaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Method which searches the data by each of its filled properties.
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized entity search definition read from user input.</param>
		/// <returns>IQueryable with the results.</returns>
		[Query(HasSideEffects=true)]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		public IQueryable<LogOmsHistoricoConsulta> GetLogOmsHistoricoConsultaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // Only this method and its JSON twin skip the manual check.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLogOmsHistoricoConsultaByEntitySearchNoAssociations,GetJsonLogOmsHistoricoConsultaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Auto attribute.
		            var result = new LogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    
			// A blank definition gives an empty list.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Normalized against LogOmsHistoricoConsulta.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
			
			// "true" keeps every row when no condition was produced.
			if (mainEntitySearchExpression.IsNullOrEmpty())
				mainEntitySearchExpression = "true";

			// Entity SQL filter on LOG_OMS_HISTORICO_CONSULTA.
			ObjectQuery<LOG_OMS_HISTORICO_CONSULTA> query = this.ObjectContext.LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray());
			
			// The projection matches GetLogOmsHistoricoConsultaByEntitySearch exactly.
			IQueryable<LogOmsHistoricoConsulta> entityListResult = query.Select(entity => new LogOmsHistoricoConsulta
			{
				Cep = entity.CEP,
				CodigoBarra = entity.CODIGO_BARRA,
				CodigoFilial = entity.CODIGO_FILIAL,
				CorProduto = entity.COR_PRODUTO,
				DataVenda = entity.DATA_VENDA,
				LancamentoCaixa = entity.LANCAMENTO_CAIXA,
				Produto = entity.PRODUTO,
				RetornoConsulta = entity.RETORNO_CONSULTA,
				Terminal = entity.TERMINAL,
				Ticket = entity.TICKET,
				Vendedor = entity.VENDEDOR
			});
			
			// Deferred query.
			return entityListResult;
		}
		

		/// <summary>
		/// This method gets a serialized search definition and stores it into the web cache.
		/// </summary>
		/// <param name="entitySearchId"></param>
		/// <param name="searchDefinition"></param>
		[Invoke(HasSideEffects=true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stored under the Guid's string form, which the ById query methods later read back.
			// The 8 is passed through to AddWebCache unchanged.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// This method removes the reference to an object the web cache.
		/// </summary>
		/// <param name="entitySearchId"></param>
		[Invoke(HasSideEffects=true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Uses the same key format as AddEntitySearchId, so ById lookups after this find
			// nothing cached for that Guid.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Method which gets paging way the WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <param name="skip">Number of rows which will be skipped from the result.</param>
		/// <param name="take">Number of rows to take after skip.</param>
		/// <returns>Returns those results in a paging way.</returns>
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetJsonPagedWEtlLogOmsHistoricoConsulta(string serializedEntitySearch, int skip, int take)
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetPagedWEtlLogOmsHistoricoConsulta(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Method which gets paging way the WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <param name="skip">Number of rows which will be skipped from the result.</param>
		/// <param name="take">Number of rows to take after skip.</param>
		/// <returns>Returns those results in a paging way.</returns>
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		[Query(HasSideEffects=true)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<WEtlLogOmsHistoricoConsulta> GetPagedWEtlLogOmsHistoricoConsulta(string serializedEntitySearch, int skip, int take)
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // Only this paged method and its JSON twin skip the manual check.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedWEtlLogOmsHistoricoConsulta,GetJsonPagedWEtlLogOmsHistoricoConsulta,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the W query Auto attribute.
		            var result = new WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    
			// A blank definition gives an empty list, so the pages cover the whole table.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Only the normalized copy feeds the predicate.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlLogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
            // "true" keeps every row when no condition was produced.
            if (mainEntitySearchExpression.IsNullOrEmpty()) mainEntitySearchExpression = "true";
            // LINQ to Entities needs an ordered query before Skip, so the rows are sorted by
            // CODIGO_FILIAL, DATA_VENDA and TERMINAL first. Rows equal on all three have no fixed
            // order between pages.
            IQueryable<W_ETL_LOG_OMS_HISTORICO_CONSULTA> query = this.ObjectContext.W_ETL_LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.TERMINAL);
            // Projects the sorted rows with the same computed FiltroRep and TabelaRep as the other
            // W queries.
            IQueryable<WEtlLogOmsHistoricoConsulta> entityListResult = query.Select(entity0 => new WEtlLogOmsHistoricoConsulta
			{
				Cep = entity0.CEP,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataVenda = entity0.DATA_VENDA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Produto = entity0.PRODUTO,
				RetornoConsulta = entity0.RETORNO_CONSULTA,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				Vendedor = entity0.VENDEDOR,
				FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TERMINAL=" + entity0.TERMINAL + "{#}DATA_VENDA=" + entity0.DT_PESQUISA,
				TabelaRep = "LOG_OMS_HISTORICO_CONSULTA"
			});
			
			// Applied before Skip/Take, so pages are cut from rows that already passed the
			// FiltroRep and TabelaRep conditions.
			this.SetWEtlLogOmsHistoricoConsultaBusinessFilter(ref entityListResult, entitySearchList);
			// With skip 20 and take 10 the result holds rows 21 to 30 of the sorted, filtered set.
			// A skip past the end gives an empty page.
			entityListResult = entityListResult.Skip(skip).Take(take);
			// The hook receives the query after paging, with true.
			WEtlLogOmsHistoricoConsulta.OnSearching(ref entityListResult ,true, entitySearchList);
			
			// Deferred; the sort, filters and page run as one database query.
			return entityListResult;
		}
        
		/// <summary>
		/// Method which gets the total of WEtlLogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns those results in a total db rows number way.</returns>
		[Invoke(HasSideEffects=true)]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorization()]
		[WEtlLogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public int GetWEtlLogOmsHistoricoConsultaCounting(string serializedEntitySearch)
		{
			// Parses the definition the same way as the paged query, so the same search string
			// gives the same Entity SQL predicate.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Normalized the same way as the paged query.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlLogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
            // "true" counts every row when no condition was produced.
            if (mainEntitySearchExpression.IsNullOrEmpty()) mainEntitySearchExpression = "true";
            // Only the Entity SQL predicate filters here; the FiltroRep and TabelaRep business
            // filter is not applied to the count.
            ObjectQuery<W_ETL_LOG_OMS_HISTORICO_CONSULTA> query = ObjectContext.W_ETL_LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray());
			
			// Projecting to a constant before Count makes the database return just the count, so
			// no rows are loaded.
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Method which gets paging way the LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <param name="skip">Number of rows which will be skipped from the result.</param>
		/// <param name="take">Number of rows to take after skip.</param>
		/// <returns>Returns those results in a paging way.</returns>
		[Query(HasSideEffects=false)]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetJsonPagedLogOmsHistoricoConsulta(string serializedEntitySearch, int skip, int take)
		{
			// When this runs as the requested operation, its name is in the list checked below, so
			// the manual check is skipped there.
			return this.GetPagedLogOmsHistoricoConsulta(serializedEntitySearch, skip, take);
		}
		
		/// <summary>
		/// Method which gets paging way the LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <param name="skip">Number of rows which will be skipped from the result.</param>
		/// <param name="take">Number of rows to take after skip.</param>
		/// <returns>Returns those results in a paging way.</returns>
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[Query(HasSideEffects=true)]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public IQueryable<LogOmsHistoricoConsulta> GetPagedLogOmsHistoricoConsulta(string serializedEntitySearch, int skip, int take)
		{
		    // Same shared IsSecure rule as the other query methods.
		    if (!this.IsSecure)
		    {
		        // Only this paged method and its JSON twin skip the manual check.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLogOmsHistoricoConsulta,GetJsonPagedLogOmsHistoricoConsulta,".Contains("," + this.ServiceContext.Operation.Name + ","))
		        {
		            // You are into paginate or the return of secure data
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Auto attribute.
		            var result = new LogOmsHistoricoConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);

		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
		    
			// A blank definition gives an empty list.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Normalized against LogOmsHistoricoConsulta.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
            // "true" keeps every row when no condition was produced.
            if (mainEntitySearchExpression.IsNullOrEmpty()) mainEntitySearchExpression = "true";
            // The sort needed before Skip uses CODIGO_FILIAL, DATA_VENDA and then
            // LANCAMENTO_CAIXA, not TERMINAL as in the W paging.
            IQueryable<LOG_OMS_HISTORICO_CONSULTA> query = this.ObjectContext.LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA);
            // Skip and Take follow the projection directly. There is no business filter or
            // OnSearching, so skip 0 and take 50 return the first 50 sorted matches.
            IQueryable<LogOmsHistoricoConsulta> entityListResult = query.Select(entity0 => new LogOmsHistoricoConsulta
			{
				Cep = entity0.CEP,
				CodigoBarra = entity0.CODIGO_BARRA,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CorProduto = entity0.COR_PRODUTO,
				DataVenda = entity0.DATA_VENDA,
				LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
				Produto = entity0.PRODUTO,
				RetornoConsulta = entity0.RETORNO_CONSULTA,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				Vendedor = entity0.VENDEDOR
			}).Skip(skip).Take(take);
			
			// Deferred query.
			return entityListResult;
		}
		
		/// <summary>
		/// Method which gets the total of LogOmsHistoricoConsulta entities.
		/// </summary>
		/// <returns>Returns those results in a total db rows number way.</returns>
		[Invoke(HasSideEffects=true)]
		[LogOmsHistoricoConsultaQueryCustomAuthorization()]
		[LogOmsHistoricoConsultaQueryCustomAuthorizationAuto()]
		public int GetLogOmsHistoricoConsultaCounting(string serializedEntitySearch)
		{
			// Parses the definition the same way as GetPagedLogOmsHistoricoConsulta.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			string mainEntitySearchExpression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Normalized against LogOmsHistoricoConsulta.
			List<EntitySearch> normalizedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LogOmsHistoricoConsulta), true);
			// Fills the predicate and the parameters.
			normalizedEntitySearchList.GetEntityQueryExpression(ref mainEntitySearchExpression, parameters);
            // "true" counts every row when no condition was produced.
            if (mainEntitySearchExpression.IsNullOrEmpty()) mainEntitySearchExpression = "true";
            // The same predicate as the paged query, so the count and the pages cover the same
            // rows.
            ObjectQuery<LOG_OMS_HISTORICO_CONSULTA> query = ObjectContext.LOG_OMS_HISTORICO_CONSULTA.Where(mainEntitySearchExpression, parameters.ToArray());
			
			// Projecting to a constant before Count makes the database return just the count, so
			// no rows are loaded.
			return query.Select(entity => 1).Count();
		}


		#endregion

        /// <summary>
        /// Set the filters for entitySearch queries
        /// </summary>
        /// <param name="query"></param>
        /// <param name="entitySearchList"></param>
		[Ignore()]
        private void SetWEtlLogOmsHistoricoConsultaBusinessFilter(ref IQueryable<WEtlLogOmsHistoricoConsulta> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
				// Only conditions addressed to WEtlLogOmsHistoricoConsulta are considered.
				// Conditions for other entity names are ignored.
				IEnumerable<EntitySearch> fieldAsFilterDataKeyList = 
                    from e in entitySearchList
                    where e.EntityName == "WEtlLogOmsHistoricoConsulta"
                    select e;

				// Every matching EntitySearch adds its own Where calls, and these combine as AND.
				foreach (EntitySearch entitySearch in fieldAsFilterDataKeyList)
				{
					// Matches a Field entry that names either the property or the Entity SQL text
					// of its concatenation, so both forms a search can carry reach this filter.
					IEnumerable<EntitySearchExpression> fieldAsFilterDataKeyListToPropertyFiltroRep =
						from e in entitySearch.Expressions
						where e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL + '{#}TERMINAL=' + W_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL + '{#}DATA_VENDA=' + W_ETL_LOG_OMS_HISTORICO_CONSULTA.DT_PESQUISA")
						select e;
					
					// Each matching field adds one condition, so the same field twice adds two
					// ANDed conditions.
					foreach (EntitySearchExpression entitySearchExpression in fieldAsFilterDataKeyListToPropertyFiltroRep)
					{
						// The condition must follow the field as a triple. For [Field FiltroRep,
						// Operator ==, Value "X"] the field sits at index 0, the operator at 1 and
						// the value at 2.
						int indexOfNextExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

						// The triple is used only if two more entries exist and they are an
						// Operator followed by a Value. Anything else adds no condition.
						if (entitySearch.Expressions.Count > indexOfNextExpression + 2
							&& entitySearch.Expressions[indexOfNextExpression +1].Name == "Operator"
							&& entitySearch.Expressions[indexOfNextExpression + 2].Name == "Value")
						{
							// Operator text as stored in the expression, for example "==" or
							// "Like".
							string currentOperator = entitySearch.Expressions[indexOfNextExpression + 1].Value.ToString();
							// Kept as object because only the Like path converts it to string.
							object currentValue = entitySearch.Expressions[indexOfNextExpression + 2].Value;
							
							// An empty value adds no condition.
							if (!currentValue.IsNullOrEmpty())
							{
								
								// Handling something like: "StartsWith%:%''Text''"
								if (currentOperator == "Like")
								{
									// For Like, the position of % picks a string method. Every %
									// is then removed, including ones in the middle.
									string lastValue = currentValue.ToString();
									
									// "%10%" becomes Contains with "10".
									if (lastValue.Right(1) == "%" && lastValue.Left(1) == "%")
									{
										// Removes every %, so "%1%0%" becomes Contains "10".
										lastValue = lastValue.Replace("%", "");
										// Contains is handled by the switch below.
										currentOperator = "Contains";
									}
									else if (lastValue.Left(1) == "%")
									{
										// "%10" becomes EndsWith with "10".
										lastValue = lastValue.Replace("%", "");
										// EndsWith is handled by the switch below.
										currentOperator = "EndsWith";
									}
									else
									{
										// "10%" and a value with no % at all both become
										// StartsWith, so Like "10" matches "100" as well.
										lastValue = lastValue.Replace("%", "");
										// StartsWith is handled by the switch below.
										currentOperator = "StartsWith";
									}
									
									// Carries the stripped text into the switch.
									currentValue = lastValue;
								}

								// Only these five operators add a condition. Any other operator,
								// such as "<", leaves the query unchanged.
								switch (currentOperator)
								{
									case "==":
										// This cast needs a string. A non-string value under == or
										// != throws InvalidCastException, while the Like path has
										// already turned it into a string.
										string tmpFiltroRep1 = (string)currentValue;
										// Each case gets its own local so the lambda captures this
										// value. The comparison is made against the FiltroRep
										// concatenation built in the projection.
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										// Same string cast rule as ==.
										string tmpFiltroRep2 = (string)currentValue;
										// Keeps rows whose built key differs from the value.
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										// Value already stripped of % when it came from Like.
										string tmpFiltroRep7 = (string)currentValue;
										// Substring match on the built key, for example
										// "TERMINAL=3" finds keys for terminal 3.
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										// Value already stripped of % when it came from Like.
										string tmpFiltroRep8 = (string)currentValue;
										// Prefix match, for example "CODIGO_FILIAL=10" matches
										// branch 10 but also 100.
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										// Value already stripped of % when it came from Like.
										string tmpFiltroRep9 = (string)currentValue;
										// Suffix match on the part after DATA_VENDA=.
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					
					// Matches a Field entry that names either the property or the quoted literal
					// that TabelaRep is projected from.
					IEnumerable<EntitySearchExpression> fieldAsFilterDataKeyListToPropertyTabelaRep =
						from e in entitySearch.Expressions
						where e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOG_OMS_HISTORICO_CONSULTA'")
						select e;
					
					// Each matching field adds one condition, processed the same way as FiltroRep.
					foreach (EntitySearchExpression entitySearchExpression in fieldAsFilterDataKeyListToPropertyTabelaRep)
					{
						// Expects the same Field, Operator, Value triple as FiltroRep.
						int indexOfNextExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);

						// An incomplete or out-of-order triple adds no condition.
						if (entitySearch.Expressions.Count > indexOfNextExpression + 2
							&& entitySearch.Expressions[indexOfNextExpression +1].Name == "Operator"
							&& entitySearch.Expressions[indexOfNextExpression + 2].Name == "Value")
						{
							// Operator text as stored in the expression.
							string currentOperator = entitySearch.Expressions[indexOfNextExpression + 1].Value.ToString();
							// Kept as object until the Like path or a cast converts it.
							object currentValue = entitySearch.Expressions[indexOfNextExpression + 2].Value;
							
							// An empty value adds no condition.
							if (!currentValue.IsNullOrEmpty())
							{
								
								// Handling something like: "StartsWith%:%''Text''"
								if (currentOperator == "Like")
								{
									// The Like mapping is the same as for FiltroRep, and every %
									// is removed.
									string lastValue = currentValue.ToString();
									
									// "%OMS%" becomes Contains "OMS".
									if (lastValue.Right(1) == "%" && lastValue.Left(1) == "%")
									{
										// Removes every %.
										lastValue = lastValue.Replace("%", "");
										// Contains is handled by the switch below.
										currentOperator = "Contains";
									}
									else if (lastValue.Left(1) == "%")
									{
										// "%CONSULTA" becomes EndsWith "CONSULTA".
										lastValue = lastValue.Replace("%", "");
										// EndsWith is handled by the switch below.
										currentOperator = "EndsWith";
									}
									else
									{
										// "LOG%" and values with no % become StartsWith.
										lastValue = lastValue.Replace("%", "");
										// StartsWith is handled by the switch below.
										currentOperator = "StartsWith";
									}
									
									// Carries the stripped text into the switch.
									currentValue = lastValue;
								}

								// Any operator outside these five adds no condition.
								switch (currentOperator)
								{
									case "==":
										// A non-string value under == or != throws
										// InvalidCastException.
										string tmpTabelaRep1 = (string)currentValue;
										// TabelaRep is the same constant for every row, so ==
										// "LOG_OMS_HISTORICO_CONSULTA" keeps all rows and any
										// other value keeps none.
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										// Same string cast rule as ==.
										string tmpTabelaRep2 = (string)currentValue;
										// Keeps no rows for "LOG_OMS_HISTORICO_CONSULTA" and every
										// row for any other value.
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										// Value already stripped of % when it came from Like.
										string tmpTabelaRep7 = (string)currentValue;
										// Every row passes or every row fails, because the tested
										// text is constant.
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										// Value already stripped of % when it came from Like.
										string tmpTabelaRep8 = (string)currentValue;
										// All or nothing, like the other TabelaRep cases.
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										// Value already stripped of % when it came from Like.
										string tmpTabelaRep9 = (string)currentValue;
										// All or nothing, like the other TabelaRep cases.
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
            }
        } 

		#region Persistence

		/// <summary>
		/// Update entities - WEtlLogOmsHistoricoConsulta.
		/// </summary>
		/// <param name="entity">Destination entity from user input.</param>
		[WEtlLogOmsHistoricoConsultaUpdateCustomAuthorizationAuto()]
		[WEtlLogOmsHistoricoConsultaUpdateCustomAuthorization()]
		[Update]
		public void UpdateWEtlLogOmsHistoricoConsulta(WEtlLogOmsHistoricoConsulta entity)
		{
		    // Skipped once any earlier check on this instance set IsSecure.
		    if (!this.IsSecure)
		    {
		        // Exact name match. The check is skipped only when the framework is running this
		        // update as the named operation, whose attributes have already authorized it.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateWEtlLogOmsHistoricoConsulta")
		        {
		            // Authorization done by CUD method.
		        }
		        else
		        {
		            // Any other path runs the Update Auto attribute and throws a DomainException
		            // unless the result is Allowed.
		            var result = new WEtlLogOmsHistoricoConsultaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);


		            // Set only after a successful check, and it also opens later query and CUD
		            // calls on this instance.
		            this.IsSecure = true;
		        }
		    }
            // The entity is applied to the shared context with no original. Nothing is written
            // until PersistChangeSet saves the whole change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}
		
        /// <summary>
		/// Insert entities - WEtlLogOmsHistoricoConsulta.
		/// </summary>
		/// <param name="entity">Destination entity from user input.</param>
		[Insert()]
		[WEtlLogOmsHistoricoConsultaInsertCustomAuthorizationAuto()]
		[WEtlLogOmsHistoricoConsultaInsertCustomAuthorization()]
		public void InsertWEtlLogOmsHistoricoConsulta(WEtlLogOmsHistoricoConsulta entity)
		{
		
		    // Same shared IsSecure rule as UpdateWEtlLogOmsHistoricoConsulta.
		    if (!this.IsSecure)
		    {
		        // Skipped only when this insert is the running operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertWEtlLogOmsHistoricoConsulta")
		        {
		            // Authorization done by CUD method.
		        }
		        else
		        {
		            // Uses the Insert Auto attribute, separate from the Update one.
		            var result = new WEtlLogOmsHistoricoConsultaInsertCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);


		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }		
            // Staged as an insert. Submit later calls RefreshKeys on this entity and, when mapping
            // is on, records its key before and after.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}
        
        /// <summary>
		/// Delete entities - WEtlLogOmsHistoricoConsulta.
		/// </summary>
		/// <param name="entity">Destination entity from user input.</param>
		[DeleteAttribute()]
		[WEtlLogOmsHistoricoConsultaDeleteCustomAuthorizationAuto()]
		[WEtlLogOmsHistoricoConsultaDeleteCustomAuthorization()]
		public void DeleteWEtlLogOmsHistoricoConsulta(WEtlLogOmsHistoricoConsulta entity)
		{			
		    // Same shared IsSecure rule as the other CUD methods.
		    if (!this.IsSecure)
		    {
		        // Skipped only when this delete is the running operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteWEtlLogOmsHistoricoConsulta")
		        {
		            // Authorization done by CUD method.
		        }
		        else
		        {
		            // Uses the Delete Auto attribute.
		            var result = new WEtlLogOmsHistoricoConsultaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);


		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }		
			// Staged as a delete with no original. The row is removed when PersistChangeSet saves.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		/// <summary>
		/// Update entities - LogOmsHistoricoConsulta.
		/// </summary>
		/// <param name="entity">Destination entity from user input.</param>
		[Update()]
		[LogOmsHistoricoConsultaUpdateCustomAuthorization()]
		[LogOmsHistoricoConsultaUpdateCustomAuthorizationAuto()]
		public void UpdateLogOmsHistoricoConsulta(LogOmsHistoricoConsulta entity)
		{
		    // Same shared IsSecure rule as the W CUD methods.
		    if (!this.IsSecure)
		    {
		        // Skipped only when this update is the running operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLogOmsHistoricoConsulta")
		        {
		            // Authorization done by CUD method.
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Update Auto attribute.
		            var result = new LogOmsHistoricoConsultaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);


		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }
            // Staged on the shared context and saved by PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}
		
		/// <summary>
		/// Insert entities - LogOmsHistoricoConsulta.
		/// </summary>
		/// <param name="entity">Destination entity from user input.</param>
		[Insert()]
		[LogOmsHistoricoConsultaInsertCustomAuthorization()]
		[LogOmsHistoricoConsultaInsertCustomAuthorizationAuto()]
		public void InsertLogOmsHistoricoConsulta(LogOmsHistoricoConsulta entity)
		{
		
		    // Same shared IsSecure rule as the other CUD methods.
		    if (!this.IsSecure)
		    {
		        // Skipped only when this insert is the running operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLogOmsHistoricoConsulta")
		        {
		            // Authorization done by CUD method.
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Insert Auto attribute.
		            var result = new LogOmsHistoricoConsultaInsertCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);


		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }		
            // Staged as an insert, so Submit refreshes this entity's keys after the save.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}
        
        /// <summary>
		/// Delete entities - LogOmsHistoricoConsulta.
		/// </summary>
		/// <param name="entity">Destination entity from user input.</param>
		[DeleteAttribute()]
		[LogOmsHistoricoConsultaDeleteCustomAuthorizationAuto()]
		[LogOmsHistoricoConsultaDeleteCustomAuthorization()]
		public void DeleteLogOmsHistoricoConsulta(LogOmsHistoricoConsulta entity)
		{			
		    // Same shared IsSecure rule as the other CUD methods.
		    if (!this.IsSecure)
		    {
		        // Skipped only when this delete is the running operation.
		        if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLogOmsHistoricoConsulta")
		        {
		            // Authorization done by CUD method.
		        }
		        else
		        {
		            // Uses the LogOmsHistoricoConsulta Delete Auto attribute.
		            var result = new LogOmsHistoricoConsultaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
		            if (result != AuthorizationResult.Allowed)
		                throw new DomainException(result.ErrorMessage);


		            // Set only after a successful check.
		            this.IsSecure = true;
		        }
		    }		
			// Staged as a delete with no original and removed when PersistChangeSet saves.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}
		#endregion
	}
}
