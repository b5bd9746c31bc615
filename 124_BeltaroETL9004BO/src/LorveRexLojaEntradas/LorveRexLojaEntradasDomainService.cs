/*
 * Exposes the LojaEntradas and LojaEntradasDif entity graphs as a RIA Services domain service over
 * the POS9508 object context, and wraps change-set submission in custom hooks. Submit first
 * reshapes the change set, runs pre-save hooks and then calls the base pipeline, whose
 * PersistChangeSet opens a ReadCommitted TransactionScope. Submit afterwards refreshes inserted
 * keys, optionally records temporary-to-real key pairs for SaveEntities, completes the scope and
 * runs post-save hooks. The object context is either injected or built lazily from the connection
 * string and Headers. Query members return blank entity templates and serialized entity metadata.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Collections.Generic;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	// Custom authorization attributes
	[LorveRexLojaEntradasDomainServiceCustomAuthorization]
	// Customized unique identifier for the service
	// Client access to the service
	[EnableClientAccess()]
	public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		#region Properties
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }
		#endregion
		
		#region Members
		// Members required for service management
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit only while _controlKeyMapping is true; the same list instance is
		/// cleared and returned by each SaveEntities call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Stays null until CreateObjectContext builds it, unless a constructor injected one, in
		/// which case it is reused as is.
		/// </summary>
		POS9508 dataContext;
		string connectionString;
		#endregion
		#region Constructors

		/// <summary>
		/// An empty connection string is passed on to ExtendedPOS9508 when the context is created
		/// lazily.
		/// </summary>
		public LorveRexLojaEntradasDomainService() : this("", null, null) {}
		
		public LorveRexLojaEntradasDomainService(string connectionString) : this(connectionString, null, null) {}
		
		public LorveRexLojaEntradasDomainService(Dictionary<string, string> headers) : this("", null, headers) {}
		
		public LorveRexLojaEntradasDomainService(POS9508 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {}
		
		/// <summary>
		/// Every other constructor funnels here; a non-null dataContext makes connectionString
		/// irrelevant because CreateObjectContext then skips building one.
		/// </summary>
		public LorveRexLojaEntradasDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		#endregion

		#region Custom Save Methods

		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and Submit is not
			// called.
			if (changeSetEntries.Count == 0) return null;
			// The returned list is the shared field, so a caller that keeps it will see it emptied
			// by the next call.
			_keyMappings.Clear();
			
			// The flag makes Submit record one mapping per entry after the save; it is reset only
			// if Submit returns normally.
			_controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			
			return _keyMappings;
		}

		#endregion
		
		#region Operation Methods

		// Initialize authorization contexts
		private bool _isInitialized = false;
		public override void Initialize(DomainServiceContext context)
		{
			// The guard makes repeated calls from SubmitData harmless; once initialized, a later
			// call's context is ignored and the first context stays in effect.
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Set after base.Initialize so the custom service provider replaces whatever
				// authorization context the base set up.
				this.AuthorizationContext = new AuthorizationContext(new LorveRexLojaEntradasServiceProvider(this));
				_isInitialized = true;
			}
		}

		// Object context management
		protected override POS9508 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9508(connectionString, this.Headers);
				// Commands get int.MaxValue seconds, so long ETL statements are not cut off by the
				// default command timeout.
				this.dataContext.CommandTimeout = int.MaxValue;

				this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

		// Changeset control
		private ChangeSet currentChangeSet;
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
		
		[Ignore()]
		public POS9508 GetEDM()
		{
			// Reading ObjectContext goes through CreateObjectContext on first use, so this returns
			// the injected or lazily built context.
			return this.ObjectContext;
		}
		
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The operation is mapped by enum member name, so an operation name that
			// DomainOperation lacks makes Enum.Parse throw ArgumentException; the lone entry gets
			// id 0.
			var changeSetEntry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
			var changeSetList = new ChangeSetEntry[] { changeSetEntry };
			Initialize(context);
			this.Submit(new ChangeSet(changeSetList));
		}
		
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so no context is set up and nothing is
			// submitted.
			if (entityChanges.Count == 0) return;
			var changeSetList = new List<ChangeSetEntry>();
			// Entry ids follow list positions, so three changes get ids 0, 1 and 2.
			for (int i = 0; i < entityChanges.Count; ++i)
				changeSetList.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			Initialize(context);
			this.Submit(new ChangeSet(changeSetList));
		}
		
		[Ignore()]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}
		

		// Save changeset methods
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
			// Only LojaEntradasDif entries get the pre-save hook, and it runs before the
			// transaction scope exists.
			foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasDif))
			{
				((LojaEntradasDif)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}
		}
		
		private void OnSavedChanges(ChangeSet changeSet)
		{
			foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasDif))
			{
				((LojaEntradasDif)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}
		
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			var changed = false;

			// The exact type-name test excludes subclasses, and entries that already carry
			// association maps are left alone; ToList snapshots the matches so the loop does not
			// enumerate the live entry collection.
			var registers = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradas && e.Entity.GetType().Name == "LojaEntradas" && e.Associations == null && e.OriginalAssociations == null).ToList();
			
			foreach (var register in registers)
			{
				if (((LojaEntradas)register.Entity).AdjustHierarchyForSaving(register, changeSet))
					changed = true;
			}

			var registersDif = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasDif && e.Entity.GetType().Name == "LojaEntradasDif" && e.Associations == null && e.OriginalAssociations == null).ToList();
			
			foreach (var register in registersDif)
			{
				if (((LojaEntradasDif)register.Entity).AdjustHierarchyForSaving(register, changeSet))
					changed = true;
			}

			// The change set is rebuilt from its entries only when at least one adjustment
			// returned true; otherwise the original instance passes through.
			if (changed)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);
			return changeSet;
		}
		
		// Changeset transaction management
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitted = false;
			try
			{
				// The adjusted change set is kept in currentChangeSet, so GetChangeSet returns
				// what was actually submitted.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;
				OnSavingChanges(changeSet);

				submitted = base.Submit(changeSet);
				
				// The scope exists only if base.Submit reached PersistChangeSet; if the change set
				// has errors, the scope is disposed in finally without Complete, so the
				// transaction rolls back.
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{
					object value = null;
					object temp = null;
					var properties = string.Empty;
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// The first key property is read before RefreshKeys so the pre-save value
						// can be paired with the post-save one.
						if (this._controlKeyMapping)
						{
							properties = entry.Entity.GetType().GetKeyProperties().First();
							temp = entry.Entity.GetPropertyValue(properties);
						}
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							((Entity)entry.Entity).RefreshKeys();
						}
						if (this._controlKeyMapping)
						{
							// If an inserted row's key reads -1 before the refresh and 57 after,
							// the mapping records TempValue -1 and RealValue 57; entries that are
							// not inserts skip RefreshKeys, so both reads come from an unrefreshed
							// entity.
							value = entry.Entity.GetPropertyValue(properties);
							this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = value, TempValue = temp });
						}
					}
					
					OnTransactedChanges(changeSet);
					
					this.transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Any failure, including one from Complete, surfaces as a DomainException carrying
				// the message and the original exception's inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// The scope is disposed on every path so the next Submit starts without a leftover
				// transaction.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			// Runs only when no exception was thrown and validation passed, after the transaction
			// has been committed or rolled back, and also when the change set has errors.
			OnSavedChanges(changeSet);
			
			return submitted;
		}

		private TransactionScope transactionScope;
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists; the scope is left open so
			// Submit can refresh keys inside it before completing it.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(base.ChangeSet);

			bool result = base.PersistChangeSet();
			return result;
		}
		

		#endregion
		
		#region Queries
		
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}
		
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			var beltaroEntityReferenceList = new List<BeltaroEntityReferenceInfo>();
			// A LojaEntradas name yields two descriptors, the parent and its LojaEntradasProduto
			// child; an unmatched name serializes an empty list.
			if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas"))			
				beltaroEntityReferenceList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradas", NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaEntradas", ParentClassName = null, DisplayName = "LojaEntradas", ClearMethodName = "ClearLojaEntradas", QueryMethodName = "GetPagedLojaEntradas", CountingMethodName = "GetLojaEntradasCounting", Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas").GetFunctionalPoints(false) });
			
			if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradas"))			
				beltaroEntityReferenceList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradasProduto", NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaEntradas", ParentClassName = "LojaEntradas", DisplayName = "LojaEntradasProduto", ClearMethodName = "ClearLojaEntradasProduto", QueryMethodName = "GetPagedLojaEntradasProduto", CountingMethodName = "GetLojaEntradasProdutoCounting", Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProduto").GetFunctionalPoints(false) });
			if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif"))			
				beltaroEntityReferenceList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradasDif", NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaEntradas", ParentClassName = null, DisplayName = "LojaEntradasDif", ClearMethodName = "ClearLojaEntradasDif", QueryMethodName = "GetPagedLojaEntradasDif", CountingMethodName = "GetLojaEntradasDifCounting", Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif").GetFunctionalPoints(false) });
			
			if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasDif"))			
				beltaroEntityReferenceList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradasProdutoDif", NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaEntradas", ParentClassName = "LojaEntradasDif", DisplayName = "LojaEntradasProdutoDif", ClearMethodName = "ClearLojaEntradasProdutoDif", QueryMethodName = "GetPagedLojaEntradasProdutoDif", CountingMethodName = "GetLojaEntradasProdutoDifCounting", Properties = Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaEntradas.LojaEntradasProdutoDif").GetFunctionalPoints(false) });
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceList);
		}

		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaEntradas> ClearJsonLojaEntradas()
		{
			return ClearLojaEntradas();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaEntradas> ClearLojaEntradas()
		{
			// Builds a one-row template: a new LojaEntradas holding a child list with one new
			// LojaEntradasProduto.
			var entitySet = new List<LojaEntradas>();
			entitySet.Add(new LojaEntradas());
			entitySet[0].LojaEntradasProdutoList = new List<LojaEntradasProduto>();
			((List<LojaEntradasProduto>)entitySet[0].LojaEntradasProdutoList).Add(new LojaEntradasProduto());

			return entitySet;
		}
        		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaEntradasProduto> ClearJsonLojaEntradasProduto()
		{
			return ClearLojaEntradasProduto();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaEntradasProduto> ClearLojaEntradasProduto()
		{
			var entitySet = new List<LojaEntradasProduto>();
			entitySet.Add(new LojaEntradasProduto());

			return entitySet;
		}
        
		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaEntradasDif> ClearJsonLojaEntradasDif()
		{
			return ClearLojaEntradasDif();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaEntradasDif> ClearLojaEntradasDif()
		{
			var entitySet = new List<LojaEntradasDif>();
			// Same template shape as ClearLojaEntradas, for LojaEntradasDif and one
			// LojaEntradasProdutoDif child.
			entitySet.Add(new LojaEntradasDif());
			entitySet[0].LojaEntradasProdutoDifList = new List<LojaEntradasProdutoDif>();
			((List<LojaEntradasProdutoDif>)entitySet[0].LojaEntradasProdutoDifList).Add(new LojaEntradasProdutoDif());

			return entitySet;
		}
        		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaEntradasProdutoDif> ClearJsonLojaEntradasProdutoDif()
		{
			return ClearLojaEntradasProdutoDif();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaEntradasProdutoDif> ClearLojaEntradasProdutoDif()
		{
			var entitySet = new List<LojaEntradasProdutoDif>();
			entitySet.Add(new LojaEntradasProdutoDif());

			return entitySet;
		}
        

		/// <summary>
		/// Forwards to GetLojaEntradas under both custom query authorization attributes.
		/// </summary>
		[LojaEntradasQueryCustomAuthorization()]
		[Query(HasSideEffects=false)]
		[LojaEntradasQueryCustomAuthorizationAuto]
		public IQueryable<LojaEntradas> GetJsonLojaEntradas()
		{
			return GetLojaEntradas();
		}

        #endregion
    }
}
