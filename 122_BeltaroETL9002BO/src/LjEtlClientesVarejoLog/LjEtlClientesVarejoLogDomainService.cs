/*
 * Exposes rows of the CLIENTES_VAREJO_LOG table as ClientesVarejoLog objects through a RIA
 * Services domain service, with plain, searched, paged and counted queries, cached search
 * definitions, insert, update and delete, and ways to submit changes from server code. The
 * searching queries share one path: a serialized EntitySearch list is turned into an Entity SQL
 * predicate with parameters, the matching rows are projected into ClientesVarejoLog, a LINQ filter
 * is added for the FiltroRep and TabelaRep fields, and ClientesVarejoLog.OnSearching gets the last
 * say. Writes go through Submit, which calls base.Submit; that call reaches PersistChangeSet,
 * which opens a TransactionScope kept in a field. Submit then refreshes keys of inserted entities,
 * completes the scope when the change set has no errors, and disposes it in every case.
 * SaveEntities turns key mapping on for one Submit so the first key value of each entry is
 * recorded before and after that refresh.
 */
#region Using Directives

using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using Beltaro.POS9531.EDM;
using System.Transactions;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoLog
{
    // Implements application logic using the POS9531 context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLogDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlClientesVarejoLogDomainServiceCustomAuthorization]
    public class LjEtlClientesVarejoLogDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {

		
        #region Contexto

        /// <summary>
        /// True only while SaveEntities is running its Submit call. Submit checks it to decide
        /// whether to record a DataKeyMapping for each change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either supplied by a constructor or created on first use by CreateObjectContext. Once
        /// set, the same context serves every later query and save on this instance.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build the context itself, that is when no
        /// context was passed to a constructor.
        /// </summary>
        private string connectionString;
		
        #endregion

        #region Properties

        public bool IsSecure { get; set; }

		/// <summary>
		/// Passed to ExtendedPOS9531 when CreateObjectContext builds the context, so headers must
		/// be set before the first ObjectContext access to have any effect there.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		#endregion
		
		#region Construtores

        /// <summary>
        /// All the shorter constructors chain into the three-argument one, filling the missing
        /// arguments with an empty connection string or null.
        /// </summary>
        public LjEtlClientesVarejoLogDomainService()
            : this("", null, null)
        {
        }

        public LjEtlClientesVarejoLogDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlClientesVarejoLogDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlClientesVarejoLogDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// Reused across calls: SaveEntities clears this same list instance and returns it, so a
        /// list returned earlier is emptied and refilled by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its arguments; no context is opened here. A null dataContext defers creation
        /// to CreateObjectContext.
        /// </summary>
        public LjEtlClientesVarejoLogDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
		
		#endregion
		
		#region Métodos 


        /// <summary>
        /// Submits a batch and returns, for each entry, the entity type name with its first key
        /// value before and after the save. Returns null, not an empty list, when there are no
        /// entries, and Submit is not called then.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clearing first keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // The flag set just before this call is what makes Submit fill _keyMappings while it
            // walks the saved entries.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Guards Initialize so the base initialization and the AuthorizationContext are set up
        /// once per instance, even though both SubmitData overloads call Initialize every time.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Later calls are ignored, so the DomainServiceContext from the first call stays in effect
        /// for the life of this instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // AuthorizationContext is not initialized by base class automatically
                AuthorizationContext = new AuthorizationContext(new LjEtlClientesVarejoLogServiceProvider(this));
                this._isInitialized = true;
            }
        }


        /// <summary>
        /// Called by the base class when ObjectContext is first needed. A context given to a
        /// constructor is returned as is; otherwise one is built from connectionString and Headers,
        /// given the largest command timeout Int32 allows, and has RefreshMetadata called on it
        /// before first use.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers);
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Returns the change set stored by the most recent Submit call, or null if Submit has not
        /// run on this instance yet.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext triggers CreateObjectContext on first access, so this also creates
        /// the context when none exists yet.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the object context without saving. Pair it with
        /// SaveCustomChanges to write the change; neither call goes through Submit, so the
        /// transaction scope and hooks there are not used.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }


        /// <summary>
        /// Lets server code submit a single change without a RIA client request. The service is
        /// initialized with the given context before Submit, since Submit relies on an initialized
        /// service.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is turned into DomainOperation by name, so Enum.Parse throws
            // ArgumentException for any ChangeOperation member with no DomainOperation member of
            // the same name. The entry id is always 0 here.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity
                                                    , (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// An empty list returns at once, before Initialize, so nothing is initialized or
        /// submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions, so the first change gets id 0, the second id
                // 1, and so on; each operation is mapped by name as in the single-entity overload.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                                                         (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges (or other code) put in the object context and accepts
        /// those changes afterwards, outside the TransactionScope used by Submit.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit returns false without saving when this returns false; as written it always
        /// returns true, so the check never stops a submit.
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
        /// Runs first in Submit, and its result replaces the change set for all later steps and for
        /// GetChangeSet. As written it hands the change set back unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            //Precisa desse método para adicionar ou alterar entidades no changeSet
            return changeSet;
        }

        #region ==========Métodos específicos para WCFDataService=============

        /// <summary>
        /// Set by each Submit call and read back through GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Runs the change set through the local hooks and the base submit, finishes the
        /// transaction opened in PersistChangeSet, and returns the base Submit result. Returning
        /// false from OnValidatingChanges ends the call before base.Submit and skips
        /// OnSavedChanges.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool changes = false;
            try
            {
                //Adiciona situações especiais no changeSet 
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                //Faz validações e joga excessão caso ocorra. 
                if (!this.OnValidatingChanges(changeSet)) 
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                // base.Submit is where PersistChangeSet runs and assigns transactionScope. If
                // PersistChangeSet does not run, the field stays null and the key and commit block
                // below is skipped.
                changes = base.Submit(changeSet);

                // The transaction is committed only when the change set has no errors and a scope
                // was opened. In any other case the finally block disposes the scope without
                // Complete, which rolls back what PersistChangeSet wrote.
                if ((!changeSet.HasError) && (!transactionScope.IsNull()))
                {
                    object tempValue = null, realValue = null;
                    string keyName = string.Empty;
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The key value is read before RefreshKeys so it can be paired with the
                        // value read afterwards. Only the first key property of the entity type is
                        // recorded.
                        if (this._controlKeyMapping)
                        {
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }
    
                        // Keys are refreshed only for inserted Beltaro.Data.Entity instances;
                        // updates and deletes keep their key, so their TempValue and RealValue
                        // come out equal.
                        if ((changeSetEntry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
                        {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            // For an inserted entity, a temporary key of 0 that becomes 57 in the
                            // database gives TempValue 0 and RealValue 57; the entity type full
                            // name tells callers which type the pair belongs to.
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completes the ambient transaction; the actual commit happens when the scope
                    // is disposed in the finally block below.
                    transactionScope.Complete();
                }
            }
            catch (Exception e) //Tenta capturar exceções do próprio Framework e enviar para o Silverlight.
            {
                // Any failure, including one from base.Submit or Complete, is rethrown as a
                // DomainException carrying e's message and e's inner exception. The finally block
                // still runs first, so an open scope is disposed and its work rolled back.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and clearing the field here means every Submit starts with no scope,
                // and a later Submit cannot reuse a scope from an earlier one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only after a submit that got past validation without throwing, whether or not
            // the change set had errors.
            OnSavedChanges(changeSet);

            return changes;
        }

        /// <summary>
        /// Shared between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it. It is non-null only between those two points of a single Submit.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Opens the transaction before the base class saves the change set, so the save runs
        /// inside an ambient ReadCommitted transaction (joining one already open, since the option
        /// is Required). The scope is left open on purpose: Submit decides whether to complete it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            // ChangeSet here is the base class property for the change set being processed, which
            // is the one Submit passed to base.Submit.
            this.OnTransactingChanges(ChangeSet);
            bool persisted = base.PersistChangeSet();

            return persisted;
        }

        #endregion

        #region "Métodos - ClientesVarejoLog"

        /// <summary>
        /// Same result as GetMetaData; the two differ only in the HasSideEffects flag on the Invoke
        /// attribute.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

		[Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Only the exact full type name of ClientesVarejoLog is recognized. Any other name
            // leaves the list empty, and an empty list is serialized and returned.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlClientesVarejoLog.ClientesVarejoLog"))
            {
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ClientesVarejoLog",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlClientesVarejoLog",
                    ParentClassName = null,
                    DisplayName = "ClientesVarejoLog",
                    ClearMethodName = "ClearClientesVarejoLog",
                    QueryMethodName = "GetPagedClientesVarejoLog",
                    CountingMethodName = "GetClientesVarejoLogCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlClientesVarejoLog.ClientesVarejoLog"), false)
                });
            }

            // The result is a string produced by SerializationManager, not the list itself, so
            // callers must deserialize it with the same serializer.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ClientesVarejoLog> ClearJsonClientesVarejoLog()
        {
            return this.ClearClientesVarejoLog();
        }

        /// <summary>
        /// Returns a list holding one newly constructed ClientesVarejoLog, with whatever defaults
        /// its constructor sets, and does not touch the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ClientesVarejoLog> ClearClientesVarejoLog()
        {
            return new List<ClientesVarejoLog>()
                {
                    new ClientesVarejoLog()
                };
        }

        [Query(HasSideEffects = false)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetJsonClientesVarejoLog()
        {
            return this.GetClientesVarejoLog();
        }

        /// <summary>
        /// Returns every row, projected into ClientesVarejoLog. The query is not run here; it runs
        /// when the caller enumerates it, and OnSearching may still change it first.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetClientesVarejoLog()
        {
            ObjectSet<Beltaro.POS9531.EDM.CLIENTES_VAREJO_LOG> queryResult = this.ObjectContext.CLIENTES_VAREJO_LOG;

            // FiltroRep and TabelaRep are not read from any column: every projected object gets an
            // empty FiltroRep and the table name as TabelaRep. SetClientesVarejoLogBusinessFilter
            // in the searching queries filters on these two values.
            IQueryable<ClientesVarejoLog> query = queryResult.Select(entity0 => new ClientesVarejoLog { Bairro = entity0.BAIRRO, Cep = entity0.CEP, Cidade = entity0.CIDADE, ClienteVarejo = entity0.CLIENTE_VAREJO, CodigoCliente = entity0.CODIGO_CLIENTE, Complemento = entity0.COMPLEMENTO, CpfCgc = entity0.CPF_CGC, DataAlteracao = entity0.DATA_ALTERACAO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Ddd = entity0.DDD, Email = entity0.EMAIL, Endereco = entity0.ENDERECO, LxStatusClienteLog = entity0.LX_STATUS_CLIENTE_LOG, Numero = entity0.NUMERO, Pais = entity0.PAIS, PfPj = entity0.PF_PJ, RgIe = entity0.RG_IE, Telefone = entity0.TELEFONE, TipoLogradouro = entity0.TIPO_LOGRADOURO, Uf = entity0.UF, FiltroRep = "", TabelaRep="CLIENTES_VAREJO_LOG"});
	// The false flag and the empty search list are what distinguish this call from the one in the
	// NoAssociations variant, which passes true.
	ClientesVarejoLog.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [Query(HasSideEffects = false)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetJsonClientesVarejoLogNoAssociations()
        {
            return this.GetClientesVarejoLogNoAssociations();
        }

        /// <summary>
        /// Same projection as GetClientesVarejoLog; only the flag passed to OnSearching differs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetClientesVarejoLogNoAssociations()
        {
            ObjectSet<Beltaro.POS9531.EDM.CLIENTES_VAREJO_LOG> queryResult = this.ObjectContext.CLIENTES_VAREJO_LOG;

            IQueryable<ClientesVarejoLog> query = queryResult.Select(entity0 => new ClientesVarejoLog { Bairro = entity0.BAIRRO, Cep = entity0.CEP, Cidade = entity0.CIDADE, ClienteVarejo = entity0.CLIENTE_VAREJO, CodigoCliente = entity0.CODIGO_CLIENTE, Complemento = entity0.COMPLEMENTO, CpfCgc = entity0.CPF_CGC, DataAlteracao = entity0.DATA_ALTERACAO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Ddd = entity0.DDD, Email = entity0.EMAIL, Endereco = entity0.ENDERECO, LxStatusClienteLog = entity0.LX_STATUS_CLIENTE_LOG, Numero = entity0.NUMERO, Pais = entity0.PAIS, PfPj = entity0.PF_PJ, RgIe = entity0.RG_IE, Telefone = entity0.TELEFONE, TipoLogradouro = entity0.TIPO_LOGRADOURO, Uf = entity0.UF, FiltroRep = "", TabelaRep="CLIENTES_VAREJO_LOG" });
	ClientesVarejoLog.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }


		/// <summary>
		/// Stores a serialized search under the Guid's string form so later queries can refer to it
		/// by id instead of sending the full text. The 8 is passed through to WebCacheHelper as
		/// given.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

		[Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoLog> GetClientesVarejoLogByEntitySearchId(Guid entitySearchId)
        {
            // If nothing is cached under this id, or the cached value is not a string, the cast
            // gives null. A null search is treated as empty by the called method, so the query
            // then returns all rows.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetClientesVarejoLogByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoLog> GetClientesVarejoLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetClientesVarejoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Builds search conditions from the values set on the example entity, serializes them and
        /// hands the text to the serialized-search query, which deserializes it again.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<ClientesVarejoLog> GetClientesVarejoLogByExample(ClientesVarejoLog entity)
        {
            // What counts as a condition here is decided by
            // EntitySearch.ReadQueryFromEntityObject, not by this method.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetClientesVarejoLogByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<ClientesVarejoLog> GetClientesVarejoLogByExampleNoAssociations(ClientesVarejoLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetClientesVarejoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetJsonClientesVarejoLogByEntitySearch(string serializedEntitySearch)
        {
            return this.GetClientesVarejoLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters rows with the given serialized search, projects them, then adds the FiltroRep
        /// and TabelaRep filter. A null or empty string means no conditions, so every row is
        /// returned.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetClientesVarejoLogByEntitySearch(string serializedEntitySearch)
        {
            // Both forms of an absent search, null or empty string, lead to an empty list rather
            // than a deserialization call.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;
            List<ObjectParameter> entityParameterList = new List<ObjectParameter>();

            // HACK: Esse método de reposição de campo substitui o campo por um que esta previamente definido no ZZ.EDM para simular uma key baseada no conceito de DataKeys
            List<EntitySearch> tmpentitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejoLog), true);

            // Builds Entity SQL predicate text over the alias "it", the alias ObjectQuery uses for
            // the current row, and fills entityParameterList with the parameters it references.
            // The replaced list is used here, while the original list is kept for the business
            // filter and OnSearching.
            ObjectContextExtensions.GetEntityQueryExpression(tmpentitySearchList, ref queryExpression, entityParameterList, "", "it", 0);
            // An empty search yields no predicate text; "true" keeps the Where call valid and
            // matches every row.
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            // The string form of Where takes Entity SQL, so this filter runs in the database
            // before the projection below.
            ObjectQuery<Beltaro.POS9531.EDM.CLIENTES_VAREJO_LOG> queryResult = this.ObjectContext.CLIENTES_VAREJO_LOG.Where(queryExpression, entityParameterList.ToArray());

            IQueryable<ClientesVarejoLog> query = queryResult.Select(entity => new ClientesVarejoLog { Bairro = entity.BAIRRO, Cep = entity.CEP, Cidade = entity.CIDADE, ClienteVarejo = entity.CLIENTE_VAREJO, CodigoCliente = entity.CODIGO_CLIENTE, Complemento = entity.COMPLEMENTO, CpfCgc = entity.CPF_CGC, DataAlteracao = entity.DATA_ALTERACAO, DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, Ddd = entity.DDD, Email = entity.EMAIL, Endereco = entity.ENDERECO, LxStatusClienteLog = entity.LX_STATUS_CLIENTE_LOG, Numero = entity.NUMERO, Pais = entity.PAIS, PfPj = entity.PF_PJ, RgIe = entity.RG_IE, Telefone = entity.TELEFONE, TipoLogradouro = entity.TIPO_LOGRADOURO, Uf = entity.UF, FiltroRep = "", TabelaRep="CLIENTES_VAREJO_LOG" });

		// Runs after the projection because FiltroRep and TabelaRep exist only on
		// ClientesVarejoLog; it receives the original search list, not the one with replaced
		// fields.
		this.SetClientesVarejoLogBusinessFilter(ref query, entitySearchList);

	ClientesVarejoLog.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = false)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetJsonClientesVarejoLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetClientesVarejoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetClientesVarejoLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;
            List<ObjectParameter> entityParameterList = new List<ObjectParameter>();

            // HACK: Esse método de reposição de campo substitui o campo por um que esta previamente definido no ZZ.EDM para simular uma key baseada no conceito de DataKeys
            List<EntitySearch> tmpentitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ClientesVarejoLog), true);

            ObjectContextExtensions.GetEntityQueryExpression(tmpentitySearchList, ref queryExpression, entityParameterList, "", "it", 0);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            ObjectQuery<Beltaro.POS9531.EDM.CLIENTES_VAREJO_LOG> queryResult = this.ObjectContext.CLIENTES_VAREJO_LOG.Where(queryExpression, entityParameterList.ToArray());

            IQueryable<ClientesVarejoLog> query = queryResult.Select(entity => new ClientesVarejoLog { Bairro = entity.BAIRRO, Cep = entity.CEP, Cidade = entity.CIDADE, ClienteVarejo = entity.CLIENTE_VAREJO, CodigoCliente = entity.CODIGO_CLIENTE, Complemento = entity.COMPLEMENTO, CpfCgc = entity.CPF_CGC, DataAlteracao = entity.DATA_ALTERACAO, DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA, Ddd = entity.DDD, Email = entity.EMAIL, Endereco = entity.ENDERECO, LxStatusClienteLog = entity.LX_STATUS_CLIENTE_LOG, Numero = entity.NUMERO, Pais = entity.PAIS, PfPj = entity.PF_PJ, RgIe = entity.RG_IE, Telefone = entity.TELEFONE, TipoLogradouro = entity.TIPO_LOGRADOURO, Uf = entity.UF, FiltroRep = "", TabelaRep="CLIENTES_VAREJO_LOG" });

		this.SetClientesVarejoLogBusinessFilter(ref query, entitySearchList);

	ClientesVarejoLog.OnSearching(ref query, true, entitySearchList);
            return query;
        }

		
        /// <summary>
        /// Adds LINQ conditions for search terms on FiltroRep or TabelaRep. Only searches whose
        /// EntityName is "ClientesVarejoLog" are read, and each matching Field adds one more Where,
        /// so several terms are combined with AND.
        /// </summary>
        [IgnoreAttribute()]
        private void SetClientesVarejoLogBusinessFilter(ref IQueryable<ClientesVarejoLog> query, List<EntitySearch> entitySearchList)
        {
            // With no searches the query is returned unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ClientesVarejoLog"))
                {
                    // A Field item counts if its value names FiltroRep or equals the literal "''".
                    // Terms are read as a triple of Field, Operator and Value items in a row.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e=>e.Name=="Field" && (e.Value.ToString()=="FiltroRep" || e.Value.ToString()=="''")))
                    {
                        // IndexOf gives the position of the first item in the list equal to this
                        // Field, and the Operator and Value items are looked up just after it.
                        int indexExpressao = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // The triple must fit in the list and have the expected item names in
                        // order; otherwise this Field is skipped with no filter added. For example
                        // a Field at index 3 of a 5-item list needs indexes 4 and 5, and since 5
                        // is not below 5 the term is ignored.
                        if (((indexExpressao + 2) < entitySearch.Expressions.Count) 
                            && (entitySearch.Expressions[indexExpressao + 1].Name == "Operator")
                            && (entitySearch.Expressions[indexExpressao + 2].Name == "Value"))
                        {
                            string operador = entitySearch.Expressions[indexExpressao + 1].Value.ToString();
                            object valor = entitySearch.Expressions[indexExpressao + 2].Value;

                            if (!valor.IsNullOrEmpty())
                            {
                                #region Tratamento de string LIKE
                                
                                // A Like pattern is turned into a string method: "%abc%" becomes
                                // Contains "abc", "%abc" becomes EndsWith "abc", and anything else
                                // becomes StartsWith. Every % is removed, not only those at the
                                // ends, so "a%b%" becomes StartsWith "ab".
                                if (operador == "Like")
                                {
                                    string newString = valor.ToString();

                                    if((newString.Right(1) == "%") && (newString.Left(1) == "%"))
                                    {
                                        newString = newString.Replace("%", "");

                                        operador = "Contains";
                                    }
                                    else if (newString.Left(1) == "%")
                                    {
                                        newString = newString.Replace("%", "");

                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        newString = newString.Replace("%", "");

                                        operador = "StartsWith";
                                    }
                                    valor = newString;
                                }
                            
                                #endregion

                                // Operators other than these five add nothing. valor is declared
                                // inside the loop body, so each Where captures its own value.
                                // Because every projected FiltroRep is empty, "==" with "x"
                                // matches no row while "!=" with "x" matches all rows.
                                switch (operador)
                                {
                                    case "==":
							query = query.Where(r => r.FiltroRep == (string)valor);
							break;
                                    case "!=":
							query = query.Where(r => r.FiltroRep != (string)valor);
							break;
                                    case "Contains":
							query = query.Where(r => r.FiltroRep.Contains((string)valor));
							break;
                                    case "StartsWith":
							query = query.Where(r => r.FiltroRep.StartsWith((string)valor));
							break;
                                    case "EndsWith":
							query = query.Where(r => r.FiltroRep.EndsWith((string)valor));
							break;
                                }
                            }
                        }
                    }

                    // Same parsing as the FiltroRep block above, applied to TabelaRep, whose
                    // projected value is always the table name; a Field equal to the quoted table
                    // name literal also counts here.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e=>e.Name=="Field" && (e.Value.ToString()=="TabelaRep" || e.Value.ToString()=="'CLIENTES_VAREJO_LOG'")))
                    {
                        int indexExpressao = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if (((indexExpressao + 2) < entitySearch.Expressions.Count) 
                            && (entitySearch.Expressions[indexExpressao + 1].Name == "Operator")
                            && (entitySearch.Expressions[indexExpressao + 2].Name == "Value"))
                        {
                            string operador = entitySearch.Expressions[indexExpressao + 1].Value.ToString();
                            object valor = entitySearch.Expressions[indexExpressao + 2].Value;

                            if (!valor.IsNullOrEmpty())
                            {
                                #region Tratamento de string LIKE
                                
                                if (operador == "Like")
                                {
                                    string newString = valor.ToString();

                                    if((newString.Right(1) == "%") && (newString.Left(1) == "%"))
                                    {
                                        newString = newString.Replace("%", "");

                                        operador = "Contains";
                                    }
                                    else if (newString.Left(1) == "%")
                                    {
                                        newString = newString.Replace("%", "");

                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        newString = newString.Replace("%", "");

                                        operador = "StartsWith";
                                    }
                                    valor = newString;
                                }
                            
                                #endregion

                                switch (operador)
                                {
                                    case "==":
							query = query.Where(r => r.TabelaRep == (string)valor);
							break;
                                    case "!=":
							query = query.Where(r => r.TabelaRep != (string)valor);
							break;
                                    case "Contains":
							query = query.Where(r => r.TabelaRep.Contains((string)valor));
							break;
                                    case "StartsWith":
							query = query.Where(r => r.TabelaRep.StartsWith((string)valor));
							break;
                                    case "EndsWith":
							query = query.Where(r => r.TabelaRep.EndsWith((string)valor));
							break;
                                }
                            }
                        }
                    }
                }
            }
        }

        [Query(HasSideEffects = false)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetJsonPagedClientesVarejoLog(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedClientesVarejoLog(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Same filtering as GetClientesVarejoLogByEntitySearch, plus a fixed order and a page
        /// window. With skip 20 and take 10 the result is rows 21 through 30 of the filtered,
        /// ordered rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoLogQueryCustomAuthorization]
        public IQueryable<ClientesVarejoLog> GetPagedClientesVarejoLog(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;
            List<ObjectParameter> entityParameterList = new List<ObjectParameter>();
            
            // HACK: Esse método de reposição de campo substitui o campo por um que esta previamente definido no ZZ.EDM para simular uma key baseada no conceito de DataKeys
            List<EntitySearch> tmpentitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(ClientesVarejoLog), true);             

            ObjectContextExtensions.GetEntityQueryExpression(tmpentitySearchList, ref queryExpression, entityParameterList, "", "it", 0);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            // Sorting by CODIGO_CLIENTE and then DATA_ALTERACAO gives Skip a defined order; LINQ
            // to Entities accepts Skip only on sorted input, and the order keeps pages from
            // overlapping between calls.
            var tmpRes = this.ObjectContext.CLIENTES_VAREJO_LOG.Where(queryExpression, entityParameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_CLIENTE).ThenBy(entity0 => entity0.DATA_ALTERACAO);

            // Skip and Take are applied after the business filter, so FiltroRep and TabelaRep
            // conditions narrow the rows before the page is taken.
            IQueryable<ClientesVarejoLog> query = tmpRes.Select(entity0 => new ClientesVarejoLog { Bairro = entity0.BAIRRO, Cep = entity0.CEP, Cidade = entity0.CIDADE, ClienteVarejo = entity0.CLIENTE_VAREJO, CodigoCliente = entity0.CODIGO_CLIENTE, Complemento = entity0.COMPLEMENTO, CpfCgc = entity0.CPF_CGC, DataAlteracao = entity0.DATA_ALTERACAO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Ddd = entity0.DDD, Email = entity0.EMAIL, Endereco = entity0.ENDERECO, LxStatusClienteLog = entity0.LX_STATUS_CLIENTE_LOG, Numero = entity0.NUMERO, Pais = entity0.PAIS, PfPj = entity0.PF_PJ, RgIe = entity0.RG_IE, Telefone = entity0.TELEFONE, TipoLogradouro = entity0.TIPO_LOGRADOURO, Uf = entity0.UF, FiltroRep = "", TabelaRep="CLIENTES_VAREJO_LOG" });

		this.SetClientesVarejoLogBusinessFilter(ref query, entitySearchList);
		// Skip and Take go after the business filter and before OnSearching, so OnSearching sees
		// at most take rows.
		query = query.Skip(skip).Take(take);

	ClientesVarejoLog.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        /// <summary>
        /// Counts the rows matched by the Entity SQL predicate alone; the FiltroRep and TabelaRep
        /// conditions and OnSearching are not applied here.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetClientesVarejoLogCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryExpression = string.Empty;
            List<ObjectParameter> entityParameterList = new List<ObjectParameter>();

            // HACK: Esse método de reposição de campo substitui o campo por um que esta previamente definido no ZZ.EDM para simular uma key baseada no conceito de DataKeys
            List<EntitySearch> tmpentitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(ClientesVarejoLog), true); 

            ObjectContextExtensions.GetEntityQueryExpression(tmpentitySearchList, ref queryExpression, entityParameterList, "", "it", 0);
            if (queryExpression.IsNullOrEmpty())
            {
                queryExpression = "true";
            }

            var queryResult = this.ObjectContext.CLIENTES_VAREJO_LOG.Where(queryExpression, entityParameterList.ToArray());

            // Projecting to a constant before Count lets the count run in the database without
            // loading any row data.
            return queryResult.Select(entity => 1).Count();
        }

            /// <summary>
            /// Called by the base class for entries marked as updates during Submit. Null is passed
            /// as the original entity, so ApplyChanges receives only the new values.
            /// </summary>
            [Update]
        [ClientesVarejoLogUpdateCustomAuthorization]
        public void UpdateClientesVarejoLog(ClientesVarejoLog entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

            /// <summary>
            /// Called for inserts during Submit. Keys given here can be temporary; Submit calls
            /// RefreshKeys on inserted entities after the save, and SaveEntities reports the before
            /// and after values.
            /// </summary>
            [ClientesVarejoLogInsertCustomAuthorization]
        [Insert]
        public void InsertClientesVarejoLog(ClientesVarejoLog entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }


            /// <summary>
            /// Called for deletes during Submit, with null as the original entity, as for update
            /// and insert.
            /// </summary>
            [ClientesVarejoLogDeleteCustomAuthorization]
        [Delete]
        public void DeleteClientesVarejoLog(ClientesVarejoLog entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion "Métodos - ClientesVarejoLog"

        #endregion

    }
}
