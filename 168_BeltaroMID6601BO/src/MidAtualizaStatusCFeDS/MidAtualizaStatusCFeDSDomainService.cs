/*
 * Exposes MID_ATUALIZA_STATUS_CFE rows as MidAtualizaStatusCfe objects through a domain service
 * over an Entity Framework object context, offering plain reads, filtered and paged searches,
 * counts, and insert, update and delete. Every read projects the table row plus CNPJ_CPF, reached
 * through MID_CADASTRO.CADASTRO. Searches turn a serialized EntitySearch list into an Entity SQL
 * where text with parameters. Writes run through Submit: base.Submit reaches PersistChangeSet,
 * which opens a TransactionScope that Submit completes only when the change set has no errors, and
 * then always disposes. SaveEntities and the SubmitData overloads let server code use the same
 * path, and SaveEntities also returns key mappings. The instance flag IsSecure, once set by a
 * passed auto-authorization check, makes every later guarded call on the same instance skip its
 * check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.Tools;
using System.Data.EntityClient;
using System.Data.Common;
using System.Transactions;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidAtualizaStatusCFeDS
{
    /// <summary>
    /// The class is reachable by clients and carries a class-level custom authorization attribute;
    /// each operation below adds its own query, insert, update or delete attributes.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewMidAtualizaStatusCFeDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [MidAtualizaStatusCFeDSDomainServiceCustomAuthorization]
    public class MidAtualizaStatusCFeDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Starts false for a new instance; the guarded methods below set it to true after an
        /// auto-authorization check passes, and nothing here resets it.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the ExtendedMID6601 constructor when CreateObjectContext builds a context, so
        /// it must be set before the first ObjectContext access.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// The parameterless and partial constructors all chain to the three-argument one, filling
        /// the gaps with an empty connection string and null context or headers.
        /// </summary>
        public MidAtualizaStatusCFeDSDomainService()
            : this("", null, null)
        {
        }

        public MidAtualizaStatusCFeDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidAtualizaStatusCFeDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A context supplied here is returned as-is by CreateObjectContext, so the caller's
        /// context is the one writes are applied to.
        /// </summary>
        public MidAtualizaStatusCFeDSDomainService(EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the values; no context is built until ObjectContext is first used.
        /// </summary>
        public MidAtualizaStatusCFeDSDomainService(string connectionString, EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        /// <summary>
        /// Filled during Submit only while _controlKeyMapping is true, and cleared at the start of
        /// each SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// True only between the start and end of SaveEntities, which is what makes Submit record
        /// key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;

        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both.
            if (changeSetEntries.Count == 0)
                return null;

            // Mappings from an earlier call are dropped so the returned list reflects only this
            // submit.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            // Submit reads _controlKeyMapping inside its loop, so the flag has to be on before
            // this call.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            // The same list instance is returned each time, so a later SaveEntities call clears
            // what an earlier caller received.
            return this._keyMappings;
        }

        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext.
        /// </summary>
        EDM.MID6601 dataContext;
        string connectionString;
        /// <summary>
        /// Guards Initialize so repeated calls, such as those from each SubmitData, set up the base
        /// service and authorization context only once.
        /// </summary>
        private bool _isInitialized = false;

        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context is built around this service instance, and its
                // presence is one of the conditions the guarded methods check.
                this.AuthorizationContext = new AuthorizationContext(new MidAtualizaStatusCFeDSServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// The framework calls this to get the context behind ObjectContext; the instance is
        /// created once and reused for all later calls.
        /// </summary>
        protected override EDM.MID6601 CreateObjectContext()
        {            
            if (this.dataContext == null)
            {
                // Command timeout is set to the largest Int32 value, so database commands issued
                // through this context are given effectively unlimited time.
                this.dataContext = new EDM.ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = Int32.MaxValue };
                ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }

            // A context passed in through a constructor skips both the creation and the metadata
            // refresh above.
            return this.dataContext;
        }

        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set that Submit last stored; it is null before the first Submit on
            // this instance.
            return this.currentChangeSet;
        }

        [IgnoreAttribute]
        public EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by its name, so Enum.Parse throws ArgumentException if a
            // ChangeOperation value has no DomainOperation member of the same name.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must come before Submit so the base service has its context; the
            // _isInitialized guard makes repeat calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is set up or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Each entry's id is its list index, so for three changes the ids are 0, 1 and 2.
            for (int i = 0; i < entityChanges.Count; i++)
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves the object context directly, outside Submit and its TransactionScope, and
            // accepts the changes so the tracked entities become unchanged.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit stops and returns false when this returns false; it currently lets every change
        /// set through.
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
        /// Submit replaces its change set with what this returns, so any reshaping of entries must
        /// happen here, before validation.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the hooks in this order: AdjustHierarchyForSaving, OnValidatingChanges,
        /// OnSavingChanges, base.Submit, OnTransactedChanges (only after a persisted, error-free
        /// save) and OnSavedChanges.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Storing the change set first lets GetChangeSet return it while the rest of the
                // submit is running.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Returning here skips OnSavedChanges, but the finally block still runs, and with
                // no scope yet created it does nothing.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // The base submit is what calls PersistChangeSet, which sets transactionScope; if
                // persistence is never reached the field stays null.
                result = base.Submit(changeSet);

                // Post-save work and Complete happen only when the save ran inside a scope and no
                // entry reported an error; otherwise the scope is disposed below without Complete
                // and the transaction is rolled back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object newKeyValue = null, tempKeyValue = null;
                    // Declared outside the loop so the key name found before the refresh is reused
                    // to read the value after it.
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        // Carregar valores de chave anteriores ao RefreshKeys
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property of the entity type is tracked, so for a
                            // composite key the remaining key parts are not mapped.
                            keyProperty = changeEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeEntry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted entries of type Entity get their keys refreshed; for
                        // updates and deletes the two reads of the key around this step see the
                        // same object without a refresh.
                        if (changeEntry.Entity is Entity && changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert)
                        {
                            //Força o objeto a atualizar a propriedade da chave EntityKey
                            ((Entity)changeEntry.Entity).RefreshKeys();
                        }

                        // Recarregar o valor da chave para retorno
                        if (this._controlKeyMapping)
                        {
                            newKeyValue = changeEntry.Entity.GetPropertyValue(keyProperty);
                            // For example, if an inserted entity's key read -1 before RefreshKeys
                            // and 42 after, the mapping stores TempValue -1 and RealValue 42 with
                            // the entity type's full name.
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = changeEntry.Entity.GetType().FullName, RealValue = newKeyValue, TempValue = tempKeyValue });
                        }
                    }


                    this.OnTransactedChanges(changeSet);

                    // Committing happens here, after key refresh and OnTransactedChanges, so an
                    // exception thrown by that work leaves the scope uncompleted.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an authorization DomainException raised inside a guarded
                // method, is rethrown as a new DomainException with the caught message and the
                // caught exception's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing the field ends the scope on every path, so the next
                // Submit starts without a leftover transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped and validation did not stop the submit,
            // whether or not the save succeeded.
            this.OnSavedChanges(changeSet);            

            return result;
        }

        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and ended in Submit, so the scope spans the database save
        /// and the key refresh that follows it.
        /// </summary>
        private TransactionScope transactionScope;

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise it starts one at
            // ReadCommitted, and the base save below enlists in it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            // The scope is deliberately left open on return; Submit decides whether to complete
            // it.
            var result = base.PersistChangeSet();

            return result;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            // Only when InList accepts entityName against this single full type name is a
            // descriptor added; otherwise the serialized form of an empty list is returned.
            if (entityName.InList("Beltaro.MID6601.BO.MidAtualizaStatusCFeDS.MidAtualizaStatusCfe"))
                result.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "MidAtualizaStatusCfe",
                        NameSpace = "Beltaro.MID6601.BO.MidAtualizaStatusCFeDS",
                        ParentClassName = (string)null,
                        DisplayName = "MidAtualizaStatusCfe",
                        ClearMethodName = "ClearMidAtualizaStatusCfe",
                        QueryMethodName = "GetPagedMidAtualizaStatusCfe",
                        CountingMethodName = "GetMidAtualizaStatusCfeCounting",
                        Properties = typeof(MidAtualizaStatusCfe).GetFunctionalPoints(false)
                    });

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MidAtualizaStatusCfe> ClearJsonMidAtualizaStatusCfe()
        {
            return this.ClearMidAtualizaStatusCfe();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidAtualizaStatusCfe> ClearMidAtualizaStatusCfe()
        {
            List<MidAtualizaStatusCfe> result = new List<MidAtualizaStatusCfe>();
            result.Add(new MidAtualizaStatusCfe());

            return result;
        }

        #region ExecuteQueryMethod MidAtualizaStatusCfe
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidAtualizaStatusCfe> GetJsonMidAtualizaStatusCfe()
        {
            return this.GetMidAtualizaStatusCfe();
        }

        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        public IQueryable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfe()
        {
            #region .: Segurança :.

            // The same guard opens every public query and write below: once IsSecure is true,
            // later calls on this instance skip authorization entirely.
            if (!this.IsSecure)
            {
                // When the current operation is this method or its Json twin, no check is made
                // here and IsSecure stays false; any other caller, such as a nested server-side
                // call, has the auto attribute evaluated directly.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidAtualizaStatusCfe,GetJsonMidAtualizaStatusCfe,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    // A passed check sets IsSecure to true, and a failed check throws its error
                    // message as a DomainException.
                    var auth = new MidAtualizaStatusCfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            // The anonymous pair keeps the row and the related CADASTRO together so the second
            // projection can read CNPJ_CPF alongside the row's own columns.
            var result = this.ObjectContext.MID_ATUALIZA_STATUS_CFE
                .Select(entity0 => new { entity0, entity0Al1 = entity0.MID_CADASTRO.CADASTRO })
                .Select(entityAl2 => new MidAtualizaStatusCfe()
                    {
                        CnpjCpf = entityAl2.entity0Al1.CNPJ_CPF,
                        DataCadastro = entityAl2.entity0.DATA_CADASTRO,
                        DataFim = entityAl2.entity0.DATA_FIM,
                        DataInicio = entityAl2.entity0.DATA_INICIO,
                        IdAtualizaStatusCfe = entityAl2.entity0.ID_ATUALIZA_STATUS_CFE,
                        IdCadastroEmissor = entityAl2.entity0.ID_CADASTRO_EMISSOR,
                        LxStatusProcesso = entityAl2.entity0.LX_STATUS_PROCESSO,
                        NrUltimoCfe = entityAl2.entity0.NR_ULTIMO_CFE,
                        Obs = entityAl2.entity0.OBS,
                        SerieSat = entityAl2.entity0.SERIE_SAT
                    });

            return result;
        }

        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidAtualizaStatusCfe> GetJsonMidAtualizaStatusCfeNoAssociations()
        {
            return this.GetMidAtualizaStatusCfeNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        public IQueryable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeNoAssociations()
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidAtualizaStatusCfeNoAssociations,GetJsonMidAtualizaStatusCfeNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            var result = this.ObjectContext.MID_ATUALIZA_STATUS_CFE
                .Select(entity0 => new { entity0, entity0Al1 = entity0.MID_CADASTRO.CADASTRO })
                .Select(entityAl3 => new MidAtualizaStatusCfe()
                    {
                        CnpjCpf = entityAl3.entity0Al1.CNPJ_CPF,
                        DataCadastro = entityAl3.entity0.DATA_CADASTRO,
                        DataFim = entityAl3.entity0.DATA_FIM,
                        DataInicio = entityAl3.entity0.DATA_INICIO,
                        IdAtualizaStatusCfe = entityAl3.entity0.ID_ATUALIZA_STATUS_CFE,
                        IdCadastroEmissor = entityAl3.entity0.ID_CADASTRO_EMISSOR,
                        LxStatusProcesso = entityAl3.entity0.LX_STATUS_PROCESSO,
                        NrUltimoCfe = entityAl3.entity0.NR_ULTIMO_CFE,
                        Obs = entityAl3.entity0.OBS,
                        SerieSat = entityAl3.entity0.SERIE_SAT
                    });

            return result;
        }
        #endregion ExecuteQueryMethod MidAtualizaStatusCfe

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

        #region ExecuteQueryMethod MidAtualizaStatusCfe

        /// <summary>
        /// Procura pelo exemplo passado como parametro
        /// </summary>
        /// <param name="entitySearchId">Identificador da pesquisa armazenada</param>
        /// <returns>Linq com os itens resultantes da pesquisa</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, arrives here as null because of the as
            // cast.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidAtualizaStatusCfeByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidAtualizaStatusCfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IEnumerable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeByExample(MidAtualizaStatusCfe entity)
        {
            List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);

            return this.GetMidAtualizaStatusCfeByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute]
        public IEnumerable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeByExampleNoAssociations(MidAtualizaStatusCfe entity)
        {
            List<EntitySearch> searchEntity = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchEntity);

            return this.GetMidAtualizaStatusCfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #region IMPLEMENTAÇÃO PROXY ESPECIALISTA GetMidAtualizaStatusCfeByEntitySearch
        /// <summary>
        /// Procura pelo exemplo passado como parametro
        /// </summary>
        /// <param name="serializedEntitySearch">Exemplo serializado</param>
        /// <returns>Linq com os itens resultantes da pesquisa</returns>
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidAtualizaStatusCfe> GetJsonMidAtualizaStatusCfeByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidAtualizaStatusCfeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Procura pelo exemplo passado como parametro
        /// </summary>
        /// <param name="serializedEntitySearch">Exemplo serializado</param>
        /// <returns>Linq com os itens resultantes da pesquisa</returns>
        [Query(HasSideEffects = true)]
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        public IQueryable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeByEntitySearch(string serializedEntitySearch)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidAtualizaStatusCfeByEntitySearch,GetJsonMidAtualizaStatusCfeByEntitySearch,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            // If IsNullOrEmpty holds for the input, no text is deserialized and the criteria list
            // is empty.
            List<EntitySearch> searchEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            #region Preenche a expressão
            string whereClauseExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The criteria are rewritten against the MidAtualizaStatusCfe type before the
            // expression is built, so field names in the search text may differ from those used in
            // the query.
            List<EntitySearch> searchEntity2 = EntitySearch.ReplaceFieldToFilterDataKey(searchEntity, typeof(MidAtualizaStatusCfe), true);

            //Agregado
            ObjectContextExtensions.GetEntityQueryExpression(searchEntity2, ref whereClauseExpression, parameters, "", "it", 0);

            // If no criteria produce any text, the literal "true" is used so Where still gets a
            // valid predicate and every row is returned.
            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";
            #endregion

            // The text filter is applied to the table query before the LINQ projection, so its
            // field names refer to MID_ATUALIZA_STATUS_CFE columns, not to MidAtualizaStatusCfe
            // properties.
            var result =
                   this.ObjectContext.MID_ATUALIZA_STATUS_CFE.Where(whereClauseExpression, parameters.ToArray())
                   .Select(entity0 => new { entity0, entity0Al1 = entity0.MID_CADASTRO.CADASTRO })
                   .Select(entityAl4 => new MidAtualizaStatusCfe()
                       {
                           CnpjCpf = entityAl4.entity0Al1.CNPJ_CPF,
                           DataCadastro = entityAl4.entity0.DATA_CADASTRO,
                           DataFim = entityAl4.entity0.DATA_FIM,
                           DataInicio = entityAl4.entity0.DATA_INICIO,
                           IdAtualizaStatusCfe = entityAl4.entity0.ID_ATUALIZA_STATUS_CFE,
                           IdCadastroEmissor = entityAl4.entity0.ID_CADASTRO_EMISSOR,
                           LxStatusProcesso = entityAl4.entity0.LX_STATUS_PROCESSO,
                           NrUltimoCfe = entityAl4.entity0.NR_ULTIMO_CFE,
                           Obs = entityAl4.entity0.OBS,
                           SerieSat = entityAl4.entity0.SERIE_SAT
                       });

            return result;
        }
        #endregion

        #region IMPLEMENTAÇÃO PROXY ESPECIALISTA GetMidAtualizaStatusCfeByEntitySearchNoAssociations
        /// <summary>
        /// Procura pelo exemplo passado como parametro
        /// </summary>
        /// <param name="serializedEntitySearch">Exemplo serializado</param>
        /// <returns>Linq com os itens resultantes da pesquisa</returns>
        [Query(HasSideEffects = false)]
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        public IQueryable<MidAtualizaStatusCfe> GetJsonMidAtualizaStatusCfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidAtualizaStatusCfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Procura pelo exemplo passado como parametro
        /// </summary>
        /// <param name="serializedEntitySearch">Exemplo serializado</param>
        /// <returns>Linq com os itens resultantes da pesquisa</returns>
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidAtualizaStatusCfe> GetMidAtualizaStatusCfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidAtualizaStatusCfeByEntitySearchNoAssociations,GetJsonMidAtualizaStatusCfeByEntitySearchNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            List<EntitySearch> searchEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region Preenche a expressão
            string whereClauseExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> searchEntity2 = EntitySearch.ReplaceFieldToFilterDataKey(searchEntity, typeof(MidAtualizaStatusCfe), true);

            //Agregado
            ObjectContextExtensions.GetEntityQueryExpression(searchEntity2, ref whereClauseExpression, parameters, "", "it", 0);

            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";
            #endregion

            var result =
                   this.ObjectContext.MID_ATUALIZA_STATUS_CFE.Where(whereClauseExpression, parameters.ToArray())
                   .Select(entity0 => new { entity0, entity0Al1 = entity0.MID_CADASTRO.CADASTRO })
                   .Select(entityAl5 => new MidAtualizaStatusCfe()
                       {
                           CnpjCpf = entityAl5.entity0Al1.CNPJ_CPF,
                           DataCadastro = entityAl5.entity0.DATA_CADASTRO,
                           DataFim = entityAl5.entity0.DATA_FIM,
                           DataInicio = entityAl5.entity0.DATA_INICIO,
                           IdAtualizaStatusCfe = entityAl5.entity0.ID_ATUALIZA_STATUS_CFE,
                           IdCadastroEmissor = entityAl5.entity0.ID_CADASTRO_EMISSOR,
                           LxStatusProcesso = entityAl5.entity0.LX_STATUS_PROCESSO,
                           NrUltimoCfe = entityAl5.entity0.NR_ULTIMO_CFE,
                           Obs = entityAl5.entity0.OBS,
                           SerieSat = entityAl5.entity0.SERIE_SAT
                       });

            return result;
        }
        #endregion

        /// <summary>
        /// Procura pelo exemplo passado como parametro e paginada
        /// </summary>
        /// <param name="serializedEntitySearch">Exemplo serializado</param>
        /// <param name="skip">Quantidade de itens paginando</param>
        /// <param name="take">Quantidade de itens retornados</param>
        /// <returns>Linq com os itens resultantes da pesquisa e paginado</returns>
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidAtualizaStatusCfe> GetJsonPagedMidAtualizaStatusCfe(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidAtualizaStatusCfe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Procura pelo exemplo passado como parametro e paginada
        /// </summary>
        /// <param name="serializedEntitySearch">Exemplo serializado</param>
        /// <param name="skip">Quantidade de itens paginando</param>
        /// <param name="take">Quantidade de itens retornados</param>
        /// <returns>Linq com os itens resultantes da pesquisa e paginado</returns>
        [Query(HasSideEffects = true)]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        public IQueryable<MidAtualizaStatusCfe> GetPagedMidAtualizaStatusCfe(string serializedEntitySearch, int skip, int take)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetPagedMidAtualizaStatusCfe,GetJsonPagedMidAtualizaStatusCfe,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            List<EntitySearch> searchEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region Preenche a expressão

            string whereClauseExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> searchEntity2 = EntitySearch.ReplaceFieldToFilterDataKey(searchEntity, typeof(MidAtualizaStatusCfe), true);

            //Agregado
            ObjectContextExtensions.GetEntityQueryExpression(searchEntity2, ref whereClauseExpression, parameters, "", "it", 0);

            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";

            #endregion

            // The filter comes first, so paging counts only matching rows.
            var result =
                this.ObjectContext.MID_ATUALIZA_STATUS_CFE.Where(whereClauseExpression, parameters.ToArray())
                .Select(entity0 => new { entity0, entity0Al1 = entity0.MID_CADASTRO.CADASTRO })
                .Select(entityAl6 => new MidAtualizaStatusCfe()
                    {
                        CnpjCpf = entityAl6.entity0Al1.CNPJ_CPF,
                        DataCadastro = entityAl6.entity0.DATA_CADASTRO,
                        DataFim = entityAl6.entity0.DATA_FIM,
                        DataInicio = entityAl6.entity0.DATA_INICIO,
                        IdAtualizaStatusCfe = entityAl6.entity0.ID_ATUALIZA_STATUS_CFE,
                        IdCadastroEmissor = entityAl6.entity0.ID_CADASTRO_EMISSOR,
                        LxStatusProcesso = entityAl6.entity0.LX_STATUS_PROCESSO,
                        NrUltimoCfe = entityAl6.entity0.NR_ULTIMO_CFE,
                        Obs = entityAl6.entity0.OBS,
                        SerieSat = entityAl6.entity0.SERIE_SAT
                    })
                .OrderBy(entity => entity.IdAtualizaStatusCfe)
                .Skip(skip).Take(take);

            return result;
        }

        [MidAtualizaStatusCfeQueryCustomAuthorizationAuto]
        [MidAtualizaStatusCfeQueryCustomAuthorization]
        [Invoke(HasSideEffects = true)]
        public int GetMidAtualizaStatusCfeCounting(string serializedEntitySearch)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetMidAtualizaStatusCfeCounting,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            List<EntitySearch> searchEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region Preenche a expressão

            string whereClauseExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> searchEntity2 = EntitySearch.ReplaceFieldToFilterDataKey(searchEntity, typeof(MidAtualizaStatusCfe), true);

            //Agregado
            ObjectContextExtensions.GetEntityQueryExpression(searchEntity2, ref whereClauseExpression, parameters, "", "it", 0);

            if (whereClauseExpression.IsNullOrEmpty())
                whereClauseExpression = "true";

            #endregion

            // Count runs the query at once, unlike the search methods, which return unexecuted
            // queries.
            var result =
                this.ObjectContext.MID_ATUALIZA_STATUS_CFE.Where(whereClauseExpression, parameters.ToArray())
                .Select(entity => new { entity, entityAl1 = entity.MID_CADASTRO.CADASTRO })
                .Select(entityAl7 => new MidAtualizaStatusCfe()
                    {
                        CnpjCpf = entityAl7.entityAl1.CNPJ_CPF,
                        DataCadastro = entityAl7.entity.DATA_CADASTRO,
                        DataFim = entityAl7.entity.DATA_FIM,
                        DataInicio = entityAl7.entity.DATA_INICIO,
                        IdAtualizaStatusCfe = entityAl7.entity.ID_ATUALIZA_STATUS_CFE,
                        IdCadastroEmissor = entityAl7.entity.ID_CADASTRO_EMISSOR,
                        LxStatusProcesso = entityAl7.entity.LX_STATUS_PROCESSO,
                        NrUltimoCfe = entityAl7.entity.NR_ULTIMO_CFE,
                        Obs = entityAl7.entity.OBS,
                        SerieSat = entityAl7.entity.SERIE_SAT
                    })
                .Count();

            return result;
        }
        #endregion

        [MidAtualizaStatusCfeUpdateCustomAuthorization]
        [MidAtualizaStatusCfeUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateMidAtualizaStatusCfe(MidAtualizaStatusCfe entity)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",UpdateMidAtualizaStatusCfe,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            // A null original is passed, so ApplyChanges has only the current entity's values to
            // work from.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [MidAtualizaStatusCfeInsertCustomAuthorizationAuto]
        [MidAtualizaStatusCfeInsertCustomAuthorization]
        [Insert()]
        public void InsertMidAtualizaStatusCfe(MidAtualizaStatusCfe entity)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",InsertMidAtualizaStatusCfe,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MidAtualizaStatusCfeDeleteCustomAuthorizationAuto]
        [MidAtualizaStatusCfeDeleteCustomAuthorization]
        [Delete()]
        public void DeleteMidAtualizaStatusCfe(MidAtualizaStatusCfe entity)
        {
            #region .: Segurança :.

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",DeleteMidAtualizaStatusCfe,").Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Faz a Segurança customizada do método.
                }
                else
                {
                    var auth = new MidAtualizaStatusCfeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                        throw new DomainException(auth.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion

            // Like insert and update, nothing is saved here; removal reaches the database only in
            // the base submit's persistence step inside the TransactionScope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    }
}
