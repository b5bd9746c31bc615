/*
 * Exposes the LX_IMP_MFD_E01 table to WCF RIA Services clients as the LxImpMfdE01 entity, over an
 * Entity Framework context that the service creates lazily or receives from its caller. Each query
 * projects table rows into LxImpMfdE01, adding a computed FiltroRep text and a constant TabelaRep.
 * It then filters the rows with Entity SQL built from a serialized EntitySearch list, applies LINQ
 * filters on those two computed fields, and passes the query to LxImpMfdE01.OnSearching. The Get,
 * paged, counting, update, insert and delete methods each run their own authorization check unless
 * IsSecure is already set. Writes go through Submit, which completes a TransactionScope opened in
 * PersistChangeSet and, when called from SaveEntities, records each entity's key before and after
 * saving.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE01
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Security;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Data.Objects.SqlClient;
	using System.Data.Objects;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	using Beltaro.Data;	

	///<Summary>
	///
	/// LxImpMfdE01DomainService.
	///
	///</Summary>
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewLjEtlLxImpMfdE01DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLxImpMfdE01DomainServiceCustomAuthorization]
	public class LjEtlLxImpMfdE01DomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
	{
		/// <summary>
		/// Set only while SaveEntities runs its Submit, so that Submit records a DataKeyMapping for
		/// each change-set entry; other Submit calls skip that work.
		/// </summary>
		private Boolean _controlKeyMapping = false;

		/// <summary>
		/// Either supplied through a constructor or created on the first CreateObjectContext call;
		/// after that, every later call returns this same instance.
		/// </summary>
		private Beltaro.POS9508.EDM.POS9508 dataContext = null;

		/// <summary>
		/// Passed to ExtendedPOS9508 when the context is created here; the constructors that take
		/// no connection string pass an empty string instead.
		/// </summary>
		private string connectionString = "";

		/// <summary>
		/// Makes Initialize idempotent, because SubmitData calls Initialize on every submit and the
		/// base setup and the AuthorizationContext are built only once.
		/// </summary>
		private Boolean _isInitialized = false;
		/// <summary>
		/// Holds the change set of the latest Submit for GetChangeSet; it stays null until the
		/// first Submit.
		/// </summary>
		private ChangeSet currentChangeSet = null;
		/// <summary>
		/// Shared between PersistChangeSet, which opens the scope, and Submit, which completes it
		/// when no errors occurred and always disposes it and resets it to null.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// Gets or sets whether the current request has already been authorized.
        /// </summary>
        public bool IsSecure { get; set; }

		/// <summary>
		/// Gets or sets the http header parameters sent by the client.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Create a new LjEtlLxImpMfdE01DomainService instance.
		/// </summary>
		public LjEtlLxImpMfdE01DomainService()
			: this("", null, null)
		{ }

		/// <summary>
		/// Create a new LjEtlLxImpMfdE01DomainService instance using the specified connection.
		/// </summary>
		public LjEtlLxImpMfdE01DomainService(string connectionString)
			: this(connectionString, null, null)
		{ }

		/// <summary>
		/// Create a new LjEtlLxImpMfdE01DomainService instance with the parameters sent by the client.
		/// </summary>
		public LjEtlLxImpMfdE01DomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{ }

		/// <summary>
		/// Create a new LjEtlLxImpMfdE01DomainService instance using the specified EDM context.
		/// </summary>
		public LjEtlLxImpMfdE01DomainService(Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{ }

		/// <summary>
		/// Filled by Submit only while _controlKeyMapping is set. SaveEntities returns this same
		/// list instance and clears it at the start of its next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Create a new LjEtlLxImpMfdE01DomainService instance using the specified connection string and context.
		/// </summary>
		public LjEtlLxImpMfdE01DomainService(string connectionString, Beltaro.POS9508.EDM.POS9508 dataContext, Dictionary<string, string> headers)
		{
			// Every other constructor delegates here, so null context and headers are the normal
			// case and lead CreateObjectContext to build its own context.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

		/// <summary>
		/// Saves a batch of changes and returns one mapping per entry, pairing the key value the
		/// entity held before saving with the value it holds afterwards.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null, not an empty list, and never reaches Submit.
			if (changeSetEntries.Count == 0) return null;
			_keyMappings.Clear();
			_controlKeyMapping = true;
			// The key mappings are filled inside this call, but only on the path where
			// PersistChangeSet opened a transaction scope and the change set ended without errors.
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;

			return _keyMappings;
		}

		/// <summary>
		/// Guarded by _isInitialized, so repeated calls from SubmitData leave the existing context
		/// and AuthorizationContext in place.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);

				// The authorization context is built on a service provider that is given this
				// instance, and the per-method checks below test that this context is not null.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLxImpMfdE01ServiceProvider(this));
				_isInitialized = true;
			}
		}

		/// <summary>
		/// The base class calls this to obtain its ObjectContext. A context handed to a constructor
		/// is returned unchanged and does not receive the timeout and metadata refresh applied
		/// below.
		/// </summary>
		protected override Beltaro.POS9508.EDM.POS9508 CreateObjectContext()
		{
			if (dataContext == null)
			{
				// The headers from the client are passed to the extended context together with the
				// connection string. The command timeout is then raised to int.MaxValue so long
				// queries and saves are not cut off by the default timeout.
				dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(connectionString, Headers);
				((ObjectContext)dataContext).CommandTimeout = int.MaxValue;
				((ObjectContext)dataContext).RefreshMetadata();
			}

			return dataContext;
		}

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Returns the set that Submit stored after AdjustHierarchyForSaving, which hooks can
			// read while that Submit is running.
			return this.currentChangeSet;
		}

		[Ignore]
		public Beltaro.POS9508.EDM.POS9508 GetEDM()
		{
			// Reading ObjectContext makes the base class create the context through
			// CreateObjectContext if none exists yet.
			return this.ObjectContext;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies one entity's change to the context without saving it; SaveCustomChanges or a
			// later Submit persists it.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Wraps a single change as a one-entry change set with id 0. The operation is
			// converted by enum name, so Enum.Parse throws when ChangeOperation holds a name that
			// DomainOperation lacks.
			ChangeSetEntry[] entries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};
			// Initialize must run before Submit so that the service context and
			// AuthorizationContext exist for the authorization checks made during submission.
			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once, before Initialize, and submits nothing.
			if (entityChanges.Count == 0) return;
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			for (Int32 i = 0; i < entityChanges.Count; i++)
			{

				// Entry ids are the list positions 0 to n-1, and each operation is mapped to
				// DomainOperation by name as in the single-entity overload.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			this.Initialize(context);
			this.Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves straight through the context, outside Submit, so none of the hooks and no
			// transaction scope from PersistChangeSet take part.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		#region ESQELETON

		/// <summary>
		/// Returning false here makes Submit return false before base.Submit runs, so nothing is
		/// persisted.
		/// </summary>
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

		/// <summary>
		/// Whatever this returns becomes the change set that Submit validates, persists and stores
		/// in currentChangeSet; at present it returns its input unchanged.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// The order inside is fixed: adjust and store, validate, hook, run the base pipeline, and
		/// then, only when a scope was opened and no errors were reported, refresh the keys and
		/// commit.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			Boolean result = false;

			try
			{
				// Stored before validation so GetChangeSet returns the adjusted set to any code
				// that runs during this submit.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (this.OnValidatingChanges(changeSet) == false)
					return false;

				this.OnSavingChanges(changeSet);

				// Runs the framework pipeline, which calls the Update, Insert and Delete methods
				// below and then PersistChangeSet, where transactionScope is created.
				result = base.Submit(changeSet);

				if (changeSet.HasError == false)
				{
					// transactionScope is null when the pipeline stopped before PersistChangeSet,
					// and then neither the key refresh nor the commit runs.
					if (transactionScope.IsNull() == false)
					{
						Object realKeyValue = null;
						Object tempKeyValue = null;
						String pkPropertyName = string.Empty;
						foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
						{
							if (_controlKeyMapping)
							{
								// Only the first name from GetKeyProperties is read, so for an
								// entity with a composite key only that first part is mapped.
								pkPropertyName = entry.Entity.GetType().GetKeyProperties().First();
								tempKeyValue = entry.Entity.GetPropertyValue(pkPropertyName);
							}
							// Keys are refreshed only on inserted entities, so updates and deletes
							// still get a mapping in which TempValue and RealValue are the same.
							if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							{
								((Entity)entry.Entity).RefreshKeys();
							}
							if (_controlKeyMapping)
							{
								realKeyValue = entry.Entity.GetPropertyValue(pkPropertyName);
								// For example, an insert whose key holds -1 before saving and 57
								// after RefreshKeys is recorded as TempValue -1 and RealValue 57,
								// under the entity type's full name.
								_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realKeyValue, TempValue = tempKeyValue });
							}
						}
						this.OnTransactedChanges(changeSet);
						// Complete is reached only when the change set has no errors, so it is the
						// only point at which the work done inside the scope is allowed to commit.
						transactionScope.Complete();
					}
				}
			}
			catch (Exception ex)
			{
				// The DomainException carries the original message and the original's inner
				// exception, not the caught exception itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing a scope that was not completed rolls its work back. Resetting the
				// field to null lets the next Submit start without a scope left over from this
				// one.
				if (transactionScope.IsNull() == false)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Runs after the scope is disposed, and only when no exception left the try block;
			// this includes the case where base.Submit reported errors.
			OnSavedChanges(changeSet);

			return result;
		}

		/// <summary>
		/// Opens the ambient scope before the base save so that the context's SaveChanges enlists
		/// in it. The scope stays open when this returns, and Submit completes and disposes it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
            // Required joins an existing ambient transaction if one exists, and ReadCommitted sets
            // the isolation level for a new one.
            transactionScope = new System.Transactions.TransactionScope(
                System.Transactions.TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions()
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                });

			// The hook gets the base class's current change set.
			this.OnTransactingChanges(base.ChangeSet);

			var result = base.PersistChangeSet();

			return result;
		}

		/// <summary>
		/// The Json variant is marked without side effects, which lets RIA Services serve it over
		/// GET; it returns exactly what GetMetaData returns.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			var result = new List<BeltaroEntityReferenceInfo>();
			// Any other entity name skips this block, and the empty list is serialized and
			// returned.
			if (entityName.InList(
				  "Beltaro.ETL9004.BO.LjEtlLxImpMfdE01.LxImpMfdE01"
				))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LxImpMfdE01",
					NameSpace = "Beltaro.ETL9004.BO.LjEtlLxImpMfdE01",
					ParentClassName = null,
					DisplayName = "LxImpMfdE01",
					ClearMethodName = "ClearLxImpMfdE01",
					QueryMethodName = "GetPagedLxImpMfdE01",
					CountingMethodName = "GetLxImpMfdE01Counting",
					Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLxImpMfdE01.LxImpMfdE01").GetFunctionalPoints(false)
					});
			}

			// Returns the list in serialized text form rather than as objects.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

		#endregion


		#region Query

		/// <summary>
		/// Same result as ClearLxImpMfdE01, exposed without side effects.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<LxImpMfdE01> ClearJsonLxImpMfdE01()
		{
			return ClearLxImpMfdE01();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<LxImpMfdE01> ClearLxImpMfdE01()
		{
			// One new, unsaved LxImpMfdE01 with default values, which GetMetaData names as the
			// clear method for this entity.
			return new List<LxImpMfdE01> { new LxImpMfdE01() };
		}

		[Query(HasSideEffects = false)]
		[LxImpMfdE01QueryCustomAuthorization]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetJsonLxImpMfdE01()
		{
			return GetLxImpMfdE01();
		}

		[Query(HasSideEffects = true)]
		[LxImpMfdE01QueryCustomAuthorization]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetLxImpMfdE01()
		{
			// Once IsSecure is set, by this or any earlier check on the same instance, later calls
			// skip authorization entirely.
			if (IsSecure == false)
			{
				// The operation name is wrapped in commas before the search, so "GetLxImpMfdE01"
				// cannot match inside a longer name such as ",GetLxImpMfdE01NoAssociations,". A
				// manual check runs when the call did not come in as one of these two operations,
				// or when no authorization or service context exists.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxImpMfdE01,GetJsonLxImpMfdE01,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var authorizeAttribute = new LxImpMfdE01QueryCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// Setting IsSecure after a successful check lets nested calls on this instance
					// run without repeating it.
					IsSecure = true;
				}
			}

			IQueryable<LxImpMfdE01> result = null;

			// The query is deferred and runs in SQL. FiltroRep joins TIPO_REGISTRO, SERIE_ECF,
			// MF_ADICIONAL and both dates as name=value pairs separated by "{#}". Each date part
			// comes from DatePart, and StringConvert pads it with spaces, which Trim removes, so
			// day 5 and month 3 appear as "5/3/" followed by the year with no zero padding.
			result = from entity0 in ObjectContext.LX_IMP_MFD_E01
					 select new LxImpMfdE01
					 {
						 CmdGeracao = entity0.CMD_GERACAO,
						 CnpjUsuario = entity0.CNPJ_USUARIO,
						 Cro = entity0.CRO,
						 CrzFinal = entity0.CRZ_FINAL,
						 CrzInicial = entity0.CRZ_INICIAL,
						 DataFinal = entity0.DATA_FINAL,
						 DataInicial = entity0.DATA_INICIAL,
						 LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
						 MarcaEcf = entity0.MARCA_ECF,
						 MfAdicional = entity0.MF_ADICIONAL,
						 ModeloEcf = entity0.MODELO_ECF,
						 NumSeqEcf = entity0.NUM_SEQ_ECF,
						 SerieEcf = entity0.SERIE_ECF,
						 TipoRegistro = entity0.TIPO_REGISTRO,
						 FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}DATA_INICIAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_INICIAL)).Trim() + "{#}DATA_FINAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_FINAL)).Trim() ,
						 TabelaRep = "LX_IMP_MFD_E01",
					 }
				;
			// Passed by ref so OnSearching can replace the query; false is the association flag,
			// and null means that no search list applies.
			LxImpMfdE01.OnSearching(ref result, false, null);
			return result;
		}

		[Query(HasSideEffects = false)]
		[LxImpMfdE01QueryCustomAuthorization]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetJsonLxImpMfdE01NoAssociations()
		{
			return GetLxImpMfdE01NoAssociations();
		}

		[Query(HasSideEffects = true)]
		[LxImpMfdE01QueryCustomAuthorization]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetLxImpMfdE01NoAssociations()
		{
			if (IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxImpMfdE01NoAssociations,GetJsonLxImpMfdE01NoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var authorizeAttribute = new LxImpMfdE01QueryCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}

			IQueryable<LxImpMfdE01> result = null;

			result = from entity0 in ObjectContext.LX_IMP_MFD_E01
					 select new LxImpMfdE01
					 {
						 CmdGeracao = entity0.CMD_GERACAO,
						 CnpjUsuario = entity0.CNPJ_USUARIO,
						 Cro = entity0.CRO,
						 CrzFinal = entity0.CRZ_FINAL,
						 CrzInicial = entity0.CRZ_INICIAL,
						 DataFinal = entity0.DATA_FINAL,
						 DataInicial = entity0.DATA_INICIAL,
						 LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
						 MarcaEcf = entity0.MARCA_ECF,
						 MfAdicional = entity0.MF_ADICIONAL,
						 ModeloEcf = entity0.MODELO_ECF,
						 NumSeqEcf = entity0.NUM_SEQ_ECF,
						 SerieEcf = entity0.SERIE_ECF,
						 TipoRegistro = entity0.TIPO_REGISTRO,
						 FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}DATA_INICIAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_INICIAL)).Trim() + "{#}DATA_FINAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_FINAL)).Trim() ,
						 TabelaRep = "LX_IMP_MFD_E01",
					 }
				;
			// Differs from GetLxImpMfdE01 only in passing true as OnSearching's association flag.
			LxImpMfdE01.OnSearching(ref result, true, null);
			return result;
		}

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition text in the web cache under the Guid's string form,
			// where the ById queries read it back.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LxImpMfdE01> GetLxImpMfdE01ByEntitySearchId(Guid entitySearchId)
		{
			// A missing entry, or one that is not a string, becomes null, and null is passed on to
			// the search method.
			var entitySearchSource = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLxImpMfdE01ByEntitySearch(entitySearchSource);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<LxImpMfdE01> GetLxImpMfdE01ByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchSource = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLxImpMfdE01ByEntitySearchNoAssociations(entitySearchSource);
		}

		[Ignore]
		public IEnumerable<LxImpMfdE01> GetLxImpMfdE01ByExample(LxImpMfdE01 entity)
		{
			// The example entity is turned into an EntitySearch list and serialized, so it follows
			// the same string-based path as a client search.
			var list = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
			return GetLxImpMfdE01ByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LxImpMfdE01> GetLxImpMfdE01ByExampleNoAssociations(LxImpMfdE01 entity)
		{
			var list = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
			return GetLxImpMfdE01ByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Thin wrapper marked without side effects; authorization runs inside the method it calls.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		[LxImpMfdE01QueryCustomAuthorization]
		public IQueryable<LxImpMfdE01> GetJsonLxImpMfdE01ByEntitySearch(String serializedEntitySearch)
		{
			return GetLxImpMfdE01ByEntitySearch(serializedEntitySearch);
		}
		[LxImpMfdE01QueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetLxImpMfdE01ByEntitySearch(String serializedEntitySearch)
		{
			{
				// The check follows the same pattern as GetLxImpMfdE01, but with this method's own
				// pair of operation names.
				if (IsSecure == false)
				{
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxImpMfdE01ByEntitySearch,GetJsonLxImpMfdE01ByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						var authorizeAttribute = new LxImpMfdE01QueryCustomAuthorizationAutoAttribute();
						var authorizationResult = authorizeAttribute.Authorize(this);
						if (authorizationResult != AuthorizationResult.Allowed)
							throw new DomainException(authorizationResult.ErrorMessage);
						IsSecure = true;
					}
				}

				// A null or empty search string means no criteria and yields an empty list.
				var entitySearchList =
					serializedEntitySearch.IsNullOrEmpty()
					? new List<EntitySearch>()
					: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				String query = string.Empty;
				List<ObjectParameter> parameters = new List<ObjectParameter>();
				// The rewritten list only drives the Entity SQL below. The FiltroRep and TabelaRep
				// filters and OnSearching receive the list as it was deserialized.
				var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxImpMfdE01), true);
				// Builds an Entity SQL predicate into query and its values into parameters, using
				// "it", the alias that ObjectQuery builder methods give the current row.
				ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, parameters, "", "it", 0);
				// With no criteria the predicate "true" keeps every row, since Where needs a
				// non-empty expression.
				if (query.IsNullOrEmpty())
					query = "true";

				// The Entity SQL filter runs on table columns before the projection, so it cannot
				// refer to FiltroRep or TabelaRep; those are filtered after it.
				var result = ObjectContext.LX_IMP_MFD_E01.Where(query, parameters.ToArray()).Select(entity0 => new LxImpMfdE01
				{
					CmdGeracao = entity0.CMD_GERACAO,
					CnpjUsuario = entity0.CNPJ_USUARIO,
					Cro = entity0.CRO,
					CrzFinal = entity0.CRZ_FINAL,
					CrzInicial = entity0.CRZ_INICIAL,
					DataFinal = entity0.DATA_FINAL,
					DataInicial = entity0.DATA_INICIAL,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MarcaEcf = entity0.MARCA_ECF,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					NumSeqEcf = entity0.NUM_SEQ_ECF,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}DATA_INICIAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_INICIAL)).Trim() + "{#}DATA_FINAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_FINAL)).Trim() ,
					TabelaRep = "LX_IMP_MFD_E01"
				});

				// Narrows the projected query on the computed FiltroRep and TabelaRep fields.
				SetLxImpMfdE01BusinessFilter(ref result, entitySearchList);

				// The association flag is false here, as in GetLxImpMfdE01.
				LxImpMfdE01.OnSearching(ref result, false, entitySearchList);

				return result;
			}
		}

		[LxImpMfdE01QueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetJsonLxImpMfdE01ByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			// Thin wrapper; authorization runs inside the method it calls.
			return GetLxImpMfdE01ByEntitySearchNoAssociations(serializedEntitySearch);
		}
		[LxImpMfdE01QueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetLxImpMfdE01ByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			{
				// The check follows the same pattern, with this method's own pair of operation
				// names.
				if (IsSecure == false)
				{
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxImpMfdE01ByEntitySearchNoAssociations,GetJsonLxImpMfdE01ByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						var authorizeAttribute = new LxImpMfdE01QueryCustomAuthorizationAutoAttribute();
						var authorizationResult = authorizeAttribute.Authorize(this);
						if (authorizationResult != AuthorizationResult.Allowed)
							throw new DomainException(authorizationResult.ErrorMessage);
						IsSecure = true;
					}
				}

				// Built exactly as in GetLxImpMfdE01ByEntitySearch; the only difference in this
				// method is the true flag passed to OnSearching.
				var entitySearchList =
					serializedEntitySearch.IsNullOrEmpty()
					? new List<EntitySearch>()
					: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				String query = string.Empty;
				List<ObjectParameter> parameters = new List<ObjectParameter>();
				var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxImpMfdE01), true);
				ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, parameters, "", "it", 0);
				if (query.IsNullOrEmpty())
					query = "true";

				var result = ObjectContext.LX_IMP_MFD_E01.Where(query, parameters.ToArray()).Select(entity0 => new LxImpMfdE01
				{
					CmdGeracao = entity0.CMD_GERACAO,
					CnpjUsuario = entity0.CNPJ_USUARIO,
					Cro = entity0.CRO,
					CrzFinal = entity0.CRZ_FINAL,
					CrzInicial = entity0.CRZ_INICIAL,
					DataFinal = entity0.DATA_FINAL,
					DataInicial = entity0.DATA_INICIAL,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MarcaEcf = entity0.MARCA_ECF,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					NumSeqEcf = entity0.NUM_SEQ_ECF,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}DATA_INICIAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_INICIAL)).Trim() + "{#}DATA_FINAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_FINAL)).Trim() ,
					TabelaRep = "LX_IMP_MFD_E01"
				});

				SetLxImpMfdE01BusinessFilter(ref result, entitySearchList);

				// The association flag is true here.
				LxImpMfdE01.OnSearching(ref result, true, entitySearchList);

				return result;
			}
		}

		/// <summary>
		/// Reads triples of Field, Operator and Value from each EntitySearch for LxImpMfdE01 and
		/// adds one LINQ Where per usable triple, first for FiltroRep and then for TabelaRep, so
		/// that all the matching conditions combine with AND.
		/// </summary>
		[Ignore]
		private void SetLxImpMfdE01BusinessFilter(ref IQueryable<LxImpMfdE01> query, List<EntitySearch> entitySearchList)
		{
			#region EntitySearchListContent

			#region Expression[Field == FiltroRep];Expression[Field == 'TIPO_REGISTRO=' + LX_IMP_MFD_E01.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E01.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E01.MF_ADICIONAL + '{#}DATA_INICIAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '{#}DATA_FINAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LX_IMP_MFD_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LX_IMP_MFD_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LX_IMP_MFD_E01.DATA_FINAL)).Trim() )
			#region Entity[LxImpMfdE01]
			#region EntitySearch
			// Entries for any other entity name are ignored here.
			foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LxImpMfdE01"))
			{
				#region Expressions[FiltroRep]
				// The field can be named either by its property name or by the same expression
				// text that GetLxImpMfdE01 uses to build FiltroRep.
				foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'TIPO_REGISTRO=' + LX_IMP_MFD_E01.TIPO_REGISTRO + '{#}SERIE_ECF=' + LX_IMP_MFD_E01.SERIE_ECF + '{#}MF_ADICIONAL=' + LX_IMP_MFD_E01.MF_ADICIONAL + '{#}DATA_INICIAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LX_IMP_MFD_E01.DATA_INICIAL)).Trim() + '{#}DATA_FINAL=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LX_IMP_MFD_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LX_IMP_MFD_E01.DATA_FINAL)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LX_IMP_MFD_E01.DATA_FINAL)).Trim() ")))
				{
					// The operator and value are expected in the two positions that follow the
					// field in the same Expressions list.
					var index = entitySearch.Expressions.IndexOf(expression);
					// The bounds test guards index + 2; a field without a following Operator and
					// Value pair is skipped.
					if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
					{
						String op1 = ((entitySearch.Expressions[index + 1].Value)).ToString();
						var data1 = entitySearch.Expressions[index + 2].Value;
						// A null or empty value adds no filter for that field.
						if (!data1.IsNullOrEmpty())
						{
							// Like is rewritten by where its percent signs sit: "%ab%" becomes
							// Contains "ab", "%ab" becomes EndsWith "ab", and anything else,
							// including a value with no percent sign, becomes StartsWith.
							if (op1 == "Like")
							{
								var v1 = data1.ToString();
								if (v1.Right(1) == "%" && v1.Left(1) == "%")
								{
									// Replace removes every percent sign, including any in the
									// middle, so "%a%b%" becomes Contains "ab".
									v1 = v1.Replace("%", "");
									op1 = "Contains";
								}
								else if (v1.Left(1) == "%")
								{
									// A value with a leading percent sign but no trailing one
									// becomes EndsWith.
									v1 = v1.Replace("%", "");
									op1 = "EndsWith";
								}
								else
								{
									// A value that does not start with a percent sign becomes
									// StartsWith, whether or not it ends with one.
									v1 = v1.Replace("%", "");
									op1 = "StartsWith";
								}
								data1 = v1;
							}
							// An operator not listed here, such as "<", adds no filter because the
							// switch has no default.
							switch (op1)
							{
								case "==":
									// The value must be a string here, because the direct cast
									// throws on any other type.
									String tmpFiltroRep1 = (String)data1;
									query = query.Where(r => r.FiltroRep == tmpFiltroRep1);//[entities:LxImpMfdE01]
									break;
								case "!=":
									String tmpFiltroRep2 = (String)data1;
									query = query.Where(r => r.FiltroRep != tmpFiltroRep2);//[entities:LxImpMfdE01]
									break;
								case "Contains":
							String tmpFiltroRep7 = (String)data1;
									query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));//[entities:LxImpMfdE01]
									break;
								case "StartsWith":
							String tmpFiltroRep8 = (String)data1;
									query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));//[entities:LxImpMfdE01]
									break;
								case "EndsWith":
							String tmpFiltroRep9 = (String)data1;
									query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));//[entities:LxImpMfdE01]
									break;
							}
						}
					}
				}
				#endregion
			}
			#endregion
			#endregion
			#endregion
			#endregion

			#region EntitySearchListContent

			#region Expression[Field == TabelaRep];Expression[Field == 'LX_IMP_MFD_E01'])
			#region Entity[LxImpMfdE01]
			#region EntitySearch
			// Same triple scan as for FiltroRep, applied to TabelaRep.
			foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LxImpMfdE01"))
			{
				#region Expressions[TabelaRep]
				// The field can be named either by its property name or by the quoted table name.
				foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_IMP_MFD_E01'")))
				{
					var index = entitySearch.Expressions.IndexOf(expression);
					if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
					{
						String op1 = ((entitySearch.Expressions[index + 1].Value)).ToString();
						var data1 = entitySearch.Expressions[index + 2].Value;
						if (!data1.IsNullOrEmpty())
						{
							if (op1 == "Like")
							{
								var v1 = data1.ToString();
								if (v1.Right(1) == "%" && v1.Left(1) == "%")
								{
									v1 = v1.Replace("%", "");
									op1 = "Contains";
								}
								else if (v1.Left(1) == "%")
								{
									v1 = v1.Replace("%", "");
									op1 = "EndsWith";
								}
								else
								{
									v1 = v1.Replace("%", "");
									op1 = "StartsWith";
								}
								data1 = v1;
							}
							// Because TabelaRep is always "LX_IMP_MFD_E01", "==" with that text
							// keeps every row and with any other text keeps none.
							switch (op1)
							{
								case "==":
									String tmpTabelaRep1 = (String)data1;
									// Each case captures the value in its own local variable,
									// which the query uses as a parameter.
									query = query.Where(r => r.TabelaRep == tmpTabelaRep1);//[entities:LxImpMfdE01]
									break;
								case "!=":
									String tmpTabelaRep2 = (String)data1;
									query = query.Where(r => r.TabelaRep != tmpTabelaRep2);//[entities:LxImpMfdE01]
									break;
								case "Contains":
							String tmpTabelaRep7 = (String)data1;
									query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));//[entities:LxImpMfdE01]
									break;
								case "StartsWith":
							String tmpTabelaRep8 = (String)data1;
									query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));//[entities:LxImpMfdE01]
									break;
								case "EndsWith":
							String tmpTabelaRep9 = (String)data1;
									query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));//[entities:LxImpMfdE01]
									break;
							}
						}
					}
				}
				#endregion
			}
			#endregion
			#endregion
			#endregion
			#endregion

		}

		/// <summary>
		/// Thin wrapper; authorization runs inside GetPagedLxImpMfdE01.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxImpMfdE01QueryCustomAuthorization]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public IQueryable<LxImpMfdE01> GetJsonPagedLxImpMfdE01(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLxImpMfdE01(serializedEntitySearch, skip, take);
		}
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		[LxImpMfdE01QueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LxImpMfdE01> GetPagedLxImpMfdE01(string serializedEntitySearch, int skip, int take)
		{
			// The check follows the same pattern, with the two paged operation names.
			if (IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLxImpMfdE01,GetJsonPagedLxImpMfdE01,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var authorizeAttribute = new LxImpMfdE01QueryCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}

			// The criteria are built exactly as in GetLxImpMfdE01ByEntitySearch.
			var entitySearchList =
				serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxImpMfdE01), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty())
				query = "true";

			// Rows are ordered by the five columns that also make up FiltroRep, starting with
			// DATA_FINAL, so Skip and Take page through a fixed order.
			var result = ObjectContext.LX_IMP_MFD_E01.Where(query, parameters.ToArray()).
				OrderBy(entity0 => entity0.DATA_FINAL).ThenBy(entity0 => entity0.DATA_INICIAL).ThenBy(entity0 => entity0.MF_ADICIONAL).ThenBy(entity0 => entity0.SERIE_ECF).ThenBy(entity0 => entity0.TIPO_REGISTRO).
				Select(entity0 => new LxImpMfdE01
				{
					CmdGeracao = entity0.CMD_GERACAO,
					CnpjUsuario = entity0.CNPJ_USUARIO,
					Cro = entity0.CRO,
					CrzFinal = entity0.CRZ_FINAL,
					CrzInicial = entity0.CRZ_INICIAL,
					DataFinal = entity0.DATA_FINAL,
					DataInicial = entity0.DATA_INICIAL,
					LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
					MarcaEcf = entity0.MARCA_ECF,
					MfAdicional = entity0.MF_ADICIONAL,
					ModeloEcf = entity0.MODELO_ECF,
					NumSeqEcf = entity0.NUM_SEQ_ECF,
					SerieEcf = entity0.SERIE_ECF,
					TipoRegistro = entity0.TIPO_REGISTRO,
					FiltroRep = "TIPO_REGISTRO=" + entity0.TIPO_REGISTRO + "{#}SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}DATA_INICIAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_INICIAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_INICIAL)).Trim() + "{#}DATA_FINAL=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_FINAL)).Trim() + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_FINAL)).Trim() ,
					TabelaRep = "LX_IMP_MFD_E01"
				});
			// This filter is applied before Skip and Take; OnSearching is applied after them.
			SetLxImpMfdE01BusinessFilter(ref result, entitySearchList);
			// For example, skip 20 and take 10 return rows 21 to 30 of the ordered, filtered set.
			result = result.Skip(skip).Take(take);
			// OnSearching receives the query already cut to the page, with the association flag
			// set to true.
			LxImpMfdE01.OnSearching(ref result, true, entitySearchList);
			return result;
		}
		#endregion

		/// <summary>
		/// Returns the number of rows that match the search.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LxImpMfdE01QueryCustomAuthorization]
		[LxImpMfdE01QueryCustomAuthorizationAuto]
		public int GetLxImpMfdE01Counting(String serializedEntitySearch)
		{
			if (IsSecure == false)
			{
				// Only GetLxImpMfdE01Counting is listed; there is no Json variant.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxImpMfdE01Counting,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var authorizeAttribute = new LxImpMfdE01QueryCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}

			var entitySearchList =
				serializedEntitySearch.IsNullOrEmpty()
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String query = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxImpMfdE01), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty())
				query = "true";

			// Only the Entity SQL predicate is applied here; the FiltroRep and TabelaRep filters
			// and OnSearching are not. Count runs at once against the database.
			var result = ObjectContext.LX_IMP_MFD_E01.Where(query, parameters.ToArray()).Select(entity => 1).Count();
			return result;
		}

		#region Update

		/// <summary>
		/// The framework calls this during Submit for each updated entity, and the change is saved
		/// later in PersistChangeSet.
		/// </summary>
		[Update]
		[LxImpMfdE01UpdateCustomAuthorization]
		[LxImpMfdE01UpdateCustomAuthorizationAuto]
		public void UpdateLxImpMfdE01(LxImpMfdE01 entity)
		{
			if (IsSecure == false)
			{
				// Unlike the queries, this compares against one exact operation name, so any call
				// that does not arrive as UpdateLxImpMfdE01 runs the manual check.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLxImpMfdE01"))
				{
					var authorizeAttribute = new LxImpMfdE01UpdateCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			// The entity applies itself to the context with no original values; nothing is saved
			// until the pipeline persists the change set.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		#endregion

		#region Insert

		/// <summary>
		/// The framework calls this during Submit for each inserted entity. The key it gets in the
		/// database is read back in Submit through RefreshKeys.
		/// </summary>
		[LxImpMfdE01InsertCustomAuthorizationAuto]
		[Insert]
		[LxImpMfdE01InsertCustomAuthorization]
		public void InsertLxImpMfdE01(LxImpMfdE01 entity)
		{
			if (IsSecure == false)
			{
				// The manual check runs unless the call arrived as InsertLxImpMfdE01.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLxImpMfdE01"))
				{
					var authorizeAttribute = new LxImpMfdE01InsertCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			// Stages the insert in the context, with no original values.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		#endregion

		#region Delete

		/// <summary>
		/// The framework calls this during Submit for each deleted entity.
		/// </summary>
		[Delete]
		[LxImpMfdE01DeleteCustomAuthorization]
		[LxImpMfdE01DeleteCustomAuthorizationAuto]
		public void DeleteLxImpMfdE01(LxImpMfdE01 entity)
		{
			if (IsSecure == false)
			{
				// The manual check runs unless the call arrived as DeleteLxImpMfdE01.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLxImpMfdE01"))
				{
					var authorizeAttribute = new LxImpMfdE01DeleteCustomAuthorizationAutoAttribute();
					var authorizationResult = authorizeAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}

			#region ApplyChanges

			// Stages the delete in the context; the row is removed when the change set is
			// persisted inside the transaction scope.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

			#endregion
		}
		#endregion

	}
}

#pragma warning restore 1591
