namespace Beltaro.ETL9001.BO.LjEtlLjAReceberCheques
{
    using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Data;
    using System.Security.Cryptography;
	using Beltaro.ETL9001.BO.LjEtlLjAReceberCheques;
	using SolsaDex.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9522.EDM;
	using Beltaro.POS9531.EDM;

	
	// Classe de Serviço de Domínio: LjEtlLjAReceberChequesDomainService
	// Tabelas Envolvidas: 
	// Tabelas Utilizadas: WCtbValesAReceber,LojaAReceberCheques	
	[EnableClientAccess()]
	[DomainIdentifierAttribute("ProcessorOverviewLjEtlLjAReceberChequesDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlLjAReceberChequesDomainServiceCustomAuthorization]
	public partial class LjEtlLjAReceberChequesDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
	{
		private bool _controlKeyMapping = false;
		private POS9522 dataContext = null;
		private string connectionString = null;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		private bool _isInitialized;
		private ChangeSet currentChangeSet;
		private TransactionScope transactionScope;
		public bool IsSecure { get; set; }
		public Dictionary<string, string> Headers { get; set; }
		
        /// <summary>
		/// Construtor Principal do Serviço de Domínio
		/// </summary>
		/// <returns></returns>
        public LjEtlLjAReceberChequesDomainService() : this("", null, null)
		{
			
		}

		/// <summary>
		/// Construtor Secundário do Serviço de Domínio
		/// </summary>
		/// <param name="connectionString">String de Conexão com Banco de Dados (Ex.: "Data Source=192.168.0.1;Initial Catalog=POSDW;Persist Security Info=True;User ID=&lt;usuario&gt;;Password=&lt;senha&gt;")</param>
		/// <returns></returns>
        public LjEtlLjAReceberChequesDomainService(string connectionString) : this(connectionString, null, null)
		{
			
		}

		/// <summary>
		/// Construtor Secundário do Serviço de Domínio
		/// </summary>
		/// <param name="headers">Cabeçalhos</param>
		/// <returns></returns>
        public LjEtlLjAReceberChequesDomainService(Dictionary<string, string> headers) : this("", null, headers)
		{
			
		}

		/// <summary>
		/// Construtor Secundário do Serviço de Domínio
		/// </summary>
		/// <param name="dataContext">Contexto de Dados utilizado para acesso às informações de interesse (Ex.: Dados de um Modelo do Entity Framework nele contido)</param>
		/// <param name="headers">Cabeçalhos</param>
		/// <returns></returns>
        public LjEtlLjAReceberChequesDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
		{
			
		}
        
		/// <summary>
		/// Construtor Secundário do Serviço de Domínio
		/// </summary>
		/// <param name="connectionString">String de Conexão com Banco de Dados (Ex.: "Data Source=192.168.0.1;Initial Catalog=POSDW;Persist Security Info=True;User ID=&lt;usuario&gt;;Password=&lt;senha&gt;")</param>
		/// <param name="dataContext">Contexto de Dados utilizado para acesso às informações de interesse (Ex.: Dados de um Modelo do Entity Framework nele contido)</param>
		/// <param name="headers">Cabeçalhos</param>
		/// <returns></returns>
        public LjEtlLjAReceberChequesDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers) : base()
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}
		
		/// <summary>
		/// Salvando Entidades
		/// </summary>
		/// <param name="changeSetEntries"></param>
		/// <returns></returns>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
		    // An empty list returns null, not an empty mapping list. In that case the previous
		    // mappings are not cleared.
		    if (changeSetEntries.Count == 0)
		    {
                return null;
		    }
			_keyMappings.Clear();
            // Key mappings are collected only while this flag is set. Submit calls from SubmitData
            // never record mappings.
            _controlKeyMapping = true;
			this.Submit(new ChangeSet(changeSetEntries));
		    _controlKeyMapping = false;
            // The caller receives the service's own list. The next SaveEntities call clears it.
            return _keyMappings;  
		}

