/*
 * Exposes the LOJAS_VAREJO table of the POS9522 Entity Framework model as LojasVarejo objects
 * through a WCF RIA Services domain service, with listing, search, paging, counting, metadata and
 * insert/update/delete. Every search path does the same steps: it parses a serialized EntitySearch
 * list into an Entity SQL predicate plus parameters, filters the table, projects rows into
 * LojasVarejo, then narrows on the computed FiltroRep and TabelaRep properties and passes the
 * query to LojasVarejo.OnSearching. Writes go through the overridden Submit. The base Submit calls
 * PersistChangeSet, which opens the TransactionScope that Submit later completes and disposes.
 * While SaveEntities has set _controlKeyMapping, Submit also records each entity's key before and
 * after refresh. The object context is either supplied to a constructor or built lazily by
 * CreateObjectContext from the connection string and headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.Data;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9522.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9002.BO.LjEtlLojasVarejo
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    /// <summary>
    /// The service is callable from clients, is checked by its custom authorization attribute, and
    /// is registered under a domain identifier with MethodPatchingCodeProcessor as its code
    /// processor.
    /// </summary>
    [EnableClientAccess()]
	[LjEtlLojasVarejoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojasVarejoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLojasVarejoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities clears it at the
        /// start of each call and returns this same list instance, so a later SaveEntities call
        /// also empties the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// When true, Submit records one DataKeyMapping per change-set entry. Only SaveEntities
        /// sets it, and only for the duration of its Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;

        #region Propriedades

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9522 when CreateObjectContext builds the context. It has no effect
        /// when a context was supplied to the constructor.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// All shorter constructors delegate to the three-argument one, filling the missing
        /// arguments with an empty connection string and null context or headers.
        /// </summary>
        public LjEtlLojasVarejoDomainService() : this("", null, null)
        {
        }

        public LjEtlLojasVarejoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public LjEtlLojasVarejoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public LjEtlLojasVarejoDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// When dataContext is non-null, CreateObjectContext returns it unchanged, so
        /// connectionString and Headers are then not used to build a context.
        /// </summary>
        public LjEtlLojasVarejoDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits a list of raw change-set entries and returns the temporary-to-real key pairs
        /// gathered during the save. An empty list returns null rather than an empty list, so
        /// callers must handle null. For example, an inserted entity holding key -1 that the
        /// database assigns 57 yields a mapping with TempValue -1 and RealValue 57.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();

            // Must be set before Submit, because Submit reads the flag for every entry while it
            // walks the change set.
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }
    
        #endregion

        #region Inicializações

        private POS9522 dataContext;
        private string connectionString;
        private bool _isInitialized;

        /// <summary>
        /// The _isInitialized guard makes only the first call effective. Later calls, including
        /// those made by the SubmitData overloads, keep the first DomainServiceContext and
        /// AuthorizationContext.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Authorization checks run against a service provider that wraps this service
                // instance.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojasVarejoServiceProvider(this));
                
                this._isInitialized = true;
            }
        }

        // Create the ObjectContext
        protected override POS9522 CreateObjectContext()
        {
            // The context is built only on first use. CommandTimeout is set to Int32.MaxValue
            // seconds, which in effect disables the command timeout.
            if (dataContext == null)
            {
                this.dataContext = new ExtendedPOS9522(connectionString, Headers);
                this.dataContext.CommandTimeout = Int32.MaxValue;
                (this.dataContext as ObjectContext).RefreshMetadata();
            }

            // Every later access to ObjectContext returns this cached instance.
            return dataContext;
        }

        #endregion

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set stored at the start of the most recent Submit, or null before
            // any Submit.
            return currentChangeSet;
        }

        [Ignore()]
        public POS9522 GetEDM()
        {
            // ObjectContext comes from the base class, which obtains it through
            // CreateObjectContext.
            return ObjectContext;
        }

        #region IDataServiceContext Members

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change in the object context and does not touch the database.
            // SaveCustomChanges must be called afterwards to persist it.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }


        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one change as a single change-set entry with id 0. The ChangeOperation is
            // mapped to DomainOperation by member name through Enum.Parse, which throws
            // ArgumentException if the name is not a DomainOperation member.
            ChangeSetEntry[] entries = new ChangeSetEntry[]{
                new ChangeSetEntry(0,changedEntity,originalEntity,(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Initialize must run before Submit so the base domain service has a context and
            // authorization is set up.
            this.Initialize(context);

            Submit(new ChangeSet(entries));
        }

        
        
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is initialized or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so ids run from 0 to Count-1. The operation
                // is mapped by name in the same way as the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            Submit(new ChangeSet(changeSetEntries));
        }


        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves everything staged in the object context, for example by AddCustomChanges.
            // After the save the context's entries are accepted as unchanged.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Extensibilidade Customizações

        /// <summary>
        /// Submit calls these hooks in a fixed order. AdjustHierarchyForSaving runs first, then
        /// OnValidatingChanges; a false result there makes Submit return false before anything is
        /// saved. OnSavingChanges follows, then OnTransactingChanges from PersistChangeSet, then
        /// OnTransactedChanges before the commit, and OnSavedChanges last, outside the transaction.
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
        
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion

        #region Customização

        /// <summary>
        /// Submete lista de alterações no banco (Insert, Update, Delete).
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool save = false;

            try
            {
				// Stores the adjusted set so that GetChangeSet can return it while, and after, the
				// submission runs.
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Executa uma ação antes da validação.
                if (!OnValidatingChanges(changeSet))
                {
                    // Returns before base.Submit, so no transaction scope has been opened and
                    // OnSavedChanges does not run.
                    return false;
                }

                // Executa uma ação antes do SaveChanges.
                OnSavingChanges(changeSet);

                // The base Submit authorizes and validates the set, runs the Insert, Update and
                // Delete methods below, and then calls PersistChangeSet. If validation or
                // authorization fails, PersistChangeSet is not reached and transactionScope stays
                // null.
                save = base.Submit(changeSet);

                // Executa uma ação antes do TransactedSaveChanges.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // This block runs only when the set has no errors and PersistChangeSet opened
                    // a scope. In any other case the scope is disposed in finally without
                    // Complete, and the transaction rolls back.
                    object keyValue = null;
                    object tempKeyValue = null;
                    string keyProperty = string.Empty;
                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Reads only the first key property of the entry's type, before
                            // RefreshKeys. The name is looked up again for every entry, so change
                            // sets that mix entity types are handled.
                            keyProperty = (item.Entity.GetType()).GetKeyProperties().First();
                            tempKeyValue = item.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only Insert entries that derive from Entity are refreshed, so their
                        // store-generated key is copied back onto the object.
                        if (item.Entity is Entity && (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert))
                        {
                            (item.Entity as Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after the refresh. For entries that were not refreshed, both
                            // values are read from the same unrefreshed object.
                            keyValue = item.Entity.GetPropertyValue(keyProperty);

                            // A mapping is added for every entry in the set, including updates and
                            // deletes, not only inserts.
                            this._keyMappings.Add(new DataKeyMapping ()
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = keyValue,
                                TempValue = tempKeyValue
                            });
                        }
                    }

					// Runs inside the open transaction, so work done here is committed or rolled
					// back together with the save.
					OnTransactedChanges(changeSet);
					// Complete only marks the transaction for commit. The commit itself happens
					// when the scope is disposed in finally.
					transactionScope.Complete();
                }
            }
            catch (Exception E)
            {
                // Every exception is rethrown as a DomainException. It carries E's message and E's
                // own InnerException, not E itself.
                throw new DomainException(E.Message, E.InnerException);
            }
            finally
            {
                // Disposing the scope commits it if Complete ran and otherwise rolls it back. The
                // field is then reset to null so the next Submit starts without a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Executa uma ação após o SaveChanges.
            OnSavedChanges(changeSet);

            // The result is the value of base.Submit. OnSavedChanges above is reached only when no
            // exception escaped.
            return save;
        }

        // Escopo da transação.
        private TransactionScope transactionScope;

        private ChangeSet currentChangeSet;

        /// <summary>
        /// Called by base.Submit after the Insert, Update and Delete methods have staged their
        /// changes. TransactionScopeOption.Required joins an ambient transaction if one exists and
        /// otherwise creates a new one, using ReadCommitted isolation. Submit completes and
        /// disposes the scope afterwards.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Executa uma ação antes do TransactingSaveChanges.
            OnTransactingChanges(ChangeSet);

            // The base LinqToEntities implementation saves the object context, so the database
            // writes run inside the scope opened above.
            bool operations = base.PersistChangeSet();

            return operations;
        }

        #endregion


        /// <summary>
        /// Método responsável por devolver os tipos de entidades (serialized)
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(String entityName)
        {
            // Delegates to GetMetaData. The two methods differ only in HasSideEffects, which lets
            // clients call the same operation through GET (false) or POST (true).
            return GetMetaData(entityName);
        }



        /// <summary>
        /// Método responsável por devolver os tipos de entidades (serialized)
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(String entityName)
        {
            // Only an entityName that InList matches against the full LojasVarejo type name yields
            // an entry. Any other name produces an empty list, which is still serialized and
            // returned.
            List<BeltaroEntityReferenceInfo> entityTypes = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojasVarejo.LojasVarejo"))
            {
                entityTypes.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojasVarejo",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojasVarejo",
                    ParentClassName = null,
                    DisplayName = "LojasVarejo",
                    ClearMethodName = "ClearLojasVarejo",
                    QueryMethodName = "GetPagedLojasVarejo",
                    CountingMethodName = "GetLojasVarejoCounting",
                    Properties = typeof(LjEtlLojasVarejo.LojasVarejo).GetFunctionalPoints()
                });
            }
            // The entry names the clear, paged-query and counting methods of this service, so a
            // client can call them by name. Properties comes from the type's GetFunctionalPoints.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityTypes);
        }

        #region Clear

        /// <summary>
        /// Devolve entidades vazias (serialized)
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojasVarejo> ClearJsonLojasVarejo()
        {
            return this.ClearLojasVarejo();
        }

        /// <summary>
        /// Devolve entidades vazias
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojasVarejo> ClearLojasVarejo()
        {
            // Always returns a list holding exactly one LojasVarejo created with its default
            // constructor.
            return new List<LojasVarejo> { new LojasVarejo() };
        }

        #endregion

        #region Query

        

        /// <summary>
        /// Returns all entities (serialized)
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejo()
        {
            return GetLojasVarejo();
        }

        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejo()
        {
            // Rows are ordered by DATA_PARA_TRANSFERENCIA and projected into LojasVarejo.
            // FiltroRep is built from the branch code, so a CODIGO_FILIAL of 5 gives
            // "CODIGO_FILIAL=5". TabelaRep is always the constant "LOJAS_VAREJO".
            var query = this.ObjectContext.LOJAS_VAREJO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                    .Select(entity0 => new LojasVarejo()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaDav = entity0.SEQUENCIA_DAV,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaFatura = entity0.SEQUENCIA_FATURA,
                SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
                SequenciaVendaSat = entity0.SEQUENCIA_VENDA_SAT,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                TabelaRep = "LOJAS_VAREJO",
            });
            
                        // The query is returned unexecuted after OnSearching may replace it
                        // through ref. This variant passes false and an empty search list.
                        LojasVarejo.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return query;
        }

        /// <summary>
        /// Returns all entities (serialized) without Auto Association
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoNoAssociations()
        {
            return GetLojasVarejoNoAssociations();
        }

        [LojasVarejoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejoNoAssociations()
        {
            var query = this.ObjectContext.LOJAS_VAREJO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                    .Select(entity0 => new LojasVarejo()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaDav = entity0.SEQUENCIA_DAV,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaFatura = entity0.SEQUENCIA_FATURA,
                SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
                SequenciaVendaSat = entity0.SEQUENCIA_VENDA_SAT,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                TabelaRep = "LOJAS_VAREJO",
            });
            
                        // Same projection as GetLojasVarejo. The only difference is that
                        // OnSearching receives true here.
                        LojasVarejo.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return query;
        }

        #endregion

        #region QueryByEntitySearchId

        /// <summary>
        /// Add EntitySearch by Id in cache
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // Stores the serialized search text under the GUID's string form, passing 8 through to
            // AddWebCache. A later GetLojasVarejoByEntitySearchId call with the same GUID reads it
            // back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove EntitySearch by Id in cache
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Returns all entities by EntitySearchId searched (serialized)
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry, or one that is not a string, becomes null through the as cast
            // and is passed unchanged to the search method's IsNullOrEmpty check.
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojasVarejoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Returns all entities by EntitySearchId searched (serialized) without Auto Association
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetLojasVarejoByEntitySearchId, but the search runs through the
            // NoAssociations path.
            String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojasVarejoByEntitySearchNoAssociations(searchDefinition);
        }



        #endregion

        #region QueryByExample

        /// <summary>
        /// Returns all entities By Example
        /// </summary>
        [Ignore()]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExample(LojasVarejo entity)
        {
            // The example entity's values become an EntitySearch list. The list is serialized and
            // fed through the string-based search, so an example search follows exactly the same
            // path as a client search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

		 /// <summary>
        /// Returns all entities By Example without Auto Association
        /// </summary>
        [Ignore()]
        public IEnumerable<LojasVarejo> GetLojasVarejoByExampleNoAssociations(LojasVarejo entity)
        {
            // Same round trip as GetLojasVarejoByExample, ending in the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region QueryByEntitySearch

        /// <summary>
        /// Returns all entities (DMO) searched (serialized)
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearch(String serializedEntitySearch)
        {
            return GetLojasVarejoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Returns all entities (DMO) searched (serialized)
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearch(String serializedEntitySearch)
        {
            // Serialized search text becomes an EntitySearch list, and empty input gives an empty
            // list. The untouched list is kept for SetLojasVarejoBusinessFilter and OnSearching.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
		    List<ObjectParameter> parameterList = new List<ObjectParameter>();
		    // The list returned by ReplaceFieldToFilterDataKey, not the original, is what builds
		    // the Entity SQL predicate text and its ObjectParameter list.
		    List<EntitySearch> entitySearchListChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListChanged, ref queryWhere, parameterList);
            
            // An empty predicate becomes "true", so Where still gets a valid Entity SQL expression
            // and every row is returned.
            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            // The Entity SQL filter is applied to the table query before OrderBy and Select,
            // because the predicate refers to LOJAS_VAREJO columns rather than the projected
            // LojasVarejo properties.
            var query = this.ObjectContext.LOJAS_VAREJO.Where(queryWhere, parameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                    .Select(entity0 => new LojasVarejo()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaDav = entity0.SEQUENCIA_DAV,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaFatura = entity0.SEQUENCIA_FATURA,
                SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
                SequenciaVendaSat = entity0.SEQUENCIA_VENDA_SAT,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                TabelaRep = "LOJAS_VAREJO",
            });

            // Adds LINQ conditions on the projected FiltroRep and TabelaRep properties, taken from
            // the original search list.
            SetLojasVarejoBusinessFilter(ref query, entitySearchList);

            LojasVarejo.OnSearching(ref query, false, entitySearchList);

            return query;
        }

		 /// <summary>
        /// Returns all entities (DMO) searched (serialized) without Auto Association
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Returns all entities (DMO) searched (serialized) without Auto Association
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Same steps as GetLojasVarejoByEntitySearch. The only difference is that OnSearching
            // below receives true.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
		    List<ObjectParameter> parameterList = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListChanged, ref queryWhere, parameterList);
            
            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            var query = this.ObjectContext.LOJAS_VAREJO.Where(queryWhere, parameterList.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                                    .Select(entity0 => new LojasVarejo()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaDav = entity0.SEQUENCIA_DAV,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaFatura = entity0.SEQUENCIA_FATURA,
                SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
                SequenciaVendaSat = entity0.SEQUENCIA_VENDA_SAT,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                TabelaRep = "LOJAS_VAREJO",
            });

            SetLojasVarejoBusinessFilter(ref query, entitySearchList);

            LojasVarejo.OnSearching(ref query, true, entitySearchList);

            return query;
        }

		[Ignore()]
		private void SetLojasVarejoBusinessFilter(ref IQueryable<LojasVarejo> query, List<EntitySearch> entitySearchList)
		{
			// Only searches whose EntityName is "LojasVarejo" are used. Each one is scanned for a
			// Field expression followed by Operator and Value expressions. Every match adds one
			// more Where, so several conditions combine with AND. An empty search list leaves the
			// query unchanged.
			if (entitySearchList.Count > 0)
			{
				foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojasVarejo"))
				{
					// A field matches by property name or by the projection text that produces
					// FiltroRep.
					foreach(EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJAS_VAREJO.CODIGO_FILIAL")))
					{
						// IndexOf returns the position of the first expression equal to the
						// matched one, and the two following positions are read as its operator
						// and value.
						int index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						// The index + 2 bound and the name checks skip any field not followed by
						// an Operator and a Value expression, instead of reading past the list.
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index+1].Name == "Operator" && entitySearch.Expressions[index+2].Name == "Value")
						{

							String tmpOperator = entitySearch.Expressions[index+1].Value.ToString();
							object tmpValueObject = entitySearch.Expressions[index+2].Value;
							// A null or empty value drops this condition rather than filtering on
							// it.
							if (!tmpValueObject.IsNullOrEmpty())
							{
								if (tmpOperator == "Like")
								{
									string stringValue = tmpValueObject.ToString();
									// A Like value is turned into a string method by where its %
									// signs sit, and every % is then removed. For example, %12%
									// becomes Contains 12, %12 becomes EndsWith 12, and 12% or
									// plain 12 becomes StartsWith 12.
									if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										tmpOperator = "Contains";
									}
									else if (stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										tmpOperator = "EndsWith";
									}
									else
									{
										stringValue = stringValue.Replace("%","");
										tmpOperator = "StartsWith";
									}
									tmpValueObject = stringValue;
								}

								string tmpFiltroRep1 = string.Empty;
								string tmpFiltroRep2 = string.Empty;
								string tmpFiltroRep7 = string.Empty;
								string tmpFiltroRep8 = string.Empty;
								string tmpFiltroRep9 = string.Empty;

							    // Only ==, !=, Contains, StartsWith and EndsWith add a condition,
							    // and any other operator is ignored. For == and !=, the value is
							    // cast to string, which throws InvalidCastException if it is not a
							    // string.
							    switch (tmpOperator)
							    {
									case "==":
										// Each case copies the value into its own local, so the
										// lambda captures that local and not a variable reassigned
										// later.
										tmpFiltroRep1 = (string)tmpValueObject;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										tmpFiltroRep2 = (string)tmpValueObject;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										tmpFiltroRep7 = (string)tmpValueObject;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										tmpFiltroRep8 = (string)tmpValueObject;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										tmpFiltroRep9 = (string)tmpValueObject;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
							    }
							}
						}
					}

					// Same scan for TabelaRep. Because the projection sets it to the constant
					// "LOJAS_VAREJO", == "LOJAS_VAREJO" keeps every row, while == with any other
					// value keeps none.
					foreach(EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJAS_VAREJO'")))
					{
						int index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index+1].Name == "Operator" && entitySearch.Expressions[index+2].Name == "Value")
						{

							String tmpOperator = entitySearch.Expressions[index+1].Value.ToString();
							object tmpValueObject = entitySearch.Expressions[index+2].Value;
							if (!tmpValueObject.IsNullOrEmpty())
							{
								if (tmpOperator == "Like")
								{
									string stringValue = tmpValueObject.ToString();
									if (stringValue.Right(1) == "%" && stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										tmpOperator = "Contains";
									}
									else if (stringValue.Left(1) == "%")
									{
										stringValue = stringValue.Replace("%","");
										tmpOperator = "EndsWith";
									}
									else
									{
										stringValue = stringValue.Replace("%","");
										tmpOperator = "StartsWith";
									}
									tmpValueObject = stringValue;
								}

								string tmpTabelaRep1 = string.Empty;
								string tmpTabelaRep2 = string.Empty;
								string tmpTabelaRep7 = string.Empty;
								string tmpTabelaRep8 = string.Empty;
								string tmpTabelaRep9 = string.Empty;

							    switch (tmpOperator)
							    {
									case "==":
										tmpTabelaRep1 = (string)tmpValueObject;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										tmpTabelaRep2 = (string)tmpValueObject;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										tmpTabelaRep7 = (string)tmpValueObject;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										tmpTabelaRep8 = (string)tmpValueObject;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										tmpTabelaRep9 = (string)tmpValueObject;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
							    }
							}
						}
					}
				}
			}
		}

		#endregion

		#region QueryByEntitySearchWithPage

		/// <summary>
        /// Returns all entities (DMO) searched (serialized) with pagination
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetJsonPagedLojasVarejo(String serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedLojasVarejo, differing only in HasSideEffects.
            return GetPagedLojasVarejo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns all entities (DMO) searched (serialized) with pagination
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization()]
        public IQueryable<LojasVarejo> GetPagedLojasVarejo(String serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
		    List<ObjectParameter> parameterList = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListChanged, ref queryWhere, parameterList);
            
            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            // The paged query is ordered by CODIGO_FILIAL, unlike the unpaged searches. LINQ to
            // Entities needs an ordered query before Skip, and this ordering decides which rows
            // fall on each page.
            var query = this.ObjectContext.LOJAS_VAREJO.Where(queryWhere, parameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL)
                                    .Select(entity0 => new LojasVarejo()
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                SenhaTecnica = entity0.SENHA_TECNICA,
                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                SequenciaDav = entity0.SEQUENCIA_DAV,
                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                SequenciaFatura = entity0.SEQUENCIA_FATURA,
                SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                SequenciaTicket = entity0.SEQUENCIA_TICKET,
                SequenciaVendaSat = entity0.SEQUENCIA_VENDA_SAT,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                TabelaRep = "LOJAS_VAREJO",
            });

            // Skip and Take are applied after the business filter, so FiltroRep and TabelaRep
            // conditions are applied before the page is cut.
            SetLojasVarejoBusinessFilter(ref query, entitySearchList);

            // For example, skip 20 and take 10 return rows 21 to 30 of the filtered,
            // CODIGO_FILIAL-ordered result.
            query = query.Skip(skip).Take(take);

            // OnSearching receives the query after the page has already been cut, with true as its
            // flag.
            LojasVarejo.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        #endregion


        #region Counting

        /// <summary>
        /// Returns the LojasVarejo counting searched by entitySearch (serialized)
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojasVarejoCounting(String serializedEntitySearch) 
        {
            // Builds the same Entity SQL predicate as the search methods.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
		    List<ObjectParameter> parameterList = new List<ObjectParameter>();
		    List<EntitySearch> entitySearchListChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasVarejo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListChanged, ref queryWhere, parameterList);
            
            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            // Only the Entity SQL predicate is applied here. SetLojasVarejoBusinessFilter and
            // OnSearching are not called, so conditions they add are not reflected in this count.
            System.Data.Objects.ObjectQuery<LOJAS_VAREJO> query = base.ObjectContext.LOJAS_VAREJO.Where(queryWhere, parameterList.ToArray());

            // Count executes the query immediately and returns the number of matching rows, for
            // example 0 when nothing matches.
            return query.Select(entity => 1).Count();
        }

        #endregion

        #region Update/Delete/Insert

        /// <summary>
        /// Updates a specific entity
        /// </summary>
        [Update()]
        [LojasVarejoUpdateCustomAuthorization()]
        public void UpdateLojasVarejo(LojasVarejo entity)
        {
            // Called by base.Submit for each Update entry. It only stages the change on the object
            // context, with a null original, and PersistChangeSet then writes it inside the
            // transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a new entity
        /// </summary>
        [Insert()]
        [LojasVarejoInsertCustomAuthorization()]
        public void InsertLojasVarejo(LojasVarejo entity)
        {
             // Called by base.Submit for each Insert entry. The generated key is read back later
             // by RefreshKeys in Submit.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a specified entity
        /// </summary>
        [Delete()]
        [LojasVarejoDeleteCustomAuthorization()]
        public void DeleteLojasVarejo(LojasVarejo entity)
        {
             // Called by base.Submit for each Delete entry. It stages the removal, which
             // PersistChangeSet saves.
             entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion
    
    }
}
