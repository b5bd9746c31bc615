/*
 * Serves the LX_STATUS_NFCE_MSG table of the POS9522 Entity Framework model as a WCF RIA Services
 * domain service, projecting each row into an LxStatusNfceMsg with two computed fields, FiltroRep
 * and TabelaRep, that the table lacks. The search operations share one pipeline: a serialized
 * EntitySearch list becomes an Entity SQL predicate, the filtered rows are projected, criteria on
 * the computed fields are applied afterwards in LINQ, and LxStatusNfceMsg.OnSearching can still
 * replace the query. Writes go through the overridden Submit, which needs PersistChangeSet to open
 * the TransactionScope that Submit later completes and disposes. All operations share the IsSecure
 * flag, so once one authorization check passes the later checks on that instance are skipped.
 */
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	/// <summary>
	/// Domain service for LxStatusNfceMsg that also implements IDataServiceContext, so other code
	/// can push change sets into it directly. An instance holds state between calls: the object
	/// context, the last change set, the open transaction scope, the key mappings and IsSecure.
	/// Sharing one instance therefore shares all of that state, and an IsSecure value set by one
	/// operation also covers every later operation on the same instance.
	/// </summary>
	[DomainIdentifier("ProcessorOverviewLjEtLlxStatusNfceMsgDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor), Exclude = false)]
	[EnableClientAccess()]
	[LjEtLlxStatusNfceMsgDomainServiceCustomAuthorization]
	public class LjEtLlxStatusNfceMsgDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; Submit reads it to decide
		/// whether to record a temporary-to-real key pair for each change set entry.
		/// </summary>
		private bool _controlKeyMapping;
		/// <summary>
		/// Either supplied through the constructor or built on first use by CreateObjectContext;
		/// once set it is reused for every later query and save on this instance.
		/// </summary>
		private POS9522 dataContext;
		/// <summary>
		/// Used only when CreateObjectContext has to build an ExtendedPOS9522 itself; when a
		/// context is passed in, this value is never read.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Makes Initialize take effect once; a second call with a different DomainServiceContext
		/// is ignored, so the first context and its authorization setup stay in force.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set of the most recent Submit, after AdjustHierarchyForSaving, and is
		/// what GetChangeSet returns; it stays null until Submit is first called.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Non-null only between PersistChangeSet, which creates it, and the finally block of
		/// Submit, which disposes it and sets it back to null. Submit uses a non-null value as
		/// proof that the save reached the persistence step.
		/// </summary>
		private TransactionScope transactionScope;
		/// <summary>
		/// Once true, every operation below skips its own authorization check. Operations set it
		/// after a successful check, and because the setter is public a caller can also set it
		/// before calling.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to ExtendedPOS9522 when this service creates its own context; it is also set when
		/// a context is supplied, but then it is not used to build one.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Chains to the full constructor with an empty connection string and no context or
		/// headers, so the first use of ObjectContext builds an ExtendedPOS9522 from those values.
		/// </summary>
		public LjEtLlxStatusNfceMsgDomainService() 
			: this(string.Empty, null, null)
		{
		}

		/// <summary>
		/// Chains to the full constructor with only a connection string; the context is created
		/// later from it, with null headers.
		/// </summary>
		public LjEtLlxStatusNfceMsgDomainService(string connectionString) 
			: this(connectionString, null, null)
		{
		}

		/// <summary>
		/// Chains to the full constructor with headers only, and an empty connection string for the
		/// context built later.
		/// </summary>
		public LjEtLlxStatusNfceMsgDomainService(Dictionary<string, string> headers) 
			: this(string.Empty, null, headers)
		{
		}

		/// <summary>
		/// Uses the given context as is; CreateObjectContext will neither build a new one nor
		/// change its command timeout.
		/// </summary>
		public LjEtLlxStatusNfceMsgDomainService(POS9522 dataContext, Dictionary<string, string> headers) 
			: this(string.Empty, dataContext, headers)
		{
		}

		/// <summary>
		/// Filled by Submit while _controlKeyMapping is set. SaveEntities clears and returns this
		/// same list instance, so a list returned by one SaveEntities call is emptied and refilled
		/// by the next call on the same service.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Stores the three values without checking them; nothing is opened or connected until
		/// ObjectContext is first read.
		/// </summary>
		public LjEtLlxStatusNfceMsgDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

		/// <summary>
		/// Submits a batch of entries and reports, for each entry, the key value read before and
		/// after the save. The returned list is the shared _keyMappings field, filled during Submit
		/// while _controlKeyMapping is true.
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null, not an empty list, and leaves both _keyMappings and
			// _controlKeyMapping as they were.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

			// The clear has to come before the flag is raised, so only the pairs from this submit
			// end up in the list that is returned.
			_keyMappings.Clear();
			_controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
			// The flag is lowered only after Submit returns; if Submit throws, this line is not
			// reached.
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// Runs the base setup and installs the authorization context once per instance. SubmitData
		/// calls this before every Submit, and the guard keeps those repeated calls from replacing
		/// the first context.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The query and write operations treat a null AuthorizationContext as a reason to
				// run their Auto authorization attribute by hand, so this assignment decides
				// whether those checks are taken over by the framework.
				this.AuthorizationContext = new AuthorizationContext(new LjEtLlxStatusNfceMsgServiceProvider(this));
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Called by LinqToEntitiesDomainService the first time ObjectContext is read. A supplied
		/// context is returned as is. Otherwise an ExtendedPOS9522 is built from the stored
		/// connection string and headers, with the longest command timeout an int allows, and the
		/// same instance is kept for later calls.
		/// </summary>
		protected override POS9522 CreateObjectContext()
		{
			if (this.dataContext == null)
			{
				this.dataContext = new ExtendedPOS9522(connectionString, Headers);
				this.dataContext.CommandTimeout = int.MaxValue;
				((ObjectContext)this.dataContext).RefreshMetadata();
			}
			return this.dataContext;
		}

		/// <summary>
		/// Returns the change set kept by the last Submit, after AdjustHierarchyForSaving, or null
		/// if Submit has not run on this instance.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}

		/// <summary>
		/// Reading ObjectContext here creates the context through CreateObjectContext if it does
		/// not exist yet.
		/// </summary>
		[Ignore()]
		public POS9522 GetEDM()
		{
			return this.ObjectContext;
		}

		/// <summary>
		/// Applies one change to the object context without saving and without the transaction or
		/// key mapping that Submit adds; SaveCustomChanges writes it out.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Wraps one change in a single-entry change set with id 0 and runs it through Initialize
		/// and Submit. The ChangeOperation is turned into a DomainOperation by name, so an
		/// operation with no DomainOperation of the same name makes Enum.Parse throw before
		/// anything is submitted.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};

			// Initialize must run before Submit so the service and its authorization context
			// exist; on an instance that is already initialized the call does nothing.
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Builds one change set from a list of changes, giving each entry its list position as id
		/// (0, 1, 2 and so on), and submits it as one unit, so all entries share one transaction
		/// scope.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once without initializing or submitting.
			if (entityChanges.Count == 0)
			{
				return;
			}

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for(int x = 0;x < entityChanges.Count; x++)
			{
				changeSetEntries.Add(
					new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())));
			}

			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}

		/// <summary>
		/// Saves whatever is pending in the object context and accepts the changes. It runs outside
		/// Submit, so no TransactionScope from this class wraps it, no key mappings are recorded
		/// and none of the On hooks run.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Submit stops and returns false when this returns false, before base.Submit runs; as
		/// written it returns true, so every change set goes on to the base processing.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Called by Submit just before base.Submit, once validation has passed.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called by Submit after the transaction scope has been released, and only when nothing
		/// threw; it also runs when the change set ended with errors.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called by PersistChangeSet inside the new transaction scope, before the base persistence
		/// step.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called by Submit after all key mappings are recorded and just before the scope is
		/// completed, so it still runs inside the transaction.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Whatever this returns replaces the incoming change set for the rest of Submit and is
		/// what GetChangeSet later returns; as written it returns its argument unchanged.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}

		/// <summary>
		/// Runs the base RIA submit inside the transaction scope opened by PersistChangeSet. On
		/// success it refreshes inserted keys, records key mappings when SaveEntities asked for
		/// them, and completes the scope. The finally block disposes the scope on every path, so a
		/// scope that was not completed rolls back what was saved. Any exception reaches the caller
		/// as a DomainException.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool submitStatus = false;

			try
			{
				// Both the local and the field receive the adjusted set, so the hooks, base.Submit
				// and GetChangeSet all see the same object.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				// The base Submit authorizes and validates the entries, calls the Insert, Update
				// and Delete methods below, and calls PersistChangeSet only if no errors came up,
				// which is when transactionScope gets set.
				submitStatus = base.Submit(changeSet);

				// Both tests must hold: no entry errors and a scope that exists. When validation
				// or authorization failed, PersistChangeSet never ran, the scope is null, and this
				// block with its Complete call is skipped.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object realValue;
					object tempValue;
					string key;
					foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
					{
						realValue = null;
						tempValue = null;
						key = string.Empty;
						// The key is the first name returned by GetKeyProperties for the entity
						// type, and its value is read here, before RefreshKeys, as the temporary
						// value.
						if (_controlKeyMapping)
						{
							key = item.Entity.GetType().GetKeyProperties().First();
							tempValue = item.Entity.GetPropertyValue(key);
						}

						// Only entries that are Entity instances and whose operation in the change
						// set is Insert get RefreshKeys; for updates and deletes nothing runs
						// between the two key reads.
						if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
						{
							((Entity)item.Entity).RefreshKeys();
						}

						// The second read gives the value after RefreshKeys. If, say, the key
						// reads 0 before and RefreshKeys leaves 57, the mapping holds TempValue 0
						// and RealValue 57; updates and deletes are recorded too, with both reads
						// taken at the same point.
						if (_controlKeyMapping)
						{
							realValue = item.Entity.GetPropertyValue(key);
							_keyMappings.Add(
								new DataKeyMapping
								{
									EntityTypeName = item.Entity.GetType().FullName,
									RealValue = realValue,
									TempValue = tempValue
								});
						}
					}

					// The hook runs before Complete, so any work it does inside the ambient
					// transaction is committed with the save.
					OnTransactedChanges(changeSet);
					// Completing marks the transaction to commit when the scope is disposed in the
					// finally block; on any path that skips this line, disposing the scope rolls
					// the transaction back.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new DomainException carries the caught exception's message and that
				// exception's own InnerException as its inner exception, not the caught exception
				// itself.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Releases the scope on every path, including errors and exceptions, and clears
				// the field so a later Submit on the same instance starts without an open scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when nothing threw; an early return false from validation skips it as
			// well.
			OnSavedChanges(changeSet);

			return submitStatus;
		}

		/// <summary>
		/// Opens a Required scope with ReadCommitted isolation before the base step saves the
		/// object context, so that save enlists in the scope, or in an ambient transaction that is
		/// already open. The scope is left open on purpose: Submit completes and disposes it after
		/// the key refresh.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			OnTransactingChanges(this.ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}

		/// <summary>
		/// Same result as GetMetaData; the two differ only in HasSideEffects, which RIA Services
		/// uses to decide whether an invoke may be sent as an HTTP GET.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return this.GetMetaData(entityName);
		}

		/// <summary>
		/// Returns a serialized list describing this entity for callers that build screens from
		/// metadata: class and namespace, display name, the names of the clear, paged query and
		/// count operations of this service, and the properties GetFunctionalPoints reports for the
		/// type.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Only this one fully qualified name is listed, so any other name, including the short
            // name LxStatusNfceMsg, returns a serialized empty list.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg"))
			{
				result.Add(new BeltaroEntityReferenceInfo
                {
					ClassName = "LxStatusNfceMsg",
					NameSpace = "Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg",
					ParentClassName = null,
					DisplayName = "LxStatusNfceMsg",
					ClearMethodName = "ClearLxStatusNfceMsg",
					QueryMethodName = "GetPagedLxStatusNfceMsg",
					CountingMethodName = "GetLxStatusNfceMsgCounting",
					Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg").GetFunctionalPoints(false)
                });
            }

            // The list is serialized even when empty, so callers always get a string back and
            // never null from this method.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

		/// <summary>
		/// Same result as ClearLxStatusNfceMsg, exposed with HasSideEffects false.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<LxStatusNfceMsg> ClearJsonLxStatusNfceMsg()
		{
			return this.ClearLxStatusNfceMsg();
		}

		/// <summary>
		/// Returns one freshly constructed LxStatusNfceMsg with default values and no database
		/// access, so a client can obtain a blank record through the query channel.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LxStatusNfceMsg> ClearLxStatusNfceMsg()
		{
			return new List<LxStatusNfceMsg>(new LxStatusNfceMsg[] { new LxStatusNfceMsg() });
		}

		/// <summary>
		/// JSON-facing name for GetLxStatusNfceMsg; its name is listed in the operation check
		/// there, so when the framework has already authorized this operation the check is not
		/// repeated.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetJsonLxStatusNfceMsg()
		{
			return this.GetLxStatusNfceMsg();
		}

		/// <summary>
		/// Returns every row, projected to LxStatusNfceMsg, as a deferred query. Authorization is
		/// run here only when the framework did not already run it for this operation and no
		/// earlier check on this instance passed.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetLxStatusNfceMsg()
		{
			if (!this.IsSecure)
			{
				// The manual check runs when any context is missing or when the current operation
				// is neither of the two listed. The commas on both sides make the test match whole
				// names: for the operation GetLxStatusNfceMsgNoAssociations the text
				// ",GetLxStatusNfceMsgNoAssociations," is not found in this list, so that caller
				// gets its own check here.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxStatusNfceMsg,GetJsonLxStatusNfceMsg,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Only the Auto attribute is evaluated by hand; a denial comes back as a
					// DomainException carrying the result's message.
					AuthorizationResult result = new LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					// From here on every operation on this instance skips its check, including the
					// write operations below.
					this.IsSecure = true;
				}
			}

			IQueryable<LxStatusNfceMsg> query;

			// Nothing runs against the database yet; the query executes only when the caller or
			// the RIA runtime enumerates it.
			var inList = ObjectContext.LX_STATUS_NFCE_MSG;

			// The projection is built as an expression tree so that Entity Framework can translate
			// it into the SQL select. Each setter and getter is looked up by name at run time, so
			// a renamed property is not caught by the compiler: the lookup returns null and
			// Expression.Bind throws when the query is built.
			var param = Expression.Parameter(typeof(LX_STATUS_NFCE_MSG), "entity0");
			var listInit = Expression.MemberInit(
					Expression.New(typeof(LxStatusNfceMsg).GetConstructor(new Type[] { })), new MemberBinding[]
					{
						Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_CodigoStatusRet", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ContingenciaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CONTINGENCIA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgPrincipal", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_PRINCIPAL", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_PermiteReenvio", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PERMITE_REENVIO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ProcessaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PROCESSA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_UrlDocumentacaoErro", new Type[] { typeof(string)}), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_URL_DOCUMENTACAO_ERRO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_FiltroRep", new Type[] { typeof(string) }), Expression.Add(Expression.Constant("CODIGO_STATUS_RET=", typeof(string)), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_TabelaRep", new Type[] { typeof(string) }), Expression.Constant("LX_STATUS_NFCE_MSG", typeof(string)))
					});
			// The lambda reads as entity0 => new LxStatusNfceMsg { CodigoStatusRet =
			// entity0.CODIGO_STATUS_RET, ... }. FiltroRep is the text CODIGO_STATUS_RET= followed
			// by the code, so a code of X1 gives CODIGO_STATUS_RET=X1, and TabelaRep is the table
			// name on every row.
			query = inList.Select(Expression.Lambda<Func<LX_STATUS_NFCE_MSG, LxStatusNfceMsg>>(listInit, new ParameterExpression[] { param }));
			// OnSearching receives the query by ref and may replace it; this method passes false
			// and an empty criteria list.
			LxStatusNfceMsg.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

			return query;
		}

		/// <summary>
		/// JSON-facing name for GetLxStatusNfceMsgNoAssociations, and listed in its operation
		/// check.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		[LxStatusNfceMsgQueryCustomAuthorization]
		public IQueryable<LxStatusNfceMsg> GetJsonLxStatusNfceMsgNoAssociations()
		{
			return this.GetLxStatusNfceMsgNoAssociations();
		}

		/// <summary>
		/// Same rows and projection as GetLxStatusNfceMsg; the only difference is that true is
		/// passed to OnSearching.
		/// </summary>
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LxStatusNfceMsg> GetLxStatusNfceMsgNoAssociations()
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxStatusNfceMsgNoAssociations,GetJsonLxStatusNfceMsgNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}
			IQueryable<LxStatusNfceMsg> query;

			var inList = ObjectContext.LX_STATUS_NFCE_MSG;

			var param = Expression.Parameter(typeof(LX_STATUS_NFCE_MSG), "entity0");
			var listInit = Expression.MemberInit(
					Expression.New(typeof(LxStatusNfceMsg).GetConstructor(new Type[] { }), new Expression[] { }), new MemberBinding[]
					{
						Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_CodigoStatusRet", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ContingenciaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CONTINGENCIA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgPrincipal", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_PRINCIPAL", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_PermiteReenvio", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PERMITE_REENVIO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ProcessaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PROCESSA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_UrlDocumentacaoErro", new Type[] { typeof(string)}), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_URL_DOCUMENTACAO_ERRO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_FiltroRep", new Type[] { typeof(string) }), Expression.Add(Expression.Constant("CODIGO_STATUS_RET=", typeof(string)), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_TabelaRep", new Type[] { typeof(string) }), Expression.Constant("LX_STATUS_NFCE_MSG", typeof(string)))
					});
			query = inList.Select(Expression.Lambda<Func<LX_STATUS_NFCE_MSG, LxStatusNfceMsg>>(listInit, new ParameterExpression[] { param }));
			// The true passed here, which GetLxStatusNfceMsg passes as false, is the only thing
			// that separates the two queries.
			LxStatusNfceMsg.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

			return query;
		}

		/// <summary>
		/// Stores a serialized search definition in the web cache under the GUID's string form, so
		/// later queries can refer to it by id instead of resending it; an existing entry under the
		/// same id is handled by AddWebCache.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Removes the cached search stored under this id; the ById queries then no longer find it.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Looks up the cached search by id and runs it as GetLxStatusNfceMsgByEntitySearch does. A
		/// missing entry, or one that is not a string, becomes null through the as cast and is
		/// passed on as the search text.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LxStatusNfceMsg> GetLxStatusNfceMsgByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLxStatusNfceMsgByEntitySearch(serializedEntitySearch);
		}


		/// <summary>
		/// Same cache lookup, handed on to the NoAssociations form of the search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LxStatusNfceMsg> GetLxStatusNfceMsgByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLxStatusNfceMsgByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Turns the example entity into search criteria, serializes them and hands the string to
		/// the search method, which deserializes it again; marked Ignore, so it can be called only
		/// from server code, not by clients.
		/// </summary>
		[Ignore()]
		public IEnumerable<LxStatusNfceMsg> GetLxStatusNfceMsgByExample(LxStatusNfceMsg entity)
		{
			List<EntitySearch> result = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return this.GetLxStatusNfceMsgByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same as GetLxStatusNfceMsgByExample, but ends in the NoAssociations search.
		/// </summary>
		[Ignore()]
		public IEnumerable<LxStatusNfceMsg> GetLxStatusNfceMsgByExampleNoAssociations(LxStatusNfceMsg entity)
		{
			List<EntitySearch> result = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return this.GetLxStatusNfceMsgByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// JSON-facing name for GetLxStatusNfceMsgByEntitySearch, listed in its operation check.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetJsonLxStatusNfceMsgByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLxStatusNfceMsgByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Filters the table with the given criteria, projects the rows, applies the criteria on
		/// the computed fields and lets OnSearching adjust the query. Column criteria run in the
		/// database as Entity SQL; FiltroRep and TabelaRep exist only in the projection, so they
		/// are handled afterwards in LINQ by SetLxStatusNfceMsgBusinessFilter.
		/// </summary>
		[LxStatusNfceMsgQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetLxStatusNfceMsgByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxStatusNfceMsgByEntitySearch,GetJsonLxStatusNfceMsgByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// When IsNullOrEmpty reports true for the text, an empty criteria list is used instead
			// of deserializing.
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string selection = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// The Entity SQL is built from the rewritten list, while the business filter and
			// OnSearching below still get the list as deserialized.
			List<EntitySearch> entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxStatusNfceMsg), true);
			// Fills selection with an Entity SQL predicate and adds its ObjectParameters to
			// parameters; "it" is the alias ObjectQuery.Where gives to the row.
			ObjectContextExtensions.GetEntityQueryExpression(entityList, ref selection, parameters, string.Empty, "it", 0);
			if (selection.IsNullOrEmpty())
			{
				// If the builder produced no predicate, the literal true is used, which keeps
				// every row and still gives Where a valid expression.
				selection = "true";
			}

			// Parameter values travel as ObjectParameters alongside the predicate text rather than
			// being written into it.
			ObjectQuery<LX_STATUS_NFCE_MSG> inList = ObjectContext.LX_STATUS_NFCE_MSG.Where(selection, parameters.ToArray());
			IQueryable<LxStatusNfceMsg> query;

			var param = Expression.Parameter(typeof(LX_STATUS_NFCE_MSG), "entity0");
			var listInit = Expression.MemberInit(
					Expression.New(typeof(LxStatusNfceMsg).GetConstructor(new Type[] { }), new Expression[] { }), new MemberBinding[]
					{
						Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_CodigoStatusRet", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ContingenciaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CONTINGENCIA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgPrincipal", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_PRINCIPAL", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_PermiteReenvio", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PERMITE_REENVIO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ProcessaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PROCESSA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_UrlDocumentacaoErro", new Type[] { typeof(string)}), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_URL_DOCUMENTACAO_ERRO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_FiltroRep", new Type[] { typeof(string) }), Expression.Add(Expression.Constant("CODIGO_STATUS_RET=", typeof(string)), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_TabelaRep", new Type[] { typeof(string) }), Expression.Constant("LX_STATUS_NFCE_MSG", typeof(string)))
					});
			query = inList.Select(Expression.Lambda<Func<LX_STATUS_NFCE_MSG, LxStatusNfceMsg>>(listInit, new ParameterExpression[] { param }));
			// Criteria on FiltroRep and TabelaRep are added here as LINQ Where calls on the
			// projected type, after the Entity SQL filter on the base columns.
			SetLxStatusNfceMsgBusinessFilter(ref query, entitySearchList);
			LxStatusNfceMsg.OnSearching(ref query, false, entitySearchList);

			return query;
		}

		/// <summary>
		/// JSON-facing name for GetLxStatusNfceMsgByEntitySearchNoAssociations, listed in its
		/// operation check.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetJsonLxStatusNfceMsgByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetLxStatusNfceMsgByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same pipeline as GetLxStatusNfceMsgByEntitySearch; the only difference is the true
		/// passed to OnSearching.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetLxStatusNfceMsgByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxStatusNfceMsgByEntitySearchNoAssociations,GetJsonLxStatusNfceMsgByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string selection = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxStatusNfceMsg), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityList, ref selection, parameters, string.Empty, "it", 0);
			if (selection.IsNullOrEmpty())
			{
				selection = "true";
			}

			ObjectQuery<LX_STATUS_NFCE_MSG> inList = ObjectContext.LX_STATUS_NFCE_MSG.Where(selection, parameters.ToArray());
			IQueryable<LxStatusNfceMsg> query;

			var param = Expression.Parameter(typeof(LX_STATUS_NFCE_MSG), "entity0");
			var listInit = Expression.MemberInit(
					Expression.New(typeof(LxStatusNfceMsg).GetConstructor(new Type[] { }), new Expression[] { }), new MemberBinding[]
					{
						Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_CodigoStatusRet", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ContingenciaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CONTINGENCIA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgPrincipal", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_PRINCIPAL", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_PermiteReenvio", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PERMITE_REENVIO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ProcessaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PROCESSA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_UrlDocumentacaoErro", new Type[] { typeof(string)}), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_URL_DOCUMENTACAO_ERRO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_FiltroRep", new Type[] { typeof(string) }), Expression.Add(Expression.Constant("CODIGO_STATUS_RET=", typeof(string)), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_TabelaRep", new Type[] { typeof(string) }), Expression.Constant("LX_STATUS_NFCE_MSG", typeof(string)))
					});
			query = inList.Select(Expression.Lambda<Func<LX_STATUS_NFCE_MSG, LxStatusNfceMsg>>(listInit, new ParameterExpression[] { param }));
			SetLxStatusNfceMsgBusinessFilter(ref query, entitySearchList);
			LxStatusNfceMsg.OnSearching(ref query, true, entitySearchList);

			return query;
		}

		/// <summary>
		/// Applies criteria on FiltroRep and TabelaRep, which have no column and so cannot be part
		/// of the Entity SQL filter. For each criterion of entity LxStatusNfceMsg it looks for a
		/// Field entry followed directly by an Operator entry and a Value entry, and adds one Where
		/// per match, so several matches combine as AND. Operators other than ==, !=, Like,
		/// Contains, StartsWith and EndsWith are ignored.
		/// </summary>
		[Ignore()]
		private void SetLxStatusNfceMsgBusinessFilter(ref IQueryable<LxStatusNfceMsg> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				int indexOf;
				string filterOperator;
				object filterValue;
				string find;
				// Criteria for any other entity name are ignored here.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LxStatusNfceMsg"))
				{
					// A field matches either by its property name or by the text of the expression
					// that builds FiltroRep, so both spellings of the same criterion are handled.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_STATUS_RET=' + LX_STATUS_NFCE_MSG.CODIGO_STATUS_RET")))
					{
						indexOf = entitySearch.Expressions.IndexOf(expression);
						// The Operator and Value entries must exist after the Field: with the
						// Field at index 3 in a list of 5 entries, 3 + 2 = 5 is not below 5, so
						// the entry is skipped; a list of 6 entries is read.
						if (indexOf + 2 >= entitySearch.Expressions.Count)
						{
							continue;
						}

						if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
						{
							filterOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
							filterValue = (entitySearch.Expressions[indexOf + 2].Value);

							// A null or empty value adds no filter, so a blank search box does not
							// narrow the results.
							if (filterValue.IsNullOrEmpty())
							{
								continue;
							}

							// Like is mapped onto string methods. If both Right(1) and Left(1)
							// return "%", as for "%X1%", it becomes Contains; if only Left(1)
							// does, as for "%X1", EndsWith; otherwise StartsWith, also when there
							// is no % at all. Replace removes every %, including ones in the
							// middle, so "X%1" searches for "X1".
							if (filterOperator == "Like")
							{
								find = filterValue.ToString();
								if (find.Right(1) == "%" && find.Left(1) == "%")
								{
									find = find.Replace("%", string.Empty);
									filterOperator = "Contains";
								}
								else
								{
									if (find.Left(1) == "%")
									{
										find = find.Replace("%", string.Empty);
										filterOperator = "EndsWith";
									}
									else
									{
										find = find.Replace("%", string.Empty);
										filterOperator = "StartsWith";
									}
								}

								filterValue = find;
							}

							// The value is cast to string in each case, so a Value entry holding a
							// non-string object throws InvalidCastException here.
							switch (filterOperator)
							{
								case "==":
									string tmpFiltroRep1 = ((string)filterValue);
									// Each case copies the value into its own local, so the lambda
									// captures a value that stays fixed instead of the loop
									// variable that the next iteration overwrites.
									query = query.Where(r => (r.FiltroRep == tmpFiltroRep1));
									break;
								case "!=":
									string tmpFiltroRep2 = ((string)filterValue);
									query = query.Where(r => (r.FiltroRep != tmpFiltroRep2));
									break;
								case "Contains":
									string tmpFiltroRep7 = ((string)filterValue);
									query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
									break;
								case "StartsWith":
									string tmpFiltroRep8 = ((string)filterValue);
									query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
									break;
								case "EndsWith":
									string tmpFiltroRep9 = ((string)filterValue);
									query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
									break;
								default:
									break;
							}
						}
					}
					// Same parsing for TabelaRep. Since every row carries the constant
					// LX_STATUS_NFCE_MSG, == with that text keeps all rows, == with any other text
					// keeps none, and != does the opposite.
					foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_STATUS_NFCE_MSG'")))
					{
						indexOf = entitySearch.Expressions.IndexOf(expression);
						if (indexOf + 2 >= entitySearch.Expressions.Count)
						{
							continue;
						}

						if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
						{
							filterOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
							filterValue = (entitySearch.Expressions[indexOf + 2].Value);

							if (filterValue.IsNullOrEmpty())
							{
								continue;
							}

							if (filterOperator == "Like")
							{
								find = filterValue.ToString();
								if (find.Right(1) == "%" && find.Left(1) == "%")
								{
									find = find.Replace("%", string.Empty);
									filterOperator = "Contains";
								}
								else
								{
									if (find.Left(1) == "%")
									{
										find = find.Replace("%", string.Empty);
										filterOperator = "EndsWith";
									}
									else
									{
										find = find.Replace("%", string.Empty);
										filterOperator = "StartsWith";
									}
								}

								filterValue = find;
							}

							switch (filterOperator)
							{
								case "==":
									string tmpTabelaRep1 = ((string)filterValue);
									query = query.Where(r => (r.TabelaRep == tmpTabelaRep1));
									break;
								case "!=":
									string tmpTabelaRep2 = ((string)filterValue);
									query = query.Where(r => (r.TabelaRep != tmpTabelaRep2));
									break;
								case "Contains":
									string tmpTabelaRep7 = ((string)filterValue);
									query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
									break;
								case "StartsWith":
									string tmpTabelaRep8 = ((string)filterValue);
									query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
									break;
								case "EndsWith":
									string tmpTabelaRep9 = ((string)filterValue);
									query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
									break;
								default:
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// JSON-facing name for GetPagedLxStatusNfceMsg, listed in its operation check.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetJsonPagedLxStatusNfceMsg(string serializedEntitySearch, int skip, int take)
		{
			return this.GetPagedLxStatusNfceMsg(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Returns one page of the filtered rows, ordered by status code; skip and take come from
		/// the caller unchecked. GetMetaData reports this method and GetLxStatusNfceMsgCounting as
		/// the query and count operations for the entity.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public IQueryable<LxStatusNfceMsg> GetPagedLxStatusNfceMsg(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLxStatusNfceMsg,GetJsonPagedLxStatusNfceMsg,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string selection = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxStatusNfceMsg), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityList, ref selection, parameters, string.Empty, "it", 0);
			if (selection.IsNullOrEmpty())
			{
				selection = "true";
			}

			// The OrderBy on CODIGO_STATUS_RET gives the Skip below a fixed order, which LINQ to
			// Entities requires before Skip and which keeps pages from overlapping between calls.
			IOrderedQueryable<LX_STATUS_NFCE_MSG> inList = ObjectContext.LX_STATUS_NFCE_MSG.Where(selection, parameters.ToArray())
				.OrderBy(entity0 => entity0.CODIGO_STATUS_RET);


			IQueryable<LxStatusNfceMsg> query;

			var param = Expression.Parameter(typeof(LX_STATUS_NFCE_MSG), "entity0");
			var listInit = Expression.MemberInit(
					Expression.New(typeof(LxStatusNfceMsg).GetConstructor(new Type[] { }), new Expression[] { }), new MemberBinding[]
					{
						Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_CodigoStatusRet", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ContingenciaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CONTINGENCIA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_Msg2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe1", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgDetalhe2", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_DETALHE_2", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_MsgPrincipal", new Type[] { typeof(string) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_MSG_PRINCIPAL", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_PermiteReenvio", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PERMITE_REENVIO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_ProcessaAuto", new Type[] { typeof(bool?) }), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_PROCESSA_AUTO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_UrlDocumentacaoErro", new Type[] { typeof(string)}), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_URL_DOCUMENTACAO_ERRO", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_FiltroRep", new Type[] { typeof(string) }), Expression.Add(Expression.Constant("CODIGO_STATUS_RET=", typeof(string)), Expression.Property(param, typeof(LX_STATUS_NFCE_MSG).GetMethod("get_CODIGO_STATUS_RET", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null)), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) })))
							,Expression.Bind(typeof(LxStatusNfceMsg).GetMethod("set_TabelaRep", new Type[] { typeof(string) }), Expression.Constant("LX_STATUS_NFCE_MSG", typeof(string)))
					});
			// Skip and Take are applied after the business filter, so a FiltroRep or TabelaRep
			// criterion narrows the rows before the page is taken; OnSearching gets the paged query.
			query = inList.Select(Expression.Lambda<Func<LX_STATUS_NFCE_MSG, LxStatusNfceMsg>>(listInit, new ParameterExpression[] { param }));

			this.SetLxStatusNfceMsgBusinessFilter(ref query, entitySearchList);
			// With skip 20 and take 10, the query returns the 21st to 30th rows, counted in status
			// code order after both filters.
			query = query.Skip(skip).Take(take);
			LxStatusNfceMsg.OnSearching(ref query, true, entitySearchList);

			return query;
		}

		/// <summary>
		/// Counts rows matching the serialized criteria, using the same parsing and Entity SQL
		/// steps as the searches. Criteria on FiltroRep and TabelaRep are not applied here, and
		/// OnSearching is not called, so when such criteria are present the count can differ from
		/// what the paged query returns.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[LxStatusNfceMsgQueryCustomAuthorization]
		[LxStatusNfceMsgQueryCustomAuthorizationAuto]
		public int GetLxStatusNfceMsgCounting(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				// Only this operation's own name is listed; it has no JSON variant.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxStatusNfceMsgCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult result = new LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string selection = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			List<EntitySearch> entityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxStatusNfceMsg), true);
			ObjectContextExtensions.GetEntityQueryExpression(entityList, ref selection, parameters, string.Empty, "it", 0);

			if (selection.IsNullOrEmpty())
			{
				selection = "true";
			}

			ObjectQuery<LX_STATUS_NFCE_MSG> inList = ObjectContext.LX_STATUS_NFCE_MSG.Where(selection, parameters.ToArray());
			// Projecting to a constant lets the Count run in the database without loading any
			// rows.
			return inList.Select(p => 1).Count();
		}

		/// <summary>
		/// Update entry point called by the base Submit for each update in the change set. The
		/// check compares the operation name exactly; ApplyChanges gets no original entity, and the
		/// change reaches the database only when PersistChangeSet saves the context.
		/// </summary>
		[Update()]
		[LxStatusNfceMsgUpdateCustomAuthorizationAuto]
		[LxStatusNfceMsgUpdateCustomAuthorization]
		public void UpdateLxStatusNfceMsg(LxStatusNfceMsg entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLxStatusNfceMsg"))
				{
					AuthorizationResult result = new LxStatusNfceMsgUpdateCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// Only attaches the change to the object context; it is saved later by
			// PersistChangeSet inside the transaction scope.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Insert entry point called by the base Submit; the new row is added to the context here,
		/// and after the save Submit calls RefreshKeys on the entity and records its key mapping
		/// when SaveEntities asked for one.
		/// </summary>
		[Insert()]
		[LxStatusNfceMsgInsertCustomAuthorizationAuto]
		[LxStatusNfceMsgInsertCustomAuthorization]
		public void InsertLxStatusNfceMsg(LxStatusNfceMsg entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLxStatusNfceMsg"))
				{
					AuthorizationResult result = new LxStatusNfceMsgInsertCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// Adds the entity to the context as an insert; nothing is written until the base
			// persistence step runs.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Delete entry point called by the base Submit; it marks the row for deletion in the
		/// context, and the delete is written with the rest of the change set inside the same
		/// transaction scope.
		/// </summary>
		[Delete()]
		[LxStatusNfceMsgDeleteCustomAuthorizationAuto]
		[LxStatusNfceMsgDeleteCustomAuthorization]
		public void DeleteLxStatusNfceMsg(LxStatusNfceMsg entity)
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLxStatusNfceMsg"))
				{
					AuthorizationResult result = new LxStatusNfceMsgDeleteCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// The delete is staged in the context only; if the change set ends with errors, the
			// uncompleted scope rolls back anything already saved.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}
	}
}
