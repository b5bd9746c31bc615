/*
 * Exposes two entity sets, WEtlAdministradorasCartaoBloq and AdministradorasCartaoBloq, as
 * domain-service queries, counts, metadata and insert, update and delete operations over a POS9531
 * object context. Reads project table rows into these types and can be narrowed by a serialized
 * EntitySearch list. That list becomes an Entity SQL predicate plus LINQ filters on computed
 * properties, and reads can also be paged. Writes go through Submit: the base class runs the
 * Insert, Update and Delete methods, then PersistChangeSet opens a ReadCommitted transaction scope
 * that Submit completes only for an error-free change set. The IsSecure flag, the transaction
 * scope and the lazily created object context are shared by all calls on one instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;
	using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Linq.Expressions;
	using Beltaro.Data;
	using Beltaro.Tools;
    
	using Beltaro.POS9531.EDM;



    /// <summary>
    /// Class that represents the DomainService
    /// </summary>
    [EnableClientAccess()]
	[LjEtlAdministradoraCartaoBloqDomainServiceCustomAuthorization]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlAdministradoraCartaoBloqDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlAdministradoraCartaoBloqDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
		

		#region Variables
		/// <summary>
		/// Guards Initialize so base initialization and the AuthorizationContext are set up only
		/// once per instance, even though both SubmitData overloads call Initialize on every
		/// submission.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the last change set that passed through Submit, after AdjustHierarchyForSaving, so
		/// GetChangeSet can hand it to other code during or after processing.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Used only when CreateObjectContext has to build its own context; the parameterless and
		/// headers-only constructors pass an empty string here.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Either injected through a constructor or created on first use by CreateObjectContext,
		/// then reused for every query, ApplyChanges call and save on this instance.
		/// </summary>
		private POS9531 dataContext;
		/// <summary>
		/// Opened by PersistChangeSet and then completed, disposed and reset to null by Submit, so
		/// it spans at most one Submit call.
		/// </summary>
		private TransactionScope transactionScope;
		/// <summary>
		/// True only while SaveEntities runs its Submit; it tells Submit to read key values before
		/// and after the key refresh and record a mapping per entry.
		/// </summary>
		private bool _controlKeyMapping;
		/// <summary>
		/// Receives one DataKeyMapping per change-set entry while SaveEntities runs; the same list
		/// instance is cleared at the start of each call and returned to the caller.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		#endregion

		#region Constructors

		/// <summary>
		/// Every constructor chains into the three-argument one, so a null data context always
		/// means the context is built lazily from connectionString and Headers on first use.
		/// </summary>
		public LjEtlAdministradoraCartaoBloqDomainService()
			: this("", null, null) { }

		public LjEtlAdministradoraCartaoBloqDomainService(string connectionString) : this(connectionString, null, null) { }
		
		public LjEtlAdministradoraCartaoBloqDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

		public LjEtlAdministradoraCartaoBloqDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		public LjEtlAdministradoraCartaoBloqDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers) : base()
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		#endregion

		#region Properties
		/// <summary>
		/// When any in-body authorization check passes, it sets this to true, and every later check
		/// on the same instance is skipped. A caller that sets it beforehand bypasses those checks
		/// as well.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to the ExtendedPOS9531 constructor when the context is created lazily, so it must
		/// be set before the first access to ObjectContext to have any effect.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		#endregion

		#region Methods

		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and no Submit or
			// transaction is started.
			if (changeSetEntries.Count == 0)
				return null;
			
			// Because the field list is reused, clearing it here also empties any list returned to
			// a caller by an earlier SaveEntities call.
			_keyMappings.Clear();
			// Setting the flag on before Submit and off after it limits key recording to this
			// path; SubmitData and direct Submit calls record no mappings.
			_controlKeyMapping = true;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			// Holds one mapping per entry when the change set saved without errors inside a
			// transaction scope; when the set had errors or no scope was opened, it stays empty.
			return _keyMappings;
		}
        public override void Initialize(DomainServiceContext context)
        {
			// The guard makes repeated calls harmless: the DomainServiceContext passed on any call
			// after the first is ignored.
			if (!_isInitialized) {
				base.Initialize(context);
				// Authorization attributes evaluated through this context get a service provider
				// wrapped around this very instance, so they can inspect its state such as
				// Headers.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlAdministradoraCartaoBloqServiceProvider(this));
				_isInitialized = true;
			}
        }

		/// <summary>
		/// Return the DataContext for this session
		/// </summary>
		/// <returns>POS9531 object</returns>
		protected override POS9531 CreateObjectContext()
		{
			// A context injected through a constructor is returned as is, without the timeout and
			// metadata refresh applied to a freshly created one.
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9531(connectionString, Headers);
				// ObjectContext.CommandTimeout is measured in seconds, so int.MaxValue leaves
				// database commands from this context with no practical time limit.
				this.dataContext.CommandTimeout = int.MaxValue;
				this.dataContext.RefreshMetadata();
			}
			
			return this.dataContext;
		}


        #region API Methods

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Returns null until the first Submit on this instance; after that, it returns the
			// change set of the most recent Submit, even one that failed or was rejected.
			return currentChangeSet;
		}

		[Ignore]
		public POS9531 GetEDM()
		{
			// Reading ObjectContext makes the base class call CreateObjectContext on first access,
			// so this call may create and configure the context.
			return this.ObjectContext;
		}

		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// Applies the change to the object context directly, outside Submit and without
			// authorization checks, so nothing reaches the database until SaveCustomChanges or a
			// later save runs.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// Initialize must run before Submit because the base Submit works with the service
			// context; after the first call, the guard makes this a no-op.
			this.Initialize(context);
			// The operation is converted by enum member name, so ChangeOperation.Insert becomes
			// DomainOperation.Insert. A name absent from DomainOperation makes Enum.Parse throw
			// ArgumentException, and the single entry always gets id 0.
			this.Submit(new ChangeSet(new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) }));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before Initialize, so no service context is set up and nothing
			// is submitted.
			if (entityChanges.Count == 0)
				return;
			
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list positions from 0 to Count-1, and each operation is mapped
				// by member name to DomainOperation, as in the single-entity overload.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges or other callers attached to the context, outside
			// the transaction scope that Submit manages. AcceptAllChangesAfterSave then marks the
			// saved objects as unchanged in the state manager.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// A false result here would make Submit return false before anything runs; as written,
		/// every change set passes.
		/// </summary>
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Called after validation and before the base Submit runs the domain operations; it is
		/// empty, so it has no effect on the order of steps.
		/// </summary>
		void OnSavingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Runs only when Submit ends without an exception, after the transaction scope has been
		/// disposed, whether or not the change set had errors.
		/// </summary>
		void OnSavedChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Runs inside PersistChangeSet after the transaction scope is opened and before the base
		/// save, so any work placed here joins that transaction.
		/// </summary>
		void OnTransactingChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Runs after key refresh and just before Complete, so database work placed here is
		/// committed or rolled back together with the save.
		/// </summary>
		void OnTransactedChanges(ChangeSet changeSet)
		{
			
		}

		/// <summary>
		/// Submit passes every change set through this before validation; it returns the same set
		/// unchanged.
		/// </summary>
		ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Drives a whole save in a fixed order: adjust and store the set, validate, let the base
		/// run the domain operations and PersistChangeSet, refresh inserted keys and record
		/// mappings, complete the transaction, then always dispose the scope. The returned value is
		/// the base Submit result, or false when validation rejects the set.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// The local variable and the stored field both become the adjusted set, so later
				// steps and GetChangeSet see the same object.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				// A rejected set returns false at once; the finally block still runs, but
				// OnSavedChanges does not.
				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);
				// The base Submit invokes this class's Insert, Update and Delete methods for the
				// entries and then PersistChangeSet, which is what opens the transaction scope.
				result = base.Submit(changeSet);

				// Key refresh and Complete happen only when no entry reported an error and
				// PersistChangeSet actually opened a scope; otherwise finally disposes the scope
				// uncompleted, and the transaction rolls back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object tempKeyValue = null;
					object realKeyValue = null;
					string keyName = string.Empty;
					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property returned by GetKeyProperties is read, so
							// for a composite key only its first part appears in the mapping.
							keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							// Read before RefreshKeys, this is the key value the entry carried
							// into the save; it is stored as TempValue.
							realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
						}

						// Se for entidade Beltaro
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
							((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

						if (_controlKeyMapping)
                        {
							// Read after RefreshKeys, this value is stored as RealValue. For
							// example, an insert sent with key 0 and stored as 57 maps TempValue 0
							// to RealValue 57, while an update with key 8 maps 8 to 8.
							tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = tempKeyValue, TempValue = realKeyValue });
						}
					}

					OnTransactedChanges(changeSet);
					// Commits the transaction; without this call, the Dispose in finally rolls
					// back everything the save wrote.
					transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Any failure in the steps above, including one thrown by Complete, is rethrown as
				// a DomainException built from the original exception's message and inner
				// exception.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Runs on success, on error and on early return alike, so no scope outlives one
				// Submit call and the next PersistChangeSet starts a fresh one.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception was thrown, including when the change set had errors
			// and the transaction was rolled back.
			OnSavedChanges(changeSet);
			return result;
		}

		protected override bool PersistChangeSet()
		{
			// TransactionScopeOption.Required joins an ambient transaction if the caller already
			// has one, and otherwise starts a new one at ReadCommitted. Submit, not this method,
			// completes and disposes the scope.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(ChangeSet);
			// The base save runs inside the ambient transaction opened above, so its writes stay
			// uncommitted until Submit calls Complete.
			bool result = base.PersistChangeSet();
			return result;
		}
		
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// Returns the same string as GetMetaData; the two differ only in the HasSideEffects
			// flag on their Invoke attribute.
			return this.GetMetaData(entityName);
		}
 
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			
			// Criando coleção para retorno
			List<BeltaroEntityReferenceInfo> jsFpCollection = new List<BeltaroEntityReferenceInfo>();
			
			//INICIO - WEtlAdministradorasCartaoBloq
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq"))
			{
				// This block runs when entityName matches this full type name through InList. It
				// adds one descriptor naming the clear, paged-query and counting methods a client
				// calls for the entity, with property information that GetFunctionalPoints reads
				// from the type that Type.GetType finds.
				jsFpCollection.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "WEtlAdministradorasCartaoBloq",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq",
					ParentClassName = null,
					DisplayName = "WEtlAdministradorasCartaoBloq",
					ClearMethodName = "ClearWEtlAdministradorasCartaoBloq",
					QueryMethodName = "GetPagedWEtlAdministradorasCartaoBloq",
					CountingMethodName = "GetWEtlAdministradorasCartaoBloqCounting",	
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.WEtlAdministradorasCartaoBloq")),
				});
				
			}
			//FIM - WEtlAdministradorasCartaoBloq

			//INICIO - AdministradorasCartaoBloq
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.AdministradorasCartaoBloq"))
			{
				// Same descriptor shape for AdministradorasCartaoBloq, pointing at its own clear,
				// paged-query and counting methods.
				jsFpCollection.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "AdministradorasCartaoBloq",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq",
					ParentClassName = null,
					DisplayName = "AdministradorasCartaoBloq",
					ClearMethodName = "ClearAdministradorasCartaoBloq",
					QueryMethodName = "GetPagedAdministradorasCartaoBloq",
					CountingMethodName = "GetAdministradorasCartaoBloqCounting",	
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.AdministradorasCartaoBloq")),
				});
				
			}
			//FIM - AdministradorasCartaoBloq
		
			string jsReturn = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(jsFpCollection);
			// An entityName that matches neither block serializes an empty list.
			return jsReturn;
			
		}

		#region WEtlAdministradorasCartaoBloq

 
		/// <summary>
		/// Método retorna uma collection do objeto - WEtlAdministradorasCartaoBloq - no formato JSON
		/// Metodo que permite limpar o filtro Rep
		/// </summary>
		/// <returns>WEtlAdministradorasCartaoBloq no formato JSON</returns>		
		[Query(HasSideEffects = false)]
		public IEnumerable<WEtlAdministradorasCartaoBloq> ClearJsonWEtlAdministradorasCartaoBloq()
		{
			// Delegates, so both names return the same single blank entity.
			return this.ClearWEtlAdministradorasCartaoBloq();
		}
		/// <summary>
		/// Método retorna uma collection do objeto - WEtlAdministradorasCartaoBloq
		/// Metodo que permite limpar o filtro Rep
		/// </summary>
		/// <returns>WEtlAdministradorasCartaoBloq no formato EN</returns>		
		[Query(HasSideEffects = true)]
		public IEnumerable<WEtlAdministradorasCartaoBloq> ClearWEtlAdministradorasCartaoBloq()
		{
			// Returns exactly one default-constructed entity and reads nothing from the database;
			// callers get a blank record with no filter values.
			return new List<WEtlAdministradorasCartaoBloq>
			 {
				 new WEtlAdministradorasCartaoBloq { }
			 };
			
		}

		/// <summary>
		/// Método retorna uma collection do objeto - WEtlAdministradorasCartaoBloq - no formato JSON
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>WEtlAdministradorasCartaoBloq no formato JSON</returns>
		[Query(HasSideEffects = false)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetJsonWEtlAdministradorasCartaoBloq()
		{
			// Same query as GetWEtlAdministradorasCartaoBloq, including its authorization step and
			// its OnSearching call.
			return this.GetWEtlAdministradorasCartaoBloq();
		}

		/// <summary>
		/// Método retorna uma collection do objeto - WEtlAdministradorasCartaoBloq
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>WEtlAdministradorasCartaoBloq no formato EN</returns>
		[Query(HasSideEffects = true)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloq()
		{
			// This check is skipped once IsSecure is true, and also when there is no
			// AuthorizationContext or no current operation; the same pattern repeats in every
			// query below.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						// The check is skipped when the current operation is this method or its
						// Json twin, because the framework evaluates the attributes of the invoked
						// operation itself. The surrounding commas make the match exact: the name
						// GetWEtlAdministradorasCartaoBloqNoAssociations becomes
						// ",GetWEtlAdministradorasCartaoBloqNoAssociations,", which this list does
						// not contain.
						if (!(",GetWEtlAdministradorasCartaoBloq,GetJsonWEtlAdministradorasCartaoBloq,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							// When this method is called from another operation, the Auto
							// attribute is evaluated directly, and any result other than Allowed
							// becomes a DomainException carrying its message.
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							// Marks the instance as authorized, so every later in-body check on it
							// is skipped.
							IsSecure = true;
						}
					}
				}
			}

			ObjectSet<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> query = ObjectContext.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ;
			// The projection is translated and run by the database. FiltroRep is built per row, so
			// administrator code 12 gives "CODIGO_ADMINISTRADORA=12", while TabelaRep is the same
			// constant on every row.
			IQueryable<WEtlAdministradorasCartaoBloq> resultQuery = query.Select(entity0 => new WEtlAdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = entity0.CODIGO_FILIAL,
				 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				 FiltroRep = "CODIGO_ADMINISTRADORA=" + entity0.CODIGO_ADMINISTRADORA,
				 TabelaRep = "ADMINISTRADORAS_CARTAO_BLOQ",
			});

			// OnSearching receives the query by ref and may replace it; this path passes false and
			// an empty search list because no filter was requested.
			WEtlAdministradorasCartaoBloq.OnSearching(ref resultQuery, false, new List<EntitySearch>());

			// The query is returned without being executed; it runs when the framework or caller
			// enumerates it, so further operators can still compose onto it.
			return resultQuery;
		}

		/// <summary>
		/// Método retorna uma collection do objeto - WEtlAdministradorasCartaoBloq - no formato JSON
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>WEtlAdministradorasCartaoBloq no formato JSON</returns>
		[Query(HasSideEffects = false)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetJsonWEtlAdministradorasCartaoBloqNoAssociations()
		{
			// Delegates to the NoAssociations query, so authorization and the OnSearching flag are
			// the ones used there.
			return this.GetWEtlAdministradorasCartaoBloqNoAssociations();
		}

		/// <summary>
		/// Método retorna uma collection do objeto - WEtlAdministradorasCartaoBloq
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>WEtlAdministradorasCartaoBloq no formato EN</returns>
		[Query(HasSideEffects = true)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqNoAssociations()
		{
			// Same authorization pattern as GetWEtlAdministradorasCartaoBloq, with this method's
			// own name pair excluded from the direct check.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetWEtlAdministradorasCartaoBloqNoAssociations,GetJsonWEtlAdministradorasCartaoBloqNoAssociations,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}

			ObjectSet<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> query = ObjectContext.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ;
			// The projection is identical to the plain query, including the computed FiltroRep and
			// the constant TabelaRep.
			IQueryable<WEtlAdministradorasCartaoBloq> resultQuery = query.Select(entity0 => new WEtlAdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = entity0.CODIGO_FILIAL,
				 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				 FiltroRep = "CODIGO_ADMINISTRADORA=" + entity0.CODIGO_ADMINISTRADORA,
				 TabelaRep = "ADMINISTRADORAS_CARTAO_BLOQ",
			});

			// Differs from the plain query only in passing true to OnSearching.
			WEtlAdministradorasCartaoBloq.OnSearching(ref resultQuery, true, new List<EntitySearch>());

			return resultQuery;
		}
		#endregion

		#region AdministradorasCartaoBloq

 
		/// <summary>
		/// Método retorna uma collection do objeto - AdministradorasCartaoBloq - no formato JSON
		/// Metodo que permite limpar o filtro Rep
		/// </summary>
		/// <returns>AdministradorasCartaoBloq no formato JSON</returns>		
		[Query(HasSideEffects = false)]
		public IEnumerable<AdministradorasCartaoBloq> ClearJsonAdministradorasCartaoBloq()
		{
			// Delegates to ClearAdministradorasCartaoBloq.
			return this.ClearAdministradorasCartaoBloq();
		}
		/// <summary>
		/// Método retorna uma collection do objeto - AdministradorasCartaoBloq
		/// Metodo que permite limpar o filtro Rep
		/// </summary>
		/// <returns>AdministradorasCartaoBloq no formato EN</returns>		
		[Query(HasSideEffects = true)]
		public IEnumerable<AdministradorasCartaoBloq> ClearAdministradorasCartaoBloq()
		{
			// One entity built with false as its constructor argument; nothing is read from the
			// database.
			return new List<AdministradorasCartaoBloq>
			 {
				 new AdministradorasCartaoBloq(false)
			 };
			
		}

		/// <summary>
		/// Método retorna uma collection do objeto - AdministradorasCartaoBloq - no formato JSON
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>AdministradorasCartaoBloq no formato JSON</returns>
		[Query(HasSideEffects = false)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetJsonAdministradorasCartaoBloq()
		{
			// Delegates to GetAdministradorasCartaoBloq, which performs the authorization step.
			return this.GetAdministradorasCartaoBloq();
		}

		/// <summary>
		/// Método retorna uma collection do objeto - AdministradorasCartaoBloq
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>AdministradorasCartaoBloq no formato EN</returns>
		[Query(HasSideEffects = true)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloq()
		{
			// Same authorization pattern, evaluated through the AdministradorasCartaoBloq Auto
			// attribute.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetAdministradorasCartaoBloq,GetJsonAdministradorasCartaoBloq,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}

			ObjectSet<ADMINISTRADORAS_CARTAO_BLOQ> query = ObjectContext.ADMINISTRADORAS_CARTAO_BLOQ;
			// CodigoFilial and DataParaTransferencia are not read from the table, so every row
			// carries empty strings in both.
			IQueryable<AdministradorasCartaoBloq> resultQuery = query.Select(entity0 => new AdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = String.Empty,
				 DataParaTransferencia = String.Empty,
			});

			// Unlike the WEtl queries, no OnSearching hook is applied to this result.
			return resultQuery;
		}

		/// <summary>
		/// Método retorna uma collection do objeto - AdministradorasCartaoBloq - no formato JSON
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>AdministradorasCartaoBloq no formato JSON</returns>
		[Query(HasSideEffects = false)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetJsonAdministradorasCartaoBloqNoAssociations()
		{
			// Delegates to the NoAssociations query.
			return this.GetAdministradorasCartaoBloqNoAssociations();
		}

		/// <summary>
		/// Método retorna uma collection do objeto - AdministradorasCartaoBloq
		/// Retorna todas as Instancias
		/// </summary>
		/// <returns>AdministradorasCartaoBloq no formato EN</returns>
		[Query(HasSideEffects = true)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqNoAssociations()
		{
			// Same authorization pattern, with the NoAssociations name pair excluded.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetAdministradorasCartaoBloqNoAssociations,GetJsonAdministradorasCartaoBloqNoAssociations,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}

			ObjectSet<ADMINISTRADORAS_CARTAO_BLOQ> query = ObjectContext.ADMINISTRADORAS_CARTAO_BLOQ;
			// Same projection as GetAdministradorasCartaoBloq; the NoAssociations variant builds
			// the same query.
			IQueryable<AdministradorasCartaoBloq> resultQuery = query.Select(entity0 => new AdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = String.Empty,
				 DataParaTransferencia = String.Empty,
			});

			return resultQuery;
		}
		#endregion
		#region AdministradorasCartaoBloq

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the serialized search under the GUID's string form so the ByEntitySearchId
			// queries can find it by id later; the 8 is passed to AddWebCache as given.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, lookups with the same id find no definition and fall back to an
			// unfiltered search.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqByEntitySearchId(Guid entitySearchId)
		{
			// A missing entry or a non-string value becomes null through the as cast; the
			// ByEntitySearch method then uses an empty search list and returns all rows it is
			// authorized to return.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlAdministradorasCartaoBloqByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, forwarded to the NoAssociations search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup for AdministradorasCartaoBloq.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetAdministradorasCartaoBloqByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, forwarded to the AdministradorasCartaoBloq NoAssociations search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetAdministradorasCartaoBloqByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqByExample(WEtlAdministradorasCartaoBloq entity)
		{
			// ReadQueryFromEntityObject turns the example entity into an EntitySearch list. The
			// list is serialized, so the by-example path goes through the same parsing,
			// authorization and filtering as a search string sent by a client.
			var entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
			return this.GetWEtlAdministradorasCartaoBloqByEntitySearch(serializedEntityQuery);
		}

		[Ignore]
		public IEnumerable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqByExampleNoAssociations(WEtlAdministradorasCartaoBloq entity)
		{
			var entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			// Same round trip, ending in the NoAssociations search, which passes true to
			// OnSearching.
			string serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
			return this.GetWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations(serializedEntityQuery);
		}

		[Ignore]
		public IEnumerable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqByExample(AdministradorasCartaoBloq entity)
		{
			var entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			// Same round trip for AdministradorasCartaoBloq.
			string serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
			return this.GetAdministradorasCartaoBloqByEntitySearch(serializedEntityQuery);
		}

		[Ignore]
		public IEnumerable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqByExampleNoAssociations(AdministradorasCartaoBloq entity)
		{
			var entityQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			// Same round trip for AdministradorasCartaoBloq, ending in its NoAssociations search.
			string serializedEntityQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entityQuery);
			return this.GetAdministradorasCartaoBloqByEntitySearchNoAssociations(serializedEntityQuery);
		}

		[Query(HasSideEffects = false)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetJsonWEtlAdministradorasCartaoBloqByEntitySearch(string serializedEntitySearch)
		{
			// The Json twin differs only in HasSideEffects and delegates, so the search string is
			// parsed once, by the called method.
			return GetWEtlAdministradorasCartaoBloqByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqByEntitySearch(string serializedEntitySearch)
		{
			
			// Same authorization pattern, with this method's name pair excluded from the direct
			// check.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetWEtlAdministradorasCartaoBloqByEntitySearch,GetJsonWEtlAdministradorasCartaoBloqByEntitySearch,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}
			// A null or empty string becomes an empty search list; otherwise, the string is
			// deserialized into EntitySearch objects.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The rewritten list, not the deserialized one, drives both the Entity SQL predicate
			// and the business filter below.
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(WEtlAdministradorasCartaoBloq), true);
			// Fills queryWhere by reference and adds to parameters the ObjectParameter values
			// passed alongside the predicate to Where.
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			// ObjectQuery.Where needs a non-empty Entity SQL predicate, so an empty one becomes
			// "true", which keeps every row.
			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			// The predicate is applied to the table entity before the projection, so it can only
			// refer to table members.
			ObjectQuery<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> queryObject = ObjectContext.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray());

			IQueryable<WEtlAdministradorasCartaoBloq> resultQuery = queryObject.Select(entity0 => new WEtlAdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = entity0.CODIGO_FILIAL,
				 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				 FiltroRep = "CODIGO_ADMINISTRADORA=" + entity0.CODIGO_ADMINISTRADORA,
				 TabelaRep = "ADMINISTRADORAS_CARTAO_BLOQ",
			});

			// Conditions on FiltroRep and TabelaRep are applied here as LINQ filters on the
			// projection, because those values are computed in the select rather than stored in
			// the table.
			SetWEtlAdministradorasCartaoBloqBusinessFilter(ref resultQuery, newEntitySearch);
			// OnSearching runs last and receives the rewritten search list, with false as in the
			// unfiltered query.
			WEtlAdministradorasCartaoBloq.OnSearching(ref resultQuery, false, newEntitySearch);

			return resultQuery;
		}

		[Query(HasSideEffects = false)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetJsonWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates to the NoAssociations search.
			return GetWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			
			// Same authorization pattern, with the NoAssociations name pair excluded.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations,GetJsonWEtlAdministradorasCartaoBloqByEntitySearchNoAssociations,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}
			// Parsing, predicate building and projection match
			// GetWEtlAdministradorasCartaoBloqByEntitySearch step for step.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(WEtlAdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			ObjectQuery<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> queryObject = ObjectContext.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray());

			IQueryable<WEtlAdministradorasCartaoBloq> resultQuery = queryObject.Select(entity0 => new WEtlAdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = entity0.CODIGO_FILIAL,
				 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				 FiltroRep = "CODIGO_ADMINISTRADORA=" + entity0.CODIGO_ADMINISTRADORA,
				 TabelaRep = "ADMINISTRADORAS_CARTAO_BLOQ",
			});

			SetWEtlAdministradorasCartaoBloqBusinessFilter(ref resultQuery, newEntitySearch);
			// The only difference from the plain search is the true flag passed to OnSearching.
			WEtlAdministradorasCartaoBloq.OnSearching(ref resultQuery, true, newEntitySearch);

			return resultQuery;
		}
		/// <summary>
		/// Adds LINQ filters for the two computed WEtl properties by scanning each matching
		/// search's expression list for Field, Operator, Value triples; the query is replaced
		/// through the ref parameter.
		/// </summary>
		[Ignore]
		private void SetWEtlAdministradorasCartaoBloqBusinessFilter(ref IQueryable<WEtlAdministradorasCartaoBloq> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched.
			if (entitySearchList.Count() > 0) 
			{		
				// Only searches addressed to WEtlAdministradorasCartaoBloq are applied; entries
				// for other entity names are ignored here.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "WEtlAdministradorasCartaoBloq")) 
				{
					// A field matches either by property name or by the text of its projection
					// expression, so both spellings of a FiltroRep condition are recognized.
					foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_ADMINISTRADORA=' + W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.CODIGO_ADMINISTRADORA"))) 
					{
						int index = entitySearch.Expressions.IndexOf(item);
						// Expressions are read as flat triples; a matching field not followed by
						// an Operator and a Value inside the list is skipped.
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value") 
						{
							string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
							Object tmpFiltroRep = entitySearch.Expressions[index + 2].Value;
							// A null or empty value adds no filter, so a blank criterion does not
							// narrow the result.
							if (!tmpFiltroRep.IsNullOrEmpty()) 
							{
								// Like values become string methods: "%12%" turns into Contains
								// "12", "%12" into EndsWith "12", and any other value, such as
								// "CODIGO%" or plain "CODIGO", into StartsWith with every %
								// removed.
								if (tmpOperator == "Like")
								{
									string _tempValue = tmpFiltroRep.ToString();
									// Right(1) and Left(1) are compared with "%", so a lone "%"
									// passes both tests and becomes Contains with an empty string.
									if (_tempValue.Right(1) == "%" && _tempValue.Left(1) == "%")
									{
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if(_tempValue.Left(1) == "%")
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "StartsWith";
									}
	
									tmpFiltroRep = _tempValue;
								}
						
								// Only ==, !=, Contains, StartsWith and EndsWith add a filter; any
								// other operator, such as ">", falls to default and leaves the
								// query as is.
								switch(tmpOperator) 
								{
									case "==":
										// The cast to String throws InvalidCastException when the
										// search value is not a string.
										string _tmpFiltroRep1 = (String)tmpFiltroRep; 
										query = query.Where(r => r.FiltroRep == _tmpFiltroRep1); 
										break;
									case "!=":
										string _tmpFiltroRep2 = (String)tmpFiltroRep; 
										query = query.Where(r => r.FiltroRep != _tmpFiltroRep2);  
										break;
									case "Contains":
										string _tmpFiltroRep7 = (String)tmpFiltroRep; 
										// LINQ to Entities translates Contains, StartsWith and
										// EndsWith into LIKE patterns on the computed FiltroRep
										// expression.
										query = query.Where(r => r.FiltroRep.Contains(_tmpFiltroRep7));  
										break;
									case "StartsWith":
										string _tmpFiltroRep8 = (String)tmpFiltroRep; 
										query = query.Where(r => r.FiltroRep.StartsWith(_tmpFiltroRep8));  
										break;
									case "EndsWith":
										string _tmpFiltroRep9 = (String)tmpFiltroRep; 
										query = query.Where(r => r.FiltroRep.EndsWith(_tmpFiltroRep9));  
										break;
									default:
										break;
								}
							}
			 			}
					}

					// TabelaRep is matched by name or by its quoted constant. Since every row
					// holds "ADMINISTRADORAS_CARTAO_BLOQ", == with that value keeps all rows, and
					// == with any other value keeps none.
					foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'ADMINISTRADORAS_CARTAO_BLOQ'"))) 
					{
						int index = entitySearch.Expressions.IndexOf(item);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value") 
						{
							string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
							Object tmpTabelaRep = entitySearch.Expressions[index + 2].Value;
							if (!tmpTabelaRep.IsNullOrEmpty()) 
							{
								// Same Like conversion as for FiltroRep: "%X%" becomes Contains,
								// "%X" becomes EndsWith, and anything else becomes StartsWith.
								if (tmpOperator == "Like")
								{
									string _tempValue = tmpTabelaRep.ToString();
									if (_tempValue.Right(1) == "%" && _tempValue.Left(1) == "%")
									{
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if(_tempValue.Left(1) == "%")
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "StartsWith";
									}
	
									tmpTabelaRep = _tempValue;
								}
						
								// Same operator switch as for FiltroRep; unknown operators add no
								// filter.
								switch(tmpOperator) 
								{
									case "==":
										string _tmpTabelaRep1 = (String)tmpTabelaRep; 
										query = query.Where(r => r.TabelaRep == _tmpTabelaRep1); 
										break;
									case "!=":
										string _tmpTabelaRep2 = (String)tmpTabelaRep; 
										query = query.Where(r => r.TabelaRep != _tmpTabelaRep2);  
										break;
									case "Contains":
										string _tmpTabelaRep7 = (String)tmpTabelaRep; 
										query = query.Where(r => r.TabelaRep.Contains(_tmpTabelaRep7));  
										break;
									case "StartsWith":
										string _tmpTabelaRep8 = (String)tmpTabelaRep; 
										query = query.Where(r => r.TabelaRep.StartsWith(_tmpTabelaRep8));  
										break;
									case "EndsWith":
										string _tmpTabelaRep9 = (String)tmpTabelaRep; 
										query = query.Where(r => r.TabelaRep.EndsWith(_tmpTabelaRep9));  
										break;
									default:
										break;
								}
							}
			 			}
					}

				}
			}
		}

		/// <summary>
		/// Delegates to the search method, which performs the authorization step.
		/// </summary>
		[Query(HasSideEffects = false)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetJsonAdministradorasCartaoBloqByEntitySearch(string serializedEntitySearch)
		{
			return GetAdministradorasCartaoBloqByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqByEntitySearch(string serializedEntitySearch)
		{
			
			// Same authorization pattern, evaluated through the AdministradorasCartaoBloq Auto
			// attribute.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetAdministradorasCartaoBloqByEntitySearch,GetJsonAdministradorasCartaoBloqByEntitySearch,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}
			// A null or empty string becomes an empty search list, which leads to the "true"
			// predicate below.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The rewrite is done against the AdministradorasCartaoBloq type, and its result feeds
			// both the predicate and the business filter.
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(AdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			// The Entity SQL predicate filters ADMINISTRADORAS_CARTAO_BLOQ rows before they are
			// projected.
			ObjectQuery<ADMINISTRADORAS_CARTAO_BLOQ> queryObject = ObjectContext.ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray());

			IQueryable<AdministradorasCartaoBloq> resultQuery = queryObject.Select(entity0 => new AdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = String.Empty,
				 DataParaTransferencia = String.Empty,
			});

			// Only the business filter follows; this type has no OnSearching step.
			SetAdministradorasCartaoBloqBusinessFilter(ref resultQuery, newEntitySearch);
			return resultQuery;
		}

		[Query(HasSideEffects = false)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetJsonAdministradorasCartaoBloqByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates to the NoAssociations search.
			return GetAdministradorasCartaoBloqByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetAdministradorasCartaoBloqByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			
			// Same authorization pattern, with the NoAssociations name pair excluded.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetAdministradorasCartaoBloqByEntitySearchNoAssociations,GetJsonAdministradorasCartaoBloqByEntitySearchNoAssociations,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}
			// Parsing, predicate building and projection match
			// GetAdministradorasCartaoBloqByEntitySearch step for step.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(AdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			ObjectQuery<ADMINISTRADORAS_CARTAO_BLOQ> queryObject = ObjectContext.ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray());

			IQueryable<AdministradorasCartaoBloq> resultQuery = queryObject.Select(entity0 => new AdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = String.Empty,
				 DataParaTransferencia = String.Empty,
			});

			// The business filter is the last step, and the query is returned unexecuted.
			SetAdministradorasCartaoBloqBusinessFilter(ref resultQuery, newEntitySearch);
			return resultQuery;
		}
		/// <summary>
		/// Adds LINQ filters for the two AdministradorasCartaoBloq properties that the projection
		/// fills with empty strings, using the same triple scan and Like conversion as the WEtl
		/// filter.
		/// </summary>
		[Ignore]
		private void SetAdministradorasCartaoBloqBusinessFilter(ref IQueryable<AdministradorasCartaoBloq> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count() > 0) 
			{		
				// Only searches addressed to AdministradorasCartaoBloq are applied.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "AdministradorasCartaoBloq")) 
				{
					// CodigoFilial is projected as an empty string, so == with a non-empty value
					// keeps no rows, != keeps all of them, and StartsWith "A" keeps none.
					foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoFilial" || e.Value.ToString() == "String.Empty"))) 
					{
						int index = entitySearch.Expressions.IndexOf(item);
						// A field not followed by an Operator and a Value inside the list is
						// skipped.
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value") 
						{
							string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
							Object tmpCodigoFilial = entitySearch.Expressions[index + 2].Value;
							// A null or empty value adds no filter.
							if (!tmpCodigoFilial.IsNullOrEmpty()) 
							{
								// "%A%" becomes Contains "A", "%A" becomes EndsWith "A", and any
								// other value becomes StartsWith with all % removed.
								if (tmpOperator == "Like")
								{
									string _tempValue = tmpCodigoFilial.ToString();
									if (_tempValue.Right(1) == "%" && _tempValue.Left(1) == "%")
									{
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if(_tempValue.Left(1) == "%")
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "StartsWith";
									}
	
									tmpCodigoFilial = _tempValue;
								}
						
								// Operators other than the five listed leave the query unchanged.
								switch(tmpOperator) 
								{
									case "==":
										string _tmpCodigoFilial1 = (String)tmpCodigoFilial; 
										query = query.Where(r => r.CodigoFilial == _tmpCodigoFilial1); 
										break;
									case "!=":
										string _tmpCodigoFilial2 = (String)tmpCodigoFilial; 
										query = query.Where(r => r.CodigoFilial != _tmpCodigoFilial2);  
										break;
									case "Contains":
										string _tmpCodigoFilial7 = (String)tmpCodigoFilial; 
										query = query.Where(r => r.CodigoFilial.Contains(_tmpCodigoFilial7));  
										break;
									case "StartsWith":
										string _tmpCodigoFilial8 = (String)tmpCodigoFilial; 
										query = query.Where(r => r.CodigoFilial.StartsWith(_tmpCodigoFilial8));  
										break;
									case "EndsWith":
										string _tmpCodigoFilial9 = (String)tmpCodigoFilial; 
										query = query.Where(r => r.CodigoFilial.EndsWith(_tmpCodigoFilial9));  
										break;
									default:
										break;
								}
							}
			 			}
					}

					// DataParaTransferencia is also an empty string on every row, so the same
					// outcomes apply: == with a non-empty value matches nothing, and != matches
					// everything.
					foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataParaTransferencia" || e.Value.ToString() == "String.Empty"))) 
					{
						int index = entitySearch.Expressions.IndexOf(item);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value") 
						{
							string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
							Object tmpDataParaTransferencia = entitySearch.Expressions[index + 2].Value;
							if (!tmpDataParaTransferencia.IsNullOrEmpty()) 
							{
								// Same Like conversion as for CodigoFilial.
								if (tmpOperator == "Like")
								{
									string _tempValue = tmpDataParaTransferencia.ToString();
									if (_tempValue.Right(1) == "%" && _tempValue.Left(1) == "%")
									{
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if(_tempValue.Left(1) == "%")
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
                                    {
										_tempValue = _tempValue.Replace("%", "");
										tmpOperator = "StartsWith";
									}
	
									tmpDataParaTransferencia = _tempValue;
								}
						
								// Same operator switch; the cast throws when the value is not a
								// string.
								switch(tmpOperator) 
								{
									case "==":
										string _tmpDataParaTransferencia1 = (String)tmpDataParaTransferencia; 
										query = query.Where(r => r.DataParaTransferencia == _tmpDataParaTransferencia1); 
										break;
									case "!=":
										string _tmpDataParaTransferencia2 = (String)tmpDataParaTransferencia; 
										query = query.Where(r => r.DataParaTransferencia != _tmpDataParaTransferencia2);  
										break;
									case "Contains":
										string _tmpDataParaTransferencia7 = (String)tmpDataParaTransferencia; 
										query = query.Where(r => r.DataParaTransferencia.Contains(_tmpDataParaTransferencia7));  
										break;
									case "StartsWith":
										string _tmpDataParaTransferencia8 = (String)tmpDataParaTransferencia; 
										query = query.Where(r => r.DataParaTransferencia.StartsWith(_tmpDataParaTransferencia8));  
										break;
									case "EndsWith":
										string _tmpDataParaTransferencia9 = (String)tmpDataParaTransferencia; 
										query = query.Where(r => r.DataParaTransferencia.EndsWith(_tmpDataParaTransferencia9));  
										break;
									default:
										break;
								}
							}
			 			}
					}

				}
			}
		}

		/// <summary>
		/// Delegates to the paged query with the same search, skip and take.
		/// </summary>
		[Query(HasSideEffects = false)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetJsonPagedWEtlAdministradorasCartaoBloq(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedWEtlAdministradorasCartaoBloq(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<WEtlAdministradorasCartaoBloq> GetPagedWEtlAdministradorasCartaoBloq(string serializedEntitySearch, int skip, int take)
		{
			// Same authorization pattern, with the paged name pair excluded.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetPagedWEtlAdministradorasCartaoBloq,GetJsonPagedWEtlAdministradorasCartaoBloq,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}
			// Parsing and predicate building match the unpaged search.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(WEtlAdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			// Ordering by COD_FILIAL, then CODIGO_ADMINISTRADORA, gives Skip and Take a fixed row
			// order; LINQ to Entities does not accept Skip on unsorted input.
			var queryObject = ObjectContext.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray()).OrderBy(x => x.COD_FILIAL).ThenBy(x => x.CODIGO_ADMINISTRADORA);

			IQueryable<WEtlAdministradorasCartaoBloq> resultQuery = queryObject.Select(entity0 => new WEtlAdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = entity0.CODIGO_FILIAL,
				 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				 FiltroRep = "CODIGO_ADMINISTRADORA=" + entity0.CODIGO_ADMINISTRADORA,
				 TabelaRep = "ADMINISTRADORAS_CARTAO_BLOQ",
			});

			// The business filter runs before paging, so skip and take count filtered rows: skip
			// 20 and take 10 return rows 21 to 30 of the filtered, sorted set.
			SetWEtlAdministradorasCartaoBloqBusinessFilter(ref resultQuery, newEntitySearch);
			resultQuery = resultQuery.Skip(skip).Take(take);
			// OnSearching receives the query after paging, with true.
			WEtlAdministradorasCartaoBloq.OnSearching(ref resultQuery, true, newEntitySearch);

			return resultQuery;
		}

		[Invoke(HasSideEffects = true)]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorization]
		[WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		public int GetWEtlAdministradorasCartaoBloqCounting(string serializedEntitySearch)
		{
			// Parses and rewrites the search the same way as the paged query, but has no in-body
			// authorization check.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(WEtlAdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			ObjectQuery<W_ETL_ADMINISTRADORAS_CARTAO_BLOQ> queryObject = ObjectContext.W_ETL_ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray());

			// Projecting each row to the constant 1 keeps the counted query minimal; Count
			// executes it immediately.
			IQueryable<int> resultQuery = queryObject.Select(entity => 1);

			// The count covers only rows matching the Entity SQL predicate; conditions applied by
			// the business filter or OnSearching are not part of it.
			return resultQuery.Count();
		}

		[Query(HasSideEffects = false)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetJsonPagedAdministradorasCartaoBloq(string serializedEntitySearch, int skip, int take)
		{
			// Delegates to the paged query with the same search, skip and take.
			return this.GetPagedAdministradorasCartaoBloq(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		public IQueryable<AdministradorasCartaoBloq> GetPagedAdministradorasCartaoBloq(string serializedEntitySearch, int skip, int take)
		{
			// Same authorization pattern, with the paged name pair excluded.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext != null)
				{
					if (this.ServiceContext != null && this.ServiceContext.Operation != null)
					{
						if (!(",GetPagedAdministradorasCartaoBloq,GetJsonPagedAdministradorasCartaoBloq,")
							.Contains(string.Concat(",", this.ServiceContext.Operation.Name , ",")))
						{
							System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute().Authorize(this);
							if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
							{
								throw new DomainException(authorizationResult.ErrorMessage);
							}
							IsSecure = true;
						}
					}
				}
			}
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(AdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			// The same two-key ordering gives Skip and Take a fixed row order.
			var queryObject = ObjectContext.ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray()).OrderBy(x => x.COD_FILIAL).ThenBy(x => x.CODIGO_ADMINISTRADORA);

			IQueryable<AdministradorasCartaoBloq> resultQuery = queryObject.Select(entity0 => new AdministradorasCartaoBloq
			 {
				 CodFilial = entity0.COD_FILIAL,
				 CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
				 CodigoFilial = String.Empty,
				 DataParaTransferencia = String.Empty,
			});

			// Filtering before Skip and Take means the page is cut from the filtered rows; for
			// example, skip 0 and take 50 returns at most the first 50.
			SetAdministradorasCartaoBloqBusinessFilter(ref resultQuery, newEntitySearch);
			resultQuery = resultQuery.Skip(skip).Take(take);
			return resultQuery;
		}

		[System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
		[AdministradorasCartaoBloqQueryCustomAuthorization]
		[AdministradorasCartaoBloqQueryCustomAuthorizationAuto]
		public int GetAdministradorasCartaoBloqCounting(string serializedEntitySearch)
		{
			// Parses and rewrites the search like the paged query, with no in-body authorization
			// check.
			List<EntitySearch> queryOperators = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(queryOperators, typeof(AdministradorasCartaoBloq), true);
			ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref queryWhere, parameters);

			if (queryWhere.IsNullOrEmpty())
				queryWhere = "true";
				

			ObjectQuery<ADMINISTRADORAS_CARTAO_BLOQ> queryObject = ObjectContext.ADMINISTRADORAS_CARTAO_BLOQ.Where(queryWhere, parameters.ToArray());

			// Count runs immediately and returns the number of rows matching the predicate; the
			// business filter is not applied.
			IQueryable<int> resultQuery = queryObject.Select(entity => 1);

			return resultQuery.Count();
		}
		#endregion



		#region WEtlAdministradorasCartaoBloq

		[WEtlAdministradorasCartaoBloqUpdateCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqUpdateCustomAuthorization]
		[System.ServiceModel.DomainServices.Server.Update]
		public void UpdateWEtlAdministradorasCartaoBloq(WEtlAdministradorasCartaoBloq entity)
		{
			if (this.IsSecure == false)
			{
				// Unlike the queries, this check runs unless IsSecure is set or the current
				// operation is this very method with an AuthorizationContext present; a call with
				// no context, or from another operation, is checked directly.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "UpdateWEtlAdministradorasCartaoBloq")
				{					
					// Evaluates the Update Auto attribute and turns any result other than Allowed
					// into a DomainException.
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}

			// ApplyChanges receives null as the original entity; the database write happens later,
			// when Submit persists the change set inside its transaction.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
		}

		[System.ServiceModel.DomainServices.Server.Insert]
		[WEtlAdministradorasCartaoBloqInsertCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqInsertCustomAuthorization]
		public void InsertWEtlAdministradorasCartaoBloq(WEtlAdministradorasCartaoBloq entity)
		{
			
			// Same check rule as the update, keyed to the InsertWEtlAdministradorasCartaoBloq
			// operation name.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "InsertWEtlAdministradorasCartaoBloq")
				{							
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}

			// The insert is only attached to the context here; its key can change during the save,
			// which is what the key mapping in Submit records.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
		}

		[WEtlAdministradorasCartaoBloqDeleteCustomAuthorizationAuto]
		[WEtlAdministradorasCartaoBloqDeleteCustomAuthorization]
		[System.ServiceModel.DomainServices.Server.Delete]
		public void DeleteWEtlAdministradorasCartaoBloq(WEtlAdministradorasCartaoBloq entity)
		{
			
			// Same check rule, keyed to the DeleteWEtlAdministradorasCartaoBloq operation name.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "DeleteWEtlAdministradorasCartaoBloq")
				{							
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new WEtlAdministradorasCartaoBloqDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}

			// The delete is recorded in the context and written when the change set is persisted.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
		}
		#endregion
		#region AdministradorasCartaoBloq

		[AdministradorasCartaoBloqUpdateCustomAuthorizationAuto]
		[AdministradorasCartaoBloqUpdateCustomAuthorization]
		[System.ServiceModel.DomainServices.Server.Update]
		public void UpdateAdministradorasCartaoBloq(AdministradorasCartaoBloq entity)
		{
			
			// Same check rule, keyed to the UpdateAdministradorasCartaoBloq operation name and its
			// own Auto attribute.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "UpdateAdministradorasCartaoBloq")
				{							
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}

			// The update is attached with a null original and saved later by PersistChangeSet.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
		}

		[AdministradorasCartaoBloqInsertCustomAuthorization]
		[System.ServiceModel.DomainServices.Server.Insert]
		[AdministradorasCartaoBloqInsertCustomAuthorizationAuto]
		public void InsertAdministradorasCartaoBloq(AdministradorasCartaoBloq entity)
		{
			
			// Same check rule, keyed to the InsertAdministradorasCartaoBloq operation name.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "InsertAdministradorasCartaoBloq")
				{							
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}

			// The insert is attached here, and Submit refreshes its keys after the save.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
		}

		[AdministradorasCartaoBloqDeleteCustomAuthorization]
		[System.ServiceModel.DomainServices.Server.Delete]
		[AdministradorasCartaoBloqDeleteCustomAuthorizationAuto]
		public void DeleteAdministradorasCartaoBloq(AdministradorasCartaoBloq entity)
		{
			
			// Same check rule, keyed to the DeleteAdministradorasCartaoBloq operation name.
			if (this.IsSecure == false)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "DeleteAdministradorasCartaoBloq")
				{							
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new AdministradorasCartaoBloqDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}

			// The delete is applied to the context and committed only when Submit completes the
			// transaction.
			entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
		}
		#endregion
		#endregion
		#endregion
	}
}
