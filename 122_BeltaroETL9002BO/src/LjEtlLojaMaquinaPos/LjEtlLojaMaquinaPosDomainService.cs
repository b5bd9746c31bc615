/*
 * Exposes the LJ_CADASTRO_MAQUINA_POS table of the POS9502 Entity Framework context as
 * LjCadastroMaquinaPos objects, with queries, paged queries, counting, and insert, update and
 * delete through a WCF RIA Services domain service. Each query turns a serialized EntitySearch
 * list into an Entity SQL filter and projects table rows into LjCadastroMaquinaPos. It then
 * filters the computed TabelaRep and FiltroRep columns and passes the query to
 * LjCadastroMaquinaPos.OnSearching. Writes go through Submit, which completes the TransactionScope
 * that PersistChangeSet opens and refreshes keys of inserted entities. When called from
 * SaveEntities, Submit also records temporary-to-real key mappings. Every exposed operation
 * consults the shared IsSecure flag before running its own authorization check.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    // Implements application logic using the POS9502 context.
    [DomainIdentifier("ProcessorOverviewLjEtlLojaMaquinaPosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaMaquinaPosDomainServiceCustomAuthorization]
    public class LjEtlLojaMaquinaPosDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        #region Dados da sess√£o

        /// <summary>
        /// Shared by every query and write method: once any of them passes its own authorization
        /// check it sets this to true, and every later call on the same instance skips all checks.
        /// A caller can also set it to skip them from the start.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit reads it to decide
        /// whether to read key values and record a DataKeyMapping for each entry.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and cleared at the start of each SaveEntities call. SaveEntities
        /// returns this same list instance, so a later SaveEntities call empties a list an earlier
        /// caller may still hold.
        /// </summary>
        readonly List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// When a context is passed to a constructor, CreateObjectContext hands it back unchanged.
        /// Otherwise one is created on first use and reused for the lifetime of this instance.
        /// </summary>
        Beltaro.POS9502.EDM.POS9502 dataContext = null;
        /// <summary>
        /// Passed to ExtendedPOS9502 when the context is created lazily; the constructors without
        /// this argument pass an empty string.
        /// </summary>
        string connectionString = null;

        /// <summary>
        /// Passed together with the connection string to ExtendedPOS9502 when CreateObjectContext
        /// builds the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// No connection string, no context and no headers; the context is built on first use from
        /// these defaults.
        /// </summary>
        public LjEtlLojaMaquinaPosDomainService() : this("", null, null)
        {
        }

        public LjEtlLojaMaquinaPosDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public LjEtlLojaMaquinaPosDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public LjEtlLojaMaquinaPosDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here. It only stores the values; no context is created
        /// until the base first asks for ObjectContext.
        /// </summary>
        public LjEtlLojaMaquinaPosDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries with key mapping turned on and returns one mapping per entry, or
        /// null when the list is empty. Mappings are only added when the change set has no errors
        /// and a transaction scope was opened. Otherwise the returned list stays empty. For an
        /// inserted entry the TempValue is the key read before RefreshKeys and the RealValue is the
        /// key read after it.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;

            // Clearing first makes the returned list hold only this call's mappings.
            _keyMappings.Clear();

            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Guards Initialize so SubmitData can call it on every submit, even after the host has
        /// already initialized the service, without rerunning the base setup or replacing
        /// AuthorizationContext.
        /// </summary>
        bool _isInitialized = false;
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The query and write methods treat a null AuthorizationContext as a reason to run
                // their auto authorization attribute themselves, so after this line that condition
                // no longer triggers the check.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaMaquinaPosServiceProvider(this));

                _isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base when ObjectContext is first read. This includes GetEDM,
        /// AddCustomChanges and every query.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // Commands get the largest possible timeout value, Int32.MaxValue, on a context
                // built here. A context passed to a constructor keeps whatever timeout it already
                // has.
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers)
                {
                    CommandTimeout = Int32.MaxValue
                };
                // Metadata is refreshed once, only for a context created here, not for one passed
                // to a constructor.
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Set at the start of every Submit and left in place afterwards, so it holds the most
        /// recent change set rather than being cleared.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Returns null before the first Submit on this instance, and afterwards the last change
        /// set Submit received.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext builds the context on first use through CreateObjectContext.
        /// </summary>
        [Ignore]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the change to the tracked context without saving; SaveCustomChanges or a later
        /// Submit persists it.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change as change-set entry 0 and submits it. ChangeOperation is mapped
        /// to DomainOperation by member name through Enum.Parse, so an operation name missing from
        /// DomainOperation throws ArgumentException before anything is submitted.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = 
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Initialize must come before Submit; the _isInitialized guard makes repeat calls do
            // nothing.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Batch form of SubmitData. Entry ids are the list positions, so three changes become
        /// entries 0, 1 and 2, and all of them go into one Submit and one transaction scope.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; ++i)
            {
                entries.Add(new ChangeSetEntry(
                    i,
                    entityChanges[i].Entity,
                    entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves outside Submit. No TransactionScope is opened and none of the hooks run.
        /// AcceptAllChangesAfterSave marks the tracked entries unchanged once the save succeeds.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops here. If it returned false, Submit would
        /// return false before base.Submit and before OnSavedChanges.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true; // or false, if there are validation failures.
        }

        /// <summary>
        /// Runs after validation and before base.Submit, so no transaction scope exists yet.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the transaction scope has been disposed, even when the change set has errors.
        /// It does not run when Submit threw or when validation returned false.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside PersistChangeSet after the TransactionScope is opened and before the base
        /// saves, so work done here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when the change set has no errors and a scope exists, just before Complete, so
        /// it is still inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the same change set; Submit stores the result as both the working set and
        /// currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit,
        /// and null between submits. If base.Submit returns without reaching PersistChangeSet, it
        /// stays null and Submit skips the commit and key-mapping branch.
        /// </summary>
        TransactionScope transactionScope = null;

        /// <summary>
        /// Order: adjust the set, validate, run the saving hook, then call base.Submit, which
        /// authorizes and validates the set, calls the Insert/Update/Delete methods below and then
        /// PersistChangeSet. After that it refreshes insert keys, records mappings, commits and
        /// disposes. Any exception is rethrown as a DomainException carrying the message and the
        /// original exception's inner exception.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Both the parameter and currentChangeSet take the adjusted set, so GetChangeSet
                // sees exactly what is submitted.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // Entities are only written to the database inside this call, within the scope
                // opened by PersistChangeSet.
                result = base.Submit(changeSet);

                // Commit happens only when no entry has errors and a scope was opened. Otherwise
                // the finally block disposes the scope without Complete, which rolls the
                // transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These locals are reused from one entry to the next; each entry overwrites
                    // them before use.
                    object realValue = null, tempValue = null;
                    string controlKeyPropertyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped. For a type whose
                            // GetKeyProperties yields nothing, First throws
                            // InvalidOperationException, which reaches the caller as a
                            // DomainException and rolls back.
                            controlKeyPropertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so for an insert this is the client-side
                            // key the caller still holds.
                            tempValue = changeSetEntry.Entity.GetPropertyValue(controlKeyPropertyName);
                        }

                        // Only inserted entities of type Beltaro.Data.Entity get RefreshKeys. For
                        // updates and deletes nothing runs between the two reads, so their mapping
                        // has equal TempValue and RealValue.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(controlKeyPropertyName);
                            // One mapping per entry, inserts or not, tagged with the entity's full
                            // type name so callers can match keys of different types.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    // Runs before Complete so its work is part of the committed transaction.
                    OnTransactedChanges(changeSet);

                    // Reached only when everything above succeeded; an exception earlier skips it,
                    // and disposal then rolls back.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // otherwise a web transport exception is launched
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on exception and on the early return after validation.
                // Resetting to null keeps a disposed scope from being seen by the next Submit.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Not reached when an exception is rethrown or validation fails, but reached when the
            // change set has errors.
            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Called by base.Submit. It opens a Required scope at ReadCommitted, so it joins an
        /// ambient transaction when one exists. The scope is left open here and Submit completes
        /// and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = IsolationLevel.ReadCommitted
            });

            // this.ChangeSet is the set the base is persisting, the same one Submit passed in.
            OnTransactingChanges(this.ChangeSet);

            // The base saves the context's pending changes inside the scope opened above.
            bool result = base.PersistChangeSet();

            return result;
        }

        /// <summary>
        /// Same result as GetMetaData. Throughout this service the Json and plain variants differ
        /// only in HasSideEffects, and RIA Services lets false operations be called with HTTP GET
        /// and requires POST for true.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns the serialized list of entity reference descriptions. Only the
        /// LjCadastroMaquinaPos name adds an entry; any other name gives a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos.LjCadastroMaquinaPos"))
            {
                // The method names recorded here name the Clear, paged query and counting
                // operations of this service, so renaming any of them means updating these strings
                // too.
                entityReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LjCadastroMaquinaPos",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos",
                    ParentClassName = null,
                    DisplayName = "LjCadastroMaquinaPos",
                    ClearMethodName = "ClearLjCadastroMaquinaPos",
                    QueryMethodName = "GetPagedLjCadastroMaquinaPos",
                    CountingMethodName = "GetLjCadastroMaquinaPosCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaMaquinaPos.LjCadastroMaquinaPos"), false)
                });
            }
            return (SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences));
        }

        /// <summary>
        /// Side-effect-free twin of ClearLjCadastroMaquinaPos.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LjCadastroMaquinaPos> ClearJsonLjCadastroMaquinaPos()
        {
            return this.ClearLjCadastroMaquinaPos();
        }

        /// <summary>
        /// Returns one default-constructed LjCadastroMaquinaPos without touching the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LjCadastroMaquinaPos> ClearLjCadastroMaquinaPos()
        {
            return new List<LjCadastroMaquinaPos>()
            {
                new LjCadastroMaquinaPos() 
            };
        }

        /// <summary>
        /// Carries the same two authorization attributes as the method it calls, so the framework
        /// checks them when this is the invoked operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetJsonLjCadastroMaquinaPos()
        {
            return GetLjCadastroMaquinaPos();
        }

        /// <summary>
        /// Returns a deferred query over all rows, projected and then passed through OnSearching
        /// with an empty search list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPos()
        {
            // The check runs in code only when IsSecure is false and the framework may not have
            // applied the attributes. That is the case when there is no AuthorizationContext or
            // operation, or when the current operation is not one of the two names listed. The
            // commas stop partial matches. Under operation GetLjCadastroMaquinaPosNoAssociations,
            // ",GetLjCadastroMaquinaPos," is not found in this list, so the check runs. Only the
            // Auto attribute is evaluated here, not LjCadastroMaquinaPosQueryCustomAuthorization.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetLjCadastroMaquinaPos,GetJsonLjCadastroMaquinaPos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    // Set only after the check passed; from now on this instance skips every
                    // check, including those on writes.
                    this.IsSecure = true;
                }
            }

            // ObjectSet is not executed here; the query runs only when the caller enumerates the
            // result.
            ObjectSet<Beltaro.POS9502.EDM.LJ_CADASTRO_MAQUINA_POS> ljCadastroMaquinaPos = this.ObjectContext.LJ_CADASTRO_MAQUINA_POS;
            // TabelaRep is the constant table name and FiltroRep joins both keys. A row with
            // CODIGO_FILIAL 01 and NUMERO_DE_SERIE ABC gets
            // "CODIGO_FILIAL=01{#}NUMERO_DE_SERIE=ABC".
            IQueryable<LjCadastroMaquinaPos> result = (from entity0 in ljCadastroMaquinaPos
                                                       select new LjCadastroMaquinaPos()
                                                       {
                                                           CodigoFilial = entity0.CODIGO_FILIAL,
                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                           Descricao = entity0.DESCRICAO,
                                                           NumeroDeSerie = entity0.NUMERO_DE_SERIE,
                                                           TabelaRep = "LJ_CADASTRO_MAQUINA_POS",
                                                           FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}NUMERO_DE_SERIE=" + entity0.NUMERO_DE_SERIE
                                                       });
            
            // Passed by ref so OnSearching can replace the query; the false flag is the only
            // difference from the NoAssociations variant.
            LjCadastroMaquinaPos.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return result;
        }

        [Query(HasSideEffects = false)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetJsonLjCadastroMaquinaPosNoAssociations()
        {
            return GetLjCadastroMaquinaPosNoAssociations();
        }

        /// <summary>
        /// Identical to GetLjCadastroMaquinaPos except that OnSearching receives true, and its
        /// authorization check uses its own pair of operation names.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosNoAssociations()
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetLjCadastroMaquinaPosNoAssociations,GetJsonLjCadastroMaquinaPosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            ObjectSet<Beltaro.POS9502.EDM.LJ_CADASTRO_MAQUINA_POS> ljCadastroMaquinaPos = this.ObjectContext.LJ_CADASTRO_MAQUINA_POS;
            IQueryable<LjCadastroMaquinaPos> result = (from entity0 in ljCadastroMaquinaPos
                                                       select new LjCadastroMaquinaPos()
                                                       {
                                                           CodigoFilial = entity0.CODIGO_FILIAL,
                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                           Descricao = entity0.DESCRICAO,
                                                           NumeroDeSerie = entity0.NUMERO_DE_SERIE,
                                                           TabelaRep = "LJ_CADASTRO_MAQUINA_POS",
                                                           FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}NUMERO_DE_SERIE=" + entity0.NUMERO_DE_SERIE
                                                       });
            
            LjCadastroMaquinaPos.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            return result;
        }

        /// <summary>
        /// Stores the search text under the Guid's string form, passing 8 as the third argument to
        /// AddWebCache. The ById queries later read it back.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached search text stored by AddEntitySearchId.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// The `as string` cast gives null when nothing is cached under the id or the value is not
        /// a string, and that null becomes serializedEntitySearch. This method has no authorization
        /// attributes of its own. The check runs in GetLjCadastroMaquinaPosByEntitySearch, because
        /// this operation's name is not in that method's list.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjCadastroMaquinaPosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same as the ById query above, but ends in the NoAssociations search, so OnSearching
        /// receives true.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjCadastroMaquinaPosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Builds a search from the populated fields of the example entity, serializes it, and lets
        /// the string-based search deserialize it again. Because of [Ignore] it is callable only
        /// from server code, not by clients.
        /// </summary>
        [Ignore]
        public IEnumerable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosByExample(LjCadastroMaquinaPos entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjCadastroMaquinaPosByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosByExampleNoAssociations(LjCadastroMaquinaPos entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return this.GetLjCadastroMaquinaPosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Json twin of the search query, with the same attributes so the framework checks them
        /// when this is the invoked operation.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetJsonLjCadastroMaquinaPosByEntitySearch(String serializedEntitySearch)
        {
            return GetLjCadastroMaquinaPosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Returns rows matching the serialized search. The search becomes an Entity SQL filter on
        /// the table, then the computed columns are filtered, then OnSearching receives false.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        public IQueryable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetLjCadastroMaquinaPosByEntitySearch,GetJsonLjCadastroMaquinaPosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // When IsNullOrEmpty reports the text as null or empty, an empty search list is used
            // instead of deserializing.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> whereParams = new List<ObjectParameter>();

            // replace dataKey para a onsearching poder tratar
            List<EntitySearch> listEntitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjCadastroMaquinaPos), true);

            // Fills queryWhere and whereParams by ref from the replaced list; "it" is the default
            // alias Entity SQL builder methods use for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFinal, ref queryWhere, whereParams, "", "it", 0);

            // ObjectQuery.Where needs a predicate; "true" keeps every row when no condition was
            // produced.
            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            // The predicate and its ObjectParameters are sent to the database; nothing runs until
            // the projected result is enumerated.
            ObjectQuery<Beltaro.POS9502.EDM.LJ_CADASTRO_MAQUINA_POS> ljCadastroMaquinaPos = this.ObjectContext.LJ_CADASTRO_MAQUINA_POS.Where(queryWhere, whereParams.ToArray());
            IQueryable<LjCadastroMaquinaPos> result = (from entity0 in ljCadastroMaquinaPos
                                                       select new LjCadastroMaquinaPos()
                                                       {
                                                           CodigoFilial = entity0.CODIGO_FILIAL,
                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                           Descricao = entity0.DESCRICAO,
                                                           NumeroDeSerie = entity0.NUMERO_DE_SERIE,
                                                           TabelaRep = "LJ_CADASTRO_MAQUINA_POS",
                                                           FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}NUMERO_DE_SERIE=" + entity0.NUMERO_DE_SERIE
                                                       });
            
            // Uses the original list, not the replaced one, because it matches the Field names
            // TabelaRep and FiltroRep, which exist only in the projection.
            SetLjCadastroMaquinaPosBusinessFilter(ref result, listEntitySearch);

            // OnSearching sees the full filter list and can reshape the already filtered query.
            LjCadastroMaquinaPos.OnSearching(ref result, false, listEntitySearch);

            return result;
        }

        [Query(HasSideEffects = false)]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        public IQueryable<LjCadastroMaquinaPos> GetJsonLjCadastroMaquinaPosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetLjCadastroMaquinaPosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetLjCadastroMaquinaPosByEntitySearch except its own operation names in the
        /// check and true passed to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetLjCadastroMaquinaPosByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetLjCadastroMaquinaPosByEntitySearchNoAssociations,GetJsonLjCadastroMaquinaPosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> whereParams = new List<ObjectParameter>();

            // replace dataKey para a onsearching poder tratar
            List<EntitySearch> listEntitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjCadastroMaquinaPos), true);

            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFinal, ref queryWhere, whereParams, "", "it", 0);

            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            ObjectQuery<Beltaro.POS9502.EDM.LJ_CADASTRO_MAQUINA_POS> ljCadastroMaquinaPos = this.ObjectContext.LJ_CADASTRO_MAQUINA_POS.Where(queryWhere, whereParams.ToArray());
            IQueryable<LjCadastroMaquinaPos> result = (from entity0 in ljCadastroMaquinaPos
                                                       select new LjCadastroMaquinaPos()
                                                       {
                                                           CodigoFilial = entity0.CODIGO_FILIAL,
                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                           Descricao = entity0.DESCRICAO,
                                                           NumeroDeSerie = entity0.NUMERO_DE_SERIE,
                                                           TabelaRep = "LJ_CADASTRO_MAQUINA_POS",
                                                           FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}NUMERO_DE_SERIE=" + entity0.NUMERO_DE_SERIE
                                                       });
            
            SetLjCadastroMaquinaPosBusinessFilter(ref result, listEntitySearch);

            LjCadastroMaquinaPos.OnSearching(ref result, true, listEntitySearch);

            return result;
        }

        /// <summary>
        /// Applies conditions on the computed TabelaRep and FiltroRep columns as LINQ filters on
        /// the projected query. Expressions are read as triples of Field, Operator and Value. Each
        /// match adds a Where, so several conditions combine with AND. Searches for other entity
        /// names, unknown operators such as "&gt;" and empty values add nothing.
        /// </summary>
        [Ignore]
        private void SetLjCadastroMaquinaPosBusinessFilter(ref IQueryable<LjCadastroMaquinaPos> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjCadastroMaquinaPos"))
                {
					// A field matches either by property name or by the quoted table-name literal.
					foreach (EntitySearchExpression esField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LJ_CADASTRO_MAQUINA_POS'")))
                    {
                        // IndexOf gives the first position of an expression equal to this one, and
                        // the Operator and Value are read from the next two slots.
                        int esIndex = entitySearch.Expressions.IndexOf(esField);

                        // The bounds test stops the two lookahead reads from going past the list
                        // when a Field is last or next to last.
                        if ((esIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[esIndex + 1].Name == "Operator" && entitySearch.Expressions[esIndex + 2].Name == "Value")
                        {
                            string @operator = entitySearch.Expressions[esIndex + 1].Value.ToString();
                            object value = entitySearch.Expressions[esIndex + 2].Value;
                            // An empty value skips this condition instead of filtering on it.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like becomes a string method call by where % appears: "%MAQ%"
                                // becomes Contains "MAQ", "%MAQ" becomes EndsWith "MAQ", and both
                                // "MAQ%" and plain "MAQ" become StartsWith "MAQ".
                                if (@operator == "Like") // if like (try identify starts with and ends with )
                                {
                                    string val = value.ToString();
                                    if (val.Right(1) == "%" && val.Left(1) == "%") // Contains
                                    {
                                        // Replace removes every % and not only the outer ones, so
                                        // "%A%B%" searches Contains "AB". A value of just "%"
                                        // becomes Contains with an empty string, which every
                                        // non-null text satisfies.
                                        val = val.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (val.Left(1) == "%") // endswith
                                    {
                                        val = val.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else // startswith
                                    {
                                        val = val.Replace("%", "");
                                        @operator = "StartsWith";
                                    }

                                    value = val;
                                }

                                // Values that did not pass through Like are cast straight to
                                // string, so a non-string value with "==" or "!=" throws
                                // InvalidCastException.
                                switch (@operator)
                                {
                                    case "==":
                                        // Each case copies the value into its own local so the
                                        // lambda captures a fixed string.
                                        string tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
					// Same rules for FiltroRep, matched by name or by the expression that builds
					// it. Like with "CODIGO_FILIAL=01{#}%" becomes StartsWith
					// "CODIGO_FILIAL=01{#}", selecting every serial number of branch 01.
					foreach (EntitySearchExpression esField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LJ_CADASTRO_MAQUINA_POS.CODIGO_FILIAL + '{#}NUMERO_DE_SERIE=' + LJ_CADASTRO_MAQUINA_POS.NUMERO_DE_SERIE")))
                    {
                        int esIndex = entitySearch.Expressions.IndexOf(esField);

                        if ((esIndex + 2) < entitySearch.Expressions.Count && entitySearch.Expressions[esIndex + 1].Name == "Operator" && entitySearch.Expressions[esIndex + 2].Name == "Value")
                        {
                            string @operator = entitySearch.Expressions[esIndex + 1].Value.ToString();
                            object value = entitySearch.Expressions[esIndex + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                if (@operator == "Like") // if like (try identify starts with and ends with )
                                {
                                    string val = value.ToString();
                                    if (val.Right(1) == "%" && val.Left(1) == "%") // Contains
                                    {
                                        val = val.Replace("%", "");
                                        @operator = "Contains";
                                    }
                                    else if (val.Left(1) == "%") // endswith
                                    {
                                        val = val.Replace("%", "");
                                        @operator = "EndsWith";
                                    }
                                    else // startswith
                                    {
                                        val = val.Replace("%", "");
                                        @operator = "StartsWith";
                                    }

                                    value = val;
                                }

                                switch (@operator)
                                {
                                    case "==":
                                        // The value must equal the whole composite text, both keys
                                        // included, to match.
                                        string tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Json twin of the paged query, with the same authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public IQueryable<LjCadastroMaquinaPos> GetJsonPagedLjCadastroMaquinaPos(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            return GetPagedLjCadastroMaquinaPos(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of rows matching the search. The set is ordered by CODIGO_FILIAL, then
        /// NUMERO_DE_SERIE, so pages stay stable between calls, and OnSearching receives true.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        public IQueryable<LjCadastroMaquinaPos> GetPagedLjCadastroMaquinaPos(String serializedEntitySearch, Int32 skip, Int32 take)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetPagedLjCadastroMaquinaPos,GetJsonPagedLjCadastroMaquinaPos,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> whereParams = new List<ObjectParameter>();

            // replace dataKey para a onsearching poder tratar
            List<EntitySearch> listEntitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjCadastroMaquinaPos), true);

            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFinal, ref queryWhere, whereParams, "", "it", 0);

            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            // Ordering is applied on the table before projection, ahead of the business filter and
            // Skip/Take.
            IQueryable<LjCadastroMaquinaPos> result = (from entity0 in this.ObjectContext.LJ_CADASTRO_MAQUINA_POS.Where(queryWhere, whereParams.ToArray())
                                                       .OrderBy(p => p.CODIGO_FILIAL)
                                                       .ThenBy(p => p.NUMERO_DE_SERIE)
                                                       select new LjCadastroMaquinaPos()
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Descricao = entity0.DESCRICAO,
                    NumeroDeSerie = entity0.NUMERO_DE_SERIE,
                    TabelaRep = "LJ_CADASTRO_MAQUINA_POS",
                    FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}NUMERO_DE_SERIE=" + entity0.NUMERO_DE_SERIE
                });
            
            // Filtering before Skip/Take makes paging count only rows that pass the
            // computed-column filters.
            SetLjCadastroMaquinaPosBusinessFilter(ref result, listEntitySearch);

            // With skip 20 and take 10 this returns rows 21 to 30 in key order.
            result = result.Skip(skip).Take(take);

            // OnSearching receives only the current page, not the whole result.
            LjCadastroMaquinaPos.OnSearching(ref result, true, listEntitySearch);

            return result;
        }

        /// <summary>
        /// Returns how many rows match the Entity SQL filter. It applies neither
        /// SetLjCadastroMaquinaPosBusinessFilter nor OnSearching, which the paged query does, so
        /// with TabelaRep or FiltroRep conditions its number can differ from what paging returns.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjCadastroMaquinaPosQueryCustomAuthorizationAuto]
        [LjCadastroMaquinaPosQueryCustomAuthorization]
        public Int32 GetLjCadastroMaquinaPosCounting(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetLjCadastroMaquinaPosCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> whereParams = new List<ObjectParameter>();

            // replace dataKey para a onsearching poder tratar
            List<EntitySearch> listEntitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjCadastroMaquinaPos), true);

            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchFinal, ref queryWhere, whereParams, "", "it", 0);

            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            ObjectQuery<Beltaro.POS9502.EDM.LJ_CADASTRO_MAQUINA_POS> qryLjCadastroMaquinaPos = this.ObjectContext.LJ_CADASTRO_MAQUINA_POS.Where(queryWhere, whereParams.ToArray());

            // Count runs the query at once, unlike the query methods, which return deferred
            // queries.
            return (from entity in qryLjCadastroMaquinaPos
                    select 1).Count();
        }

        /// <summary>
        /// Called by base.Submit for each updated entity. It stages the change on the context with
        /// no original entity; saving happens later in PersistChangeSet inside the transaction.
        /// </summary>
        [Update]
        [LjCadastroMaquinaPosUpdateCustomAuthorizationAuto]
        [LjCadastroMaquinaPosUpdateCustomAuthorization]
        public void UpdateLjCadastroMaquinaPos(LjCadastroMaquinaPos entity)
        {
            if (!this.IsSecure)
            {
                // Write methods compare the operation name exactly. Under operation SubmitChanges,
                // when these run through the change-set pipeline, the Auto attribute is evaluated
                // here unless IsSecure is already true.
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (this.ServiceContext.Operation.Name != "UpdateLjCadastroMaquinaPos"))
                {
                    LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Called by base.Submit for each inserted entity. It stages the insert on the context;
        /// Submit later calls RefreshKeys on it and records its key mapping.
        /// </summary>
        [LjCadastroMaquinaPosInsertCustomAuthorizationAuto]
        [LjCadastroMaquinaPosInsertCustomAuthorization]
        [Insert]
        public void InsertLjCadastroMaquinaPos(LjCadastroMaquinaPos entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (this.ServiceContext.Operation.Name != "InsertLjCadastroMaquinaPos"))
                {
                    LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Called by base.Submit for each deleted entity. It stages the delete on the context,
        /// which is removed from the database only when PersistChangeSet saves.
        /// </summary>
        [LjCadastroMaquinaPosDeleteCustomAuthorizationAuto]
        [LjCadastroMaquinaPosDeleteCustomAuthorization]
        [Delete]
        public void DeleteLjCadastroMaquinaPos(LjCadastroMaquinaPos entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (this.ServiceContext.Operation.Name != "DeleteLjCadastroMaquinaPos"))
                {
                    LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttribute _LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttribute = new LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult _LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttributeResult = _LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttribute.Authorize(this);
                    if (_LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttributeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_LjCadastroMaquinaPosDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
