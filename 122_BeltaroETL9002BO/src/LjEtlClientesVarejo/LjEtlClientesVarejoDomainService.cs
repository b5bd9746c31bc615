#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;

	// Atributo de Código-fonte responsável pela configuração da Criação dos Serviços de Domínio [LjEtlClientesVarejoDomainService]
	[EnableClientAccessAttribute()]
	[LjEtlClientesVarejoDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
	{
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        private bool _controlKeyMapping = false;
        private Beltaro.POS9502.EDM.POS9502 dataContext;
        private string connectionString;
        private bool _isInitialized;
        private ChangeSet currentChangeSet;

		#region Construtores
		public LjEtlClientesVarejoDomainService() :
			this(string.Empty, null, null)
		{
		}
		
		public LjEtlClientesVarejoDomainService(string connectionString) :
			this(connectionString, null, null)
		{
		}
		
		public LjEtlClientesVarejoDomainService(Dictionary<string, string> headers) :
			this(string.Empty, null, headers)
		{
		}		

        public LjEtlClientesVarejoDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers) :
			this(string.Empty, dataContext, headers)
		{
		}

        public LjEtlClientesVarejoDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
		{
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
		}

		#endregion

		#region UpDate

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [IgnoreAttribute()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, so callers must handle both.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The mapping list is shared by the instance and cleared on every call, so the list
            // returned by an earlier call is emptied by the next one.
            _keyMappings.Clear();
            // The flag limits key mapping to submits that come through this method; SubmitData and
            // direct Submit calls leave it false and record nothing.
            _controlKeyMapping = true;

            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));

            // If Submit throws, this line is skipped and the flag stays true, so a later Submit on
            // the same instance would record key mappings too.
            _controlKeyMapping = false;

            return _keyMappings;
        }
		#endregion

		#region Fundação

		public override void Initialize(DomainServiceContext context)
		{
            // Initialize may be called once per SubmitData call on the same instance, and this
            // guard keeps the base initialization and authorization context from being set up
            // twice.
            if (!this._isInitialized)
			{
				base.Initialize(context);
                // Authorization is checked through a provider that wraps this service instance.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlClientesVarejoServiceProvider(this));

				this._isInitialized = true;
			}
		}

        protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
		{
            // A context passed to the constructor is used as given, and the timeout and metadata
            // refresh below apply only to a context created here.
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(this.connectionString, Headers);
                // Código-fonte responsável pela definição do Timeout de conexão com o Banco de Dados para aumentar o tempo limite de execução das transações originárias do Serviço de domínio [LjEtlClientesVarejoDomainService]
                this.dataContext.CommandTimeout = int.MaxValue; 

                // Código-fonte responsável pelo refresh de MetaDados
                this.dataContext.RefreshMetadata();
            }

			return this.dataContext;
		}

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [IgnoreAttribute()]
        public Beltaro.POS9502.EDM.POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(
                                    Entity changedEntity, 
                                    Entity originalEntity, 
                                    ChangeOperation operation)
        {
            // The change is applied straight to the object context without going through Submit,
            // so it is not saved until SaveCustomChanges or a later submit calls SaveChanges.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null); 
        }

        [IgnoreAttribute()]
        public void SubmitData(
                                DomainServiceContext context, 
                                Entity changedEntity, 
                                Entity originalEntity, 
                                ChangeOperation operation)
        {
            // The operation is converted by name, so every ChangeOperation value must have a
            // DomainOperation with the same name or Enum.Parse throws.
            ChangeSetEntry[] changeSet = 
                                    new System.ServiceModel.DomainServices.Server.ChangeSetEntry[]{
                                            new System.ServiceModel.DomainServices.Server.ChangeSetEntry(
                                                                0, 
                                                                changedEntity, 
                                                                originalEntity, 
                                                                (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};

		    // Initialize must run before Submit, because Submit needs the service context that
		    // Initialize sets.
		    this.Initialize(context);
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSet));
        }

        [IgnoreAttribute()]
        public void SubmitData(
                                DomainServiceContext context, 
                                List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is initialized or submitted.
            if (entityChanges.Count ==0)
            {
                return;
            }

            List<ChangeSetEntry> changeSet = new List<ChangeSetEntry>();
            // Each entry's id is its position in the list, starting at 0, so ids are unique within
            // the batch.
            for (int i=0; i<entityChanges.Count; i++)
            {
                changeSet.Add(
                                new System.ServiceModel.DomainServices.Server.ChangeSetEntry(
                                        i, 
                                        entityChanges[i].Entity, 
                                        entityChanges[i].Original, 
                                        (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

		    this.Initialize(context);
			this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSet));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

		// Código-fonte responsável por executar qualquer tipo de validação, está método é invocado sempre antes de executar a transação [LjEtlClientesVarejoDomainService]
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		// Código-fonte responsável por executar qualquer tipo de lógica de negócio, está método é invocado sempre antes de executar a transação [LjEtlClientesVarejoDomainService]
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		// Código-fonte responsável por executar qualquer tipo de lógica de negócio, está método é invocado sempre após a execução da transação [LjEtlClientesVarejoDomainService]
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		// Código-fonte responsável por executar qualquer tipo de lógica de negócio, está método é invocado sempre antes de executar o Complete() do TransactionScope [LjEtlClientesVarejoDomainService]
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		// Código-fonte responsável por executar qualquer tipo de lógica de negócio, está método é invocado sempre logo depois de executar o Complete() do TransactionScope [LjEtlClientesVarejoDomainService]
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		// Código-fonte responsável pela verificação se a hierarquia dos atributos da entidade é válida de acordo com a regra de negócio estipulada [LjEtlClientesVarejoDomainService]
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			var needReprocessing = false;

				// Código-fonte responsável por identificar e chamar o processo de compensação de atributos para a entidade [ClientesVarejo]
				var itensClientesVarejo = 
					changeSet.ChangeSetEntries.Where(
						e => e.Entity is ClientesVarejo && 
						(e.Entity.GetType().Name == "ClientesVarejo") && 
						e.Associations == null && 
						e.OriginalAssociations == null).ToList();

				foreach (var item in itensClientesVarejo)
				{
                    if ((item.Entity as ClientesVarejo).AdjustHierarchyForSaving(item, changeSet))
                        needReprocessing = true;
				}

			// A new ChangeSet is built only when an entity changed the hierarchy, for example by
			// adding child entries, so that the change set is rebuilt from the updated entry list.
			if (needReprocessing)
				return new ChangeSet(changeSet.ChangeSetEntries);
			
			return changeSet;
		}

		public override bool Submit(
									System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			var result = false;

			try
			{
				// The adjusted change set replaces the caller's for the rest of the submit and is
				// kept in currentChangeSet so GetChangeSet returns what was actually persisted,
				// not what was passed in.
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				
				// Código-fonte responsável por garantir a execução do lógica de negócio na hora do Insert, Update e Delete, HasSideEffects de acordo com a declaração do tipo de método realizada anteriormente
				if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}
				
				// Código-fonte responsável por chamar o método de pré-processamento do submit principal
				this.OnSavingChanges(changeSet);
				result = base.Submit(changeSet);
				
				// Código-fonte responsável por executar qualquer de lógica de negócio dentro da transação principal
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{
                    object entityKeyValue = null;
                    object tempEntityKeyValue = null;
                    string entityKeyName = string.Empty;

					foreach (var entity in changeSet.ChangeSetEntries)
					{
                        // The temporary key must be read before RefreshKeys runs, because
                        // RefreshKeys overwrites the key property with the value the database
                        // assigned.
                        if(this._controlKeyMapping)
                        {
                            // Only the first key property is recorded, so an entity with a
                            // composite key gets a mapping for its first key column alone.
                            entityKeyName = entity.Entity.GetType().GetKeyProperties().First();
                            tempEntityKeyValue = entity.Entity.GetPropertyValue(entityKeyName);
                        }

                        // Código-fonte responsável pela execução somente dos métodos de classe referente a entidades do tipo [Entity]
                        if (entity.Entity is Entity && changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                            (entity.Entity as Entity).RefreshKeys();
                        

                        // For entries that are not inserts the key does not change, so the mapping
                        // holds the same value as both TempValue and RealValue.
                        if (this._controlKeyMapping)
                        {
                            entityKeyValue = entity.Entity.GetPropertyValue(entityKeyName);

                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entity.Entity.GetType().FullName,
                                RealValue = entityKeyValue,
                                TempValue = tempEntityKeyValue
                            });
                        }
					}
					
					// Código-fonte responsável pela execução do pós-pocessamento do submit principal relacionado a chamada dos métodos personalizados
					this.OnTransactedChanges(changeSet);
					
					// Código-fonte responsável por completar a transação principal relacionada aos métodos personalizados
					this.transactionScope.Complete();
				}
			}
			catch (Exception exception)
			{
				// Every failure is rethrown as a DomainException built from the original message
				// and its inner exception; the caught exception itself is not kept as the inner
				// exception.
				throw new DomainException(exception.Message, exception.InnerException);
			}
			finally
			{
				// Disposing before OnSavedChanges ends the transaction first, so OnSavedChanges
				// runs outside it and is not rolled back if it fails; the field is cleared so the
				// next Submit starts without a scope.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
			
			// This is reached only when no exception was thrown, including the case where the
			// change set has errors and nothing was committed.
			this.OnSavedChanges(changeSet);

			return result;
		}
		
		#endregion
		
		#region Code Behind

		private TransactionScope transactionScope = null;
        
		// Código-fonte responsável por definir a estrutura do tipo de TransactionScope e o nível de isolamento da transação referente ao Serviço de domínio [LjEtlClientesVarejoDomainService]
		protected override bool PersistChangeSet()
		{
			// The scope is opened here, right before base.PersistChangeSet, so the save runs
			// inside it under ReadCommitted; it stays open after this method returns and is
			// completed or disposed by Submit.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);

			var result = base.PersistChangeSet();
			
			return result;
		}

		#endregion

		#region [GetJsonMetaData]

		// Código-fonte responsável por obter os objetos de consulta da entidade via Json [LjEtlClientesVarejoDomainService]
		[InvokeAttribute(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName)
		{
			return GetMetaData(entityName);
		}

		// Código-fonte responsável por obter os objetos de consulta da entidade  [LjEtlClientesVarejoDomainService]
		[InvokeAttribute(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			var result = new List<BeltaroEntityReferenceInfo>();

			// One ClientesVarejo name returns three descriptors: the root and its two children
			// ClientesVarejoEmpresa and PropClientesVarejo. Any other name returns an empty
			// serialized list.
			if (entityName.InList(
				"Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo"
			))
			{
				result.Add(
					new BeltaroEntityReferenceInfo()
					{
						   ClassName = "ClientesVarejo",
					     NameSpace = "Beltaro.ETL9002.BO.LjEtlClientesVarejo",
					ParentClassName = null,
					   DisplayName = "ClientesVarejo",
				   ClearMethodName = "ClearClientesVarejo",
				   QueryMethodName = "GetPagedClientesVarejo",
				CountingMethodName = "GetClientesVarejoCounting",
					    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo").GetFunctionalPoints(false)
					}
				);
			}

			if (entityName.InList(
				"Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo"
			))
			{
				result.Add(
					new BeltaroEntityReferenceInfo()
					{
						   ClassName = "ClientesVarejoEmpresa",
					     NameSpace = "Beltaro.ETL9002.BO.LjEtlClientesVarejo",
					ParentClassName = "ClientesVarejo",
					   DisplayName = "ClientesVarejoEmpresa",
				   ClearMethodName = "ClearClientesVarejoEmpresa",
				   QueryMethodName = "GetPagedClientesVarejoEmpresa",
				CountingMethodName = "GetClientesVarejoEmpresaCounting",
					    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejoEmpresa").GetFunctionalPoints(false)
					}
				);
			}

			if (entityName.InList(
				"Beltaro.ETL9002.BO.LjEtlClientesVarejo.ClientesVarejo"
			))
			{
				result.Add(
					new BeltaroEntityReferenceInfo()
					{
						   ClassName = "PropClientesVarejo",
					     NameSpace = "Beltaro.ETL9002.BO.LjEtlClientesVarejo",
					ParentClassName = "ClientesVarejo",
					   DisplayName = "PropClientesVarejo",
				   ClearMethodName = "ClearPropClientesVarejo",
				   QueryMethodName = "GetPagedPropClientesVarejo",
				CountingMethodName = "GetPropClientesVarejoCounting",
					    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlClientesVarejo.PropClientesVarejo").GetFunctionalPoints(false)
					}
				);
			}
			
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}

		#endregion
		
		#region [ClearEntities]

        // Código-fonte responsável por limpar e carregar todo os atributos da entidade principal via Json [LjEtlClientesVarejoDomainService]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ClientesVarejo> ClearJsonClientesVarejo()
        {
            return this.ClearClientesVarejo();
        }

		// Código-fonte responsável por limpar e carregar todo os atributos da entidade principal [LjEtlClientesVarejoDomainService]
		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<ClientesVarejo> ClearClientesVarejo()
		{
			// The template holds one parent with exactly one blank child in each child list, so a
			// client sees every child field.
			var result = new List<ClientesVarejo>();

			// Código-fonte responsável por criar uma nova instância da entidade [ClientesVarejo]
			result.Add(new ClientesVarejo());
			result[0].ClientesVarejoEmpresaList = new List<ClientesVarejoEmpresa>();
			(result[0].ClientesVarejoEmpresaList as List<ClientesVarejoEmpresa>).Add(
				new ClientesVarejoEmpresa());
			result[0].PropClientesVarejoList = new List<PropClientesVarejo>();
			(result[0].PropClientesVarejoList as List<PropClientesVarejo>).Add(
				new PropClientesVarejo());

			return result;
		}

        // Código-fonte responsável por limpar e carregar todo os atributos da entidade filha via Json [LjEtlClientesVarejoDomainService]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<ClientesVarejoEmpresa> ClearJsonClientesVarejoEmpresa()
        {
            return this.ClearClientesVarejoEmpresa();
        }

		// Código-fonte responsável por limpar e carregar todo os atributos da entidade filha [LjEtlClientesVarejoDomainService]
		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<ClientesVarejoEmpresa> ClearClientesVarejoEmpresa()
		{
			// Código-fonte responsável por criar uma nova instância da entidade [ClientesVarejoEmpresa]
			return new List<ClientesVarejoEmpresa>() {
				new ClientesVarejoEmpresa()
			};
		}

        // Código-fonte responsável por limpar e carregar todo os atributos da entidade filha via Json [LjEtlClientesVarejoDomainService]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<PropClientesVarejo> ClearJsonPropClientesVarejo()
        {
            return this.ClearPropClientesVarejo();
        }

		// Código-fonte responsável por limpar e carregar todo os atributos da entidade filha [LjEtlClientesVarejoDomainService]
		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<PropClientesVarejo> ClearPropClientesVarejo()
		{
			// Código-fonte responsável por criar uma nova instância da entidade [PropClientesVarejo]
			return new List<PropClientesVarejo>() {
				new PropClientesVarejo()
			};
		}

		#endregion

		#region [MetodosDeConsultaCustomizados]

		// Código-fonte responsável por obter todos os dados referentes a entidade principal via JSON [LjEtlClientesVarejoDomainService]
		[QueryAttribute(HasSideEffects=false)]
		[ClientesVarejoQueryCustomAuthorization()]
		public IQueryable<ClientesVarejo> GetJsonClientesVarejo()
		{
			return this.GetClientesVarejo();
		}

		#endregion
	}
}

#pragma warning restore 1591
