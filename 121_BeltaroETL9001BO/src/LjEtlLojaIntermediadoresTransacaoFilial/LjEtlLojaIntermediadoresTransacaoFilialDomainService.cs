/*
 * Exposes two row types, WEtlIntermediadoresFilial and LojaIntermediadoresTransacaoFilial, as a
 * domain service over a lazily created entity context. Read operations project table rows into
 * these types, optionally filtered by serialized EntitySearch criteria, then narrowed by LINQ
 * business filters, paged or counted. Change operations stage inserts, updates and deletes through
 * ApplyChanges; Submit drives the base pipeline, PersistChangeSet opens a TransactionScope that
 * Submit later completes and disposes, and SaveEntities makes Submit record temporary-to-real key
 * pairs. Most public queries and change methods first run an authorization guard, which shares the
 * instance-wide IsSecure flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial
{
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// Domain service class; instance state (context, transaction scope, key mappings, IsSecure) is
	/// shared by all calls on one instance, so an instance is meant to serve one sequence of calls
	/// at a time.
	/// </summary>
	[EnableClientAccess()]
	[LjEtlLojaIntermediadoresTransacaoFilialDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaIntermediadoresTransacaoFilialDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
	public class LjEtlLojaIntermediadoresTransacaoFilialDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; it makes Submit read each
		/// entity's key before and after RefreshKeys and record the pair in _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		
		/// <summary>
		/// Either handed in through a constructor or created on first use by CreateObjectContext;
		/// once set it is reused for every later query and save on this instance.
		/// </summary>
		private POS9531 dataContext = null;

		/// <summary>
		/// Read only by CreateObjectContext, and only when no context was supplied; the
		/// constructors that take no connection string pass an empty one.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// When false, each guarded method runs its authorization attribute unless the current
		/// service operation is the method itself or its Json wrapper; a successful check sets it
		/// to true, so later guarded calls on the same instance skip their checks.
		/// </summary>
		public bool IsSecure { get; set; } 

		/// <summary>
		/// Forwarded to ExtendedPOS9531 when CreateObjectContext builds the context; may be null.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Lets Initialize run base initialization and build the AuthorizationContext once, so
		/// SubmitData can call Initialize before every submission without re-initializing.
		/// </summary>
		private bool _isInitialized = false;

		/// <summary>
		/// Holds the change set most recently passed through AdjustHierarchyForSaving in Submit; it
		/// stays null until the first Submit and is returned by GetChangeSet.
		/// </summary>
		private ChangeSet currentChangeSet;

		/// <summary>
		/// Created by PersistChangeSet during base.Submit, completed by Submit only when the change
		/// set has no errors, and disposed and reset to null in Submit's finally block, so it is
		/// null between submissions.
		/// </summary>
		private TransactionScope transactionScope;

		/// <summary>
		/// Filled by Submit during SaveEntities. SaveEntities returns this same list instance and
		/// clears it on its next call, so a caller that keeps an earlier result sees it emptied and
		/// refilled.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Parameterless constructor: empty connection string, no context, no headers; the context
		/// is built on first use.
		/// </summary>
		public LjEtlLojaIntermediadoresTransacaoFilialDomainService()
		:
			this("", null, null)
		{
		}

		/// <summary>
		/// Uses the given connection string when the context is built lazily.
		/// </summary>
		public LjEtlLojaIntermediadoresTransacaoFilialDomainService(String connectionString)
		:
			this(connectionString, null, null)
		{
		}

		/// <summary>
		/// Keeps the headers for the lazily built context, with an empty connection string.
		/// </summary>
		public LjEtlLojaIntermediadoresTransacaoFilialDomainService(Dictionary<string, string> headers) 
			:
			this("", null, headers)
		{

		}

		/// <summary>
		/// With a supplied context the connection string is never used, because CreateObjectContext
		/// only builds a context when none is stored.
		/// </summary>
		public LjEtlLojaIntermediadoresTransacaoFilialDomainService(POS9531 dataContext, Dictionary<string, string> headers)
			:
			this("", dataContext, headers)
		{
		}

		/// <summary>
		/// All other constructors chain here; the values are stored as given, with no validation,
		/// and are first used when ObjectContext is touched.
		/// </summary>
		public LjEtlLojaIntermediadoresTransacaoFilialDomainService(String connectionString, POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}

		/// <summary>
		/// Submits a batch and returns one DataKeyMapping per entry, pairing the key value before
		/// RefreshKeys (TempValue) with the value after it (RealValue). For example, an inserted
		/// entry whose key reads -1 before saving and 57 after refresh yields TempValue -1,
		/// RealValue 57. Mappings are added only when base.Submit reached PersistChangeSet and the
		/// change set has no errors; an empty input returns null rather than an empty list.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			if (changeSetEntries.Count == 0)
				return null;

			// Clearing first keeps mappings from a previous batch out of this result.
			_keyMappings.Clear();
			// Raised only around this Submit so that submissions made through SubmitData record no
			// mappings.
			_controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// Runs base initialization and sets up the AuthorizationContext once per instance; later
		/// calls with a different context are ignored.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The guards in query and change methods test AuthorizationContext for null, so
				// until this runs they always take the attribute-check branch.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaIntermediadoresTransacaoFilialServiceProvider(this));
				this._isInitialized = true;
			}
		}

		/// <summary>
		/// Called by the base class when ObjectContext is first needed; returns the stored context
		/// when one was supplied, otherwise builds and caches one.
		/// </summary>
		protected override POS9531 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9531(connectionString, this.Headers);
				// int.MaxValue seconds leaves long-running commands with no practical timeout.
				this.dataContext.CommandTimeout = int.MaxValue;
				this.dataContext.RefreshMetadata();
			}

			return this.dataContext;
		}

		/// <summary>
		/// Returns the change set seen by the latest Submit, or null before any Submit.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Reading ObjectContext triggers CreateObjectContext on first use, so this returns the
		/// same context the queries and saves use.
		/// </summary>
		[Ignore]
		public POS9531 GetEDM()
		{
			return this.ObjectContext;
		}

		/// <summary>
		/// Stages a change directly on the context, bypassing Submit, authorization guards and the
		/// transaction scope; nothing reaches the database until SaveCustomChanges or a later save.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		/// <summary>
		/// Submits a single change with entry id 0. The ChangeOperation is mapped to
		/// DomainOperation by enum member name, so Enum.Parse throws when DomainOperation has no
		/// member with the same name.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			var entityChanges = new ChangeSetEntry[] 
			{ 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize must run before Submit because the base pipeline needs the service
			// context; the _isInitialized flag makes repeated calls harmless.
			this.Initialize(context);
			this.Submit(new ChangeSet(entityChanges));
		}

		/// <summary>
		/// Batch variant: returns without doing anything for an empty list, otherwise numbers
		/// entries 0 to n-1 by list position and submits them together in one change set.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;

			var changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
				changeSetEntries.Add( new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) );

			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Saves whatever is staged on the context, for example changes from AddCustomChanges,
		/// without opening the TransactionScope that PersistChangeSet creates;
		/// AcceptAllChangesAfterSave resets the context's change tracking after a successful save.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Submit stops and returns false when this returns false; as written it returns true, so
		/// submission always proceeds past this point.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Called in Submit after validation and before base.Submit.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called only after Submit finishes without an exception, after the transaction scope is
		/// disposed.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called from PersistChangeSet after the TransactionScope exists and before the context
		/// saves.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called just before transactionScope.Complete, only when the change set has no errors.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Submit stores and uses whatever this returns in place of the incoming change set; it
		/// currently returns the input unchanged.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Order per call: AdjustHierarchyForSaving, OnValidatingChanges, OnSavingChanges,
		/// base.Submit (which calls PersistChangeSet and so OnTransactingChanges), key refresh and
		/// mapping, OnTransactedChanges, Complete, dispose, then OnSavedChanges. Any exception is
		/// rethrown as DomainException and skips OnSavedChanges.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitted = false;

			try
			{
				// Both the local and the field receive the adjusted change set, so GetChangeSet
				// reflects what is actually submitted.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				// Validacao das entidades modificadas
				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);

				// The base pipeline authorizes and validates the change set, calls the Insert,
				// Update and Delete methods below for each entry, and then calls PersistChangeSet,
				// which creates transactionScope.
				submitted = base.Submit(changeSet);

				// A null scope means PersistChangeSet never ran, so there is nothing to commit; a
				// change set with errors leaves the scope uncompleted, and disposing it in finally
				// rolls the transaction back.
				if (!changeSet.HasError && transactionScope != null)
				{
					object propertyValue = null;
					object currentKeyValue = null;
					string keyPropertyName = string.Empty;

					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Uses the first key property of the entity's type; a type with no key
							// properties makes First throw, which surfaces as a DomainException.
							keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							currentKeyValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
						}

						// Only inserted Beltaro.Data.Entity instances refresh their keys; updated
						// and deleted entries keep theirs, so their TempValue and RealValue come
						// out equal.
						if (changeSetEntry.Entity is Beltaro.Data.Entity)
							if (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
								((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

						// Reads the key again after RefreshKeys so the mapping pairs the pre-save
						// value with the post-save value.
						if (_controlKeyMapping)
						{
							propertyValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = propertyValue, TempValue = currentKeyValue });
						}
					}

					OnTransactedChanges(changeSet);
					// Commits the ambient transaction; this must come after the key refresh so
					// that work runs inside the transaction.
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// The new DomainException carries the caught exception's message and, as its inner
				// exception, the caught exception's own inner exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Runs on success, on error and on the early return, so no scope outlives a Submit
				// call and the next PersistChangeSet always starts a fresh one.
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception was thrown and validation did not return false.
			OnSavedChanges(changeSet);

			return submitted;
		}

		/// <summary>
		/// Opens the transaction the whole save runs in: Required joins an ambient transaction when
		/// one exists, and ReadCommitted sets the isolation level for a new one. The scope is left
		/// open so Submit can refresh keys before completing it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			OnTransactingChanges(ChangeSet);

			// The base implementation saves the context's staged changes inside the scope just
			// created.
			bool persisted = base.PersistChangeSet();
			return persisted;
		}

		/// <summary>
		/// Json-facing wrapper that differs from GetMetaData only in its HasSideEffects flag.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Builds one BeltaroEntityReferenceInfo for each of the two entity types whose full type
		/// name InList accepts for entityName, then serializes the list; when neither matches, the
		/// result is the serialization of an empty list.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> referenceList = new List<BeltaroEntityReferenceInfo>();
			// System.Type.GetType with a name that is not assembly-qualified resolves only in the
			// calling assembly and mscorlib, so the type must live in this assembly.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.WEtlIntermediadoresFilial"))
			{ 
				referenceList.Add(new BeltaroEntityReferenceInfo(){ ClassName = "WEtlIntermediadoresFilial", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial", ParentClassName = null, DisplayName = "WEtlIntermediadoresFilial",	ClearMethodName = "ClearWEtlIntermediadoresFilial", 	QueryMethodName = "GetPagedWEtlIntermediadoresFilial", 	CountingMethodName = "GetWEtlIntermediadoresFilialCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.WEtlIntermediadoresFilial").GetFunctionalPoints(false)});
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.LojaIntermediadoresTransacaoFilial"))
			{ 
				referenceList.Add(new BeltaroEntityReferenceInfo(){ ClassName = "LojaIntermediadoresTransacaoFilial", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial", ParentClassName = null, DisplayName = "LojaIntermediadoresTransacaoFilial",	ClearMethodName = "ClearLojaIntermediadoresTransacaoFilial", 	QueryMethodName = "GetPagedLojaIntermediadoresTransacaoFilial", 	CountingMethodName = "GetLojaIntermediadoresTransacaoFilialCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.LojaIntermediadoresTransacaoFilial").GetFunctionalPoints(false)});
			}


			// The same serializer is used for the search definitions read by the query methods.
			return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referenceList);
		}

		
		/// <summary>
		/// Json-facing wrapper around ClearWEtlIntermediadoresFilial.
		/// </summary>
		[Query(HasSideEffects=false)]
		public IEnumerable<WEtlIntermediadoresFilial> ClearJsonWEtlIntermediadoresFilial() 
		{
			return this.ClearWEtlIntermediadoresFilial();
		}

		/// <summary>
		/// Returns a list holding one newly constructed, default-valued WEtlIntermediadoresFilial
		/// and reads nothing from the database.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IEnumerable<WEtlIntermediadoresFilial> ClearWEtlIntermediadoresFilial() 
		{
			// Retorna uma lista com o objeto vazio para a funcionalidade ClearWEtlIntermediadoresFilial do Beltaro.
			IEnumerable<WEtlIntermediadoresFilial> returnQuery = new List<WEtlIntermediadoresFilial> { new WEtlIntermediadoresFilial() };

			return returnQuery;
		}

		/// <summary>
		/// Json-facing wrapper around ClearLojaIntermediadoresTransacaoFilial.
		/// </summary>
		[Query(HasSideEffects=false)]
		public IEnumerable<LojaIntermediadoresTransacaoFilial> ClearJsonLojaIntermediadoresTransacaoFilial() 
		{
			return this.ClearLojaIntermediadoresTransacaoFilial();
		}

		/// <summary>
		/// Like the other Clear method, except the single instance is built with the constructor
		/// that takes false.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IEnumerable<LojaIntermediadoresTransacaoFilial> ClearLojaIntermediadoresTransacaoFilial() 
		{
			// Retorna uma lista com o objeto vazio para a funcionalidade ClearLojaIntermediadoresTransacaoFilial do Beltaro.
			IEnumerable<LojaIntermediadoresTransacaoFilial> returnQuery = new List<LojaIntermediadoresTransacaoFilial> { new LojaIntermediadoresTransacaoFilial(false) };

			return returnQuery;
		}

		#region WEtlIntermediadoresFilial

		/// <summary>
		/// Json-facing wrapper; because its name is in the guard list of the method it calls,
		/// invoking it as the service operation also skips the inner attribute check.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		public IQueryable<WEtlIntermediadoresFilial> GetJsonWEtlIntermediadoresFilial()
		{
			 return this.GetWEtlIntermediadoresFilial();
		}

		/// <summary>
		/// Unfiltered query over W_ETL_INTERMEDIADORES_FILIAL, returned as a deferred IQueryable so
		/// callers' further operators run in the database.
		/// </summary>
		[Query(HasSideEffects=true)]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		public IQueryable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilial()
		{
            // Guard pattern used by the query methods: the attribute check runs when there is no
            // authorization or service context, or when the current operation name is not in the
            // comma-delimited list. Wrapping both sides in commas prevents partial matches: an
            // operation named GetWEtlIntermediadoresFilialNoAssociations becomes
            // ",GetWEtlIntermediadoresFilialNoAssociations,", which this list does not contain, so
            // it is checked here.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetWEtlIntermediadoresFilial,GetJsonWEtlIntermediadoresFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // A denied result throws with the attribute's message; nothing is queried.
                    AuthorizationResult result = new WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// The projection copies the columns and adds two computed properties. FiltroRep trims
			// the padded text from SqlFunctions.StringConvert, which defaults to a 10-character,
			// right-justified, zero-decimal string, so ID 42 becomes "ID_INTERMEDIADOR=42".
			// TabelaRep is the same constant on every row.
			var entityRet = (from entity0 in ObjectContext.W_ETL_INTERMEDIADORES_FILIAL 
			select
				new WEtlIntermediadoresFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					FiltroRep = "ID_INTERMEDIADOR=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INTERMEDIADOR)).Trim() + ""))
							,
					TabelaRep = ("LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")
				});
			
			// OnSearching receives the query by ref and may replace it; this variant passes false
			// and no search criteria.
			WEtlIntermediadoresFilial.OnSearching(ref entityRet, false, null);
            return entityRet;
		}

		/// <summary>
		/// Json-facing wrapper for the NoAssociations query.
		/// </summary>
		[Query(HasSideEffects=false)]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		public IQueryable<WEtlIntermediadoresFilial> GetJsonWEtlIntermediadoresFilialNoAssociations()
		{
			 return this.GetWEtlIntermediadoresFilialNoAssociations();
		}

		/// <summary>
		/// Same projection as GetWEtlIntermediadoresFilial; the only difference is the true passed
		/// to OnSearching.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorization()]
		[Query(HasSideEffects=true)]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		public IQueryable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialNoAssociations()
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetWEtlIntermediadoresFilialNoAssociations,GetJsonWEtlIntermediadoresFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
            var entityRet = (from entity0 in ObjectContext.W_ETL_INTERMEDIADORES_FILIAL 
			select
				new WEtlIntermediadoresFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					FiltroRep = "ID_INTERMEDIADOR=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INTERMEDIADOR)).Trim() + ""))
								,
					TabelaRep = ("LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")
				});
			

			WEtlIntermediadoresFilial.OnSearching(ref entityRet, true, null);


            return entityRet;
		}

		#endregion WEtlIntermediadoresFilial

		#region LojaIntermediadoresTransacaoFilial

		/// <summary>
		/// Json-facing wrapper around GetLojaIntermediadoresTransacaoFilial.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetJsonLojaIntermediadoresTransacaoFilial()
		{
			 return this.GetLojaIntermediadoresTransacaoFilial();
		}

		/// <summary>
		/// Unfiltered query over LOJA_INTERMEDIADORES_TRANSACAO_FILIAL with no OnSearching call.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilial()
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaIntermediadoresTransacaoFilial,GetJsonLojaIntermediadoresTransacaoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// DataParaTransferencia is not read from the table; every row gets string.Empty, which
			// the business filter for this type relies on.
			var entityRet = (from entity0 in ObjectContext.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL 
			select
				new LojaIntermediadoresTransacaoFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					DataParaTransferencia = string.Empty});
                   

			
            return entityRet;
		}

		/// <summary>
		/// Json-facing wrapper for the NoAssociations variant.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetJsonLojaIntermediadoresTransacaoFilialNoAssociations()
		{
			 return this.GetLojaIntermediadoresTransacaoFilialNoAssociations();
		}

		/// <summary>
		/// Same query as GetLojaIntermediadoresTransacaoFilial; the two differ only in their names
		/// and guard lists.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialNoAssociations()
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaIntermediadoresTransacaoFilialNoAssociations,GetJsonLojaIntermediadoresTransacaoFilialNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			var entityRet = (from entity0 in ObjectContext.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL 
			select
				new LojaIntermediadoresTransacaoFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					DataParaTransferencia = string.Empty				});
			

            return entityRet;
		}

		#endregion LojaIntermediadoresTransacaoFilial

		/// <summary>
		/// Stores a serialized search definition in the web cache under the GUID's string form, so
		/// the ByEntitySearchId queries can run it later by id.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Drops the cached definition; later ByEntitySearchId calls with this id then find
		/// nothing.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		#region WEtlIntermediadoresFilial

		/// <summary>
		/// Looks up the cached definition and runs it. A missing or non-string entry becomes null
		/// through the as cast, which the search method treats as no criteria, so all rows are
		/// returned.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IQueryable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetWEtlIntermediadoresFilialByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same lookup, running the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IQueryable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetWEtlIntermediadoresFilialByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Turns the example entity into EntitySearch criteria and serializes them, because the
		/// search method accepts only the serialized form and deserializes it again.
		/// </summary>
		[Ignore]
		public IEnumerable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialByExample(WEtlIntermediadoresFilial entity)
		{
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return this.GetWEtlIntermediadoresFilialByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same as GetWEtlIntermediadoresFilialByExample but runs the NoAssociations search.
		/// </summary>
		[Ignore]
		public IEnumerable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialByExampleNoAssociations(WEtlIntermediadoresFilial entity)
		{
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return this.GetWEtlIntermediadoresFilialByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Json-facing wrapper for the criteria search.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		public IQueryable<WEtlIntermediadoresFilial> GetJsonWEtlIntermediadoresFilialByEntitySearch(string serializedEntitySearch)
		{
			 return this.GetWEtlIntermediadoresFilialByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Criteria search: deserialize the criteria, build an Entity SQL predicate from
		/// column-mapped criteria, project, then apply LINQ filters for the computed properties and
		/// the OnSearching hook. The original list, not the column-mapped copy, feeds the business
		/// filter.
		/// </summary>
		[Query(HasSideEffects=true)]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		public IQueryable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialByEntitySearch(string serializedEntitySearch)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetWEtlIntermediadoresFilialByEntitySearch,GetJsonWEtlIntermediadoresFilialByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Null or empty input yields no criteria instead of a deserialization call.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			// Column-mapped copy of the criteria for the Entity SQL builder; the untouched list is
			// still needed for the business filter.
			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlIntermediadoresFilial), true);

			// Fills queryEntity with an Entity SQL predicate over the alias "it" and adds its
			// parameters to queryParameters.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			// ObjectQuery.Where needs a non-empty predicate; "true" matches every row when there
			// are no criteria.
			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";

			var entityQuery = (from entity0 in ObjectContext.W_ETL_INTERMEDIADORES_FILIAL.Where(queryEntity, queryParameters.ToArray()) 
			select
				new WEtlIntermediadoresFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					FiltroRep = "ID_INTERMEDIADOR=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INTERMEDIADOR)).Trim() + ""))
							,
					TabelaRep = ("LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")});
            
			// Applied after projection so it can filter on FiltroRep and TabelaRep, which are
			// computed rather than table columns.
			SetWEtlIntermediadoresFilialBusinessFilter(ref entityQuery, entitySearchList);
			
			WEtlIntermediadoresFilial.OnSearching(ref entityQuery, false, entitySearchList);
            return entityQuery;
		}

		/// <summary>
		/// Json-facing wrapper for the NoAssociations criteria search.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		public IQueryable<WEtlIntermediadoresFilial> GetJsonWEtlIntermediadoresFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			 return this.GetWEtlIntermediadoresFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as GetWEtlIntermediadoresFilialByEntitySearch; only the true passed to
		/// OnSearching differs.
		/// </summary>
		[Query(HasSideEffects=true)]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		public IQueryable<WEtlIntermediadoresFilial> GetWEtlIntermediadoresFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetWEtlIntermediadoresFilialByEntitySearchNoAssociations,GetJsonWEtlIntermediadoresFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlIntermediadoresFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";

			var entityQuery = (from entity0 in ObjectContext.W_ETL_INTERMEDIADORES_FILIAL.Where(queryEntity, queryParameters.ToArray()) 
			select
				new WEtlIntermediadoresFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					FiltroRep = "ID_INTERMEDIADOR=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INTERMEDIADOR)).Trim() + ""))
							,
					TabelaRep = ("LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")});
            
			SetWEtlIntermediadoresFilialBusinessFilter(ref entityQuery, entitySearchList);
			
			WEtlIntermediadoresFilial.OnSearching(ref entityQuery, true, entitySearchList);
            return entityQuery;
		}

		/// <summary>
		/// Applies criteria on FiltroRep and TabelaRep. For each matching Field expression it
		/// expects an Operator at the next position and a Value at the one after; otherwise the
		/// field is ignored. Only ==, !=, Contains, StartsWith, EndsWith and Like take effect;
		/// other operators add no filter, and a non-string value throws on the string cast.
		/// </summary>
		[Ignore]
		private void SetWEtlIntermediadoresFilialBusinessFilter(ref IQueryable<WEtlIntermediadoresFilial> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Only criteria addressed to this entity name are considered; an empty list skips
				// everything.
				foreach (EntitySearch searchQuery in entitySearchList.Where(e => e.EntityName == "WEtlIntermediadoresFilial"))
				{
					// A field matches by property name or by the literal expression text stored
					// for it.
					foreach (EntitySearchExpression searchExpression in searchQuery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_INTERMEDIADOR=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_INTERMEDIADORES_FILIAL.ID_INTERMEDIADOR)).Trim()")))
					{
						// IndexOf finds the first occurrence, so the Operator and Value are read
						// from the two positions after it.
						int indexExpr = searchQuery.Expressions.IndexOf(searchExpression);
						if (indexExpr + 2 < searchQuery.Expressions.Count && searchQuery.Expressions[indexExpr + 1].Name == "Operator" && searchQuery.Expressions[indexExpr + 2].Name == "Value")
						{
							string @operator = searchQuery.Expressions[indexExpr + 1].Value.ToString();
							object searchValue = searchQuery.Expressions[indexExpr + 2].Value;
							// A null or empty value adds no filter for this field.
							if (!searchValue.IsNullOrEmpty())
							{
								// Like patterns become string methods: "%42%" becomes Contains
								// "42", "%42" becomes EndsWith "42", and "42%" or plain "42"
								// becomes StartsWith "42". Every % is removed, so "4%2%" becomes
								// StartsWith "42".
								if (@operator == "Like")
								{
									string value = searchValue.ToString();
									if (value.Right(1) == "%" && value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										@operator = "Contains";
									}
									else if (value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										@operator = "EndsWith";
									}
									else
									{
										value = value.Replace("%", "");
										@operator = "StartsWith";
									}
									searchValue = value;
								}

								switch (@operator)
								{
									// Each case copies the value into its own local so every Where
									// lambda captures a separate value.
									case "==": string tmpFiltroRep1 = (string)searchValue; query = query.Where(r => r.FiltroRep == tmpFiltroRep1); break;
									case "!=": string tmpFiltroRep2 = (string)searchValue; query = query.Where(r => r.FiltroRep != tmpFiltroRep2); break;
									case "Contains": string tmpFiltroRep7 = (string)searchValue; query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7)); break;
									case "StartsWith": string tmpFiltroRep8 = (string)searchValue; query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8)); break;
									case "EndsWith": string tmpFiltroRep9 = (string)searchValue; query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9)); break;
								}
							}
						}
					}

					// TabelaRep is the same constant on every row, so == with that text keeps all
					// rows, == with other text keeps none, and != does the opposite.
					foreach (EntitySearchExpression searchExpression in searchQuery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_INTERMEDIADORES_TRANSACAO_FILIAL'")))
					{
						int indexExpr = searchQuery.Expressions.IndexOf(searchExpression);
						if (indexExpr + 2 < searchQuery.Expressions.Count && searchQuery.Expressions[indexExpr + 1].Name == "Operator" && searchQuery.Expressions[indexExpr + 2].Name == "Value")
						{
							string @operator = searchQuery.Expressions[indexExpr + 1].Value.ToString();
							object searchValue = searchQuery.Expressions[indexExpr + 2].Value;
							if (!searchValue.IsNullOrEmpty())
							{
								if (@operator == "Like")
								{
									string value = searchValue.ToString();
									if (value.Right(1) == "%" && value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										@operator = "Contains";
									}
									else if (value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										@operator = "EndsWith";
									}
									else
									{
										value = value.Replace("%", "");
										@operator = "StartsWith";
									}
									searchValue = value;
								}

								switch (@operator)
								{
									case "==": string tmpTabelaRep1 = (string)searchValue; query = query.Where(r => r.TabelaRep == tmpTabelaRep1); break;
									case "!=": string tmpTabelaRep2 = (string)searchValue; query = query.Where(r => r.TabelaRep != tmpTabelaRep2); break;
									case "Contains": string tmpTabelaRep7 = (string)searchValue; query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7)); break;
									case "StartsWith": string tmpTabelaRep8 = (string)searchValue; query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8)); break;
									case "EndsWith": string tmpTabelaRep9 = (string)searchValue; query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9)); break;
								}
							}
						}
					}
				}
			}
		}

		#endregion WEtlIntermediadoresFilial

		#region LojaIntermediadoresTransacaoFilial

		/// <summary>
		/// Looks up the cached definition; a missing entry becomes null and returns all rows.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLojaIntermediadoresTransacaoFilialByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same lookup, running the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Builds criteria from the example entity and serializes them for the search method.
		/// </summary>
		[Ignore]
		public IEnumerable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialByExample(LojaIntermediadoresTransacaoFilial entity)
		{
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return this.GetLojaIntermediadoresTransacaoFilialByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same as GetLojaIntermediadoresTransacaoFilialByExample but runs the NoAssociations
		/// search.
		/// </summary>
		[Ignore]
		public IEnumerable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialByExampleNoAssociations(LojaIntermediadoresTransacaoFilial entity)
		{
			List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(query);
			return this.GetLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Json-facing wrapper for the criteria search.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetJsonLojaIntermediadoresTransacaoFilialByEntitySearch(string serializedEntitySearch)
		{
			 return this.GetLojaIntermediadoresTransacaoFilialByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as the WEtlIntermediadoresFilial criteria search, with no OnSearching
		/// hook.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialByEntitySearch(string serializedEntitySearch)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaIntermediadoresTransacaoFilialByEntitySearch,GetJsonLojaIntermediadoresTransacaoFilialByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Null or empty input yields no criteria.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			// Column-mapped copy of the criteria for the Entity SQL builder; the original list
			// goes to the business filter.
			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaIntermediadoresTransacaoFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			// An empty predicate becomes "true" so ObjectQuery.Where still matches every row.
			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";

			var entityQuery = (from entity0 in ObjectContext.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.Where(queryEntity, queryParameters.ToArray()) 
			select
				new LojaIntermediadoresTransacaoFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					DataParaTransferencia = string.Empty});
                            
			
			// Filters on DataParaTransferencia, which is set after projection and so cannot be
			// part of the Entity SQL predicate.
			SetLojaIntermediadoresTransacaoFilialBusinessFilter(ref entityQuery, entitySearchList);
			
            
            return entityQuery;
		}

		/// <summary>
		/// Json-facing wrapper for the NoAssociations criteria search.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetJsonLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			 return this.GetLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same as GetLojaIntermediadoresTransacaoFilialByEntitySearch apart from its name and
		/// guard list.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations,GetJsonLojaIntermediadoresTransacaoFilialByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaIntermediadoresTransacaoFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";

			var entityQuery = (from entity0 in ObjectContext.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.Where(queryEntity, queryParameters.ToArray()) 
			select
				new LojaIntermediadoresTransacaoFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					DataParaTransferencia = string.Empty});
                            
			
			SetLojaIntermediadoresTransacaoFilialBusinessFilter(ref entityQuery, entitySearchList);
			
            
            return entityQuery;
		}

		/// <summary>
		/// Handles criteria on DataParaTransferencia with the same Field, Operator, Value layout
		/// and Like translation as the other business filter. Since every row here carries
		/// string.Empty, == with a non-empty value keeps no rows, != keeps all, and Contains,
		/// StartsWith or EndsWith with a non-empty value keep none.
		/// </summary>
		[Ignore]
		private void SetLojaIntermediadoresTransacaoFilialBusinessFilter(ref IQueryable<LojaIntermediadoresTransacaoFilial> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch searchQuery in entitySearchList.Where(e => e.EntityName == "LojaIntermediadoresTransacaoFilial"))
				{
					// A field matches by property name or by the literal text "String.Empty".
					foreach (EntitySearchExpression searchExpression in searchQuery.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataParaTransferencia" || e.Value.ToString() == "String.Empty")))
					{
						int indexExpr = searchQuery.Expressions.IndexOf(searchExpression);
						// The Operator and Value must directly follow the field; otherwise the
						// field is skipped.
						if (indexExpr + 2 < searchQuery.Expressions.Count && searchQuery.Expressions[indexExpr + 1].Name == "Operator" && searchQuery.Expressions[indexExpr + 2].Name == "Value")
						{
							string @operator = searchQuery.Expressions[indexExpr + 1].Value.ToString();
							object searchValue = searchQuery.Expressions[indexExpr + 2].Value;
							// Empty values are skipped, so a search for == "" adds no filter.
							if (!searchValue.IsNullOrEmpty())
							{
								// Same Like translation as elsewhere: leading and trailing % gives
								// Contains, leading only gives EndsWith, anything else gives
								// StartsWith, with every % removed.
								if (@operator == "Like")
								{
									string value = searchValue.ToString();
									if (value.Right(1) == "%" && value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										@operator = "Contains";
									}
									else if (value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										@operator = "EndsWith";
									}
									else
									{
										value = value.Replace("%", "");
										@operator = "StartsWith";
									}
									searchValue = value;
								}

								// Operators outside these five add no filter.
								switch (@operator)
								{
									case "==": string tmpDataParaTransferencia1 = (string)searchValue; query = query.Where(r => r.DataParaTransferencia == tmpDataParaTransferencia1); break;
									case "!=": string tmpDataParaTransferencia2 = (string)searchValue; query = query.Where(r => r.DataParaTransferencia != tmpDataParaTransferencia2); break;
									case "Contains": string tmpDataParaTransferencia7 = (string)searchValue; query = query.Where(r => r.DataParaTransferencia.Contains(tmpDataParaTransferencia7)); break;
									case "StartsWith": string tmpDataParaTransferencia8 = (string)searchValue; query = query.Where(r => r.DataParaTransferencia.StartsWith(tmpDataParaTransferencia8)); break;
									case "EndsWith": string tmpDataParaTransferencia9 = (string)searchValue; query = query.Where(r => r.DataParaTransferencia.EndsWith(tmpDataParaTransferencia9)); break;
								}
							}
						}
					}
				}
			}
		}

		#endregion LojaIntermediadoresTransacaoFilial

		#region WEtlIntermediadoresFilial

		/// <summary>
		/// Json-facing wrapper for the paged query.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		[Query(HasSideEffects=false)]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		public IQueryable<WEtlIntermediadoresFilial> GetJsonPagedWEtlIntermediadoresFilial(string serializedEntitySearch, int skip, int take)
		{
			 return this.GetPagedWEtlIntermediadoresFilial(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Pages through criteria results in a fixed order by COD_FILIAL, IDCADINTTRAN and
		/// ID_INTERMEDIADOR, so consecutive pages do not overlap or skip rows.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		[Query(HasSideEffects=true)]
		public IQueryable<WEtlIntermediadoresFilial> GetPagedWEtlIntermediadoresFilial(string serializedEntitySearch, int skip, int take)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedWEtlIntermediadoresFilial,GetJsonPagedWEtlIntermediadoresFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Null or empty criteria page through the whole table.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			// Column-mapped criteria for the Entity SQL predicate; the original list feeds the
			// business filter.
			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlIntermediadoresFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			// "true" keeps the Where valid when there are no criteria.
			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";
			// The Entity SQL OrderBy runs before projection, giving Skip and Take a deterministic
			// order.
			var entityQuery = (from entity0 in ObjectContext.W_ETL_INTERMEDIADORES_FILIAL.Where(queryEntity, queryParameters.ToArray()).OrderBy("it.[COD_FILIAL] ASC, it.[IDCADINTTRAN] ASC, it.[ID_INTERMEDIADOR] ASC")
			select
				new WEtlIntermediadoresFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					FiltroRep = "ID_INTERMEDIADOR=" + (((System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_INTERMEDIADOR)).Trim() + ""))
							,
					TabelaRep = ("LOJA_INTERMEDIADORES_TRANSACAO_FILIAL")
				});
			// This filter is applied before Skip and Take, so it narrows the rows before the page
			// is taken; OnSearching is applied to the page.
			SetWEtlIntermediadoresFilialBusinessFilter(ref entityQuery, entitySearchList);
			// For example, skip 20 and take 10 return rows 21 to 30 of the ordered, filtered set.
			entityQuery = entityQuery.Skip(skip).Take(take);
			WEtlIntermediadoresFilial.OnSearching(ref entityQuery, true, entitySearchList);
			
            return entityQuery;
		}

		/// <summary>
		/// Count for the paged WEtlIntermediadoresFilial query; it has no Json wrapper, so its
		/// guard compares one exact operation name.
		/// </summary>
		[WEtlIntermediadoresFilialQueryCustomAuthorization]
		[WEtlIntermediadoresFilialQueryCustomAuthorizationAuto]
		[Invoke(HasSideEffects=true)]
		public int GetWEtlIntermediadoresFilialCounting(string serializedEntitySearch)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetWEtlIntermediadoresFilialCounting")
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Same criteria handling as the paged query, so both read one serialized definition.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(WEtlIntermediadoresFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			// "true" makes the count cover the whole table when there are no criteria.
			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";

			// Only the Entity SQL predicate is applied; the business filter and OnSearching used
			// by the paged query are not. Selecting the constant 1 keeps the query to a row count.
			return ObjectContext.W_ETL_INTERMEDIADORES_FILIAL.Where(queryEntity, queryParameters.ToArray()).Select(entity => 1).Count();
		}

		#endregion WEtlIntermediadoresFilial

		#region LojaIntermediadoresTransacaoFilial

		/// <summary>
		/// Json-facing wrapper for the paged query.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetJsonPagedLojaIntermediadoresTransacaoFilial(string serializedEntitySearch, int skip, int take)
		{
			 return this.GetPagedLojaIntermediadoresTransacaoFilial(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Paged criteria search in the same fixed key order, with no OnSearching hook.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
		public IQueryable<LojaIntermediadoresTransacaoFilial> GetPagedLojaIntermediadoresTransacaoFilial(string serializedEntitySearch, int skip, int take)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedLojaIntermediadoresTransacaoFilial,GetJsonPagedLojaIntermediadoresTransacaoFilial,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Null or empty criteria page through the whole table.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			// Column-mapped criteria for the predicate; the original list feeds the business
			// filter.
			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaIntermediadoresTransacaoFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			// "true" keeps the predicate valid when empty.
			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";
			// Ordered before projection so Skip and Take see a stable sequence.
			var entityQuery = (from entity0 in ObjectContext.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.Where(queryEntity, queryParameters.ToArray()).OrderBy("it.[COD_FILIAL] ASC, it.[IDCADINTTRAN] ASC, it.[ID_INTERMEDIADOR] ASC")
			select
				new LojaIntermediadoresTransacaoFilial() { 

					CodFilial = entity0.COD_FILIAL,
					CodigoFilial = entity0.CODIGO_FILIAL,
					Idcadinttran = entity0.IDCADINTTRAN,
					IdIntermediador = entity0.ID_INTERMEDIADOR,
					Inativo = entity0.INATIVO,
					DataParaTransferencia = string.Empty
				});
			// Filtering before Skip and Take makes the page come from the filtered rows rather
			// than shrinking a page already taken.
			SetLojaIntermediadoresTransacaoFilialBusinessFilter(ref entityQuery, entitySearchList);
			entityQuery = entityQuery.Skip(skip).Take(take);
			
            return entityQuery;
		}

		/// <summary>
		/// Count for the paged query; the guard compares one exact operation name.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAuto]
		[Invoke(HasSideEffects=true)]
		public int GetLojaIntermediadoresTransacaoFilialCounting(string serializedEntitySearch)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLojaIntermediadoresTransacaoFilialCounting")
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Same criteria handling as the paged query.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryEntity = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();

			List<EntitySearch> entitySearchListAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaIntermediadoresTransacaoFilial), true);

			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListAux, ref queryEntity, queryParameters, "", "it", 0);

			// "true" counts all rows when there are no criteria.
			if (queryEntity.IsNullOrEmpty())
				queryEntity = "true";

			// Only the Entity SQL predicate applies here; the DataParaTransferencia business
			// filter is not part of the count.
			return ObjectContext.LOJA_INTERMEDIADORES_TRANSACAO_FILIAL.Where(queryEntity, queryParameters.ToArray()).Select(entity => 1).Count();
		}

		#endregion LojaIntermediadoresTransacaoFilial

		#region WEtlIntermediadoresFilial

		/// <summary>
		/// Called by the base Submit pipeline for each update entry. Change methods guard against
		/// their own exact operation name, and the change is only staged on the context;
		/// PersistChangeSet writes it inside the transaction.
		/// </summary>
		[WEtlIntermediadoresFilialUpdateCustomAuthorization]
		[WEtlIntermediadoresFilialUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateWEtlIntermediadoresFilial(WEtlIntermediadoresFilial entity)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWEtlIntermediadoresFilial")
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// No original entity is supplied, so ApplyChanges receives null for it.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Called by the base Submit pipeline for each insert entry; the staged insert is written
		/// by PersistChangeSet, after which Submit refreshes the entity's keys.
		/// </summary>
		[WEtlIntermediadoresFilialInsertCustomAuthorizationAuto]
		[Insert()]
		[WEtlIntermediadoresFilialInsertCustomAuthorization]
		public void InsertWEtlIntermediadoresFilial(WEtlIntermediadoresFilial entity)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWEtlIntermediadoresFilial")
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Staging only; the key values seen here are the ones SaveEntities reports as
			// TempValue.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Called for each delete entry; the deletion is staged and written inside the Submit
		/// transaction.
		/// </summary>
		[WEtlIntermediadoresFilialDeleteCustomAuthorization]
		[WEtlIntermediadoresFilialDeleteCustomAuthorizationAuto]
		[Delete()]
		public void DeleteWEtlIntermediadoresFilial(WEtlIntermediadoresFilial entity)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWEtlIntermediadoresFilial")
                {
                    AuthorizationResult result = new WEtlIntermediadoresFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// ApplyChanges receives null for the original entity and the Delete operation.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		#endregion

		#region LojaIntermediadoresTransacaoFilial

		/// <summary>
		/// Update handler for LojaIntermediadoresTransacaoFilial; same guard and staging as the
		/// other change methods.
		/// </summary>
		[Update()]
		[LojaIntermediadoresTransacaoFilialUpdateCustomAuthorization]
		[LojaIntermediadoresTransacaoFilialUpdateCustomAuthorizationAuto]
		public void UpdateLojaIntermediadoresTransacaoFilial(LojaIntermediadoresTransacaoFilial entity)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaIntermediadoresTransacaoFilial")
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Staged with no original entity; written when PersistChangeSet saves.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Insert handler; keys are refreshed by Submit after the save.
		/// </summary>
		[LojaIntermediadoresTransacaoFilialInsertCustomAuthorization]
		[Insert()]
		[LojaIntermediadoresTransacaoFilialInsertCustomAuthorizationAuto]
		public void InsertLojaIntermediadoresTransacaoFilial(LojaIntermediadoresTransacaoFilial entity)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaIntermediadoresTransacaoFilial")
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Staging only; written inside the Submit transaction.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Delete handler; same guard and staging pattern.
		/// </summary>
		[Delete()]
		[LojaIntermediadoresTransacaoFilialDeleteCustomAuthorizationAuto]
		[LojaIntermediadoresTransacaoFilialDeleteCustomAuthorization]
		public void DeleteLojaIntermediadoresTransacaoFilial(LojaIntermediadoresTransacaoFilial entity)
		{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaIntermediadoresTransacaoFilial")
                {
                    AuthorizationResult result = new LojaIntermediadoresTransacaoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    this.IsSecure = true;
                }
            }
			// Staged with no original entity; removed from the table when PersistChangeSet saves.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		#endregion

	}
}
