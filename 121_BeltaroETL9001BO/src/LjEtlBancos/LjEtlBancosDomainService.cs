/*
 * Exposes the BANCOS table as a WCF RIA domain service. Client queries read BANCOS rows through an
 * Entity Framework context and project them into Bancos objects, and insert, update and delete
 * operations push Bancos changes back into that context. Every query and change method first runs
 * a per-instance authorization check, and a success is remembered in IsSecure. Searches arrive as
 * serialized EntitySearch lists, which become an Entity SQL where clause plus extra LINQ filters
 * on the two computed fields. Saves go through the overridden Submit, which wraps persistence in a
 * TransactionScope opened by PersistChangeSet and records temporary-to-real key pairs when
 * SaveEntities drives it.
 */
namespace Beltaro.ETL9001.BO.LjEtlBancos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Linq;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The object context, the IsSecure flag, the key mapping list and the transaction scope are
    /// all per-instance state, shared between the query methods and the save path below.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlBancosDomainServiceCustomAuthorizationAttribute()]
    [DomainIdentifier("ProcessorOverviewLjEtlBancosDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class LjEtlBancosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Campos
            #region Campos de Trabalho
            /// <summary>
            /// True only while SaveEntities runs Submit. It tells Submit to read each entity's
            /// first key before and after RefreshKeys and record the pair.
            /// </summary>
            private Boolean _controlKeyMapping = false;
            /// <summary>
            /// Either the context injected through a constructor or the one CreateObjectContext
            /// builds on first use; it is reused for the life of the instance.
            /// </summary>
            private POS9531 dataContext;
            /// <summary>
            /// Used only when no context was injected, as the first argument to ExtendedPOS9531.
            /// </summary>
            private String connectionString = "";
            /// <summary>
            /// Guards Initialize so the base initialization and the AuthorizationContext setup
            /// happen once per instance.
            /// </summary>
            private bool _isInitialized;
            /// <summary>
            /// The last change set handed to Submit, after AdjustHierarchyForSaving. GetChangeSet
            /// exposes it, and it is not cleared after the save.
            /// </summary>
            private ChangeSet currentChangeSet;
            /// <summary>
            /// Opened by PersistChangeSet during base.Submit and completed by Submit only when no
            /// entry has errors. It is always disposed and nulled in Submit's finally block, and
            /// disposing it without Complete rolls the transaction back.
            /// </summary>
            private TransactionScope transactionScope;
            #endregion
            #region Campos de Controle
            /// <summary>
            /// Obtém ou atribui se o serviço requer segurança
            /// </summary>
            public bool IsSecure
            {
                // When true, every query and change method skips its own authorization call. Each
                // method sets it after one successful check, so later calls on the same instance
                // are not checked again.
                get; set;
            }
            /// <summary>
            /// Passed to ExtendedPOS9531 together with the connection string when the context is
            /// created here.
            /// </summary>
            public Dictionary<String, String> Headers
            {
                get; set;
            }
            #endregion
        #endregion
        #region Construtores
        /// <summary>
        /// All constructors funnel into the three-argument one. An empty connection string with a
        /// null context means CreateObjectContext builds the context on first use.
        /// </summary>
        public LjEtlBancosDomainService(): this("", null, null)
        {
        }
        public LjEtlBancosDomainService(String connectionString): this(connectionString, null, null)
        {
        }
        public LjEtlBancosDomainService(Dictionary<String, String> headers): this("", null, headers)
        {
        }
        public LjEtlBancosDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<String, String> headers): this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Nothing is validated here. A supplied dataContext takes precedence, and connectionString
        /// is then never read.
        /// </summary>
        public LjEtlBancosDomainService(String connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set. SaveEntities clears it first and
        /// returns this same list instance, so a later SaveEntities call empties a list a caller
        /// may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Saves a batch outside the client submit path and reports key changes. An empty batch
        /// returns null without touching the database; otherwise the mapping flag is raised around
        /// Submit so each entry's first key property is captured before and after RefreshKeys.
        /// Submit's true/false result is discarded, and failures surface as the DomainException
        /// thrown by Submit.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
          if (changeSetEntries.Count == 0)
            return null;

          this._keyMappings.Clear();
          this._controlKeyMapping = true;

          Submit(new ChangeSet(changeSetEntries));

          this._controlKeyMapping = false;

          return this._keyMappings;
        }
        #region Métodos
        /// <summary>
        /// Runs the base initialization and installs an AuthorizationContext backed by
        /// LjEtlBancosServiceProvider only on the first call. Later calls are ignored, including
        /// calls with a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlBancosServiceProvider(this));
                this._isInitialized = true;
            }
        }
        /// <summary>
        /// The base class calls this when ObjectContext is first needed. A context passed to the
        /// constructor is returned as is, without the timeout and metadata steps below.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // The headers go to the extended context along with the connection string, which
                // is passed through even when empty.
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, Headers);
                // Int32.MaxValue seconds removes the practical command timeout, so long-running
                // commands are not cut off by the default limit.
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }
        /// <summary>
        /// Retorna o ChangeSet atual
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Null until the first Submit. After that it holds the adjusted set from the most
            // recent Submit, including one that failed.
            return this.currentChangeSet;
        }
        /// <summary>
        /// Returns the base ObjectContext, which makes CreateObjectContext run if the context does
        /// not exist yet.
        /// </summary>
        [Ignore]
        public POS9531 GetEDM()
        {
            return base.ObjectContext;
        }
        /// <summary>
        /// Applies one entity change to the context without saving it. Pair it with
        /// SaveCustomChanges, which runs outside Submit and therefore outside the TransactionScope
        /// and the hook sequence.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }
        /// <summary>
        /// Wraps a single change as entry 0 and sends it through Submit. The operation is converted
        /// by name from ChangeOperation to DomainOperation, so Enum.Parse throws when a name exists
        /// in one enum but not the other.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Calls the base initializer directly and bypasses the _isInitialized guard. The
            // passed context is therefore applied on every call, while the AuthorizationContext
            // installed by Initialize is left as it was.
            base.Initialize(context);
            Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Batch form of SubmitData. Entry ids follow list order (0, 1, 2 and so on), an empty list
        /// returns before any initialization, and each item gets the same name-based enum
        /// conversion.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            base.Initialize(context);
            Submit(new ChangeSet(entries));
        }
        /// <summary>
        /// Persists whatever AddCustomChanges queued and accepts the changes in the context. No
        /// transaction scope, hooks or key mapping are involved.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion
        #region Métodos Relacionados a Validação e Salvamento
        /// <summary>
        /// Define quais confirmações de modificação serão submetidas para validação.
        /// Sobrecarregue para validar modificações antes da persistência.
        /// </summary>
        /// <param name="changeSet">As modificações pendentes que serão ou não validadas.</param>
        /// <returns>'True' se as modificações devem ser validadas, caso contrário 'false'.</returns>
        private Boolean OnValidatingChanges(ChangeSet changeSet)
        {
            // Always approves, so Submit currently never stops at the validation step.
            return true;
        }
        /// <summary>
        /// Chamado após validação de modificações, antes que elas sejam persistidas (outras operações da transação também terão ocorridas). 
        /// Sobrecarregue para executar a lógica adicional desejada após a validação.
        /// </summary>
        /// <param name="changeSet">As modificações que foram verificadas quanto a sua validade.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Chamado depois das modificações serem persistidas. 
        /// Sobrecarregue para executar lógica adicional depois que as modificações são persistidas.
        /// </summary>
        /// <param name="changeSet">As modificações pendentes que serão aplicadas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Chamado antes do inínio da transação de persistencia de alterações.
        /// </summary>
        /// <param name="changeSet">O conjunto de alterações que será persistido.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Chamado após todas as alterações serem persistidas, o método antecede o Commit da transação
        /// </summary>
        /// <param name="changeSet">O conjunto de alterações que será persistido.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Este método é chamado antes de todas manipulações / efeitos.
        /// Sobrecarregue este método para definir as confirmações de modificações.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the set unchanged. Whatever this returns becomes currentChangeSet and is the
            // set the rest of Submit works on.
            return changeSet;
        }
        /// <summary>
        /// Sobrecarregue para manipular e validar os manuseios alternativos de alterações antes do salvamento da entidade.
        /// Enquanto estiver dentro do método Submit, o objecto ChangeSet pode ser acessado por meio da propriedade atual "ChangeSet". 
        /// Este objeto também pode ser substituído por outro objeto ChangeSet por meio do método base.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // The order is: adjust, validate, OnSavingChanges, then base.Submit, which calls
            // PersistChangeSet and so opens the scope. Key refresh and OnTransactedChanges follow,
            // then Complete, disposal in finally, and finally OnSavedChanges. A false from
            // validation returns before anything is persisted, and the finally block still runs.
            Boolean returnSubmit = false;
            try
            {
                // Assigned to both the parameter and the field, so GetChangeSet and the rest of
                // this method see the adjusted set.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Se falha na validação dos changes
                if (!OnValidatingChanges(changeSet)) { return false; }

                // Antes dos valores serem persistidos
                this.OnSavingChanges(changeSet);

                // Salva na base de dados.
                returnSubmit = base.Submit(changeSet);

                // Verifica se está tudo certo com os processos de salvamento.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    // Ajusta os populadores de chave gerados automaticamente
                    object newKey      = null;
                    // This block is reached only when base.Submit left no entry errors and
                    // PersistChangeSet opened a scope. Otherwise the scope is disposed uncompleted
                    // and the work rolls back.
                    object tempKey     = null;
                    string keyProperty = string.Empty;

                    // Every inserted Entity gets RefreshKeys so generated keys reach the objects.
                    // With mapping on, an inserted Bancos whose key read X before RefreshKeys and
                    // Y after yields {EntityTypeName = its full type name, TempValue = X,
                    // RealValue = Y}. Updates and deletes are recorded too, with whatever values
                    // the key holds before and after.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is tracked, so other parts of a
                            // composite key never appear in the mapping.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempKey = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Processo para atualizar as entidades que são manipuladas na sessão
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            newKey = entry.Entity.GetPropertyValue(keyProperty);
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newKey, TempValue = tempKey });
                        }
                    }

                    // Runs inside the still-open transaction, before Complete, so work done here
                    // commits or rolls back with the save.
                    this.OnTransactedChanges(changeSet);
                    // Complete only marks the scope; the commit happens when the finally block
                    // disposes it.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex) { throw new DomainException(ex.Message, ex.InnerException); }
            finally
            {
                // Runs on success, on failure and on the early validation return, and nulling the
                // field lets the next PersistChangeSet open a fresh scope. Any exception from the
                // try block has already been rethrown as a DomainException carrying the original
                // message and inner exception. OnSavedChanges below runs after disposal even when
                // the save had entry errors, but not after an exception or the validation return.
                if (!this.transactionScope.IsNull()) { this.transactionScope.Dispose(); this.transactionScope = null; }
            }

            // Chamada ao evento de processo finalizado
            this.OnSavedChanges(changeSet);

            // Returns the value base.Submit produced; it stays false if the save block was never
            // reached.
            return returnSubmit;
        }
        /// <summary>
        /// Called by base.Submit after the change set has been processed. It opens a Required,
        /// ReadCommitted TransactionScope that joins any ambient transaction and stores it for
        /// Submit to complete and dispose. It then calls OnTransactingChanges before the base
        /// persistence writes.
        /// </summary>
        protected override Boolean PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            Boolean returnPersistChangeSet = base.PersistChangeSet();

            return returnPersistChangeSet;
        }
        #endregion
		/// <summary>
		/// Alias of GetMetaData; the two differ only in the HasSideEffects flag of the Invoke
		/// attribute.
		/// </summary>
		[Invoke(HasSideEffects=false)]
		public System.String GetJsonMetaData(System.String entityName)
		{
			return this.GetMetaData(entityName);
		}
		/// <summary>
		/// Builds the list of BeltaroEntityReferenceInfo for the requested entity and returns it
		/// serialized as a string. Only the full Bancos type name produces an entry, which names
		/// ClearBancos, GetPagedBancos and GetBancosCounting as the operations to call. Any other
		/// name yields a serialized empty list.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		public System.String GetMetaData(System.String entityName)
		{
            List<BeltaroEntityReferenceInfo> information = new List<BeltaroEntityReferenceInfo>();

            if(entityName.InList("Beltaro.ETL9001.BO.LjEtlBancos.Bancos"))
            {
                information.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Bancos",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlBancos",
                    ParentClassName = null,
                    DisplayName = "Bancos",
                    ClearMethodName = "ClearBancos",
                    QueryMethodName = "GetPagedBancos",
                    CountingMethodName = "GetBancosCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlBancos.Bancos").GetFunctionalPoints(false)
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(information);
		}
		/// <summary>
		/// Alias of ClearBancos with HasSideEffects=false.
		/// </summary>
		[Query(HasSideEffects=false)]
		public IEnumerable<Bancos> ClearJsonBancos()
		{
			return ClearBancos();
		}
		/// <summary>
		/// Returns a one-element list holding a new Bancos with default values; it does not read
		/// the database.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IEnumerable<Bancos> ClearBancos()
		{
			return new List<Bancos>() { new Bancos() };
		}
		/// <summary>
		/// Alias of GetBancos. Its operation name is in GetBancos's own-operation list, so both
		/// names are treated alike by the authorization check.
		/// </summary>
		[Query(HasSideEffects=false)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetJsonBancos()
		{
			return this.GetBancos();
		}
		/// <summary>
		/// Returns every BANCOS row projected to Bancos and ordered by DATA_PARA_TRANSFERENCIA. The
		/// query is not executed here, so the caller's composition and enumeration decide what
		/// reaches the database.
		/// </summary>
		[Query(HasSideEffects=true)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetBancos()
		{
			if(!this.IsSecure) 
			{ 
				// The in-method check is skipped only when an AuthorizationContext and
				// ServiceContext exist and the current operation is this method or its Json alias.
				// The names are wrapped in commas so matching is by whole name: ",GetBancos," is
				// found, but an operation named GetBancosNoAssociations gives
				// ",GetBancosNoAssociations,", which is not a substring, so the check runs.
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBancos,GetJsonBancos,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
				{ 
					// Otherwise the auto attribute is evaluated directly. Any result other than
					// Allowed throws a DomainException with its message, and success sets IsSecure
					// so later calls skip this block.
					AuthorizationResult result = new BancosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}

			// FiltroRep and TabelaRep are computed in the projection, not stored. A row whose
			// BANCO is B gets FiltroRep "BANCO=" followed by B, and the constant TabelaRep
			// "BANCOS". Filters on these two fields are therefore applied after the projection by
			// SetBancosBusinessFilter.
			IQueryable<Bancos> query = this.ObjectContext.BANCOS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new Bancos()
			{
				Banco = entity0.BANCO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DiretorioRemessa = entity0.DIRETORIO_REMESSA,
				DiretorioRetorno = entity0.DIRETORIO_RETORNO,
				ListaCodigoLiquidacao = entity0.LISTA_CODIGO_LIQUIDACAO,
				MascaraRemessa = entity0.MASCARA_REMESSA,
				MascaraRetorno = entity0.MASCARA_RETORNO,
				NomeBanco = entity0.NOME_BANCO,
				SequencialNumeroBoleta = entity0.SEQUENCIAL_NUMERO_BOLETA,
				SequencialNumeroBoletaFinal = entity0.SEQUENCIAL_NUMERO_BOLETA_FINAL,
				SequencialRemessa = entity0.SEQUENCIAL_REMESSA,
				SequencialRetorno = entity0.SEQUENCIAL_RETORNO,
				TamanhoRegistro = entity0.TAMANHO_REGISTRO,
				FiltroRep = "BANCO=" + entity0.BANCO,
				TabelaRep = "BANCOS"
			});

			// Passes false and an empty search list, while the NoAssociations variant passes true.
			// OnSearching takes the query by ref and may replace it.
			Bancos.OnSearching(ref query, false, new List<EntitySearch>());

			return query;
		}
		[Query(HasSideEffects=false)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetJsonBancosNoAssociations()
		{
			return this.GetBancosNoAssociations();
		}
		/// <summary>
		/// Same query as GetBancos, with its own operation-name list and true as the OnSearching
		/// flag.
		/// </summary>
		[Query(HasSideEffects=true)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetBancosNoAssociations()
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBancosNoAssociations,GetJsonBancosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
				{ 
					AuthorizationResult result = new BancosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}

			IQueryable<Bancos> query = this.ObjectContext.BANCOS.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new Bancos()
			{
				Banco = entity0.BANCO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DiretorioRemessa = entity0.DIRETORIO_REMESSA,
				DiretorioRetorno = entity0.DIRETORIO_RETORNO,
				ListaCodigoLiquidacao = entity0.LISTA_CODIGO_LIQUIDACAO,
				MascaraRemessa = entity0.MASCARA_REMESSA,
				MascaraRetorno = entity0.MASCARA_RETORNO,
				NomeBanco = entity0.NOME_BANCO,
				SequencialNumeroBoleta = entity0.SEQUENCIAL_NUMERO_BOLETA,
				SequencialNumeroBoletaFinal = entity0.SEQUENCIAL_NUMERO_BOLETA_FINAL,
				SequencialRemessa = entity0.SEQUENCIAL_REMESSA,
				SequencialRetorno = entity0.SEQUENCIAL_RETORNO,
				TamanhoRegistro = entity0.TAMANHO_REGISTRO,
				FiltroRep = "BANCO=" + entity0.BANCO,
				TabelaRep = "BANCOS"
			});

			Bancos.OnSearching(ref query, true, new List<EntitySearch>());

			return query;
		}
		/// <summary>
		/// Stores a serialized search under the string form of the GUID so later id-based queries
		/// can refer to it. The 8 is passed unchanged to AddWebCache.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		public void AddEntitySearchId(System.Guid entitySearchId, System.String searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		/// <summary>
		/// Removes the cached search, leaving the id-based queries nothing to read for that id.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		/// <summary>
		/// Looks up the cached search by id; the as cast yields null when the entry is missing or
		/// not a string, and that null is passed on as the serialized search. The delegated call
		/// runs its own authorization, because ",GetBancosByEntitySearchId," is not in
		/// GetBancosByEntitySearch's name list.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IQueryable<Bancos> GetBancosByEntitySearchId(System.Guid entitySearchId)
		{
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return this.GetBancosByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// NoAssociations form of the id lookup, with the same null handling and the same delegated
		/// authorization.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IQueryable<Bancos> GetBancosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
			String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return this.GetBancosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Builds an EntitySearch list from the example entity with ReadQueryFromEntityObject and
		/// serializes it. It then reuses the string-based search, so the example goes through the
		/// same deserialization as a client search.
		/// </summary>
		[Ignore]
		public IEnumerable<Bancos> GetBancosByExample(Bancos entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetBancosByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// NoAssociations form of the example search.
		/// </summary>
		[Ignore]
		public IEnumerable<Bancos> GetBancosByExampleNoAssociations(Bancos entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetBancosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Alias of GetBancosByEntitySearch with HasSideEffects=false.
		/// </summary>
		[Query(HasSideEffects=false)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetJsonBancosByEntitySearch(String serializedEntitySearch)
		{
			return this.GetBancosByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Filtered form of GetBancos: a where clause built from the search, the same projection
		/// and ordering, then the business filter.
		/// </summary>
		[Query(HasSideEffects=true)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetBancosByEntitySearch(String serializedEntitySearch)
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBancosByEntitySearch,GetJsonBancosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
				{ 
					AuthorizationResult result = new BancosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}

			// An empty serialized search becomes an empty list and is not deserialized.
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			// The converted list feeds the where clause. The original list is kept for
			// SetBancosBusinessFilter and OnSearching, which look for the original field names.
			List<EntitySearch> entitySearchListParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Bancos), true);

			// Fills whereClause and parameterList by ref. With no conditions the clause stays
			// empty, and "true" is substituted so the Entity SQL Where builder still gets a valid
			// predicate that keeps every row.
			entitySearchListParsed.GetEntityQueryExpression(ref whereClause, parameterList);
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
				
			// The string predicate and its parameters apply to the BANCOS ObjectQuery before
			// ordering and projection, so they refer to table columns, not Bancos properties.
			IQueryable<Bancos> query = this.ObjectContext.BANCOS.Where(whereClause, parameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new Bancos()
			{
				Banco = entity0.BANCO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DiretorioRemessa = entity0.DIRETORIO_REMESSA,
				DiretorioRetorno = entity0.DIRETORIO_RETORNO,
				ListaCodigoLiquidacao = entity0.LISTA_CODIGO_LIQUIDACAO,
				MascaraRemessa = entity0.MASCARA_REMESSA,
				MascaraRetorno = entity0.MASCARA_RETORNO,
				NomeBanco = entity0.NOME_BANCO,
				SequencialNumeroBoleta = entity0.SEQUENCIAL_NUMERO_BOLETA,
				SequencialNumeroBoletaFinal = entity0.SEQUENCIAL_NUMERO_BOLETA_FINAL,
				SequencialRemessa = entity0.SEQUENCIAL_REMESSA,
				SequencialRetorno = entity0.SEQUENCIAL_RETORNO,
				TamanhoRegistro = entity0.TAMANHO_REGISTRO,
				FiltroRep = "BANCO=" + entity0.BANCO,
				TabelaRep = "BANCOS"
			});

			// Adds LINQ filters for conditions on the computed FiltroRep and TabelaRep fields;
			// OnSearching then receives the final query.
			this.SetBancosBusinessFilter(ref query, entitySearchList);
			Bancos.OnSearching(ref query, false, entitySearchList);

			return query;
		}
		[Query(HasSideEffects=false)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetJsonBancosByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			return this.GetBancosByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// NoAssociations form, identical except for the operation names checked and the true flag
		/// passed to OnSearching.
		/// </summary>
		[Query(HasSideEffects=true)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetBancosByEntitySearchNoAssociations(String serializedEntitySearch)
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetBancosByEntitySearchNoAssociations,GetJsonBancosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
				{ 
					AuthorizationResult result = new BancosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}

			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Bancos), true);

			entitySearchListParsed.GetEntityQueryExpression(ref whereClause, parameterList);
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
				
			IQueryable<Bancos> query = this.ObjectContext.BANCOS.Where(whereClause, parameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new Bancos()
			{
				Banco = entity0.BANCO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DiretorioRemessa = entity0.DIRETORIO_REMESSA,
				DiretorioRetorno = entity0.DIRETORIO_RETORNO,
				ListaCodigoLiquidacao = entity0.LISTA_CODIGO_LIQUIDACAO,
				MascaraRemessa = entity0.MASCARA_REMESSA,
				MascaraRetorno = entity0.MASCARA_RETORNO,
				NomeBanco = entity0.NOME_BANCO,
				SequencialNumeroBoleta = entity0.SEQUENCIAL_NUMERO_BOLETA,
				SequencialNumeroBoletaFinal = entity0.SEQUENCIAL_NUMERO_BOLETA_FINAL,
				SequencialRemessa = entity0.SEQUENCIAL_REMESSA,
				SequencialRetorno = entity0.SEQUENCIAL_RETORNO,
				TamanhoRegistro = entity0.TAMANHO_REGISTRO,
				FiltroRep = "BANCO=" + entity0.BANCO,
				TabelaRep = "BANCOS"
			});

			this.SetBancosBusinessFilter(ref query, entitySearchList);
			Bancos.OnSearching(ref query, true, entitySearchList);

			return query;
		}
		/// <summary>
		/// Reads each Bancos search as Field, Operator, Value triples. Each Field expression naming
		/// FiltroRep, or its SQL form "'BANCO=' + BANCOS.BANCO", and then each naming TabelaRep or
		/// "'BANCOS'", is checked for an Operator and a Value right after it. Every match adds one
		/// Where, so several conditions combine with AND. Operators other than ==, !=, Like,
		/// Contains, StartsWith and EndsWith add nothing.
		/// </summary>
		[Ignore]
		private void SetBancosBusinessFilter(ref IQueryable<Bancos> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0) 
			{
				foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Bancos")) 
				{
					foreach(EntitySearchExpression propertyExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'BANCO=' + BANCOS.BANCO"))) 
					{
						Int32 searchIndex = entitySearch.Expressions.IndexOf(propertyExpression);
						// The +2 bound keeps the two following reads inside the list. A Field at
						// the end of the list, or one not followed by Operator and then Value, is
						// skipped.
						if((searchIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value") 
						{
							String Operator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
							Object value = entitySearch.Expressions[searchIndex + 2].Value;

							// Null or empty values add no filter.
							if(!value.IsNullOrEmpty()) 
							{ 
								// Like is rewritten according to where its % signs sit: "%abc%"
								// becomes Contains "abc", "%abc" becomes EndsWith "abc", and
								// anything else, such as "abc%" or "abc", becomes StartsWith.
								// Every % is removed, so "%a%b%" turns into Contains "ab".
								if(Operator == "Like") 
								{
									String tmpValue = value.ToString();
									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "Contains"; }
									else if (tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "EndsWith"; } 
									else { tmpValue = tmpValue.Replace("%", ""); Operator = "StartsWith"; }
									value = tmpValue;
								}
								switch (Operator) 
								{
									case "==": {
                                        {
                                            // The value is copied to a String local that the
                                            // lambda captures; a value that is not a string fails
                                            // at this cast.
                                            var tmpFiltroRep1 = (String)value; 
                                            query = query.Where(r => r.FiltroRep == (String)tmpFiltroRep1); 
                                        }
                                        // continue moves on to the next matching Field expression.
                                        continue;
                                    }
									case "!=": {
                                        {
                                            var tmpFiltroRep2 = (String)value; 
                                            query = query.Where(r => r.FiltroRep != (String)tmpFiltroRep2); 
                                        }
                                        continue;
                                    }
									case "Contains": {
                                        {
                                            var tmpFiltroRep7 = (String)((value)); 
                                            query = query.Where(r => r.FiltroRep.Contains((String)tmpFiltroRep7)); 
                                        }
                                        continue;
                                    }
									case "StartsWith": {
                                        {
                                            var tmpFiltroRep8 = (String)((value)); 
                                            query = query.Where(r => r.FiltroRep.StartsWith((String)tmpFiltroRep8)); 
                                        }
                                        continue;
                                    }
									case "EndsWith": {
                                        {
                                            var tmpFiltroRep9 = (String)((value)); 
                                            query = query.Where(r => r.FiltroRep.EndsWith((String)tmpFiltroRep9)); 
                                        }
                                        continue;
                                    }
								}
							}
						}
					}
					// Same handling for TabelaRep. Because every row's TabelaRep is "BANCOS", each
					// of these filters keeps either all rows or none.
					foreach(EntitySearchExpression propertyExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'BANCOS'"))) 
					{
						Int32 searchIndex = entitySearch.Expressions.IndexOf(propertyExpression);
						if((searchIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[searchIndex + 1].Name == "Operator" && entitySearch.Expressions[searchIndex + 2].Name == "Value") 
						{
							String Operator = entitySearch.Expressions[searchIndex + 1].Value.ToString();
							Object value = entitySearch.Expressions[searchIndex + 2].Value;

							if(!value.IsNullOrEmpty()) 
							{ 
								if(Operator == "Like") 
								{
									String tmpValue = value.ToString();
									if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "Contains"; }
									else if (tmpValue.Left(1) == "%") { tmpValue = tmpValue.Replace("%", ""); Operator = "EndsWith"; } 
									else { tmpValue = tmpValue.Replace("%", ""); Operator = "StartsWith"; }
									value = tmpValue;
								}
								switch (Operator) 
								{
									case "==": {
                                        {
                                            var tmpTabelaRep1 = (String)value; 
                                            query = query.Where(r => r.TabelaRep == (String)tmpTabelaRep1); 
                                        }
                                        continue;
                                    }
									case "!=": {
                                        {
                                            var tmpTabelaRep2 = (String)value; 
                                            query = query.Where(r => r.TabelaRep != (String)tmpTabelaRep2); 
                                        }
                                        continue;
                                    }
									case "Contains": {
                                        {
                                            var tmpTabelaRep7 = (String)((value)); 
                                            query = query.Where(r => r.TabelaRep.Contains((String)tmpTabelaRep7)); 
                                        }
                                        continue;
                                    }
									case "StartsWith": {
                                        {
                                            var tmpTabelaRep8 = (String)((value)); 
                                            query = query.Where(r => r.TabelaRep.StartsWith((String)tmpTabelaRep8)); 
                                        }
                                        continue;
                                    }
									case "EndsWith": {
                                        {
                                            var tmpTabelaRep9 = (String)((value)); 
                                            query = query.Where(r => r.TabelaRep.EndsWith((String)tmpTabelaRep9)); 
                                        }
                                        continue;
                                    }
								}
							}
						}
					}
				}
			}
		}
		[Query(HasSideEffects=false)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetJsonPagedBancos(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			return this.GetPagedBancos(serializedEntitySearch, skip, take);
		}
		/// <summary>
		/// Paged form of the filtered search; unlike the other queries, it orders by BANCO instead
		/// of DATA_PARA_TRANSFERENCIA.
		/// </summary>
		[Query(HasSideEffects=true)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public IQueryable<Bancos> GetPagedBancos(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedBancos,GetJsonPagedBancos,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
				{ 
					AuthorizationResult result = new BancosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}

			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Bancos), true);

			entitySearchListParsed.GetEntityQueryExpression(ref whereClause, parameterList);
			if (whereClause.IsNullOrEmpty()) whereClause = "true";
				
			IQueryable<Bancos> query = this.ObjectContext.BANCOS.Where(whereClause, parameterList.ToArray()).OrderBy(entity0 => entity0.BANCO).Select(entity0 => new Bancos()
			{
				Banco = entity0.BANCO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DiretorioRemessa = entity0.DIRETORIO_REMESSA,
				DiretorioRetorno = entity0.DIRETORIO_RETORNO,
				ListaCodigoLiquidacao = entity0.LISTA_CODIGO_LIQUIDACAO,
				MascaraRemessa = entity0.MASCARA_REMESSA,
				MascaraRetorno = entity0.MASCARA_RETORNO,
				NomeBanco = entity0.NOME_BANCO,
				SequencialNumeroBoleta = entity0.SEQUENCIAL_NUMERO_BOLETA,
				SequencialNumeroBoletaFinal = entity0.SEQUENCIAL_NUMERO_BOLETA_FINAL,
				SequencialRemessa = entity0.SEQUENCIAL_REMESSA,
				SequencialRetorno = entity0.SEQUENCIAL_RETORNO,
				TamanhoRegistro = entity0.TAMANHO_REGISTRO,
				FiltroRep = "BANCO=" + entity0.BANCO,
				TabelaRep = "BANCOS"
			});

			this.SetBancosBusinessFilter(ref query, entitySearchList);
			// Paging comes after the business filter, so pages count only matching rows. Skip 20
			// with take 10 returns the 21st to 30th match in BANCO order, and OnSearching then
			// receives the paged query.
			query = query.Skip(skip).Take(take);
			Bancos.OnSearching(ref query, true, entitySearchList);

			return query;
		}
		/// <summary>
		/// Returns the number of BANCOS rows that match the converted where clause, counted on the
		/// table directly. SetBancosBusinessFilter and OnSearching are not applied, so only what
		/// the where clause expresses affects the count.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		[BancosQueryCustomAuthorization]
		[BancosQueryCustomAuthorizationAuto]
		public Int32 GetBancosCounting(String serializedEntitySearch)
		{
			if(!this.IsSecure) 
			{ 
				// Here the operation name must equal GetBancosCounting exactly, because there is
				// no Json alias.
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "GetBancosCounting")) 
				{ 
					AuthorizationResult result = new BancosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}

			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			String whereClause = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListParsed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Bancos), true);

			entitySearchListParsed.GetEntityQueryExpression(ref whereClause, parameterList);
			if (whereClause.IsNullOrEmpty()) whereClause = "true";

			ObjectQuery<BANCOS> query = this.ObjectContext.BANCOS.Where(whereClause, parameterList.ToArray());
			return query.Select(entity => 1).Count();
		}
		/// <summary>
		/// Applies the client's Bancos to the context as an update without an original. The
		/// database write happens later, when base.Submit persists the change set.
		/// </summary>
		[Update]
		[BancosUpdateCustomAuthorization]
		[BancosUpdateCustomAuthorizationAuto]
		public void UpdateBancos(Bancos entity)
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateBancos")) 
				{ 
					AuthorizationResult result = new BancosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		}
		/// <summary>
		/// Insert follows the same check-then-apply pattern. After a successful save, Submit calls
		/// RefreshKeys on the inserted entity.
		/// </summary>
		[Insert]
		[BancosInsertCustomAuthorization]
		[BancosInsertCustomAuthorizationAuto]
		public void InsertBancos(Bancos entity)
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertBancos")) 
				{ 
					AuthorizationResult result = new BancosInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		}
		/// <summary>
		/// Delete follows the same check-then-apply pattern with ChangeOperation.Delete.
		/// </summary>
		[Delete]
		[BancosDeleteCustomAuthorizationAuto]
		[BancosDeleteCustomAuthorization]
		public void DeleteBancos(Bancos entity)
		{
			if(!this.IsSecure) 
			{ 
				if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteBancos")) 
				{ 
					AuthorizationResult result = new BancosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					this.IsSecure = true;
				}  
			}
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		}
    }
}
