/*
 * Exposes LjEtlCarga load-table records and their LjEtlCargaColuna columns as a domain service
 * over an ETL object context, for querying, paging, counting and saving. Reads project
 * LJ_ETL_CARGA and LJ_ETL_CARGA_COLUNA rows into the two entity types. They can be filtered by a
 * serialized EntitySearch list that is turned into an Entity SQL predicate. Writes go through
 * Submit, which regroups the change set, lets the framework call the Insert, Update and Delete
 * methods, runs persistence inside a TransactionScope opened by PersistChangeSet, and then
 * refreshes generated keys. Each query and write method also runs an inline authorization check,
 * and a passing check sets IsSecure for the rest of the instance's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using SolsaDex.EDM;
using System.Data;
using SolsaDex.EDM;
using System.Data.Objects;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using System.Data.Entity;
using System.Transactions;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using System.Data.Entity.Infrastructure;

namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
	/// <summary>
	/// The 'ManterTabelasCargaDomainService' class.
	/// </summary>
	[EnableClientAccess()]
	[ManterTabelasCargaDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewManterTabelasCargaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public class ManterTabelasCargaDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
	{
		#region Private Variables
		/// <summary>
		/// Guards Initialize so the base initialization and the authorization context are set up
		/// only on the first call, whatever context later calls pass.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// The change set last handed to Submit, after hierarchy adjustment. GetChangeSet returns
		/// it, and it is null until Submit first runs.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Created in PersistChangeSet during base.Submit. Submit completes it only when the change
		/// set has no errors, and always disposes and clears it in its finally block. It stays null
		/// when persistence was never reached.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;
		/// <summary>
		/// True only while SaveEntities runs its Submit. When set, Submit records each entry's key
		/// before and after the key refresh.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Filled by Submit while _controlKeyMapping is true, cleared at the start of each
		/// SaveEntities call and returned by it.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		#endregion
		#region Public Variables
		/// <summary>
		/// Object context either injected through the constructor or built lazily by
		/// CreateObjectContext. Once set, it is reused for every later call on this instance.
		/// </summary>
		private SolsaDex.EDM.ETL dataContext;
		/// <summary>
		/// Once true, every inline authorization check in the query and write methods is skipped
		/// for this instance, whichever entity or operation it belongs to.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed with the connection string to the ExtendedETL context when CreateObjectContext
		/// builds one.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		private string connectionString;
		#endregion

		#region Constructors
		/// <summary>
		/// Every constructor chains to the three-argument one. A null data context means
		/// CreateObjectContext will build one from the connection string and headers.
		/// </summary>
		public ManterTabelasCargaDomainService() : this("", null, null) { }
		public ManterTabelasCargaDomainService(string connectionString) : this(connectionString, null, null) { }
		public ManterTabelasCargaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
		public ManterTabelasCargaDomainService(SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) {  }
		public ManterTabelasCargaDomainService(string connectionString, SolsaDex.EDM.ETL dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
		}
		#endregion

		#region Metodos Publicos
		/// <summary>
		/// Salva um conjunto de entidades.
		/// </summary>
		/// <param name="changeSetEntries">Conjunto de entidades a serem salvas.</param>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and nothing is
			// submitted.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

			// Mappings from a previous call are dropped before the flag turns on, so only this
			// submit's entries are reported.
			_keyMappings.Clear();
			_controlKeyMapping = true;

			ChangeSet entities = new ChangeSet(changeSetEntries);

			// Submit adds one mapping per change set entry, but only on the success path that
			// completes the transaction.
			this.Submit(entities);
			
			_controlKeyMapping = false;

			// The list returned is the _keyMappings field itself, which the next SaveEntities call
			// clears.
			return _keyMappings;
		}

		/// <summary>
		/// Inicia o contexto de dados.
		/// </summary>
		/// <param name="context">Contexto de dominio.</param>
		public override void Initialize(DomainServiceContext context)
		{
			// Later calls return without touching state, so SubmitData keeps using the context
			// from the first initialization.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				
				// The inline checks in the query and write methods authorize manually when
				// AuthorizationContext is null, so before this line runs they always perform their
				// own check.
				this.AuthorizationContext = new AuthorizationContext(new ManterTabelasCargaServiceProvider(this));
				
				this._isInitialized = true;
			}
		}
		
		/// <summary>
		/// Backs the base ObjectContext property, so every ObjectContext access in this class goes
		/// through here.
		/// </summary>
		protected override SolsaDex.EDM.ETL CreateObjectContext()
		{
			// An injected context is returned untouched. Otherwise one is built once and cached in
			// dataContext, so all later accesses share it.
			if(this.dataContext == null)
			{
				// A CommandTimeout of int.MaxValue seconds removes any practical limit on how long
				// store commands may run.
				this.dataContext = new ExtendedETL(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
				Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
			}

			return this.dataContext;
		}
		
		/// <summary>
		/// Retorna a lista de ChangeSetEntries.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
			// Null before the first Submit. Afterwards it is the change set as returned by
			// AdjustHierarchyForSaving.
			return this.currentChangeSet;
		}

		/// <summary>
		/// Retorna o contexto de dados.
		/// </summary>
		[Ignore()]
		public SolsaDex.EDM.ETL GetEDM()
		{
			// Reading ObjectContext goes through CreateObjectContext, so this returns the same
			// shared context the queries use.
			return this.ObjectContext;
		}

		/// <summary>
		/// Adicionar alterações customizadas em entidades no contexto de dados.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Only registers the change in the object context. Nothing reaches the database until
			// SaveCustomChanges or a Submit saves it.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Submete as entidades conforme a operação informada.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// The ChangeOperation is mapped to DomainOperation by enum name. For example,
			// ChangeOperation.Update becomes the string "Update" and then DomainOperation.Update.
			// A name that DomainOperation lacks makes Enum.Parse throw ArgumentException.
			ChangeSetEntry[] cs = new ChangeSetEntry[]
				{
					new ChangeSetEntry(0, 
										changedEntity, 
										originalEntity, 
										(DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))
				};

			// Initialize runs before Submit so the base service has its context. After the first
			// call it does nothing.
			this.Initialize(context);
			this.Submit(new ChangeSet(cs));
		}

		/// <summary>
		/// Metodo que aplica as alterações em entidades sem a necessidade de invocar o método request.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns before initialization, and nothing is submitted.
			if (entityChanges.Count == 0)
			{
				return;
			}

			List<ChangeSetEntry> cs = new List<ChangeSetEntry>();

			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids are the list positions 0 to Count-1, so each entry has a distinct id.
				// The operation is converted by name, as in the single-entity overload.
				cs.Add(new ChangeSetEntry(i, 
									entityChanges[i].Entity, 
									entityChanges[i].Original, 
									(DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}

			this.Initialize(context);
			this.Submit(new ChangeSet(cs));
		}
		
		/// <summary>
		/// Salva as alterações feitas nas entidades setadas utilizando o método ApplyChanges do EntityBase.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			// Saves whatever AddCustomChanges registered, outside the TransactionScope that
			// PersistChangeSet opens. It then accepts the changes in the context's state.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Always returns true, so Submit's early return of false is not taken.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>
		/// Empty hook that Submit runs right before base.Submit.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Empty hook that Submit runs after the transaction scope is disposed, only when Submit
		/// did not throw.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Empty hook that PersistChangeSet runs after the scope is opened and before the base
		/// persists the change set.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Empty hook that Submit runs after keys are refreshed and just before the scope is
		/// completed.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Gives each top-level LjEtlCarga entry a chance to regroup related entries before the
		/// framework processes the change set.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool needAdjust = false;
			// Chooses only entries whose runtime type is named exactly LjEtlCarga and that carry
			// no association data. ToList takes them before the loop, so the loop does not
			// enumerate the entry collection while entities adjust it.
			var entries = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlCarga && e.Entity.GetType().Name == "LjEtlCarga" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var entry in entries)
			{
				// A single true return is enough to trigger the rebuild below.
				if (((LjEtlCarga)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
				{
					needAdjust = true;
				}
			}

			if (needAdjust)
			{
				// A new ChangeSet is built over the same entry collection. When no entity reported
				// an adjustment, the original instance is returned unchanged.
				changeSet = new ChangeSet(changeSet.ChangeSetEntries);
			}
			return changeSet;
		}

		/// <summary>
		/// Order of steps: adjust the hierarchy, run the validating and saving hooks, then call
		/// base.Submit, which calls the Insert, Update and Delete methods and then
		/// PersistChangeSet. After that come the key refresh and commit, scope disposal, and
		/// finally the saved hook.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// The adjusted set replaces the parameter and is kept in currentChangeSet, so
				// everything after, including GetChangeSet, sees it.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}

				OnSavingChanges(changeSet);

				// This value is what Submit returns. Whether the work commits depends separately
				// on HasError and on the scope existing.
				result = base.Submit(changeSet);

				// The scope exists only if base.Submit reached PersistChangeSet. Without it, the
				// key pass and Complete are skipped and nothing is committed here.
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{
					object realValue = null;
					object tempValue = null;
					string keyProperty = string.Empty;

					//valida se deve realizar o controle de alteração da chave primária
					foreach (ChangeSetEntry change in changeSet.ChangeSetEntries)
					{
						// The key is read before RefreshKeys, so it holds the value the entry
						// carried into the submit.
						if (_controlKeyMapping)
						{
							// Only the first key property of the entity type is tracked. A type
							// with no key properties makes First throw, and the catch below turns
							// that into a DomainException.
							keyProperty = change.Entity.GetType().GetKeyProperties().First();
							tempValue = change.Entity.GetPropertyValue(keyProperty);
						}

						// Keys are refreshed only for inserted data entities, so for updates and
						// deletes TempValue and RealValue come from the same unchanged property.
						if (change.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(change.Entity) == ChangeOperation.Insert)
						{
							((Beltaro.Data.Entity)change.Entity).RefreshKeys();
						}

						//recupera o valor real com o qual a chave primaria foi persistida no banco
						if (_controlKeyMapping)
						{
							// Read after the refresh. For an insert submitted with key -1 that
							// RefreshKeys sets to 42, the mapping records TempValue -1 and
							// RealValue 42, along with the entity's full type name.
							realValue = change.Entity.GetPropertyValue(keyProperty);

							_keyMappings.Add(new DataKeyMapping
							{
								EntityTypeName = change.Entity.GetType().FullName,
								RealValue = realValue,
								TempValue = tempValue
							});
						}
					}

					OnTransactedChanges(changeSet);
					// Complete only marks the scope for commit. The commit itself happens when the
					// scope is disposed in the finally block.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Any exception from the adjustment, the base submit or the key pass leaves as a
				// DomainException. It carries the caught message and the caught exception's
				// InnerException. The scope is then disposed without Complete, so its transaction
				// does not commit.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on every exit, including the early false return and exceptions. Disposing a
				// scope that was never completed rolls back its transaction.
				if (!this.transactionScope.IsNull())
				{
					transactionScope.Dispose();
					// Clearing the field keeps a later Submit from seeing a disposed scope.
					transactionScope = null;
				}
			}

			// Reached only when nothing threw and validation passed, whether or not the change set
			// has errors.
			OnSavedChanges(changeSet);

			return result;
		}

		/// <summary>
		/// Opens the scope before the base saves, so the work inside base.PersistChangeSet runs
		/// within it. Submit owns completing and disposing it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction when one exists and otherwise starts a new
			// one, at ReadCommitted isolation.
			transactionScope = new System.Transactions.TransactionScope(
													TransactionScopeOption.Required, 
													new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }
			);

			OnTransactingChanges(this.ChangeSet);
			bool result = base.PersistChangeSet();

			return result;
		}

		/// <summary>
		/// Retorna o objeto de dados no formato json que contém informações sobre as principal entidade.
		/// </summary>
		/// <param name="entityName">Nome da entidade que deve ser retornado.</param>
		[InvokeAttribute(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// The pair differs only in HasSideEffects. False lets the client call the operation
			// with an HTTP GET, while true makes it a POST.
			return GetMetaData(entityName);
		}
		
		/// <summary>
		/// Retorna o objeto de dados no formato json que contém informações sobre as principal entidade.
		/// </summary>
		/// <param name="entityName">Nome da entidade que deve ser retornado.</param>
		[InvokeAttribute(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			// The result is always a serialized list, which is empty when entityName matches
			// neither check.
			List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();
		
			// For the full LjEtlCarga type name in this namespace, the list gets two entries: the
			// root LjEtlCarga with no parent, then its column child.
			if (entityName.InList("Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga"))
		{
				// The method names given point clients at ClearLjEtlCarga, GetPagedLjEtlCarga and
				// GetLjEtlCargaCounting in this class.
				entityReferences.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjEtlCarga",
					NameSpace = "Beltaro.ETL9003.BO.ManterTabelasCarga",
					ParentClassName = null,
					DisplayName = "LjEtlCarga",
					ClearMethodName = "ClearLjEtlCarga",
					QueryMethodName = "GetPagedLjEtlCarga",
					CountingMethodName = "GetLjEtlCargaCounting",
					Properties = typeof(LjEtlCarga).GetFunctionalPoints(false)
				});
		}
			
			// Same test as above, so the child entry always follows the root entry and never
			// appears alone.
			if (entityName.InList("Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga"))
		{
				// ParentClassName ties the Colunas entry to LjEtlCarga. Its method names point at
				// the column Clear, paged and counting methods here.
				entityReferences.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjEtlCargaColuna",
					NameSpace = "Beltaro.ETL9003.BO.ManterTabelasCarga",
					ParentClassName = "LjEtlCarga",
					DisplayName = "Colunas",
					ClearMethodName = "ClearLjEtlCargaColuna",
					QueryMethodName = "GetPagedLjEtlCargaColuna",
					CountingMethodName = "GetLjEtlCargaColunaCounting",
					Properties = typeof(LjEtlCargaColuna).GetFunctionalPoints(false)
				});
		}
			
			// Properties on both entries come from GetFunctionalPoints on the entity types, and
			// the whole list is serialized through SerializationManager.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);
		}

		/// <summary>
		/// Retorna uma nova instância da entidade LjEtlCarga.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<LjEtlCarga> ClearJsonLjEtlCarga()
		{
			// Each Json operation in this class forwards to the method without the Json prefix.
			// The two differ in HasSideEffects and in the operation name the inner inline check
			// accepts.
			return ClearLjEtlCarga();
		}

		/// <summary>
		/// Retorna uma nova instância da entidade LjEtlCarga.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<LjEtlCarga> ClearLjEtlCarga()
		{
			// Builds a one-item list holding a blank LjEtlCarga. Nothing is read from the context
			// or added to it.
			List<LjEtlCarga> result = new List<LjEtlCarga>();
			result.Add(new LjEtlCarga());
			// The child list is seeded with one blank column so the template also carries the
			// column shape.
			result[0].LjEtlCargaColunaList = new List<LjEtlCargaColuna>();
			((List<LjEtlCargaColuna>)result[0].LjEtlCargaColunaList).Add(new LjEtlCargaColuna());
			
			return result;
		}

		/// <summary>
		/// Retorna uma nova instância da entidade LjEtlCargaColuna.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		public IEnumerable<LjEtlCargaColuna> ClearJsonLjEtlCargaColuna()
		{
			return ClearLjEtlCargaColuna();
		}

		/// <summary>
		/// Retorna uma nova instância da entidade LjEtlCargaColuna.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IEnumerable<LjEtlCargaColuna> ClearLjEtlCargaColuna()
		{
			// One blank column with no parent set.
			return new List<LjEtlCargaColuna>() { new LjEtlCargaColuna() };
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetJsonLjEtlCarga()
		{
			// A call arriving as the GetJsonLjEtlCarga operation is in the inner method's name
			// list, so the inner inline check is skipped.
			return GetLjEtlCarga();
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetLjEtlCarga()
		{
			// An instance already marked secure skips the check entirely.
			if (!this.IsSecure)
			{
				// Names are wrapped in commas so only whole names match. For the operation
				// GetLjEtlCargaNoAssociations, the probe ",GetLjEtlCargaNoAssociations," is not
				// found in the list, so the check runs, while GetLjEtlCarga itself skips it. The
				// check also runs when there is no authorization context, service context or
				// operation.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCarga,GetJsonLjEtlCarga,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// The Auto attribute is instantiated and asked directly. Any result other than
					// Allowed aborts with its error message before a query is built.
					AuthorizationResult authorizationResult = (new LjEtlCargaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Success marks the whole instance as authorized for later calls.
					this.IsSecure = true;
				}
			}
			
			// Nothing executes here. The returned IQueryable runs against the store when it is
			// enumerated.
			ObjectSet<SolsaDex.EDM.LJ_ETL_CARGA> queryable = ObjectContext.LJ_ETL_CARGA;
			// Each parent row gets its columns through a correlated subquery on matching
			// ID_TABELA, translated into the same store query. A table with no column rows gets an
			// empty list.
			return queryable.Select(entity0 => new LjEtlCarga
			{
				DataHoraUltimaCarga = entity0.DATA_HORA_ULTIMA_CARGA,
				Filtro = entity0.FILTRO,
				IdTabela = entity0.ID_TABELA,
				SomenteMaster = entity0.SOMENTE_MASTER,
				Tabela = entity0.TABELA,
				LjEtlCargaColunaList = ObjectContext.LJ_ETL_CARGA_COLUNA.Where(entity1 => entity1.ID_TABELA == entity0.ID_TABELA).Select(entity1 => new LjEtlCargaColuna
				{
					Chave = entity1.CHAVE,
					Coluna = entity1.COLUNA,
					IdTabela = entity1.ID_TABELA,
					IdTabelaColuna = entity1.ID_TABELA_COLUNA,
					NumericoEscala = entity1.NUMERICO_ESCALA,
					NumericoPrecisao = entity1.NUMERICO_PRECISAO,
					Tamanho = entity1.TAMANHO,
					TipoDado = entity1.TIPO_DADO
				})
			}
			);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetJsonLjEtlCargaColuna()
		{
			// Forwarding keeps the Json operation name, which the inner check's list accepts.
			return GetLjEtlCargaColuna();
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetLjEtlCargaColuna()
		{
			// Same guard as GetLjEtlCarga, but with the column authorization attribute and the two
			// column operation names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaColuna,GetJsonLjEtlCargaColuna,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			ObjectSet<SolsaDex.EDM.LJ_ETL_CARGA_COLUNA> queryable = ObjectContext.LJ_ETL_CARGA_COLUNA;
			// Flat projection with no parent navigation filled in.
			return queryable.Select(entity0 => new LjEtlCargaColuna
			{
				Chave = entity0.CHAVE,
				Coluna = entity0.COLUNA,
				IdTabela = entity0.ID_TABELA,
				IdTabelaColuna = entity0.ID_TABELA_COLUNA,
				NumericoEscala = entity0.NUMERICO_ESCALA,
				NumericoPrecisao = entity0.NUMERICO_PRECISAO,
				Tamanho = entity0.TAMANHO,
				TipoDado = entity0.TIPO_DADO
			});
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga não carregando associações.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetJsonLjEtlCargaNoAssociations()
		{
			// Forwards to the NoAssociations query, whose name list includes this Json operation.
			return GetLjEtlCargaNoAssociations();
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga não carregando associações.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetLjEtlCargaNoAssociations()
		{
			// Same guard pattern, with the NoAssociations operation names in the list.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaNoAssociations,GetJsonLjEtlCargaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			ObjectSet<SolsaDex.EDM.LJ_ETL_CARGA> queryable = ObjectContext.LJ_ETL_CARGA;
			// Unlike GetLjEtlCarga, this leaves LjEtlCargaColunaList unassigned, so no column
			// subquery is issued.
			return queryable.Select(entity0 => new LjEtlCarga
			{
				DataHoraUltimaCarga = entity0.DATA_HORA_ULTIMA_CARGA,
				Filtro = entity0.FILTRO,
				IdTabela = entity0.ID_TABELA,
				SomenteMaster = entity0.SOMENTE_MASTER,
				Tabela = entity0.TABELA
			});
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna não carregando associações.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetJsonLjEtlCargaColunaNoAssociations()
		{
			// Forwards to the column NoAssociations query.
			return GetLjEtlCargaColunaNoAssociations();
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna não carregando associações.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetLjEtlCargaColunaNoAssociations()
		{
			// Same guard pattern, with the column NoAssociations operation names in the list.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaColunaNoAssociations,GetJsonLjEtlCargaColunaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			ObjectSet<SolsaDex.EDM.LJ_ETL_CARGA_COLUNA> queryable = ObjectContext.LJ_ETL_CARGA_COLUNA;
			// Same projection as GetLjEtlCargaColuna. Only the operation names the guard accepts
			// differ.
			return queryable.Select(entity0 => new LjEtlCargaColuna
			{
				Chave = entity0.CHAVE,
				Coluna = entity0.COLUNA,
				IdTabela = entity0.ID_TABELA,
				IdTabelaColuna = entity0.ID_TABELA_COLUNA,
				NumericoEscala = entity0.NUMERICO_ESCALA,
				NumericoPrecisao = entity0.NUMERICO_PRECISAO,
				Tamanho = entity0.TAMANHO,
				TipoDado = entity0.TIPO_DADO
			});
		}

		/// <summary>
		/// Salva o critério para a pesquisa avançada.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition under the Guid's string form, and the 8 is passed
			// straight to AddWebCache. The ByEntitySearchId queries read criteria saved here.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Remove o critério para a pesquisa avançada.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the entry stored under the same Guid string.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LjEtlCarga> GetLjEtlCargaByEntitySearchId(Guid entitySearchId)
		{
			// A missing entry, or one that is not a string, gives null through the as cast, and
			// that null is passed on as the search definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// The inner method runs its own inline check, because this operation's name is not in
			// its list.
			return this.GetLjEtlCargaByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup as the LjEtlCarga variant, handed to the column search.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjEtlCargaColunaByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga não carregando associações utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LjEtlCarga> GetLjEtlCargaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, handed to the search that loads no columns.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjEtlCargaByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna não carregando associações utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, handed to the column search without associations.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjEtlCargaColunaByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga de acordo com as propriedade da entidade passada.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LjEtlCarga> GetLjEtlCargaByExample(LjEtlCarga entity)
		{
			// Turns the example entity into EntitySearch criteria and serializes them, so the
			// example goes through the same deserialize and expression path as a search sent by a
			// client.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEtlCargaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna de acordo com as propriedade da entidade passada.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LjEtlCargaColuna> GetLjEtlCargaColunaByExample(LjEtlCargaColuna entity)
		{
			// Same example-to-criteria round trip for columns.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEtlCargaColunaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga não carregando associações de acordo com as propriedade da entidade passada.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LjEtlCarga> GetLjEtlCargaByExampleNoAssociations(LjEtlCarga entity)
		{
			// Same round trip, ending in the query that loads no columns.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEtlCargaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna não carregando associações de acordo com as propriedade da entidade passada.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LjEtlCargaColuna> GetLjEtlCargaColunaByExampleNoAssociations(LjEtlCargaColuna entity)
		{
			// Same round trip, ending in the column query without associations.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjEtlCargaColunaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga utilizando um objeto de critério do serviço de pesquisa avançada no formato json.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetJsonLjEtlCargaByEntitySearch(string serializedEntitySearch)
		{
			// Forwards under the Json operation name, which the inner list accepts.
			return GetLjEtlCargaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetLjEtlCargaByEntitySearch(string serializedEntitySearch)
		{
			// Same guard pattern, with the ByEntitySearch operation names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaByEntitySearch,GetJsonLjEtlCargaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			// A null or empty search string means no criteria. Otherwise it is deserialized into
			// an EntitySearch list.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			// Criteria fields are adjusted against the LjEtlCarga type before the expression is
			// built.
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCarga), true);
			
			// Fills queryExpression by ref and appends matching ObjectParameters. "it" is the
			// alias Entity SQL gives the current row in ObjectQuery.Where.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// With no criteria the predicate becomes true, so every row matches.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			// The expression is applied as Entity SQL to the LJ_ETL_CARGA set, with its values
			// supplied as ObjectParameters rather than in the text.
			ObjectQuery<SolsaDex.EDM.LJ_ETL_CARGA> queryable = ObjectContext.LJ_ETL_CARGA.Where(queryExpression, queryParameters.ToArray());
			// Same projection as GetLjEtlCarga, columns included.
			return queryable.Select(entity0 => new LjEtlCarga
			{
				DataHoraUltimaCarga = entity0.DATA_HORA_ULTIMA_CARGA,
				Filtro = entity0.FILTRO,
				IdTabela = entity0.ID_TABELA,
				SomenteMaster = entity0.SOMENTE_MASTER,
				Tabela = entity0.TABELA,
				LjEtlCargaColunaList = ObjectContext.LJ_ETL_CARGA_COLUNA.Where(entity1 => entity1.ID_TABELA == entity0.ID_TABELA).Select(entity1 => new LjEtlCargaColuna
				{
					Chave = entity1.CHAVE,
					Coluna = entity1.COLUNA,
					IdTabela = entity1.ID_TABELA,
					IdTabelaColuna = entity1.ID_TABELA_COLUNA,
					NumericoEscala = entity1.NUMERICO_ESCALA,
					NumericoPrecisao = entity1.NUMERICO_PRECISAO,
					Tamanho = entity1.TAMANHO,
					TipoDado = entity1.TIPO_DADO
				})
			}
			);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna utilizando um objeto de critério do serviço de pesquisa avançada no formato json.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetJsonLjEtlCargaColunaByEntitySearch(string serializedEntitySearch)
		{
			// Forwards under the Json operation name for the column search.
			return GetLjEtlCargaColunaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearch(string serializedEntitySearch)
		{
			// Same guard pattern, with the column ByEntitySearch operation names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaColunaByEntitySearch,GetJsonLjEtlCargaColunaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			// A null or empty string again means no criteria.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			// Criteria are adjusted against LjEtlCargaColuna rather than LjEtlCarga.
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCargaColuna), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, which returns all column rows.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			// The filter is applied to the LJ_ETL_CARGA_COLUNA set.
			ObjectQuery<SolsaDex.EDM.LJ_ETL_CARGA_COLUNA> queryable = ObjectContext.LJ_ETL_CARGA_COLUNA.Where(queryExpression, queryParameters.ToArray());
			return queryable.Select(entity0 => new LjEtlCargaColuna
			{
				Chave = entity0.CHAVE,
				Coluna = entity0.COLUNA,
				IdTabela = entity0.ID_TABELA,
				IdTabelaColuna = entity0.ID_TABELA_COLUNA,
				NumericoEscala = entity0.NUMERICO_ESCALA,
				NumericoPrecisao = entity0.NUMERICO_PRECISAO,
				Tamanho = entity0.TAMANHO,
				TipoDado = entity0.TIPO_DADO
			});
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga não carregando associações utilizando um objeto de critério do serviço de pesquisa avançada no formato json.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetJsonLjEtlCargaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Forwards under the Json operation name for the search without associations.
			return GetLjEtlCargaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCarga não carregando associações utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetLjEtlCargaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same guard pattern, with the ByEntitySearchNoAssociations names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaByEntitySearchNoAssociations,GetJsonLjEtlCargaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			// Same parse, adjustment and expression steps as GetLjEtlCargaByEntitySearch.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCarga), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, matching every row.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			ObjectQuery<SolsaDex.EDM.LJ_ETL_CARGA> queryable = ObjectContext.LJ_ETL_CARGA.Where(queryExpression, queryParameters.ToArray());
			// Filtered rows are projected without the column subquery.
			return queryable.Select(entity0 => new LjEtlCarga
			{
				DataHoraUltimaCarga = entity0.DATA_HORA_ULTIMA_CARGA,
				Filtro = entity0.FILTRO,
				IdTabela = entity0.ID_TABELA,
				SomenteMaster = entity0.SOMENTE_MASTER,
				Tabela = entity0.TABELA
			});
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna não carregando associações utilizando um objeto de critério do serviço de pesquisa avançada no formato json.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetJsonLjEtlCargaColunaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Forwards under the Json operation name for the column search without associations.
			return GetLjEtlCargaColunaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna as instâncias da entidade LjEtlCargaColuna não carregando associações utilizando um objeto de critério do serviço de pesquisa avançada.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetLjEtlCargaColunaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same guard pattern, with the column ByEntitySearchNoAssociations names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjEtlCargaColunaByEntitySearchNoAssociations,GetJsonLjEtlCargaColunaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			// Same parse, adjustment and expression steps as the column search.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCargaColuna), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, matching every column row.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			ObjectQuery<SolsaDex.EDM.LJ_ETL_CARGA_COLUNA> queryable = ObjectContext.LJ_ETL_CARGA_COLUNA.Where(queryExpression, queryParameters.ToArray());
			return queryable.Select(entity0 => new LjEtlCargaColuna
			{
				Chave = entity0.CHAVE,
				Coluna = entity0.COLUNA,
				IdTabela = entity0.ID_TABELA,
				IdTabelaColuna = entity0.ID_TABELA_COLUNA,
				NumericoEscala = entity0.NUMERICO_ESCALA,
				NumericoPrecisao = entity0.NUMERICO_PRECISAO,
				Tamanho = entity0.TAMANHO,
				TipoDado = entity0.TIPO_DADO
			});
		}

		/// <summary>
		/// Retorna as instâncias da entidade paginada LjEtlCarga utilizando um objeto de paginação e critério.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetJsonPagedLjEtlCarga(string serializedEntitySearch, int skip, int take)
		{
			// Forwards paging arguments unchanged.
			return GetPagedLjEtlCarga(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Retorna as instâncias da entidade paginada LjEtlCarga utilizando um objeto de paginação e critério.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCarga> GetPagedLjEtlCarga(string serializedEntitySearch, int skip, int take)
		{
			// Same guard pattern, with the paged operation names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLjEtlCarga,GetJsonPagedLjEtlCarga,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			// Criteria are parsed as in the search methods, so paging and counting with the same
			// string cover the same rows.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCarga), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, so paging runs over all rows.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			// Ordering by ID_TABELA before Skip and Take gives stable pages, and LINQ to Entities
			// requires ordered input for Skip. Skip 20 and take 10 return the 21st to 30th rows in
			// ID_TABELA order.
			var queryable = ObjectContext.LJ_ETL_CARGA.Where(queryExpression, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TABELA);
			// Paged results carry no columns.
			return queryable.Select(entity0 => new LjEtlCarga
			{
				DataHoraUltimaCarga = entity0.DATA_HORA_ULTIMA_CARGA,
				Filtro = entity0.FILTRO,
				IdTabela = entity0.ID_TABELA,
				SomenteMaster = entity0.SOMENTE_MASTER,
				Tabela = entity0.TABELA
			}).Skip<LjEtlCarga>(skip).Take<LjEtlCarga>(take);
		}

		/// <summary>
		/// Retorna as instâncias da entidade paginada LjEtlCargaColuna utilizando um objeto de paginação e critério no formato json.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetJsonPagedLjEtlCargaColuna(string serializedEntitySearch, int skip, int take)
		{
			// Forwards paging arguments unchanged.
			return GetPagedLjEtlCargaColuna(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Retorna as instâncias da entidade paginada LjEtlCargaColuna utilizando um objeto de paginação e critério.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public IQueryable<LjEtlCargaColuna> GetPagedLjEtlCargaColuna(string serializedEntitySearch, int skip, int take)
		{
			// Same guard pattern, with the column paged operation names.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLjEtlCargaColuna,GetJsonPagedLjEtlCargaColuna,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			
			// Criteria are parsed as in the column search methods.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCargaColuna), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, so paging runs over all column rows.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			// Column pages are ordered by ID_TABELA_COLUNA, which gives Skip the ordered input it
			// needs.
			var queryable = ObjectContext.LJ_ETL_CARGA_COLUNA.Where(queryExpression, queryParameters.ToArray()).OrderBy(entity0 => entity0.ID_TABELA_COLUNA);
			return queryable.Select(entity0 => new LjEtlCargaColuna
			{
				Chave = entity0.CHAVE,
				Coluna = entity0.COLUNA,
				IdTabela = entity0.ID_TABELA,
				IdTabelaColuna = entity0.ID_TABELA_COLUNA,
				NumericoEscala = entity0.NUMERICO_ESCALA,
				NumericoPrecisao = entity0.NUMERICO_PRECISAO,
				Tamanho = entity0.TAMANHO,
				TipoDado = entity0.TIPO_DADO
			}).Skip<LjEtlCargaColuna>(skip).Take<LjEtlCargaColuna>(take);
		}

		/// <summary>
		/// Retorna o número de instâncias da entidade LjEtlCarga utilizando um objeto de critério.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		[LjEtlCargaQueryCustomAuthorization]
		[LjEtlCargaQueryCustomAuthorizationAuto]
		public int GetLjEtlCargaCounting(string serializedEntitySearch)
		{
			// No inline authorization check runs in the counting methods, so only the attributes
			// on the method apply.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCarga), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, so the count covers every row.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			var query = ObjectContext.LJ_ETL_CARGA.Where(queryExpression, queryParameters.ToArray());
			
			// Projecting to a constant and counting lets the store count rows without
			// materializing entities. The same criteria string as GetPagedLjEtlCarga gives the
			// total for paging.
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Retorna o número de instâncias da entidade LjEtlCargaColuna utilizando um objeto de critério.
		/// </summary>
		[InvokeAttribute(HasSideEffects = true)]
		[LjEtlCargaColunaQueryCustomAuthorization]
		[LjEtlCargaColunaQueryCustomAuthorizationAuto]
		public int GetLjEtlCargaColunaCounting(string serializedEntitySearch)
		{
			// Same parsing as the column searches, so the total matches GetPagedLjEtlCargaColuna's
			// criteria.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			
			List<EntitySearch> adjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlCargaColuna), true);
			
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(adjustedEntitySearch,
												ref queryExpression,
												queryParameters,
												"", "it", 0);
			
			// An empty expression becomes true, counting all column rows.
			if (queryExpression.IsNullOrEmpty()) { queryExpression = "true"; }
			
			var query = ObjectContext.LJ_ETL_CARGA_COLUNA.Where(queryExpression, queryParameters.ToArray());
			
			// Counts column rows in the store.
			return query.Select(entity => 1).Count();
		}

		/// <summary>
		/// Atualiza a entidade LjEtlCarga.
		/// </summary>
		[UpdateAttribute()]
		[LjEtlCargaUpdateCustomAuthorization]
		[LjEtlCargaUpdateCustomAuthorizationAuto]
		public void UpdateLjEtlCarga(LjEtlCarga entity)
		{
			// The write methods compare a single exact operation name instead of a comma list.
			if (!this.IsSecure)
			{
				// When this method is the invoked operation, authorization is left to its
				// attributes. Otherwise, for example when called while another operation is
				// running, the Update attribute is checked here.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEtlCarga")
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Applies the update to the shared object context with no parent entity. The save
			// happens later in PersistChangeSet.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
		}

		/// <summary>
		/// Insere a entidade LjEtlCarga.
		/// </summary>
		[InsertAttribute()]
		[LjEtlCargaInsertCustomAuthorization]
		[LjEtlCargaInsertCustomAuthorizationAuto]
		public void InsertLjEtlCarga(LjEtlCarga entity)
		{
			if (!this.IsSecure)
			{
				// Same exact-name guard, checking the Insert attribute.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjEtlCarga")
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaInsertCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Registers the insert. Submit later refreshes its keys after the save.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
		}

		/// <summary>
		/// Remove a entidade LjEtlCarga.
		/// </summary>
		[DeleteAttribute()]
		[LjEtlCargaDeleteCustomAuthorization]
		[LjEtlCargaDeleteCustomAuthorizationAuto]
		public void DeleteLjEtlCarga(LjEtlCarga entity)
		{
			if (!this.IsSecure)
			{
				// Same exact-name guard, checking the Delete attribute.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjEtlCarga")
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Registers the delete with no parent entity.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
		}

		/// <summary>
		/// Atualiza a entidade LjEtlCargaColuna.
		/// </summary>
		[UpdateAttribute()]
		[LjEtlCargaColunaUpdateCustomAuthorization]
		[LjEtlCargaColunaUpdateCustomAuthorizationAuto]
		public void UpdateLjEtlCargaColuna(LjEtlCargaColuna entity)
		{
			if (!this.IsSecure)
			{
				// Same exact-name guard for column updates.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjEtlCargaColuna")
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Column changes are applied unless the parent LjEtlCarga is itself being deleted in
			// the same change set. A column with no parent, or a call with no current change set,
			// always applies.
			if (entity.LjEtlCarga.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlCarga) != ChangeOperation.Delete)
			{
				// The parent is passed to ApplyChanges along with the column.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LjEtlCarga);
			}
		}

		/// <summary>
		/// Insere a entidade LjEtlCargaColuna.
		/// </summary>
		[InsertAttribute()]
		[LjEtlCargaColunaInsertCustomAuthorization]
		[LjEtlCargaColunaInsertCustomAuthorizationAuto]
		public void InsertLjEtlCargaColuna(LjEtlCargaColuna entity)
		{
			if (!this.IsSecure)
			{
				// Same exact-name guard for column inserts.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjEtlCargaColuna")
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaInsertCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// The same parent-deletion test as the column update decides whether the insert is
			// applied.
			if (entity.LjEtlCarga.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlCarga) != ChangeOperation.Delete)
			{
				// The insert is registered with the parent LjEtlCarga as its last argument.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LjEtlCarga);
			}
		}

		/// <summary>
		/// Remove a entidade LjEtlCargaColuna.
		/// </summary>
		[DeleteAttribute()]
		[LjEtlCargaColunaDeleteCustomAuthorization]
		[LjEtlCargaColunaDeleteCustomAuthorizationAuto]
		public void DeleteLjEtlCargaColuna(LjEtlCargaColuna entity)
		{
			if (!this.IsSecure)
			{
				// Same exact-name guard for column deletes.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjEtlCargaColuna")
				{
					AuthorizationResult authorizationResult = (new LjEtlCargaColunaDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// A column whose parent is being deleted in this change set is not deleted here.
			if (entity.LjEtlCarga.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjEtlCarga) != ChangeOperation.Delete)
			{
				// The delete is registered with its parent LjEtlCarga.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LjEtlCarga);
			}
		}
		#endregion
	}
}
