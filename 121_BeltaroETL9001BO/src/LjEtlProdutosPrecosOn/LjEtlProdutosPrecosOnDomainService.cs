/*
 * Serves ProdutosPrecos price records from the POS9531 entity context and saves changes to them.
 * For the extended search, GetProdutosPrecosByEntitySearchNoAssociations builds an entity query,
 * ExecuteCustomizado runs that query's SQL text on the store connection, and Read and ToEntity
 * turn each row into an entity. The save entry points (SaveEntities and both SubmitData overloads)
 * build a ChangeSet and pass it to Submit, which adjusts the parent hierarchy and calls
 * base.Submit. PersistChangeSet opens a ReadCommitted TransactionScope, which Submit completes
 * when the change set has no errors and then disposes in its finally block. GetMetaData returns
 * serialized descriptors for the parent and log entities.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [LjEtlProdutosPrecosOnDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosOnDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecosOnDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is running its Submit, so that Submit records a
        /// temporary-to-real key pair for each entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Comes from the constructor or is created lazily by CreateObjectContext; once set, the
        /// same context is reused for every later call.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Makes Initialize run base initialization and the authorization setup once per instance,
        /// so SubmitData can call Initialize on every submission.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set that Submit last received, after hierarchy adjustment; GetChangeSet
        /// returns it and is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet during base.Submit, completed and disposed in Submit, and
        /// reset to null so each submission starts a new scope.
        /// </summary>
        private TransactionScope transactionScope;

        [ProdutosPrecosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecosQueryCustomAuthorization]
        public IEnumerable<ProdutosPrecos> GetExtendedProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // ExecuteCustomizado casts this value to ObjectQuery, so any other result type throws
            // InvalidCastException there.
            var result = GetProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);

            return ExecuteCustomizado(result);
        }

        /// <summary>
        /// Runs the store SQL of an entity query directly and builds entities with ToEntity instead
        /// of Entity Framework materialization; the returned list is fully read before the method
        /// returns.
        /// </summary>
        private IEnumerable<ProdutosPrecos> ExecuteCustomizado(object result)
        {
            EntityConnection entityConnection = ObjectContext.Connection as EntityConnection;
            DbConnection connection = entityConnection.StoreConnection;
            // The initial state is recorded so the finally block closes the connection only if
            // this method opened it; an already open connection stays open for the context.
            ConnectionState initialState = connection.State;
            List<ProdutosPrecos> list = new List<ProdutosPrecos>();

            try
            {
                // ToTraceString gives the provider SQL with parameter placeholders; the values
                // come from Parameters and are copied into the command by name.
                string sql = ((ObjectQuery)result).ToTraceString();
                ObjectParameterCollection parameters = ((ObjectQuery)result).Parameters;

                if (initialState != ConnectionState.Open)
                    connection.Open();

                using (var cmd = connection.CreateCommand())
                {
                    // Each ObjectParameter becomes a SqlParameter with the same name and value, so
                    // the placeholders in the trace text have matching values.
                    cmd.Parameters.AddRange(parameters.Select(sl => new SqlParameter(sl.Name, sl.Value)).ToArray());
                    // The context's command timeout is used when set; otherwise the command default stays.
                    cmd.CommandTimeout = ObjectContext.CommandTimeout ?? cmd.CommandTimeout;
                    cmd.CommandText = sql;

                    // Disposing the reader leaves the connection open; the finally block below
                    // only closes it when this method opened it.
                    using (var reader = cmd.ExecuteReader())
                        Read(reader, list);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (initialState != ConnectionState.Open)
                    connection.Close();
            }

            return list;
        }

        /// <summary>
        /// Reads the reader to the end and appends one entity per row; an empty result leaves the
        /// list empty.
        /// </summary>
        private void Read(DbDataReader reader, List<ProdutosPrecos> listItem)
        {
            while (reader.Read())
           {

                listItem.Add(ToEntity(reader));
            }

        }

        /// <summary>
        /// Reads columns by name, so a result missing any of these columns throws. A NULL text or
        /// date column gives null, but a NULL price or discount gives 0, not null; for example,
        /// NULL PRECO1 yields Preco1 = 0, and 12.50 yields 12.50.
        /// </summary>
        private ProdutosPrecos ToEntity(IDataRecord record)
        {
            return new ProdutosPrecos
            {
                CodigoTabPreco = DBNull.Value.Equals(record["CODIGO_TAB_PRECO"]) ? null : record["CODIGO_TAB_PRECO"].ToString(),
                DataParaTransferencia = DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"]) ? (DateTime?)null : Convert.ToDateTime(record["DATA_PARA_TRANSFERENCIA"]),
                FimPromocao = DBNull.Value.Equals(record["FIM_PROMOCAO"]) ? (DateTime?)null : Convert.ToDateTime(record["FIM_PROMOCAO"]),
                InicioPromocao = DBNull.Value.Equals(record["INICIO_PROMOCAO"]) ? (DateTime?)null : Convert.ToDateTime(record["INICIO_PROMOCAO"]),
                Preco1 = DBNull.Value.Equals(record["PRECO1"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO1"]),
                Preco2 = DBNull.Value.Equals(record["PRECO2"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO2"]),
                Preco3 = DBNull.Value.Equals(record["PRECO3"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO3"]),
                Preco4 = DBNull.Value.Equals(record["PRECO4"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO4"]),
                PrecoLiquido1 = DBNull.Value.Equals(record["PRECO_LIQUIDO1"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO_LIQUIDO1"]),
                PrecoLiquido2 = DBNull.Value.Equals(record["PRECO_LIQUIDO2"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO_LIQUIDO2"]),
                PrecoLiquido3 = DBNull.Value.Equals(record["PRECO_LIQUIDO3"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO_LIQUIDO3"]),
                PrecoLiquido4 = DBNull.Value.Equals(record["PRECO_LIQUIDO4"]) ? (decimal?)0 : Convert.ToDecimal(record["PRECO_LIQUIDO4"]),
                Produto = DBNull.Value.Equals(record["PRODUTO"]) ? null : record["PRODUTO"].ToString(),
                PromocaoDesconto = DBNull.Value.Equals(record["PROMOCAO_DESCONTO"]) ? (decimal?)0 : Convert.ToDecimal(record["PROMOCAO_DESCONTO"])
            };
        }

        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Uses an empty connection string and no context, so CreateObjectContext later builds one
        /// with those values.
        /// </summary>
        public LjEtlProdutosPrecosOnDomainService()
            : this("", null, null)
        {
        }

        public LjEtlProdutosPrecosOnDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlProdutosPrecosOnDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlProdutosPrecosOnDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Every other constructor chains here. A non-null dataContext is used as it is, so
        /// CreateObjectContext neither sets its timeout nor refreshes its metadata.
        /// </summary>
        public LjEtlProdutosPrecosOnDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Returns null for an empty list instead of an empty mapping list. Otherwise it clears the
        /// mappings, turns on key mapping around Submit, and returns the shared _keyMappings
        /// instance, which the next call clears.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// The guard lets repeated calls, such as those from each SubmitData, pass through after
        /// the first call without re-running base initialization.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {

                base.Initialize(context);
                // Expansão do framework para avaliar informações de segurança: regras para exposição dos métodos na camada de serviços
                AuthorizationContext = new AuthorizationContext(new LjEtlProdutosPrecosOnServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// A lazily built context gets CommandTimeout = int.MaxValue seconds, and
        /// ExecuteCustomizado copies that timeout to its command.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Only applies the change to the ObjectContext; nothing reaches the database until
        /// SaveCustomChanges.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Converts ChangeOperation to DomainOperation by member name, so Insert becomes
        /// DomainOperation.Insert. A name missing from DomainOperation makes Enum.Parse throw
        /// ArgumentException. The single entry gets id 0.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] SubmitOperations = new ChangeSetEntry[1];
            SubmitOperations[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            this.Initialize(context);
            this.Submit(new ChangeSet(SubmitOperations));
        }

        /// <summary>
        /// Each entry's id is its list index, 0 to Count-1. An empty list returns before Initialize
        /// and Submit run.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> SubmitOperations = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
                SubmitOperations.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            this.Initialize(context);
            this.Submit(new ChangeSet(SubmitOperations));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to Unchanged after a successful
            // save, so a second call does not write them again.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Métodos de segurança padrão sendo tratados na expansão do framework

        /// <summary>
        /// Always returns true, so Submit never stops at this validation step; the other hooks in
        /// this region do nothing.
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

        #endregion

        /// <summary>
        /// Selects entries whose runtime type name is exactly ProdutosPrecos and that carry no
        /// associations, and lets each entity adjust the change set. A new ChangeSet is built from
        /// the entries only if at least one entity reports an adjustment.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjusted = false;
            // The GetType().Name test leaves out subclasses, which pass the "is" test but have a
            // different runtime name.
            List<ChangeSetEntry> parentProdutosPrecosTypeChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosPrecos && e.Entity.GetType().Name == "ProdutosPrecos" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry parentProdutosPrecosTypeChangeSetEntry in parentProdutosPrecosTypeChangeSetEntries)
            {
                if (((ProdutosPrecos)parentProdutosPrecosTypeChangeSetEntry.Entity).AdjustHierarchyForSaving(parentProdutosPrecosTypeChangeSetEntry, changeSet))
                    adjusted = true;
            }
            if (adjusted)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool submited = false;
            try
            {
                // The adjusted set is stored before validation, so GetChangeSet reflects it even
                // when the submission fails.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // base.Submit reaches PersistChangeSet, which creates transactionScope; if it
                // stops before persisting, the scope stays null and the key and commit block below
                // is skipped.
                submited = base.Submit(changeSet);

                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newValue = null, originalValue = null;
                    var keyPropertyName = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys so the pre-insert
                            // value can be paired with the refreshed one; an entity type with no
                            // key property makes First() throw.
                            keyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            originalValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        if ((changeSetEntry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert))
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            newValue = changeSetEntry.Entity.GetPropertyValue(keyPropertyName);
                            // A pair is recorded for every entry, not only inserts, so an updated
                            // row's pair shows the same value as TempValue and RealValue.
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = newValue, TempValue = originalValue });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Marks the scope as complete so disposal commits; without this, disposing it
                    // in the finally block rolls the work back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on error. Disposing an uncompleted scope rolls back, and
                // setting the field to null keeps a later Submit from reusing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception was thrown, including when the change set has errors.
            OnSavedChanges(changeSet);
            return submited;
        }

        /// <summary>
        /// TransactionScopeOption.Required joins an ambient transaction if one exists, so the
        /// commit then depends on the outer scope as well.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                   new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            bool persisted = base.PersistChangeSet();

            return persisted;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> ListEntities = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecos" }))
            {
                ListEntities.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "ProdutosPrecos",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn",
                    ParentClassName = null,
                    DisplayName = "ProdutosPrecos",
                    ClearMethodName = "ClearProdutosPrecos",
                    QueryMethodName = "GetPagedProdutosPrecos",
                    CountingMethodName = "GetProdutosPrecosCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecos").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecos" }))
            {
                ListEntities.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "ProdutosPrecoLog",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn",
                    ParentClassName = "ProdutosPrecos",
                    DisplayName = "ProdutosPrecoLog",
                    ClearMethodName = "ClearProdutosPrecoLog",
                    QueryMethodName = "GetPagedProdutosPrecoLog",
                    CountingMethodName = "GetProdutosPrecoLogCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog").GetFunctionalPoints(false)
                });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(ListEntities);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecos> ClearJsonProdutosPrecos()
        {
            return ClearProdutosPrecos();
        }

        /// <summary>
        /// Returns one blank ProdutosPrecos whose log list holds one blank ProdutosPrecoLog, giving
        /// the parent-child shape with default values.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecos> ClearProdutosPrecos()
        {
            var result = new List<ProdutosPrecos>();
            result.Add(new ProdutosPrecos());

            result[0].ProdutosPrecoLogList = new List<ProdutosPrecoLog>();
            ((List<ProdutosPrecoLog>)result[0].ProdutosPrecoLogList).Add(new ProdutosPrecoLog());

            return result;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecoLog> ClearJsonProdutosPrecoLog()
        {
            return ClearProdutosPrecoLog();
        }

        /// <summary>
        /// Returns a single blank log entity with default values.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoLog> ClearProdutosPrecoLog()
        {
            return new List<ProdutosPrecoLog>() { new ProdutosPrecoLog() };
        }

        #region Metodos de consulta

        /// <summary>
        /// Uses the same authorization attributes as the extended search and returns
        /// GetProdutosPrecos unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosPrecosQueryCustomAuthorization]
        [ProdutosPrecosQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecos> GetJsonProdutosPrecos()
        {
            return GetProdutosPrecos();
        }

        #endregion
    }
}
