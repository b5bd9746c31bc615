using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Linq;

using Beltaro.Data;
using System.Data.Objects;
using Beltaro.POS9531.EDM;
using System.Transactions;

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// Represents a DomainService class that provides access to the EntityFrameworkContext.
	/// </summary>
	[EnableClientAccess()]
	[LjEtlLxAdministradorasCartaoDomainServiceCustomAuthorization]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlLxAdministradorasCartaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlLxAdministradorasCartaoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
	/// <summary>
	/// Per-instance state. These fields assume one Submit at a time on a given instance.
	/// </summary>
	private bool _controlKeyMapping = false;
		private POS9531 dataContext;
		private string connectionString;
		private bool _isInitialized = false;
		private ChangeSet currentChangeSet;
		private TransactionScope transactionScope;

		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Empty connection string and null context. CreateObjectContext builds the context on
        /// first use.
        /// </summary>
        public LjEtlLxAdministradorasCartaoDomainService() : this("", null, null) { }

        public LjEtlLxAdministradorasCartaoDomainService(string connectionString) : this(connectionString, null, null) { }

        public LjEtlLxAdministradorasCartaoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public LjEtlLxAdministradorasCartaoDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		public LjEtlLxAdministradorasCartaoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		
		
		#region *** Methods ***

		/// <summary>
		/// Saves a list of change set entries.
		/// </summary>
		/// <param name="changeSetEntries">List of change set entries</param>
		/// <returns>
		/// Key mappings (DataKeyMapping) between real primary keys and temporary keys.
		/// </returns>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null, not an empty mapping list.
			if (changeSetEntries.Count == 0) return null;

			// The same list instance is returned on every call and cleared at the start of the
			// next one, so callers should copy it if they keep it.
			_keyMappings.Clear();
			// Key mappings are collected only while this flag is set, so the SubmitData overloads
			// never add to them.
			_controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// This method initializes the domain service.
		/// </summary>
		/// <param name="context"></param>
		public override void Initialize(DomainServiceContext context)
		{
			// Guards against a second base initialization and a second AuthorizationContext when
			// SubmitData is called repeatedly.
			if (!_isInitialized)
			{
				base.Initialize(context);
				AuthorizationContext = new AuthorizationContext(new LjEtlLxAdministradorasCartaoServiceProvider(this));
				_isInitialized = true;
			}
		}

		/// <summary>
		/// This method gets and returns the context;
		/// if the context does not exist, this method creates a new context.
		/// </summary>
		/// <returns></returns>
		protected override POS9531 CreateObjectContext()
		{
			if (dataContext == null)
			{
				// A context passed to the constructor is reused as is. Only a context built here
				// gets the unlimited timeout and refreshed metadata.
				dataContext = new ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
			}
			return dataContext;
		}

		/// <summary>
		/// Method that returns the current change set.
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
		}

		/// <summary>
		/// SubmitData persist a entity to database.
		/// </summary>
		/// <param name="context">DomainService context</param>
		/// <param name="changedEntity">Entity that will be persited</param>
		/// <param name="originalEntity">Original entity for the changedEntity. Can be null when the operation is Insert or Delete.</param>
		/// <param name="operation">Possible values are: Insert, Delete or Update</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// The entry id is always 0. Enum.Parse matches by name, so every ChangeOperation name
			// must also exist in DomainOperation, or an ArgumentException is thrown.
			var changeSetEntries = new[] { 
				new ChangeSetEntry(
						0,
						changedEntity,
						originalEntity,
						(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
					)
			};

			// Safe to repeat on each call because Initialize runs the base setup only once.
			Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// SubmitData persist a entity to database!
		/// </summary>
		/// <param name="context">DomainService context</param>
		/// <param name="entityChanges">List of entities. Must follow the order Changed Entity -> Original Entity -> Operation.</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
            if (entityChanges.Count == 0) return;

			var changeSetEntries = new List<ChangeSetEntry>();

			// The list index becomes the entry id, which keeps ids unique within the set.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(
					new ChangeSetEntry(
						i,
						entityChanges[i].Entity,
						entityChanges[i].Original,
						(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
					)
				);
			}

			Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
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
			var hasChangeSet = false;

			// The exact type-name match excludes subclasses. Entries that already carry
			// association data are left unchanged.
			var associationChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LxAdministradorasCartao && e.Entity.GetType().Name == "LxAdministradorasCartao" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var entry in associationChanges)
			{
				if (((LxAdministradorasCartao)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
					hasChangeSet = true;
			}

			// The set is rebuilt from its entries only when at least one entity reports it
			// adjusted the hierarchy.
			if (hasChangeSet)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);

			return changeSet;
		}

		/// <summary>
		/// Method that performs submission of changes to the entity collections that are exposed by this service.
		/// </summary>
		/// <param name="changeSet">A ChangeSet instance populated with the new/queried data values and operation to perform.</param>
		/// <returns>true if the submission operation was successful; otherwise, false.</returns>
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitOperation = false;

			try
			{
				// GetChangeSet returns this adjusted set, not the one passed in.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				submitOperation = base.Submit(changeSet);

				// A null scope means persisting never started, for example after a validation
				// error, so no key refresh, mapping or commit happens.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object propertyValue = null;
					object temporaryKeyValue = null;
					string propertyName = string.Empty;

					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
					  if (_controlKeyMapping)
					  {
						// The temporary key must be read before RefreshKeys replaces it. Only the
						// first key property is mapped, so composite keys map by their first part
						// alone.
						propertyName = entry.Entity.GetType().GetKeyProperties().First();
						temporaryKeyValue = entry.Entity.GetPropertyValue(propertyName);
					  }
					  // Only inserts get new keys. For updates and deletes the mapping records the
					  // same value as both TempValue and RealValue.
					  if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						((Entity)entry.Entity).RefreshKeys();

					  if (_controlKeyMapping)
					  {
						propertyValue = entry.Entity.GetPropertyValue(propertyName);
						_keyMappings.Add(new  DataKeyMapping
						{
						  EntityTypeName = entry.Entity.GetType().FullName,
						  RealValue = propertyValue,
						  TempValue = temporaryKeyValue
						});
					  }
					}

					OnTransactedChanges(changeSet);

					// Without Complete, the Dispose in the finally block rolls the transaction
					// back.
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// The thrown DomainException carries the caught exception's message and that
				// exception's InnerException.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Reset to null so the next Submit cannot complete or dispose a scope that is
				// already gone.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Runs only when no exception escaped, after the scope has been disposed.
			OnSavedChanges(changeSet);

			return submitOperation;
		}

		protected override bool PersistChangeSet()
		{
			// Opened here rather than in Submit, so transactionScope is non-null only once
			// persisting has begun. ReadCommitted with Required joins any ambient transaction
			// instead of starting a separate one.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(base.ChangeSet);

			bool result = base.PersistChangeSet();
			return result;
		}

		/// <summary>
		/// Method that returns the metadata of the current entity, with no side effects.
		/// </summary>
		/// <param name="entityName">Name of the entity to return the metadata.</param>
		/// <returns>String contained in JSON format.</returns>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return this.GetMetaData(entityName);
		}

		/// <summary>
		/// Method that returns the metadata of the current entity, with side effects.
		/// </summary>
		/// <param name="entityName">Name of the entity to return the metadata.</param>
		/// <returns>String contained in JSON format.</returns>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            
			// An unrecognised name yields an empty list, serialized as such. The same name also
			// adds the child entry below.
			if (entityName.InList(new string[]{"Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao.LxAdministradorasCartao"}))
            	beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { 
					ClassName = "LxAdministradorasCartao", 
					NameSpace = "Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao", 
					ParentClassName = null, 
					DisplayName = "LxAdministradorasCartao", 
					ClearMethodName = "ClearLxAdministradorasCartao", 
					QueryMethodName = "GetPagedLxAdministradorasCartao", 
					CountingMethodName = "GetLxAdministradorasCartaoCounting",					
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao.LxAdministradorasCartao").GetFunctionalPoints(false)
				});
			// Describes the child type, linked to its parent through ParentClassName.
			if (entityName.InList(new string[]{"Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao.LxAdministradorasCartao"}))
            	beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo()
                { 
					ClassName = "AdministradorasCartao", 
					NameSpace = "Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao", 
					ParentClassName = "LxAdministradorasCartao", 
					DisplayName = "AdministradorasCartao", 
					ClearMethodName = "ClearAdministradorasCartao", 
					QueryMethodName = "GetPagedAdministradorasCartao", 
					CountingMethodName = "GetAdministradorasCartaoCounting",					
					Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao.AdministradorasCartao").GetFunctionalPoints(false)
				});

			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
		}		

		/// <summary>
		/// Method to method clear the LxAdministradorasCartao with no side effects.
		/// </summary>
		/// <returns>A list of clear LxAdministradorasCartao</returns>
		[Query(HasSideEffects = false)]
		public IEnumerable<LxAdministradorasCartao> ClearJsonLxAdministradorasCartao()
		{
			return this.ClearLxAdministradorasCartao();
		}

		/// <summary>
		/// Method to method clear the LxAdministradorasCartao with side effects.
		/// </summary>
		/// <returns>A list of clear LxAdministradorasCartao</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<LxAdministradorasCartao> ClearLxAdministradorasCartao()
		{
			// The template is one blank parent holding one blank child, so clients see both
			// levels.
			var entity = new List<LxAdministradorasCartao>();
			entity.Add(new LxAdministradorasCartao());
			entity[0].AdministradorasCartaoList = new List<AdministradorasCartao>();
			((System.Collections.Generic.List<AdministradorasCartao>)entity[0].AdministradorasCartaoList).Add(new AdministradorasCartao());

			return entity;
		}

		/// <summary>
		/// Method to method clear the AdministradorasCartao with no side effects.
		/// </summary>
		/// <returns>A list of clear AdministradorasCartao</returns>
		[Query(HasSideEffects = false)]
		public IEnumerable<AdministradorasCartao> ClearJsonAdministradorasCartao()
		{
			return this.ClearAdministradorasCartao();
		}

		/// <summary>
		/// Method to method clear the AdministradorasCartao with side effects.
		/// </summary>
		/// <returns>A list of clear AdministradorasCartao</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<AdministradorasCartao> ClearAdministradorasCartao()
		{
			return new List<AdministradorasCartao>() { new AdministradorasCartao() };
		}

		/// <summary>
		/// Method to return a paged List of LxAdministradorasCartao with no side effects.
		/// </summary>
		/// <returns>A List of LxAdministradorasCartao serialized on JSON format.</returns>
		[LxAdministradorasCartaoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[LxAdministradorasCartaoQueryCustomAuthorizationAuto]
		public IQueryable<LxAdministradorasCartao> GetJsonLxAdministradorasCartao()
		{
			return this.GetLxAdministradorasCartao();
		}

		#endregion
	}
}