		/// <summary>
        /// Inicializando Serviço de Domínio
		/// 
		/// a) Atualizando os "íncomings headers" (cabeçalhos de entrada)
		/// b) Inicializando o Contexto de Autorização 
        /// 
        /// Obs.: O Atributo os cabeçalhos de entrada estão presentes durante a execução do Serviço de Domínio, bem como
        /// O Contexto de Autorização é configurado para uso por ferramentas que usarão controle de acesso nativo do ASP.Net
		/// </summary>
		/// <param name="context">Contexto do Domínio</param>
		/// <returns></returns>
		public override void Initialize(DomainServiceContext context)
		{
			// SubmitData calls Initialize on every submission. The guard keeps the base context
			// and AuthorizationContext from being set up twice.
			if (!this._isInitialized)
			{
				base.Initialize(context);
				this.AuthorizationContext = new AuthorizationContext(new LjEtlLjAReceberChequesServiceProvider(this));
				this._isInitialized = true;
			}
		}

		/// <summary>
        /// Criando Contexto de Objeto
		/// </summary>
		/// <returns></returns>
		protected override POS9522 CreateObjectContext()
		{
			// A context passed to the constructor is used as is. The timeout and metadata refresh
			// below apply only to a context created here.
			if (this.dataContext == null)
			{
            this.dataContext = new ExtendedPOS9522(this.connectionString, this.Headers);
            // Int32.MaxValue seconds means commands are effectively never timed out.
            this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
			}
			return this.dataContext;
		}

        /// <summary>
        /// Obtendo Change Set
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
		
		/// <summary>
        /// Obtendo EDM
		/// </summary>
        [Ignore]
        public POS9522 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Adicionando Mudanças Customizados
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The change is applied to the same ObjectContext that Submit and SaveCustomChanges
            // use.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submetendo Dados (para simples submissões)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by enum member name. A ChangeOperation name with no
            // DomainOperation counterpart makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] changeSetEntries = {new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submetendo Dados (para múltiplas submissões)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is submitted and no context is
            // set up.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for(int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its position in entityChanges. The ids are therefore unique
                // within this change set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// rograma para submeter os dados customizados, realizando o ajuste na instância de objeto para que não seja mais
        /// persistido novamente
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave marks saved entities unchanged, so a later SaveChanges
            // does not persist them again.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Validando Mudanças (este método é chamado enquanto as validações padrões de persistência ocorrem)
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

