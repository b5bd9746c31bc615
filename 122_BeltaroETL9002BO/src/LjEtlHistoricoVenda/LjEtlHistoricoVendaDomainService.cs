/*
 * Serves LOJA_HISTORICO_VENDA rows through a domain service built on the POS9502 Entity Framework
 * context. Every read projects each table row into a LojaHistoricoVenda object, including two
 * computed fields, FiltroRep and TabelaRep. Search requests arrive as serialized EntitySearch
 * lists, either directly, from a web cache entry keyed by a Guid, or built from an example entity.
 * Each search is split into two parts: an Entity SQL where-clause run by the store, and in-memory
 * LINQ filters on the computed fields, which the store clause cannot see. Writes go through
 * Submit. PersistChangeSet opens a TransactionScope and leaves it in a field, and Submit refreshes
 * inserted keys and completes that scope afterwards. When entered through SaveEntities, Submit
 * also records temporary-to-real key pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.ETL9002.BO.LjEtlHistoricoVenda;


namespace Beltaro.ETL9002.BO.LjEtlHistoricoVenda
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Domain service for LojaHistoricoVenda. Its attributes expose it to clients, attach the
    /// method patching code processor, and apply the service-level custom authorization check.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlHistoricoVendaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlHistoricoVendaDomainServiceCustomAuthorization()]
    public class LjEtlHistoricoVendaDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities has its Submit call running. It tells Submit to read each
        /// entry's first key property before and after RefreshKeys and record the pair in
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Supplied by a constructor or created on first use by CreateObjectContext. Once set, the
        /// same context serves every query and save on this instance.
        /// </summary>
        private Beltaro.POS9502.EDM.POS9502 dataContext;
        private String connectionString;
        /// <summary>
        /// Makes Initialize idempotent, because SubmitData calls Initialize on every call and the
        /// base initialization and authorization setup should happen only once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set at the start of every Submit to the change set actually being processed, and handed
        /// out by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and deliberately left open there; Submit completes it and
        /// always disposes and nulls it in its finally block. If base.Submit never reaches
        /// PersistChangeSet, this stays null and Submit skips key refreshing and Complete.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference, so a caller's
        /// list is emptied and refilled by the next SaveEntities on the same instance.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        public bool IsSecure { get; set; }
        public Dictionary<String, String> Headers { get; set; }
        /// <summary>
        /// All constructor overloads funnel into the three-argument one. A null dataContext defers
        /// context creation to CreateObjectContext, and null headers are passed on unchanged.
        /// </summary>
        public LjEtlHistoricoVendaDomainService(): this("", null, null) { }
        public LjEtlHistoricoVendaDomainService(String connectionString): this(connectionString, null, null) { }
        public LjEtlHistoricoVendaDomainService(Dictionary<String, String> headers): this("", null, headers) { }
        public LjEtlHistoricoVendaDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers) : this("", dataContext, headers) { }
        public LjEtlHistoricoVendaDomainService(String connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }


        /// <summary>
        /// Saves a batch of entries in one Submit and returns one DataKeyMapping per entry, pairing
        /// the key value seen before saving (TempValue) with the value after RefreshKeys
        /// (RealValue). An empty list returns null rather than an empty list, and no Submit
        /// happens.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;

            _keyMappings.Clear();
            // The flag must be raised before Submit so the key-capture branches inside Submit run
            // for every entry, and lowered afterwards so ordinary submits do not touch
            // _keyMappings.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Runs the base initialization and replaces the authorization context only on the first
        /// call. Later calls with a different DomainServiceContext are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // The service provider wraps this instance, so authorization attributes evaluated
                // during queries and submits can resolve this service from the context.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlHistoricoVendaServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Supplies the context the base class exposes as ObjectContext. An injected context is
        /// returned as is; otherwise an ExtendedPOS9502 is built from the stored connection string
        /// and headers.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // CommandTimeout of Int32.MaxValue removes the practical time limit on store
                // commands issued through this context.
                this.dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };  
                this.dataContext.RefreshMetadata();
            }

            return dataContext;
        }
        /// <summary>
        /// Returns the change set of the most recent Submit on this instance, or null if Submit has
        /// not run yet.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Goes through the ObjectContext property, so the first call also triggers
        /// CreateObjectContext.
        /// </summary>
        [IgnoreAttribute()]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;            
        }

        /// <summary>
        /// Stages a change directly on the context without saving. Follow it with SaveCustomChanges
        /// to persist, since nothing else here flushes these staged changes.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {            
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);            
        }

        /// <summary>
        /// Submits one entity change outside a normal client request. ChangeOperation is converted
        /// to DomainOperation by member name through Enum.Parse, so both enums must share names; a
        /// name with no match throws ArgumentException. Initialize must run before Submit so the
        /// base service has its context and authorization in place.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {            
            ChangeSetEntry e = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            Initialize(context);
            Submit(new ChangeSet(new ChangeSetEntry[] { e }));
        }

        /// <summary>
        /// Batch form of SubmitData. Entry ids are the list indices 0 to n-1, so a result entry can
        /// be matched back to its position. An empty list returns before Initialize and Submit.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0) return;
            
            List<ChangeSetEntry> e = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
                e.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            Initialize(context);
            Submit(new ChangeSet(e));
        }

        /// <summary>
        /// AcceptAllChangesAfterSave resets tracked state after the save, so calling this twice
        /// does not write the same changes again.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);     
        }

        /// <summary>
        /// Returning false here makes Submit return false before anything is saved, after
        /// currentChangeSet has already been set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit assigns whatever this returns to both currentChangeSet and the change set it goes
        /// on to process.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Wraps the base submit pipeline, which includes authorization, validation, the Insert,
        /// Update and Delete methods below, and PersistChangeSet. After a successful persist it
        /// refreshes the keys of inserted entities and commits the transaction opened by
        /// PersistChangeSet. Any exception is rethrown as a DomainException, and the transaction
        /// scope is disposed on every path.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // base.Submit reaches PersistChangeSet, which assigns transactionScope, so the
                // check just below depends on this call having got that far.
                result = base.Submit(changeSet);

                // Key refreshing and Complete happen only when no entry reported an error and a
                // transaction was opened. Otherwise the finally block disposes an uncompleted
                // scope, which rolls the save back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newKeyPk1 = null;
                    object oldKeyPk1 = null;
                    string propertyName = string.Empty;
                    foreach (var entity in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read, so for a composite key the
                            // mapping records just that first part. For example, an entry inserted
                            // with temporary key -1 that the database stores as 42 yields
                            // TempValue -1 and RealValue 42.
                            propertyName = (entity.Entity.GetType()).GetKeyProperties().First();
                            oldKeyPk1 = entity.Entity.GetPropertyValue(propertyName);
                        }

                        // Only inserted Beltaro.Data.Entity instances re-read their keys. Updates
                        // and deletes keep their values, so their mappings show equal Temp and
                        // Real values.
                        if (entity.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entity.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            newKeyPk1 = entity.Entity.GetPropertyValue(propertyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entity.Entity.GetType().FullName, RealValue = newKeyPk1, TempValue = oldKeyPk1 });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Marks the ambient transaction to commit when the scope is disposed in the
                    // finally block. Without this call, that disposal rolls back everything
                    // persisted.
                    transactionScope.Complete();
                }
                
            }
            catch (Exception ex)
            {
                // The new DomainException carries the original message, but its inner exception is
                // ex.InnerException, not ex itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, error and early return alike. Nulling the field ensures the
                // next Submit only sees a scope that its own PersistChangeSet created.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception escaped, including the case where changeSet.HasError
            // skipped the commit.
            OnSavedChanges(changeSet);
            return result;
        }

        /// <summary>
        /// Opens a Required, ReadCommitted transaction scope, which joins an ambient transaction if
        /// one exists. The scope is left open on return so Submit can refresh generated keys inside
        /// the same transaction before completing it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required,
                    new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});
           
            OnTransactingChanges(this.ChangeSet);
            bool ret = base.PersistChangeSet();
            
            return ret;
        }

        /// <summary>
        /// Same result as GetMetaData, exposed with a different side-effect flag so it can be
        /// called as a separate client operation.
        /// </summary>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Describes the LojaHistoricoVenda entity to clients, including the names of its clear,
        /// paged query and count methods, as a serialized list. Only the exact fully qualified type
        /// name matches; any other name returns the serialization of an empty list.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();
            if (Beltaro.Tools.StringExtension.InList(entityName, new String[] { "Beltaro.ETL9002.BO.LjEtlHistoricoVenda.LojaHistoricoVenda" }))
            {
                entityList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaHistoricoVenda",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlHistoricoVenda",
                    ParentClassName = null,
                    DisplayName = "LojaHistoricoVenda", 
                    ClearMethodName = "ClearLojaHistoricoVenda",
                    QueryMethodName = "GetPagedLojaHistoricoVenda",
                    CountingMethodName = "GetLojaHistoricoVendaCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(System.Type.GetType("Beltaro.ETL9002.BO.LjEtlHistoricoVenda.LojaHistoricoVenda")),
                    
                });
                
            }
            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
        }

        /// <summary>
        /// Delegates to ClearLojaHistoricoVenda under a different side-effect flag.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<LojaHistoricoVenda> ClearJsonLojaHistoricoVenda()
        {
            return ClearLojaHistoricoVenda();
        }

        /// <summary>
        /// Returns a single default-constructed LojaHistoricoVenda without touching the database,
        /// giving clients a blank instance of the entity.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<LojaHistoricoVenda> ClearLojaHistoricoVenda()
        {
            return new List<LojaHistoricoVenda>() { new LojaHistoricoVenda() };
        }

        /// <summary>
        /// Delegates to GetLojaHistoricoVenda under a different side-effect flag; the same query
        /// authorization attribute applies.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
        public IQueryable<LojaHistoricoVenda> GetJsonLojaHistoricoVenda()
        {
            return GetLojaHistoricoVenda();
        }

        /// <summary>
        /// Returns every LOJA_HISTORICO_VENDA row projected to LojaHistoricoVenda, with no filter
        /// applied. The query is deferred, so it runs only when the caller enumerates it.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
		public IQueryable<LojaHistoricoVenda> GetLojaHistoricoVenda()
		{
			ObjectSet<LOJA_HISTORICO_VENDA> lojaHistoricoVenda = ObjectContext.LOJA_HISTORICO_VENDA;
            // The projection runs in the store because it sits on the ObjectSet, which is why
            // SqlFunctions.DateName can be used. FiltroRep joins filial, sale date and ticket with
            // {#}. For filial 01 and ticket 123 it reads
            // CODIGO_FILIAL=01{#}DATA_VENDA=<year>/<month name>/<day>{#}TICKET=123, with the month
            // as a name, as DATENAME returns it. TabelaRep is the same constant on every row.
            IQueryable<LojaHistoricoVenda> result = lojaHistoricoVenda.Select(entity0 => new LojaHistoricoVenda() { CodigoCliente = entity0.CODIGO_CLIENTE, CodigoDesconto = entity0.CODIGO_DESCONTO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataDigitacao = entity0.DATA_DIGITACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataVenda = entity0.DATA_VENDA, Desconto = entity0.DESCONTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, OperacaoVenda = entity0.OPERACAO_VENDA, Periodo = entity0.PERIODO, QtdeTotal = entity0.QTDE_TOTAL, QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, TicketImpresso = entity0.TICKET_IMPRESSO, TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, ValorCancelado = entity0.VALOR_CANCELADO, ValorPago = entity0.VALOR_PAGO, ValorTiket = entity0.VALOR_TIKET, ValorTroca = entity0.VALOR_TROCA, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}DATA_VENDA=" + ((((System.Data.Objects.SqlClient.SqlFunctions.DateName("year", entity0.DATA_VENDA) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("month", entity0.DATA_VENDA)) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("day", entity0.DATA_VENDA)).Trim()) + "{#}TICKET=" + entity0.TICKET, TabelaRep = "LOJA_HISTORICO_VENDA" });
            
            // OnSearching receives the query by ref and may replace it. This variant passes false
            // as the second argument, and the NoAssociations variants pass true.
            LojaHistoricoVenda.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            
			return result; 
		}

        [QueryAttribute(HasSideEffects = false)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
        public IQueryable<LojaHistoricoVenda> GetJsonLojaHistoricoVendaNoAssociations()
        {
            // Delegates to GetLojaHistoricoVendaNoAssociations under a different side-effect flag.
            return GetLojaHistoricoVendaNoAssociations();
        }

        [LojaHistoricoVendaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaHistoricoVenda> GetLojaHistoricoVendaNoAssociations()
        {
            ObjectSet<LOJA_HISTORICO_VENDA> lojaHistoricoVenda = ObjectContext.LOJA_HISTORICO_VENDA;
            IQueryable<LojaHistoricoVenda> result = lojaHistoricoVenda.Select(entity0 => new LojaHistoricoVenda() { CodigoCliente = entity0.CODIGO_CLIENTE, CodigoDesconto = entity0.CODIGO_DESCONTO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataDigitacao = entity0.DATA_DIGITACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataVenda = entity0.DATA_VENDA, Desconto = entity0.DESCONTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, OperacaoVenda = entity0.OPERACAO_VENDA, Periodo = entity0.PERIODO, QtdeTotal = entity0.QTDE_TOTAL, QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, TicketImpresso = entity0.TICKET_IMPRESSO, TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, ValorCancelado = entity0.VALOR_CANCELADO, ValorPago = entity0.VALOR_PAGO, ValorTiket = entity0.VALOR_TIKET, ValorTroca = entity0.VALOR_TROCA, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}DATA_VENDA=" + ((((System.Data.Objects.SqlClient.SqlFunctions.DateName("year", entity0.DATA_VENDA) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("month", entity0.DATA_VENDA)) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("day", entity0.DATA_VENDA)).Trim()) + "{#}TICKET=" + entity0.TICKET, TabelaRep = "LOJA_HISTORICO_VENDA" });
            
            LojaHistoricoVenda.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            
			return result; 
        }

        /// <summary>
        /// Stores a serialized search definition in the web cache under the Guid's string form, so
        /// later queries can refer to it by id instead of resending the text.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

        /// <summary>
        /// Removes the cached search for this id. Later lookups by the id then find nothing and
        /// fall back to the unfiltered query.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

        [QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaHistoricoVenda> GetLojaHistoricoVendaByEntitySearchId(Guid entitySearchId)
		{
			// A missing entry or a non-string value becomes null through the as cast. The callee
			// treats null as an empty search, which returns all rows.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaHistoricoVendaByEntitySearch(serializedEntitySearch);
		}

        [QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaHistoricoVenda> GetLojaHistoricoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaHistoricoVendaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Builds search criteria from the values set on an example entity, serializes them, and
		/// feeds them through the same string-based search path used by clients, so criteria are
		/// parsed in one place.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LojaHistoricoVenda> GetLojaHistoricoVendaByExample(LojaHistoricoVenda entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLojaHistoricoVendaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same as GetLojaHistoricoVendaByExample, but ends in the NoAssociations search.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LojaHistoricoVenda> GetLojaHistoricoVendaByExampleNoAssociations(LojaHistoricoVenda entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return GetLojaHistoricoVendaByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        /// Delegates to GetLojaHistoricoVendaByEntitySearch under a different side-effect flag.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
        public IQueryable<LojaHistoricoVenda> GetJsonLojaHistoricoVendaByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaHistoricoVendaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Runs a client search in three stages. An Entity SQL where-clause with bound parameters
        /// runs in the store, then the row projection, then in-memory filters on FiltroRep and
        /// TabelaRep that the store clause cannot express.
        /// </summary>
        [LojaHistoricoVendaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaHistoricoVenda> GetLojaHistoricoVendaByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty search string becomes an empty list, which produces no filter text
			// and therefore returns all rows.
			List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterExpression = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			// The converted list drives the store filter, while the original entitySearchList is
			// kept for the business filter and OnSearching below.
			List<EntitySearch> entitySearchFieldKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaHistoricoVenda), true);
			entitySearchFieldKeyList.GetEntityQueryExpression(ref filterExpression, objectParameters);

			// ObjectQuery.Where needs a non-empty Entity SQL predicate, so a search with no
			// criteria uses the always-true literal.
			if (String.IsNullOrEmpty(filterExpression))
				filterExpression = "true";

            // Criteria values travel as ObjectParameters bound to the Entity SQL predicate rather
            // than being written into the predicate text.
            ObjectQuery<LOJA_HISTORICO_VENDA> lojaHistoricoVenda = ObjectContext.LOJA_HISTORICO_VENDA.Where(filterExpression, objectParameters.ToArray());
            IQueryable<LojaHistoricoVenda> result = lojaHistoricoVenda.Select(entity0 => new LojaHistoricoVenda() { CodigoCliente = entity0.CODIGO_CLIENTE, CodigoDesconto = entity0.CODIGO_DESCONTO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataDigitacao = entity0.DATA_DIGITACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataVenda = entity0.DATA_VENDA, Desconto = entity0.DESCONTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, OperacaoVenda = entity0.OPERACAO_VENDA, Periodo = entity0.PERIODO, QtdeTotal = entity0.QTDE_TOTAL, QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, TicketImpresso = entity0.TICKET_IMPRESSO, TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, ValorCancelado = entity0.VALOR_CANCELADO, ValorPago = entity0.VALOR_PAGO, ValorTiket = entity0.VALOR_TIKET, ValorTroca = entity0.VALOR_TROCA, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}DATA_VENDA=" + ((((System.Data.Objects.SqlClient.SqlFunctions.DateName("year", entity0.DATA_VENDA) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("month", entity0.DATA_VENDA)) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("day", entity0.DATA_VENDA)).Trim()) + "{#}TICKET=" + entity0.TICKET, TabelaRep = "LOJA_HISTORICO_VENDA" });
            
			// Applied after the projection because FiltroRep and TabelaRep exist only on the
			// projected type.
			SetLojaHistoricoVendaBusinessFilter(ref result, entitySearchList);
			LojaHistoricoVenda.OnSearching(ref result, false, entitySearchList);
            
			return result; 
		}

        [QueryAttribute(HasSideEffects = false)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
        public IQueryable<LojaHistoricoVenda> GetJsonLojaHistoricoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetLojaHistoricoVendaByEntitySearchNoAssociations under a different
            // side-effect flag.
            return GetLojaHistoricoVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
		public IQueryable<LojaHistoricoVenda> GetLojaHistoricoVendaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterExpression = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchFieldKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaHistoricoVenda), true);
			entitySearchFieldKeyList.GetEntityQueryExpression(ref filterExpression, objectParameters);

			if (String.IsNullOrEmpty(filterExpression))
				filterExpression = "true";

			ObjectQuery<LOJA_HISTORICO_VENDA> lojaHistoricoVenda = ObjectContext.LOJA_HISTORICO_VENDA.Where(filterExpression, objectParameters.ToArray()); 
            IQueryable<LojaHistoricoVenda> result = lojaHistoricoVenda.Select(entity0 => new LojaHistoricoVenda() { CodigoCliente = entity0.CODIGO_CLIENTE, CodigoDesconto = entity0.CODIGO_DESCONTO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataDigitacao = entity0.DATA_DIGITACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataVenda = entity0.DATA_VENDA, Desconto = entity0.DESCONTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, OperacaoVenda = entity0.OPERACAO_VENDA, Periodo = entity0.PERIODO, QtdeTotal = entity0.QTDE_TOTAL, QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, TicketImpresso = entity0.TICKET_IMPRESSO, TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, ValorCancelado = entity0.VALOR_CANCELADO, ValorPago = entity0.VALOR_PAGO, ValorTiket = entity0.VALOR_TIKET, ValorTroca = entity0.VALOR_TROCA, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}DATA_VENDA=" + ((((System.Data.Objects.SqlClient.SqlFunctions.DateName("year", entity0.DATA_VENDA) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("month", entity0.DATA_VENDA)) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("day", entity0.DATA_VENDA)).Trim()) + "{#}TICKET=" + entity0.TICKET, TabelaRep = "LOJA_HISTORICO_VENDA" });
            
			SetLojaHistoricoVendaBusinessFilter(ref result, entitySearchList);
			LojaHistoricoVenda.OnSearching(ref result, true, entitySearchList);
            
			return result; 
        }
		/// <summary>
		/// Narrows a projected query by conditions on the computed FiltroRep and TabelaRep fields.
		/// Each EntitySearch holds a flat list where a Field expression is followed by an Operator
		/// and then a Value; only searches whose EntityName is LojaHistoricoVenda are examined. A
		/// field matches either by property name or by the exact text of its projection formula.
		/// </summary>
		[IgnoreAttribute()]
		private void SetLojaHistoricoVendaBusinessFilter(ref IQueryable<LojaHistoricoVenda> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{				
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaHistoricoVenda"))
				{
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_HISTORICO_VENDA.CODIGO_FILIAL + '{#}DATA_VENDA=' + (System.Data.Objects.SqlClient.SqlFunctions.DateName('year',LOJA_HISTORICO_VENDA.DATA_VENDA) + '/' + System.Data.Objects.SqlClient.SqlFunctions.DateName('month',LOJA_HISTORICO_VENDA.DATA_VENDA) + '/' +  System.Data.Objects.SqlClient.SqlFunctions.DateName('day',LOJA_HISTORICO_VENDA.DATA_VENDA)).Trim() + '{#}TICKET=' + LOJA_HISTORICO_VENDA.TICKET")))
                    {
                        int idxField = entitySearch.Expressions.IndexOf(expression);
                        // The triple is used only if two more expressions follow the field and
                        // they are named Operator and Value in that order. Any other layout is
                        // skipped, and no filter is added for it.
                        if ((idxField + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[idxField + 1].Name == "Operator") && (entitySearch.Expressions[idxField + 2].Name == "Value"))
						{
							string op = entitySearch.Expressions[idxField + 1].Value.ToString();
							object value = entitySearch.Expressions[idxField + 2].Value;
							// A null or empty value adds no condition for this field.
							if (!value.IsNullOrEmpty())
							{
								// SQL-style Like patterns become string methods. %abc% becomes
								// Contains abc, %abc becomes EndsWith abc, and abc% or plain abc
								// becomes StartsWith abc. Every % is removed, including inner
								// ones, so a%b% becomes StartsWith ab.
								if (op == "Like")
								{
									string inValue = value.ToString();
									if (inValue.Right(1) == "%" && inValue.Left(1) == "%")
									{
										inValue = inValue.Replace("%", "");
										op = "Contains";
									}
									else if (inValue.Left(1) == "%")
									{
										inValue = inValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										inValue = inValue.Replace("%", "");
										op = "StartsWith";
									}
									value = inValue;
								}

                                // Only these five operators add a condition; any other operator
                                // text leaves the query unchanged. Each case copies the value into
                                // its own local so each lambda captures its own variable.
                                switch (op)
                                {
                                    case "==":
                                       string tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => (r.FiltroRep.Contains(tmpFiltroRep7)));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => (r.FiltroRep.StartsWith(tmpFiltroRep8)));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => (r.FiltroRep.EndsWith(tmpFiltroRep9)));
                                        break;
                                }
							}
						}
                    }
                    // Same handling for TabelaRep. Every row carries the constant
                    // LOJA_HISTORICO_VENDA, so == with that constant keeps all rows, and == with
                    // any other value keeps none.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ( e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_HISTORICO_VENDA'")))
					{
                        int idxField = entitySearch.Expressions.IndexOf(expression);
                        if ((idxField + 2 < entitySearch.Expressions.Count) && (entitySearch.Expressions[idxField + 1].Name == "Operator") && (entitySearch.Expressions[idxField + 2].Name == "Value"))
						{
							string op = entitySearch.Expressions[idxField + 1].Value.ToString();
							object value = entitySearch.Expressions[idxField + 2].Value;
							if (!value.IsNullOrEmpty())
							{
								if (op == "Like")
								{
									string inValue = value.ToString();
									if (inValue.Right(1) == "%" && inValue.Left(1) == "%")
									{
										inValue = inValue.Replace("%", "");
										op = "Contains";
									}
									else if (inValue.Left(1) == "%")
									{
										inValue = inValue.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										inValue = inValue.Replace("%", "");
										op = "StartsWith";
									}
									value = inValue;
								}

                                switch (op)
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
                                        query = query.Where(r => (r.TabelaRep.Contains(tmpTabelaRep7)));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => (r.TabelaRep.StartsWith(tmpTabelaRep8)));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => (r.TabelaRep.EndsWith(tmpTabelaRep9)));
                                        break;
                                }
							}
						}
                    } 
				}
			}
		}
        /// <summary>
        /// Delegates to GetPagedLojaHistoricoVenda under a different side-effect flag.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
        public IQueryable<LojaHistoricoVenda> GetJsonPagedLojaHistoricoVenda(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaHistoricoVenda(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filtered search that returns one page. Rows are ordered by filial, sale date and ticket
        /// before paging, so consecutive pages neither overlap nor skip rows as long as that key is
        /// unique.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaHistoricoVendaQueryCustomAuthorization()]
		public IQueryable<LojaHistoricoVenda> GetPagedLojaHistoricoVenda(string serializedEntitySearch, int skip, int take)
		{
            List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchFieldKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaHistoricoVenda), true);
            entitySearchFieldKeyList.GetEntityQueryExpression(ref filterExpression, objectParameters);

            if (String.IsNullOrEmpty(filterExpression))
                filterExpression = "true";


			// The ordering is applied to the store rows before the projection. LINQ to Entities
			// accepts Skip only on sorted input, and a fixed order keeps page boundaries stable
			// between calls.
			IOrderedQueryable<LOJA_HISTORICO_VENDA> lojaHistoricoVenda = ObjectContext.LOJA_HISTORICO_VENDA.Where(filterExpression, objectParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.TICKET);
            IQueryable<LojaHistoricoVenda> result = lojaHistoricoVenda.Select(entity0 => new LojaHistoricoVenda() { CodigoCliente = entity0.CODIGO_CLIENTE, CodigoDesconto = entity0.CODIGO_DESCONTO, CodigoFilial = entity0.CODIGO_FILIAL, CodigoTabPreco = entity0.CODIGO_TAB_PRECO, DataDigitacao = entity0.DATA_DIGITACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, DataVenda = entity0.DATA_VENDA, Desconto = entity0.DESCONTO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, OperacaoVenda = entity0.OPERACAO_VENDA, Periodo = entity0.PERIODO, QtdeTotal = entity0.QTDE_TOTAL, QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, TicketImpresso = entity0.TICKET_IMPRESSO, TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA, ValorCancelado = entity0.VALOR_CANCELADO, ValorPago = entity0.VALOR_PAGO, ValorTiket = entity0.VALOR_TIKET, ValorTroca = entity0.VALOR_TROCA, ValorVendaBruta = entity0.VALOR_VENDA_BRUTA, Vendedor = entity0.VENDEDOR, FiltroRep = (("CODIGO_FILIAL=" + entity0.CODIGO_FILIAL) + "{#}DATA_VENDA=" + ((((System.Data.Objects.SqlClient.SqlFunctions.DateName("year", entity0.DATA_VENDA) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("month", entity0.DATA_VENDA)) + "/") + System.Data.Objects.SqlClient.SqlFunctions.DateName("day", entity0.DATA_VENDA)).Trim()) + "{#}TICKET=" + entity0.TICKET, TabelaRep = "LOJA_HISTORICO_VENDA" });
            
			SetLojaHistoricoVendaBusinessFilter(ref result, entitySearchList);
			// Paging comes after the business filter, so pages count only the rows that pass it.
			// For example, skip 20 and take 10 return the 21st to 30th matching rows in that
			// order.
			result = result.Skip(skip).Take(take);
			// OnSearching sees the already-paged query and passes true, as the NoAssociations
			// variants do.
			LojaHistoricoVenda.OnSearching(ref result, true, entitySearchList);
            
			return result;
        }

        /// <summary>
        /// Returns the number of rows matching the search's Entity SQL filter. An empty or null
        /// search counts the whole table.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
		public int GetLojaHistoricoVendaCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string filterExpression = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchFieldKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaHistoricoVenda), true);
			entitySearchFieldKeyList.GetEntityQueryExpression(ref filterExpression, objectParameters);

			if (String.IsNullOrEmpty(filterExpression))
				filterExpression = "true";

			ObjectQuery<LOJA_HISTORICO_VENDA> lojaHistoricoVenda = ObjectContext.LOJA_HISTORICO_VENDA.Where(filterExpression, objectParameters.ToArray());
			// Projecting to a constant lets the store count rows without selecting any columns.
			return lojaHistoricoVenda.Select(entity => 1).Count();
		}

        /// <summary>
        /// Called by the base submit pipeline for each update entry. ApplyChanges receives no
        /// original entity, and nothing is written until PersistChangeSet saves the context.
        /// </summary>
        [LojaHistoricoVendaUpdateCustomAuthorization()]
		[UpdateAttribute]
		public void UpdateLojaHistoricoVenda(LojaHistoricoVenda entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
		}

        /// <summary>
        /// Called by the base submit pipeline for each insert entry. The key the entity carries
        /// here is what Submit later records as TempValue before RefreshKeys.
        /// </summary>
        [InsertAttribute()]
        [LojaHistoricoVendaInsertCustomAuthorization()]
		public void InsertLojaHistoricoVenda(LojaHistoricoVenda entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
		}

        /// <summary>
        /// Called by the base submit pipeline for each delete entry, with no original entity passed
        /// to ApplyChanges.
        /// </summary>
        [LojaHistoricoVendaDeleteCustomAuthorization()]
        [DeleteAttribute()]
		public void DeleteLojaHistoricoVenda(LojaHistoricoVenda entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
		}

    }
}
