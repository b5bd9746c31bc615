/*
 * Exposes the CCLASSTRIB table through a LINQ-to-Entities domain service. Each query projects
 * table rows into Cclasstrib objects, and some also filter them through a serialized EntitySearch
 * list. That list becomes an Entity SQL predicate plus LINQ conditions on the two computed fields,
 * and the result can be paged or counted. Most queries come in pairs: a Json-named method
 * delegates to a plain one, and the plain one runs an authorization check that is remembered per
 * instance in IsSecure. Writes go through Submit. The base pipeline calls PersistChangeSet to open
 * a transaction scope held in a field. Submit then refreshes the keys of inserted entities, can
 * record temporary-to-real key pairs, and completes and disposes the scope.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;



namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    /// <summary>
    /// The IDataServiceContext members below are marked Ignore, so they are not exposed as domain
    /// operations. Calls on the same instance share the fields IsSecure, transactionScope,
    /// currentChangeSet, _keyMappings and _controlKeyMapping.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlCClassTribDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlCClassTribDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlCClassTribDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Once true, every authorization block in the query and write methods is skipped for the
        /// rest of this instance's life. It is set after the first successful manual check, and a
        /// caller can also set it.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9531 only when CreateObjectContext builds the context itself. It
        /// has no effect when a context was handed to a constructor.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }
        /// <summary>
        /// True only while SaveEntities runs Submit. Submit reads it to decide whether to record
        /// one DataKeyMapping per change-set entry.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Empty connection string, no context and no headers. CreateObjectContext later builds the
        /// context from that empty string.
        /// </summary>
        public LjEtlCClassTribDomainService()
            : this("", null, null)
        {
        }

        public LjEtlCClassTribDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlCClassTribDomainService(Dictionary<String, String> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// With a supplied context, CreateObjectContext returns it unchanged. It neither sets its
        /// command timeout nor calls RefreshMetadata on it.
        /// </summary>
        public LjEtlCClassTribDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<String, String> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit and returned by SaveEntities. The same list instance is cleared and
        /// reused by each SaveEntities call, so a caller that keeps the returned reference will see
        /// it emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Every other constructor ends here. It only stores values; no context is created until
        /// ObjectContext is first used.
        /// </summary>
        public LjEtlCClassTribDomainService(String connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is never called.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first means the returned list holds only the entries of this call's change
            // set.
            _keyMappings.Clear();
            // The flag is set only around this Submit call, so SubmitData and ordinary client
            // submits do not record key mappings.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Holds one mapping per entry, in change-set order, when the change set had no errors
            // and a transaction scope was opened. Otherwise it is empty.
            return _keyMappings;
        }

        // Data Context
        Beltaro.POS9531.EDM.POS9531 dataContext;

        private string connectionString;

        /// <summary>
        /// Lets Initialize be called repeatedly, as SubmitData does on every submit, while the base
        /// initialization and the authorization context are set up only once.
        /// </summary>
        private bool _isInitialized = false;
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The query and write methods test AuthorizationContext for null when deciding
                // whether to run their own authorization check.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlCClassTribServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            // Called when ObjectContext is first needed. It reuses a context given to the
            // constructor, or else builds an ExtendedPOS9531 from the stored connection string and
            // headers.
            if (dataContext == null)
            {
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, Headers);
                // Int32.MaxValue seconds is the largest timeout the property accepts, so
                // long-running commands are not cut off by the default timeout.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Set at the start of every Submit. It is null before the first Submit and afterwards
            // still holds the last change set.
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            // The first access goes through CreateObjectContext, so this can create the context.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Applies one change straight to the object context, with no original values passed as
            // the last argument. Nothing reaches the database until SaveCustomChanges saves the
            // context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Enum.Parse maps the ChangeOperation to a DomainOperation by its name, so only names
            // present in both enums work; any other name throws ArgumentException. The entry id is
            // 0 because the set holds a single entry.
            ChangeSetEntry[] chChangeSetEntry = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so the base service has its context. The guard
            // inside Initialize makes repeated calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(chChangeSetEntry));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> chChangeSet = new List<ChangeSetEntry>();

            // Entry ids follow list positions 0 to n-1, so each id is unique within the change
            // set. Operations are mapped by name exactly as in the single-entity overload.
            for (var i = 0; i < entityChanges.Count; i++)
                chChangeSet.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(chChangeSet));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves pending context changes outside Submit, so no transaction scope from
            // PersistChangeSet, no hook methods and no key mapping apply.
            // AcceptAllChangesAfterSave marks tracked entities unchanged after a successful save.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Transaction Control

        /// <summary>
        /// Submit calls these hooks in a fixed order: AdjustHierarchyForSaving,
        /// OnValidatingChanges, OnSavingChanges, then base.Submit, which reaches PersistChangeSet
        /// and OnTransactingChanges. Key refresh and OnTransactedChanges follow, then Complete, and
        /// OnSavedChanges runs last, after disposal. Returning false here makes Submit return false
        /// before anything is persisted.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs after the scope is disposed, and only when Submit threw nothing. That includes
        /// change sets that had errors and were therefore rolled back.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the scope is created, so any work here runs inside
        /// the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs only when the change set has no errors and a scope exists, and before Complete, so
        /// it is still inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Its result replaces the change set for the rest of Submit and becomes currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion

        /// <summary>
        /// Created by PersistChangeSet and left open so Submit can refresh keys inside the same
        /// transaction. Submit always disposes it and resets it to null in its finally block. It
        /// stays null when the base submit does not reach PersistChangeSet.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;
        private ChangeSet currentChangeSet;

        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;

            try
            {
                // Assigning both makes GetChangeSet return the adjusted set while the hooks, the
                // base submit and the write methods run.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // The finally block below still runs on this early return and disposes any scope.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // The base submit authorizes and validates the entries and calls the Insert,
                // Update and Delete methods below. It then calls PersistChangeSet, which opens
                // transactionScope.
                ret = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when no entry has errors
                // and a scope was opened. Otherwise the finally block disposes the scope without
                // Complete, which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null, tempValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first property returned by GetKeyProperties is tracked, so
                            // for a composite key the other parts are not recorded.
                            keyProperty = item.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so for an insert it holds the key value the
                            // caller sent.
                            tempValue = item.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Entity instances get their keys refreshed, so for updates
                        // and deletes TempValue and RealValue end up equal. Example: an insert
                        // sent with key -1 that the store keys as 57 yields TempValue -1 and
                        // RealValue 57.
                        if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            ((Entity)item.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            realValue = item.Entity.GetPropertyValue(keyProperty);

                            // One mapping is added per entry, not only per insert, and each is
                            // labelled with the entity type's full name.
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete marks the scope to commit when it is disposed in the finally block.
                    // As the last step in the try, it is skipped whenever an earlier step throws.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes a DomainException with the original message. The inner
                // exception passed on is ex.InnerException, not ex, so the caught exception's own
                // type and stack trace are not carried along.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit path, including the validation early return and exceptions,
                // so no scope outlives a single Submit call.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Not reached when an exception was thrown.
            OnSavedChanges(changeSet);

            // The base submit's result, or false when OnValidatingChanges rejected the set.
            return ret;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts one, with
            // ReadCommitted isolation. The scope is kept in a field, not in a using block, because
            // Submit completes and disposes it after the key refresh.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);

            // The base persist runs inside the scope just created, so its writes commit or roll
            // back with it.
            bool ret = base.PersistChangeSet();

            return ret;
        }

        ///<summary>
        ///Retorna a string Json com os MetaDatas referentes à entidades informadas
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData. Only the HasSideEffects flag on the Invoke attribute
            // differs.
            return this.GetMetaData(entityName);
        }

        ///<summary>
        ///Retorna a string Json com os MetaDatas referentes à entidades informadas
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

            // Metadata is added only when InList matches this type's full name; any other name
            // returns a serialized empty list. Type.GetType gets a name without an assembly, so it
            // resolves the type from the calling assembly.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib"))
                entityReferenceInfoList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "Cclasstrib",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlCClassTrib",
                    ParentClassName = null,
                    DisplayName = "Cclasstrib",
                    ClearMethodName = "ClearCclasstrib",
                    QueryMethodName = "GetPagedCclasstrib",
                    CountingMethodName = "GetCclasstribCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlCClassTrib.Cclasstrib").GetFunctionalPoints(false)
                });

            // The method names in the entry (ClearCclasstrib, GetPagedCclasstrib,
            // GetCclasstribCounting) are methods of this service, so renaming any of them requires
            // updating these strings.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferenceInfoList);
        }

        ///<summary>
        ///Limpa a entidade Cclasstrib - invocada pelo BeltaroMetaDataSelector
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Query(HasSideEffects = false)]
        public IEnumerable<Cclasstrib> ClearJsonCclasstrib()
        {
            // Delegates with no other logic. Only the HasSideEffects flag on the Query attribute
            // differs.
            return this.ClearCclasstrib();
        }

        ///<summary>
        ///Limpa a entidade Cclasstrib - invocada pelo BeltaroMetaDataSelector
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Query(HasSideEffects = true)]
        public IEnumerable<Cclasstrib> ClearCclasstrib()
        {
            // Returns one newly constructed entity with default values, the blank instance named
            // by ClearMethodName in GetMetaData. The database is not touched.
            return new List<Cclasstrib>() { new Cclasstrib() };
        }

        ///<summary>
        ///Retorna string Json das entidades Cclasstrib
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = false), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetJsonCclasstrib()
        {
            // Same query as GetCclasstrib with HasSideEffects false. The check in GetCclasstrib
            // also accepts this operation name.
            return this.GetCclasstrib();
        }

        ///<summary>
        ///Retorna entidades Cclasstrib
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = true), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetCclasstrib()
        {
            // Example: invoked as the operation "GetCclasstrib", the string ",GetCclasstrib," is
            // found, so no manual check runs here. Called from another operation such as
            // GetCclasstribByEntitySearchId, or with no service context, the check does run. The
            // surrounding commas stop a longer name like GetCclasstribNoAssociations from
            // matching.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCclasstrib,GetJsonCclasstrib,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The auto attribute's Authorize runs against this service directly. Any
                    // result other than Allowed throws a DomainException carrying that result's
                    // message.
                    AuthorizationResult authorizationResult = new CclasstribQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    // From here on, every authorization block in every method of this instance is
                    // skipped.
                    this.IsSecure = true;
                }
            }

            // The query is deferred and runs only when enumerated. TabelaRep is the constant
            // "CCLASSTRIB", and FiltroRep joins both key columns; for example, CST_IBS_CBS "01"
            // and CCLASSTRIB_PK "7" give "CST_IBS_CBS=01{#}CCLASSTRIB=7".
            IQueryable<Cclasstrib> result =
                from entity0 in this.ObjectContext.CCLASSTRIB
                select new Cclasstrib
                {
                    Anexo = entity0.ANEXO,
                    CclasstribPk = entity0.CCLASSTRIB_PK,
                    CstIbsCbs = entity0.CST_IBS_CBS,
                    DataAtualizacao = entity0.DATA_ATUALIZACAO,
                    DescCclasstrib = entity0.DESC_CCLASSTRIB,
                    DescCstIbsCbs = entity0.DESC_CST_IBS_CBS,
                    DtFimVigencia = entity0.DT_FIM_VIGENCIA,
                    DtIniVigencia = entity0.DT_INI_VIGENCIA,
                    Indbpe = entity0.INDBPE,
                    Indbpeta = entity0.INDBPETA,
                    Indbpetm = entity0.INDBPETM,
                    IndCredpresoper = entity0.IND_CREDPRESOPER,
                    Indcte = entity0.INDCTE,
                    Indcteos = entity0.INDCTEOS,
                    Inddere = entity0.INDDERE,
                    IndEstornocred = entity0.IND_ESTORNOCRED,
                    IndGtribregular = entity0.IND_GTRIBREGULAR,
                    IndMonodif = entity0.IND_MONODIF,
                    IndMonopadrao = entity0.IND_MONOPADRAO,
                    IndMonoret = entity0.IND_MONORET,
                    IndMonoreten = entity0.IND_MONORETEN,
                    Indnf3e = entity0.INDNF3E,
                    Indnfag = entity0.INDNFAG,
                    Indnfce = entity0.INDNFCE,
                    Indnfcom = entity0.INDNFCOM,
                    Indnfe = entity0.INDNFE,
                    Indnfeabi = entity0.INDNFEABI,
                    Indnfgas = entity0.INDNFGAS,
                    Indnfse = entity0.INDNFSE,
                    Indnfsevia = entity0.INDNFSEVIA,
                    Lc21425 = entity0.LC_214_25,
                    LcRedacao = entity0.LC_REDACAO,
                    Link = entity0.LINK,
                    NomeCclasstrib = entity0.NOME_CCLASSTRIB,
                    Predcbs = entity0.PREDCBS,
                    Predibs = entity0.PREDIBS,
                    TipoDeAliquota = entity0.TIPO_DE_ALIQUOTA,
                    TabelaRep = "CCLASSTRIB",
                    FiltroRep = ((("CST_IBS_CBS=" + entity0.CST_IBS_CBS) + "{#}CCLASSTRIB=") + entity0.CCLASSTRIB_PK)
                };


            // OnSearching may replace the query through ref. It receives false here, where the
            // NoAssociations variant passes true, along with an empty search list.
            Cclasstrib.OnSearching(ref result, false, new List<EntitySearch>());

            return result;
        }

        ///<summary>
        ///Retorna string Json das entidades Cclasstrib sem associações
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = false), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetJsonCclasstribNoAssociations()
        {
            // Delegates unchanged; the check in GetCclasstribNoAssociations accepts this operation
            // name too.
            return this.GetCclasstribNoAssociations();
        }

        ///<summary>
        ///Retorna entidades Cclasstrib sem associações
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = true), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetCclasstribNoAssociations()
        {
            // Same projection and authorization as GetCclasstrib, with its own pair of accepted
            // operation names. The only other difference is the true passed to OnSearching.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCclasstribNoAssociations,GetJsonCclasstribNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new CclasstribQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            IQueryable<Cclasstrib> result =
                from entity0 in this.ObjectContext.CCLASSTRIB
                select new Cclasstrib
                {
                    Anexo = entity0.ANEXO,
                    CclasstribPk = entity0.CCLASSTRIB_PK,
                    CstIbsCbs = entity0.CST_IBS_CBS,
                    DataAtualizacao = entity0.DATA_ATUALIZACAO,
                    DescCclasstrib = entity0.DESC_CCLASSTRIB,
                    DescCstIbsCbs = entity0.DESC_CST_IBS_CBS,
                    DtFimVigencia = entity0.DT_FIM_VIGENCIA,
                    DtIniVigencia = entity0.DT_INI_VIGENCIA,
                    Indbpe = entity0.INDBPE,
                    Indbpeta = entity0.INDBPETA,
                    Indbpetm = entity0.INDBPETM,
                    IndCredpresoper = entity0.IND_CREDPRESOPER,
                    Indcte = entity0.INDCTE,
                    Indcteos = entity0.INDCTEOS,
                    Inddere = entity0.INDDERE,
                    IndEstornocred = entity0.IND_ESTORNOCRED,
                    IndGtribregular = entity0.IND_GTRIBREGULAR,
                    IndMonodif = entity0.IND_MONODIF,
                    IndMonopadrao = entity0.IND_MONOPADRAO,
                    IndMonoret = entity0.IND_MONORET,
                    IndMonoreten = entity0.IND_MONORETEN,
                    Indnf3e = entity0.INDNF3E,
                    Indnfag = entity0.INDNFAG,
                    Indnfce = entity0.INDNFCE,
                    Indnfcom = entity0.INDNFCOM,
                    Indnfe = entity0.INDNFE,
                    Indnfeabi = entity0.INDNFEABI,
                    Indnfgas = entity0.INDNFGAS,
                    Indnfse = entity0.INDNFSE,
                    Indnfsevia = entity0.INDNFSEVIA,
                    Lc21425 = entity0.LC_214_25,
                    LcRedacao = entity0.LC_REDACAO,
                    Link = entity0.LINK,
                    NomeCclasstrib = entity0.NOME_CCLASSTRIB,
                    Predcbs = entity0.PREDCBS,
                    Predibs = entity0.PREDIBS,
                    TipoDeAliquota = entity0.TIPO_DE_ALIQUOTA,
                    TabelaRep = "CCLASSTRIB",
                    FiltroRep = ((("CST_IBS_CBS=" + entity0.CST_IBS_CBS) + "{#}CCLASSTRIB=") + entity0.CCLASSTRIB_PK)
                };


            Cclasstrib.OnSearching(ref result, true, new List<EntitySearch>());

            return result;
        }


        ///<summary>
        ///Adicionar o id da pesquisa pelo EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's default string form. The two ById
            // queries read it back with the same form.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        ///<summary>
        ///Remove id da pesquisa pelo EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, the ById queries for this id get no search string from the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        ///<summary>
        ///Retorna entidades Cclasstrib pela pesquisa via EntitySearch pelo Id informado
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Query(HasSideEffects = true)]
        public IQueryable<Cclasstrib> GetCclasstribByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when the entry is missing or is not a string, and
            // that null is passed on as the search string.
            string entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // No check happens in this method. The callee runs its own check because this
            // operation's name is not in the callee's accepted list, unless IsSecure is already
            // true.
            return this.GetCclasstribByEntitySearch(entitySearchString);
        }

        ///<summary>
        ///Retorna entidades Cclasstrib sem associações pela pesquisa via EntitySearch pelo Id informado
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Query(HasSideEffects = true)]
        public IQueryable<Cclasstrib> GetCclasstribByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearchString = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetCclasstribByEntitySearchNoAssociations(entitySearchString);
        }


        ///<summary>
        ///Retorna entidades Cclasstrib por exemplo
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Ignore]
        public IEnumerable<Cclasstrib> GetCclasstribByExample(Cclasstrib entity)
        {
            // Builds search criteria from the example entity's values. They are serialized and
            // then deserialized by the callee, so this path shares the callee's parsing and
            // filtering.
            List<EntitySearch> entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            // The result is still the deferred query, typed as IEnumerable.
            return this.GetCclasstribByEntitySearch(entitySearchString);
        }

        ///<summary>
        ///Retorna entidades Cclasstrib sem associações por exemplo
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Ignore]
        public IEnumerable<Cclasstrib> GetCclasstribByExampleNoAssociations(Cclasstrib entity)
        {
            List<EntitySearch> entitySearchs = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);

            // Same round trip as GetCclasstribByExample, ending in the NoAssociations search.
            return this.GetCclasstribByEntitySearchNoAssociations(entitySearchString);
        }

        ///<summary>
        ///Retorna string Json das entidades Cclasstrib pela pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = false), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetJsonCclasstribByEntitySearch(string serializedEntitySearch)
        {
            // Delegates unchanged; the callee's check accepts this operation name.
            return this.GetCclasstribByEntitySearch(serializedEntitySearch);
        }

        ///<summary>
        ///Retorna entidades Cclasstrib pela pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = true), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetCclasstribByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Same check as in GetCclasstrib, with this method's pair of operation names.
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCclasstribByEntitySearch,GetJsonCclasstribByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new CclasstribQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // A null or empty string yields an empty list without deserializing.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The converted copy is used only to build the Entity SQL predicate. The unconverted
            // list goes to the business filter and OnSearching, and the business filter looks for
            // the TabelaRep and FiltroRep field names as the caller sent them.
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Cclasstrib), true);
            // Fills the predicate string and its parameter list through ref and the shared list.
            entitySearchListTemp.GetEntityQueryExpression(ref strwhereExpression, objectParameters);

            // With no criteria, "true" gives Where a predicate that matches every row.
            if (strwhereExpression.IsNullOrEmpty())
                strwhereExpression = "true";

            // This Where is the Entity SQL overload on the table, applied before projection. The
            // computed TabelaRep and FiltroRep fields do not exist at that stage.
            IQueryable<Cclasstrib> result =
                from entity0 in this.ObjectContext.CCLASSTRIB.Where(strwhereExpression, objectParameters.ToArray())
                select new Cclasstrib
                {
                    Anexo = entity0.ANEXO,
                    CclasstribPk = entity0.CCLASSTRIB_PK,
                    CstIbsCbs = entity0.CST_IBS_CBS,
                    DataAtualizacao = entity0.DATA_ATUALIZACAO,
                    DescCclasstrib = entity0.DESC_CCLASSTRIB,
                    DescCstIbsCbs = entity0.DESC_CST_IBS_CBS,
                    DtFimVigencia = entity0.DT_FIM_VIGENCIA,
                    DtIniVigencia = entity0.DT_INI_VIGENCIA,
                    Indbpe = entity0.INDBPE,
                    Indbpeta = entity0.INDBPETA,
                    Indbpetm = entity0.INDBPETM,
                    IndCredpresoper = entity0.IND_CREDPRESOPER,
                    Indcte = entity0.INDCTE,
                    Indcteos = entity0.INDCTEOS,
                    Inddere = entity0.INDDERE,
                    IndEstornocred = entity0.IND_ESTORNOCRED,
                    IndGtribregular = entity0.IND_GTRIBREGULAR,
                    IndMonodif = entity0.IND_MONODIF,
                    IndMonopadrao = entity0.IND_MONOPADRAO,
                    IndMonoret = entity0.IND_MONORET,
                    IndMonoreten = entity0.IND_MONORETEN,
                    Indnf3e = entity0.INDNF3E,
                    Indnfag = entity0.INDNFAG,
                    Indnfce = entity0.INDNFCE,
                    Indnfcom = entity0.INDNFCOM,
                    Indnfe = entity0.INDNFE,
                    Indnfeabi = entity0.INDNFEABI,
                    Indnfgas = entity0.INDNFGAS,
                    Indnfse = entity0.INDNFSE,
                    Indnfsevia = entity0.INDNFSEVIA,
                    Lc21425 = entity0.LC_214_25,
                    LcRedacao = entity0.LC_REDACAO,
                    Link = entity0.LINK,
                    NomeCclasstrib = entity0.NOME_CCLASSTRIB,
                    Predcbs = entity0.PREDCBS,
                    Predibs = entity0.PREDIBS,
                    TipoDeAliquota = entity0.TIPO_DE_ALIQUOTA,
                    TabelaRep = "CCLASSTRIB",
                    FiltroRep = ((("CST_IBS_CBS=" + entity0.CST_IBS_CBS) + "{#}CCLASSTRIB=") + entity0.CCLASSTRIB_PK)
                };

            // Conditions on TabelaRep and FiltroRep are applied here, on the projected query,
            // because those fields exist only in the projection.
            this.SetCclasstribBusinessFilter(ref result, entitySearchList);

            // OnSearching runs last and sees the fully filtered query along with the caller's
            // search list.
            Cclasstrib.OnSearching(ref result, false, entitySearchList);

            return result;
        }

        ///<summary>
        ///Retorna string Json das entidades Cclasstrib sem associações pela pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = false), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetJsonCclasstribByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates unchanged; the callee's check accepts this operation name.
            return this.GetCclasstribByEntitySearchNoAssociations(serializedEntitySearch);
        }

        ///<summary>
        ///Retorna entidades Cclasstrib sem associações pela pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = true), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetCclasstribByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Identical to GetCclasstribByEntitySearch except for its accepted operation names and
            // the true passed to OnSearching.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetCclasstribByEntitySearchNoAssociations,GetJsonCclasstribByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new CclasstribQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Cclasstrib), true);
            entitySearchListTemp.GetEntityQueryExpression(ref strwhereExpression, objectParameters);

            if (strwhereExpression.IsNullOrEmpty())
                strwhereExpression = "true";

            IQueryable<Cclasstrib> result =
                from entity0 in this.ObjectContext.CCLASSTRIB.Where(strwhereExpression, objectParameters.ToArray())
                select new Cclasstrib
                {
                    Anexo = entity0.ANEXO,
                    CclasstribPk = entity0.CCLASSTRIB_PK,
                    CstIbsCbs = entity0.CST_IBS_CBS,
                    DataAtualizacao = entity0.DATA_ATUALIZACAO,
                    DescCclasstrib = entity0.DESC_CCLASSTRIB,
                    DescCstIbsCbs = entity0.DESC_CST_IBS_CBS,
                    DtFimVigencia = entity0.DT_FIM_VIGENCIA,
                    DtIniVigencia = entity0.DT_INI_VIGENCIA,
                    Indbpe = entity0.INDBPE,
                    Indbpeta = entity0.INDBPETA,
                    Indbpetm = entity0.INDBPETM,
                    IndCredpresoper = entity0.IND_CREDPRESOPER,
                    Indcte = entity0.INDCTE,
                    Indcteos = entity0.INDCTEOS,
                    Inddere = entity0.INDDERE,
                    IndEstornocred = entity0.IND_ESTORNOCRED,
                    IndGtribregular = entity0.IND_GTRIBREGULAR,
                    IndMonodif = entity0.IND_MONODIF,
                    IndMonopadrao = entity0.IND_MONOPADRAO,
                    IndMonoret = entity0.IND_MONORET,
                    IndMonoreten = entity0.IND_MONORETEN,
                    Indnf3e = entity0.INDNF3E,
                    Indnfag = entity0.INDNFAG,
                    Indnfce = entity0.INDNFCE,
                    Indnfcom = entity0.INDNFCOM,
                    Indnfe = entity0.INDNFE,
                    Indnfeabi = entity0.INDNFEABI,
                    Indnfgas = entity0.INDNFGAS,
                    Indnfse = entity0.INDNFSE,
                    Indnfsevia = entity0.INDNFSEVIA,
                    Lc21425 = entity0.LC_214_25,
                    LcRedacao = entity0.LC_REDACAO,
                    Link = entity0.LINK,
                    NomeCclasstrib = entity0.NOME_CCLASSTRIB,
                    Predcbs = entity0.PREDCBS,
                    Predibs = entity0.PREDIBS,
                    TipoDeAliquota = entity0.TIPO_DE_ALIQUOTA,
                    TabelaRep = "CCLASSTRIB",
                    FiltroRep = ((("CST_IBS_CBS=" + entity0.CST_IBS_CBS) + "{#}CCLASSTRIB=") + entity0.CCLASSTRIB_PK)
                };

            this.SetCclasstribBusinessFilter(ref result, entitySearchList);

            Cclasstrib.OnSearching(ref result, true, entitySearchList);

            return result;
        }

        /// <summary>
        /// Each condition is three consecutive Expressions: a Field, an Operator and a Value. A
        /// field matches by property name or by its store form. Every matched condition adds its
        /// own Where, so several conditions combine with AND. A condition is skipped if its triple
        /// is incomplete, its value is empty or its operator is unknown.
        /// </summary>
        [Ignore]
        private void SetCclasstribBusinessFilter(ref IQueryable<Cclasstrib> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                int i = 0;
                string strOperator;
                object valueReference;

                // Only entries whose EntityName is "Cclasstrib" are read.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "Cclasstrib"))
                {
                    // The quoted literal is TabelaRep's store form, the same constant the
                    // projection assigns.
                    foreach (var expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CCLASSTRIB'")))
                    {
                        // IndexOf finds the Field element so the Operator and Value that follow it
                        // can be read by position.
                        i = entitySearch.Expressions.IndexOf(expressionField);

                        // The check ensures both following elements exist. Example: a Field at
                        // index 3 in a list of 5 gives 5 < 5, which is false, so the condition is
                        // skipped.
                        if ((i + 2 < entitySearch.Expressions.Count) && entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                        {
                            strOperator = entitySearch.Expressions[i + 1].Value.ToString();
                            valueReference = entitySearch.Expressions[i + 2].Value;

                            // A null or empty value adds no filter.
                            if (!valueReference.IsNullOrEmpty())
                            {
                                // Like values are turned into string-method operators, and every %
                                // is removed from the value, including any in the middle.
                                if (strOperator == "Like")
                                {
                                    string strLikeValue = valueReference.ToString();

                                    // Example: "%abc%" becomes Contains "abc".
                                    if (strLikeValue.Right(1) == "%" && strLikeValue.Left(1) == "%") //%value%
                                    {
                                        strLikeValue = strLikeValue.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (strLikeValue.Left(1) == "%") //%value
                                    {
                                        // Example: "%abc" becomes EndsWith "abc".
                                        strLikeValue = strLikeValue.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else //value%
                                    {
                                        // Anything else becomes StartsWith, including a value
                                        // without %. Example: "a%b%" becomes StartsWith "ab".
                                        strLikeValue = strLikeValue.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }

                                    valueReference = strLikeValue;
                                }

                                // Each branch casts the value to string, so for these operators
                                // the value must be a string or the cast throws
                                // InvalidCastException.
                                switch (strOperator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)valueReference;
                                        // TabelaRep is the same constant on every row, so this
                                        // keeps either all rows or none. Example: "CCLASSTRIB"
                                        // keeps all rows, and any other value keeps none.
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        string tmpTabelaRep2 = (string)valueReference;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;

                                    case "Contains":
                                        string tmpTabelaRep7 = (string)valueReference;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;

                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)valueReference;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;

                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)valueReference;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // The long literal is FiltroRep's store form, the same concatenation the
                    // projection builds. The triple is handled exactly as for TabelaRep.
                    foreach (var expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CST_IBS_CBS=' + CCLASSTRIB.CST_IBS_CBS + '{#}CCLASSTRIB=' + CCLASSTRIB.CCLASSTRIB_PK")))
                    {
                        i = entitySearch.Expressions.IndexOf(expressionField);

                        if ((i + 2 < entitySearch.Expressions.Count) && entitySearch.Expressions[i + 1].Name == "Operator" && entitySearch.Expressions[i + 2].Name == "Value")
                        {
                            strOperator = entitySearch.Expressions[i + 1].Value.ToString();
                            valueReference = entitySearch.Expressions[i + 2].Value;

                            if (!valueReference.IsNullOrEmpty())
                            {
                                if (strOperator == "Like")
                                {
                                    string strLikeValue = valueReference.ToString();

                                    if (strLikeValue.Right(1) == "%" && strLikeValue.Left(1) == "%") //%value%
                                    {
                                        strLikeValue = strLikeValue.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (strLikeValue.Left(1) == "%") //%value
                                    {
                                        strLikeValue = strLikeValue.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else //value%
                                    {
                                        strLikeValue = strLikeValue.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }

                                    valueReference = strLikeValue;
                                }

                                switch (strOperator)
                                {
                                    case "==":
                                        string tmpFiltroRep1 = (string)valueReference;
                                        // Compares against the whole composite string, so a row
                                        // matches only when both its CST_IBS_CBS and its
                                        // CCLASSTRIB_PK parts equal those in the value.
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;

                                    case "!=":
                                        string tmpFiltroRep2 = (string)valueReference;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;

                                    case "Contains":
                                        string tmpFiltroRep7 = (string)valueReference;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;

                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)valueReference;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;

                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)valueReference;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        ///<summary>
        ///Retorna string Json das entidades paginadas do Cclasstrib pela pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = false), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetJsonPagedCclasstrib(string serializedEntitySearch, int skip, int take)
        {
            // Delegates unchanged; the callee's check accepts this operation name.
            return this.GetPagedCclasstrib(serializedEntitySearch, skip, take);
        }


        ///<summary>
        ///Retorna as entidades paginadas do Cclasstrib pela pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [CclasstribQueryCustomAuthorization, Query(HasSideEffects = true), CclasstribQueryCustomAuthorizationAuto]
        public IQueryable<Cclasstrib> GetPagedCclasstrib(string serializedEntitySearch, int skip, int take)
        {
            // Same check as in the other queries, with the paged pair of operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedCclasstrib,GetJsonPagedCclasstrib,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new CclasstribQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Cclasstrib), true);
            entitySearchListTemp.GetEntityQueryExpression(ref strwhereExpression, objectParameters);

            if (strwhereExpression.IsNullOrEmpty())
                strwhereExpression = "true";

            // Ordering by CCLASSTRIB_PK and then CST_IBS_CBS before projection gives Skip and Take
            // a fixed row order. LINQ to Entities requires sorted input for Skip.
            IQueryable<Cclasstrib> result =
                (from entity0 in this.ObjectContext.CCLASSTRIB.Where(strwhereExpression, objectParameters.ToArray()).OrderBy(entity0 => entity0.CCLASSTRIB_PK).ThenBy(entity0 => entity0.CST_IBS_CBS)
                 select new Cclasstrib
                 {
                     Anexo = entity0.ANEXO,
                     CclasstribPk = entity0.CCLASSTRIB_PK,
                     CstIbsCbs = entity0.CST_IBS_CBS,
                     DataAtualizacao = entity0.DATA_ATUALIZACAO,
                     DescCclasstrib = entity0.DESC_CCLASSTRIB,
                     DescCstIbsCbs = entity0.DESC_CST_IBS_CBS,
                     DtFimVigencia = entity0.DT_FIM_VIGENCIA,
                     DtIniVigencia = entity0.DT_INI_VIGENCIA,
                     Indbpe = entity0.INDBPE,
                     Indbpeta = entity0.INDBPETA,
                     Indbpetm = entity0.INDBPETM,
                     IndCredpresoper = entity0.IND_CREDPRESOPER,
                     Indcte = entity0.INDCTE,
                     Indcteos = entity0.INDCTEOS,
                     Inddere = entity0.INDDERE,
                     IndEstornocred = entity0.IND_ESTORNOCRED,
                     IndGtribregular = entity0.IND_GTRIBREGULAR,
                     IndMonodif = entity0.IND_MONODIF,
                     IndMonopadrao = entity0.IND_MONOPADRAO,
                     IndMonoret = entity0.IND_MONORET,
                     IndMonoreten = entity0.IND_MONORETEN,
                     Indnf3e = entity0.INDNF3E,
                     Indnfag = entity0.INDNFAG,
                     Indnfce = entity0.INDNFCE,
                     Indnfcom = entity0.INDNFCOM,
                     Indnfe = entity0.INDNFE,
                     Indnfeabi = entity0.INDNFEABI,
                     Indnfgas = entity0.INDNFGAS,
                     Indnfse = entity0.INDNFSE,
                     Indnfsevia = entity0.INDNFSEVIA,
                     Lc21425 = entity0.LC_214_25,
                     LcRedacao = entity0.LC_REDACAO,
                     Link = entity0.LINK,
                     NomeCclasstrib = entity0.NOME_CCLASSTRIB,
                     Predcbs = entity0.PREDCBS,
                     Predibs = entity0.PREDIBS,
                     TipoDeAliquota = entity0.TIPO_DE_ALIQUOTA,
                     TabelaRep = "CCLASSTRIB",
                     FiltroRep = ((("CST_IBS_CBS=" + entity0.CST_IBS_CBS) + "{#}CCLASSTRIB=") + entity0.CCLASSTRIB_PK)
                 });

            // Filtering before paging means the page is cut from the filtered rows.
            this.SetCclasstribBusinessFilter(ref result, entitySearchList);
            // Example: skip 20 and take 10 return the 21st to 30th rows of the ordered, filtered
            // result.
            result = result.Skip(skip).Take(take);

            // OnSearching receives the already paged query, together with true.
            Cclasstrib.OnSearching(ref result, true, entitySearchList);

            return result;
        }


        ///<summary>
        ///Retorna a quantidade de entidades resultado da pesquisa via EntitySearch
        ///[não invocar no cliente/silverlight]
        ///<summaty>
        [Invoke(HasSideEffects = true)]
        [CclasstribQueryCustomAuthorization]
        [CclasstribQueryCustomAuthorizationAuto]
        public int GetCclasstribCounting(string serializedEntitySearch)
        {
            // Builds the same Entity SQL predicate as the search queries, from the converted copy
            // of the list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhereExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListTemp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Cclasstrib), true);
            entitySearchListTemp.GetEntityQueryExpression(ref strwhereExpression, objectParameters);

            if (strwhereExpression.IsNullOrEmpty())
                strwhereExpression = "true";

            // Only the Entity SQL predicate applies here. Neither the business filter nor
            // OnSearching runs, so TabelaRep and FiltroRep conditions do not change the count.
            IQueryable<int> result =
                from entity in this.ObjectContext.CCLASSTRIB.Where(strwhereExpression, objectParameters.ToArray())
                select 1;

            // Count runs the query at once, unlike the query methods, which return deferred
            // queries.
            return result.Count();
        }

        /// <summary>
        /// The base submit calls this for each update entry. The manual check is skipped only when
        /// the current operation's name is exactly "UpdateCclasstrib", or when IsSecure is already
        /// true.
        /// </summary>
        [CclasstribUpdateCustomAuthorization, Update, CclasstribUpdateCustomAuthorizationAuto]
        public void UpdateCclasstrib(Cclasstrib entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateCclasstrib")
                {
                    AuthorizationResult authorizationResult = new CclasstribUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Marks the entity for update in the object context, with no original values. The
            // database write happens when PersistChangeSet saves the context inside the
            // transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same check pattern as UpdateCclasstrib, keyed on "InsertCclasstrib" and using the insert
        /// authorization attribute.
        /// </summary>
        [CclasstribInsertCustomAuthorization, Insert, CclasstribInsertCustomAuthorizationAuto]
        public void InsertCclasstrib(Cclasstrib entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertCclasstrib")
                {
                    AuthorizationResult authorizationResult = new CclasstribInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Marks the entity for insert. Submit later refreshes its keys and, during
            // SaveEntities, records its temporary and real key values.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same check pattern as the other write methods, keyed on "DeleteCclasstrib" and using the
        /// delete authorization attribute.
        /// </summary>
        [CclasstribDeleteCustomAuthorization, Delete, CclasstribDeleteCustomAuthorizationAuto]
        public void DeleteCclasstrib(Cclasstrib entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteCclasstrib")
                {
                    AuthorizationResult authorizationResult = new CclasstribDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Marks the entity for deletion in the object context. The row is removed when
            // PersistChangeSet saves, and the removal commits only if Submit completes the scope.
            entity.ApplyChanges(this.ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
    }
}