        /// <summary>
        /// Salvando Mudanças (este método é chamado antes da operação de persistência)
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			
		}

        /// <summary>
        /// Salvando Mudanças (este método é chamado após da operação de persistência bem sucedida antes de realizar o commit da transação)
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Processando Mudanças (este método é chamado no início do processamento de transação, antes da execução do save changes)
        /// </summary>
        /// <param name="changeSet"></param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
            
		}

        /// <summary>
        /// Processando Mudanças (este método é chamado no final do processamento de transação, após da execução do save changes)
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            
        }

		/// <summary>
		/// Ajustando Changesets
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
            return changeSet;
		}

		/// <summary>
		/// Submetendo Mudanças
		/// </summary>
		/// <param name="changeSet"></param>
		/// <returns></returns>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// The adjusted set is stored before validation, so GetChangeSet returns it even if
				// validation rejects it.
				this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (!OnValidatingChanges(changeSet))
				{
					// The scope is still null at this point, so the finally block has nothing to
					// dispose.
					return false;
				}

				OnSavingChanges(changeSet);
				result = base.Submit(changeSet);
				
				if (!changeSet.HasError)
				{
					// The scope exists only if base.Submit reached PersistChangeSet. Without it,
					// no key mappings are built and nothing is completed.
					if (!this.transactionScope.IsNull())
					{
					    object ret, keyValue;
					    string keyName;
					    ret = keyValue = null;
					    keyName = string.Empty;
					    foreach (ChangeSetEntry e in changeSet.ChangeSetEntries)
					    {
					        if (_controlKeyMapping)
					        {
					            // Key name and value are read before RefreshKeys so that TempValue
					            // holds the key the client sent. Only the first key property is
					            // recorded, so composite keys map by their first part alone.
					            keyName = e.Entity.GetType().GetKeyProperties().First();
					            keyValue = e.Entity.GetPropertyValue(keyName);
					        }
					        // Only inserted entities get their keys refreshed from the store. For
					        // updates and deletes the mapping's RealValue is read without a
					        // refresh. For example, an insert sent with key -1 could map to
					        // RealValue 42.
					        if (e.Entity is Entity && (ChangeOperation)changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert)
					        {
					            ((Entity)e.Entity).RefreshKeys();
					        }
					        if (_controlKeyMapping)
					        {
                                ret = e.Entity.GetPropertyValue(keyName);
					            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = e.Entity.GetType().FullName, RealValue = ret, TempValue = keyValue });
					        }
					    }
					    OnTransactedChanges(changeSet);
						// Complete is reached only when the change set has no errors. Any other
						// path leaves the scope uncompleted, so disposing it rolls the work back.
						this.transactionScope.Complete();
					}	
				}
			}
			catch (Exception ex)
			{
				// Callers see a DomainException carrying the original message.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
			
				// This always runs, including after early returns and exceptions. Clearing the
				// field makes the next Submit start with no scope until PersistChangeSet creates
				// one.
				if (!this.transactionScope.IsNull())
				{		
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}
            // This runs after the scope is disposed, and also when the change set has errors. It
            // is skipped on the validation early return and on exceptions.
            OnSavedChanges(changeSet);
			return result;
		}
		
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists. Otherwise it starts a new
			// ReadCommitted one that Submit completes or disposes.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
			var result = base.PersistChangeSet();
			return result;
		}

		/// <summary>
        /// Obtém informações sobre as entidades do serviço e relacionadas
		/// </summary>
		/// <returns></returns>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
		{
			// This is the side-effect-free entry point, and it returns exactly what GetMetaData
			// returns.
			return this.GetMetaData(entityName);
		}

		/// <summary>
        /// Obtém informações sobre as entidades do serviço e relacionadas
		/// </summary>
		/// <returns></returns>
        [Invoke(HasSideEffects = true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> list = new List<BeltaroEntityReferenceInfo>();
			// Each recognised full type name adds one entry. An unrecognised name serializes an
			// empty list.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber"))
			{
					list.Add(new BeltaroEntityReferenceInfo { 
						ClassName = "WCtbValesAReceber", 
						NameSpace = "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques", 
						ParentClassName = null, 
						DisplayName = "WCtbValesAReceber", 
						ClearMethodName = "ClearWCtbValesAReceber", 
						QueryMethodName = "GetPagedWCtbValesAReceber", 
						CountingMethodName = "GetWCtbValesAReceberCounting",
						Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.WCtbValesAReceber").GetFunctionalPoints(false)  
					});
			}
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques"))
			{
					list.Add(new BeltaroEntityReferenceInfo { 
						ClassName = "LojaAReceberCheques", 
						NameSpace = "Beltaro.ETL9001.BO.LjEtlLjAReceberCheques", 
						ParentClassName = null, 
						DisplayName = "LojaAReceberCheques", 
						ClearMethodName = "ClearLojaAReceberCheques", 
						QueryMethodName = "GetPagedLojaAReceberCheques", 
						CountingMethodName = "GetLojaAReceberChequesCounting",
						Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLjAReceberCheques.LojaAReceberCheques").GetFunctionalPoints(false)  
					});
			}
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(list);
		}
	
		/// <summary>
		/// Método para obter a informação na tela para Exibição
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects=false)]
		public IEnumerable<WCtbValesAReceber> ClearJsonWCtbValesAReceber()
		{
			return this.ClearWCtbValesAReceber();
		}
		
		/// <summary>
		/// Método para obter a informação na tela para Exibição
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<WCtbValesAReceber> ClearWCtbValesAReceber()
		{
			// This returns a single blank entity for the client to display, not stored data.
			return new List<WCtbValesAReceber>() {new WCtbValesAReceber(false)};
		}

		/// <summary>
		/// Método para obter a informação na tela para Exibição
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects=false)]
		public IEnumerable<LojaAReceberCheques> ClearJsonLojaAReceberCheques()
		{
			return this.ClearLojaAReceberCheques();
		}
		
		/// <summary>
		/// Método para obter a informação na tela para Exibição
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<LojaAReceberCheques> ClearLojaAReceberCheques()
		{
			return new List<LojaAReceberCheques>() {new LojaAReceberCheques()};
		}

		
		///<summary>
		/// Programa Utilizado para obter a informação do Json (WCtbValesAReceber)
		/// </summary>
		/// <returns></returns>
		[WCtbValesAReceberQueryCustomAuthorization()]
		[WCtbValesAReceberQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
		public IQueryable<WCtbValesAReceber> GetJsonWCtbValesAReceber()
		{
			// The authorization attributes above apply to this entry point, not to
			// GetWCtbValesAReceber.
			return this.GetWCtbValesAReceber();
		}
	}

}
