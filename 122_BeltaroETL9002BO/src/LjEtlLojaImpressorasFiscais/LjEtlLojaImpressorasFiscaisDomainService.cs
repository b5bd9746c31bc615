/*
 * Exposes two related tables, LOJA_IMPRESSORAS_FISCAIS and LJ_IMPRESSORA_FISCAL_CONFIG, as a
 * domain service. Read operations project database rows into LojaImpressorasFiscais and
 * LjImpressoraFiscalConfig objects, with or without the nested config list. Searches arrive as a
 * serialized EntitySearch list, which becomes a dynamic Where string with ObjectParameters; the
 * service also offers paging, counting, blank templates and metadata. Writes go through Submit: it
 * reorders the change set, then base.Submit runs the Insert/Update/Delete methods and
 * PersistChangeSet, which opens the TransactionScope. On success Submit refreshes inserted keys,
 * optionally records key mappings, and then completes the scope and disposes it. The fields
 * dataContext, transactionScope, _controlKeyMapping and _keyMappings carry state between these
 * calls, so the order of the calls matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Transactions;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais;

namespace Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	#region domain service class
	///<summary>
	///Classe de serviço de domínio apresenta uma visão geral dos processos envolvidos
	///</summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaImpressorasFiscaisDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLojaImpressorasFiscaisDomainServiceCustomAuthorization]
	public class LjEtlLojaImpressorasFiscaisDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		#region Atributos
		/// <summary>
		/// True only while SaveEntities runs its Submit. While it is set, the key loop in Submit
		/// records a temporary/real key pair for every change set entry into _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		/// <summary>
		/// Context injected through a constructor, or created on the first ObjectContext access by
		/// CreateObjectContext. Once set, every later query and save on this instance reuses the
		/// same context.
		/// </summary>
		private POS9522 dataContext;
		/// <summary>
		/// Read only when CreateObjectContext has to build the context itself. The parameterless
		/// and header-only constructors pass an empty string here.
		/// </summary>
		private String connectionString;
		/// <summary>
		/// Guards Initialize. The SubmitData overloads call Initialize on every use, and this flag
		/// stops base initialization from rerunning and the AuthorizationContext from being
		/// replaced.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Holds the change set after hierarchy adjustment. It is set at the start of each Submit
		/// and is returned by GetChangeSet, which yields null before the first Submit.
		/// </summary>
		private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet;
		/// <summary>
		/// Opened by PersistChangeSet and completed (on success) and disposed by Submit. It is null
		/// between submits, and Submit uses that to tell whether persistence ran at all.
		/// </summary>
		private TransactionScope transactionScope;
		/// <summary>
		/// Filled only when _controlKeyMapping is set. SaveEntities returns this same list instance
		/// and clears it at the start of the next call, so a caller that keeps the returned
		/// reference sees it emptied by the next call.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		#endregion
		
		#region Construtores
		/// <summary>
		/// Construtor
		/// </summary>
		public LjEtlLojaImpressorasFiscaisDomainService() : 
			this("", null, null)
		{
			// Construtor requerido para o mecanismo do DomainService.
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="connectionString">String de conexão do banco de dados</param>
		public LjEtlLojaImpressorasFiscaisDomainService(string connectionString) :
			this(connectionString, null, null)
		{
			// Construtor requerido para o mecanismo do DomainService.
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="headers">Headers do programa que está utilizando o serviço</param>
		public LjEtlLojaImpressorasFiscaisDomainService(Dictionary<String, String> headers) :
			this("", null, headers)
		{
			// Construtor requerido para o mecanismo do DomainService.
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="dataContext">Contexto do banco de dados</param>
		/// <param name="headers">Headers do programa que está utilizando o serviço</param>
		public LjEtlLojaImpressorasFiscaisDomainService(POS9522 dataContext, Dictionary<String, String> headers) :
			this("", dataContext, headers)
		{
			// Construtor requerido para o mecanismo do DomainService.
		}

		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="connectionString">String de conexão do banco de dados</param>
		/// <param name="dataContext">Contexto do banco de dados</param>
		/// <param name="headers">Headers do programa que está utilizando o serviço</param>
		public LjEtlLojaImpressorasFiscaisDomainService(string connectionString, POS9522 dataContext, Dictionary<String, String> headers)
		{
			// All constructors funnel into this one. A null dataContext defers creation of the
			// context to CreateObjectContext, which then uses the connection string and headers
			// stored here.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			// Headers must be in place before the first ObjectContext access, because
			// CreateObjectContext passes them to ExtendedPOS9522 when it builds the context.
			Headers = headers;
		}
		#endregion
		
		#region Propriedades
		/// <summary>
		/// Indica se a conexão utilizará debug ou não.
		/// </summary>
		public Boolean IsSecure { get; set; }
		
		/// <summary>
		/// Cabeçalhos da api (Usado no POS Web).
		/// </summary>
		public Dictionary<String, String> Headers { get; set; }
		#endregion
		
		#region Métodos de Controle
		/// <summary>
		/// As alterações das entidades não chegam no Complex type quando são "aninhadas". Este método serve para salvar alterações no banco, sem considerar estas alterações como participantes da transação
		/// </summary>
		/// <param name="changeSetEntries">Lista com os dados alterados</param>
		/// <returns>Lista BeltaroDataKeyMapping com os novos valores das chaves primárias</returns>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty list returns null rather than an empty mapping list, and nothing is
			// submitted. A null list fails on Count with a NullReferenceException.
			if (changeSetEntries.Count == 0)
				return null;
			// The list is cleared and the flag set before Submit, so the key loop inside Submit
			// appends only the mappings for this batch.
			_keyMappings.Clear();
			_controlKeyMapping = true;
			Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			// The list holds one entry per change set entry only when Submit reached its key loop,
			// which needs no change set errors and an open transaction scope. Otherwise it is
			// returned empty.
			return _keyMappings;
		}

		///<summary>
		///Inicializador do dominio
		///</summary>
		///<param name="context">Contexto do domínio</param>
		public override void Initialize(DomainServiceContext context)
		{
			// Initialization runs once per instance, even though SubmitData and the hosting
			// infrastructure may both call this method.
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The authorization context gets a service provider built around this instance, so
				// the custom authorization attributes on the operations are evaluated with access
				// to this service.
				AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlLojaImpressorasFiscaisServiceProvider(this));
				_isInitialized = true;
			}
		}

		///<summary>
		///Cria o objeto de contexto (processo auxiliar)
		///</summary>
		///<exclude/>
		protected override POS9522 CreateObjectContext()
		{
			// An injected context skips this block entirely, and its own timeout and metadata
			// settings stay as they were.
			if (dataContext == null)
			{
				// The command timeout is set to the largest int value, so long-running commands
				// are not cut off by the default timeout.
				dataContext = new ExtendedPOS9522(connectionString, Headers){ CommandTimeout = Int32.MaxValue };
				dataContext.RefreshMetadata();
			}
			return dataContext;
		}
		
		///<summary>
		///Permite acessar o changeSet (processo auxiliar)
		///</summary>
		[Ignore]
		public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet() 
		{ 
			return currentChangeSet; 
		}

		///<summary>
		///Retorna o Entity Data Model (processo auxiliar)
		///</summary>
		[Ignore]
		public POS9522 GetEDM() { return ObjectContext; }

		///<summary>
		///Adiciona customizações na alteração de uma entidade (processo auxiliar)
		///</summary>
		///<param name="changedEntity">Entidade alterada</param>
		///<param name="originalEntity">Entidade original</param>
		///<param name="operation">Operação</param>
		[Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// Applies the entity's changes to the shared ObjectContext. Nothing is written until
			// SaveCustomChanges or a Submit saves the context.
			changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
		}

		///<summary>
		///Envia alterações para o banco de dados (processo auxiliar)
		///</summary>
		///<param name="context">Contexto do domínio</param>
		///<param name="changedEntity">Entidade alterada</param>
		///<param name="originalEntity">Entidade original</param>
		///<param name="operation">Operação</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
		{
			// Builds a one-entry change set with id 0. The ChangeOperation is converted to
			// DomainOperation by member name through Enum.Parse, so a name missing from
			// DomainOperation throws ArgumentException.
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation) Enum.Parse(typeof(DomainOperation), operation.ToString()))
			};
			// Initialize runs before Submit so this method also works when the hosting
			// infrastructure never initialized the service. The flag makes repeated calls
			// harmless.
			Initialize(context);
			Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
		}

		///<summary>
		///Envia alterações para o banco de dados (processo auxiliar)
		///</summary>
		///<param name="context">Contexto do domínio</param>
		///<param name="entityChanges">Lista de alterações</param>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns without initializing the service or submitting anything.
			if (entityChanges.Count == 0)
				return;
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for(int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids are the list indexes 0 to n-1, so each change set entry id matches the
				// position of its EntityChange.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation) Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			Initialize(context);
			Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
		}

		///<summary>
		///Salva as customizações juntamente com as alterações da entidade (processo auxiliar)
		///</summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves the context directly and accepts the changes afterwards. This save is outside
			// any TransactionScope opened by PersistChangeSet unless the caller already holds an
			// ambient transaction.
			ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		///<summary>
		///Validação do ChangeSet antes de enviar para a database (processo auxiliar)
		///</summary>
		///<param name="changeSet">ChangeSet</param>
		///<returns>Se o ChangeSet é válido</returns>
		private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Returns true in every case, so the early "return false" branch in Submit is never
			// taken as the code stands.
			return true;
		}

		///<summary>
		///Evento chamado antes de enviar o ChangeSet para a database
		///</summary>
		///<param name="changeSet">ChangeSet</param>
		private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

		///<summary>
		///Evento chamado após o envio do ChangeSet para a database
		///</summary>
		///<param name="changeSet">ChangeSet</param>
		private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
		}

		///<summary>
		///Evento chamado no início da transação
		///</summary>
		///<param name="changeSet">ChangeSet</param>
		private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			
		}

		///<summary>
		///Evento chamado no fim da transação
		///</summary>
		///<param name="changeSet">ChangeSet</param>
		private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			
		}

		///<summary>
		///Faz ajustes na ordem dos entities no change set, de acordo a ordem das associations (processo auxiliar)
		///</summary>
		///<param name="changeSet">ChangeSet</param>
		///<returns>ChangeSet final</returns>
		private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Becomes true once any parent entity reports that it adjusted its entries. Only then
			// is a new ChangeSet built.
			var isSorted = false;
			// Selects entries whose entity type is named exactly LojaImpressorasFiscais and that
			// carry no association maps. ToList takes a snapshot, so entity code that changes
			// changeSet.ChangeSetEntries does not break this enumeration.
			var changeSetEntriesToSort = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaImpressorasFiscais && e.Entity.GetType().Name == "LojaImpressorasFiscais" && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (var changeSetEntry in changeSetEntriesToSort)
			{
				// Each parent's own AdjustHierarchyForSaving works on its entry and the whole
				// change set, and returns true if it changed anything.
				if (((LojaImpressorasFiscais)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
				{
					isSorted = true;
				}
			}

			if (isSorted)
			{
				// A fresh ChangeSet is built from the current entry collection after adjustment.
				// When nothing reported a change, the original instance is returned untouched.
				changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSet.ChangeSetEntries);
			}
			return changeSet;
		}
		#endregion

		#region Data Submission
		/// <summary>
		/// Wraps base.Submit with hierarchy adjustment, the hook calls, handling of the transaction
		/// opened by PersistChangeSet, key refresh for inserts, and optional key mapping.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool success = false;
			try
			{
				// The adjusted set replaces the parameter and is also stored for GetChangeSet, so
				// every later step sees the same instance.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}
				OnSavingChanges(changeSet);
				// base.Submit runs authorization, validation, the Insert/Update/Delete methods of
				// this class and, if no errors arise, PersistChangeSet. PersistChangeSet is what
				// sets transactionScope.
				success = base.Submit(changeSet);
				// A null scope means PersistChangeSet never ran, for example after validation
				// errors. In that case no key refresh, mapping or completion happens.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					// Per-entry scratch values for the key mapping. They are set only when
					// _controlKeyMapping is true.
					object tempValue = null;
					object tempKeyValue = null;
					string entityKeyPropertyName = String.Empty;
					foreach (var changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Takes the first key property name of the entity type. A type with no
							// key properties makes First throw InvalidOperationException, which
							// the catch below rethrows as a DomainException.
							entityKeyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							// Reads the key before the refresh, which is the value the caller
							// sent, often a temporary key for new rows.
							tempKeyValue = changeSetEntry.Entity.GetPropertyValue(entityKeyPropertyName);
						}
						// Only entries whose operation is Insert get RefreshKeys, and the entity
						// must derive from Entity. For updates and deletes the mapped temporary
						// and real values stay equal.
						if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert)
							((Entity)changeSetEntry.Entity).RefreshKeys();
						if (_controlKeyMapping)
						{
							// Reads the key after the refresh. For example, an inserted row sent
							// with key -1 and stored as 57 yields a mapping with TempValue -1 and
							// RealValue 57.
							tempValue = changeSetEntry.Entity.GetPropertyValue(entityKeyPropertyName);
							_keyMappings.Add(
								new DataKeyMapping 
								{ 
									EntityTypeName = changeSetEntry.Entity.GetType().FullName,
									RealValue = tempValue,
									TempValue = tempKeyValue 
								});
						}
					}
					// The transaction-end hook is reached only on the success path, just before
					// completion.
					OnTransactedChanges(changeSet);
					// Complete marks the transaction to commit when the scope is disposed. Without
					// it, the Dispose in finally rolls back everything PersistChangeSet saved.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// The new DomainException takes the caught exception's message, and its
				// InnerException becomes the new inner exception. The caught exception object
				// itself is not attached.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on every path, including the early return and exceptions. An uncompleted
				// scope rolls back on Dispose, and resetting the field to null leaves the next
				// Submit with a clean state.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Runs after the scope is disposed and only when no exception escaped. It also runs
			// when the change set had errors and success is false.
			OnSavedChanges(changeSet);
			return success;
		}

		/// <summary>
		/// Opens the scope before base persistence, so the context's save runs inside it. The scope
		/// is left open here; Submit decides whether to complete it.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if the caller has one, and otherwise starts a
			// new one. ReadCommitted is the isolation level asked for.
			transactionScope = new TransactionScope(
				TransactionScopeOption.Required, 
				new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			// ChangeSet here is the base service property, meaning the set currently being
			// submitted.
			OnTransactingChanges(ChangeSet);
			bool success = base.PersistChangeSet();
			return success;
		}
		#endregion

		#region LjEtlLojaImpressorasFiscaisDomainService		
			
		#region Operations
		/// <summary>
		/// The Json-prefixed operations in this class differ from their partners only in the
		/// HasSideEffects flag, and they delegate to them.
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(String entityName)
		{
			return GetMetaData(entityName);
		}
				
		/// <summary>
		/// Returns the serialized reference info for the given full entity name.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(String entityName)
		{
			List<BeltaroEntityReferenceInfo> referenceInfo = new List<BeltaroEntityReferenceInfo>();
					
			// This condition and the next one test the same full name. Asking for
			// LojaImpressorasFiscais therefore returns both the parent and its child
			// LjImpressoraFiscalConfig info, while any other name yields an empty list that is
			// still serialized.
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais.LojaImpressorasFiscais"))
			{		
				referenceInfo.Add(
					new BeltaroEntityReferenceInfo
					{
						ClassName = "LojaImpressorasFiscais",
						NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais",
						ParentClassName = null,
						DisplayName = "LojaImpressorasFiscais",
						ClearMethodName = "ClearLojaImpressorasFiscais",
						QueryMethodName = "GetPagedLojaImpressorasFiscais",
						CountingMethodName = "GetLojaImpressorasFiscaisCounting",
						Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais.LojaImpressorasFiscais").GetFunctionalPoints(false)
					}
				);
			}							
			if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais.LojaImpressorasFiscais"))
			{		
				referenceInfo.Add(
					new BeltaroEntityReferenceInfo
					{
						ClassName = "LjImpressoraFiscalConfig",
						NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais",
						ParentClassName = "LojaImpressorasFiscais",
						DisplayName = "LjImpressoraFiscalConfig",
						ClearMethodName = "ClearLjImpressoraFiscalConfig",
						QueryMethodName = "GetPagedLjImpressoraFiscalConfig",
						CountingMethodName = "GetLjImpressoraFiscalConfigCounting",
						Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais.LjImpressoraFiscalConfig").GetFunctionalPoints(false)
					}
				);
			}
			// The list is turned into a string by SerializationManager, so the caller receives
			// text rather than objects.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(referenceInfo);
		}		

		[Query(HasSideEffects = false)]
		public IEnumerable<LojaImpressorasFiscais> ClearJsonLojaImpressorasFiscais()
		{
			return ClearLojaImpressorasFiscais();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<LojaImpressorasFiscais> ClearLojaImpressorasFiscais()
		{
			// Builds a blank template: one empty parent whose config list holds one empty child.
			List<LojaImpressorasFiscais> list = new List<LojaImpressorasFiscais>();
			list.Add(new LojaImpressorasFiscais());
			// The list is assigned as a List so that the cast on the next line to List of
			// LjImpressoraFiscalConfig succeeds.
			list[0].LjImpressoraFiscalConfigList = new List<LjImpressoraFiscalConfig>();
			((List<LjImpressoraFiscalConfig>)list[0].LjImpressoraFiscalConfigList).Add(new LjImpressoraFiscalConfig());
			return list;
		}
		
		[Query(HasSideEffects = false)]
		public IEnumerable<LjImpressoraFiscalConfig> ClearJsonLjImpressoraFiscalConfig()
		{
			return ClearLjImpressoraFiscalConfig();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<LjImpressoraFiscalConfig> ClearLjImpressoraFiscalConfig()
		{
			// Returns a single blank config object for use as a template.
			return new List<LjImpressoraFiscalConfig> { new LjImpressoraFiscalConfig() };
		}

		[LojaImpressorasFiscaisQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaImpressorasFiscais> GetJsonLojaImpressorasFiscais()
		{
			return GetLojaImpressorasFiscais();
		}
		
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaImpressorasFiscais> GetLojaImpressorasFiscais()
		{
			// Retorna todos os dados
			var query =	from entity0 in ObjectContext.LOJA_IMPRESSORAS_FISCAIS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
						select new LojaImpressorasFiscais
						{
							// FiltroRep is computed in SQL as
							// "CODIGO_FILIAL=<filial>{#}ID_IMPRESSORA=<id>". StringConvert pads
							// the number on the left to its default width, and Trim removes that
							// padding, so filial "01" with id 5 gives
							// "CODIGO_FILIAL=01{#}ID_IMPRESSORA=5". The nested config list is a
							// correlated subquery matched on ID_IMPRESSORA, compared as Int32, and
							// on CODIGO_FILIAL.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CredenciamentoUf = entity0.CREDENCIAMENTO_UF,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Firmware = entity0.FIRMWARE,
							IdImpressora = entity0.ID_IMPRESSORA,
							Impressora = entity0.IMPRESSORA,
							Modelo = entity0.MODELO,
							NumeroDeSerie = entity0.NUMERO_DE_SERIE,
							Terminal = entity0.TERMINAL,
							TipoEcf = entity0.TIPO_ECF,
							FiltroRep = ( "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPRESSORA=" + (SqlFunctions.StringConvert((decimal)entity0.ID_IMPRESSORA)).Trim() ),
							TabelaRep = "LOJA_IMPRESSORAS_FISCAIS",
							LjImpressoraFiscalConfigList = ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG.Where(entity1 => ((Int32)entity1.ID_IMPRESSORA) == ((Int32)entity0.ID_IMPRESSORA) && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL).Select(entity1 => 
							new LjImpressoraFiscalConfig
						{
							CodigoFilial = entity1.CODIGO_FILIAL,
							CroUsuario = entity1.CRO_USUARIO,
							DataFiscal = entity1.DATA_FISCAL,
							DataHoraSb = entity1.DATA_HORA_SB,
							DataHoraUsuario = entity1.DATA_HORA_USUARIO,
							GtUsuario = entity1.GT_USUARIO,
							IdConfiguracao = entity1.ID_CONFIGURACAO,
							IdImpressora = entity1.ID_IMPRESSORA,
							NumeroUsuario = entity1.NUMERO_USUARIO,
							VersaoBiblioteca = entity1.VERSAO_BIBLIOTECA,
							VersaoSb = entity1.VERSAO_SB
						}
						)
						};
			// The OnSearching hook may rewrite the query. The full-association queries pass false
			// and the NoAssociations ones pass true, here with an empty search list.
			LojaImpressorasFiscais.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return query;
		}
		
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LjImpressoraFiscalConfig> GetJsonLjImpressoraFiscalConfig()
		{
			return GetLjImpressoraFiscalConfig();
		}
		
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfig()
		{
			// Retorna todos os dados
			var query =	from entity0 in ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG
						select new LjImpressoraFiscalConfig
						{
							// Plain projection of every config row. Unlike the parent query it has
							// no ordering and no OnSearching hook.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CroUsuario = entity0.CRO_USUARIO,
							DataFiscal = entity0.DATA_FISCAL,
							DataHoraSb = entity0.DATA_HORA_SB,
							DataHoraUsuario = entity0.DATA_HORA_USUARIO,
							GtUsuario = entity0.GT_USUARIO,
							IdConfiguracao = entity0.ID_CONFIGURACAO,
							IdImpressora = entity0.ID_IMPRESSORA,
							NumeroUsuario = entity0.NUMERO_USUARIO,
							VersaoBiblioteca = entity0.VERSAO_BIBLIOTECA,
							VersaoSb = entity0.VERSAO_SB
						};
			// The query is returned unexecuted, so the caller's composition decides what SQL
			// finally runs.
			return query;
		}
		
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaImpressorasFiscais> GetJsonLojaImpressorasFiscaisNoAssociations()
		{
			// Delegates with the same result as the non-Json method.
			return GetLojaImpressorasFiscaisNoAssociations();
		}

		[Query(HasSideEffects = true)]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisNoAssociations()
		{
			// Retorna todos os dados
			var query =	from entity0 in ObjectContext.LOJA_IMPRESSORAS_FISCAIS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
						select new LojaImpressorasFiscais
						{
							// Same projection and FiltroRep rule as the full query, but without
							// the nested config list.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CredenciamentoUf = entity0.CREDENCIAMENTO_UF,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Firmware = entity0.FIRMWARE,
							IdImpressora = entity0.ID_IMPRESSORA,
							Impressora = entity0.IMPRESSORA,
							Modelo = entity0.MODELO,
							NumeroDeSerie = entity0.NUMERO_DE_SERIE,
							Terminal = entity0.TERMINAL,
							TipoEcf = entity0.TIPO_ECF,
							FiltroRep = ( "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPRESSORA=" + (SqlFunctions.StringConvert((decimal)entity0.ID_IMPRESSORA)).Trim() ),
							TabelaRep = "LOJA_IMPRESSORAS_FISCAIS"
						};
			// Passes true to OnSearching, matching the other NoAssociations parent queries.
			LojaImpressorasFiscais.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return query;
		}
		
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<LjImpressoraFiscalConfig> GetJsonLjImpressoraFiscalConfigNoAssociations()
		{
			// Delegates to the NoAssociations config query.
			return GetLjImpressoraFiscalConfigNoAssociations();
		}
		
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigNoAssociations()
		{
			// Retorna todos os dados
			var query =	from entity0 in ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG
						select new LjImpressoraFiscalConfig
						{
							// Same projection as GetLjImpressoraFiscalConfig. For this type the
							// two methods return the same shape.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CroUsuario = entity0.CRO_USUARIO,
							DataFiscal = entity0.DATA_FISCAL,
							DataHoraSb = entity0.DATA_HORA_SB,
							DataHoraUsuario = entity0.DATA_HORA_USUARIO,
							GtUsuario = entity0.GT_USUARIO,
							IdConfiguracao = entity0.ID_CONFIGURACAO,
							IdImpressora = entity0.ID_IMPRESSORA,
							NumeroUsuario = entity0.NUMERO_USUARIO,
							VersaoBiblioteca = entity0.VERSAO_BIBLIOTECA,
							VersaoSb = entity0.VERSAO_SB
						};
			// The query is returned unexecuted.
			return query;
		}

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition under the Guid's string form, and the ByEntitySearchId
			// queries read it back by that key. The third argument is passed to WebCacheHelper as
			// given.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, the ByEntitySearchId queries for this Guid get no string and fall
			// back to an unfiltered search.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base na pesquisa guardada no cache da aplicação
		/// </summary> 
		[Query(HasSideEffects = true)]
		public IQueryable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisByEntitySearchId(Guid entitySearchId)
		{
			// "as string" gives null when the key is missing or the cached value is not a string.
			// A null then takes the empty-search path and returns all rows.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaImpressorasFiscaisByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base na pesquisa guardada no cache da aplicação
		/// </summary> 
		[Query(HasSideEffects = true)]
		public IQueryable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigByEntitySearchId(Guid entitySearchId)
		{
			// Same cache lookup as the parent variant. A missing entry means no filter.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjImpressoraFiscalConfigByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base na pesquisa guardada no cache da aplicação
		/// </summary> 
		[Query(HasSideEffects = true)]
		public IQueryable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup, feeding the NoAssociations search.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaImpressorasFiscaisByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base na pesquisa guardada no cache da aplicação
		/// </summary> 
		[Query(HasSideEffects = true)]
		public IQueryable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup, feeding the NoAssociations config search.
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjImpressoraFiscalConfigByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisByExample(LojaImpressorasFiscais entity)
		{
			// Builds search conditions from the example entity's property values, then serializes
			// them, so the example runs through the same string-based search path as client
			// requests.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLojaImpressorasFiscaisByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigByExample(LjImpressoraFiscalConfig entity)
		{
			// Same round trip through serialization for config examples.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjImpressoraFiscalConfigByEntitySearch(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisByExampleNoAssociations(LojaImpressorasFiscais entity)
		{
			// Same as GetLojaImpressorasFiscaisByExample, but without the nested list.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLojaImpressorasFiscaisByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		[Ignore]
		public IEnumerable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigByExampleNoAssociations(LjImpressoraFiscalConfig entity)
		{
			// Same round trip, routed to the NoAssociations config search.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLjImpressoraFiscalConfigByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = false )]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetJsonLojaImpressorasFiscaisByEntitySearch(string serializedEntitySearch)
		{
			// Delegates to the filtered search.
			return GetLojaImpressorasFiscaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = true )]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string becomes an empty condition list, and otherwise the string is
			// deserialized into one.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			// The adjusted searchList drives the SQL predicate. The original entitySearchList is
			// kept for the business filter and the hook further down.
			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaImpressorasFiscais), true);
			// Fills result with a dynamic predicate string and parameterList with its
			// ObjectParameters. Both are passed together to Where.
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			// No conditions produce an empty predicate, which is replaced by "true" so Where keeps
			// all rows.
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Retorna apenas os dados pesquisados
			var query =	from entity0 in ObjectContext.LOJA_IMPRESSORAS_FISCAIS.Where(result, parameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
						select new LojaImpressorasFiscais
						{
							// Same projection as GetLojaImpressorasFiscais, over the dynamically
							// filtered rows and ordered by DATA_PARA_TRANSFERENCIA.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CredenciamentoUf = entity0.CREDENCIAMENTO_UF,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Firmware = entity0.FIRMWARE,
							IdImpressora = entity0.ID_IMPRESSORA,
							Impressora = entity0.IMPRESSORA,
							Modelo = entity0.MODELO,
							NumeroDeSerie = entity0.NUMERO_DE_SERIE,
							Terminal = entity0.TERMINAL,
							TipoEcf = entity0.TIPO_ECF,
							FiltroRep = ( "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPRESSORA=" + (SqlFunctions.StringConvert((decimal)entity0.ID_IMPRESSORA)).Trim() ),
							TabelaRep = "LOJA_IMPRESSORAS_FISCAIS",
							LjImpressoraFiscalConfigList = ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG.Where(entity1 => ((Int32)entity1.ID_IMPRESSORA) == ((Int32)entity0.ID_IMPRESSORA) && entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL).Select(entity1 => 
							new LjImpressoraFiscalConfig
						{
							CodigoFilial = entity1.CODIGO_FILIAL,
							CroUsuario = entity1.CRO_USUARIO,
							DataFiscal = entity1.DATA_FISCAL,
							DataHoraSb = entity1.DATA_HORA_SB,
							DataHoraUsuario = entity1.DATA_HORA_USUARIO,
							GtUsuario = entity1.GT_USUARIO,
							IdConfiguracao = entity1.ID_CONFIGURACAO,
							IdImpressora = entity1.ID_IMPRESSORA,
							NumeroUsuario = entity1.NUMERO_USUARIO,
							VersaoBiblioteca = entity1.VERSAO_BIBLIOTECA,
							VersaoSb = entity1.VERSAO_SB
						}
						)
						};
			// The FiltroRep and TabelaRep conditions are applied on the projected objects, after
			// the table-level predicate, using the original search list.
			SetLojaImpressorasFiscaisBusinessFilter(ref query, entitySearchList);
			LojaImpressorasFiscais.OnSearching(ref query, false, entitySearchList);
			return query;
		}

		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = false )]
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		public IQueryable<LjImpressoraFiscalConfig> GetJsonLjImpressoraFiscalConfigByEntitySearch(string serializedEntitySearch)
		{
			// Delegates to the filtered config search.
			return GetLjImpressoraFiscalConfigByEntitySearch(serializedEntitySearch);
		}

		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = true )]
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		public IQueryable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigByEntitySearch(string serializedEntitySearch)
		{
			// Same deserialize, adjust, predicate-building and "true" fallback steps as the parent
			// search. The config type gets no business filter or OnSearching hook afterwards.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjImpressoraFiscalConfig), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Retorna apenas os dados pesquisados
			var query =	from entity0 in ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG.Where(result, parameterList.ToArray())
						select new LjImpressoraFiscalConfig
						{
							// Projection of the filtered config rows, with no ordering.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CroUsuario = entity0.CRO_USUARIO,
							DataFiscal = entity0.DATA_FISCAL,
							DataHoraSb = entity0.DATA_HORA_SB,
							DataHoraUsuario = entity0.DATA_HORA_USUARIO,
							GtUsuario = entity0.GT_USUARIO,
							IdConfiguracao = entity0.ID_CONFIGURACAO,
							IdImpressora = entity0.ID_IMPRESSORA,
							NumeroUsuario = entity0.NUMERO_USUARIO,
							VersaoBiblioteca = entity0.VERSAO_BIBLIOTECA,
							VersaoSb = entity0.VERSAO_SB
						};
			return query;
		}

		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = false )]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetJsonLojaImpressorasFiscaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates to the NoAssociations filtered search.
			return GetLojaImpressorasFiscaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = true )]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetLojaImpressorasFiscaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same search pipeline as GetLojaImpressorasFiscaisByEntitySearch. It differs only by
			// leaving out the nested list and passing true to OnSearching.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaImpressorasFiscais), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Retorna apenas os dados pesquisados
			var query =	from entity0 in ObjectContext.LOJA_IMPRESSORAS_FISCAIS.Where(result, parameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
						select new LojaImpressorasFiscais
						{
							// Projection without LjImpressoraFiscalConfigList, ordered by
							// DATA_PARA_TRANSFERENCIA.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CredenciamentoUf = entity0.CREDENCIAMENTO_UF,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Firmware = entity0.FIRMWARE,
							IdImpressora = entity0.ID_IMPRESSORA,
							Impressora = entity0.IMPRESSORA,
							Modelo = entity0.MODELO,
							NumeroDeSerie = entity0.NUMERO_DE_SERIE,
							Terminal = entity0.TERMINAL,
							TipoEcf = entity0.TIPO_ECF,
							FiltroRep = ( "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPRESSORA=" + (SqlFunctions.StringConvert((decimal)entity0.ID_IMPRESSORA)).Trim() ),
							TabelaRep = "LOJA_IMPRESSORAS_FISCAIS"
						};
			// Business filter and hook run on the projected query, as in the full search.
			SetLojaImpressorasFiscaisBusinessFilter(ref query, entitySearchList);
			LojaImpressorasFiscais.OnSearching(ref query, true, entitySearchList);
			return query;
		}

		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = false )]
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		public IQueryable<LjImpressoraFiscalConfig> GetJsonLjImpressoraFiscalConfigByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Delegates to the NoAssociations config search.
			return GetLjImpressoraFiscalConfigByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base em uma serie de parametros de pesquisa
		/// </summary> 
		[Query( HasSideEffects = true )]
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		public IQueryable<LjImpressoraFiscalConfig> GetLjImpressoraFiscalConfigByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Same pipeline as the config search, with no business filter or hook.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjImpressoraFiscalConfig), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Retorna apenas os dados pesquisados
			var query =	from entity0 in ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG.Where(result, parameterList.ToArray())
						select new LjImpressoraFiscalConfig
						{
							// Same projection as the other config queries.
							CodigoFilial = entity0.CODIGO_FILIAL,
							CroUsuario = entity0.CRO_USUARIO,
							DataFiscal = entity0.DATA_FISCAL,
							DataHoraSb = entity0.DATA_HORA_SB,
							DataHoraUsuario = entity0.DATA_HORA_USUARIO,
							GtUsuario = entity0.GT_USUARIO,
							IdConfiguracao = entity0.ID_CONFIGURACAO,
							IdImpressora = entity0.ID_IMPRESSORA,
							NumeroUsuario = entity0.NUMERO_USUARIO,
							VersaoBiblioteca = entity0.VERSAO_BIBLIOTECA,
							VersaoSb = entity0.VERSAO_SB
						};
			// The query is returned unexecuted.
			return query;
		}

		/// <summary>
		/// Aplica os filtros de negócio pós-consulta
		/// </summary>
		/// <param name="query">consulta atual</param>
		[Ignore]
		private void SetLojaImpressorasFiscaisBusinessFilter(ref IQueryable<LojaImpressorasFiscais> query, List<EntitySearch> entitySearchList)
		{
			// For each LojaImpressorasFiscais search, the method looks for a Field expression
			// naming FiltroRep or TabelaRep, by property name or by its SQL text. It then expects
			// an Operator and a Value at the next two positions. Fields not followed by that
			// pattern are ignored.
			if (entitySearchList.Count > 0)
			{
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaImpressorasFiscais"))
				{
					// The second accepted name is the same SQL expression text that builds
					// FiltroRep in the projections. Both spellings are treated as the computed
					// field.
					foreach (var expressionFilterRep in entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString().InList("FiltroRep", "'CODIGO_FILIAL=' + LOJA_IMPRESSORAS_FISCAIS.CODIGO_FILIAL + '{#}ID_IMPRESSORA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_IMPRESSORAS_FISCAIS.ID_IMPRESSORA)).Trim()")))
					{
						var index = entitySearch.Expressions.IndexOf(expressionFilterRep);
						// The bounds check guarantees that index+1 and index+2 exist before they
						// are read.
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							var operationFilterRep = entitySearch.Expressions[index + 1].Value.ToString();
							var tmpValueFilterRep = entitySearch.Expressions[index + 2].Value;
							// A null or empty value adds no filter for this field.
							if (!tmpValueFilterRep.IsNullOrEmpty())
							{
								// Like is turned into a string method with every % removed. For
								// example, "%01%" becomes Contains "01", "%5" becomes EndsWith
								// "5", and "01%" or plain "01" become StartsWith.
								if (operationFilterRep == "Like")
								{
									var valueFilterRepString = tmpValueFilterRep.ToString();
									if (valueFilterRepString.Right(1) == "%" && valueFilterRepString.Left(1) == "%")
									{
										valueFilterRepString = valueFilterRepString.Replace("%", "");
										operationFilterRep = "Contains";
									}
									else
									{
										if (valueFilterRepString.Left(1) == "%")
										{
											valueFilterRepString = valueFilterRepString.Replace("%", "");
											operationFilterRep = "EndsWith";
										}
										else
										{
											valueFilterRepString = valueFilterRepString.Replace("%", "");
											operationFilterRep = "StartsWith";
										}
									}
									tmpValueFilterRep = valueFilterRepString;
								}
								// Each case has its own local, declared inside the loop body, so
								// every lambda captures a fresh variable. The deferred Where
								// therefore uses this iteration's value and not a later one.
								var tmpFiltroRep1 = String.Empty;
								var tmpFiltroRep2 = String.Empty;
								var tmpFiltroRep7 = String.Empty;
								var tmpFiltroRep8 = String.Empty;
								var tmpFiltroRep9 = String.Empty;
								// Operators other than these five add no condition. A value that
								// is not a string makes the cast throw InvalidCastException.
								switch (operationFilterRep)
								{
									case "==":
										tmpFiltroRep1 = (String) tmpValueFilterRep;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										tmpFiltroRep2 = (String) tmpValueFilterRep;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										tmpFiltroRep7 = (String) tmpValueFilterRep;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										tmpFiltroRep8 = (String) tmpValueFilterRep;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										tmpFiltroRep9 = (String) tmpValueFilterRep;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					// Same matching and Like conversion for TabelaRep. Since every projected row
					// carries "LOJA_IMPRESSORAS_FISCAIS", == with that text keeps all rows and ==
					// with any other text keeps none.
					foreach (var expressionTabelaRep in entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString().InList("TabelaRep", "'LOJA_IMPRESSORAS_FISCAIS'")))
					{
						var index = entitySearch.Expressions.IndexOf(expressionTabelaRep);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
						{
							var operationTabelaRep = entitySearch.Expressions[index + 1].Value.ToString();
							var tmpValueTabelaRep = entitySearch.Expressions[index + 2].Value;
							if (!tmpValueTabelaRep.IsNullOrEmpty())
							{
								if (operationTabelaRep == "Like")
								{
									var valueTabelaRepString = tmpValueTabelaRep.ToString();
									// Same % rule as FiltroRep: both ends give Contains, a leading
									// % gives EndsWith, and anything else gives StartsWith.
									if (valueTabelaRepString.Right(1) == "%" && valueTabelaRepString.Left(1) == "%")
									{
										valueTabelaRepString = valueTabelaRepString.Replace("%", "");
										operationTabelaRep = "Contains";
									}
									else
									{
										if (valueTabelaRepString.Left(1) == "%")
										{
											valueTabelaRepString = valueTabelaRepString.Replace("%", "");
											operationTabelaRep = "EndsWith";
										}
										else
										{
											valueTabelaRepString = valueTabelaRepString.Replace("%", "");
											operationTabelaRep = "StartsWith";
										}
									}
									tmpValueTabelaRep = valueTabelaRepString;
								}
								// Separate locals per case, for the same closure reason as the
								// FiltroRep block.
								var tmpTabelaRep1 = String.Empty;
								var tmpTabelaRep2 = String.Empty;
								var tmpTabelaRep7 = String.Empty;
								var tmpTabelaRep8 = String.Empty;
								var tmpTabelaRep9 = String.Empty;
								switch (operationTabelaRep)
								{
									case "==":
										tmpTabelaRep1 = (String) tmpValueTabelaRep;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										tmpTabelaRep2 = (String) tmpValueTabelaRep;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										tmpTabelaRep7 = (String) tmpValueTabelaRep;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										tmpTabelaRep8 = (String) tmpValueTabelaRep;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										tmpTabelaRep9 = (String) tmpValueTabelaRep;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base em uma serie de parametros de pesquisa com instruções de paginção
		/// </summary> 
		[Query( HasSideEffects = false )]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetJsonPagedLojaImpressorasFiscais(string serializedEntitySearch, int skip, int take)
		{
			// Delegates to the paged search.
			return GetPagedLojaImpressorasFiscais(serializedEntitySearch, skip, take);
		}

		/// <summary> 
		/// Retorna os LojaImpressorasFiscais com base em uma serie de parametros de pesquisa com instruções de paginção
		/// </summary> 
		[Query( HasSideEffects = true )]
		[LojaImpressorasFiscaisQueryCustomAuthorization]
		public IQueryable<LojaImpressorasFiscais> GetPagedLojaImpressorasFiscais(string serializedEntitySearch, int skip, int take)
		{
			// Same search pipeline as GetLojaImpressorasFiscaisByEntitySearch, with paging added.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaImpressorasFiscais), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Ordering by CODIGO_FILIAL, then ID_IMPRESSORA, gives Skip a deterministic order.
			// LINQ to Entities rejects Skip on an unordered query.
			var query = ObjectContext.LOJA_IMPRESSORAS_FISCAIS.Where(result, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_IMPRESSORA)
						.Select(entity0 =>
						new LojaImpressorasFiscais
						{
							CodigoFilial = entity0.CODIGO_FILIAL,
							CredenciamentoUf = entity0.CREDENCIAMENTO_UF,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Firmware = entity0.FIRMWARE,
							IdImpressora = entity0.ID_IMPRESSORA,
							Impressora = entity0.IMPRESSORA,
							Modelo = entity0.MODELO,
							NumeroDeSerie = entity0.NUMERO_DE_SERIE,
							Terminal = entity0.TERMINAL,
							TipoEcf = entity0.TIPO_ECF,
							FiltroRep = ( "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}ID_IMPRESSORA=" + (SqlFunctions.StringConvert((decimal)entity0.ID_IMPRESSORA)).Trim() ),
							TabelaRep = "LOJA_IMPRESSORAS_FISCAIS"
						});
			// Paging happens before the business filter and the hook, so those narrow rows within
			// the page. With skip 20 and take 10, rows 21 to 30 in key order are taken first, and
			// a FiltroRep condition may then leave fewer than 10.
			query = query.Skip<LojaImpressorasFiscais>(skip).Take<LojaImpressorasFiscais>(take);
			SetLojaImpressorasFiscaisBusinessFilter(ref query, entitySearchList);
			LojaImpressorasFiscais.OnSearching(ref query, true, entitySearchList);
			return query;
		}

		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base em uma serie de parametros de pesquisa com instruções de paginção
		/// </summary> 
		[Query( HasSideEffects = false )]
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		public IQueryable<LjImpressoraFiscalConfig> GetJsonPagedLjImpressoraFiscalConfig(string serializedEntitySearch, int skip, int take)
		{
			// Delegates to the paged config search.
			return GetPagedLjImpressoraFiscalConfig(serializedEntitySearch, skip, take);
		}

		/// <summary> 
		/// Retorna os LjImpressoraFiscalConfig com base em uma serie de parametros de pesquisa com instruções de paginção
		/// </summary> 
		[Query( HasSideEffects = true )]
		[LjImpressoraFiscalConfigQueryCustomAuthorization]
		public IQueryable<LjImpressoraFiscalConfig> GetPagedLjImpressoraFiscalConfig(string serializedEntitySearch, int skip, int take)
		{
			// Same pipeline as the parent paged search. No business filter or hook is applied to
			// the page.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjImpressoraFiscalConfig), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Ordered by CODIGO_FILIAL, then ID_CONFIGURACAO, then ID_IMPRESSORA, so Skip works
			// and pages are stable.
			var query = ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG.Where(result, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.ID_CONFIGURACAO).ThenBy(entity0 => entity0.ID_IMPRESSORA)
						.Select(entity0 =>
						new LjImpressoraFiscalConfig
						{
							CodigoFilial = entity0.CODIGO_FILIAL,
							CroUsuario = entity0.CRO_USUARIO,
							DataFiscal = entity0.DATA_FISCAL,
							DataHoraSb = entity0.DATA_HORA_SB,
							DataHoraUsuario = entity0.DATA_HORA_USUARIO,
							GtUsuario = entity0.GT_USUARIO,
							IdConfiguracao = entity0.ID_CONFIGURACAO,
							IdImpressora = entity0.ID_IMPRESSORA,
							NumeroUsuario = entity0.NUMERO_USUARIO,
							VersaoBiblioteca = entity0.VERSAO_BIBLIOTECA,
							VersaoSb = entity0.VERSAO_SB
						});
			// Skip and Take are composed into the query and run in SQL when it is enumerated.
			query = query.Skip<LjImpressoraFiscalConfig>(skip).Take<LjImpressoraFiscalConfig>(take);
			return query;
		}

		/// <summary> 
		/// Retorna o total de registros que satisfazem um filtro passado
		/// </summary> 
		[Invoke( HasSideEffects = true )]
		public int GetLojaImpressorasFiscaisCounting(string serializedEntitySearch)
		{
			// Counts rows that match only the table-level dynamic predicate. The FiltroRep and
			// TabelaRep business filter and OnSearching are not applied here.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaImpressorasFiscais), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// Projecting to a constant before Count keeps the counting query from building entity
			// objects.
			var query = ObjectContext.LOJA_IMPRESSORAS_FISCAIS.Where(result, parameterList.ToArray())
						.Select(entity => 1);
			return query.Count();
		}

		/// <summary> 
		/// Retorna o total de registros que satisfazem um filtro passado
		/// </summary> 
		[Invoke( HasSideEffects = true )]
		public int GetLjImpressoraFiscalConfigCounting(string serializedEntitySearch)
		{
			// Same counting approach for config rows, using the config predicate.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string result = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjImpressoraFiscalConfig), true);
			ObjectContextExtensions.GetEntityQueryExpression(searchList, ref result, parameterList);
			if (result.IsNullOrEmpty())
			{
				result = "true";
			}
			// The constant projection followed by Count is run against the database.
			var query = ObjectContext.LJ_IMPRESSORA_FISCAL_CONFIG.Where(result, parameterList.ToArray())
						.Select(entity => 1);
			return query.Count();
		}
		#endregion

		#region Métodos de Atualização

		/// <summary> 
		/// Atualiza uma instância de LojaImpressorasFiscais (processo auxiliar)
		/// </summary> 
		[LojaImpressorasFiscaisUpdateCustomAuthorization]
		[Update()]
		public void UpdateLojaImpressorasFiscais(LojaImpressorasFiscais entity)
		{
			// Hands the update to the entity's ApplyChanges against the shared context with no
			// original entity. The actual save happens later in PersistChangeSet.
			entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
		}

		/// <summary> 
		/// Adiciona uma instância de LojaImpressorasFiscais (processo auxiliar)
		/// </summary> 
		[LojaImpressorasFiscaisInsertCustomAuthorization]
		[Insert()]
		public void InsertLojaImpressorasFiscais(LojaImpressorasFiscais entity)
		{
			// Insert is applied the same way. Keys generated by the database are read back by
			// RefreshKeys in Submit.
			entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
		}

		/// <summary> 
		/// Deleta uma instância de LojaImpressorasFiscais (processo auxiliar)
		/// </summary> 
		[Delete()]
		[LojaImpressorasFiscaisDeleteCustomAuthorization]
		public void DeleteLojaImpressorasFiscais(LojaImpressorasFiscais entity)
		{
			// Delete is applied the same way, with no original entity.
			entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
		}
		/// <summary> 
		/// Atualiza uma instância de LjImpressoraFiscalConfig (processo auxiliar)
		/// </summary> 
		[LjImpressoraFiscalConfigUpdateCustomAuthorization]
		[Update()]
		public void UpdateLjImpressoraFiscalConfig(LjImpressoraFiscalConfig entity)
		{
			// The child change is applied unless its parent is being deleted in the same change
			// set. It is applied when there is no parent, no change set, or a parent operation
			// other than Delete, and the parent goes to ApplyChanges as the fourth argument.
			if(entity.LojaImpressorasFiscais.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaImpressorasFiscais) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
				entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LojaImpressorasFiscais);
		}

		/// <summary> 
		/// Adiciona uma instância de LjImpressoraFiscalConfig (processo auxiliar)
		/// </summary> 
		[LjImpressoraFiscalConfigInsertCustomAuthorization]
		[Insert()]
		public void InsertLjImpressoraFiscalConfig(LjImpressoraFiscalConfig entity)
		{
			// Same parent check as the update. A child insert under a parent marked for deletion
			// in this change set is skipped.
			if(entity.LojaImpressorasFiscais.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaImpressorasFiscais) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
				entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LojaImpressorasFiscais);
		}

		/// <summary> 
		/// Deleta uma instância de LjImpressoraFiscalConfig (processo auxiliar)
		/// </summary> 
		[Delete()]
		[LjImpressoraFiscalConfigDeleteCustomAuthorization]
		public void DeleteLjImpressoraFiscalConfig(LjImpressoraFiscalConfig entity)
		{
			// Same parent check. When the parent itself is being deleted, this child's delete is
			// skipped here.
			if(entity.LojaImpressorasFiscais.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LojaImpressorasFiscais) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
				entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LojaImpressorasFiscais);
		}
		#endregion
			
		#endregion
	}
	#endregion
}
