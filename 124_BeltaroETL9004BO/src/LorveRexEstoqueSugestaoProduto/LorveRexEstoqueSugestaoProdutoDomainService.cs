/*
 * A WCF RIA domain service over an Entity Framework object context that serves stock suggestion
 * products with their child transfers and saves client change sets inside a transaction.
 * SubmitData and SaveEntities wrap entity changes into a ChangeSet and pass it to Submit. Submit
 * first adjusts the hierarchy, then calls base.Submit, which reaches PersistChangeSet where the
 * TransactionScope is opened. When no errors occur, Submit refreshes keys of inserted entities,
 * commits and disposes the scope. The object context is either injected or built lazily, and
 * several queries return blank template entities plus serialized metadata.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using Beltaro.Data;	
	
    [EnableClientAccess()]
	[LorveRexEstoqueSugestaoProdutoDomainServiceCustomAuthorization()]
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
		/// <summary>
		/// Either injected through the constructor or created on first use in CreateObjectContext,
		/// then reused for the life of this service.
		/// </summary>
		private Beltaro.POS9508.EDM.POS9508				dataContext = null;
        private string                                              connectionString;
        /// <summary>
        /// Keeps Initialize from running twice, since each SubmitData call invokes it.
        /// </summary>
        private Boolean                                             _isInitialized = false;
        /// <summary>
        /// Holds the last change set Submit received, after hierarchy adjustment, for GetChangeSet.
        /// </summary>
        private ChangeSet                                           currentChangeSet = null;
        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit; it
        /// is null between submissions, and Submit only commits when base.Submit actually got this
        /// far.
        /// </summary>
        private System.Transactions.TransactionScope        transactionScope = null;
		/// <summary>
		/// True only while SaveEntities runs Submit, so only that path records temporary-to-real
		/// key pairs.
		/// </summary>
		private bool _controlKeyMapping;
		
		public bool IsSecure { get; set; }
		
		public Dictionary<string, string> Headers { get; set; }
			
		/// <summary>
		/// Every constructor chains to the three-argument one; an empty connection string with a
		/// null context means the context is built later in CreateObjectContext.
		/// </summary>
		public LorveRexEstoqueSugestaoProdutoDomainService() : this("", null, null) { }

        public LorveRexEstoqueSugestaoProdutoDomainService(string connectionString) : this(connectionString, null, null) { }

        public LorveRexEstoqueSugestaoProdutoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
		
        public LorveRexEstoqueSugestaoProdutoDomainService(Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
		/// <summary>
		/// One list reused across calls; SaveEntities clears it and returns this same instance, so
		/// a reference the caller keeps is emptied on the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();


        public LorveRexEstoqueSugestaoProdutoDomainService(string connectionString, Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			
			// An empty input returns null rather than an empty list.
			if (changeSetEntries.Count == 0)
				return null;


			_keyMappings.Clear();

			_controlKeyMapping = true;
			
			// Submit's boolean result is discarded; on the commit path the mappings get one entry
			// per change set entry.
			Submit(new ChangeSet(changeSetEntries));
			
			_controlKeyMapping = false;

			return _keyMappings;
		}

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                // base.Initialize must run before the authorization context is replaced.
                base.Initialize(context);

                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LorveRexEstoqueSugestaoProdutoServiceProvider(this));
                this._isInitialized = true;
            }
        }
		
        protected override Beltaro.POS9508.EDM.POS9508 CreateObjectContext()
        {			
			if (dataContext == null)
            {
				// The connection string and Headers go to the extended context, and the command
				// timeout is set to int.MaxValue seconds, which is effectively unbounded.
				dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(connectionString, Headers);
                ((ObjectContext)dataContext).CommandTimeout = int.MaxValue;
                ((ObjectContext)dataContext).RefreshMetadata();
			}
			
            return dataContext;
        }


		[Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

		[Ignore]
		public Beltaro.POS9508.EDM.POS9508 GetEDM()
		{
			// The base ObjectContext property calls CreateObjectContext on first access, so this
			// yields the same instance as dataContext.
			return this.ObjectContext;
		}

		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change to the same context that SaveCustomChanges saves, so both calls
			// are used as a pair outside Submit.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is converted by enum name with id 0; a ChangeOperation name missing
			// from DomainOperation makes Enum.Parse throw ArgumentException.
			var entityChanges = new ChangeSetEntry[1]
				{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
				};
			
			
			// Only the first context passed here takes effect, because Initialize is guarded.
			Initialize(context);
			
			
			Submit(new ChangeSet(entityChanges));
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;
			
			var entrys = new List<ChangeSetEntry>();
			// Entry ids follow list position (0 to n-1), so they stay unique within the set.
			for (var i = 0; i < entityChanges.Count; i++)
			{
				entrys.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			

			
			Initialize(context);
			
			
			Submit(new ChangeSet(entrys));
		}
			
		[Ignore()]
		public void SaveCustomChanges()
		{
            // This save runs without Submit's transaction scope, and accepted changes reset the
            // tracked state afterwards.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
        
		/* Logica de validacao do que esta sendo persistido */
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
			
			
			// Returning false makes Submit return false before base.Submit runs.
			return true;
		}
		
		/* Logica de pré-processamento do que esta sendo persistido */
        private void OnSavingChanges(ChangeSet changeSet)
        {
		}
		
		/* Logica de pós-processamento do que acabou de ser persistido */
        private void OnSavedChanges(ChangeSet changeSet)
        {
		}
		
		/* Logica de pré-transacao do que esta sendo persistido */
        private void OnTransactingChanges(ChangeSet changeSet)
        {
		}
		
		/* Logica de pós-transacao do que esta sendo persistido */
        private void OnTransactedChanges(ChangeSet changeSet)
        {
		}

        /// <summary>
        /// Picks entries whose entity's runtime type is exactly EstoqueSugestaoProduto (checked by
        /// name, so subclasses are excluded) and that carry no association data. Each product then
        /// reports whether it altered the set; for example, three products with one returning true
        /// cause a rebuild.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
			var ok = false;
			List<ChangeSetEntry> changedEntities = null;
			
			
			changedEntities = (from e in changeSet.ChangeSetEntries 
			                   where e.Entity is EstoqueSugestaoProduto  && ((EstoqueSugestaoProduto)e.Entity).GetType().Name == "EstoqueSugestaoProduto"
			                   		&& e.Associations == null && e.OriginalAssociations == null 
						       select e).ToList();
	
			foreach (var ct in changedEntities)
			{
				if (((EstoqueSugestaoProduto)ct.Entity).AdjustHierarchyForSaving (ct, changeSet))
					ok = true;
			}
			
			
			// The set is rebuilt from its current entry list only when at least one product
			// reported a change.
			if (ok)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);
			
            return changeSet;
        }
		
        public override bool Submit(ChangeSet changeSet)
        {
			var result = false;
			try
			{
				// Both the local and the field take the adjusted set, so GetChangeSet sees what
				// was actually submitted.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;
                
                OnSavingChanges(changeSet);

				// base.Submit performs authorization and validation, then calls PersistChangeSet,
				// which creates transactionScope.
				result = base.Submit(changeSet);
				
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object realValue = null;
					object tempValue = null;
					string	keyProp = string.Empty;
					
					foreach (var ct in changeSet.ChangeSetEntries)
					{
						//Use to get keys temp from client side and real from server side
						if (_controlKeyMapping)
						{
							// The first key property is read before and after RefreshKeys, giving
							// the client's temporary value and then the server's. For example, an
							// insert with temp key -1 saved as 42 yields TempValue -1 and
							// RealValue 42.
							keyProp = ct.Entity.GetType().GetKeyProperties().First();
							tempValue = ct.Entity.GetPropertyValue(keyProp);
						}
						// Only inserts get refreshed keys, so for updates and deletes the
						// temporary and real values recorded are normally equal.
						if (ct.Entity is Entity && changeSet.GetChangeOperation(ct.Entity) == ChangeOperation.Insert)
						{
							((Entity)ct.Entity).RefreshKeys();
						}
						
						//Use to get keys temp from client side and real from server side
						if (_controlKeyMapping)
						{
							realValue = ct.Entity.GetPropertyValue(keyProp);
							_keyMappings.Add(new DataKeyMapping { EntityTypeName = ct.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}
					
					this.OnTransactedChanges(changeSet);
					
					// Commits here; any exception before this point leaves the scope uncompleted,
					// and the Dispose in finally rolls it back.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The rethrown DomainException keeps the original message but carries the
				// original's inner exception, not the original exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Always clears the scope so the next Submit starts without one.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			
			// Runs even when the set had errors, but not after a failed OnValidatingChanges or an
			// exception.
			OnSavedChanges(changeSet);
			
			return result;
        }

        protected override bool PersistChangeSet()
        {
			// Required joins an ambient transaction if one exists, and all writes in this change
			// set run at ReadCommitted.
			transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                                            new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			// Uses the base ChangeSet property, which at this point is the set being persisted.
			OnTransactingChanges(this.ChangeSet);
			
			bool result = base.PersistChangeSet();
			
			return result;
		}

        [Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// Same result as GetMetaData; only the declared HasSideEffects differs.
			return this.GetMetaData(entityName);
		}
	
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
		{
			var functionalPointInfo = new List<BeltaroEntityReferenceInfo>();

			// Both blocks test the same single name, so that name yields two entries (the product
			// and its child transfer), and any other name yields an empty list.
			if (StringExtension.InList(entityName, new string[] {"Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto"})) 			{
				functionalPointInfo.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "EstoqueSugestaoProduto",
					NameSpace = "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto",
					ParentClassName = null,
					DisplayName = "EstoqueSugestaoProduto",
					ClearMethodName = "ClearEstoqueSugestaoProduto",
					QueryMethodName = "GetPagedEstoqueSugestaoProduto",
					CountingMethodName = "GetEstoqueSugestaoProdutoCounting",
					Properties = ObjectExtension.GetFunctionalPoints (Type.GetType("Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto"), false)
				});
			}
			if (StringExtension.InList(entityName, new string[]
				{
					"Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto"
				}))
			{
				functionalPointInfo.Add(new BeltaroEntityReferenceInfo()
					{
					ClassName = "EstoqueSugestaoTransferencia",
					NameSpace = "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto",
					ParentClassName = "EstoqueSugestaoProduto",
					DisplayName = "EstoqueSugestaoTransferencia",
					ClearMethodName = "ClearEstoqueSugestaoTransferencia",
					QueryMethodName = "GetPagedEstoqueSugestaoTransferencia",
					CountingMethodName = "GetEstoqueSugestaoTransferenciaCounting",
					Properties = ObjectExtension.GetFunctionalPoints (Type.GetType("Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia"), false)
					});
			}
			// The list, empty or not, is returned as a serialized string.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(functionalPointInfo);
		}
        
		#region EstoqueSugestaoProduto Query
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto> ClearJsonEstoqueSugestaoProduto()
        {
			return ClearEstoqueSugestaoProduto();
		}
        
		[Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto> ClearEstoqueSugestaoProduto() 
		{
			var items = new List<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto>();
			// Builds one unsaved template product holding a child list with one blank transfer.
			items.Add(new Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto());

			items[0].EstoqueSugestaoTransferenciaList = new List<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia>();
			((List<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia>)items[0].EstoqueSugestaoTransferenciaList).Add(new Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia());

			
			return items;
        }
		#endregion EstoqueSugestaoProduto Query
        
		#region EstoqueSugestaoTransferencia Query
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia> ClearJsonEstoqueSugestaoTransferencia()
        {
			return ClearEstoqueSugestaoTransferencia();
		}
        
		[Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia> ClearEstoqueSugestaoTransferencia() 
		{
			// Returns a one-item list holding a single blank transfer.
			return new List<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia>( new Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia[] { new Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia() });
        }
		#endregion EstoqueSugestaoTransferencia Query
        
		#region EstoqueSugestaoProduto Query
        [Query(HasSideEffects = false)]
		[EstoqueSugestaoProdutoQueryCustomAuthorization]
		[EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto> GetJsonEstoqueSugestaoProduto()
        {
			// The result of GetEstoqueSugestaoProduto is cast to IQueryable, so a result of
			// another type throws InvalidCastException.
			return (IQueryable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto>)(GetEstoqueSugestaoProduto());
		}
		#endregion EstoqueSugestaoProduto Query

	}
}



#pragma warning restore 1591
