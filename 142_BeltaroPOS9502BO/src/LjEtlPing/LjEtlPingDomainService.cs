/*
 * Exposes the PARAMETROS and PARAMETROS_LOJA tables as a WCF RIA domain service, projecting rows
 * into Parametros and ParametrosLoja objects and writing client changes back through one shared
 * object context. Reads come in pairs: a Json method with HasSideEffects = false delegates to a
 * twin with HasSideEffects = true, and the filtered variants turn a serialized EntitySearch list
 * into an Entity SQL where clause with parameters. Writes go through Submit. It adjusts the
 * Parametros hierarchy and calls base.Submit, which runs the Insert/Update/Delete methods and then
 * PersistChangeSet. PersistChangeSet opens a TransactionScope kept in a field, which Submit
 * completes after refreshing inserted keys and then disposes. SaveEntities switches on key mapping
 * so that Submit also records each entity's key before and after that refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using PARAMETROS = Beltaro.POS9502.EDM.PARAMETROS;

namespace Beltaro.POS9502.BO.LjEtlPing
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	#region DomainService
	/// <summary>
	/// Both the class-level custom authorization attribute and the per-method ones below guard
	/// client calls; Initialize replaces the authorization context with one built around this
	/// instance.
	/// </summary>
	[EnableClientAccess()]
	[LjEtlPingDomainServiceCustomAuthorization]
	[DomainIdentifier("ProcessorOverviewLjEtlPingDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class LjEtlPingDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{

		/// <summary>
		/// True only while SaveEntities is inside its Submit call; while set, Submit reads each
		/// entity's first key before and after RefreshKeys and appends a DataKeyMapping to
		/// _keyMappings.
		/// </summary>
		private bool _controlKeyMapping;

		/// <summary>
		/// Either injected through the constructor or built on first use by CreateObjectContext;
		/// once set it is reused for every query and save of this instance.
		/// </summary>
		private POS9502 dataContext = null;
		/// <summary>
		/// Passed to ExtendedPOS9502 only when no context was injected; the constructors without
		/// this argument pass an empty string.
		/// </summary>
		private string connectionString;

		/// <summary>
		/// Makes Initialize run its body once, because SubmitData calls Initialize on every call.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set of the latest Submit after AdjustHierarchyForSaving, so
		/// GetChangeSet returns null before any submit and the last set afterwards.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Null outside a save; PersistChangeSet creates it, and Submit completes it on success,
		/// then disposes it and sets it back to null in its finally block.
		/// </summary>
		private TransactionScope transactionScope;

		public bool IsSecure
		{
			get;
			set;
		}

		/// <summary>
		/// Read only when CreateObjectContext builds the context, so changing it after the first
		/// ObjectContext access does not reach the existing context.
		/// </summary>
		public Dictionary<string, string> Headers
		{
			get;
			set;
		}

		/// <summary>
		/// Every constructor forwards to the three-argument one, with an empty connection string
		/// and null for whatever is not supplied.
		/// </summary>
		public LjEtlPingDomainService() : this("", null, null)
		{
		}

		public LjEtlPingDomainService(string connectionString) : this(connectionString, null, null)
		{
		}

		public LjEtlPingDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
		}

		public LjEtlPingDomainService(POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
		}

		/// <summary>
		/// Only stores the arguments; nothing is validated or opened here. A non-null dataContext
		/// makes connectionString and Headers irrelevant to context creation.
		/// </summary>
		public LjEtlPingDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

		/// <summary>
		/// The same list instance is returned by every SaveEntities call and cleared at the start
		/// of the next one, so a caller keeping the returned list sees it emptied and refilled.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Grava lista de entidades
		/// </summary>
		/// 
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// Empty input returns null, not an empty list, so callers must check for null; a null
			// argument fails here on Count.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

			_keyMappings.Clear();
			_controlKeyMapping = true;

			// Initialize is not called here, unlike SubmitData, so the service must already be
			// initialized. Submit fills _keyMappings while the flag above is true.
			Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;

			return _keyMappings;
		}


		/// <summary>
		/// Idempotent: only the first call runs base.Initialize and installs the authorization
		/// context; later calls, including those from SubmitData, change nothing.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);
				// Set after base.Initialize, so the authorization context built around this
				// service is the one left in place.
				this.AuthorizationContext = new AuthorizationContext(new LjEtlPingServiceProvider(this));
				this._isInitialized = true;
			}
		}

		/// <summary>
		/// Runs when the base class first needs ObjectContext. It builds the context only if none
		/// was injected, so all later calls share one instance.
		/// </summary>
		protected override POS9502 CreateObjectContext()
		{
			if (dataContext == null)
			{
				dataContext = new ExtendedPOS9502(connectionString, Headers);
				// int.MaxValue seconds removes any practical limit on how long a database command
				// may run.
				dataContext.CommandTimeout = int.MaxValue;

				// Done once, right after the context is created, before any query uses it.
				dataContext.RefreshMetadata();
			}

			return dataContext;
		}

		/// <summary>
		/// Lets other code see the adjusted change set of the most recent Submit, including one
		/// that failed validation or threw.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}
		
		/// <summary>
		/// Reading ObjectContext triggers CreateObjectContext if needed, so this never returns the
		/// context before it exists.
		/// </summary>
		[Ignore]
		public Beltaro.POS9502.EDM.POS9502 GetEDM()
		{
			return this.ObjectContext;
		}

		/// <summary>
		/// Only stages the change on the context. Nothing is written until SaveCustomChanges runs,
		/// and this path skips Submit, so there is no hierarchy adjustment, authorization or
		/// TransactionScope.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			// Builds a one-entry change set with id 0 around the given entity and its original.
			ChangeSetEntry[] entries = new ChangeSetEntry[1];
			// Maps ChangeOperation to DomainOperation by member name: ChangeOperation.Insert
			// becomes the string "Insert" and then DomainOperation.Insert. A member with no
			// same-named DomainOperation makes Enum.Parse throw ArgumentException.
			entries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
			// Must come before Submit because the base service needs its context; repeated calls
			// are harmless because of _isInitialized.
			Initialize(context);
			Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns at once without initializing or submitting anything.
			if (entityChanges.Count == 0)
			{
				return;
			}

			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Each entry gets its list index as id, so ids run 0..n-1 and are unique within
				// the set; for three changes they are 0, 1 and 2.
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			Initialize(context);
			Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Pairs with AddCustomChanges: it saves everything staged on the context and accepts the
		/// changes so they are not saved again. It opens no TransactionScope of its own.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Returns true, so Submit always goes on to base.Submit. If it ever returned false, Submit
		/// would return false before persisting, the finally block would still run, and
		/// OnSavedChanges would be skipped.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Hook order in a save: OnValidatingChanges, then OnSavingChanges before base.Submit,
		/// OnTransactingChanges inside PersistChangeSet, OnTransactedChanges before the scope is
		/// completed, and OnSavedChanges last.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called by Submit after the transaction scope has been disposed, only on the path without
		/// an exception.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called from PersistChangeSet after the TransactionScope is opened and before the base
		/// class saves, so any work done here joins that transaction.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Called after inserted keys are refreshed and before transactionScope.Complete, so an
		/// exception here leaves the scope uncompleted and the save is rolled back.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Picks entries whose entity is a Parametros whose runtime type name is exactly
		/// "Parametros" and which carry no association data from either side. It lets each one
		/// rearrange the change set, and returns a rebuilt ChangeSet over the same entry collection
		/// only if at least one reported a change; otherwise it returns the instance it was given.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool changeSetChanged = false;
			List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.POS9502.BO.LjEtlPing.Parametros && e.Entity.GetType().Name == "Parametros" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entries)
			{
				if (((Parametros)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
					changeSetChanged = true;
				}
			}
			if (changeSetChanged)
			{
				// Rebuilding from changeSet.ChangeSetEntries picks up whatever entries the
				// entities' AdjustHierarchyForSaving calls changed.
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);
			}
			return changeSet;
		}

		public override bool Submit(ChangeSet changeSet)
		{
			bool saved = false;
			try
			{
				// Stored before validation so GetChangeSet sees the adjusted set even when
				// validation fails or base.Submit throws.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				// base.Submit dispatches each entry to the Insert/Update/Delete methods below and
				// then calls PersistChangeSet, which is where transactionScope gets created.
				saved = base.Submit(changeSet);

				// Runs only when the set has no errors and PersistChangeSet actually ran;
				// otherwise the scope is null or stays uncompleted, and disposing it in finally
				// rolls the work back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object keyInLoca = null;
					object keyInServer = null;
					string keyName = string.Empty;
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property is tracked, and it is read before
							// RefreshKeys so that keyInLoca holds the client-side value sent in
							// the change set.
							keyName = ((System.Type)entry.Entity.GetType()).GetKeyProperties().First();
							keyInLoca = entry.Entity.GetPropertyValue(keyName);
						}

						//Refresh das chaves
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
						{
							((Entity)entry.Entity).RefreshKeys();
						}

						// After RefreshKeys the same property holds the value from the database. A
						// mapping is added for every entry, so updates and deletes produce pairs
						// whose two values are normally equal.
						if (_controlKeyMapping)
						{
							keyInServer = entry.Entity.GetPropertyValue(keyName);
							// Entries are told apart by the entity type's full name plus the
							// temporary key, which lets the caller match its local objects to the
							// stored rows.
							_keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = keyInServer, TempValue = keyInLoca });
						}
					}
					// This hook and Complete sit inside the try, so a failure in key refresh,
					// mapping or the hook skips Complete and the transaction rolls back.
					OnTransactedChanges(changeSet);
					// This is the only place the scope is completed; without this call, the
					// Dispose in finally would roll back everything PersistChangeSet saved.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any failure surfaces as a DomainException with the original message; its inner
				// exception is ex.InnerException, so ex itself is not attached.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Always disposes and clears the scope, including on the validation early return,
				// so the next Submit starts with no scope left over.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when Submit neither threw nor returned early, and after the transaction
			// is already committed or rolled back.
			OnSavedChanges(changeSet);

			// Returns the result of base.Submit unchanged.
			return saved;
		}

		/// <summary>
		/// Opens the scope with Required, so it joins an ambient transaction if one exists, using
		/// ReadCommitted isolation. The scope stays open after this method returns, until Submit
		/// completes and disposes it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

			// this.ChangeSet is the base class's view of the set being saved, which is the
			// adjusted set Submit passed to base.Submit.
			OnTransactingChanges(this.ChangeSet);

			// The base call saves the context inside the scope opened above; its result goes back
			// to base.Submit.
			bool persisted = base.PersistChangeSet();

			return persisted;
		}

		/// <summary>
		/// Same result as GetMetaData; the Json methods differ from their twins only in
		/// HasSideEffects = false, which RIA Services uses to allow the call over HTTP GET.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Returns a serialized description of the entity tree for a class name, naming the clear,
		/// paged query and counting methods of this service that a client should call for each
		/// class.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> entityReferenceInfo = new List<BeltaroEntityReferenceInfo>();
			
			// Both blocks test the same name, so "Beltaro.POS9502.BO.LjEtlPing.Parametros" yields
			// two entries, the parent and its ParametrosLoja child, and any other name yields an
			// empty list.
			if (entityName.InList(new[] { "Beltaro.POS9502.BO.LjEtlPing.Parametros"}))
			{
				entityReferenceInfo.Add(
					new BeltaroEntityReferenceInfo
					{
						ClassName = "Parametros",
						NameSpace = "Beltaro.POS9502.BO.LjEtlPing",
						ParentClassName = null,
						DisplayName = "Parametros",
						ClearMethodName = "ClearParametros",
						QueryMethodName = "GetPagedParametros",
						CountingMethodName = "GetParametrosCounting",
						Properties = ObjectExtension.GetFunctionalPoints(typeof(Beltaro.POS9502.BO.LjEtlPing.Parametros), false)
					}
				);
			}
			// The child entry is emitted under the parent's name and points back to it through
			// ParentClassName = "Parametros".
			if (entityName.InList(new[] { "Beltaro.POS9502.BO.LjEtlPing.Parametros"}))
			{
				entityReferenceInfo.Add(
					new BeltaroEntityReferenceInfo
					{
						ClassName = "ParametrosLoja",
						NameSpace = "Beltaro.POS9502.BO.LjEtlPing",
						ParentClassName = "Parametros",
						DisplayName = "ParametrosLoja",
						ClearMethodName = "ClearParametrosLoja",
						QueryMethodName = "GetPagedParametrosLoja",
						CountingMethodName = "GetParametrosLojaCounting",
						Properties = ObjectExtension.GetFunctionalPoints(typeof(Beltaro.POS9502.BO.LjEtlPing.ParametrosLoja), false)
					}
				);
			}

			// An empty list is still serialized, so an unknown name returns a serialized empty
			// list rather than null.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfo);
		}

		/// <summary>
		/// The Clear methods return blank objects in the shape the client edits, without touching
		/// the database.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<Parametros> ClearJsonParametros()
		{
			return ClearParametros();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<Parametros> ClearParametros()
		{
			// Builds one empty Parametros whose child list holds one empty ParametrosLoja, so the
			// client receives one instance of each level.
			List<Parametros> teste = new List<Parametros>();
			teste.Add(new Parametros());
			// The property is given a concrete List so that the cast on the next line succeeds.
			teste[0].ParametrosLojaList = new List<ParametrosLoja>();
				((List<ParametrosLoja>)teste[0].ParametrosLojaList).Add(new ParametrosLoja());

			return teste;
		}

		[Query(HasSideEffects = false)]
		public IEnumerable<ParametrosLoja> ClearJsonParametrosLoja()
		{
			return ClearParametrosLoja();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<ParametrosLoja> ClearParametrosLoja()
		{
			// Returns a single blank ParametrosLoja.
			return new List<ParametrosLoja>() { new ParametrosLoja() };
		}

		[Query(HasSideEffects = false)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetJsonParametros()
		{
			return GetParametros();
		}

		[ParametrosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<Parametros> GetParametros()
		{
			// Deferred query: nothing runs until enumeration. Each Parametros gets a nested
			// ParametrosLojaList, a correlated subquery on PARAMETROS_LOJA matching PARAMETRO,
			// which Entity Framework translates into the same SQL statement.
			return from t0 in 
				   base.ObjectContext.PARAMETROS
				   select new Parametros
				   {
					   DataParaTransferencia = t0.DATA_PARA_TRANSFERENCIA,
					   DescParametro = t0.DESC_PARAMETRO,
					   EnviaParaLoja = t0.ENVIA_PARA_LOJA,
					   EnviaParaRepresentante = t0.ENVIA_PARA_REPRESENTANTE,
					   Escopo = t0.ESCOPO,
					   Global = t0.GLOBAL,
					   NotaProgramador = t0.NOTA_PROGRAMADOR,
					   Parametro = t0.PARAMETRO,
					   PenultAtualizacao = t0.PENULT_ATUALIZACAO,
					   PermiteAlterarNaLoja = t0.PERMITE_ALTERAR_NA_LOJA,
					   PermiteAlterarNoRepresentante = t0.PERMITE_ALTERAR_NO_REPRESENTANTE,
					   PermiteAlterarNoTerminal = t0.PERMITE_ALTERAR_NO_TERMINAL,
					   PermitePorEmpresa = t0.PERMITE_POR_EMPRESA,
					   PermitePorLoja = t0.PERMITE_POR_LOJA,
					   PermitePorRepresentante = t0.PERMITE_POR_REPRESENTANTE,
					   PermitePorTerminal = t0.PERMITE_POR_TERMINAL,
					   PorUsuarioOk = t0.POR_USUARIO_OK,
					   RangeValorAtual = t0.RANGE_VALOR_ATUAL,
					   TipoDado = t0.TIPO_DADO,
					   UltAtualizacao = t0.ULT_ATUALIZACAO,
					   ValorAtual = t0.VALOR_ATUAL,
					   ValorDefault = t0.VALOR_DEFAULT,
					   ParametrosLojaList = from t1 in 
											this.ObjectContext.PARAMETROS_LOJA
											// INÍCIO FILTROS JOIN ONE-TO-MANY
											where (t1.PARAMETRO == t0.PARAMETRO)
											// FIM FILTROS JOIN ONE-TO-MANY
											select new ParametrosLoja
											{
												CodigoFilial = t1.CODIGO_FILIAL,
												DataParaTransferencia = t1.DATA_PARA_TRANSFERENCIA,
												Parametro = t1.PARAMETRO,
												PermiteAlterarNaLoja = t1.PERMITE_ALTERAR_NA_LOJA,
												ValorAtual = t1.VALOR_ATUAL
											}
				   };
		} 

		[ParametrosLojaQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<ParametrosLoja> GetJsonParametrosLoja()
		{
			return GetParametrosLoja();
		}

		[Query(HasSideEffects = true)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetParametrosLoja()
		{
			// Flat projection of every PARAMETROS_LOJA row, with no filter and no order.
			return from t0 in 
				   base.ObjectContext.PARAMETROS_LOJA
				   select new ParametrosLoja
				   {
					   CodigoFilial = t0.CODIGO_FILIAL,
					   DataParaTransferencia = t0.DATA_PARA_TRANSFERENCIA,
					   Parametro = t0.PARAMETRO,
					   PermiteAlterarNaLoja = t0.PERMITE_ALTERAR_NA_LOJA,
					   ValorAtual = t0.VALOR_ATUAL
				   };
		} 

		[Query(HasSideEffects = false)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetJsonParametrosNoAssociations()
		{
			return GetParametrosNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetParametrosNoAssociations()
		{
			// Same projection as GetParametros without the nested subquery, so ParametrosLojaList
			// is not assigned.
			return from t0 in 
				   base.ObjectContext.PARAMETROS
				   select new Parametros
				   {
					   DataParaTransferencia = t0.DATA_PARA_TRANSFERENCIA,
					   DescParametro = t0.DESC_PARAMETRO,
					   EnviaParaLoja = t0.ENVIA_PARA_LOJA,
					   EnviaParaRepresentante = t0.ENVIA_PARA_REPRESENTANTE,
					   Escopo = t0.ESCOPO,
					   Global = t0.GLOBAL,
					   NotaProgramador = t0.NOTA_PROGRAMADOR,
					   Parametro = t0.PARAMETRO,
					   PenultAtualizacao = t0.PENULT_ATUALIZACAO,
					   PermiteAlterarNaLoja = t0.PERMITE_ALTERAR_NA_LOJA,
					   PermiteAlterarNoRepresentante = t0.PERMITE_ALTERAR_NO_REPRESENTANTE,
					   PermiteAlterarNoTerminal = t0.PERMITE_ALTERAR_NO_TERMINAL,
					   PermitePorEmpresa = t0.PERMITE_POR_EMPRESA,
					   PermitePorLoja = t0.PERMITE_POR_LOJA,
					   PermitePorRepresentante = t0.PERMITE_POR_REPRESENTANTE,
					   PermitePorTerminal = t0.PERMITE_POR_TERMINAL,
					   PorUsuarioOk = t0.POR_USUARIO_OK,
					   RangeValorAtual = t0.RANGE_VALOR_ATUAL,
					   TipoDado = t0.TIPO_DADO,
					   UltAtualizacao = t0.ULT_ATUALIZACAO,
					   ValorAtual = t0.VALOR_ATUAL,
					   ValorDefault = t0.VALOR_DEFAULT
				   };
		} 

		[ParametrosLojaQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<ParametrosLoja> GetJsonParametrosLojaNoAssociations()
		{
			return GetParametrosLojaNoAssociations();
		}

		[ParametrosLojaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<ParametrosLoja> GetParametrosLojaNoAssociations()
		{
			return from t0 in 
				   base.ObjectContext.PARAMETROS_LOJA
				   select new ParametrosLoja
				   {
					   CodigoFilial = t0.CODIGO_FILIAL,
					   DataParaTransferencia = t0.DATA_PARA_TRANSFERENCIA,
					   Parametro = t0.PARAMETRO,
					   PermiteAlterarNaLoja = t0.PERMITE_ALTERAR_NA_LOJA,
					   ValorAtual = t0.VALOR_ATUAL
				   };
		}

		/// <summary>
		/// Stores a search definition in the web cache under the GUID's string form; the
		/// ByEntitySearchId queries read it back with the same key, so this call must come first.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId)
		{
			// Drops the cached search definition; a later lookup with the same id finds nothing.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetParametrosByEntitySearchId(System.Guid entitySearchId)
		{
			// A missing or non-string cache value becomes null through "as". Null is treated as no
			// filter, so an expired or unknown id returns every row instead of failing.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetParametrosByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetParametrosLojaByEntitySearchId(System.Guid entitySearchId)
		{
			// Same lookup as above; an unknown id returns every ParametrosLoja row.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetParametrosLojaByEntitySearch(serializedEntitySearch);
		}



		[Query(HasSideEffects = true)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetParametrosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			// Same lookup as above; results carry no ParametrosLojaList.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetParametrosLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			// Same lookup as above, for the flat ParametrosLoja query.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetParametrosLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Turns the example entity's values into EntitySearch filters and runs them through their
		/// serialized form, so server-side callers use the same parsing path as clients.
		/// </summary>
		[Ignore]
		public IEnumerable<Parametros> GetParametrosByExample(Parametros entity)
		{
			var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
			return GetParametrosByEntitySearch(searchDefinition);
		}
		/// <summary>
		/// Same example-to-filter path as above, for ParametrosLoja.
		/// </summary>
		[Ignore]
		public IEnumerable<ParametrosLoja> GetParametrosLojaByExample(ParametrosLoja entity)
		{
			var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
			return GetParametrosLojaByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Same as GetParametrosByExample, but results carry no ParametrosLojaList.
		/// </summary>
		[Ignore]
		public IEnumerable<Parametros> GetParametrosByExampleNoAssociations(Parametros entity)
		{
			var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
			return GetParametrosByEntitySearchNoAssociations(searchDefinition);
		}
		/// <summary>
		/// Same example-to-filter path, for the flat ParametrosLoja query.
		/// </summary>
		[Ignore]
		public IEnumerable<ParametrosLoja> GetParametrosLojaByExampleNoAssociations(ParametrosLoja entity)
		{
			var entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
			return GetParametrosLojaByEntitySearchNoAssociations(searchDefinition);
		}

		[ParametrosQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<Parametros> GetJsonParametrosByEntitySearch(string serializedEntitySearch)
		{
			return GetParametrosByEntitySearch(serializedEntitySearch);
		}

		[ParametrosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<Parametros> GetParametrosByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string gives an empty filter list; anything else must deserialize to
			// List<EntitySearch>, or StringToObject decides what happens.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			// Rewrites the search entries against the Parametros type before the expression is
			// built.
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Parametros), true);
			// Fills whereExpression and ps in place. "it" is the default alias ObjectQuery uses in
			// Entity SQL predicates, so the generated text must refer to columns as it.X.
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				// An empty filter becomes the Entity SQL literal true, which matches every row;
				// Where would not accept an empty predicate.
				whereExpression = "true";
			}
			// ObjectQuery.Where takes Entity SQL text plus ObjectParameter values, so filter
			// values travel as parameters rather than being spliced into the text.
			ObjectQuery<PARAMETROS> objectQuery = base.ObjectContext.PARAMETROS.Where(whereExpression, ps.ToArray());
			// Applies the same projection as GetParametros, including the correlated
			// ParametrosLojaList, to the filtered rows.
			return from entity0 in objectQuery
				   select new Parametros
				   {
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   DescParametro = entity0.DESC_PARAMETRO,
					   EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
					   EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
					   Escopo = entity0.ESCOPO,
					   Global = entity0.GLOBAL,
					   NotaProgramador = entity0.NOTA_PROGRAMADOR,
					   Parametro = entity0.PARAMETRO,
					   PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
					   PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
					   PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
					   PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
					   PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
					   PermitePorLoja = entity0.PERMITE_POR_LOJA,
					   PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
					   PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
					   PorUsuarioOk = entity0.POR_USUARIO_OK,
					   RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
					   TipoDado = entity0.TIPO_DADO,
					   UltAtualizacao = entity0.ULT_ATUALIZACAO,
					   ValorAtual = entity0.VALOR_ATUAL,
					   ValorDefault = entity0.VALOR_DEFAULT,
					   ParametrosLojaList = from it in 
											this.ObjectContext.PARAMETROS_LOJA
											// INÍCIO FILTROS JOIN ONE-TO-MANY
											where (it.PARAMETRO == entity0.PARAMETRO)
											// FIM FILTROS JOIN ONE-TO-MANY
											select new ParametrosLoja
											{
												CodigoFilial = it.CODIGO_FILIAL,
												DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
												Parametro = it.PARAMETRO,
												PermiteAlterarNaLoja = it.PERMITE_ALTERAR_NA_LOJA,
												ValorAtual = it.VALOR_ATUAL
											}
				   };
		}

		[Query(HasSideEffects = false)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetJsonParametrosLojaByEntitySearch(string serializedEntitySearch)
		{
			return GetParametrosLojaByEntitySearch(serializedEntitySearch);
		}

		[ParametrosLojaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<ParametrosLoja> GetParametrosLojaByEntitySearch(string serializedEntitySearch)
		{
			// Same filter pipeline as GetParametrosByEntitySearch, applied to PARAMETROS_LOJA with
			// ParametrosLoja field rewriting.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ParametrosLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			ObjectQuery<PARAMETROS_LOJA> objectQuery = base.ObjectContext.PARAMETROS_LOJA.Where(whereExpression, ps.ToArray());
			return from entity0 in objectQuery
				   select new ParametrosLoja
				   {
					   CodigoFilial = entity0.CODIGO_FILIAL,
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   Parametro = entity0.PARAMETRO,
					   PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
					   ValorAtual = entity0.VALOR_ATUAL
				   };
		}

		[Query(HasSideEffects = false)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetJsonParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetParametrosByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same filter pipeline again; only the projection differs, leaving out the nested
			// list.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Parametros), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			ObjectQuery<PARAMETROS> objectQuery = base.ObjectContext.PARAMETROS.Where(whereExpression, ps.ToArray());
			return from entity0 in objectQuery
				   select new Parametros
				   {
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   DescParametro = entity0.DESC_PARAMETRO,
					   EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
					   EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
					   Escopo = entity0.ESCOPO,
					   Global = entity0.GLOBAL,
					   NotaProgramador = entity0.NOTA_PROGRAMADOR,
					   Parametro = entity0.PARAMETRO,
					   PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
					   PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
					   PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
					   PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
					   PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
					   PermitePorLoja = entity0.PERMITE_POR_LOJA,
					   PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
					   PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
					   PorUsuarioOk = entity0.POR_USUARIO_OK,
					   RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
					   TipoDado = entity0.TIPO_DADO,
					   UltAtualizacao = entity0.ULT_ATUALIZACAO,
					   ValorAtual = entity0.VALOR_ATUAL,
					   ValorDefault = entity0.VALOR_DEFAULT
				   };
		}

		[Query(HasSideEffects = false)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetJsonParametrosLojaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetParametrosLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[ParametrosLojaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<ParametrosLoja> GetParametrosLojaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same filter pipeline for PARAMETROS_LOJA, with the flat projection.
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ParametrosLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			ObjectQuery<PARAMETROS_LOJA> objectQuery = base.ObjectContext.PARAMETROS_LOJA.Where(whereExpression, ps.ToArray());
			return from entity0 in objectQuery
				   select new ParametrosLoja
				   {
					   CodigoFilial = entity0.CODIGO_FILIAL,
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   Parametro = entity0.PARAMETRO,
					   PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
					   ValorAtual = entity0.VALOR_ATUAL
				   };
		}

		[Query(HasSideEffects = false)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetJsonPagedParametros(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedParametros(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[ParametrosQueryCustomAuthorization]
		public IQueryable<Parametros> GetPagedParametros(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Parametros), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			// LINQ to Entities needs a sorted query before Skip, hence OrderBy PARAMETRO. With
			// skip = 20 and take = 10, rows 21 to 30 in PARAMETRO order are returned. Paged
			// results carry no ParametrosLojaList.
			return (from entity0 in base.ObjectContext.PARAMETROS
								   .Where(whereExpression, ps.ToArray())
								   .OrderBy(entity0 => entity0.PARAMETRO)
				   select new Parametros
				   {
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   DescParametro = entity0.DESC_PARAMETRO,
					   EnviaParaLoja = entity0.ENVIA_PARA_LOJA,
					   EnviaParaRepresentante = entity0.ENVIA_PARA_REPRESENTANTE,
					   Escopo = entity0.ESCOPO,
					   Global = entity0.GLOBAL,
					   NotaProgramador = entity0.NOTA_PROGRAMADOR,
					   Parametro = entity0.PARAMETRO,
					   PenultAtualizacao = entity0.PENULT_ATUALIZACAO,
					   PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
					   PermiteAlterarNoRepresentante = entity0.PERMITE_ALTERAR_NO_REPRESENTANTE,
					   PermiteAlterarNoTerminal = entity0.PERMITE_ALTERAR_NO_TERMINAL,
					   PermitePorEmpresa = entity0.PERMITE_POR_EMPRESA,
					   PermitePorLoja = entity0.PERMITE_POR_LOJA,
					   PermitePorRepresentante = entity0.PERMITE_POR_REPRESENTANTE,
					   PermitePorTerminal = entity0.PERMITE_POR_TERMINAL,
					   PorUsuarioOk = entity0.POR_USUARIO_OK,
					   RangeValorAtual = entity0.RANGE_VALOR_ATUAL,
					   TipoDado = entity0.TIPO_DADO,
					   UltAtualizacao = entity0.ULT_ATUALIZACAO,
					   ValorAtual = entity0.VALOR_ATUAL,
					   ValorDefault = entity0.VALOR_DEFAULT
				   })
					.Skip(skip)
					.Take(take);
		}

		[Query(HasSideEffects = false)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetJsonPagedParametrosLoja(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedParametrosLoja(serializedEntitySearch, skip, take);
		}

		[Query(HasSideEffects = true)]
		[ParametrosLojaQueryCustomAuthorization]
		public IQueryable<ParametrosLoja> GetPagedParametrosLoja(string serializedEntitySearch, int skip, int take)
		{
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ParametrosLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			// Sorted by CODIGO_FILIAL, then PARAMETRO, so pages stay stable across calls as long
			// as that pair is unique.
			return (from entity0 in base.ObjectContext.PARAMETROS_LOJA
								   .Where(whereExpression, ps.ToArray())
								   .OrderBy(entity0 => entity0.CODIGO_FILIAL)
								   .ThenBy(entity0 => entity0.PARAMETRO)
				   select new ParametrosLoja
				   {
					   CodigoFilial = entity0.CODIGO_FILIAL,
					   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					   Parametro = entity0.PARAMETRO,
					   PermiteAlterarNaLoja = entity0.PERMITE_ALTERAR_NA_LOJA,
					   ValorAtual = entity0.VALOR_ATUAL
				   })
					.Skip(skip)
					.Take(take);
		}
		
		/// <summary>
		/// Uses the same filter pipeline as GetPagedParametros, so with the same search string the
		/// count matches the number of rows paging can reach; an empty search counts the whole
		/// table.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetParametrosCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Parametros), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			ObjectQuery<PARAMETROS> objectQuery = base.ObjectContext.PARAMETROS.Where(whereExpression, ps.ToArray());
			// Projecting to a constant before Count keeps the query from materializing any
			// columns.
			return objectQuery.Select(entity => 1).Count();
		}

		/// <summary>
		/// Count counterpart of GetPagedParametrosLoja, built with the same filter pipeline.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public int GetParametrosLojaCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereExpression = string.Empty;
			var ps = new List<ObjectParameter>();
			List<EntitySearch> replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ParametrosLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearchs, ref whereExpression, ps, "", "it", 0);
			if (whereExpression.IsNullOrEmpty())
			{
				whereExpression = "true";
			}
			ObjectQuery<PARAMETROS_LOJA> objectQuery = base.ObjectContext.PARAMETROS_LOJA.Where(whereExpression, ps.ToArray());
			return objectQuery.Select(entity => 1).Count();
		}

		/// <summary>
		/// Called by base.Submit for each Parametros update entry; the entity applies itself to the
		/// context with a null original, and the save happens later in PersistChangeSet.
		/// </summary>
		[ParametrosUpdateCustomAuthorization]
		[Update]
		public void UpdateParametros(Parametros entity)
		{

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Called by base.Submit for each Parametros insert; the new row gets its server key only
		/// when Submit calls RefreshKeys after persisting.
		/// </summary>
		[Insert()]
		[ParametrosInsertCustomAuthorization]
		public void InsertParametros(Parametros entity)
		{

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Called by base.Submit for each Parametros delete; child ParametrosLoja operations in the
		/// same set skip themselves when they see this parent deletion.
		/// </summary>
		[ParametrosDeleteCustomAuthorization]
		[Delete()]
		public void DeleteParametros(Parametros entity)
		{

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}

		[ParametrosLojaUpdateCustomAuthorization]
		[Update]
		public void UpdateParametrosLoja(ParametrosLoja entity)
		{
			// If the parent Parametros is being deleted in this same change set, the child's own
			// operation is skipped. The ChangeSet null check covers calls made outside a Submit.
			if (!entity.Parametros.IsNull() && !ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Parametros) == ChangeOperation.Delete)
			{
				return;
			}

			// Passes the parent so the child is applied to the context in relation to it.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Parametros);
		}

		[Insert()]
		[ParametrosLojaInsertCustomAuthorization]
		public void InsertParametrosLoja(ParametrosLoja entity)
		{
			// Same parent-deletion skip as in UpdateParametrosLoja, so no child is inserted under
			// a parent removed in the same set.
			if (!entity.Parametros.IsNull() && !ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Parametros) == ChangeOperation.Delete)
			{
				return;
			}

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Parametros);
		}

		[ParametrosLojaDeleteCustomAuthorization]
		[Delete]
		public void DeleteParametrosLoja(ParametrosLoja entity)
		{
			// Same parent-deletion skip, so a child deleted along with its parent is not deleted a
			// second time.
			if (!entity.Parametros.IsNull() && !ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.Parametros) == ChangeOperation.Delete)
			{
				return;
			}

			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Parametros);
		}



	}
	#endregion

}
