/*
 * Exposes the FILIAIS_MODELOS table to WCF RIA Services clients as FiliaisModelos objects. Each
 * row becomes Filial and NumeroModeloFiscal plus two computed text columns. Queries take a
 * serialized EntitySearch list, which is turned into an Entity SQL filter on the table and then
 * into LINQ filters on the computed columns. Writes go through Submit, which opens a ReadCommitted
 * TransactionScope in PersistChangeSet. After a successful save it completes that scope and can
 * record how each entity's key changed. Most public query and write methods first check
 * authorization themselves and set the shared IsSecure flag, so calls nested inside them skip the
 * check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;

using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFiliaisModelos
{
	/// <summary>
	/// A domain service over the POS9531 entity model that also implements IDataServiceContext.
	/// Per-instance state (the data context, the transaction scope, the current change set, the
	/// key-mapping list and the IsSecure flag) is shared by every call made on the same instance.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlFiliaisModelosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlFiliaisModelosDomainServiceCustomAuthorization]
	public class LjEtlFiliaisModelosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Either injected through the constructor or created lazily in CreateObjectContext. Once
		/// set, it is reused for the life of the instance.
		/// </summary>
		private Beltaro.POS9531.EDM.POS9531 dataContext;

		/// <summary>
		/// Read only when CreateObjectContext has to build its own context.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Makes Initialize run its body once per instance, so repeated SubmitData calls do not
		/// re-initialize the base service.
		/// </summary>
		private bool _isInitialized = false;
		/// <summary>
		/// The change set last passed to Submit, after AdjustHierarchyForSaving, kept so
		/// GetChangeSet can return it.
		/// </summary>
		private ChangeSet currentChangeSet;
		/// <summary>
		/// Created in PersistChangeSet and completed or disposed in Submit's finally block. A
		/// non-null value in Submit means persistence actually ran.
		/// </summary>
		private System.Transactions.TransactionScope transactionScope;

		#region Helpers
		/// <summary>
		/// Once true, every authorization block in this class is skipped for the rest of this
		/// instance's life. Each block sets it after a successful manual check.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Passed to ExtendedPOS9531 when the context is created here. Ignored when a context is
		/// injected.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		#endregion


		#region Constructor
		/// <summary>
		/// The shorter constructors all forward to the four-argument one, filling missing parts
		/// with an empty connection string and nulls.
		/// </summary>
		public LjEtlFiliaisModelosDomainService()
			: this("", null, null)
		{
		}
		public LjEtlFiliaisModelosDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}
		public LjEtlFiliaisModelosDomainService(Dictionary<string, string> headers)
			: this("", null, headers)
		{
		}
		public LjEtlFiliaisModelosDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
		{
		}

		/// <summary>
		/// Filled by Submit only while _controlKeyMapping is true. SaveEntities returns this same
		/// list instance and clears it on its next call, so a caller that keeps the result sees it
		/// emptied later.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Turns on key-mapping capture in Submit. SaveEntities sets it just around its own Submit
		/// call.
		/// </summary>
		private bool _controlKeyMapping = false;

		/// <summary>
		/// Construtor interno que recebe os multiplos parametros de inicialização
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="dataContext"></param>
		/// <param name="headers"></param>
		public LjEtlFiliaisModelosDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
			: base()
		{
			// Nothing is opened here; the context is only resolved when ObjectContext is first
			// used.
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		#endregion

	  
		#region MultiSave

		/// <summary>
		/// Salva as alterações enviadas a partir da lista de entidades enviadas
		/// </summary>
		/// <param name="changeSetEntries"></param>
		/// <returns>Lista de Mapeamento de chaves. Mapeamento entre a chave temporária enviada do lado cliente e a chave definitiva gerada pelo identity do lado servidor.</returns>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null rather than an empty list, and Submit is not called.
			if (changeSetEntries.Count == 0)
				return null;

			// Clears mappings left from a previous batch before this one adds its own.
			_keyMappings.Clear();
			_controlKeyMapping = true;

			// Submit fills _keyMappings with one entry per change-set entry, but only when the
			// save has no errors and a transaction scope was opened.
			Submit(new ChangeSet(changeSetEntries));

			_controlKeyMapping = false;

			// Hands back the shared field itself, not a copy.
			return _keyMappings;
		}

		/// <summary>
		/// Inicializa um serviço de domínio que será responsável pelo tratamento de solicitações
		/// de um tipo de domínio específico e sua operação. Este método é chamado uma vez por solicitação de cliente.
		/// </summary>
		/// <param name="context">O contexto para inicialização.</param>
		public override void Initialize(DomainServiceContext context)
		{
			// Only the first context given to this instance is used. Later calls with a different
			// context do nothing.
			if (!_isInitialized)
			{
				base.Initialize(context);
				// Replaces the base authorization context with one built on this service's own
				// provider.
				AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlFiliaisModelosServiceProvider(this));
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Retorna o contexto de dados usado por este serviço para qualquer operação.
		/// </summary>
		protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
		{
			// An injected context is returned as-is, without the timeout and metadata refresh
			// applied below.
			if (dataContext == null)
			{
				dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers);
				// int.MaxValue removes any practical command timeout on statements run by this
				// context.
				dataContext.CommandTimeout = int.MaxValue;

				dataContext.RefreshMetadata();
			}
			return dataContext;
		}

		/// <summary>
		/// Metodo para Controle Interno do Multisave, recupera o ChangeSet do Submit
		/// </summary>
		/// <returns></returns>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Null until Submit has run at least once.
			return currentChangeSet;
		}

		/// <summary>
		/// Retorna o contexto de dados usado por este serviço para qualquer operação.
		/// </summary>
		[Ignore]
		public Beltaro.POS9531.EDM.POS9531 GetEDM()
		{
			// Reading the base ObjectContext property creates the context through
			// CreateObjectContext on first use.
			return ObjectContext;
		}
		#endregion

		#region Métodos ApplyChanges

		/// <summary>
		/// Utilizado pelo Business no Insert, Update e Delete para execução de regras de negócio. Este método não deve ser chamado pelos usuários.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change to the context without saving it. Saving needs SaveCustomChanges
			// or a Submit.
			changedEntity.ApplyChanges((System.Data.Objects.ObjectContext)ObjectContext, originalEntity, operation, null);
			return;
		}

		/// <summary>
		/// Executa o ApplyChanges e estabelece a conexão como serviço de domínio específico.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			//Configura o ChangeSet
			var changes = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

			//Configura o DomainServiceContext
			this.Initialize(context);

			//Aplica as alterações no contexto de dados
			this.Submit(new ChangeSet(changes));
		}

		/// <summary>
		/// Executa o ApplyChanges e estabelece a conexão como serviço de domínio específico.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list does nothing: no initialization and no Submit.
			if (entityChanges.Count == 0)
				return;

			// Each entry gets its list index as its change-set id. Each operation is converted to
			// DomainOperation by enum member name, so Enum.Parse throws if a ChangeOperation name
			// has no DomainOperation counterpart.
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
				entries.Add(
						new ChangeSetEntry(i,
							entityChanges[i].Entity,
							entityChanges[i].Original,
							(DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
					);

			//Configura o DomainServiceContext
			this.Initialize(context);

			//Aplica as alterações no contexto de dados
			this.Submit(new ChangeSet(entries));
		}

		/// <summary>
		/// Salva a alterações no contexto corrente
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			// Saves directly on the context, outside the TransactionScope that
			// Submit/PersistChangeSet open, and accepts all tracked changes afterwards.
			ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		#endregion

		#region Metodos Submit

		#region MetodosVirtuais
		/// <summary>
		/// Returning false here makes Submit return false before anything is saved.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			//Antes de Validar os Dados
			return true;
		}

		private void OnSavingChanges(ChangeSet changeSet)
		{
			//Antes de Salvar os Dados
		}

		private void OnSavedChanges(ChangeSet changeSet)
		{
			//Depois de Salvar os Dados
		}

		private void OnTransactingChanges(ChangeSet changeSet)
		{
			//Antes das Alteração
		}

		private void OnTransactedChanges(ChangeSet changeSet)
		{
			//Depois das Alterações
		}
		#endregion

		#region Metodos Privados
		/// <summary>
		/// Returns the change set unchanged. Submit still stores its result as currentChangeSet.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			return changeSet;
		}
		#endregion

		/// <summary>
		/// Envia as alterações para o servidor ao salvar alterações nos clientes.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			// Stays false if validation stops the submit early.
			bool result = false;

			try
			{
				// Stored before anything else, so GetChangeSet sees this batch even if a later
				// step throws.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;

				OnSavingChanges(changeSet);
				// The base Submit runs the Insert/Update/Delete methods below and then
				// PersistChangeSet, which is what creates transactionScope.
				result = base.Submit(changeSet);

				// Keys are refreshed and the scope completed only when the change set has no
				// errors and persistence opened a scope. Otherwise the scope is disposed in
				// finally without Complete, and the transaction rolls back.
				if (!changeSet.HasError && !transactionScope.IsNull())
				{
					object keyValue = null;
					object tempValue = null;
					String keyMemberName = String.Empty;

					foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
							// Only the first key property is tracked. For a composite key the
							// remaining key members are not mapped.
							keyMemberName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
							// The key value is read before RefreshKeys, so for an insert it is the
							// value the client sent.
							tempValue = changeSetEntry.Entity.GetPropertyValue(keyMemberName);
						}

						// Only inserted Beltaro.Data.Entity instances refresh their keys. For
						// updates and deletes the before and after values read around this are the
						// same.
						if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

						if (_controlKeyMapping)
						{
							// For example, if the key read -1 before RefreshKeys and 57 after it,
							// the mapping records TempValue -1 and RealValue 57.
							keyValue = changeSetEntry.Entity.GetPropertyValue(keyMemberName);

							_keyMappings.Add(new DataKeyMapping()
							{
								EntityTypeName = changeSetEntry.Entity.GetType().FullName,
								RealValue = keyValue,
								TempValue = tempValue
							});
						}
					}

					OnTransactedChanges(changeSet);
					// Completing here, still inside the try, commits the transaction when finally
					// disposes the scope.
					transactionScope.Complete();
				}

			}
			catch (Exception ex)
			{
				// Any failure reaches callers as a DomainException carrying the original message
				// and the original's inner exception.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Runs on every path, including early return and exception. The field is reset so
				// the next Submit starts without a scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Skipped when an exception escapes, but also reached after an unsuccessful base
			// Submit.
			OnSavedChanges(changeSet);
			return result;
		}

		protected override bool PersistChangeSet()
		{
			#region Control Transaction
			// Required joins an ambient transaction if one exists, otherwise it starts a new
			// ReadCommitted one. The scope must exist before base.PersistChangeSet so the
			// context's save enlists in it.
			transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			#endregion

			// Uses the base ChangeSet property, which is the set Submit handed to the base class.
			OnTransactingChanges(ChangeSet);

			bool result = base.PersistChangeSet();

			return result;
		}
		#endregion

		#region Analyzers

		/// <summary>
		/// Obtém os metadados da entidade informada
		/// </summary>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// The same as GetMetaData. The only difference is HasSideEffects = false, which in RIA
			// Services lets the call be made as an HTTP GET.
			return GetMetaData(entityName);
		}

		/// <summary>
		/// Obtém os metadados da entidade informada
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			var entities = new List<BeltaroEntityReferenceInfo>();

			// Only the full type name of FiliaisModelos produces an entry. Any other name
			// serializes an empty list.
			if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos" }))
			{
				entities.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "FiliaisModelos",
					NameSpace = "Beltaro.ETL9001.BO.LjEtlFiliaisModelos",
					ParentClassName = null,
					DisplayName = "FiliaisModelos",
					ClearMethodName = "ClearFiliaisModelos",
					QueryMethodName = "GetPagedFiliaisModelos",
					CountingMethodName = "GetFiliaisModelosCounting",
					Properties = typeof(FiliaisModelos).GetFunctionalPoints(false)
				});
			}

			// The reply is a serialized string of the entity reference list.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
		}

		/// <summary>
		/// Limpa um objeto novo com valores default para uso em Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos
		/// </summary>
		[Query(HasSideEffects = false)]
		public IEnumerable<FiliaisModelos> ClearJsonFiliaisModelos()
		{
			// Delegates so the GET-capable and POST variants return the same thing.
			return ClearFiliaisModelos();
		}
		[Query(HasSideEffects = true)]
		public IEnumerable<FiliaisModelos> ClearFiliaisModelos()
		{
			// Always returns exactly one default-constructed FiliaisModelos, which the client can
			// use as a blank template.
			var results = new List<Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos>();
			results.Add(new Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos());
			return results;
		}
		#endregion

		#region Queries

		#region FiliaisModelos
		

		/// <summary>
		/// Obtém todos os dados da entidade FiliaisModelos.
		/// </summary>
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[FiliaisModelosQueryCustomAuthorization]
		public IQueryable<FiliaisModelos> GetJsonFiliaisModelos()
		{
			// Runs the authorization block in GetFiliaisModelos. That block sees this method's
			// operation name in its list and so defers to the attributes.
			return GetFiliaisModelos();
		}
		/// <summary>
		/// Obtém todos os dados da entidade FiliaisModelos.
		/// </summary>
		[FiliaisModelosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[FiliaisModelosQueryCustomAuthorizationAuto]
		public IQueryable<FiliaisModelos> GetFiliaisModelos()
		{
			#region Client Authorization
			// The manual check runs when there is no authorization context, service context or
			// operation, or when the current operation is not one of the two names listed. It
			// covers direct and nested calls.
			if (!IsSecure)
			{
				// The names are wrapped in commas so only exact names match. For example,
				// ",GetFiliaisModelosNoAssociations," is not found in
				// ",GetFiliaisModelos,GetJsonFiliaisModelos,".
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiliaisModelos,GetJsonFiliaisModelos,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// After one success, every later call on this instance skips authorization.
					IsSecure = true;
				}
			}
			#endregion

			// Builds the projection as a query with no filter. TabelaRep is always
			// "FILIAIS_MODELOS", and FiltroRep joins "FILIAL=" with the row's branch, so FILIAL
			// 001 gives "FILIAL=001".
			var resultObject = ObjectContext.FILIAIS_MODELOS.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos { Filial = entity0.FILIAL, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, TabelaRep = "FILIAIS_MODELOS", FiltroRep = "FILIAL=" + entity0.FILIAL });
			// Passes false and no search list. The NoAssociations variant below differs only in
			// passing true.
			FiliaisModelos.OnSearching(ref resultObject, false, null);
			return resultObject;
		}

		/// <summary>
		/// Obtém todos os dados da entidade FiliaisModelos sem Associations.
		/// </summary>
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[FiliaisModelosQueryCustomAuthorization]
		public IQueryable<FiliaisModelos> GetJsonFiliaisModelosNoAssociations()
		{
			return GetFiliaisModelosNoAssociations();
		}
		/// <summary>
		/// Obtém todos os dados da entidade FiliaisModelos sem Associations.
		/// </summary>
		[FiliaisModelosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[FiliaisModelosQueryCustomAuthorizationAuto]
		public IQueryable<FiliaisModelos> GetFiliaisModelosNoAssociations()
		{
			#region Client Authorization
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiliaisModelosNoAssociations,GetJsonFiliaisModelosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			// Same projection as GetFiliaisModelos.
			var resultObject = ObjectContext.FILIAIS_MODELOS.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos { Filial = entity0.FILIAL, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, TabelaRep = "FILIAIS_MODELOS", FiltroRep = "FILIAL=" + entity0.FILIAL });
			FiliaisModelos.OnSearching(ref resultObject, true, null);
			return resultObject;
		}
		#endregion

		#region EntitySearchId
		/// <summary>
		/// Adiciona uma EntitySearchId
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition in the web cache under the Guid's string form, so later
			// queries can refer to it by id.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		/// <summary>
		/// Remove uma EntitySearchId
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por uma EntitySearchId
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<FiliaisModelos> GetFiliaisModelosByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry becomes null, which the search method treats as
			// no search, returning every row.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFiliaisModelosByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por uma EntitySearchId sem as associações
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<FiliaisModelos> GetFiliaisModelosByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFiliaisModelosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

		#region ByExample
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Exemplo
		/// </summary>
		[Ignore]
		public IEnumerable<FiliaisModelos> GetFiliaisModelosByExample(FiliaisModelos entity)
		{
			// Builds a search from the example object's values and serializes it, so it runs
			// through the same filtering path as a client-sent search.
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetFiliaisModelosByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Exemplo sem Associations
		/// </summary>
		[Ignore]
		public IEnumerable<FiliaisModelos> GetFiliaisModelosByExampleNoAssociations(FiliaisModelos entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return GetFiliaisModelosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

		#region BySearch
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Busca
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisModelosQueryCustomAuthorization]
		[FiliaisModelosQueryCustomAuthorizationAuto]
		public IQueryable<FiliaisModelos> GetJsonFiliaisModelosByEntitySearch(string serializedEntitySearch)
		{
			return GetFiliaisModelosByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Busca
		/// </summary>
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[FiliaisModelosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<FiliaisModelos> GetFiliaisModelosByEntitySearch(string serializedEntitySearch)
		{
			#region Client Authorization
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiliaisModelosByEntitySearch,GetJsonFiliaisModelosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			// A null or empty string means no conditions.
			var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String filterExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			// The data-key replacement is done on a separate list. The original entitySearchList
			// is still what the business filter and OnSearching receive.
			List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FiliaisModelos), true);
			// Writes an Entity SQL predicate over the alias "it" into filterExpression and adds
			// its parameters to parameterList.
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref filterExpression, parameterList, "", "it", 0);

			// With no conditions, "true" gives Where a valid predicate that matches every row.
			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			// This is the string-predicate Where of ObjectQuery, so the filter runs on
			// FILIAIS_MODELOS columns before projection.
			var queryObject = ObjectContext.FILIAIS_MODELOS
					.Where(filterExpression, parameterList.ToArray());

			var resultObject = queryObject.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos { Filial = entity0.FILIAL, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, TabelaRep = "FILIAIS_MODELOS", FiltroRep = "FILIAL=" + entity0.FILIAL });
			// TabelaRep and FiltroRep exist only in the projection, so conditions on them are
			// applied here as LINQ filters after projecting.
			SetFiliaisModelosBusinessFilter(ref resultObject, entitySearchList);
			FiliaisModelos.OnSearching(ref resultObject, false, entitySearchList);
			return resultObject;
		}

		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Busca sem as associações
		/// </summary>
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[FiliaisModelosQueryCustomAuthorization]
		public IQueryable<FiliaisModelos> GetJsonFiliaisModelosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetFiliaisModelosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Busca sem as associações
		/// </summary>
		[FiliaisModelosQueryCustomAuthorization]
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<FiliaisModelos> GetFiliaisModelosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			#region Client Authorization
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetFiliaisModelosByEntitySearchNoAssociations,GetJsonFiliaisModelosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String filterExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FiliaisModelos), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref filterExpression, parameterList, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			var queryObject = ObjectContext.FILIAIS_MODELOS
					.Where(filterExpression, parameterList.ToArray());

			var resultObject = queryObject.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos { Filial = entity0.FILIAL, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, TabelaRep = "FILIAIS_MODELOS", FiltroRep = "FILIAL=" + entity0.FILIAL });
			SetFiliaisModelosBusinessFilter(ref resultObject, entitySearchList);
			FiliaisModelos.OnSearching(ref resultObject, true, entitySearchList);
			return resultObject;
		}

		#region Business
		[Ignore]
		private void SetFiliaisModelosBusinessFilter(ref IQueryable<FiliaisModelos> query, List<EntitySearch> entitySearchList)
		{
			// An empty search list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				#region Extension Mapped in Customizer
				// Only searches for the entity named "FiliaisModelos" are inspected.
				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "FiliaisModelos"))
				{
					// A field is matched either by property name or by the exact expression that
					// produces the column, here the quoted table name.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'FILIAIS_MODELOS'")))
					{
						var expressionIndex = entitySearch.Expressions.IndexOf(expression);
						// Expressions are read as Field, Operator, Value triples. A field without
						// a following Operator and Value, or one at the end of the list, is
						// skipped.
						if (expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
						{
							var tmpOperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
							var tmpValue = entitySearch.Expressions[expressionIndex + 2].Value;

							// Null or empty values add no filter.
							if(!tmpValue.IsNullOrEmpty())
							{
								if (tmpOperator == "Like")
								{
									var tmpValueString = tmpValue.ToString();
									// Like becomes a string method and every % is removed. "%abc%"
									// gives Contains "abc", "%abc" gives EndsWith "abc", and any
									// other value, such as "abc%", gives StartsWith.
									if(tmpValueString.Right(1) == "%" && tmpValueString.Left(1) == "%")
									{
										tmpValueString = tmpValueString.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if(tmpValueString.Left(1) == "%")
									{
										tmpValueString = tmpValueString.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
									{
										tmpValueString = tmpValueString.Replace("%", "");
										tmpOperator = "StartsWith";
									}
									tmpValue = tmpValueString;
								}

								// Operators other than the five listed are ignored and add no
								// filter.
								switch(tmpOperator)
								{
										case "==":
											// The value is cast to string, so a non-string Value
											// under these operators throws InvalidCastException.
											var tmpTabelaRep1 = (string)tmpValue;
											query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
											break;
										case "!=":
											var tmpTabelaRep2 = (string)tmpValue;
											query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
											break;
										case "Contains":
											var tmpTabelaRep7 = (string)tmpValue;
											query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
											break;
										case "StartsWith":
											var tmpTabelaRep8 = (string)tmpValue;
											query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
											break;
										case "EndsWith":
											var tmpTabelaRep9 = (string)tmpValue;
											query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
											break;
								}
							}

						}
					}

					// Same handling as the TabelaRep block, matching FiltroRep by name or by its
					// source expression.
					foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + FILIAIS_MODELOS.FILIAL")))
					{
						var expressionIndex = entitySearch.Expressions.IndexOf(expression);
						if (expressionIndex + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[expressionIndex + 1].Name == "Operator" && entitySearch.Expressions[expressionIndex + 2].Name == "Value")
						{
							var tmpOperator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
							var tmpValue = entitySearch.Expressions[expressionIndex + 2].Value;

							if(!tmpValue.IsNullOrEmpty())
							{
								if (tmpOperator == "Like")
								{
									var tmpValueString = tmpValue.ToString();
									// For example, Like "FILIAL=0%" becomes StartsWith "FILIAL=0".
									if(tmpValueString.Right(1) == "%" && tmpValueString.Left(1) == "%")
									{
										tmpValueString = tmpValueString.Replace("%", "");
										tmpOperator = "Contains";
									}
									else if(tmpValueString.Left(1) == "%")
									{
										tmpValueString = tmpValueString.Replace("%", "");
										tmpOperator = "EndsWith";
									}
									else
									{
										tmpValueString = tmpValueString.Replace("%", "");
										tmpOperator = "StartsWith";
									}
									tmpValue = tmpValueString;
								}

								switch(tmpOperator)
								{
										case "==":
											var tmpFiltroRep1 = (string)tmpValue;
											query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
											break;
										case "!=":
											var tmpFiltroRep2 = (string)tmpValue;
											query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
											break;
										case "Contains":
											var tmpFiltroRep7 = (string)tmpValue;
											query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
											break;
										case "StartsWith":
											var tmpFiltroRep8 = (string)tmpValue;
											query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
											break;
										case "EndsWith":
											var tmpFiltroRep9 = (string)tmpValue;
											query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
											break;
								}
							}

						}
					}

				}
				#endregion
			}
		}
		#endregion

		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Busca com Paginação, Ordenação, Associações
		/// </summary>
		[Query(HasSideEffects = false)]
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[FiliaisModelosQueryCustomAuthorization]
		public IQueryable<FiliaisModelos> GetJsonPagedFiliaisModelos(string serializedEntitySearch, int skip, int take)
		{
			// Like the other Json variants, differs only in HasSideEffects = false.
			return GetPagedFiliaisModelos(serializedEntitySearch, skip, take);
		}
		/// <summary>
		/// Obtém lista itens na entidade FiliaisModelos por Busca com Paginação, Ordenação, Associações
		/// </summary>
		[FiliaisModelosQueryCustomAuthorizationAuto]
		[FiliaisModelosQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<FiliaisModelos> GetPagedFiliaisModelos(string serializedEntitySearch, int skip, int take)
		{
			#region Client Authorization
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedFiliaisModelos,GetJsonPagedFiliaisModelos,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String filterExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FiliaisModelos), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref filterExpression, parameterList, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			// Ordering by FILIAL then NUMERO_MODELO_FISCAL before paging gives Skip/Take a fixed
			// order across pages. LINQ to Entities needs an ordered query before Skip.
			var queryObject = ObjectContext.FILIAIS_MODELOS
					.Where(filterExpression, parameterList.ToArray())
					.OrderBy(entity0 => entity0.FILIAL)
					.ThenBy(entity0 => entity0.NUMERO_MODELO_FISCAL);

			var resultObject = queryObject.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlFiliaisModelos.FiliaisModelos { Filial = entity0.FILIAL, NumeroModeloFiscal = entity0.NUMERO_MODELO_FISCAL, TabelaRep = "FILIAIS_MODELOS", FiltroRep = "FILIAL=" + entity0.FILIAL });
			// The business filter runs before Skip/Take, so pages are cut from the already
			// filtered rows.
			SetFiliaisModelosBusinessFilter(ref resultObject, entitySearchList);
			// For example, skip 20 and take 10 return the 21st to 30th ordered rows.
			resultObject = resultObject.Skip(skip).Take(take);
			FiliaisModelos.OnSearching(ref resultObject, true, entitySearchList);
			return resultObject;
		}
		#endregion

		#region Counting
		/// <summary>
		/// Obtém Quantidade de itens na entidade FiliaisModelos por Busca
		/// </summary>

		[Invoke(HasSideEffects = true)]
		[FiliaisModelosQueryCustomAuthorization]
		[FiliaisModelosQueryCustomAuthorizationAuto]
		public int GetFiliaisModelosCounting(string serializedEntitySearch)
		{
			// Parses and filters the same way as the search queries. The TabelaRep/FiltroRep
			// business filter is not applied, and this method has no manual authorization block.
			var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			String filterExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(FiliaisModelos), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFiltered, ref filterExpression, parameterList, "", "it", 0);

			if (filterExpression.IsNullOrEmpty())
				filterExpression = "true";

			var queryObject = ObjectContext.FILIAIS_MODELOS
					.Where(filterExpression, parameterList.ToArray());

			// Projecting to a constant lets the count run in the database without building
			// entities.
			return queryObject.Select(entity => 1).Count();
		}
		#endregion

		#endregion

		#region Update

		/// <summary>
		/// Atualiza FiliaisModelos
		/// </summary>
		[FiliaisModelosUpdateCustomAuthorizationAuto]
		[Update()]    
        [FiliaisModelosUpdateCustomAuthorization]
        public void UpdateFiliaisModelos(FiliaisModelos entity)
		{
			#region Client Authorization
			if (!IsSecure)
			{
				// Update, Insert and Delete match a single exact operation name, with no comma
				// list.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateFiliaisModelos"))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			// Only registers the change on the context with no original entity. Saving happens
			// later in Submit's PersistChangeSet.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

		#endregion

		#region Insert

		/// <summary>
		/// Insere FiliaisModelos
		/// </summary>
		[FiliaisModelosInsertCustomAuthorizationAuto]
		[Insert()]    
        [FiliaisModelosInsertCustomAuthorization]
        public void InsertFiliaisModelos(FiliaisModelos entity)
		{
			#region Client Authorization
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertFiliaisModelos"))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			// Registers the insert. Submit later reads the key before and after RefreshKeys to
			// build the key mapping.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

		#endregion

		#region Delete

		/// <summary>
		/// Deleta FiliaisModelos
		/// </summary>
		[Delete()]    
        [FiliaisModelosDeleteCustomAuthorization]
        [FiliaisModelosDeleteCustomAuthorizationAuto]
        public void DeleteFiliaisModelos(FiliaisModelos entity)
		{
			#region Client Authorization
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteFiliaisModelos"))
				{
					AuthorizationResult authorizationResult = new FiliaisModelosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#endregion

			// Registers the deletion for the same pending save.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

		#endregion

	}

}
