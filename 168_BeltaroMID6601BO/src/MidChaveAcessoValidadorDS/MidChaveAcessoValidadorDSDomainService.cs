/*
 * Exposes MidChaveAcessoValidador, its child MidChaveAcessoValidadorItem and a lookup over MID_PFJ
 * as domain service operations backed by the MID6601 entity model. Client submits and the
 * server-side helpers SaveEntities and SubmitData all end in Submit. Submit adjusts the hierarchy,
 * runs the entity save hooks and lets the base class persist inside a TransactionScope that
 * PersistChangeSet opens. It then refreshes inserted keys, completes the scope and disposes it.
 * Every query and edit operation reads the IsSecure flag: the first operation that authorizes
 * itself by hand marks the instance, and later calls on the same instance skip the check. The
 * object context is created lazily, and an injected context is reused as is.
 */
namespace Beltaro.MID6601.BO.MidChaveAcessoValidadorDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Dynamic;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.BO.Classes;
    using Newtonsoft.Json;
    using Beltaro.TCS0101.BO;
    using Beltaro.Tools;

    #region DomainService

    /// <summary>
    /// MidChaveAcessoValidadorDomainService
    /// </summary>
    [EnableClientAccess()]
    [MidChaveAcessoValidadorDSDomainServiceCustomAuthorization]
    #region CodeProcessor

    [DomainIdentifier("ProcessorOverviewMidChaveAcessoValidadorDSDomainService",
        CodeProcessor = typeof(MethodPatchingCodeProcessor
        ))]

    #endregion

    public class MidChaveAcessoValidadorDSDomainService: LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>
        ,Beltaro.Data.IDataServiceContext 
    {
        /// <summary>
        /// While true, Submit records a DataKeyMapping for every change set entry. SaveEntities
        /// sets it just before submitting and clears it afterwards, so ordinary client submits
        /// build no mappings.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// When a constructor receives a context, CreateObjectContext returns it unchanged.
        /// Otherwise CreateObjectContext builds one on first use and caches it here.
        /// </summary>
        Beltaro.MID6601.EDM.MID6601 dataContext = null;
        /// <summary>
        /// Used only when CreateObjectContext has to build the context itself; it is passed to the
        /// ExtendedMID6601 constructor.
        /// </summary>
        string connectionString = null;

        /// <summary>
        /// Makes Initialize run its body once per instance. SubmitData can therefore call
        /// Initialize on every call without replacing the authorization context.
        /// </summary>
        bool _isInitialized = false;

        /// <summary>
        /// Submit sets this to the change set after hierarchy adjustment. GetChangeSet then returns
        /// the set actually being saved, including to code that runs during the save.
        /// </summary>
        ChangeSet currentChangeSet = null;

        /// <summary>
        /// PersistChangeSet opens this scope, and Submit completes and disposes it. It is non-null
        /// only between those two points, and Submit's finally block sets it back to null so each
        /// submit gets a fresh scope.
        /// </summary>
        TransactionScope transactionScope = null;


        /// <summary>
        /// Once true, every query and edit operation below skips its manual authorization check.
        /// The checks set it after a successful Authorize, and no code in this class sets it back
        /// to false.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed to ExtendedMID6601 when CreateObjectContext builds the context; an injected
        /// context does not receive these headers.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Parameterless form that chains to the full constructor with no context and no headers,
        /// so the context is built lazily later.
        /// </summary>
        public MidChaveAcessoValidadorDSDomainService() :
            this("", null, null)
        {
        }

        /// <summary>
        /// Chains with the given connection string and leaves CreateObjectContext to build the
        /// context on first use.
        /// </summary>
        public MidChaveAcessoValidadorDSDomainService(string connectionString) :
            this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps only the headers, which reach ExtendedMID6601 when the context is created lazily.
        /// </summary>
        public MidChaveAcessoValidadorDSDomainService(Dictionary<string, string> headers) :
            this("", null, headers)
        {
        }

        /// <summary>
        /// Reuses an existing object context, so queries and saves made through this instance run
        /// against the caller's context and the entities it tracks.
        /// </summary>
        public MidChaveAcessoValidadorDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers):
            this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Submit fills this list while _controlKeyMapping is set, and SaveEntities returns it. It
        /// is cleared at the start of each SaveEntities call, so it holds only the latest save's
        /// mappings, and every call returns the same list object.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();


        /// <summary>
        /// Only stores its arguments and opens no context. Initialize must still run before Submit
        /// is used.
        /// </summary>
        public MidChaveAcessoValidadorDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #region Saving

        /// <summary>
        /// Server-side save entry point that IgnoreAttribute hides from clients. It returns null
        /// for an empty list. Otherwise it returns one mapping per entry, taken before and after
        /// key refresh. For example, an inserted entity whose key reads -1 before RefreshKeys and
        /// 42 after gives TempValue -1 and RealValue 42. For entries that are not inserts, the key
        /// is read twice without a refresh in between. Mappings are added only when the save had no
        /// errors and a transaction scope was opened.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first keeps mappings from an earlier SaveEntities call on this instance out
            // of the result.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            // Submit fills _keyMappings as a side effect; its bool result is not used here.
            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion


        /// <summary>
        /// SubmitData calls this on every call, so the body is guarded. The first call initializes
        /// the base with the context and installs an AuthorizationContext built from a
        /// MidChaveAcessoValidadorDSServiceProvider that wraps this service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Follows base.Initialize. The manual checks in the operations below test
                // AuthorizationContext for null as one of their conditions for running outside the
                // pipeline.
                base.AuthorizationContext = new AuthorizationContext(new MidChaveAcessoValidadorDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        #region Schema

        /// <summary>
        /// The base class calls this when ObjectContext is first read. An injected context is
        /// returned unchanged. Otherwise an ExtendedMID6601 is built from the connection string and
        /// headers, configured and cached in dataContext, so later reads get the same instance.
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, this.Headers);
                // int.MaxValue is the largest timeout the property accepts, so long-running
                // commands issued through this context are not cut off by the command timeout.
                dataContext.CommandTimeout = int.MaxValue;
                // Runs once, only on a context this method created; an injected context is
                // returned without this call.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #endregion

        /// <summary>
        /// Returns null until the first Submit on this instance. After that it returns the set
        /// Submit last adjusted.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext goes through CreateObjectContext, so this also creates the context
        /// if it does not exist yet.
        /// </summary>
        [IgnoreAttribute()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies the change straight to the object context through the entity's ApplyChanges,
        /// bypassing Submit, the hooks and the transaction scope. SaveCustomChanges must be called
        /// afterwards to write it.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change in a single-entry change set with entry id 0 and submits it.
        /// ChangeOperation is converted to DomainOperation by member name with Enum.Parse, so both
        /// enums must share the name in use. An unmatched name makes Enum.Parse throw
        /// ArgumentException before anything is submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new ChangeSetEntry[]
                                   { 
                                       new ChangeSetEntry
                                       (
                                           0, 
                                           changedEntity, 
                                           originalEntity, 
                                           (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
                                       ) 
                                   };
            // Initialize runs before Submit so the base class has its service context; repeated
            // calls are cheap because of _isInitialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Batch form. An empty list returns without initializing or submitting. Otherwise all
        /// changes go into one change set and are saved by a single Submit.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            // Each entry id is its list index, so three changes get ids 0, 1 and 2 and stay
            // distinct within the set. The same Enum.Parse name conversion applies to each entry.
            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        #region AddCustomChanges

        /// <summary>
        /// Saves whatever AddCustomChanges put on the context and accepts all changes afterwards.
        /// It does not open the TransactionScope that Submit uses, and it does not run the entity
        /// save hooks.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Save

        /// <summary>
        /// Submit stops and returns false when this returns false. This implementation always
        /// returns true, so validation never blocks a submit.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit. Each MidChaveAcessoValidador in the set can then act on this
        /// service and on its own change operation before the base class invokes the edit
        /// operations and persists.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // The filter uses is, so subclasses of MidChaveAcessoValidador also receive the hook.
            // AdjustHierarchyForSaving, by contrast, requires the exact type name.
            foreach (ChangeSetEntry e in changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador))
                ((Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
        }

        /// <summary>
        /// Submit calls this after its finally block, so it runs only when no exception escaped the
        /// save.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside PersistChangeSet after the transaction scope is opened and before the base
        /// class persists.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit calls this after keys are refreshed and just before the scope is completed, so
        /// work done here joins the same transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #region Hierarchy

        /// <summary>
        /// Lets each top-level MidChaveAcessoValidador entry adjust the change set. Only entries
        /// whose runtime type name is exactly MidChaveAcessoValidador take part, so subclasses with
        /// other names are skipped. Their Associations and OriginalAssociations must also both be
        /// null. If any entity reports a change, a new ChangeSet is built over the current entries;
        /// otherwise the same instance is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool needsRefresh = false;

            // ToList fixes the set of entries to visit before any entity is called.
            var entities = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador &&
                                                                e.Entity.GetType().Name == "MidChaveAcessoValidador" &&
                                                                e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (ChangeSetEntry hierarchyEntry in entities)
            {
                // Each entity receives its own entry and the whole set. The loop does not stop at
                // the first true, so every qualifying entity gets its call.
                if (((Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador)hierarchyEntry.Entity).AdjustHierarchyForSaving(hierarchyEntry, changeSet))
                    needsRefresh = true;
            }

            // A new ChangeSet over the current ChangeSetEntries is created only when some entity
            // returned true.
            if (needsRefresh)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// The steps run in this order: hierarchy adjustment, validation and the entity save hooks.
        /// Then base.Submit runs, which calls PersistChangeSet and so opens the scope. Key refresh
        /// and mapping follow, then OnTransactedChanges and Complete. Dispose comes in the finally
        /// block, and OnSavedChanges runs last. Any exception is rethrown as DomainException, and
        /// the scope is disposed without Complete, so the transaction is rolled back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // The local and the field both get the adjusted set, so every later step and
                // GetChangeSet use the same object.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Returning here still passes through the finally block, but OnSavedChanges is not
                // reached on this path.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // The base class invokes the Insert, Update and Delete operations below and then
                // PersistChangeSet; its return value becomes Submit's result.
                result = base.Submit(changeSet);

                object realValue, tempValue;
                string keyName;

                // Keys and mappings are handled only when the set has no errors and
                // PersistChangeSet opened a scope. If the base class stopped before persisting,
                // nothing is refreshed or completed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    realValue = null;
                    tempValue = null;
                    keyName = string.Empty;

                    // Visits every entry, not only inserts, so with mapping on, each entry of the
                    // set yields one DataKeyMapping in entry order.
                    foreach (ChangeSetEntry e in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The key name is taken and its value read before RefreshKeys, so
                            // TempValue holds the key the entity carried into the save. For a
                            // composite key, only the first key property is mapped.
                            keyName = e.Entity.GetType().GetKeyProperties().First();
                            tempValue = e.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserts of types deriving from Entity are refreshed; every other
                        // entry keeps its current key.
                        if (e.Entity is Entity && changeSet.GetChangeOperation(e.Entity) == ChangeOperation.Insert)
                            ((Entity)(e.Entity)).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys with the same key name, so for an insert it
                            // holds the stored key. TempValue and RealValue differ only when the
                            // refresh changed the key.
                            realValue = e.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = e.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                });
                        }
                    }

                    // Runs before Complete so its work is part of the same transaction.
                    this.OnTransactedChanges(changeSet);

                    // Without Complete, the Dispose in the finally block would roll the
                    // transaction back.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The new exception carries the caught exception's message and its InnerException,
                // not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Always runs, so a scope opened by PersistChangeSet is disposed whether the save
                // succeeded, returned false or threw. Setting it to null lets the next Submit
                // start without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed.
            this.OnSavedChanges(changeSet);

            return result;
        }

        #endregion

        #region PersistChangeSet

        /// <summary>
        /// Opens a TransactionScope with ReadCommitted isolation that joins an ambient transaction
        /// if one exists or else starts a new one, so the base persistence runs inside it. Submit,
        /// not this method, completes and disposes the scope.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Kept in a field because the scope must outlive this call until Submit has refreshed
            // keys and called OnTransactedChanges.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // ChangeSet here is the base class's current set, the same one Submit passed to
            // base.Submit.
            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();
            
            return result;
        }

        #endregion

        #endregion

        #region LookUp

        /// <summary>
        /// The HasSideEffects=false variants can be issued as GET requests, while the true variants
        /// go out as POST; each pair returns the same data. This one returns every lookup row.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetAllJsonLookUpMidPfj()
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Empty property name, value and search give no filter expression, so the query falls back
        /// to "true" and returns every MID_PFJ row projected to LookUpMidPfj.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetAllLookUpMidPfj()
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Uses the caller's serialized EntitySearch as the filter with no extra property
        /// condition.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfjByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Filters on one property. A string value containing % is compared with Like, and any
        /// other value with ==.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetJsonLookUpMidPfj(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMidPfj(propertyName, serializedPropertyValue, string.Empty);
        }


        /// <summary>
        /// Builds the lookup query in four steps. It starts from the given EntitySearch, or a new
        /// one over MID_PFJ, and appends an optional property condition. The expressions are turned
        /// into an Entity SQL predicate with ObjectParameters. MID_PFJ rows are then projected into
        /// LookUpMidPfj, and MidChaveAcessoValidador.OnLookUpingLookUpMidPfj may replace or extend
        /// the query.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            #region EntitySearch

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch()
                {
                    EdmEntityName = "MID_PFJ"
                } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Set even on a deserialized search, so the search always names LookUpMidPfj whatever
            // the caller sent.
            entitySearch.EntityName = "LookUpMidPfj";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are present; otherwise propertyValue stays null and no condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
                null : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // A Condition "&&" joins the new clause to existing expressions. A search with one
                // clause plus property CodigoPfj with value "AB%" becomes that clause && CodigoPfj
                // Like "AB%".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The Like choice needs a string value containing %. Numbers, dates and strings
                // without % use ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Only a non-empty expression list goes through ReplaceFieldToFilterDataKey, which is
            // given the LookUpMidPfj type. The result goes to GetEntityQueryExpression, which
            // fills queryExpression and parameters using prefix empty, alias it and index 0.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> list = new List<EntitySearch>();
                list.Add(entitySearch);

                List<EntitySearch> resultQuery = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpMidPfj), true);

                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(resultQuery, ref queryExpression, parameters, "", "it", 0);
            }

            #endregion

            // With no expressions, the predicate falls back to "true", which matches every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // Uses the Entity SQL overload of ObjectQuery.Where, whose default alias is it. The
            // expression therefore refers to rows as it, and its values come from the
            // ObjectParameter array.
            ObjectQuery<MID_PFJ> query = this.ObjectContext.MID_PFJ.Where(queryExpression, parameters.ToArray());

            #region LookUpMidPfjingLookUpMidPfj

            // Projects only four MID_PFJ columns; ID_MID_PFJ becomes IdCadastroEmissor.
            IQueryable<LookUpMidPfj> resultLookUpMidPfj = query.Select(entity => new LookUpMidPfj()
            {
                IdCadastroEmissor = entity.ID_MID_PFJ,
                CnpjCpf = entity.CNPJ_CPF,
                CodigoPfj = entity.CODIGO_PFJ,
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO
            });

            // Passed by ref so the hook can swap in a different query; propertyName and the final
            // entitySearch are passed along with it.
            MidChaveAcessoValidador.OnLookUpingLookUpMidPfj(ref resultLookUpMidPfj, propertyName, entitySearch);

            return resultLookUpMidPfj;

            #endregion
        }

        #endregion
        /// <summary>
        /// Entity Reference
        /// Referências da Entidade do MetaData
        /// Retorna a Meta Data das Entidades
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData, exposed as an invoke without side effects.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Entity Reference
        /// Referências da Entidade do MetaData
        /// Retorna a Meta Data das Entidades
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Returns a serialized list of entity references. For the MidChaveAcessoValidador full
            // type name it holds the principal entry, then the child MidChaveAcessoValidadorItem
            // entry, which points back through ParentClassName. Any other name yields an empty
            // list, which is still serialized.
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();
            /************************************
            *              Principal
            ************************************/

            if (entityName.InList("Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador"))
            {
                // Properties come from GetFunctionalPoints on the type that Type.GetType resolves
                // from its full name. Without an assembly qualifier, Type.GetType searches only
                // the calling assembly and mscorlib, and returns null when the type is not found
                // there.
                entityReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidChaveAcessoValidador",
                    NameSpace = "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS",
                    ParentClassName = null,
                    DisplayName = "MidChaveAcessoValidador",
                    ClearMethodName = "ClearMidChaveAcessoValidador",
                    QueryMethodName = "GetPagedMidChaveAcessoValidador",
                    CountingMethodName = "GetMidChaveAcessoValidadorCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador"), false)
                });
            }

            /************************************
            *              Filha
            ************************************/

            if (entityName.InList("Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador"))
            {
                // Added under the same condition as the principal entry, so the two always appear
                // together, principal first.
                entityReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidChaveAcessoValidadorItem",
                    NameSpace = "Beltaro.MID6601.BO.MidChaveAcessoValidadorDS",
                    ParentClassName = "MidChaveAcessoValidador",
                    DisplayName = "Chaves",
                    ClearMethodName = "ClearMidChaveAcessoValidadorItem",
                    QueryMethodName = "GetPagedMidChaveAcessoValidadorItem",
                    CountingMethodName = "GetMidChaveAcessoValidadorItemCounting",
                    Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidadorItem"), false)
                });
            }


            // Serialized with SerializationManager, so the invoke returns a string rather than a
            // typed list.
            return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);
        }


        #region QueryAttribute

        /************************************
                 *              Principal
        ************************************/

        [Query(HasSideEffects = false)]
        public IEnumerable<MidChaveAcessoValidador> ClearJsonMidChaveAcessoValidador() 
        {
            // GET-capable twin of ClearMidChaveAcessoValidador.
            return this.ClearMidChaveAcessoValidador();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidador> ClearMidChaveAcessoValidador()
        {

            // Returns a blank template: one new MidChaveAcessoValidador whose item list already
            // holds one new MidChaveAcessoValidadorItem, so the caller gets a parent and one
            // child.
            List<MidChaveAcessoValidador> list = new List<MidChaveAcessoValidador>();
            list.Add(new MidChaveAcessoValidador());
            // The item list is assigned as a List, which lets the cast on the next line succeed.
            list[0].MidChaveAcessoValidadorItemList = new List<MidChaveAcessoValidadorItem>();
            ((List<MidChaveAcessoValidadorItem>)list[0].MidChaveAcessoValidadorItemList).Add(new MidChaveAcessoValidadorItem());
            return list;
        }

        #endregion
        
        #region QueryAttribute

        /************************************
                 *              Filha
        ************************************/

        [Query(HasSideEffects = false)]
        public IEnumerable<MidChaveAcessoValidadorItem> ClearJsonMidChaveAcessoValidadorItem() 
        {
            // GET-capable twin of ClearMidChaveAcessoValidadorItem.
            return this.ClearMidChaveAcessoValidadorItem();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidadorItem> ClearMidChaveAcessoValidadorItem()
        {

            // One blank MidChaveAcessoValidadorItem with no parent attached.
            List<MidChaveAcessoValidadorItem> list = new List<MidChaveAcessoValidadorItem>();
            list.Add(new MidChaveAcessoValidadorItem());
            
            return list;
        }

        #endregion
        /************************************
                 *              Principal
        ************************************/

        #region QueryAttribute

        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidador> GetJsonMidChaveAcessoValidador() 
        {
            // GET-capable twin. The called method finds this operation's name in its list and
            // leaves authorization to the pipeline's attribute checks.
            return this.GetMidChaveAcessoValidador();
        }

        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidador()
        {

            // Manual authorization pattern that every query below repeats. The check runs when
            // there is no authorization or service context, or when the current operation's name
            // is not in the comma-delimited list, as when server code calls this method directly.
            // Wrapping both the list and the name in commas makes the match whole-name only. Under
            // GetMidChaveAcessoValidadorNoAssociations, for example,
            // ",GetMidChaveAcessoValidadorNoAssociations," is not in this list, so the check runs
            // even though the name starts with GetMidChaveAcessoValidador.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidador,GetJsonMidChaveAcessoValidador,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {
                    // A fresh attribute instance decides. Any result other than Allowed throws
                    // DomainException with its ErrorMessage, and nothing is queried.
                    var resultAuthorize = new MidChaveAcessoValidadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                        
                    // Set only after a successful Authorize; from then on, every operation on this
                    // instance skips its manual check.
                    this.IsSecure = true;
                }
            }

            // Null means no search criteria. OnSearchingReplacement supplies the data, and the
            // Select passes each element through unchanged.
            var resultQuery = MidChaveAcessoValidador.OnSearchingReplacement(null).Select(entity0 => entity0);

            return resultQuery;

        }

        #endregion
        
        #region QueryAttribute

        /************************************
                 *              Filha
        ************************************/

        #region QueryAttribute

        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetJsonMidChaveAcessoValidadorItem() 
        {
            // GET-capable twin of GetMidChaveAcessoValidadorItem.
            return this.GetMidChaveAcessoValidadorItem();
        }

        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItem()
        {

            
                // Same check as the parent queries, but using the item's Auto authorization
                // attribute and the item operation names.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorItem,GetJsonMidChaveAcessoValidadorItem,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                    {
                        var resultAuthorize = new MidChaveAcessoValidadorItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (resultAuthorize != AuthorizationResult.Allowed) 
                        {
                            throw new DomainException(resultAuthorize.ErrorMessage);
                        }
                        
                        this.IsSecure = true;
                    }
                }

            // After the check, the result is always a new empty list. The check still runs first
            // and can throw.
            var resultQuery = new List<MidChaveAcessoValidadorItem>();

            return resultQuery;

        }

        #endregion
        #endregion
        
        #region QueryAttribute

        /************************************
                 *              Principal
        ************************************/

        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidador> GetJsonMidChaveAcessoValidadorNoAssociations() 
        {
            // GET-capable twin of GetMidChaveAcessoValidadorNoAssociations.
            return this.GetMidChaveAcessoValidadorNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorNoAssociations()
        {

            // Same check as GetMidChaveAcessoValidador, matched against the NoAssociations
            // operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorNoAssociations,GetJsonMidChaveAcessoValidadorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                        
                    this.IsSecure = true;
                }
            }
            // Same data source and null criteria as GetMidChaveAcessoValidador.
            var resultQuery = MidChaveAcessoValidador.OnSearchingReplacement(null).Select(entity0 => entity0);

            return resultQuery;

        }

        #endregion
        
        #region QueryAttribute

        /************************************
                 *              Filha
        ************************************/

        #region QueryAttribute

        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetJsonMidChaveAcessoValidadorItemNoAssociations() 
        {
            // GET-capable twin of GetMidChaveAcessoValidadorItemNoAssociations.
            return this.GetMidChaveAcessoValidadorItemNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemNoAssociations()
        {

            // Same check with the item's attribute and the item NoAssociations operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorItemNoAssociations,GetJsonMidChaveAcessoValidadorItemNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                        
                    this.IsSecure = true;
                }
            }

            // Always a new empty list once the check has passed.
            var resultQuery = new List<MidChaveAcessoValidadorItem>();

            return resultQuery;

        }

        #endregion
        #endregion
        
        #region Pagination

        /// <summary>
        /// Adiciona ou atualiza uma consulta no cache
        /// </summary>
        /// <param name="entitySearchId">Chave que será adicionada ou atualizada no cache da consulta</param>
        /// <param name="searchDefinition">Serialização do objecto com a pesquisa (Intervalos ou Critérios de pesquisa)</param>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, the same form the ByEntitySearchId
            // queries use to read the entry back.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove uma consulta específica do cache
        /// </summary>
        /// <param name="entitySearchId">Chave da consulta que será removida do cache</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same Guid string form as AddEntitySearchId, so it removes exactly the entry
            // that call stored.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Retorna os dados da entidade de acordo com a consulta realizada
        /// </summary>
        /// <param name="entitySearchId">Chave da consulta que será retornada</param>
        /// <returns>Serialização dos dados da entidade</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorByEntitySearchId(System.Guid entitySearchId) 
        {
            string webCache;

            // The as cast yields null when the entry is missing or is not a string. That null then
            // goes through the same IsNullOrEmpty test as any other serialized search.
            webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Calls GetMidChaveAcessoValidadorByEntitySearch directly, and the current operation
            // name, GetMidChaveAcessoValidadorByEntitySearchId, is not in that method's list. Its
            // manual authorization check therefore runs unless IsSecure is already set.
            return GetMidChaveAcessoValidadorByEntitySearch(webCache);
        }

        /// <summary>
        /// Retorna os dados da entidade de acordo com a consulta realizada
        /// </summary>
        /// <param name="entitySearchId">Chave da consulta que será retornada</param>
        /// <returns>Serialização dos dados da entidade</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemByEntitySearchId(System.Guid entitySearchId) 
        {
            string webCache;

            // Same cache read as the parent version; a missing entry becomes null.
            webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // The called item method always returns an empty list after its authorization check.
            return GetMidChaveAcessoValidadorItemByEntitySearch(webCache);
        }
        
        /// <summary>
        /// Retorna os dados da entidade de acordo com a consulta realizada
        /// </summary>
        /// <param name="entitySearchId">Chave da consulta que será retornada</param>
        /// <returns>Serialização dos dados da entidade</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorByEntitySearchIdNoAssociations(System.Guid entitySearchId) 
        {
            string webCache;

            // Same cache read; the NoAssociations search method then applies its own manual check.
            webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetMidChaveAcessoValidadorByEntitySearchNoAssociations(webCache);
        }

        /// <summary>
        /// Retorna os dados da entidade de acordo com a consulta realizada
        /// </summary>
        /// <param name="entitySearchId">Chave da consulta que será retornada</param>
        /// <returns>Serialização dos dados da entidade</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemByEntitySearchIdNoAssociations(System.Guid entitySearchId) 
        {
            string webCache;

            // Same cache read, leading to the item NoAssociations search.
            webCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetMidChaveAcessoValidadorItemByEntitySearchNoAssociations(webCache);
        }

        /// <summary>
        /// Retorna os dados da entidade de acordo com o exemplo passado
        /// </summary>
        /// <param name="entity">Entidade utilizada como base de consulta/exemplo</param>
        /// <returns>Lista dos dados da entidade</returns>
        [IgnoreAttribute()]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorByExample(Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador entity)
        {
            // Turns the example entity's values into an EntitySearch list and serializes it. The
            // search then takes the same string-based path as a client search: deserialization,
            // the authorization check and OnSearchingReplacement.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonESL = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidChaveAcessoValidadorByEntitySearch(jsonESL);
        }
        
        /// <summary>
        /// Retorna os dados da entidade de acordo com o exemplo passado
        /// </summary>
        /// <param name="entity">Entidade utilizada como base de consulta/exemplo</param>
        /// <returns>Lista dos dados da entidade</returns>
        [IgnoreAttribute()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemByExample(Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidadorItem entity)
        {
            // Builds the search from the example item the same way as the parent version.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonESL = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidChaveAcessoValidadorItemByEntitySearch(jsonESL);
        }
        
        /// <summary>
        /// Retorna os dados da entidade de acordo com o exemplo passado
        /// </summary>
        /// <param name="entity">Entidade utilizada como base de consulta/exemplo</param>
        /// <returns>Lista dos dados da entidade</returns>
        [IgnoreAttribute()]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorByExampleNoAssociations(Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidador entity)
        {
            // Same example-to-search conversion, sent to the NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonESL = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidChaveAcessoValidadorByEntitySearchNoAssociations(jsonESL);
        }
        
        /// <summary>
        /// Retorna os dados da entidade de acordo com o exemplo passado
        /// </summary>
        /// <param name="entity">Entidade utilizada como base de consulta/exemplo</param>
        /// <returns>Lista dos dados da entidade</returns>
        [IgnoreAttribute()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemByExampleNoAssociations(Beltaro.MID6601.BO.MidChaveAcessoValidadorDS.MidChaveAcessoValidadorItem entity)
        {
            // Same example-to-search conversion for items, sent to the item NoAssociations search.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string jsonESL = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetMidChaveAcessoValidadorItemByEntitySearchNoAssociations(jsonESL);
        }

        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidador> GetJsonMidChaveAcessoValidadorByEntitySearch(string serializedEntitySearch) 
        {
            // GET-capable twin of GetMidChaveAcessoValidadorByEntitySearch.
            return GetMidChaveAcessoValidadorByEntitySearch(serializedEntitySearch);
        }

        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorByEntitySearch(string serializedEntitySearch)
        {

            // Same manual check as GetMidChaveAcessoValidador, with the ByEntitySearch operation
            // names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorByEntitySearch,GetJsonMidChaveAcessoValidadorByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                        
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list rather than null, whereas
            // GetMidChaveAcessoValidador passes null.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The criteria go to OnSearchingReplacement, which supplies the results; the Select
            // passes each element through unchanged.
            var resultQuery = MidChaveAcessoValidador.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);

            return resultQuery;

        }
        
        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetJsonMidChaveAcessoValidadorItemByEntitySearch(string serializedEntitySearch) 
        {
            // GET-capable twin of GetMidChaveAcessoValidadorItemByEntitySearch.
            return GetMidChaveAcessoValidadorItemByEntitySearch(serializedEntitySearch);
        }

        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemByEntitySearch(string serializedEntitySearch)
        {

            
                // Same check with the item attribute and the item ByEntitySearch names.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorItemByEntitySearch,GetJsonMidChaveAcessoValidadorItemByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                    {
                        var resultAuthorize = new MidChaveAcessoValidadorItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (resultAuthorize != AuthorizationResult.Allowed) 
                        {
                            throw new DomainException(resultAuthorize.ErrorMessage);
                        }
                        
                        this.IsSecure = true;
                    }
                }
            

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Always a new empty list once the check has passed.
            var resultQuery = new List<MidChaveAcessoValidadorItem>();

            return resultQuery;

        }
        
        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidador> GetJsonMidChaveAcessoValidadorByEntitySearchNoAssociations(string serializedEntitySearch) 
        {
            // GET-capable twin of GetMidChaveAcessoValidadorByEntitySearchNoAssociations.
            return GetMidChaveAcessoValidadorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        public IEnumerable<MidChaveAcessoValidador> GetMidChaveAcessoValidadorByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            // Same check, matched against the ByEntitySearchNoAssociations names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorByEntitySearchNoAssociations,GetJsonMidChaveAcessoValidadorByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                        
                    this.IsSecure = true;
                }
            }

            // Same criteria parsing as GetMidChaveAcessoValidadorByEntitySearch: a null or empty
            // string gives an empty list.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Same source as the version with associations; the results come from
            // OnSearchingReplacement.
            var resultQuery = MidChaveAcessoValidador.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);

            return resultQuery;

        }
        
        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetJsonMidChaveAcessoValidadorItemByEntitySearchNoAssociations(string serializedEntitySearch) 
        {
            // GET-capable twin of the item NoAssociations search.
            return GetMidChaveAcessoValidadorItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetMidChaveAcessoValidadorItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            
                // Same check with the item attribute and the item NoAssociations search names.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidChaveAcessoValidadorItemByEntitySearchNoAssociations,GetJsonMidChaveAcessoValidadorItemByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                    {
                        var resultAuthorize = new MidChaveAcessoValidadorItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (resultAuthorize != AuthorizationResult.Allowed) 
                        {
                            throw new DomainException(resultAuthorize.ErrorMessage);
                        }
                        
                        this.IsSecure = true;
                    }
                }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Always a new empty list once the check has passed.
            var resultQuery = new List<MidChaveAcessoValidadorItem>();

            return resultQuery;

        }
        
        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidador> GetJsonPagedMidChaveAcessoValidador(string serializedEntitySearch, int skip, int take) 
        {
            // GET-capable twin of GetPagedMidChaveAcessoValidador.
            return this.GetPagedMidChaveAcessoValidador(serializedEntitySearch, skip, take);
        }

        [MidChaveAcessoValidadorQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorQueryCustomAuthorizationAuto()]
        public IEnumerable<MidChaveAcessoValidador> GetPagedMidChaveAcessoValidador(string serializedEntitySearch, int skip, int take)
        {

            // Same check, matched against the Paged operation names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidChaveAcessoValidador,GetJsonPagedMidChaveAcessoValidador,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                        
                    this.IsSecure = true;
                }
            }

            // Criteria parsing is the same as in GetMidChaveAcessoValidadorByEntitySearch.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The results come from OnSearchingReplacement with these criteria.
            var resultQuery = MidChaveAcessoValidador.OnSearchingReplacement(entitySearchList).Select(entity0 => entity0);

            return resultQuery;

        }
        
        [Query(HasSideEffects = false)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetJsonPagedMidChaveAcessoValidadorItem(string serializedEntitySearch, int skip, int take) 
        {
            // GET-capable twin of GetPagedMidChaveAcessoValidadorItem.
            return this.GetPagedMidChaveAcessoValidadorItem(serializedEntitySearch, skip, take);
        }

        [MidChaveAcessoValidadorItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidChaveAcessoValidadorItemQueryCustomAuthorization()]
        public IEnumerable<MidChaveAcessoValidadorItem> GetPagedMidChaveAcessoValidadorItem(string serializedEntitySearch, int skip, int take)
        {

            
                // Same check with the item attribute and the item Paged names.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidChaveAcessoValidadorItem,GetJsonPagedMidChaveAcessoValidadorItem,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                    {
                        var resultAuthorize = new MidChaveAcessoValidadorItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (resultAuthorize != AuthorizationResult.Allowed) 
                        {
                            throw new DomainException(resultAuthorize.ErrorMessage);
                        }
                        
                        this.IsSecure = true;
                    }
                }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Always a new empty list once the check has passed.
            var resultQuery = new List<MidChaveAcessoValidadorItem>();

            return resultQuery;

        }

        /// <summary>
        /// Returns 1 whatever search string is passed, including null or empty.
        /// </summary>
        [Invoke(HasSideEffects=true)]        
        public int GetMidChaveAcessoValidadorCounting(string serializedEntitySearch) 
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 whatever search string is passed, like the parent counter.
        /// </summary>
        [Invoke(HasSideEffects=true)]        
        public int GetMidChaveAcessoValidadorItemCounting(string serializedEntitySearch) 
        {
            return 1;
        }

        #endregion

        #region Editing

        /// <summary>
        /// The base Submit invokes this for each updated MidChaveAcessoValidador. The body holds
        /// only the manual authorization check, which compares a single operation name with !=
        /// instead of a comma list. It does not touch ObjectContext.
        /// </summary>
        [MidChaveAcessoValidadorUpdateCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorUpdateCustomAuthorization()]
        [Update()]
        public void UpdateMidChaveAcessoValidador(MidChaveAcessoValidador entity)
        {

                // IsSecure is shared across all operations, so if a query has already authorized
                // this instance, updates pass without this check.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidChaveAcessoValidador") 
                    {
                // Any result other than Allowed throws DomainException with the attribute's
                // ErrorMessage.
                var resultAuthorize = new MidChaveAcessoValidadorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (resultAuthorize != AuthorizationResult.Allowed) 
                {
                    throw new DomainException(resultAuthorize.ErrorMessage);
                }
                this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The base Submit invokes this for each inserted MidChaveAcessoValidador. The body is only
        /// the authorization check; keys of inserted entities are read back later in Submit through
        /// RefreshKeys.
        /// </summary>
        [Insert()]
        [MidChaveAcessoValidadorInsertCustomAuthorization()]
        [MidChaveAcessoValidadorInsertCustomAuthorizationAuto()]
        public void InsertMidChaveAcessoValidador(MidChaveAcessoValidador entity)
        {

            // Skipped once IsSecure is set, and also when running as the
            // InsertMidChaveAcessoValidador operation with both contexts present.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidChaveAcessoValidador") 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The base Submit invokes this for each deleted MidChaveAcessoValidador. The body holds
        /// only the authorization check, using the Delete Auto attribute.
        /// </summary>
        [Delete()]
        [MidChaveAcessoValidadorDeleteCustomAuthorization()]
        [MidChaveAcessoValidadorDeleteCustomAuthorizationAuto()]
        public void DeleteMidChaveAcessoValidador(MidChaveAcessoValidador entity)
        {

            // Skipped once IsSecure is set, and also when running as the
            // DeleteMidChaveAcessoValidador operation itself.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidChaveAcessoValidador") 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        #endregion

       
        #region Editing

        /// <summary>
        /// The base Submit invokes this for each updated item. The body holds only the
        /// authorization check, using the item Update Auto attribute.
        /// </summary>
        [MidChaveAcessoValidadorItemUpdateCustomAuthorizationAuto()]
        [MidChaveAcessoValidadorItemUpdateCustomAuthorization()]
        [Update()]
        public void UpdateMidChaveAcessoValidadorItem(MidChaveAcessoValidadorItem entity)
        {

            // Compares the exact operation name UpdateMidChaveAcessoValidadorItem and is skipped
            // once IsSecure is set.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidChaveAcessoValidadorItem") 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The base Submit invokes this for each inserted item. The body holds only the
        /// authorization check; Submit refreshes the item's key afterwards like any other insert.
        /// </summary>
        [MidChaveAcessoValidadorItemInsertCustomAuthorizationAuto()]
        [Insert()]
        [MidChaveAcessoValidadorItemInsertCustomAuthorization()]
        public void InsertMidChaveAcessoValidadorItem(MidChaveAcessoValidadorItem entity)
        {

            // Compares the exact operation name InsertMidChaveAcessoValidadorItem and is skipped
            // once IsSecure is set.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidChaveAcessoValidadorItem") 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// The base Submit invokes this for each deleted item. The body holds only the
        /// authorization check, using the item Delete Auto attribute.
        /// </summary>
        [Delete()]
        [MidChaveAcessoValidadorItemDeleteCustomAuthorization()]
        [MidChaveAcessoValidadorItemDeleteCustomAuthorizationAuto()]
        public void DeleteMidChaveAcessoValidadorItem(MidChaveAcessoValidadorItem entity)
        {

            // Compares the exact operation name DeleteMidChaveAcessoValidadorItem and is skipped
            // once IsSecure is set.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidChaveAcessoValidadorItem") 
                {
                    var resultAuthorize = new MidChaveAcessoValidadorItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuthorize != AuthorizationResult.Allowed) 
                    {
                        throw new DomainException(resultAuthorize.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
        #endregion
        #region Invokes

        /// <summary>
        /// Delegates to a new MidPfjRules for each call and returns its result as is. The call
        /// passes no state of this service, so it bypasses Submit, the transaction scope and the
        /// IsSecure checks.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public bool SalvarChaveAcessoValidador(string cnpjCpf, string chaveAcessoValidador)
        {
            var midPfjWork = new  MidPfjRules();

            return midPfjWork.SalvaChaveAcessoValidador(cnpjCpf, chaveAcessoValidador);
        }


        #endregion
    }

    #endregion
}
