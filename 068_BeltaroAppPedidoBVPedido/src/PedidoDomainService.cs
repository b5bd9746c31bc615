#pragma warning disable 1591
namespace Beltaro.AppPedido.BV.Pedido
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Infrastructure;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.POSConector.BM;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions.Dynamic;

	[EnableClientAccessAttribute()]
	[DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class PedidoDomainService : DomainService, IDataServiceContext
	{
	 
	
	    /// <summary>Flag de Initialied da instancia</summary>
		private bool _isInitialized;
	
	    private string connectionString;
	
	    /// <summary>Gets or sets IsSecure Property.</summary>
	    public bool IsSecure { get; set; }
	    
	    public Dictionary<string, string> Headers { get; set; }

		/// <summary>Instancia da interface ISecurityHelper</summary>
	    private static Beltaro.Tools.ISecurityHelper _securityHelper;
		[Ignore]
	    private static Beltaro.Tools.ISecurityHelper SecurityHelper {
			get {
				// A failed lookup is swallowed and the field stays null, so each later access
				// tries again. Callers treat null as "no user" and get 0.
				if (_securityHelper == null) {
					try {
						_securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					} catch (Exception) { }
				}
				return _securityHelper;
			}
	    }
	
	    /// <summary>Instancia do EntityDataModel</summary>
	    private Beltaro.POSConector.BM.ConectorPOS  _dbContext;
	    /// <summary>Propriedade do EntityDataModel</summary>
	    ///<returns>Instancia do EntityDataModel ConectorPOS</returns>
	    protected Beltaro.POSConector.BM.ConectorPOS  DbContext {
	        get {
	            if (_dbContext == null) {
	                // The context is created lazily on first use unless one was passed to the
	                // constructor. Commands then get a 180-second timeout; a context passed in
	                // keeps its own timeout.
	                _dbContext = new Beltaro.POSConector.BM.ConectorPOS(connectionString, Headers);
	                ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
				}

				return _dbContext;
			}
		}
	
	    /// <summary>Método que retorna o nome do Assembly da model.</summary>
		public string GetModelAssemblyName() {
			return typeof(Beltaro.POSConector.BM.ConectorPOS).Assembly.FullName;
		}
	
	    // Acesso ao Database do EDM
	    public System.Data.Entity.Database Database {
	        get {
				return this.DbContext.Database;
			}
	    }
	
	    // Default constructor expected by the runtime.
	    ///<remarks>Construtor default</remarks>
	    ///<returns>Instanciar o construtor</returns>
		public PedidoDomainService()
		 : this(string.Empty, null, null) { 		
	
	
		}
	
	    // Custom constructor expected by the runtime.
	    ///<remarks>Construtor customizado onde é chamado o construtor base com uma connectionString</remarks>
	    ///<returns>Instancia da connectionString</returns>
		public PedidoDomainService(string connectionString)
		 : this(connectionString, null, null) { 		
		}

	    // Custom constructor expected by the runtime.
	    ///<remarks>Construtor customizado onde é chamado o construtor base com os headers</remarks>
	    ///<param name="headers">Chaves passadas no header do request.</param>		
		public PedidoDomainService(Dictionary<string, string> headers)
		: this(string.Empty, null, headers) { 		 

		}

	    // Custom constructor expected by the runtime.
	    ///<remarks>Custom constructor expected by the runtime onde é chamado o construtor base com os headers.</remarks>
	    ///<param name="dataContext">Contexto de comunicação com o data base</param>
	    ///<param name="headers">Chaves passadas no header do request.</param>		
		public PedidoDomainService(ConectorPOS dataContext, Dictionary<string, string> headers)
		: this(string.Empty, dataContext, headers) { 

		}
	
		//Controles de autenticação esta desabilitado no momento
		private bool[] _trueMetaCondition = new bool[] {true};
		private bool[] _falseMetaCondition = new bool[0];

		//Controles para uso do mapeamento de chaves do EDM
		private bool _controlKeyMapping = false;
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		//Propriedades do ChangeSet que são utilizados no momento do Submit.
		ChangeSet currentChangeSet = null;
		System.Transactions.TransactionScope transactionScope = null;
		
		
		
	
	    // Custom constructor expected by the runtime.
	    ///<remarks>O construtor default é chamado, atribuindo a connectionString e o headers em seguida é atribuido.</remarks>
	    ///<param name="connectionString">Connection do banco de dados a ser utilizado</param>
	    ///<param name="dataContext">Contexto de comunicação com o data base</param>
	    ///<param name="headers">Chaves passadas no header do request.</param>		
		public PedidoDomainService(string connectionString, ConectorPOS dataContext, Dictionary<string, string> headers) { 
			this.connectionString = connectionString;
			Headers = headers;
    				_dbContext = dataContext;
    	
		}
	
	
	    /// <summary>
	    /// Método que fará a submissão das entidades no caso os "inserts" de forma genérica,
	    /// para cada entidade presente no ChangeSetEntries será feito o Attach no DBContext do mesmo
	    /// e mudado o estado dela para added.
	    /// </summary>
	    /// <param name="changeSetEntries">Entidades para serem salvas.</param>
	    [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries){
			return SaveEntities(changeSetEntries, true);
	    }

	    /// <summary>
	    /// Método que fará a submissão das entidades no caso os "inserts" de forma genérica,
	    /// para cada entidade presente no ChangeSetEntries será feito o Attach no DBContext do mesmo
	    /// e mudado o estado dela para added.
	    /// </summary>
	    /// <param name="changeSetEntries">Entidades para serem salvas.</param>
	    [Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping){
		    // An empty list returns null, not an empty mapping list, and Initialize is not called.
		    if (changeSetEntries.Count == 0)
		        return null;

		    // This call has no context, so it is not guarded by _isInitialized in the override
		    // shown.
		    this.Initialize();

		    //Limpa caso possua algumas instancia de mapranbento anterior.
            _keyMappings.Clear();

			//Caso deseje um mapeamento de chaves que substituem do novo valor para o original
			_controlKeyMapping = ctrlKeyMapping;
			//Salva todas as entidades
		    this.Submit(new ChangeSet(changeSetEntries));
			//Reset para caso seja uma nova utilização.
			_controlKeyMapping = false;

			return _keyMappings;
		}

	    /// <summary>
	    /// Retorna a contagem de registros de uma consulta
	    /// </summary>
	    /// <typeparam name="T">Tipo da entidade da consulta</typeparam>
	    /// <param name="query">Consulta a ser utilizada para criação do count</param>
	    /// <returns>Quantidade de registros da consulta</returns>
		protected override int Count<T>(IQueryable<T> query) {
			return query.Count();
		}
	
	    /// <summary>
	    /// Método de inicialização do domínio, e feito o controle para que ele possa ser inicializado apenas 1 vez por intância.
	    /// </summary>
	    public override void Initialize(DomainServiceContext context) {
	
		    // The guard keeps AuthorizationContext and the proxy setting from being reset when the
		    // service is initialized more than once.
		    if(!_isInitialized){
				base.Initialize(context);

				//Instancia as regras de authorization da entidades.
				this.AuthorizationContext = this.CreateAuthorizationContext();

				//Desabilito proxy após a criação do EDM.
				((IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;

				_isInitialized = true;
			}
	    }
	
	    /// <summary>
	    /// Recupera o ChangdSet no contexto atual.
	    /// </summary>
	    /// <returns>ChangeSet no contexto atual</returns>
	    [Ignore]
	    public ChangeSet GetChangeSet() {
	        return  this.currentChangeSet;
	    }

		/// <returns>True após a gravação dos dados</returns>
		/// <exception cref="DomainException">Exceção</exception>
	    /// <summary>
	    /// Único ponto responsável pelo commit das transações do banco dentro do service.
	    /// </summary>
	    [Ignore]
	    protected bool InvokeSaveChanges() {
	        try {
                // When no context was ever created there is nothing to save, and the method still
                // returns true.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
	        } catch (Exception e) {
	            // Every failure, including a validation or concurrency error, reaches the client
	            // as a DomainException with the full message chain.
	            throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
	        }

	        return true; 
		}

	    /// <summary>
	    /// Método sobrecarregado que libera os recursos que estão sendo ocupados pelo service.
	    /// </summary>
		/// <param name="disposing">Boolean que identifica se o objeto esta sendo destruído</param>
	    protected override void Dispose(bool disposing) {
		    if (disposing) {
			    // Only a context that was actually created or passed in is disposed, so a context
			    // supplied by the caller is disposed here too.
			    if(_dbContext != null)
			        _dbContext.Dispose();
			}
					
			base.Dispose(disposing);
	    }
	
	    /// <summary>
	    /// Retorna o objeto de EDM instanciado
	    /// </summary>
	    [Ignore]
		public Beltaro.POSConector.BM.ConectorPOS GetEDM() {
			return this.DbContext;
	    }

	    /// <summary>
	    /// Persiste objetos customizados no DBContext
	    /// </summary>
	    /// <param name="changedEntity">Objeto para inclusão das alterações</param>
	    /// <param name="originalEntity">Identifica o objeto anterior às alterações</param>
	    /// <param name="operation">Identifica o tipo de operação sendo executada</param>
	    [Ignore]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
	    }
	    
	    /// <summary>
	    /// Retorna o id beltaro do usuario logado,
	    /// esse id serve para utilizar filtro de mesmo nome.
	    /// </summary>
	    /// <param name="connection">Connection de segurança</param>
	    /// <returns>IdBeltaro do usuario logado.</returns>
	    private int CurrentIdBeltaro(string connection){
	        if (SecurityHelper == null)
	            return 0;
	        
	        // A null id from the helper is also mapped to 0, so 0 stands for both "no helper" and
	        // "no id".
	        return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
	    }
	    
	    /// <summary>
	    /// Retorna o id gpecon do usuario logado,
	    /// esse id serve para utilizar filtro de mesmo nome.
	    /// </summary>
	    /// <returns>IdGpecon do usuario logado.</returns>
	    private int CurrentIdGpEcon(){
	        if (SecurityHelper == null)
	            return 0;
	        
	        return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
	    }

	    /// <summary>
        /// Método de submissão dos dados em service de forma explicita.
	    /// </summary>
	    /// <param name="context">Contexto de comunicação com o data base</param>
	    /// <param name="changedEntity">Objeto para inclusão das alterações</param>
	    /// <param name="originalEntity">Identifica o objeto anterior às alterações</param>
	    /// <param name="operation">Identifica o tipo de operação sendo executada</param>
	    [Ignore]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
			// The operation is converted by name, so each ChangeOperation value must have a
			// DomainOperation member with the same name or Enum.Parse throws.
			var changeSetEntry = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())){ HasMemberChanges = true};
			if (context == null)
			    this.Initialize();
			else
			    Initialize(context);

			Submit(new ChangeSet(new[] { changeSetEntry }));
	    }

	    /// <summary>
        /// Método de submissão dos dados em service de forma explicita.
	    /// </summary>
	    /// <param name="entityChanges">Lista de alterações de instancia a serem aplicadas.</param>
	    [Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
		    if (entityChanges.Count == 0)
		        return;

			var changeSetEntries = new List<ChangeSetEntry>();
		    for (var x = 0; x < entityChanges.Count; x++) {
				// The list index is used as the entry id, so ids run 0 to n-1 in list order.
				changeSetEntries.Add(new ChangeSetEntry(x, entityChanges[x].Entity, entityChanges[x].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[x].Operation.ToString())){ HasMemberChanges = true});
			}

		    if (context == null)
		        this.Initialize();
		    else
		        Initialize(context);

			Submit(new ChangeSet(changeSetEntries));
	    }

	    /// <summary>
	    /// Salva alterações em entidades customizadas.
	    /// </summary>
	    [Ignore]
		public void SaveCustomChanges() {
			InvokeSaveChanges();
	    }

		#region Persistence Hooks
	
		/// <returns>True caso a validação não dê nenhum erro, caso contrário False</returns>
	    private bool OnValidatingChanges(ChangeSet changeSet) {
	        return true;
	    }
	
		private void OnSavingChanges(ChangeSet changeSet) {
			// Item hooks run before base.Submit so they can still change the items that are about
			// to be saved.
			foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e=>e.Entity is PosPedidoItem)) {
					((PosPedidoItem)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}
	    }
	
		private void SaveMedia(ChangeSet changeSet) {
		    foreach (var changeSetEntry in changeSet.ChangeSetEntries) {
		
		    }
	    }

		private void OnSavedChanges(ChangeSet changeSet) {
			foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e=>e.Entity is PosPedido)) {
					((PosPedido)changeSetEntry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
			}
	    }
	
	    /// <summary>
	    /// Metodo reservado para usar atribuições que dependam da ininicialização ou efetivação dentro de uma transação.
	    /// </summary>
	    /// <param name="changeSet">Changeset recebido pelo método Submit</param>
	    private void OnTransactingChanges(ChangeSet changeSet) {
	    }
	
	    /// <summary>
	    /// Metodo reservado para usar atribuições que dependam da ininicialização ou efetivação dentro de uma transação.
	    /// </summary>
	    /// <param name="changeSet">Changeset recebido pelo método Submit</param>
	    private void OnTransactedChanges(ChangeSet changeSet) {
	    }

	    /// <summary>
	    /// Entries of a PosPedido or PosAtendimento with no associations are handed to the entity's
	    /// own AdjustHierarchyForSaving. Child entries of the listed types with no associations are
	    /// set to DomainOperation.None. The exact GetType().Name check makes subclasses fall
	    /// outside these rules. When anything changed, the set is rebuilt without the None entries,
	    /// so those children are not submitted as entries of their own.
	    /// </summary>
	    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
	    bool adjusted = false;
	    
			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedido && e.Entity.GetType().Name == "PosPedido" && e.Associations==null && e.OriginalAssociations==null).ToList())
				if (((PosPedido)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
					if(!adjusted) adjusted=true;

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosAtendimento && e.Entity.GetType().Name == "PosAtendimento" && e.Associations==null && e.OriginalAssociations==null).ToList())
				if (((PosAtendimento)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
					if(!adjusted) adjusted=true;

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoVendedor && e.Entity.GetType().Name == "PosPedidoVendedor" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoPgto && e.Entity.GetType().Name == "PosPedidoPgto" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoItem && e.Entity.GetType().Name == "PosPedidoItem" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosAtendimentoPgto && e.Entity.GetType().Name == "PosAtendimentoPgto" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoEntrega && e.Entity.GetType().Name == "PosPedidoEntrega" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoVendaPromocao && e.Entity.GetType().Name == "PosPedidoVendaPromocao" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosAtendimentoItem && e.Entity.GetType().Name == "PosAtendimentoItem" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}

			foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is PosPedidoDesconto && e.Entity.GetType().Name == "PosPedidoDesconto" && e.Operation != DomainOperation.None && e.Associations==null && e.OriginalAssociations==null).ToList()) {
				changeSetEntry.Operation=DomainOperation.None;
				if(!adjusted) adjusted=true;
			}
			
			// A new ChangeSet is built only when some entry was adjusted, so an untouched set
			// keeps its identity and entry order.
			if(adjusted) changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e=>e.Operation != DomainOperation.None));
			
	    	return changeSet;
	    }
		#endregion

		/// <summary>
	    /// Método responsável por fazer a submissão
	    /// E tratar os eventos antes e depois das submissões.
	    /// </summary>
	    /// <param name="changeSet">Changeset a ser submetido</param>
	    /// <returns>True de sucesso, caso contrário False.</returns>
		public override bool Submit(ChangeSet changeSet) {
			var success = false;

			try {

			    // The adjusted set replaces the argument and is stored in currentChangeSet before
			    // anything else, so GetChangeSet, the hooks and base.Submit all see the same
			    // filtered entries.
			    this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

			    if (!OnValidatingChanges(changeSet))
			        return false;
			   
				//Guarda os valores original de PK que podem depois ser consultados via service
				Dictionary<object, object> originalKeys = new Dictionary<object, object>();
				// Temporary keys must be read before base.Submit, because an insert can replace
				// them with keys generated in the database. Entries are keyed by entity reference,
				// so each entity may appear in the set only once; a second entry for the same
				// instance makes Dictionary.Add throw.
				if (_controlKeyMapping) {
					foreach (var entry in changeSet.ChangeSetEntries) {
					    var keyProps = entry.Entity.GetType().GetKeyProperties();
                        // A type with no key properties falls back to the single property
                        // "EntityUniqueKey".
                        if (keyProps.Count == 0)
                            keyProps.Add("EntityUniqueKey");

						// Composite keys are joined with ":::". For keys 10 and 3 the value is
						// "10:::3", and the same format is used after the save so the two sides
						// can be paired.
						string objectPKValue = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
						if (!objectPKValue.IsNullOrEmpty())
							originalKeys.Add(entry.Entity, objectPKValue);
					}
				}

				OnSavingChanges(changeSet);
				success = base.Submit(changeSet);
				
				if (!changeSet.HasError) {
					//Mapeia os valores de PK que podem depois ser consultados via service
					foreach (var entry in changeSet.ChangeSetEntries) {

						// Keys are refreshed only for inserts, before the real value is read
						// below. For the other operations the key was not generated by the save.
						if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && originalKeys.ContainsKey(entry.Entity)) {
						    var entityType = entry.Entity.GetType();
						    var keyProps = entityType.GetKeyProperties();
                            if (keyProps.Count == 0)
                                keyProps.Add("EntityUniqueKey");

							string objectPKValue = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));
							if (!objectPKValue.IsNullOrEmpty()) {
								// For an insert, TempValue is the key captured before the save and
								// RealValue is the new key. For a delete, RealValue is null. For
								// an update, both hold the current key.
								_keyMappings.Add(new DataKeyMapping() { 
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : objectPKValue,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? originalKeys[entry.Entity] : objectPKValue
								});
							}
						}
					}

					OnTransactedChanges(changeSet);
					// The scope is completed only when the change set has no errors. A scope
					// disposed in the finally block without Complete rolls back the work done
					// inside it.
					if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
				}
			} catch (Exception e) {
				// Only the message and inner exception are kept in the DomainException; the stack
				// trace of the thrown exception itself is not carried over.
				throw new DomainException(e.Message, e.InnerException);
			} finally {
				// The scope is always disposed and cleared, so a later Submit on the same instance
				// does not reuse a finished scope.
				if(!this.transactionScope.IsNull()){
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// These hooks run after the scope has been disposed. Work done in them is outside the
			// save transaction and is not rolled back by it.
			if (success) {
				OnSavedChanges(changeSet);
				SaveMedia(changeSet);
			}
			return success;
		}

	    /// <summary>
	    /// ChangeSet já convertido em Entidades e aplicado no EDM, invoca o método que faz o commit dessa transação.
	    /// </summary>
        /// <returns>True de sucesso, caso contrário False.</returns>
	    protected override bool PersistChangeSet() {
			// SQLite doesn't support Transactions
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
				
			this.OnTransactingChanges(this.ChangeSet);
	        var result = InvokeSaveChanges();

	        return result;
	    }

		#region Métodos Primitivos

		/// <summary>
		/// Retorna todas entidades LookUpPosPrecoEstoque
		/// Esse método retornar todos os campos de propriedades das entidades EntitySet de LookUpPosPrecoEstoque
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPosPrecoEstoque> GetAllLookUpPosPrecoEstoque() {
			return this.GetLookUpPosPrecoEstoque(string.Empty, string.Empty,string.Empty);
		}

		/// <summary>
		/// Retorna todas entidades LookUpPosPrecoEstoque usando uma serialização de EntitySearch
		/// Esse método retornar todos os campos de propriedades das entidades EntitySet de LookUpPosPrecoEstoque
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch serializado para filtrar LookUpPosPrecoEstoque.</param>
		[Ignore]
		public IQueryable<LookUpPosPrecoEstoque> GetLookUpPosPrecoEstoqueByEntitySearch(string propertyName, string serializedEntitySearch) {
			return this.GetLookUpPosPrecoEstoque(propertyName, string.Empty, serializedEntitySearch);
		}
		#endregion

		#region Métodos de Negócios

		/// <summary>
		/// Esse método retorna apenas os campos que foram iniciados no aplicativo cliente para as entidades de LookUpPosPrecoEstoque.
		/// Esse método utiliza uma propriedade de LookUpPosPrecoEstoque para filtrar os dados por valor.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade de LookUpPosPrecoEstoque.</param>
		/// <param name="serializedPropertyValue">valor serializado para comparar a propriedade de LookUpPosPrecoEstoque.</param>
		[Ignore]
		public IQueryable<LookUpPosPrecoEstoque> GetLookUpPosPrecoEstoque(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// With no search given, a new EntitySearch is created for the POS_PRECO_ESTOQUE set.
			// In both cases EntityName is overwritten so the filter applies to
			// LookUpPosPrecoEstoque.
			var entitySearch = (!serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch) : new Beltaro.Tools.EntitySearch() { EdmEntityName = "POS_PRECO_ESTOQUE" });
			entitySearch.EntityName = "LookUpPosPrecoEstoque";
	
			var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
			if (!propertyValue.IsNullOrEmpty())
			{
				// The "&&" condition is added only when expressions already exist, so a lone
				// filter does not start with a dangling operator.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
	
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
				// A string value containing "%" is compared with Like, and any other value with
				// equality. For example, "CAM%" gives Like and "CAM" gives ==.
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
			}
	
			string select = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (entitySearch.Expressions.Count > 0)
			{
				var lookUpPosPrecoEstoqueEntitySearch = new List<Beltaro.Tools.EntitySearch>();
				lookUpPosPrecoEstoqueEntitySearch.Add(entitySearch);
	
				var parsedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lookUpPosPrecoEstoqueEntitySearch, typeof(LookUpPosPrecoEstoque), true);
				DbContextExtensions.GetEntityQueryExpression(parsedEntitySearch, ref select, parameters, string.Empty, "it", 0);
			}

			// With no filter the expression "true" selects every row. The query stays deferred and
			// runs only when the caller enumerates it.
			if (select.IsNullOrEmpty())
				select = "true";
	
			var produtosLookUp = this.DbContext.POS_PRECO_ESTOQUE.Where(select, parameters.ToArray()).Select(
				entity => new LookUpPosPrecoEstoque() {
					CodSku = entity.COD_SKU,
					DescArtigo = entity.DESC_ARTIGO,
					DescSku = entity.DESC_SKU,
				});

			return produtosLookUp;
		}
	
		/// <summary>
		/// Retorna metadados das propriedades das entidades para serem montadas as telas dinamicamente
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
			//Guarda o dbcontext instanciado para passá-lo no emd de vinculados aos detalhes.
			var emd = GetEDM();
			
			return EntityFilterHelper.GetBmEntityProperties(emd, entityName, parentDataPath);
		}
		#endregion		
		
		/// <summary>
		/// Obtém a estrutura de dados (MetaData) de uma entidade, para comparar com a estrutura existente no Mobile
		/// </summary>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false) {
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
		}
	}
}
#pragma warning restore 1591
