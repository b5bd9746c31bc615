/*
 * Serves the price-per-branch rows of the POS9531 Entity Framework context, and their log rows, as
 * a WCF RIA Services domain service. It offers queries, metadata, empty templates and insert,
 * update and delete operations. Log queries turn a serialized EntitySearch list into an Entity SQL
 * predicate and project store rows into ProdutosPrecoFilialLog objects; one extended query instead
 * runs the generated SQL through a raw DbCommand and maps each row by column name. Every write
 * goes through Submit: it adjusts the change set, the base class calls the CRUD methods,
 * PersistChangeSet opens a transaction scope, and Submit then refreshes inserted keys, records key
 * mappings and commits. IsSecure and _isInitialized are per-instance state shared by all
 * operations, so a single authorization or initialization covers every later call on the same
 * instance.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Common;
    using System.Transactions;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;

    [LjEtlProdutosPrecoFilialDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecoFilialDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlProdutosPrecoFilialDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Constructors
        /// <summary>
        /// True only while SaveEntities is running its Submit. While it is set, Submit reads each
        /// entity's first key property before and after RefreshKeys and appends the pair to
        /// _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// SaveEntities clears this list and then returns this same instance. A caller's list is
        /// therefore emptied by the next SaveEntities call on the same service, and must be copied
        /// if it is needed after that.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); 
        /// <summary>
        /// Either injected through a constructor or built lazily by CreateObjectContext. After it
        /// is assigned, every access to ObjectContext reuses this one instance.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Used only when no context was injected, as the first argument to ExtendedPOS9531. The
        /// parameterless and headers-only constructors leave it empty.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Makes Initialize run its body at most once for each instance, even though SubmitData and
        /// the base pipeline may each call it.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Holds the change set as it stood after AdjustHierarchyForSaving in the latest Submit,
        /// for GetChangeSet. It is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed (when error-free) and disposed in Submit's
        /// finally block, then reset to null. It stays null when base.Submit never reaches
        /// PersistChangeSet, and in that case Submit skips the key refresh and the commit.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Builds a service with no connection string, no context and null Headers. The context is
        /// created on first use of ObjectContext, from an empty connection string.
        /// </summary>
        public LjEtlProdutosPrecoFilialDomainService()
            : this("", null, null)
        { }

        /// <summary>
        /// Keeps the connection string for CreateObjectContext. No context is injected and no
        /// headers are set.
        /// </summary>
        public LjEtlProdutosPrecoFilialDomainService(String connectionString)
            : this(connectionString, null, null)
        { }

        /// <summary>
        /// Keeps the headers so that ExtendedPOS9531 receives them when CreateObjectContext builds
        /// the context lazily.
        /// </summary>
        public LjEtlProdutosPrecoFilialDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }

        /// <summary>
        /// Reuses a context the caller already owns. CreateObjectContext then returns it unchanged,
        /// so its own CommandTimeout and metadata are kept.
        /// </summary>
        public LjEtlProdutosPrecoFilialDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }

        /// <summary>
        /// All other constructors chain here. It only stores its arguments and opens no connection;
        /// the context is made or reused only when ObjectContext is first read.
        /// </summary>
        public LjEtlProdutosPrecoFilialDomainService(String connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            // Must be set before the first ObjectContext access, because CreateObjectContext
            // passes it only once, when it builds the context.
            this.Headers = headers;
        }
        #endregion

        #region Validação e notificações de acesso aos dados
        /// <summary>
        /// When true, the query and CRUD methods skip their manual authorization. The first manual
        /// authorization that succeeds sets it, and it is never reset here, so it holds for the
        /// rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        #endregion

        #region SaveEntities

        /// <summary>
        /// Submits a batch outside the RIA request pipeline and returns the temporary-to-real key
        /// pairs that Submit collected for each entry. Initialize is not called here, so the caller
        /// must have initialized the service already, for example through SubmitData.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null, not an empty list, and submits nothing. A null list
            // throws at Count.
            if (changeSetEntries.Count == 0)
                return null;

            // Clears the list first so it holds only this batch's mappings. The flag is raised
            // just around Submit so that only this call records mappings.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one entry for each change set entry, in change set order, but only when the
            // submit had no errors and reached PersistChangeSet; otherwise the list stays empty.
            return _keyMappings;
        }

        #endregion

        #region Queries

        #region GetExtended...

        /// <summary>
        /// Runs the EntitySearch query without associations and returns fully materialized entities
        /// read through a raw DbCommand. The result is a list, so the client cannot compose further
        /// operators that would run on the server.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization]//(Single Query)
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoFilial> GetExtendedProdutosPrecoFilialByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The returned query must be an ObjectQuery, because ExecuteCustomizado casts it to
            // one; any other IQueryable makes that cast throw InvalidCastException.
            IQueryable<ProdutosPrecoFilial> queryProdutosPrecoFilial = this.GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
            // Runs the query right away and returns a List, so all matching rows are loaded before
            // the method returns.
            return ExecuteCustomizado(queryProdutosPrecoFilial);
        }

        #endregion GetExtended...

        #region ExecuteCustomizado

        /// <summary>
        /// Turns an ObjectQuery into its store SQL and parameters, runs them on the context's
        /// underlying store connection, and builds ProdutosPrecoFilial objects through Read and
        /// ToEntity. The connection is opened only if it was not open already, and in that case it
        /// is closed again in finally, so a caller's open connection stays open.
        /// </summary>
        private IEnumerable<ProdutosPrecoFilial> ExecuteCustomizado(Object result)
        {
            // Reaches the provider connection behind the EntityConnection. SqlParameter objects
            // are added to its commands, so it has to be a SqlClient connection.
            EntityConnection entConnection = (this.ObjectContext.Connection as EntityConnection);
            DbConnection connection = entConnection.StoreConnection;

            // Saved before any change so that the finally block can put the connection back in the
            // same state, whether the query succeeds or throws.
            ConnectionState origConnState = connection.State;

            List<ProdutosPrecoFilial> listItem = new List<ProdutosPrecoFilial>();

            //e abre a conexão.
            try
            {
                //Converte a query para um comando passável diretamente para o banco de dados.
                String esqlQuery = ((ObjectQuery)result).ToTraceString();

                // The trace SQL refers to these parameters by name, so each one is recreated below
                // with the same Name and Value.
                ObjectParameterCollection parameters = ((ObjectQuery)result).Parameters;

                // A connection that is already open, for example inside an outer transaction, is
                // used as it is and is not reopened.
                if (origConnState != ConnectionState.Open)
                    connection.Open();

                // The using block disposes the command, and with it its parameter list, before the
                // connection is closed in finally.
                using (DbCommand dCommand = connection.CreateCommand())
                {
                    // Adiciona o parâmetro
                    dCommand.Parameters.AddRange(parameters.Select(sl => new SqlParameter(sl.Name, sl.Value)).ToArray());

                    // Uses the context's CommandTimeout, which CreateObjectContext sets to
                    // int.MaxValue when it builds the context. When that value is null, as with an
                    // injected context that never set one, the provider default stays in place.
                    dCommand.CommandTimeout = this.ObjectContext.CommandTimeout ?? dCommand.CommandTimeout; // Utilizado para não ser estourado o tempo máximo de execução.
                    dCommand.CommandText = esqlQuery;

                    //Lê o comando, e joga o resultado em uma lista personalizada de entidade.
                    using (DbDataReader reader = dCommand.ExecuteReader())
                        Read(reader, listItem);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Closes the connection only when this method opened it. An already-open
                // connection is left open for its owner.
                if (origConnState != ConnectionState.Open)
                    connection.Close();
            }

            return listItem;
        }

        /// <summary>
        /// Moves the reader forward one row at a time and appends one entity per row to the
        /// caller's list. Zero rows leave the list empty.
        /// </summary>
        private void Read(DbDataReader reader, List<ProdutosPrecoFilial> listItem)
        {
            while (reader.Read())
            {
                listItem.Add(ToEntity(reader));
            }
        }

        /// <summary>
        /// Reads each field by column name, so every listed column must be in the result set; a
        /// missing name makes the reader throw. DBNull maps as follows: strings and dates become
        /// null, Empresa and TipoStatusProduto become 0, the two flags become false, and every
        /// decimal becomes 0. For example, a row with PRECO1 NULL and FIM_PROMOCAO NULL gives
        /// Preco1 = 0 and FimPromocao = null.
        /// </summary>
        private ProdutosPrecoFilial ToEntity(IDataRecord record)
        {
            ProdutosPrecoFilial result = new ProdutosPrecoFilial()
            {
                CodigoTabPreco = System.DBNull.Value.Equals(record["CODIGO_TAB_PRECO"]) ?  null : record["CODIGO_TAB_PRECO"].ToString() as System.String,
                CorProduto = System.DBNull.Value.Equals(record["COR_PRODUTO"]) ?  null : record["COR_PRODUTO"].ToString() as System.String,
                DataParaTransferencia = System.DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"]) ? (DateTime?)null : System.Convert.ToDateTime(record["DATA_PARA_TRANSFERENCIA"]) as Nullable<System.DateTime>,
                Empresa = System.DBNull.Value.Equals(record["EMPRESA"]) ? (int)0 : System.Convert.ToInt32(record["EMPRESA"]),
                EnviaLojaVarejo = System.DBNull.Value.Equals(record["ENVIA_LOJA_VAREJO"]) ? false : System.Convert.ToBoolean(record["ENVIA_LOJA_VAREJO"]),
                FatorPrecoBase = System.DBNull.Value.Equals(record["FATOR_PRECO_BASE"]) ? (decimal)0 : System.Convert.ToDecimal(record["FATOR_PRECO_BASE"]) as Nullable<System.Decimal>,
                Filial = System.DBNull.Value.Equals(record["FILIAL"]) ?  null : record["FILIAL"].ToString() as System.String,
                FimPromocao = System.DBNull.Value.Equals(record["FIM_PROMOCAO"]) ? (DateTime?)null : System.Convert.ToDateTime(record["FIM_PROMOCAO"]) as Nullable<System.DateTime>,
                Inativo = System.DBNull.Value.Equals(record["INATIVO"]) ? false : System.Convert.ToBoolean(record["INATIVO"]),
                InicioPromocao = System.DBNull.Value.Equals(record["INICIO_PROMOCAO"]) ? (DateTime?)null : System.Convert.ToDateTime(record["INICIO_PROMOCAO"]) as Nullable<System.DateTime>,
                MarkUpPrevisto = System.DBNull.Value.Equals(record["MARK_UP_PREVISTO"]) ? (decimal)0 : System.Convert.ToDecimal(record["MARK_UP_PREVISTO"]) as Nullable<System.Decimal>,
                Preco1 = System.DBNull.Value.Equals(record["PRECO1"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO1"]) as Nullable<System.Decimal>,
                Preco2 = System.DBNull.Value.Equals(record["PRECO2"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO2"]) as Nullable<System.Decimal>,
                Preco3 = System.DBNull.Value.Equals(record["PRECO3"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO3"]) as Nullable<System.Decimal>,
                Preco4 = System.DBNull.Value.Equals(record["PRECO4"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO4"]) as Nullable<System.Decimal>,
                PrecoLiquido1 = System.DBNull.Value.Equals(record["PRECO_LIQUIDO1"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO_LIQUIDO1"]) as Nullable<System.Decimal>,
                PrecoLiquido2 = System.DBNull.Value.Equals(record["PRECO_LIQUIDO2"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO_LIQUIDO2"]) as Nullable<System.Decimal>,
                PrecoLiquido3 = System.DBNull.Value.Equals(record["PRECO_LIQUIDO3"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO_LIQUIDO3"]) as Nullable<System.Decimal>,
                PrecoLiquido4 = System.DBNull.Value.Equals(record["PRECO_LIQUIDO4"]) ? (decimal)0 : System.Convert.ToDecimal(record["PRECO_LIQUIDO4"]) as Nullable<System.Decimal>,
                Produto = System.DBNull.Value.Equals(record["PRODUTO"]) ?  null : record["PRODUTO"].ToString() as System.String,
                PromocaoDesconto = System.DBNull.Value.Equals(record["PROMOCAO_DESCONTO"]) ? (decimal)0 : System.Convert.ToDecimal(record["PROMOCAO_DESCONTO"]) as Nullable<System.Decimal>,
                RedeLojas = System.DBNull.Value.Equals(record["REDE_LOJAS"]) ?  null : record["REDE_LOJAS"].ToString() as System.String,
                TipoStatusProduto = System.DBNull.Value.Equals(record["TIPO_STATUS_PRODUTO"]) ? (int)0 : System.Convert.ToInt32(record["TIPO_STATUS_PRODUTO"]) as Nullable<System.Int32>,
            };

            // Each call builds a new object, so entities in the list never share instances and are
            // not tracked by the ObjectContext.
            return result;
        }

        #endregion ExecuteCustomizado

        #endregion
       
        #region SubmitData
        /// <summary>
        /// Forwarded to ExtendedPOS9531 when the context is built. Changing it after that has no
        /// effect on the context already created.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Returns the change set as AdjustHierarchyForSaving left it in the most recent Submit, or
        /// null before any Submit on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext builds the context through CreateObjectContext if it does not
        /// exist yet, so this call can create the context.
        /// </summary>
        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one change to the context directly, outside Submit and its transaction scope.
        /// Nothing is written to the store until SaveCustomChanges or a later save.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change in a change set whose only entry has Id 0, initializes with the
        /// given context, and submits it. The ChangeOperation is converted by member name, so
        /// ChangeOperation.Update becomes DomainOperation.Update; a name DomainOperation lacks
        /// makes Enum.Parse throw ArgumentException.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSets = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit, because it sets up the base service and the
            // AuthorizationContext that Submit and the CRUD methods read.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSets));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context or authorization setup
            // happens for it.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSets = new List<ChangeSetEntry>();
            // Each entry's Id is its list position, 0 to n-1. The Ids stay unique within the
            // change set, and index i names the ith EntityChange.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSets.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            // Initializes only on the first call for this instance. A later call with a different
            // DomainServiceContext keeps the first one.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSets));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges or other direct context edits applied.
        /// AcceptAllChangesAfterSave marks the saved entries Unchanged, so a second call does not
        /// write them again. No TransactionScope is opened here.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

        #region Operations

        /// <summary>
        /// Runs the base initialization and then attaches an AuthorizationContext built from a
        /// LjEtlProdutosPrecoFilialServiceProvider over this service. The query and CRUD methods
        /// test that property before deciding whether to authorize manually.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            //Verifica se está inicializado para que seja chamado somente uma vez durante o submit. Caso contrário, chama recursivamente e não salva.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosPrecoFilialServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// The base service calls this the first time ObjectContext is read. An injected context is
        /// returned untouched; otherwise an ExtendedPOS9531 is built from connectionString and
        /// Headers and cached in dataContext.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(connectionString, this.Headers);

                // Timeout in seconds. int.MaxValue keeps long ETL queries from timing out, and
                // ExecuteCustomizado copies this value onto its raw commands.
                this.dataContext.CommandTimeout = int.MaxValue;

                // Força o recarregamento do metadata para fazer uma nova consulta
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Indica se uma entidade pode ou não ser adicionada ao contexto.
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            bool result = true;

            return result;
        }

        /// <summary>
        /// Called in Submit after AdjustHierarchyForSaving and validation, and before base.Submit
        /// runs the CRUD methods.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the end of Submit, after the transaction scope has been disposed. An exception
        /// or a false validation result skips it.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet once the transaction scope is open, so any database work
        /// here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside the scope, after key refresh and mapping and just before Complete, so work
        /// done here commits together with the change set.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ajusta os valores com base na hierarquia do modelo de dados para que o Entity faça corretamente a execução no banco de dados.
        /// </summary>
        /// <param name="changeSet">ChangeSet criado pelo Entity para ser salvo.</param>
        /// <returns>ChangeSet já com os valores ajustados para ser salvo.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changedChangeSet = false;

            #region ChangeSet da classe

            // The type-name check drops subclasses that 'is' would accept, and entries that carry
            // association data are skipped. ToList takes a snapshot, so edits an entity makes to
            // ChangeSetEntries during the loop do not disturb the iteration.
            List<ChangeSetEntry> processedEntitySetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosPrecoFilial && e.Entity.GetType().Name == "ProdutosPrecoFilial" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry changeSetEntry in processedEntitySetEntries)
            {
                // Every entry is still visited after one reports a change, so every entity gets
                // its adjustment.
                if (((ProdutosPrecoFilial)changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
                    changedChangeSet = true;
            }

            #endregion

            // One changed entry is enough to rebuild the change set once, after the whole loop has
            // run.
            if (changedChangeSet)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Adjusts and validates the change set, lets base.Submit call the CRUD methods and
        /// PersistChangeSet, and then, if there are no errors, refreshes inserted keys, records key
        /// mappings and completes the scope. Any exception comes back as a DomainException carrying
        /// the original message and the original's InnerException. The scope is always disposed,
        /// and without Complete its work rolls back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool validChangeSet = false;

            try
            {
                // Assigned to both names, so that GetChangeSet and every later step here use the
                // adjusted change set rather than the one passed in.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // The base pipeline authorizes, validates and runs the Insert, Update and Delete
                // methods, and calls PersistChangeSet only when those succeed. That call is what
                // creates transactionScope.
                validChangeSet = base.Submit(changeSet);

                // Commits only when the change set has no errors and PersistChangeSet ran. When an
                // entry has errors, the scope is disposed without Complete and the store work
                // rolls back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newValue = null;
                    object objectKey = null;
                    String propertyKey = string.Empty;

                    // Goes through every entry, not just inserts, so each SaveEntities entry gets
                    // a mapping, in change set order.
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used. For a composite key, the
                            // mapping records just that one column.
                            propertyKey = entry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so for an insert it holds the temporary key
                            // the client sent.
                            objectKey = ObjectExtension.GetPropertyValue(entry.Entity, propertyKey);
                        }

                        // Only inserted Entity instances reload their keys. For updates and
                        // deletes the value stays the same, so the mapping records the same value
                        // twice.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            newValue = ObjectExtension.GetPropertyValue(entry.Entity, propertyKey);
                            // For an insert the pair links the client's temporary key to the
                            // stored key; for any other operation TempValue equals RealValue.
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newValue, TempValue = objectKey });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete must come before Dispose in finally, or the work rolls back. The
                    // transaction commits when an outermost scope is disposed.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Wraps the exception so the RIA client receives the message as a DomainException,
                // with the original's InnerException attached.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and early return alike. Setting the field to null lets
                // the next Submit on this instance tell whether PersistChangeSet ran again.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, so anything done here is outside the submit's
            // transaction.
            this.OnSavedChanges(changeSet);

            return validChangeSet;
        }

        /// <summary>
        /// Opens a Required scope at ReadCommitted isolation and then lets the base save the
        /// context. The scope is left open on return, so Submit can refresh keys inside it before
        /// completing and disposing it. If an ambient transaction already exists, Required joins
        /// it, and the outer scope decides the commit.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }); //primeiro método que é chamado no save do entity framework
            // this.ChangeSet is the base class's change set for the submit in progress, the same
            // one Submit adjusted.
            this.OnTransactingChanges(this.ChangeSet);
            bool changedChangeSet = base.PersistChangeSet();
            return changedChangeSet;
        }

        /// <summary>
        /// Gives the same result as GetMetaData but is marked as an invoke without side effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list that describes the entity and its child log type, including
        /// the query, count and clear operation names a client should call. Both blocks test the
        /// same full name, so "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilial"
        /// yields two entries, while any other name, even the log type's own name, yields an empty
        /// list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> entityInfos = new List<BeltaroEntityReferenceInfo>();

            // Compared with the full namespace-qualified name, so a short name such as
            // "ProdutosPrecoFilial" matches nothing.
            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilial" }))
            {
                // The parent entry has no ParentClassName. Its operation names point at the paged
                // query, the counting method and the clear method in this service.
                entityInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutosPrecoFilial",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial",
                    ParentClassName = null,
                    DisplayName = "ProdutosPrecoFilial",
                    ClearMethodName = "ClearProdutosPrecoFilial",
                    QueryMethodName = "GetPagedProdutosPrecoFilial",
                    CountingMethodName = "GetProdutosPrecoFilialCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilial"))
                });
            }
            // Adds the log entry, with ParentClassName pointing back to ProdutosPrecoFilial so a
            // client can nest it under the parent.
            if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilial" }))
            {
                entityInfos.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "ProdutosPrecoFilialLog",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial",
                    ParentClassName = "ProdutosPrecoFilial",
                    DisplayName = "ProdutosPrecoFilialLog",
                    ClearMethodName = "ClearProdutosPrecoFilialLog",
                    QueryMethodName = "GetPagedProdutosPrecoFilialLog",
                    CountingMethodName = "GetProdutosPrecoFilialLogCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilialLog"))
                });
            }

            // Serialized to a string so that the invoke returns a plain String instead of a
            // complex type.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfos);
        }
        #endregion
        
        #region Metodos Clear

        #region sem Authorization
        /// <summary>
        /// Este método retorna uma lista de ProdutosPrecoFilial com objetos vazios, sendo utilizado tipicamente 
        /// quando ocorre a necessidade de iniciar um objeto no lado do Silverlight, sendo que o construtor não 
        /// inicializa o objeto no lado do Silverlight.
        /// Para chamar esse método no lado do cliente, favor utilizar a propriedade CodigoMetodoLimpeza que se
        /// encontra na visão XAML do DomainDataSource.
        /// Para tornar o método público novamente, favor configurar no aspecto DomainEntityGenerationBehaviour
        /// na classe CodeProcessor do projeto, a propriedade GenerateMinimalClearMethod para false.
        /// </summary>
        /// <returns>Lista preenchida de ProdutosPrecoFilial</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecoFilial> ClearJsonProdutosPrecoFilial()
        {
            // Same template as ClearProdutosPrecoFilial, exposed with HasSideEffects false.
            return this.ClearProdutosPrecoFilial();
        }
        /// <summary>
        /// Este método retorna uma lista de ProdutosPrecoFilial com objetos vazios, sendo utilizado tipicamente 
        /// quando ocorre a necessidade de iniciar um objeto no lado do Silverlight, sendo que o construtor não 
        /// inicializa o objeto no lado do Silverlight.
        /// Para chamar esse método no lado do cliente, favor utilizar a propriedade CodigoMetodoLimpeza que se
        /// encontra na visão XAML do DomainDataSource.
        /// Para tornar o método público novamente, favor configurar no aspecto DomainEntityGenerationBehaviour
        /// na classe CodeProcessor do projeto, a propriedade GenerateMinimalClearMethod para false.
        /// </summary>
        /// <returns>Lista preenchida de ProdutosPrecoFilial</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoFilial> ClearProdutosPrecoFilial()
        {
            // One parent with one empty log child, held in a concrete List so that the cast on the
            // next line works.
            List<ProdutosPrecoFilial> returnList = new List<ProdutosPrecoFilial>();
            returnList.Add(new ProdutosPrecoFilial());
            returnList[0].ProdutosPrecoFilialLogList = new List<ProdutosPrecoFilialLog>();
            ((List<ProdutosPrecoFilialLog>)returnList[0].ProdutosPrecoFilialLogList).Add(new ProdutosPrecoFilialLog());
            return returnList;
        }
        #endregion sem Authorization
        #region sem Authorization
        /// <summary>
        /// Este método retorna uma lista de ProdutosPrecoFilialLog com objetos vazios, sendo utilizado tipicamente 
        /// quando ocorre a necessidade de iniciar um objeto no lado do Silverlight, sendo que o construtor não 
        /// inicializa o objeto no lado do Silverlight.
        /// Para chamar esse método no lado do cliente, favor utilizar a propriedade CodigoMetodoLimpeza que se
        /// encontra na visão XAML do DomainDataSource.
        /// Para tornar o método público novamente, favor configurar no aspecto DomainEntityGenerationBehaviour
        /// na classe CodeProcessor do projeto, a propriedade GenerateMinimalClearMethod para false.
        /// </summary>
        /// <returns>Lista preenchida de ProdutosPrecoFilialLog</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosPrecoFilialLog> ClearJsonProdutosPrecoFilialLog()
        {
            // Same template as ClearProdutosPrecoFilialLog, exposed with HasSideEffects false.
            return this.ClearProdutosPrecoFilialLog();
        }
        /// <summary>
        /// Este método retorna uma lista de ProdutosPrecoFilialLog com objetos vazios, sendo utilizado tipicamente 
        /// quando ocorre a necessidade de iniciar um objeto no lado do Silverlight, sendo que o construtor não 
        /// inicializa o objeto no lado do Silverlight.
        /// Para chamar esse método no lado do cliente, favor utilizar a propriedade CodigoMetodoLimpeza que se
        /// encontra na visão XAML do DomainDataSource.
        /// Para tornar o método público novamente, favor configurar no aspecto DomainEntityGenerationBehaviour
        /// na classe CodeProcessor do projeto, a propriedade GenerateMinimalClearMethod para false.
        /// </summary>
        /// <returns>Lista preenchida de ProdutosPrecoFilialLog</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosPrecoFilialLog> ClearProdutosPrecoFilialLog()
        {
            // A single default-constructed log with no parent set, so every field keeps its
            // default value.
            return new List<ProdutosPrecoFilialLog>()
            {
                new ProdutosPrecoFilialLog()
            };
        }
        #endregion sem Authorization
        #endregion Metodos Clear

        #region GetAll...

        #region Não implementado por Parametro ou EntitySearch
        /// <summary>
        /// Passes straight through to GetProdutosPrecoFilial. The attributes on this operation are
        /// what RIA checks when a client calls it by this name.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization]//(Single Query)
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilial()
        {
            return this.GetProdutosPrecoFilial();
        }
        /// <summary>
        /// Passes through to GetProdutosPrecoFilialLog. Because this operation's name is in that
        /// method's allow-list, the manual authorization there is skipped when this is the entry
        /// point.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Single Query) - Foi validado o método pai da associação
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLog()
        {
            return this.GetProdutosPrecoFilialLog();
        }
        #endregion Não implementado por Parametro ou EntitySearch

        #region Não implementado por Parametro ou EntitySearch
        /// <summary>
        /// Returns every log row projected into ProdutosPrecoFilialLog as an IQueryable, so the
        /// client's filters, sorting and paging become part of the same SQL. Manual authorization
        /// runs only when IsSecure is false and the current operation is not this method or its
        /// Json twin, for example when another operation calls it internally.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Relationship Query) - Verifica se a autorização não foi feita pelo método pai da associação assim não refazendo a mesma
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLog()
        {
            if (!IsSecure)
            {
                 // Both the list and the probe are wrapped in commas, so only whole names match.
                 // Operation "GetJsonProdutosPrecoFilialLog" finds
                 // ",GetJsonProdutosPrecoFilialLog," and skips the check, while
                 // "GetProdutosPrecoFilialLogByEntitySearch" matches no entry and is authorized
                 // here.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialLog,GetJsonProdutosPrecoFilialLog,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        // Evaluates the Auto attribute directly against this service. Anything but
                        // Allowed throws a DomainException with the result's message.
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        // Caches the success for this instance, so later query and CRUD calls skip
                        // authorization.
                        IsSecure = true;
                    }
            }
            // Projects entity by entity, with no Where and no ordering; rows come back in store
            // order unless the client adds sorting.
            return ((ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilialLog()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataAtivacao = entity0.DATA_ATIVACAO,
				DataDigitacao = entity0.DATA_DIGITACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Processado = entity0.PROCESSADO,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO
			})));
        }
        #endregion Não implementado por Parametro ou EntitySearch

        #region Não implementado por Parametro ou EntitySearch, porém desconsidera Associations
        /// <summary>
        /// Passes through to GetProdutosPrecoFilialNoAssociations, under this operation's own
        /// authorization attributes.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        [ProdutosPrecoFilialQueryCustomAuthorization]//(Single Query)
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilialNoAssociations()
        {
            return this.GetProdutosPrecoFilialNoAssociations();
        }

        /// <summary>
        /// Passes through to the NoAssociations log query, whose allow-list includes this name, so
        /// the manual check there is skipped.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Single Query) - Foi validado o método pai da associação
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLogNoAssociations()
        {
            return this.GetProdutosPrecoFilialLogNoAssociations();
        }

        /// <summary>
        /// Returns all log rows with the same projection as GetProdutosPrecoFilialLog. It differs
        /// only in operation name and in the names its authorization check accepts.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Relationship Query) - Verifica se a autorização não foi feita pelo método pai da associação assim não refazendo a mesma
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogNoAssociations()
        {
            if (!IsSecure)
            {
                 // The probe works as in GetProdutosPrecoFilialLog: only this method's name or its
                 // Json twin, wrapped in commas, bypasses the manual check.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialLogNoAssociations,GetJsonProdutosPrecoFilialLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        // When called from another operation, the Auto attribute is evaluated
                        // here; a refusal throws before any query is built.
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            // Deferred IQueryable; nothing runs until the caller or RIA enumerates it.
            return ((ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilialLog()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataAtivacao = entity0.DATA_ATIVACAO,
				DataDigitacao = entity0.DATA_DIGITACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Processado = entity0.PROCESSADO,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO
			})));
        }
        #endregion Não implementado por Parametro ou EntitySearch, porém desconsidera Associations

        #region AddEntitySearchId
        /// <summary>
        /// Stores the search definition text under the Guid's string form, so the ByEntitySearchId
        /// queries can find it by id alone. The third argument is handed to WebCacheHelper
        /// unchanged.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition. Later ByEntitySearchId calls with this id then get null
        /// for the definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion AddEntitySearchId

        #region Implementado por EntitySearch, porém desconsidera Paginação

        /// <summary>
        /// Looks up the cached definition by id. The 'as' cast gives null when the entry is missing
        /// or is not a string, and that null goes on to the search method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// An id that is missing or has expired yields null; the log search turns that into an
        /// empty filter, "true", and so returns every log row.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetProdutosPrecoFilialLogByEntitySearch(serializedEntitySearch);
        }

        #endregion Implementado por EntitySearch, porém desconsidera Paginação

        #region Implementado por EntitySearch, porém desconsidera Paginação e Associations

        /// <summary>
        /// Same cache lookup as GetProdutosPrecoFilialByEntitySearchId, but the definition goes to
        /// the NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoFilial> GetProdutosPrecoFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup; a missing id makes the NoAssociations log search return all rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch);
        }


        #endregion Implementado por EntitySearch, porém desconsidera Paginação e Associations

        #region Implementado por Exemplo da Entidade Completo, porém desconsidera Paginação

        /// <summary>
        /// Builds EntitySearch criteria from the given entity's values and serializes them, so the
        /// search runs through the same string-based path remote callers use. The [Ignore]
        /// attribute keeps it off the client surface.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoFilial> GetProdutosPrecoFilialByExample(ProdutosPrecoFilial entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Converts the example log entity into a serialized search. The log search deserializes it
        /// again and turns it into an Entity SQL predicate.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByExample(ProdutosPrecoFilialLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetProdutosPrecoFilialLogByEntitySearch(serializedEntitySearch);
        }

        #endregion Implementado por Exemplo da Entidade Completo, porém desconsidera Paginação

        #region Implementado por Exemplo da Entidade Completo, porém desconsidera Paginação e Associations

        /// <summary>
        /// Same round trip as GetProdutosPrecoFilialByExample, but the query it ends in skips
        /// associations.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoFilial> GetProdutosPrecoFilialByExampleNoAssociations(ProdutosPrecoFilial entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Serializes the example log entity and runs it through the NoAssociations log search.
        /// </summary>
        [Ignore]
        public IEnumerable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByExampleNoAssociations(ProdutosPrecoFilialLog entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion Implementado por Exemplo da Entidade Completo, porém desconsidera Paginação e Associations

        #region Implementado por EntitySearch

        /// <summary>
        /// Passes through to the parent EntitySearch query, authorized by this operation's own
        /// attributes.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization]//(Single Query)
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilialByEntitySearch(String serializedEntitySearch)
        {
            return this.GetProdutosPrecoFilialByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Passes through to GetProdutosPrecoFilialLogByEntitySearch, whose allow-list contains
        /// this name.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Single Query) - Foi validado o método pai da associação
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLogByEntitySearch(String serializedEntitySearch)
        {
            return this.GetProdutosPrecoFilialLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the serialized search into an Entity SQL Where over PRODUTOS_PRECO_FILIAL_LOG and
        /// projects the result. An empty or null search gives an empty criteria list and the
        /// predicate "true", so every row is returned.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Relationship Query) - Verifica se a autorização não foi feita pelo método pai da associação assim não refazendo a mesma
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearch(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                 // Only this method and its Json twin skip manual authorization; any other calling
                 // operation is checked here.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialLogByEntitySearch,GetJsonProdutosPrecoFilialLogByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            // A null or empty string gives an empty list without calling the deserializer. Text
            // that is present but malformed fails inside StringToObject.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            // Criteria are rewritten against the ProdutosPrecoFilialLog type before the expression
            // is built, so the fields named in the search are resolved for the log entity.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilialLog));
            // Fills the expression text through ref and appends parameters to the list. The text
            // refers to those parameters by name, so both must go to Where together.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, entityQueryParameters, String.Empty);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                // "true" is a valid Entity SQL predicate that matches every row. Without it, Where
                // would get an empty string.
                entityQueryExpression = "true";
            }
            // An Entity SQL string Where on the ObjectSet. The query is still deferred, and the
            // parameters are bound by name when it runs.
            ObjectQuery<PRODUTOS_PRECO_FILIAL_LOG> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entityQueryExpression, entityQueryParameters.ToArray());
            // The projection is added after the filter, so the Where names store columns of
            // PRODUTOS_PRECO_FILIAL_LOG, not ProdutosPrecoFilialLog properties.
            return (returnQuery.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilialLog()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataAtivacao = entity0.DATA_ATIVACAO,
				DataDigitacao = entity0.DATA_DIGITACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Processado = entity0.PROCESSADO,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO
			}));
        }

        #endregion Implementado por EntitySearch

        #region Implementado por EntitySearch, porém desconsidera Associations

        /// <summary>
        /// Passes through to GetProdutosPrecoFilialByEntitySearchNoAssociations under this
        /// operation's attributes.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization]//(Single Query)
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilialByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Passes through to the NoAssociations log search; its allow-list names this method, so no
        /// second check runs.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Single Query) - Foi validado o método pai da associação
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same filter-and-project path as GetProdutosPrecoFilialLogByEntitySearch. Only the
        /// operation names accepted by its authorization probe differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Relationship Query) - Verifica se a autorização não foi feita pelo método pai da associação assim não refazendo a mesma
        public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoFilialLogByEntitySearchNoAssociations,GetJsonProdutosPrecoFilialLogByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            // Null or empty text means no criteria, and the filter becomes "true" below.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilialLog));
            // The built expression and its parameters share one naming scheme; both come from this
            // one call.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, entityQueryParameters, String.Empty);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                // With no criteria, every log row matches.
                entityQueryExpression = "true";
            }
            // Deferred ObjectQuery; the client can still compose paging and sorting on the
            // IQueryable that is returned.
            ObjectQuery<PRODUTOS_PRECO_FILIAL_LOG> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entityQueryExpression, entityQueryParameters.ToArray());
            return (returnQuery.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilialLog()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataAtivacao = entity0.DATA_ATIVACAO,
				DataDigitacao = entity0.DATA_DIGITACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Processado = entity0.PROCESSADO,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO
			}));
        }

        #endregion Implementado por EntitySearch, porém desconsidera Associations

        #region Código de FilterBusiness GetAll
        /// <summary>
        /// Narrows a ProdutosPrecoFilial query by FiltroRep and TabelaRep criteria from
        /// EntitySearch entries named "ProdutosPrecoFilial". It looks for Field, Operator and Value
        /// expressions in three consecutive positions and replaces the caller's query through ref.
        /// When no such triplet is found, the query is left as it was.
        /// </summary>
        [Ignore]
        private void SetProdutosPrecoFilialBusinessFilter(ref IQueryable<ProdutosPrecoFilial> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Localiza o parametro referente à entidade pai
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "ProdutosPrecoFilial"))
                {
                    // Alterar aqui, caso queira alterar o filtro para o BusinessRule.
                    foreach (EntitySearchExpression searchCriteria in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + PRODUTOS_PRECO_FILIAL.PRODUTO")))
                    {
                        #region Filtra por FiltroRep (Filtro da tabela)
                        // IndexOf finds where this Field expression sits, so the Operator and
                        // Value can be read from the next two positions. For example, Field at
                        // index 3 needs at least 6 expressions.
                        int index = entitySearch.Expressions.IndexOf(searchCriteria);
                        // indice + 2 para nao ter estouro. Como sao tres parametros, soma-se 2 ao indice original para pegar o operador e o valor.
                        if (index + 2 < entitySearch.Expressions.Count
                            && entitySearch.Expressions[index + 1].Name == "Operator"
                            && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            object tmpValue = entitySearch.Expressions[index + 2].Value;
                            // A null or empty value adds no filter for this field.
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                // Like patterns become string methods. "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and "abc%" or "abc"
                                // becomes StartsWith "abc". Every % is removed, so "a%b%" becomes
                                // StartsWith "ab".
                                if (tmpOperator == "Like")
                                {
                                    string tmpValue2 = tmpValue.ToString();
                                    if (tmpValue2.Right(1) == "%" && tmpValue2.Left(1) == "%")
                                    {
                                        tmpValue2 = tmpValue2.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (tmpValue2.Left(1) == "%")
                                    {
                                        tmpValue2 = tmpValue2.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue2 = tmpValue2.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = tmpValue2;
                                }
                                // Only ==, !=, Contains, StartsWith and EndsWith add a filter. Any
                                // other operator, such as ">", leaves the query unchanged.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        // Each case copies the value into its own local so the
                                        // lambda closes over a fixed string. A value that is not a
                                        // String throws InvalidCastException at the cast.
                                        var tmpFiltroRep1 = (String)tmpValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (String)tmpValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (String)tmpValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (String)tmpValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (String)tmpValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                        #endregion
                    }

                    // Alterar aqui, caso queira alterar o filtro para o BusinessRule.
                    foreach (EntitySearchExpression searchCriteria in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_PRECO_FILIAL'")))
                    {
                        #region Filtra por TabelaRep
                        // The same triplet lookup as for FiltroRep, here for a TabelaRep field or
                        // its literal table-name expression.
                        int index = entitySearch.Expressions.IndexOf(searchCriteria);
                        // indice + 2 para nao ter estouro. Como sao tres parametros, soma-se 2 ao indice original para pegar o operador e o valor.
                        if (index + 2 < entitySearch.Expressions.Count
                            && entitySearch.Expressions[index + 1].Name == "Operator"
                            && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string tmpOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            object tmpValue = entitySearch.Expressions[index + 2].Value;
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                // The Like handling matches the FiltroRep branch: leading and
                                // trailing % pick Contains, a leading % alone picks EndsWith, and
                                // every other case picks StartsWith.
                                if (tmpOperator == "Like")
                                {
                                    string tmpValue2 = tmpValue.ToString();
                                    if (tmpValue2.Right(1) == "%" && tmpValue2.Left(1) == "%")
                                    {
                                        tmpValue2 = tmpValue2.Replace("%", "");
                                        tmpOperator = "Contains";
                                    }
                                    else if (tmpValue2.Left(1) == "%")
                                    {
                                        tmpValue2 = tmpValue2.Replace("%", "");
                                        tmpOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpValue2 = tmpValue2.Replace("%", "");
                                        tmpOperator = "StartsWith";
                                    }
                                    tmpValue = tmpValue2;
                                }
                                // Each case adds a Where to the query, so criteria found in
                                // several EntitySearch entries are combined with AND.
                                switch (tmpOperator)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (String)tmpValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (String)tmpValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (String)tmpValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (String)tmpValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (String)tmpValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        #endregion Código de FilterBusiness GetAll

        #region Implementado por EntitySearch, considera Paginação

        /// <summary>
        /// Passes through to GetPagedProdutosPrecoFilial, keeping skip and take as they are.
        /// </summary>
        [ProdutosPrecoFilialQueryCustomAuthorization]//(Single Query)
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilial> GetJsonPagedProdutosPrecoFilial(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedProdutosPrecoFilial(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Passes through to the paged log query, whose allow-list includes this name.
        /// </summary>
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Single Query) - Foi validado o método pai da associação
        [Query(HasSideEffects = false)]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilialLog> GetJsonPagedProdutosPrecoFilialLog(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedProdutosPrecoFilialLog(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters the log rows like the EntitySearch query, then orders them by CODIGO_TAB_PRECO,
        /// COR_PRODUTO, DATA_ATIVACAO, FILIAL and PRODUTO before Skip and Take. LINQ to Entities
        /// needs a defined order before Skip, and a fixed order keeps pages stable between calls.
        /// For example, skip 20 and take 10 give rows 21 to 30 of that order.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]//(Relationship Query) - Verifica se a autorização não foi feita pelo método pai da associação assim não refazendo a mesma
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoFilialLog> GetPagedProdutosPrecoFilialLog(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                 // Accepts only this method's name or its Json twin as the current operation when
                 // deciding to skip the manual check.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedProdutosPrecoFilialLog,GetJsonPagedProdutosPrecoFilialLog,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                    {
                        AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationResult != AuthorizationResult.Allowed)
                        {
                            throw new DomainException(authorizationResult.ErrorMessage);
                        }
                        IsSecure = true;
                    }
            }
            // A null or empty search means no criteria, so every row is paged.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilialLog));
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, entityQueryParameters, String.Empty);

            // An empty expression becomes "true" so the paged query still has a valid predicate.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            // Filtering and ordering use store columns and come before the projection, so Skip and
            // Take are translated into SQL over the ordered rows.
            return (
                this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entityQueryExpression, entityQueryParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_TAB_PRECO).ThenBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.DATA_ATIVACAO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.PRODUTO)
                .Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial.ProdutosPrecoFilialLog()
			{
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				CorProduto = entity0.COR_PRODUTO,
				DataAtivacao = entity0.DATA_ATIVACAO,
				DataDigitacao = entity0.DATA_DIGITACAO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Filial = entity0.FILIAL,
				FimPromocao = entity0.FIM_PROMOCAO,
				InicioPromocao = entity0.INICIO_PROMOCAO,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
				PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
				PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
				PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
				Processado = entity0.PROCESSADO,
				Produto = entity0.PRODUTO,
				PromocaoDesconto = entity0.PROMOCAO_DESCONTO
			}).Skip(skip).Take(take));
        }

        /// <summary>
        /// Counts log rows that match the same EntitySearch filter the paged query uses, so a
        /// client can compute the page count. There is no manual IsSecure check here; only the
        /// operation's attributes guard it.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [ProdutosPrecoFilialLogQueryCustomAuthorization]
        [ProdutosPrecoFilialLogQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoFilialLogCounting(String serializedEntitySearch)
        {
            // Same deserialization rule: null or empty text means no criteria and a count of every
            // row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosPrecoFilialLog));
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, entityQueryParameters, String.Empty);

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            ObjectQuery<PRODUTOS_PRECO_FILIAL_LOG> returnQuery = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(entityQueryExpression, entityQueryParameters.ToArray());
            // Projecting to a constant before Count keeps the SQL a plain row count without
            // reading any columns.
            return returnQuery.Select(entity => 1).Count();
        }
        #endregion Implementado por EntitySearch, considera Paginação

        #endregion GetAll...

        #region Operações CRUD

        #region Operações CRUD - ProdutosPrecoFilial

        #region Update - ProdutosPrecoFilial
        /// <summary>
        /// Called by base.Submit for each update entry. It authorizes manually unless IsSecure is
        /// set or this exact operation is the current one, and then applies the entity to the
        /// context as an update with no original values.
        /// </summary>
        [ProdutosPrecoFilialUpdateCustomAuthorization]
        [ProdutosPrecoFilialUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateProdutosPrecoFilial(ProdutosPrecoFilial entity)
        {
           if (!IsSecure)
            {
                 // Compares the exact operation name rather than a comma list, because these
                 // operations have no Json twin.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateProdutosPrecoFilial"))
                 {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                 }
            }
            // Only attaches the change to the context. The store write happens later in
            // PersistChangeSet, inside Submit's transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        #endregion Update - ProdutosPrecoFilial
	

        #region Insert - ProdutosPrecoFilial
        /// <summary>
        /// Handles insert entries. After authorization the entity is applied as an insert, and
        /// Submit later refreshes its keys with RefreshKeys.
        /// </summary>
        [Insert]
        [ProdutosPrecoFilialInsertCustomAuthorization]
        [ProdutosPrecoFilialInsertCustomAuthorizationAuto]
        public void InsertProdutosPrecoFilial(ProdutosPrecoFilial entity)
        {
           if (!IsSecure)
            {
                 // The manual check is skipped only when RIA is already running
                 // InsertProdutosPrecoFilial itself, because the framework has evaluated the
                 // attributes for that operation.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertProdutosPrecoFilial"))
                 {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                 }
            }
            // Passes no original entity; the insert has nothing earlier to compare with.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        #endregion Insert - ProdutosPrecoFilial
        #region Delete - ProdutosPrecoFilial
        /// <summary>
        /// Handles delete entries. Log entries in the same change set that belong to a parent
        /// deleted here are left out by the log CRUD methods.
        /// </summary>
        [Delete]
        [ProdutosPrecoFilialDeleteCustomAuthorization]
        [ProdutosPrecoFilialDeleteCustomAuthorizationAuto]
        public void DeleteProdutosPrecoFilial(ProdutosPrecoFilial entity)
        {
           if (!IsSecure)
            {
                 // A refusal throws a DomainException, which Submit wraps again as a
                 // DomainException.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteProdutosPrecoFilial"))
                 {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                 }
            }
            // Marks the entity for deletion in the context; the store delete happens during
            // PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion Delete - ProdutosPrecoFilial

        #endregion Operações CRUD - ProdutosPrecoFilial
	
        #region Operações CRUD - ProdutosPrecoFilialLog

        #region Update - ProdutosPrecoFilialLog
        /// <summary>
        /// Applies a log update with its parent passed as an extra argument. It does nothing when
        /// the same change set also deletes that parent, for example when one submit deletes a
        /// ProdutosPrecoFilial and updates one of its logs.
        /// </summary>
        [ProdutosPrecoFilialLogUpdateCustomAuthorization]
        [ProdutosPrecoFilialLogUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateProdutosPrecoFilialLog(ProdutosPrecoFilialLog entity)
        {
           if (!IsSecure)
            {
                 // Skips the manual check only when RIA is running this exact operation.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateProdutosPrecoFilialLog"))
                 {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                 }
            }
            // IsNull on ChangeSet covers calls made outside a submit, where GetChangeOperation
            // cannot be asked about the parent.
            if (!entity.ProdutosPrecoFilial.IsNull() &&
                !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.ProdutosPrecoFilial) == ChangeOperation.Delete
                )
            {
                //Authorized in parent context!
            }
            else
            {
                // The parent entity is passed along with the change, with no original values.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ProdutosPrecoFilial);
            }
        }
        #endregion Update - ProdutosPrecoFilialLog
	

        #region Insert - ProdutosPrecoFilialLog
        /// <summary>
        /// Applies a log insert together with its parent, unless the same change set deletes that
        /// parent; then the insert is not applied.
        /// </summary>
        [Insert]
        [ProdutosPrecoFilialLogInsertCustomAuthorization]
        [ProdutosPrecoFilialLogInsertCustomAuthorizationAuto]
        public void InsertProdutosPrecoFilialLog(ProdutosPrecoFilialLog entity)
        {
           if (!IsSecure)
            {
                 // Manual authorization runs only when this operation is not the one RIA is
                 // executing and IsSecure is false.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertProdutosPrecoFilialLog"))
                 {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                 }
            }
            // A log without a parent, or a call outside a submit, always goes on to ApplyChanges.
            if (!entity.ProdutosPrecoFilial.IsNull() &&
                !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.ProdutosPrecoFilial) == ChangeOperation.Delete
                )
            {
                //Authorized in parent context!
            }
            else
            {
                // Passes the parent as an extra argument, so the insert is applied with its parent
                // at hand.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ProdutosPrecoFilial);
            }
        }

        #endregion Insert - ProdutosPrecoFilialLog
        #region Delete - ProdutosPrecoFilialLog
        /// <summary>
        /// Applies a log delete with its parent, unless the same change set deletes that parent;
        /// then the log's own delete is not applied.
        /// </summary>
        [Delete]
        [ProdutosPrecoFilialLogDeleteCustomAuthorization]
        [ProdutosPrecoFilialLogDeleteCustomAuthorizationAuto]
        public void DeleteProdutosPrecoFilialLog(ProdutosPrecoFilialLog entity)
        {
           if (!IsSecure)
            {
                 // The exact operation-name comparison makes RIA's own attribute check for
                 // DeleteProdutosPrecoFilialLog stand in for the manual one.
                 if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteProdutosPrecoFilialLog"))
                 {
                    AuthorizationResult authorizationResult = new ProdutosPrecoFilialLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                 }
            }
            // When the parent is marked for deletion in this change set, the log's own delete is
            // not applied at all.
            if (!entity.ProdutosPrecoFilial.IsNull() &&
                !this.ChangeSet.IsNull() &&
                this.ChangeSet.GetChangeOperation(entity.ProdutosPrecoFilial) == ChangeOperation.Delete
                )
            {
                //Authorized in parent context!
            }
            else
            {
                // Marks the log for deletion with its parent passed along; the row is removed
                // during PersistChangeSet.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ProdutosPrecoFilial);
            }
        }

        #endregion Delete - ProdutosPrecoFilialLog

        #endregion Operações CRUD - ProdutosPrecoFilialLog
	



        #endregion Operações CRUD
    }
}
