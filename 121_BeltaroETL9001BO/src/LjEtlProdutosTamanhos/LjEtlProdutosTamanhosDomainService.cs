/*
 * Exposes the ProdutosTamanhos entity over the POS9531 object context as a domain service, with
 * queries, metadata lookup and several ways to submit changes. Every submit path ends in the
 * overridden Submit. During base.Submit, PersistChangeSet opens a ReadCommitted TransactionScope
 * held in a field. Submit completes that scope only when the change set has no errors, and always
 * disposes it afterwards. When the call comes through SaveEntities, Submit also pairs each entry's
 * key value from before and after RefreshKeys and returns those pairs. The object context is
 * either passed in or built lazily on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

using Beltaro.Tools;

using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess()]
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
		#region Members
		
		/// <summary>
		/// True only while SaveEntities is running Submit; while set, Submit adds one
		/// DataKeyMapping per change set entry.
		/// </summary>
		bool _controlKeyMapping = false;
		
		/// <summary>
		/// Supplied through the constructor or created by the first CreateObjectContext call, then
		/// reused for the rest of this service's life.
		/// </summary>
		POS9531 dataContext;
		
		string connectionString;
		
		/// <summary>
		/// Guards Initialize so the base initialization and the authorization context are set up
		/// once per instance.
		/// </summary>
		bool _isInitialized = false;
		
		/// <summary>
		/// Last change set given to Submit, after AdjustHierarchyForSaving; GetChangeSet returns
		/// it.
		/// </summary>
		ChangeSet currentChangeSet;
		
		/// <summary>
		/// Opened by PersistChangeSet inside base.Submit, then disposed and set back to null in
		/// Submit's finally block.
		/// </summary>
		TransactionScope transactionScope;

        #endregion

        #region Properties
		
		public bool IsSecure
        {
            get;
            set;
        }

        public Dictionary<string, string> Headers
        {
            get;
            set;
        }

        #endregion
		
        #region Constructors

        /// <summary>
        /// Passes no data context, so CreateObjectContext builds one on first use.
        /// </summary>
        public LjEtlProdutosTamanhosDomainService() : this("", null, null)
        {
        }

        public LjEtlProdutosTamanhosDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public LjEtlProdutosTamanhosDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public LjEtlProdutosTamanhosDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        #endregion
		
		/// <summary>
		/// Cleared at the start of each SaveEntities call and filled by Submit; callers get this
		/// same list instance, so a later call clears what an earlier caller holds.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
        public LjEtlProdutosTamanhosDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
		
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null without submitting anything.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}
			
			_keyMappings.Clear();
			// Key capture is switched on only around this Submit, so direct Submit calls record no
			// mappings.
			_controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Authorization checks are resolved through a service provider that wraps this
                // service.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosTamanhosServiceProvider(this));

                _isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(connectionString, Headers);

                // A value of int.MaxValue seconds means commands effectively never time out.
                this.dataContext.CommandTimeout = int.MaxValue;
				dataContext.RefreshMetadata();
            }

            return dataContext;
        }

		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

 
        [Ignore()]
        public POS9531 GetEDM()
        {
            return ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }


        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeset = new ChangeSetEntry[1];

            // The operation is converted by enum member name, so a ChangeOperation name with no
            // matching DomainOperation makes Enum.Parse throw; the single entry gets id 0.
            changeset[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // Calls base.Initialize directly, which skips the _isInitialized guard and the
            // authorization setup in the override.
            base.Initialize(context);

            Submit(new ChangeSet(changeset));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
			
            List<ChangeSetEntry> changeset = new List<ChangeSetEntry>();
			
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry's id is its index in entityChanges.
				changeset.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
 
            base.Initialize(context);

            Submit(new ChangeSet(changeset));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Persists changes applied through AddCustomChanges, then accepts them in the context.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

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
            return changeSet;
        }


        public override bool Submit(ChangeSet changeSet)
        {
			bool success = false;
			
            try
            {
	            // Stored before validation so GetChangeSet reflects this submit even if it fails.
	            this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
	            if (!OnValidatingChanges(changeSet))
	            {
	                return false;
	            }
	
	            OnSavingChanges(changeSet);
	
	            // The base submit validates, then calls the PersistChangeSet override, which opens
	            // transactionScope.
	            success = base.Submit(changeSet);
				
				// A scope exists only if PersistChangeSet ran during this submit, so a change set
				// rejected before persisting skips the commit.
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{
					object tempKeyValue = null;
					object realKeyValue = null;
					
					string keyName = string.Empty;
					
					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// The key is read from the first key property before RefreshKeys. For
							// example, an insert holding the temporary key -1 that becomes 57 once
							// refreshed yields the mapping TempValue -1, RealValue 57.
							keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
						}
						
						// Keys are refreshed only for inserted entities that derive from
						// Beltaro.Data.Entity; other entries map the same value twice.
						if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
						{
							(changeSetEntry.Entity as Beltaro.Data.Entity).RefreshKeys();						
						}

						if (_controlKeyMapping)
				    	{						
				    		realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
				    		
				    		_keyMappings.Add(new DataKeyMapping
				    		{
				    			EntityTypeName = changeSetEntry.Entity.GetType().FullName,
				    			RealValue = realKeyValue, 
				    			TempValue = tempKeyValue
				    		});
				    	}
					}
					
					OnTransactedChanges(changeSet);
					
					// Commits the transaction; when this is skipped, the Dispose in finally rolls
					// the work back.
					this.transactionScope.Complete();
				}
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the original message and the original's
                // inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
			finally
			{
				// Runs on success, failure and early return alike, so a scope never outlives the
				// submit.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			
            // Reached only when no exception was thrown and validation did not return false.
            OnSavedChanges(changeSet);

            return success;
        }
		
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists; otherwise it starts a new
			// ReadCommitted one.
			this.transactionScope = new TransactionScope(
				TransactionScopeOption.Required, 
					new TransactionOptions
					{
						IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
					}
			); 
			
			OnTransactingChanges(this.ChangeSet);
			
			bool success = base.PersistChangeSet();
					
			return success;
		}
		
		
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// The JSON variant returns exactly what GetMetaData returns.
			return this.GetMetaData(entityName);
		}
		
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{ 
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
 
			// Only this full type name produces an entry; any other name serializes an empty list.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosTamanhos.ProdutosTamanhos")) 
			{
				metaData.Add(
					new BeltaroEntityReferenceInfo 
					{
						ClassName = "ProdutosTamanhos",
						NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosTamanhos",
						ParentClassName = null,
						DisplayName = "ProdutosTamanhos",
						ClearMethodName = "ClearProdutosTamanhos",
						QueryMethodName = "GetPagedProdutosTamanhos",
						CountingMethodName = "GetProdutosTamanhosCounting",
						Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosTamanhos.ProdutosTamanhos").GetFunctionalPoints(false)
					}
				);
			}
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<ProdutosTamanhos> ClearJsonProdutosTamanhos()
		{
			return ClearProdutosTamanhos();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<ProdutosTamanhos> ClearProdutosTamanhos()
		{  
			// Returns one newly constructed ProdutosTamanhos with default values.
			return new List<ProdutosTamanhos>() 
			{  
				new ProdutosTamanhos()
			}; 
			
		}
		
		[Query(HasSideEffects = false)]
		[ProdutosTamanhosQueryCustomAuthorization()]
		[ProdutosTamanhosQueryCustomAuthorizationAuto()]
		public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhos() 
		{			
			// Delegates so both query names share the same search and authorization attributes.
			return GetProdutosTamanhos();
		}

		/// <summary>
		/// Every size grid: the search with no filter, with its checks.
		/// </summary>
		[Query(HasSideEffects = false)]
		[ProdutosTamanhosQueryCustomAuthorization()]
		[ProdutosTamanhosQueryCustomAuthorizationAuto()]
		public IQueryable<ProdutosTamanhos> GetProdutosTamanhos()
		{
			return GetProdutosTamanhosByEntitySearch(null);
		}

		[Query(HasSideEffects = false)]
		[ProdutosTamanhosQueryCustomAuthorization()]
		[ProdutosTamanhosQueryCustomAuthorizationAuto()]
		public IQueryable<ProdutosTamanhos> GetProdutosTamanhosNoAssociations()
		{
			// Passes null to the search variant that leaves out associations.
			return GetProdutosTamanhosByEntitySearchNoAssociations(null);
		}

	}
}
