/*
 * Serves two tables, payment forms in LOJA_FORMAS_PGTO and their instalments in
 * LOJA_FORMAS_PARCELAS, as a WCF RIA Services domain service over an Entity Framework context. It
 * offers queries, paging, counting, metadata, and insert, update and delete operations. Read
 * operations project rows into LojaFormasPgto and LojaFormasParcelas objects and turn a serialized
 * list of EntitySearch conditions into an Entity SQL filter; payment-form searches can then also
 * be narrowed in LINQ by the computed FiltroRep and TabelaRep fields. Writes go through Submit,
 * which adjusts the change set, lets base.Submit call the per-entity Insert, Update and Delete
 * methods, and commits the TransactionScope that PersistChangeSet opened. The ObjectContext, the
 * IsSecure flag and the transaction scope are instance state, so their values carry from one call
 * to the next on the same instance.
 */
using System;
using Beltaro.Data;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Transactions;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
			using Beltaro.POS9531.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaFormasPgto
{	
	using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// Interface base para manipulação de informações do contexto. Contém métodos para gravação de informações do tipo table (INSERT), UPDATE e DELETE, além de métodos para localização de registros com base em chaves ou objetos de exemplo.
	/// </summary>
	[LjEtlLojaFormasPgtoDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaFormasPgtoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class LjEtlLojaFormasPgtoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Once true, every explicit authorization check below is skipped for the rest of this
		/// instance's life. Each query and write method sets it after its own explicit check
		/// passes, so after one approved call, later calls on the same instance skip the explicit
		/// check, even calls to other operations.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// CreateObjectContext passes these to ExtendedPOS9531 only when it builds the context
		/// itself. Assigning a different dictionary after the context exists does not reach that
		/// context.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		/// <summary>
		/// True only while SaveEntities is running Submit; it makes Submit record a
		/// before-and-after key pair for each entry into _keyMappings.
		/// </summary>
		private bool _controlKeyMapping;
		
		/// <summary>
		/// Uses an empty connection string and no injected context or headers, so
		/// CreateObjectContext will later build ExtendedPOS9531 from that empty string.
		/// </summary>
		public LjEtlLojaFormasPgtoDomainService()
			: this("", null, null)
		{			
		}
		
		/// <summary>
		/// Only the connection string is given; the context is built lazily from it on first use of
		/// ObjectContext.
		/// </summary>
		public LjEtlLojaFormasPgtoDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}
		
		/// <summary>
		/// Headers without a connection string; they reach the context only if CreateObjectContext
		/// builds it.
		/// </summary>
		public LjEtlLojaFormasPgtoDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}
		
		/// <summary>
		/// A context given here is used as it is. CreateObjectContext then skips building one, so
		/// the command timeout and RefreshMetadata call made there are not applied to it.
		/// </summary>
		public LjEtlLojaFormasPgtoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}
		
		/// <summary>
		/// All other constructors chain here. A null dataContext leaves context creation to
		/// CreateObjectContext on first use of ObjectContext.
		/// </summary>
		public LjEtlLojaFormasPgtoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		
		/// <summary>
		/// Filled by Submit while _controlKeyMapping is set and cleared at the start of each
		/// non-empty SaveEntities call. SaveEntities returns this same list object, so a later call
		/// clears a list that an earlier caller may still hold.
		/// </summary>
		List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		/// <summary>
		/// Submits a batch of change-set entries and reports, for each entry, the first key
		/// property's value before and after saving. [Ignore] keeps it off the service's operation
		/// list. Example: an inserted entity whose key read 0 before saving and 17 after gives a
		/// mapping with TempValue 0 and RealValue 17.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{	
			// An empty batch returns null, not an empty list, and leaves _keyMappings and the flag
			// untouched.
			if(changeSetEntries.Count == 0)
			{
				return null;
			}
		
			_keyMappings.Clear();
			_controlKeyMapping = true;
			// Submit rethrows failures as DomainException. In that case the next line does not
			// run, and the flag keeps its true value for later Submit calls on this instance.
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
										
			return _keyMappings;
		}
		
		public override void Initialize(DomainServiceContext context)
		{
			// Initialization runs once per instance. SubmitData calls this on every submit, and
			// the guard keeps repeated calls from re-running base.Initialize or replacing the
			// AuthorizationContext.
			if (!_isInitialized)
			{
				base.Initialize(context);
				
				// Wraps this service through LjEtlLojaFormasPgtoServiceProvider. The query and
				// write methods treat a null AuthorizationContext as one of the conditions for
				// running their explicit authorization.
				this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaFormasPgtoServiceProvider(this));
				
				_isInitialized = true;
			}
		}
		
		private POS9531 dataContext;
		private string connectionString;
		private bool _isInitialized;
		
		/// <summary>
		/// Called by the base class to supply ObjectContext. A context passed to a constructor
		/// wins; otherwise one ExtendedPOS9531 is built on first use and reused for every later
		/// query and save on this instance.
		/// </summary>
		protected override POS9531 CreateObjectContext()
		{
			if (dataContext == null)
			{
				dataContext = new ExtendedPOS9531(connectionString, Headers);
				// CommandTimeout is in seconds, so int.MaxValue lets a command run for about 68
				// years before timing out.
				dataContext.CommandTimeout = int.MaxValue;
				
				// Runs once, right after construction, because this branch is entered only while
				// no context exists.
				dataContext.RefreshMetadata();
			}
			
			return dataContext;
		}
		
		/// <summary>
		/// Holds the change set of the most recent Submit after AdjustHierarchyForSaving and keeps
		/// it after Submit returns; it is null until the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Opened in PersistChangeSet, then completed and disposed in Submit. It stays null when
		/// base.Submit never reaches persistence, and Submit uses that to tell whether there is a
		/// transaction to commit.
		/// </summary>
		private TransactionScope transactionScope;
		
		/// <summary>
		/// Returns the change set stored by the last Submit, which is the adjusted one rather than
		/// the one passed in.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return currentChangeSet;
		}
		
		/// <summary>
		/// Reading ObjectContext triggers CreateObjectContext on first use, so callers get the same
		/// context that the queries and saves use.
		/// </summary>
		[Ignore]
		public POS9531 GetEDM()
		{
			return ObjectContext;
		}
		
		/// <summary>
		/// Applies a change straight to the context without going through Submit, the hooks or the
		/// authorization checks. Nothing is written until SaveCustomChanges runs.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{	
			changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Wraps one entity into a single-entry change set with id 0 and submits it. The operation
		/// is converted by name, so a ChangeOperation value whose name has no DomainOperation
		/// counterpart makes Enum.Parse throw ArgumentException before anything is submitted.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			var changeSetEntries = new []{ new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			
			// Initialize must come before Submit so the base service has its context and the
			// AuthorizationContext is in place.
			Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing or submitting anything.
			if(entityChanges.Count == 0)
			{
				return;
			}
			
			var changeSetEntries = new List<ChangeSetEntry>();
			
			// Entry ids follow list order from 0, so the third change gets id 2; each operation is
			// converted by name as in the single-entity overload.
			for(int i = 0 ; i < entityChanges.Count ; i ++)
			{
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			Initialize(context);
			Submit(new ChangeSet(changeSetEntries));
		}
		
		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges applied. This runs outside Submit, so no
			// TransactionScope from PersistChangeSet wraps it and none of the hooks run.
			// AcceptAllChangesAfterSave resets the context's tracking state after the save.
			ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		
		/// <summary>
		/// Returning false makes Submit return false before anything is persisted; here every
		/// change set is allowed.
		/// </summary>
		bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
		
		/// <summary>
		/// OnSavingChanges runs just before base.Submit, OnTransactingChanges after
		/// PersistChangeSet opens the scope, OnTransactedChanges just before Complete, and
		/// OnSavedChanges after the scope is disposed. All four have empty bodies here.
		/// </summary>
		void OnSavingChanges(ChangeSet changeSet)
		{
		}
		
		void OnSavedChanges(ChangeSet changeSet)
		{
		}
		
		void OnTransactingChanges(ChangeSet changeSet)
		{
		}
		
		void OnTransactedChanges(ChangeSet changeSet)
		{
		}
		
		/// <summary>
		/// Lets each plain LojaFormasPgto entry reshape the change set before saving. Only entries
		/// whose runtime type is named exactly LojaFormasPgto and that carry no association maps
		/// are offered; subclasses with other names fail the name test. The list is materialized
		/// first, so the loop does not enumerate ChangeSetEntries while the entity method runs.
		/// When any entry reports a change, a new ChangeSet is built over the entries; otherwise
		/// the original object is returned.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool adjusted = false;
			
			List<ChangeSetEntry> entries = changeSet.ChangeSetEntries
				.Where(e => e.Entity is LojaFormasPgto && e.Entity.GetType().Name == "LojaFormasPgto" && e.Associations == null && e.OriginalAssociations == null)
				.ToList();
			
			foreach (ChangeSetEntry entry in entries)
			{
				if (((LojaFormasPgto)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
					adjusted = true;
				}
			}
			
			if (adjusted)
			{
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);
			}
			
			return changeSet;
		}
		
		/// <summary>
		/// The order matters: adjustment, the validation hook, the saving hook, then base.Submit,
		/// which runs the Insert, Update and Delete methods and PersistChangeSet, and finally key
		/// refresh and commit. The scope is committed only when the change set has no errors and
		/// PersistChangeSet actually opened it. Disposing it without Complete, as the finally block
		/// does on errors, rolls the transaction back.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			
			try
			{
				// currentChangeSet is updated before validation, so GetChangeSet shows the
				// adjusted set even when validation rejects it.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (!OnValidatingChanges(changeSet))
				{
					// This early return still passes through finally, but OnSavedChanges is
					// skipped.
					return false;
				}
				
				OnSavingChanges(changeSet);
				result = base.Submit(changeSet);
				
				if (!changeSet.HasError && !ObjectExtension.IsNull(transactionScope))
				{
					object realValue = null;
					object tempValue = null;
					string keyName = string.Empty;
					
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Only the first key property is tracked, so for a composite key the
						// mapping covers one part only. The value is read before RefreshKeys, so
						// it holds the key as it stood before saving.
						if (_controlKeyMapping)
						{
							keyName = ObjectExtension.GetKeyProperties(entry.Entity.GetType()).First();
							tempValue = ObjectExtension.GetPropertyValue(entry.Entity, keyName);
						}
						
						// Only inserts call RefreshKeys, so only their key values can differ
						// between tempValue and realValue.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							((Entity)entry.Entity).RefreshKeys();
						}
						
						if (_controlKeyMapping)
						{
							realValue = ObjectExtension.GetPropertyValue(entry.Entity, keyName);
							// Records the entity's full type name with both values. One mapping is
							// added per change-set entry, whether or not the entry is an insert.
							_keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}
					
					OnTransactedChanges(changeSet);
					// Complete only marks the scope for commit; the commit itself happens when the
					// finally block disposes it.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one from a hook or from Complete, is rethrown as a
				// DomainException that carries the caught exception's message and that exception's
				// inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing and nulling here ends the scope on every path, so the next Submit
				// starts with no transaction and PersistChangeSet opens a fresh one.
				if (!ObjectExtension.IsNull(transactionScope))
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			
			// Reached only when no exception escaped. It runs even when the change set had errors
			// and the transaction was rolled back.
			OnSavedChanges(changeSet);
			
			return result;
		}
		
		protected override bool PersistChangeSet()
		{
			// The scope is opened at persistence time, so a change set that stops earlier never
			// opens one. Required joins an ambient transaction if one exists; isolation is
			// ReadCommitted. The scope is not closed here: Submit completes or disposes it, and if
			// base.PersistChangeSet throws, Submit's finally block disposes it.
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			OnTransactingChanges(base.ChangeSet);
			
			bool result = base.PersistChangeSet();
			
			return result;
		}
		
		/// <summary>
		/// JSON twin of GetMetaData, marked without side effects, which lets RIA Services accept it
		/// over HTTP GET. The Json-prefixed twins below follow the same pattern and delegate to
		/// their counterpart.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}
		
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			// Both tests below compare against the same parent name. Asking for LojaFormasPgto
			// therefore yields two items: the parent, and its LojaFormasParcelas child with
			// ParentClassName set. Any other name, including the child's own, yields an empty
			// list, and that list is still serialized.
			List<BeltaroEntityReferenceInfo> referenceInfos = new List<BeltaroEntityReferenceInfo>();
			
			if (StringExtension.InList(entityName, new string[] { "Beltaro.ETL9001.BO.LjEtlLojaFormasPgto.LojaFormasPgto" }))
			{
				// These method names tell a client which operations of this service clear, page
				// and count the entity. Renaming those methods requires changing these strings.
				referenceInfos.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaFormasPgto",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaFormasPgto",
					ParentClassName = null,
					DisplayName = "LojaFormasPgto",
					ClearMethodName = "ClearLojaFormasPgto",
					QueryMethodName = "GetPagedLojaFormasPgto",
					CountingMethodName = "GetLojaFormasPgtoCounting",
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaFormasPgto.LojaFormasPgto"), false)
				});
			}
			
			if (StringExtension.InList(entityName, new string[] { "Beltaro.ETL9001.BO.LjEtlLojaFormasPgto.LojaFormasPgto" }))
			{
				// Type.GetType with a namespace-qualified name and no assembly name searches only
				// the executing assembly and mscorlib, so both entity types must live in this
				// assembly to be found.
				referenceInfos.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LojaFormasParcelas",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaFormasPgto",
					ParentClassName = "LojaFormasPgto",
					DisplayName = "LojaFormasParcelas",
					ClearMethodName = "ClearLojaFormasParcelas",
					QueryMethodName = "GetPagedLojaFormasParcelas",
					CountingMethodName = "GetLojaFormasParcelasCounting",
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaFormasPgto.LojaFormasParcelas"), false)
				});
			}
			
			// The list becomes the returned string; GetJsonMetaData returns the same text.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referenceInfos);
		}
		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaFormasPgto> ClearJsonLojaFormasPgto()
		{
			return ClearLojaFormasPgto();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaFormasPgto> ClearLojaFormasPgto()
		{
			// Returns a blank template: one empty LojaFormasPgto whose child list holds one empty
			// LojaFormasParcelas, so a client gets both levels to fill in. The cast on the next
			// line succeeds because the property was just assigned a List.
			List<LojaFormasPgto> result = new List<LojaFormasPgto>();
			result.Add(new LojaFormasPgto());
			result[0].LojaFormasParcelasList = new List<LojaFormasParcelas>();
			((List<LojaFormasParcelas>)result[0].LojaFormasParcelasList).Add(new LojaFormasParcelas());
			
			return result;
		}
		
		[Query(HasSideEffects = false)]
		public IEnumerable<LojaFormasParcelas> ClearJsonLojaFormasParcelas()
		{
			return ClearLojaFormasParcelas();
		}
		
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaFormasParcelas> ClearLojaFormasParcelas()
		{
			// Child-only template: a single empty LojaFormasParcelas without a parent.
			return new List<LojaFormasParcelas> { new LojaFormasParcelas() };
		}
		
		[LojaFormasPgtoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasPgto> GetJsonLojaFormasPgto()
		{
			// When this is the invoked operation, its name is in GetLojaFormasPgto's allow list,
			// so the explicit check there is skipped.
			return GetLojaFormasPgto();
		}
		
		[LojaFormasPgtoQueryCustomAuthorization]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasPgto> GetLojaFormasPgto()
		{
			if (!IsSecure)
			{
				// The explicit check runs when the call did not arrive as this operation or its
				// JSON twin, for example when another operation calls this method directly. Commas
				// around each name force whole-name matches: ",GetLojaFormasPgtoNoAssociations,"
				// is not found in ",GetLojaFormasPgto,GetJsonLojaFormasPgto,", so a call from that
				// operation still runs the check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasPgto,GetJsonLojaFormasPgto,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						// A refused call throws with the attribute's message, and IsSecure stays
						// false.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Builds the full query: payment forms ordered by DATA_PARA_TRANSFERENCIA, each with
			// its instalments as a correlated subquery on COD_FORMA_PGTO. The query is deferred,
			// so nothing runs against the database until the caller enumerates it.
			IQueryable<LojaFormasPgto> query = from entity0 in ObjectContext.LOJA_FORMAS_PGTO
											   orderby entity0.DATA_PARA_TRANSFERENCIA
											   select new LojaFormasPgto
											   {
												   // FiltroRep and TabelaRep are computed in the
												   // projection, not read from columns. A row with code
												   // 5 gets FiltroRep "COD_FORMA_PGTO=5" and TabelaRep
												   // "LOJA_FORMAS_PGTO". Searches on these two fields
												   // therefore go through
												   // SetLojaFormasPgtoBusinessFilter rather than the
												   // Entity SQL filter.
												   AtivarEm = entity0.ATIVAR_EM,
												   CodFormaPgto = entity0.COD_FORMA_PGTO,
												   DataCriacao = entity0.DATA_CRIACAO,
												   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
												   DesativarEm = entity0.DESATIVAR_EM,
												   DescontoPorItem = entity0.DESCONTO_POR_ITEM,
												   FormaPgto = entity0.FORMA_PGTO,
												   ParcelasCartaoInicial = entity0.PARCELAS_CARTAO_INICIAL,
												   PermiteAlterar = entity0.PERMITE_ALTERAR,
												   ValorMaximo = entity0.VALOR_MAXIMO,
												   ValorMinimo = entity0.VALOR_MINIMO,
												   VencRelativo = entity0.VENC_RELATIVO,
												   FiltroRep = "COD_FORMA_PGTO=" + entity0.COD_FORMA_PGTO,
												   TabelaRep = "LOJA_FORMAS_PGTO",
												   LojaFormasParcelasList = from entity1 in ObjectContext.LOJA_FORMAS_PARCELAS
																			where entity1.COD_FORMA_PGTO == entity0.COD_FORMA_PGTO
																			select new LojaFormasParcelas
																			{
																				// Instalments are matched only by COD_FORMA_PGTO and
																				// have no declared order.
																				CodFormaPgto = entity1.COD_FORMA_PGTO,
																				DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
																				DiasVencimento = entity1.DIAS_VENCIMENTO,
																				LxMetodoPgto = entity1.LX_METODO_PGTO,
																				Parcela = entity1.PARCELA,
																				Porcentagem = entity1.PORCENTAGEM,
																				TipoPgto = entity1.TIPO_PGTO
																			}
											   };
			
			// OnSearching receives the query by ref and may replace it. This query passes false
			// and a null search list; the variants without the instalment list pass true.
			LojaFormasPgto.OnSearching(ref query, false, null);
			
			return query;
		}
		
		[Query(HasSideEffects = false)]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		[LojaFormasParcelasQueryCustomAuthorization]
		public IQueryable<LojaFormasParcelas> GetJsonLojaFormasParcelas()
		{
			return GetLojaFormasParcelas();
		}
		
		[LojaFormasParcelasQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasParcelas> GetLojaFormasParcelas()
		{
			if (!IsSecure)
			{
				// Same whole-name allow-list check as the payment-form queries, using the
				// instalment attribute.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasParcelas,GetJsonLojaFormasParcelas,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Plain instalment listing with no ordering and no OnSearching step, unlike the
			// payment-form queries.
			IQueryable<LojaFormasParcelas> query = from entity0 in ObjectContext.LOJA_FORMAS_PARCELAS
												   select new LojaFormasParcelas
												   {
													   CodFormaPgto = entity0.COD_FORMA_PGTO,
													   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
													   DiasVencimento = entity0.DIAS_VENCIMENTO,
													   LxMetodoPgto = entity0.LX_METODO_PGTO,
													   Parcela = entity0.PARCELA,
													   Porcentagem = entity0.PORCENTAGEM,
													   TipoPgto = entity0.TIPO_PGTO
												   };
			
			return query;
		}
		
		[Query(HasSideEffects = false)]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		[LojaFormasPgtoQueryCustomAuthorization]
		public IQueryable<LojaFormasPgto> GetJsonLojaFormasPgtoNoAssociations()
		{
			return GetLojaFormasPgtoNoAssociations();
		}
		
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[LojaFormasPgtoQueryCustomAuthorization]
		public IQueryable<LojaFormasPgto> GetLojaFormasPgtoNoAssociations()
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasPgtoNoAssociations,GetJsonLojaFormasPgtoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Same rows and order as GetLojaFormasPgto, but LojaFormasParcelasList is not
			// projected, so no instalment subquery is sent.
			IQueryable<LojaFormasPgto> query = from entity0 in ObjectContext.LOJA_FORMAS_PGTO
											   orderby entity0.DATA_PARA_TRANSFERENCIA
											   select new LojaFormasPgto
											   {
												   AtivarEm = entity0.ATIVAR_EM,
												   CodFormaPgto = entity0.COD_FORMA_PGTO,
												   DataCriacao = entity0.DATA_CRIACAO,
												   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
												   DesativarEm = entity0.DESATIVAR_EM,
												   DescontoPorItem = entity0.DESCONTO_POR_ITEM,
												   FormaPgto = entity0.FORMA_PGTO,
												   ParcelasCartaoInicial = entity0.PARCELAS_CARTAO_INICIAL,
												   PermiteAlterar = entity0.PERMITE_ALTERAR,
												   ValorMaximo = entity0.VALOR_MAXIMO,
												   ValorMinimo = entity0.VALOR_MINIMO,
												   VencRelativo = entity0.VENC_RELATIVO,
												   FiltroRep = "COD_FORMA_PGTO=" + entity0.COD_FORMA_PGTO,
												   TabelaRep = "LOJA_FORMAS_PGTO"
											   };
			
			// Passes true to OnSearching, like the other queries that leave out the instalment
			// list.
			LojaFormasPgto.OnSearching(ref query, true, null);
			
			return query;
		}
		
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[LojaFormasParcelasQueryCustomAuthorization]
		public IQueryable<LojaFormasParcelas> GetJsonLojaFormasParcelasNoAssociations()
		{
			return GetLojaFormasParcelasNoAssociations();
		}
		
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		[LojaFormasParcelasQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasParcelas> GetLojaFormasParcelasNoAssociations()
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasParcelasNoAssociations,GetJsonLojaFormasParcelasNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Same projection as GetLojaFormasParcelas; instalments have no association of their
			// own, so the two return the same rows.
			IQueryable<LojaFormasParcelas> query = from entity0 in ObjectContext.LOJA_FORMAS_PARCELAS
												   select new LojaFormasParcelas
												   {
													   CodFormaPgto = entity0.COD_FORMA_PGTO,
													   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
													   DiasVencimento = entity0.DIAS_VENCIMENTO,
													   LxMetodoPgto = entity0.LX_METODO_PGTO,
													   Parcela = entity0.PARCELA,
													   Porcentagem = entity0.PORCENTAGEM,
													   TipoPgto = entity0.TIPO_PGTO
												   };
			
			return query;
		}
		
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores a serialized search definition in the web cache under the GUID's string form,
			// so later queries can take the GUID instead of the whole definition.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, the ...ByEntitySearchId queries no longer find a definition under
			// this GUID.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasPgto> GetLojaFormasPgtoByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null instead of throwing when the cached object is not a string.
			// That value then goes to GetLojaFormasPgtoByEntitySearch like any serialized search,
			// including its authorization check.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaFormasPgtoByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasParcelas> GetLojaFormasParcelasByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaFormasParcelasByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasPgto> GetLojaFormasPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaFormasPgtoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasParcelas> GetLojaFormasParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaFormasParcelasByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LojaFormasPgto> GetLojaFormasPgtoByExample(LojaFormasPgto entity)
		{
			// Turns the example entity's values into EntitySearch conditions and serializes them,
			// so the example follows the same string path as a client search. Called this way, the
			// operation name never matches the target's allow list, so its explicit authorization
			// runs unless IsSecure is already set.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaFormasPgtoByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LojaFormasParcelas> GetLojaFormasParcelasByExample(LojaFormasParcelas entity)
		{
			// Same example-to-search round trip, for instalments.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaFormasParcelasByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LojaFormasPgto> GetLojaFormasPgtoByExampleNoAssociations(LojaFormasPgto entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaFormasPgtoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LojaFormasParcelas> GetLojaFormasParcelasByExampleNoAssociations(LojaFormasParcelas entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaFormasParcelasByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = false)]
		[LojaFormasPgtoQueryCustomAuthorization]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasPgto> GetJsonLojaFormasPgtoByEntitySearch(string serializedEntitySearch)
		{
			return GetLojaFormasPgtoByEntitySearch(serializedEntitySearch);
		}
		
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[LojaFormasPgtoQueryCustomAuthorization]
		public IQueryable<LojaFormasPgto> GetLojaFormasPgtoByEntitySearch(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasPgtoByEntitySearch,GetJsonLojaFormasPgtoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// A null or empty search string becomes an empty list, which leaves the filter empty
			// so every row is returned.
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// Conditions are rewritten against LojaFormasPgto before the Entity SQL text is built.
			// The unrewritten entitySearchList is kept for the business filter and OnSearching.
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasPgto), true);
			// Fills filter with Entity SQL over the alias "it" and fills the parameters list that
			// is passed with that text to Where.
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			// With no conditions the filter is empty, so "true" is substituted: ObjectQuery.Where
			// needs a non-empty predicate, and "true" keeps every row.
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Entity SQL filtering happens on the table before projection. Conditions on the
			// computed fields are added afterwards in LINQ.
			IQueryable<LojaFormasPgto> query = from entity0 in ObjectContext.LOJA_FORMAS_PGTO.Where(filter, parameters.ToArray())
											   orderby entity0.DATA_PARA_TRANSFERENCIA
											   select new LojaFormasPgto
											   {
												   AtivarEm = entity0.ATIVAR_EM,
												   CodFormaPgto = entity0.COD_FORMA_PGTO,
												   DataCriacao = entity0.DATA_CRIACAO,
												   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
												   DesativarEm = entity0.DESATIVAR_EM,
												   DescontoPorItem = entity0.DESCONTO_POR_ITEM,
												   FormaPgto = entity0.FORMA_PGTO,
												   ParcelasCartaoInicial = entity0.PARCELAS_CARTAO_INICIAL,
												   PermiteAlterar = entity0.PERMITE_ALTERAR,
												   ValorMaximo = entity0.VALOR_MAXIMO,
												   ValorMinimo = entity0.VALOR_MINIMO,
												   VencRelativo = entity0.VENC_RELATIVO,
												   FiltroRep = "COD_FORMA_PGTO=" + entity0.COD_FORMA_PGTO,
												   TabelaRep = "LOJA_FORMAS_PGTO",
												   LojaFormasParcelasList = from entity1 in ObjectContext.LOJA_FORMAS_PARCELAS
																			where entity1.COD_FORMA_PGTO == entity0.COD_FORMA_PGTO
																			select new LojaFormasParcelas
																			{
																				CodFormaPgto = entity1.COD_FORMA_PGTO,
																				DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
																				DiasVencimento = entity1.DIAS_VENCIMENTO,
																				LxMetodoPgto = entity1.LX_METODO_PGTO,
																				Parcela = entity1.PARCELA,
																				Porcentagem = entity1.PORCENTAGEM,
																				TipoPgto = entity1.TIPO_PGTO
																			}
											   };
			
			// The business filter is composed onto the same deferred query, after the Entity SQL
			// filter and before OnSearching.
			SetLojaFormasPgtoBusinessFilter(ref query, entitySearchList);
			LojaFormasPgto.OnSearching(ref query, false, entitySearchList);
			
			return query;
		}
		
		[Query(HasSideEffects = false)]
		[LojaFormasParcelasQueryCustomAuthorization]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasParcelas> GetJsonLojaFormasParcelasByEntitySearch(string serializedEntitySearch)
		{
			return GetLojaFormasParcelasByEntitySearch(serializedEntitySearch);
		}
		
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		[LojaFormasParcelasQueryCustomAuthorization]
		public IQueryable<LojaFormasParcelas> GetLojaFormasParcelasByEntitySearch(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasParcelasByEntitySearch,GetJsonLojaFormasParcelasByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasParcelas), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Instalments get no business filter and no OnSearching step; only the Entity SQL
			// conditions narrow them.
			IQueryable<LojaFormasParcelas> query = from entity0 in ObjectContext.LOJA_FORMAS_PARCELAS.Where(filter, parameters.ToArray())
												   select new LojaFormasParcelas
												   {
													   CodFormaPgto = entity0.COD_FORMA_PGTO,
													   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
													   DiasVencimento = entity0.DIAS_VENCIMENTO,
													   LxMetodoPgto = entity0.LX_METODO_PGTO,
													   Parcela = entity0.PARCELA,
													   Porcentagem = entity0.PORCENTAGEM,
													   TipoPgto = entity0.TIPO_PGTO
												   };
			
			return query;
		}
		
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[LojaFormasPgtoQueryCustomAuthorization]
		public IQueryable<LojaFormasPgto> GetJsonLojaFormasPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaFormasPgtoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[LojaFormasPgtoQueryCustomAuthorization]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaFormasPgto> GetLojaFormasPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasPgtoByEntitySearchNoAssociations,GetJsonLojaFormasPgtoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasPgto), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Same filtering as GetLojaFormasPgtoByEntitySearch without the instalment subquery;
			// OnSearching gets true below.
			IQueryable<LojaFormasPgto> query = from entity0 in ObjectContext.LOJA_FORMAS_PGTO.Where(filter, parameters.ToArray())
											   orderby entity0.DATA_PARA_TRANSFERENCIA
											   select new LojaFormasPgto
											   {
												   AtivarEm = entity0.ATIVAR_EM,
												   CodFormaPgto = entity0.COD_FORMA_PGTO,
												   DataCriacao = entity0.DATA_CRIACAO,
												   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
												   DesativarEm = entity0.DESATIVAR_EM,
												   DescontoPorItem = entity0.DESCONTO_POR_ITEM,
												   FormaPgto = entity0.FORMA_PGTO,
												   ParcelasCartaoInicial = entity0.PARCELAS_CARTAO_INICIAL,
												   PermiteAlterar = entity0.PERMITE_ALTERAR,
												   ValorMaximo = entity0.VALOR_MAXIMO,
												   ValorMinimo = entity0.VALOR_MINIMO,
												   VencRelativo = entity0.VENC_RELATIVO,
												   FiltroRep = "COD_FORMA_PGTO=" + entity0.COD_FORMA_PGTO,
												   TabelaRep = "LOJA_FORMAS_PGTO"
											   };
			
			SetLojaFormasPgtoBusinessFilter(ref query, entitySearchList);
			LojaFormasPgto.OnSearching(ref query, true, entitySearchList);
			
			return query;
		}
		
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		[LojaFormasParcelasQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaFormasParcelas> GetJsonLojaFormasParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaFormasParcelasByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = true)]
		[LojaFormasParcelasQueryCustomAuthorization]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasParcelas> GetLojaFormasParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasParcelasByEntitySearchNoAssociations,GetJsonLojaFormasParcelasByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasParcelas), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Instalment search without associations, the same as
			// GetLojaFormasParcelasByEntitySearch.
			IQueryable<LojaFormasParcelas> query = from entity0 in ObjectContext.LOJA_FORMAS_PARCELAS.Where(filter, parameters.ToArray())
												   select new LojaFormasParcelas
												   {
													   CodFormaPgto = entity0.COD_FORMA_PGTO,
													   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
													   DiasVencimento = entity0.DIAS_VENCIMENTO,
													   LxMetodoPgto = entity0.LX_METODO_PGTO,
													   Parcela = entity0.PARCELA,
													   Porcentagem = entity0.PORCENTAGEM,
													   TipoPgto = entity0.TIPO_PGTO
												   };
			
			return query;
		}
		
		[Ignore]
		private void SetLojaFormasPgtoBusinessFilter(ref IQueryable<LojaFormasPgto> query, List<EntitySearch> entitySearchList)
		{
			// Reads each LojaFormasPgto search as a flat sequence of expressions in which a Field
			// is followed by an Operator and then a Value. It adds one LINQ condition for each
			// such triplet that names FiltroRep or TabelaRep. A field may be named by its property
			// or by the SQL text that computes it. An empty list adds nothing.
			if (entitySearchList.Count > 0)
			{
				int index;
				string operatorName;
				object value;
				string likeValue;
				
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaFormasPgto"))
				{
					foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COD_FORMA_PGTO=' + LOJA_FORMAS_PGTO.COD_FORMA_PGTO")))
					{
						// IndexOf finds the first equal expression. The bounds check needs two
						// more items after it: a Field at index 4 requires a Count of at least 7,
						// so that indexes 5 and 6 exist.
						index = entitySearch.Expressions.IndexOf(fieldExpression);
						
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							operatorName = entitySearch.Expressions[index + 1].Value.ToString();
							value = entitySearch.Expressions[index + 2].Value;
							
							// A null or empty value adds no condition for this triplet.
							if (!ObjectExtension.IsNullOrEmpty(value))
							{
								// Like patterns become string methods: "%abc%" gives Contains
								// "abc", "%abc" gives EndsWith "abc", and anything else, such as
								// "abc%" or plain "abc", gives StartsWith. Every "%" is removed,
								// inner ones included, so "a%c%" becomes StartsWith "ac".
								if (operatorName == "Like")
								{
									likeValue = value.ToString();
									
									if (StringExtension.Right(likeValue, 1) == "%" && StringExtension.Left(likeValue, 1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										operatorName = "Contains";
									}
									else if (StringExtension.Left(likeValue, 1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										operatorName = "EndsWith";
									}
									else
									{
										likeValue = likeValue.Replace("%", "");
										operatorName = "StartsWith";
									}
									
									value = likeValue;
								}
								
								// Only ==, !=, Contains, StartsWith and EndsWith add a condition;
								// any other operator name is ignored. The value is cast to string,
								// so a value of another type throws InvalidCastException.
								switch (operatorName)
								{
									case "==":
										// Each case copies the value into its own local, so each
										// lambda captures a fixed string. Successive Where calls
										// combine with AND.
										string tmpFiltroRep1 = (string)value;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										string tmpFiltroRep2 = (string)value;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										string tmpFiltroRep7 = (string)value;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										string tmpFiltroRep8 = (string)value;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										string tmpFiltroRep9 = (string)value;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					
					// Same handling for TabelaRep. Every projected row has TabelaRep
					// "LOJA_FORMAS_PGTO", so == with that value keeps all rows, and == with any
					// other value keeps none.
					foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_FORMAS_PGTO'")))
					{
						index = entitySearch.Expressions.IndexOf(fieldExpression);
						
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							operatorName = entitySearch.Expressions[index + 1].Value.ToString();
							value = entitySearch.Expressions[index + 2].Value;
							
							if (!ObjectExtension.IsNullOrEmpty(value))
							{
								if (operatorName == "Like")
								{
									likeValue = value.ToString();
									
									if (StringExtension.Right(likeValue, 1) == "%" && StringExtension.Left(likeValue, 1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										operatorName = "Contains";
									}
									else if (StringExtension.Left(likeValue, 1) == "%")
									{
										likeValue = likeValue.Replace("%", "");
										operatorName = "EndsWith";
									}
									else
									{
										likeValue = likeValue.Replace("%", "");
										operatorName = "StartsWith";
									}
									
									value = likeValue;
								}
								
								switch (operatorName)
								{
									case "==":
										string tmpTabelaRep1 = (string)value;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										string tmpTabelaRep2 = (string)value;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										string tmpTabelaRep7 = (string)value;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										string tmpTabelaRep8 = (string)value;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										string tmpTabelaRep9 = (string)value;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
			}
		}
		
		[Query(HasSideEffects = false)]
		[LojaFormasPgtoQueryCustomAuthorization]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasPgto> GetJsonPagedLojaFormasPgto(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaFormasPgto(serializedEntitySearch, skip, take);
		}
		
		[LojaFormasPgtoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasPgto> GetPagedLojaFormasPgto(string serializedEntitySearch, int skip, int take)
		{
			// Same allow-list check, naming the paged operation and its JSON twin.
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaFormasPgto,GetJsonPagedLojaFormasPgto,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasPgto), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Paging is ordered by COD_FORMA_PGTO so that skip and take give a stable order. Skip
			// and Take are applied after SetLojaFormasPgtoBusinessFilter and before OnSearching,
			// so the business filter narrows the rows before the page is taken.
			IQueryable<LojaFormasPgto> query = (from entity0 in ObjectContext.LOJA_FORMAS_PGTO.Where(filter, parameters.ToArray())
												orderby entity0.COD_FORMA_PGTO
												select new LojaFormasPgto
												{
													AtivarEm = entity0.ATIVAR_EM,
													CodFormaPgto = entity0.COD_FORMA_PGTO,
													DataCriacao = entity0.DATA_CRIACAO,
													DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
													DesativarEm = entity0.DESATIVAR_EM,
													DescontoPorItem = entity0.DESCONTO_POR_ITEM,
													FormaPgto = entity0.FORMA_PGTO,
													ParcelasCartaoInicial = entity0.PARCELAS_CARTAO_INICIAL,
													PermiteAlterar = entity0.PERMITE_ALTERAR,
													ValorMaximo = entity0.VALOR_MAXIMO,
													ValorMinimo = entity0.VALOR_MINIMO,
													VencRelativo = entity0.VENC_RELATIVO,
													FiltroRep = "COD_FORMA_PGTO=" + entity0.COD_FORMA_PGTO,
													TabelaRep = "LOJA_FORMAS_PGTO"
												});
			
			SetLojaFormasPgtoBusinessFilter(ref query, entitySearchList);
			// With skip 20 and take 10, the page holds the 21st to 30th matching rows. OnSearching
			// then sees the paged query, so any condition it adds applies within the page.
			query = query.Skip(skip).Take(take);
			LojaFormasPgto.OnSearching(ref query, true, entitySearchList);
			
			return query;
		}
		
		[Query(HasSideEffects = false)]
		[LojaFormasParcelasQueryCustomAuthorization]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasParcelas> GetJsonPagedLojaFormasParcelas(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaFormasParcelas(serializedEntitySearch, skip, take);
		}
		
		[Query(HasSideEffects = true)]
		[LojaFormasParcelasQueryCustomAuthorization]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		public IQueryable<LojaFormasParcelas> GetPagedLojaFormasParcelas(string serializedEntitySearch, int skip, int take)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojaFormasParcelas,GetJsonPagedLojaFormasParcelas,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasParcelas), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Instalment pages are ordered by COD_FORMA_PGTO, then PARCELA, so one payment form's
			// instalments stay together and in instalment order across pages. Skip and Take apply
			// directly to the projection, since there is no business filter.
			IQueryable<LojaFormasParcelas> query = (from entity0 in ObjectContext.LOJA_FORMAS_PARCELAS.Where(filter, parameters.ToArray())
													orderby entity0.COD_FORMA_PGTO, entity0.PARCELA
													select new LojaFormasParcelas
													{
														CodFormaPgto = entity0.COD_FORMA_PGTO,
														DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
														DiasVencimento = entity0.DIAS_VENCIMENTO,
														LxMetodoPgto = entity0.LX_METODO_PGTO,
														Parcela = entity0.PARCELA,
														Porcentagem = entity0.PORCENTAGEM,
														TipoPgto = entity0.TIPO_PGTO
													}).Skip(skip).Take(take);
			
			return query;
		}
		
		[LojaFormasPgtoQueryCustomAuthorization]
		[Invoke(HasSideEffects = true)]
		[LojaFormasPgtoQueryCustomAuthorizationAuto]
		public int GetLojaFormasPgtoCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				// Only this method's own name is in the allow list, because it has no JSON twin.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasPgtoCounting,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasPgto), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Counts rows that match the Entity SQL filter alone. Conditions on FiltroRep or
			// TabelaRep, and anything OnSearching adds, do not reach this count, so it may differ
			// from the total across GetPagedLojaFormasPgto pages for the same search.
			return ObjectContext.LOJA_FORMAS_PGTO.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		[LojaFormasParcelasQueryCustomAuthorization]
		[Invoke(HasSideEffects = true)]
		[LojaFormasParcelasQueryCustomAuthorizationAuto]
		public int GetLojaFormasParcelasCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaFormasParcelasCounting,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> keySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaFormasParcelas), true);
			ObjectContextExtensions.GetEntityQueryExpression(keySearchList, ref filter, parameters, "", "it", 0);
			
			if (ObjectExtension.IsNullOrEmpty(filter))
			{
				filter = "true";
			}
			
			// Counts instalment rows that match the Entity SQL filter, the same filtering the
			// paged instalment query applies.
			return ObjectContext.LOJA_FORMAS_PARCELAS.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		[Update]
		[LojaFormasPgtoUpdateCustomAuthorizationAuto]
		[LojaFormasPgtoUpdateCustomAuthorization]
		public void UpdateLojaFormasPgto(LojaFormasPgto entity)
		{
			if (!IsSecure)
			{
				// Write operations compare the operation name exactly, since none has a JSON twin.
				// base.Submit calls these methods for each change-set entry of their type.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaFormasPgto")
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Registers the change on ObjectContext with no original entity and no parent. The
			// database write happens later, in PersistChangeSet under the transaction scope.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
		}
		
		[LojaFormasPgtoInsertCustomAuthorization]
		[Insert]
		[LojaFormasPgtoInsertCustomAuthorizationAuto]
		public void InsertLojaFormasPgto(LojaFormasPgto entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaFormasPgto")
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// The key this entity carries here is what Submit reads as tempValue before
			// RefreshKeys when SaveEntities asks for key mappings.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
		}
		
		[Delete]
		[LojaFormasPgtoDeleteCustomAuthorization]
		[LojaFormasPgtoDeleteCustomAuthorizationAuto]
		public void DeleteLojaFormasPgto(LojaFormasPgto entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaFormasPgto")
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Registers the delete only; the row is removed when PersistChangeSet saves.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
		}
		
		[LojaFormasParcelasUpdateCustomAuthorizationAuto]
		[LojaFormasParcelasUpdateCustomAuthorization]
		[Update]
		public void UpdateLojaFormasParcelas(LojaFormasParcelas entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLojaFormasParcelas")
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// The instalment change is applied when the entity has no parent, when no change set
			// is active (as in a direct call), or when the parent is not being deleted in the same
			// change set. If the parent is marked Delete, this child change is not applied. The
			// parent is passed as the last argument.
			if (ObjectExtension.IsNull(entity.LojaFormasPgto) || ObjectExtension.IsNull(base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LojaFormasPgto) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.LojaFormasPgto);
			}
		}
		
		[LojaFormasParcelasInsertCustomAuthorization]
		[Insert]
		[LojaFormasParcelasInsertCustomAuthorizationAuto]
		public void InsertLojaFormasParcelas(LojaFormasParcelas entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLojaFormasParcelas")
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			if (ObjectExtension.IsNull(entity.LojaFormasPgto) || ObjectExtension.IsNull(base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LojaFormasPgto) != ChangeOperation.Delete)
			{
				// Same parent test as the update. The parent goes along so ApplyChanges can tie
				// the new instalment to it.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.LojaFormasPgto);
			}
		}
		
		[LojaFormasParcelasDeleteCustomAuthorizationAuto]
		[LojaFormasParcelasDeleteCustomAuthorization]
		[Delete]
		public void DeleteLojaFormasParcelas(LojaFormasParcelas entity)
		{
			if (!IsSecure)
			{
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLojaFormasParcelas")
				{
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojaFormasParcelasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			if (ObjectExtension.IsNull(entity.LojaFormasPgto) || ObjectExtension.IsNull(base.ChangeSet) || base.ChangeSet.GetChangeOperation(entity.LojaFormasPgto) != ChangeOperation.Delete)
			{
				// Same parent test: a child delete is applied only when its parent is not itself
				// being deleted in this change set.
				entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.LojaFormasPgto);
			}
		}
	}
}
