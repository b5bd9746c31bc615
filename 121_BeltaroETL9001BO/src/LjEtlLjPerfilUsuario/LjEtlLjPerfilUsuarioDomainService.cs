/*
 * Serves LJ_PERFIL_USUARIO profiles and their LJ_PERFIL_TRANSACAO rows as a domain service. Query
 * methods project the EDM tables into LjPerfilUsuario and LjPerfilTransacao objects, optionally
 * narrowed by a serialized EntitySearch list, paged or counted. Writes go through Submit, which
 * reshapes the change set, lets the framework call the Insert/Update/Delete methods and
 * PersistChangeSet, then refreshes inserted keys and completes the transaction scope
 * PersistChangeSet opened. Each query and CUD method authorizes at most once per instance, then
 * sets IsSecure. SaveEntities and SubmitData drive the same Submit path from server code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario
{
    
    /// <summary>
    /// This class represents the domain service for LjEtlLjPerfilUsuario database.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlLjPerfilUsuarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	[LjEtlLjPerfilUsuarioDomainServiceCustomAuthorization()]
    public class LjEtlLjPerfilUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// Raised only for the span of a SaveEntities call; while it is true, Submit pairs the key
		/// value read before and after RefreshKeys for every change-set entry and appends the pair
		/// to _keyMappings.
		/// </summary>
		private Boolean _controlKeyMapping;
	
		/// <summary>
		/// Data context.
		/// </summary>
		private Beltaro.POS9531.EDM.POS9531 dataContext;


		/// <summary>
		/// Conection String.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Flag if initialized or not .
		/// </summary>
		private bool _isInitialized;

		/// <summary>
        /// Current change set.
        /// </summary>
		private ChangeSet currentChangeSet;

		/// <summary>
		/// transacao de scope.
		/// </summary>
		private TransactionScope transactionScope;



        /// <summary>
        /// Get boolean value that defines that current user is secure.
        /// </summary>
        public bool IsSecure 
		{
 			get;
			set;
		}

		/// <summary>
        /// Get string value headers.
        /// </summary>
        public Dictionary<string, string> Headers 
		{
			get;
			set;
		}



        /// <summary>
        /// Constructor of LjEtlLjPerfilUsuarioDomainService.
        /// </summary>
        public LjEtlLjPerfilUsuarioDomainService()
            : this(String.Empty, null, null)
        {
        }

		/// <summary>
        /// Constructor of LjEtlLjPerfilUsuarioDomainService.
        /// </summary>
        /// <param name="connectionString"></param>
        public LjEtlLjPerfilUsuarioDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

		/// <summary>
        /// Constructor of LjEtlLjPerfilUsuarioDomainService.
        /// </summary>
        /// <param name="headers"></param>
        public LjEtlLjPerfilUsuarioDomainService(Dictionary<string, string> headers)
            : this(String.Empty, null, headers)
        {
		}

        /// <summary>
        /// Constructor of LjEtlLjPerfilUsuarioDomainService.
        /// </summary>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public LjEtlLjPerfilUsuarioDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

		/// <summary>
		/// Filled by Submit while _controlKeyMapping is set and returned as is by SaveEntities. The
		/// same list instance is cleared at the start of each SaveEntities call, so a caller still
		/// holding an earlier result sees it emptied.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Constructor of LjEtlLjPerfilUsuarioDomainService.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="dataContext"></param>
        /// <param name="headers"></param>
        public LjEtlLjPerfilUsuarioDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            // Every other constructor funnels here; an empty connection string and a null context
            // are stored as given, and CreateObjectContext decides later whether a context has to
            // be built from them.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

		/// <summary>
        /// Include keyMapping informations.
        /// </summary>
        /// <returns>Returns the list of key mappings.</returns>
		/// <param name="changeSetEntries">List of changeSet entries.</param>
		[Ignore] 
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null rather than an empty list, and Submit is never reached.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

		    this._keyMappings.Clear();
			// The flag brackets only this Submit, so mappings are collected for this batch and not
			// for client-driven submits. Example: if an inserted entity's first key reads -1
			// before RefreshKeys and 57 after, the list gets one mapping with TempValue -1 and
			// RealValue 57.
			this._controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			this._controlKeyMapping = false;
			return this._keyMappings;
		}

		/// <summary>
        /// Initialize the new LjEtlLjPerfilUsuarioDomainService instance.
        /// </summary>
        /// <param name="context"></param>
        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes the body run once per instance; SubmitData calls Initialize before
            // every submit, so only the first context passed to an instance ever takes effect.
            if (!this._isInitialized)
            {
                base.Initialize(context);
				

				// The AuthorizationContext is replaced by one whose service provider wraps this
				// instance; the query and CUD methods test this property for null when deciding
				// whether to call Authorize themselves.
				AuthorizationContext = new AuthorizationContext(new LjEtlLjPerfilUsuarioServiceProvider(this));
				
                this._isInitialized = true;
            }
        }

        /// <summary>
		/// Create object context.
		/// </summary>
		/// <returns>Returns the object context.</returns>
		protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext() 
		{
			// A context handed to the constructor is reused untouched; otherwise one
			// ExtendedPOS9531 is built from the stored connection string and headers and cached in
			// the field, so every later ObjectContext access shares it.
			if (this.dataContext == null)
			{
				// CommandTimeout is in seconds, so Int32.MaxValue keeps long-running commands from
				// being cut off by the default timeout.
				this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers)
				{
					CommandTimeout = Int32.MaxValue
				};

				// RefreshMetadata runs only when the context is built here, not on a context
				// supplied by the caller.
				this.dataContext.RefreshMetadata();
			}

			return this.dataContext;
		}
		
		
		/// <summary>
		/// Recover the atual changeSet.
		/// </summary>
		/// <returns>Atual change set.</returns>
		[Ignore]
		public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
		{
			// Returns the change set after AdjustHierarchyForSaving reshaped it in the latest
			// Submit; it stays null until Submit has run on this instance.
			return currentChangeSet;
		}


		/// <summary>
		/// Get the EDM instance.
		/// </summary>
		/// <returns>The EDM instance.</returns>
		[Ignore]
		public Beltaro.POS9531.EDM.POS9531 GetEDM()
		{
			// ObjectContext is the base-class property backed by CreateObjectContext, so this
			// hands out the same cached context the queries and CUD methods work on.
			return ObjectContext;
		}

		/// <summary>
        /// Add custom changes to object context.
        /// </summary>
        /// <param name="changedEntity">Entity modified.</param>
		/// <param name="originalEntity">Entity original.</param>
		/// <param name="operation">Inclusion operation (Insert/Update/Delete).</param>
        [Ignore] 
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Applies one entity's change directly to the context with no parent entity. Nothing
			// is saved until SaveCustomChanges, and this path bypasses Submit, so neither the
			// transaction scope nor the key mapping is involved.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

        /// <summary>
        /// Submit data changes to data context.
        /// </summary>
        /// <param name="context">Domain service context.</param>
        /// <param name="changedEntity">Entity with properties changed.</param>
        /// <param name="originalEntity">Original entity.</param>
        /// <param name="operation">Changed operation.</param>
        [Ignore] 
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// ChangeOperation is turned into DomainOperation by member name through Enum.Parse, so
			// both enums must share that name; a name DomainOperation lacks makes Enum.Parse throw
			// ArgumentException. The single entry always gets id 0.
			ChangeSetEntry[] changeSetEntries = 
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize must come before Submit so AuthorizationContext exists; on an instance
			// already initialized it does nothing.
			this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
        /// Submit data changes to data context using de list EntityChanges.
        /// </summary>
        /// <param name="context">Domain service context.</param>
        /// <param name="entityChanges">List of entity changes.</param>
        [Ignore] 
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing or submitting anything.
			if (entityChanges.Count == 0)
			{
				return;
			}

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			// Entry ids are the list positions, 0 to Count - 1, which keeps them unique inside the
			// change set; each operation goes through the same name-based Enum.Parse as the
			// single-entity overload.
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			this.Initialize(context);
			// The whole list is submitted as one change set, so it shares one transaction scope
			// and one error state.
			this.Submit(new ChangeSet(changeSetEntries));            
		}

        /// <summary>
        /// Save the changes to object context.
        /// </summary>
        [Ignore] 
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges placed in the context and accepts the changes
			// afterwards, so tracked entries return to unchanged; this save runs outside the
			// transaction scope that PersistChangeSet opens.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
        /// Method triggered when starting validation of the changes.
        /// </summary>
        /// <param name="changeSet">ChangeSet triggered.</param>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// A false result here makes Submit return false before base.Submit runs; as written
			// every change set passes.
			return true;
		}

		/// <summary>
        /// Method triggered when starting submit the changes to database.
        /// </summary>
        /// <param name="changeSet">ChangeSet triggered.</param>
        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

		/// <summary>
        /// Method triggered after submit the changes to database.
        /// </summary>
        /// <param name="changeSet">ChangeSet triggered.</param>
        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

		/// <summary>
        /// Method triggered when starting the database transaction.
        /// </summary>
        /// <param name="changeSet">ChangeSet triggered.</param>
        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

		/// <summary>
        /// Method triggered after complete the database transaction.
        /// </summary>
        /// <param name="changeSet">ChangeSet triggered.</param>
        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}


		/// <summary>
        /// Adjust the entries of change set to castcade save.
        /// </summary>
        /// <param name="changeSet">Changeset that will be used.</param>
        private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
            // Only entries whose entity is exactly LjPerfilUsuario, since the type-name test
            // excludes subclasses, and that carry no association maps are offered to the entity's
            // own AdjustHierarchyForSaving. ToList takes a snapshot, so the loop does not
            // enumerate the change set's live collection.
            bool changeSetModified = false;
			List<ChangeSetEntry> changeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjPerfilUsuario && e.Entity.GetType().Name == "LjPerfilUsuario" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach(ChangeSetEntry changeSetEntry in changeSetEntries)
            {
				// Each entity gets its entry and the whole change set, and reports through its
				// return value whether it altered anything.
				if (((LjPerfilUsuario)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                {
                    changeSetModified = true;
                }
            }

            // When any entity reports a change, a new ChangeSet is built over the entries as they
            // now stand and used from here on; otherwise the same instance is returned.
            if(changeSetModified)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
		}



		/// <summary>
        /// Submit data from changeset to database.
        /// </summary>
        /// <param name="changeSet">ChangeSet that will be submited to database.</param>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
			Boolean result = false;
			try
			{
				// currentChangeSet and the local both point at the adjusted change set, so
				// GetChangeSet and the rest of Submit see the same instance.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false validation returns before base.Submit; no transaction scope exists yet,
                // so the finally block has nothing to dispose.
                if (!this.OnValidatingChanges(changeSet))
                {
					return false;
                }
                
				this.OnSavingChanges(changeSet);
				// base.Submit authorizes, validates and calls the Insert/Update/Delete methods,
				// then PersistChangeSet, which opens transactionScope. If persisting never
				// happens, transactionScope stays null and the key and completion block below is
				// skipped.
				result = base.Submit(changeSet);

                // Only an error-free change set with an open scope gets its keys refreshed and its
                // transaction completed; otherwise disposing the scope in finally rolls the work
                // back.
                if (changeSet.HasError == false && !this.transactionScope.IsNull())
                {
					// realValue, tempValue and keyName carry over between iterations, but each is
					// rewritten per entry whenever key mapping is on.
					object realValue = null, tempValue = null;
					String keyName = string.Empty;
					foreach (var changeEntry in changeSet.ChangeSetEntries)
					{
						if (this._controlKeyMapping)
						{
							// The first key property's value is read before RefreshKeys so the
							// pre-save key can be paired with the value afterwards; an entity type
							// with no key property makes First throw.
							keyName = changeEntry.Entity.GetType().GetKeyProperties().First();
							tempValue = changeEntry.Entity.GetPropertyValue(keyName);
						}

                        // Only inserted entities of the Entity base type refresh their keys;
                        // updates and deletes keep theirs, so their mappings hold equal temp and
                        // real values.
                        if (changeEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
						{
							((Beltaro.Data.Entity)changeEntry.Entity).RefreshKeys();
                        }

						if (this._controlKeyMapping)
						{
							// Every entry gets a mapping, keyed by the entity's full type name, so
							// the caller can match temporary keys to saved ones per type.
							realValue = changeEntry.Entity.GetPropertyValue(keyName);
							this._keyMappings.Add(new DataKeyMapping
							                       	{
							                       		EntityTypeName = changeEntry.Entity.GetType().FullName,
							                       		RealValue = realValue,
							                       		TempValue = tempValue
							                       	});
						}
					}

                    // OnTransactedChanges still runs inside the transaction, before Complete marks
                    // the scope to commit when it is disposed.
                    this.OnTransactedChanges(changeSet);
					this.transactionScope.Complete();
                }
			}
			catch (Exception ex)
			{
				// Any exception, including a failed authorization, is rethrown as a
				// DomainException carrying the original message and the original's inner
				// exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is always disposed and cleared, so the next Submit on this instance
				// starts with none; disposing a scope that was never completed rolls its
				// transaction back.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

            
			// OnSavedChanges runs only when Submit neither throws nor stops at validation, after
			// the scope is gone and whether or not the change set had errors.
			this.OnSavedChanges(changeSet);
			
            
			return result;
        }

		/// <summary>
		/// Persists changes to backend.
		/// </summary>
		protected override Boolean PersistChangeSet()
		{
			// Required joins an ambient transaction when one exists and otherwise starts a new one
			// at ReadCommitted; an ambient transaction with a different isolation level makes this
			// constructor throw. The context save inside base.PersistChangeSet enlists in it, and
			// Submit later completes or disposes it.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
																						  	{
																								IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
																						  	});
            // this.ChangeSet is the change set the framework is submitting, the same instance
            // Submit passed to base.Submit.
            this.OnTransactingChanges(this.ChangeSet);	
			Boolean result = base.PersistChangeSet();
			return result;
		}

		[Invoke(HasSideEffects = false)]
		public String GetJsonMetaData(String entityName)
		{
			// Returns the same text as GetMetaData; only HasSideEffects differs, which in WCF RIA
			// Services lets the client fetch this one with GET while GetMetaData goes out as POST.
			return GetMetaData(entityName);
		}

		[Invoke(HasSideEffects = true)]
		public String GetMetaData(String entityName)
		{
			var result = new List<BeltaroEntityReferenceInfo>();
			// Both checks test the same LjPerfilUsuario full name, so that name yields two
			// entries, the profile and its child LjPerfilTransacao whose ParentClassName is
			// LjPerfilUsuario; any other name serializes an empty list. The recorded method names
			// are this service's clear, paging and counting operations.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilUsuario"))
			{
					result.Add(new BeltaroEntityReferenceInfo { ClassName="LjPerfilUsuario", NameSpace="Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario", ParentClassName = null, DisplayName = "LjPerfilUsuario", ClearMethodName = "ClearLjPerfilUsuario", QueryMethodName = "GetPagedLjPerfilUsuario", CountingMethodName = "GetLjPerfilUsuarioCounting", Properties=Type.GetType("Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilUsuario").GetFunctionalPoints(false)});
			}
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilUsuario"))
			{
					result.Add(new BeltaroEntityReferenceInfo { ClassName="LjPerfilTransacao", NameSpace="Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario", ParentClassName = "LjPerfilUsuario", DisplayName = "LjPerfilTransacao", ClearMethodName = "ClearLjPerfilTransacao", QueryMethodName = "GetPagedLjPerfilTransacao", CountingMethodName = "GetLjPerfilTransacaoCounting", Properties=Type.GetType("Beltaro.ETL9001.BO.LjEtlLjPerfilUsuario.LjPerfilTransacao").GetFunctionalPoints(false)});
			}
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

        [Query(HasSideEffects = false)]
        public IEnumerable<LjPerfilUsuario> ClearJsonLjPerfilUsuario()
        {
            // Like every Json twin here, it differs from its target only by HasSideEffects =
            // false.
            return ClearLjPerfilUsuario();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjPerfilUsuario> ClearLjPerfilUsuario()
        {
            // Builds a blank template: one empty LjPerfilUsuario whose LjPerfilTransacaoList
            // already holds one empty LjPerfilTransacao, so the caller gets both levels of the
            // hierarchy with default values and nothing touches the database.
            List<LjPerfilUsuario> result = new List<LjPerfilUsuario>();
			result.Add(new LjPerfilUsuario());
			result[0].LjPerfilTransacaoList = new List<LjPerfilTransacao>();
			((List<LjPerfilTransacao>)result[0].LjPerfilTransacaoList).Add(new LjPerfilTransacao());
            return result;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LjPerfilTransacao> ClearJsonLjPerfilTransacao()
        {
            return ClearLjPerfilTransacao();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LjPerfilTransacao> ClearLjPerfilTransacao()
        {
            // One blank LjPerfilTransacao with default values, with no database access.
            List<LjPerfilTransacao> result = new List<LjPerfilTransacao>();
			result.Add(new LjPerfilTransacao());
            return result;
        }

        [LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LjPerfilUsuario> GetJsonLjPerfilUsuario()
        {
            return GetLjPerfilUsuario();
        }

		[LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        public IQueryable<LjPerfilUsuario> GetLjPerfilUsuario()
        {
			// IsSecure short-cuts the check: once any method on this instance has authorized,
			// later calls skip it. Otherwise Authorize runs when the authorization context,
			// service context or operation is missing, or when the running operation is neither
			// this method nor its Json twin, which carry the attributes. The comma-wrapped list
			// keeps the match exact: GetLjPerfilUsuarioNoAssociations becomes
			// ",GetLjPerfilUsuarioNoAssociations,", which this list doesn't contain.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilUsuario,GetJsonLjPerfilUsuario,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denied result aborts with the authorization's error message before any
						// query is built.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// From here on the instance counts as authorized for every operation, not just
					// this one.
					this.IsSecure = true;
                }
            }
			
            // Rows are ordered by DATA_PARA_TRANSFERENCIA and projected into LjPerfilUsuario; each
            // carries its LjPerfilTransacao rows through a correlated subquery on ID_PERFIL, so
            // the whole tree stays one deferred query.
            IQueryable<LjPerfilUsuario> result =
                (from entity0 in ObjectContext.LJ_PERFIL_USUARIO
                orderby entity0.DATA_PARA_TRANSFERENCIA		 select new LjPerfilUsuario
				         	{
				         		// FiltroRep is computed in SQL: StringConvert pads the decimal
				         		// ID_PERFIL to a fixed width and Trim strips the padding, so
				         		// ID_PERFIL 42 gives "ID_PERFIL=42"; TabelaRep is the constant
				         		// table name for every row.
				         		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				         		IdPerfil = entity0.ID_PERFIL,
				         		NomePerfil = entity0.NOME_PERFIL,
				         		FiltroRep = ("ID_PERFIL=" + SqlFunctions.StringConvert((decimal)entity0.ID_PERFIL).Trim()),
				         		TabelaRep = "LJ_PERFIL_USUARIO",
				         		LjPerfilTransacaoList = 
				                 from entity1 in ObjectContext.LJ_PERFIL_TRANSACAO
				                 where entity1.ID_PERFIL == entity0.ID_PERFIL
				                 select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity1.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity1.ACESSO_ESPECIAL,
				         		Alterar = entity1.ALTERAR,
				         		Excluir = entity1.EXCLUIR,
				         		IdPerfil = entity1.ID_PERFIL,
				         		IdTransacao = entity1.ID_TRANSACAO,
				         		Imprimir = entity1.IMPRIMIR,
				         		Incluir = entity1.INCLUIR,
				         		Pesquisar = entity1.PESQUISAR,
				         	}
				         		});
			
			// OnSearching receives the query by ref and may replace it; false marks the variant
			// that loads associations, and null means there is no search list.
			LjPerfilUsuario.OnSearching(ref result, false, null);
		    return result;
        }


        [Query(HasSideEffects = false)]
        [LjPerfilTransacaoQueryCustomAuthorization]
		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		public IQueryable<LjPerfilTransacao> GetJsonLjPerfilTransacao()
        {
            return GetLjPerfilTransacao();
        }

		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        [LjPerfilTransacaoQueryCustomAuthorization]
		public IQueryable<LjPerfilTransacao> GetLjPerfilTransacao()
        {
			// Same once-per-instance check as the profile query, keyed on this method's own
			// operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilTransacao,GetJsonLjPerfilTransacao,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
            // No ordering and no OnSearching hook here, unlike the profile queries, so row order
            // is whatever the database returns.
            IQueryable<LjPerfilTransacao> result = 
                from entity0 in ObjectContext.LJ_PERFIL_TRANSACAO
                select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity0.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity0.ACESSO_ESPECIAL,
				         		Alterar = entity0.ALTERAR,
				         		Excluir = entity0.EXCLUIR,
				         		IdPerfil = entity0.ID_PERFIL,
				         		IdTransacao = entity0.ID_TRANSACAO,
				         		Imprimir = entity0.IMPRIMIR,
				         		Incluir = entity0.INCLUIR,
				         		Pesquisar = entity0.PESQUISAR,
				         	};
			
			return result;
        }

        [LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LjPerfilUsuario> GetJsonLjPerfilUsuarioNoAssociations()
        {
            return GetLjPerfilUsuarioNoAssociations();
        }

		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        [LjPerfilUsuarioQueryCustomAuthorization]
		public IQueryable<LjPerfilUsuario> GetLjPerfilUsuarioNoAssociations()
        {
			// Same check, with the NoAssociations operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilUsuarioNoAssociations,GetJsonLjPerfilUsuarioNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
            // The same profile projection without LjPerfilTransacaoList, so no subquery per row is
            // issued.
            IQueryable<LjPerfilUsuario> result =
                from entity0 in ObjectContext.LJ_PERFIL_USUARIO
                orderby entity0.DATA_PARA_TRANSFERENCIA
                select new LjPerfilUsuario
				         	{
				         		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				         		IdPerfil = entity0.ID_PERFIL,
				         		NomePerfil = entity0.NOME_PERFIL,
				         		FiltroRep = ("ID_PERFIL=" + SqlFunctions.StringConvert((decimal)entity0.ID_PERFIL).Trim()),
				         		TabelaRep = "LJ_PERFIL_USUARIO",
				         	};
			
			// true marks the variant without associations.
			LjPerfilUsuario.OnSearching(ref result, true, null);
		    return result;
        }


        [LjPerfilTransacaoQueryCustomAuthorization]
		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LjPerfilTransacao> GetJsonLjPerfilTransacaoNoAssociations()
        {
            return GetLjPerfilTransacaoNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[LjPerfilTransacaoQueryCustomAuthorization]
		public IQueryable<LjPerfilTransacao> GetLjPerfilTransacaoNoAssociations()
        {
			// Same check, with this method's operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilTransacaoNoAssociations,GetJsonLjPerfilTransacaoNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
            IQueryable<LjPerfilTransacao> result = 
                from entity0 in ObjectContext.LJ_PERFIL_TRANSACAO
                select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity0.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity0.ACESSO_ESPECIAL,
				         		Alterar = entity0.ALTERAR,
				         		Excluir = entity0.EXCLUIR,
				         		IdPerfil = entity0.ID_PERFIL,
				         		IdTransacao = entity0.ID_TRANSACAO,
				         		Imprimir = entity0.IMPRIMIR,
				         		Incluir = entity0.INCLUIR,
				         		Pesquisar = entity0.PESQUISAR,
				         	};
			
			return result;
        }

		/// <summary>
		/// Include entityList in cache.
		/// </summary>
		/// <param name="entitySearchId">EntitySearchId used in cache.</param>
        /// <param name="searchDefinition">Query definition about search.</param>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// The definition is stored under the Guid's string form with 8 as the helper's third
			// argument, so a later ByEntitySearchId call can run the search by id alone.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}


		/// <summary>
		/// Remove entityList in cache.
		/// </summary>
        /// <param name="entitySearchId">EntitySearchId used in cache.</param>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal the id no longer resolves, and ByEntitySearchId calls receive a null
			// definition.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

        [Query(HasSideEffects = true)]
        public IQueryable<LjPerfilUsuario> GetLjPerfilUsuarioByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that isn't a string, becomes null through as; the called
            // method treats a null or empty definition as an empty search list.
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjPerfilUsuarioByEntitySearch(searchDefinition);
        }

		[Query(HasSideEffects = true)]
		public IQueryable<LjPerfilTransacao> GetLjPerfilTransacaoByEntitySearchId(Guid entitySearchId)
        {
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Same cache lookup as the profile variant, feeding the transaction search.
            return GetLjPerfilTransacaoByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjPerfilUsuario> GetLjPerfilUsuarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjPerfilUsuarioByEntitySearchNoAssociations(searchDefinition);
        }

		[Query(HasSideEffects = true)]
		public IQueryable<LjPerfilTransacao> GetLjPerfilTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLjPerfilTransacaoByEntitySearchNoAssociations(searchDefinition);
        }

		[Ignore]
		public IEnumerable<LjPerfilUsuario> GetLjPerfilUsuarioByExample(LjPerfilUsuario entity)
		{
			// The example entity is turned into search criteria, serialized and passed to the
			// string-based search, which deserializes it again, so client and server searches
			// share one path. The result is still a deferred IQueryable exposed as IEnumerable.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjPerfilUsuarioByEntitySearch(searchDefinition);
		}
		[Ignore]
		public IEnumerable<LjPerfilTransacao> GetLjPerfilTransacaoByExample(LjPerfilTransacao entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjPerfilTransacaoByEntitySearch(searchDefinition);
		}

		[Ignore]
		public IEnumerable<LjPerfilUsuario> GetLjPerfilUsuarioByExampleNoAssociations(LjPerfilUsuario entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjPerfilUsuarioByEntitySearchNoAssociations(searchDefinition);
		}
		[Ignore]
		public IEnumerable<LjPerfilTransacao> GetLjPerfilTransacaoByExampleNoAssociations(LjPerfilTransacao entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjPerfilTransacaoByEntitySearchNoAssociations(searchDefinition);
		}

		
		[LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjPerfilUsuario> GetJsonLjPerfilUsuarioByEntitySearch(String serializedEntitySearch)
        {
            return GetLjPerfilUsuarioByEntitySearch(serializedEntitySearch);
        }

		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[LjPerfilUsuarioQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjPerfilUsuario> GetLjPerfilUsuarioByEntitySearch(String serializedEntitySearch)
        {
			// Same check, with this method's operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilUsuarioByEntitySearch,GetJsonLjPerfilUsuarioByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			// A null or empty definition means no criteria. The criteria go through
			// ReplaceFieldToFilterDataKey for LjPerfilUsuario and are then translated into Entity
			// SQL where text over alias "it" plus ObjectParameters; the untouched entitySearchList
			// is kept for the business filter and OnSearching.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjPerfilUsuario), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			// An empty where text becomes "true", so ObjectQuery.Where gets a valid Entity SQL
			// predicate that keeps every row.
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			
            // The string Where runs on the EDM table before projection, so it can reach table
            // columns only; the computed FiltroRep and TabelaRep are filtered afterwards by
            // SetLjPerfilUsuarioBusinessFilter.
            IQueryable<LjPerfilUsuario> result =
                (from entity0 in this.ObjectContext.LJ_PERFIL_USUARIO.Where(whereClause, queryValues.ToArray())
                orderby entity0.DATA_PARA_TRANSFERENCIA		 select new LjPerfilUsuario
				         	{
				         		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				         		IdPerfil = entity0.ID_PERFIL,
				         		NomePerfil = entity0.NOME_PERFIL,
				         		FiltroRep = ("ID_PERFIL=" + SqlFunctions.StringConvert((decimal)entity0.ID_PERFIL).Trim()),
				         		TabelaRep = "LJ_PERFIL_USUARIO",
				         		LjPerfilTransacaoList = 
				                 from entity1 in ObjectContext.LJ_PERFIL_TRANSACAO
				                 where entity1.ID_PERFIL == entity0.ID_PERFIL
				                 select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity1.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity1.ACESSO_ESPECIAL,
				         		Alterar = entity1.ALTERAR,
				         		Excluir = entity1.EXCLUIR,
				         		IdPerfil = entity1.ID_PERFIL,
				         		IdTransacao = entity1.ID_TRANSACAO,
				         		Imprimir = entity1.IMPRIMIR,
				         		Incluir = entity1.INCLUIR,
				         		Pesquisar = entity1.PESQUISAR,
				         	}
				         		});
			
			// The business filter reads the original list, not entitySearchBusiness, and appends
			// LINQ Where calls on the projected properties before OnSearching sees the query.
			SetLjPerfilUsuarioBusinessFilter(ref result, entitySearchList);
			LjPerfilUsuario.OnSearching(ref result, false, entitySearchList);
		    return result;
        }
		
		
		[LjPerfilTransacaoQueryCustomAuthorization]
		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjPerfilTransacao> GetJsonLjPerfilTransacaoByEntitySearch(String serializedEntitySearch)
        {
            return GetLjPerfilTransacaoByEntitySearch(serializedEntitySearch);
        }

		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        [LjPerfilTransacaoQueryCustomAuthorization]
		public IQueryable<LjPerfilTransacao> GetLjPerfilTransacaoByEntitySearch(String serializedEntitySearch)
        {
			// Same check, with this method's operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilTransacaoByEntitySearch,GetJsonLjPerfilTransacaoByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			// Same parse, key replacement and Entity SQL translation as the profile search,
			// against LjPerfilTransacao.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjPerfilTransacao), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			
            // Transactions have no computed properties, so nothing filters after the Entity SQL
            // where and no OnSearching hook runs.
            IQueryable<LjPerfilTransacao> result = 
                from entity0 in this.ObjectContext.LJ_PERFIL_TRANSACAO.Where(whereClause, queryValues.ToArray())
                select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity0.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity0.ACESSO_ESPECIAL,
				         		Alterar = entity0.ALTERAR,
				         		Excluir = entity0.EXCLUIR,
				         		IdPerfil = entity0.ID_PERFIL,
				         		IdTransacao = entity0.ID_TRANSACAO,
				         		Imprimir = entity0.IMPRIMIR,
				         		Incluir = entity0.INCLUIR,
				         		Pesquisar = entity0.PESQUISAR,
				         	};
			
			return result;
        }

		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[LjPerfilUsuarioQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
        public IQueryable<LjPerfilUsuario> GetJsonLjPerfilUsuarioByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLjPerfilUsuarioByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        public IQueryable<LjPerfilUsuario> GetLjPerfilUsuarioByEntitySearchNoAssociations(String serializedEntitySearch)
        {
			// Same check, with this method's operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilUsuarioByEntitySearchNoAssociations,GetJsonLjPerfilUsuarioByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjPerfilUsuario), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			
            // Filtering matches the associations variant: Entity SQL where first, then the
            // business filter on computed properties, only without the child list.
            IQueryable<LjPerfilUsuario> result =
                (from entity0 in this.ObjectContext.LJ_PERFIL_USUARIO.Where(whereClause, queryValues.ToArray())
                orderby entity0.DATA_PARA_TRANSFERENCIA		 select new LjPerfilUsuario
				         	{
				         		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				         		IdPerfil = entity0.ID_PERFIL,
				         		NomePerfil = entity0.NOME_PERFIL,
				         		FiltroRep = ("ID_PERFIL=" + SqlFunctions.StringConvert((decimal)entity0.ID_PERFIL).Trim()),
				         		TabelaRep = "LJ_PERFIL_USUARIO",
				         	});
			
			SetLjPerfilUsuarioBusinessFilter(ref result, entitySearchList);
			LjPerfilUsuario.OnSearching(ref result, true, entitySearchList);
		    return result;
        }
		
		
		[LjPerfilTransacaoQueryCustomAuthorization]
		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LjPerfilTransacao> GetJsonLjPerfilTransacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLjPerfilTransacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[LjPerfilTransacaoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        public IQueryable<LjPerfilTransacao> GetLjPerfilTransacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
			// Same check, with this method's operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetLjPerfilTransacaoByEntitySearchNoAssociations,GetJsonLjPerfilTransacaoByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjPerfilTransacao), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			
            IQueryable<LjPerfilTransacao> result = 
                from entity0 in this.ObjectContext.LJ_PERFIL_TRANSACAO.Where(whereClause, queryValues.ToArray())
                select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity0.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity0.ACESSO_ESPECIAL,
				         		Alterar = entity0.ALTERAR,
				         		Excluir = entity0.EXCLUIR,
				         		IdPerfil = entity0.ID_PERFIL,
				         		IdTransacao = entity0.ID_TRANSACAO,
				         		Imprimir = entity0.IMPRIMIR,
				         		Incluir = entity0.INCLUIR,
				         		Pesquisar = entity0.PESQUISAR,
				         	};
			
			return result;
        }

		[Ignore]
		private void SetLjPerfilUsuarioBusinessFilter(ref IQueryable<LjPerfilUsuario> query, List<EntitySearch> entitySearchList)
		{
			// Handles only criteria whose EntityName is LjPerfilUsuario and only the computed
			// FiltroRep and TabelaRep, which the Entity SQL where can't reach. A field may be
			// named by its property or by the projection expression text that produces it; an
			// empty list leaves the query untouched.
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjPerfilUsuario"))
				{
					foreach(EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_PERFIL=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_PERFIL_USUARIO.ID_PERFIL)).Trim()")))
					{
						String operatorQuery;
						Object tmpFiltroRep;
						// A criterion is a run of three expressions, Field then Operator then
						// Value. The bounds test keeps index + 2 inside the list, so a Field
						// lacking both followers is skipped; IndexOf locates the first expression
						// equal to this one.
						int indexEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexEntitySearchExpression + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexEntitySearchExpression + 2].Name == "Value")
						{
							operatorQuery = entitySearch.Expressions[indexEntitySearchExpression + 1].Value.ToString();
							tmpFiltroRep = entitySearch.Expressions[indexEntitySearchExpression + 2].Value;
							// A null or empty value adds no filter for this criterion.
							if (!tmpFiltroRep.IsNullOrEmpty())
							{
								// Like patterns become string methods by where the percent signs
								// sit, then every sign is removed: "%42%" gives Contains "42",
								// "%42" gives EndsWith "42", and both "42%" and a plain "42" give
								// StartsWith "42". Inner signs are stripped too, so "ID%42"
								// searches for "ID42".
								if (operatorQuery == "Like")
								{
									String value = tmpFiltroRep.ToString();
									if (value.Right(1) == "%" && value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										operatorQuery = "Contains";
									}
									else if (value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										operatorQuery = "EndsWith";
									}
									else
									{
										value = value.Replace("%", "");
										operatorQuery = "StartsWith";
									}
									tmpFiltroRep = value;
								}
	
								// Only ==, !=, Contains, StartsWith and EndsWith add a filter; any
								// other operator leaves the query unchanged. The value is cast to
								// String, so a non-string value makes the cast throw
								// InvalidCastException.
								switch (operatorQuery)
								{
									case "==":
										// Each case copies the value into its own local so the
										// lambda captures a fixed string, which Entity Framework
										// sends as a query parameter.
										String tmpFiltroRep1 = (String)tmpFiltroRep;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										String tmpFiltroRep2 = (String)tmpFiltroRep;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										String tmpFiltroRep7 = (String)tmpFiltroRep;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										String tmpFiltroRep8 = (String)tmpFiltroRep;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										String tmpFiltroRep9 = (String)tmpFiltroRep;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					// Same triple scan for TabelaRep. Every projected row has TabelaRep
					// "LJ_PERFIL_USUARIO", so these filters keep all rows or none: ==
					// "LJ_PERFIL_USUARIO" keeps all, StartsWith "X" keeps none.
					foreach(EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_PERFIL_USUARIO'")))
					{
						String operatorQuery;
						Object tmpTabelaRep;
						int indexEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if (indexEntitySearchExpression + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[indexEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexEntitySearchExpression + 2].Name == "Value")
						{
							operatorQuery = entitySearch.Expressions[indexEntitySearchExpression + 1].Value.ToString();
							tmpTabelaRep = entitySearch.Expressions[indexEntitySearchExpression + 2].Value;
							if (!tmpTabelaRep.IsNullOrEmpty())
							{
								// Same Like-to-method conversion as for FiltroRep.
								if (operatorQuery == "Like")
								{
									String value = tmpTabelaRep.ToString();
									if (value.Right(1) == "%" && value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										operatorQuery = "Contains";
									}
									else if (value.Left(1) == "%")
									{
										value = value.Replace("%", "");
										operatorQuery = "EndsWith";
									}
									else
									{
										value = value.Replace("%", "");
										operatorQuery = "StartsWith";
									}
									tmpTabelaRep = value;
								}
	
								switch (operatorQuery)
								{
									case "==":
										String tmpTabelaRep1 = (String)tmpTabelaRep;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										String tmpTabelaRep2 = (String)tmpTabelaRep;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										String tmpTabelaRep7 = (String)tmpTabelaRep;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										String tmpTabelaRep8 = (String)tmpTabelaRep;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										String tmpTabelaRep9 = (String)tmpTabelaRep;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
			}
		}
		
		[LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LjPerfilUsuario> GetJsonPagedLjPerfilUsuario(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjPerfilUsuario(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		public IQueryable<LjPerfilUsuario> GetPagedLjPerfilUsuario(String serializedEntitySearch, int skip, int take)
        {
			// Same check, with the paging operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetPagedLjPerfilUsuario,GetJsonPagedLjPerfilUsuario,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjPerfilUsuario), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			
            // Paging orders by ID_PERFIL rather than DATA_PARA_TRANSFERENCIA, which gives each row
            // a stable position across pages when ID_PERFIL values are unique.
            IQueryable<LjPerfilUsuario> result =
                (from entity0 in this.ObjectContext.LJ_PERFIL_USUARIO.Where(whereClause, queryValues.ToArray())
                orderby entity0.ID_PERFIL		 select new LjPerfilUsuario
				         	{
				         		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				         		IdPerfil = entity0.ID_PERFIL,
				         		NomePerfil = entity0.NOME_PERFIL,
				         		FiltroRep = ("ID_PERFIL=" + SqlFunctions.StringConvert((decimal)entity0.ID_PERFIL).Trim()),
				         		TabelaRep = "LJ_PERFIL_USUARIO",
				         	});
			
			SetLjPerfilUsuarioBusinessFilter(ref result, entitySearchList);
			// Skip and Take follow the business filter, so pages count only matching rows: skip
			// 20, take 10 returns the 21st to 30th match. OnSearching then receives the already
			// paged query.
			result = result.Skip(skip).Take(take);
			LjPerfilUsuario.OnSearching(ref result, true, entitySearchList);
		    return result;
        }

        [LjPerfilTransacaoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        [LjPerfilTransacaoQueryCustomAuthorization]
		public IQueryable<LjPerfilTransacao> GetJsonPagedLjPerfilTransacao(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjPerfilTransacao(serializedEntitySearch, skip, take);
        }

		[LjPerfilTransacaoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
        [LjPerfilTransacaoQueryCustomAuthorizationAuto]
		public IQueryable<LjPerfilTransacao> GetPagedLjPerfilTransacao(String serializedEntitySearch, int skip, int take)
        {
			// Same check, with the paging operation names.
			if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || !",GetPagedLjPerfilTransacao,GetJsonPagedLjPerfilTransacao,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
					AuthorizationResult authorizationResult = new LjPerfilTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjPerfilTransacao), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			
            // Ordered by ID_PERFIL then ID_TRANSACAO before paging; skip 0, take 25 returns the
            // first 25 rows in that order.
            IQueryable<LjPerfilTransacao> result = 
                (from entity0 in this.ObjectContext.LJ_PERFIL_TRANSACAO.Where(whereClause, queryValues.ToArray())
                orderby entity0.ID_PERFIL, entity0.ID_TRANSACAO select new LjPerfilTransacao
				         	{
				         		AcessoBloqueado = entity0.ACESSO_BLOQUEADO,
				         		AcessoEspecial = entity0.ACESSO_ESPECIAL,
				         		Alterar = entity0.ALTERAR,
				         		Excluir = entity0.EXCLUIR,
				         		IdPerfil = entity0.ID_PERFIL,
				         		IdTransacao = entity0.ID_TRANSACAO,
				         		Imprimir = entity0.IMPRIMIR,
				         		Incluir = entity0.INCLUIR,
				         		Pesquisar = entity0.PESQUISAR,
				         	}).Skip(skip).Take(take);
            
			return result;
        }

		[Invoke(HasSideEffects = true)]
		[LjPerfilUsuarioQueryCustomAuthorization]
		[LjPerfilUsuarioQueryCustomAuthorizationAuto]
		public int GetLjPerfilUsuarioCounting(String serializedEntitySearch)
		{
			// The count uses only the Entity SQL where built from the search; select 1 keeps the
			// projection empty so the database just counts matching rows. There is no IsSecure
			// block in this body.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LjPerfilUsuario), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			return (from entity in this.ObjectContext.LJ_PERFIL_USUARIO.Where(whereClause, queryValues.ToArray()) select 1).Count();
		}

		[Invoke(HasSideEffects = true)]
		[LjPerfilTransacaoQueryCustomAuthorization]
		[LjPerfilTransacaoQueryCustomAuthorizationAuto]
		public int GetLjPerfilTransacaoCounting(String serializedEntitySearch)
		{
			// Same count against LJ_PERFIL_TRANSACAO; a null or empty search counts every row.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = String.Empty;
			List<ObjectParameter> queryValues = new List<ObjectParameter>();
            List<EntitySearch> entitySearchBusiness = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof (LjPerfilTransacao), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchBusiness, ref whereClause, queryValues, String.Empty, "it", 0);
			if (whereClause.IsNullOrEmpty())
			{
				whereClause = "true";
			}
			return (from entity in this.ObjectContext.LJ_PERFIL_TRANSACAO.Where(whereClause, queryValues.ToArray()) select 1).Count();
		}

		[Update()]
		[LjPerfilUsuarioUpdateCustomAuthorizationAuto]
		[LjPerfilUsuarioUpdateCustomAuthorization]
		public void UpdateLjPerfilUsuario(LjPerfilUsuario entity)
        {
            // CUD methods compare the operation name exactly and have no Json twin; when the
            // framework is invoking UpdateLjPerfilUsuario itself, the explicit Authorize call is
            // skipped.
            if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || this.ServiceContext.Operation.Name != "UpdateLjPerfilUsuario")
                {
					AuthorizationResult result = new LjPerfilUsuarioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
			// No original entity and no parent are passed; ApplyChanges registers the update on
			// the shared ObjectContext, and the actual save happens later in PersistChangeSet
			// inside the transaction scope.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
		
		[LjPerfilUsuarioInsertCustomAuthorization]
      	[LjPerfilUsuarioInsertCustomAuthorizationAuto]
		[Insert()]
        public void InsertLjPerfilUsuario(LjPerfilUsuario entity)
        {
            // Same check, keyed on InsertLjPerfilUsuario.
            if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || this.ServiceContext.Operation.Name != "InsertLjPerfilUsuario")
				{
					AuthorizationResult result = new LjPerfilUsuarioInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					this.IsSecure = true;
				}
            }
			
			// The insert is registered here; Submit calls RefreshKeys on it after a successful
			// persist.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
		
		[LjPerfilUsuarioDeleteCustomAuthorizationAuto]
		[Delete()]
		[LjPerfilUsuarioDeleteCustomAuthorization]
        public void DeleteLjPerfilUsuario(LjPerfilUsuario entity)
        {
            // Same check, keyed on DeleteLjPerfilUsuario.
            if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || this.ServiceContext.Operation.Name != "DeleteLjPerfilUsuario")
                {
					AuthorizationResult result = new LjPerfilUsuarioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
			// The delete is registered on the context and saved with the rest of the change set.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }		
		
		[LjPerfilTransacaoUpdateCustomAuthorizationAuto]
		[LjPerfilTransacaoUpdateCustomAuthorization]
		[Update()]
        public void UpdateLjPerfilTransacao(LjPerfilTransacao entity)
        {
            // Same check, keyed on UpdateLjPerfilTransacao.
            if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || this.ServiceContext.Operation.Name != "UpdateLjPerfilTransacao")
                {
					AuthorizationResult result = new LjPerfilTransacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
            // A child's update is skipped when its parent LjPerfilUsuario is being deleted in the
            // same change set, so it isn't applied on top of the parent's delete; with no parent
            // or no change set it is always applied, and the parent is passed along to
            // ApplyChanges.
            if (entity.LjPerfilUsuario.IsNull() || this.ChangeSet.IsNull()	 || this.ChangeSet.GetChangeOperation(entity.LjPerfilUsuario) != ChangeOperation.Delete)
			{						
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjPerfilUsuario);
			}
        }
		
		[LjPerfilTransacaoInsertCustomAuthorization]
      	[LjPerfilTransacaoInsertCustomAuthorizationAuto]
		[Insert()]
        public void InsertLjPerfilTransacao(LjPerfilTransacao entity)
        {
            // Same check, keyed on InsertLjPerfilTransacao.
            if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || this.ServiceContext.Operation.Name != "InsertLjPerfilTransacao")
				{
					AuthorizationResult result = new LjPerfilTransacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					this.IsSecure = true;
				}
            }
			
            // Same parent test as the update: inserting a child under a profile that this change
            // set deletes applies nothing.
            if (entity.LjPerfilUsuario.IsNull() || this.ChangeSet.IsNull()	 || this.ChangeSet.GetChangeOperation(entity.LjPerfilUsuario) != ChangeOperation.Delete)
			{						
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjPerfilUsuario);
			}
        }
		
		[LjPerfilTransacaoDeleteCustomAuthorizationAuto]
		[Delete()]
		[LjPerfilTransacaoDeleteCustomAuthorization]
        public void DeleteLjPerfilTransacao(LjPerfilTransacao entity)
        {
            // Same check, keyed on DeleteLjPerfilTransacao.
            if (!this.IsSecure)
            {
				if (this.AuthorizationContext.IsNull() || this.ServiceContext.IsNull() || this.ServiceContext.Operation.IsNull() || this.ServiceContext.Operation.Name != "DeleteLjPerfilTransacao")
                {
					AuthorizationResult result = new LjPerfilTransacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					this.IsSecure = true;
                }
            }
			
            // Deleting a profile together with its three transactions runs this method three
            // times, yet none of the child deletes is applied because the parent's entry is a
            // Delete.
            if (entity.LjPerfilUsuario.IsNull() || this.ChangeSet.IsNull()	 || this.ChangeSet.GetChangeOperation(entity.LjPerfilUsuario) != ChangeOperation.Delete)
            {
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjPerfilUsuario);
            }
        }
    }
}
