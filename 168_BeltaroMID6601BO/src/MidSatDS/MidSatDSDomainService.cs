/*
 * Exposes MidSat and MidSatProcessar records, plus two lookup lists, to remote clients as a domain
 * service over the MID6601 Entity Framework context. Reads build an Entity SQL filter from a
 * serialized search description and project table rows into client types. Lookup reads also get an
 * economic group restriction. Writes pass through Submit: the change set's hierarchy is adjusted
 * first, then the base service persists it inside a read-committed transaction opened by
 * PersistChangeSet. After a successful save, Submit refreshes inserted keys and can record each
 * temporary-to-real key pair for SaveEntities. Each query and write method runs its own
 * authorization check when it is reached by a route other than its own client operation, and the
 * IsSecure flag remembers a passed check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Data.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidSatDS;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidSatDS {

        [MidSatDSDomainServiceCustomAuthorization]
        [DomainIdentifierAttribute("ProcessorOverviewMidSatDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
        [EnableClientAccess()]
        public partial class MidSatDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext {

            /// <summary>
            /// Set only for the length of a SaveEntities call; while true, Submit records one key
            /// mapping per change set entry into _keyMappings.
            /// </summary>
            private bool _controlKeyMapping;
            /// <summary>
            /// Context given to a constructor, or created lazily by CreateObjectContext; once set,
            /// the same instance is returned for every later request.
            /// </summary>
            private Beltaro.MID6601.EDM.MID6601 dataContext = null;
            /// <summary>
            /// Passed to ExtendedMID6601 when CreateObjectContext builds the context; the
            /// parameterless and header-only constructors pass an empty string.
            /// </summary>
            private string connectionString;

            /// <summary>
            /// Makes Initialize run its body once per instance, so the repeated Initialize calls in
            /// SubmitData do not rebuild the authorization context.
            /// </summary>
            private bool _isInitialized;

            /// <summary>
            /// Holds the change set after AdjustHierarchyForSaving has run on it in Submit;
            /// GetChangeSet exposes it, and it is null before the first submit.
            /// </summary>
            private ChangeSet currentChangeSet = null;

            /// <summary>
            /// Created in PersistChangeSet during base.Submit, then completed and disposed by
            /// Submit; it is null outside a submit, and Submit uses that to tell whether
            /// persistence was reached.
            /// </summary>
            private System.Transactions.TransactionScope transactionScope = null;

            /// <summary>
            /// Once true, every manual authorization check in the query and write methods is
            /// skipped for the rest of this instance's life; a single passed check therefore covers
            /// all later calls.
            /// </summary>
            public bool IsSecure { get; set; }
            /// <summary>
            /// Passed with the connection string to ExtendedMID6601 when the context is created, so
            /// it must be set before the first use of ObjectContext.
            /// </summary>
            public Dictionary<string, string> Headers { get; set; }

            /// <summary>
            /// Used by the hosting framework; it leaves the connection string empty and the context
            /// null, so CreateObjectContext builds the context on first access.
            /// </summary>
            public MidSatDSDomainService()
                : this("", null, null) {
            }

            /// <summary>
            /// Keeps the given connection string for the lazily built context; no headers are
            /// passed on.
            /// </summary>
            public MidSatDSDomainService(string connectionString)
                : this(connectionString, null, null) {
            }
            /// <summary>
            /// Keeps the headers for the lazily built context and leaves the connection string
            /// empty.
            /// </summary>
            public MidSatDSDomainService(Dictionary<string, string> headers)
                : this("", null, headers) {
            }

            /// <summary>
            /// Reuses an existing context, so CreateObjectContext never builds a new one and the
            /// caller keeps ownership of the given instance.
            /// </summary>
            public MidSatDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
                : this("", dataContext, headers) {
            }

            /// <summary>
            /// Filled by Submit while _controlKeyMapping is true; SaveEntities clears it and
            /// returns this same instance, so a later SaveEntities call empties a list the caller
            /// may still hold.
            /// </summary>
            private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

            /// <summary>
            /// All other constructors chain here; nothing is validated, and a null dataContext
            /// means the context is built later by CreateObjectContext.
            /// </summary>
            public MidSatDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers) {
                this.connectionString = connectionString;
                this.dataContext = dataContext;
                this.Headers = headers;
            }

            /// <summary>
            /// Saves a batch of entries and reports, for each entry, the key it held before saving
            /// and the key it holds after the insert keys are refreshed. The caller can then
            /// replace client-side temporary keys with real ones.
            /// </summary>
            [IgnoreAttribute]
            public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {

                // An empty batch returns null rather than an empty list, so callers must test for
                // null.
                if (changeSetEntries.Count == 0) {
                    return null;
                }

                // Drops the mappings of any previous batch before Submit appends new ones.
                _keyMappings.Clear();
                // Turns on key recording inside Submit only for this batch; other submits leave
                // _keyMappings untouched.
                _controlKeyMapping = true;
                // Submit's return value is discarded here; a failure surfaces as the
                // DomainException that Submit throws.
                this.Submit(new ChangeSet(changeSetEntries));
                // Resets only when Submit returns normally; if Submit throws, the flag stays true
                // on this instance.
                _controlKeyMapping = false;

                // Contains one mapping per entry only if Submit reached the committed branch;
                // after a change set error or a failed validation, the list is empty.
                return _keyMappings;

            }

            /// <summary>
            /// Initialize method is called at the beginning
            /// of the service method exection.
            /// This will allow us to set policies for the entire domain service.
            /// </summary>
            public override void Initialize(DomainServiceContext context) {
                // Calls from SubmitData and from the framework both land here; only the first call
                // initializes the base service and sets up authorization.
                if (!_isInitialized) {
                    base.Initialize(context);
                    // Authorization attributes evaluated through this context get a service
                    // provider built on this instance, which lets them reach its state, such as
                    // the context and headers.
                    this.AuthorizationContext = new AuthorizationContext(new MidSatDSServiceProvider(this));
                    _isInitialized = true;
                }
            }

            /// <summary>
            /// Called by the base service when ObjectContext is first needed, and returns the
            /// single context held in dataContext.
            /// </summary>
            protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext() {
                // A context given to a constructor is returned unchanged, without the timeout or
                // metadata refresh applied below.
                if (this.dataContext == null) {
                    // The command timeout is set to int.MaxValue seconds, so long-running queries
                    // are not cut off by a timeout.
                    this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                    // Refreshes metadata once, right after creation, before any query runs on the
                    // new context.
                    this.dataContext.RefreshMetadata();
                }
                return this.dataContext;
            }

            /// <summary>
            /// Returns the adjusted change set of the latest Submit, or null if nothing has been
            /// submitted on this instance.
            /// </summary>
            [IgnoreAttribute]
            public ChangeSet GetChangeSet() {
                return currentChangeSet;
            }

            /// <summary>
            /// Gives outside code the same context the service uses, so changes made through it
            /// join this service's pending changes.
            /// </summary>
            [IgnoreAttribute]
            public Beltaro.MID6601.EDM.MID6601 GetEDM() {
                return this.ObjectContext;
            }

            /// <summary>
            /// Stages one change on the shared context without saving it; SaveCustomChanges must
            /// follow to write it to the database.
            /// </summary>
            [IgnoreAttribute]
            public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
                changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
            }

            /// <summary>
            /// Submits one change outside a client request. The framework's change operation name
            /// is mapped to a DomainOperation, and the single entry is given id 0.
            /// </summary>
            [IgnoreAttribute]
            public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
                // Enum.Parse maps by member name, so a ChangeOperation value whose name has no
                // DomainOperation match throws ArgumentException here, before anything is saved.
                ChangeSetEntry[] changeSetEntryList = {new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString()))};
                // Initialize must run before Submit so that the base service has its context and
                // the authorization context exists.
                this.Initialize(context);
                this.Submit(new ChangeSet(changeSetEntryList));
            }

            /// <summary>
            /// Batch form of SubmitData; each entry's id is its index in the list, so the ids are
            /// 0, 1, 2 and so on, and each is unique within the change set.
            /// </summary>
            [IgnoreAttribute]
            public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {

                // An empty list returns without initializing the service or opening a transaction.
                if (entityChanges.Count == 0) {
                    return;
                }

                List<ChangeSetEntry> changeSetEntryList = new List<ChangeSetEntry>();
                for (int entityChangeIndex = 0; entityChangeIndex < entityChanges.Count; entityChangeIndex++) {
                    // Each change's entity, original and operation are copied into an entry, and
                    // the operation is mapped by name as in the single-change overload.
                    changeSetEntryList.Add(new ChangeSetEntry(entityChangeIndex, entityChanges[entityChangeIndex].Entity, entityChanges[entityChangeIndex].Original, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[entityChangeIndex].Operation.ToString())));
                }

                // Initialization comes after the list is built but before Submit, matching the
                // single-change overload.
                this.Initialize(context);
                this.Submit(new ChangeSet(changeSetEntryList));
            }

            /// <summary>
            /// Writes everything staged on the shared context, including changes from
            /// AddCustomChanges. Because AcceptAllChangesAfterSave is used, the tracked entities
            /// are marked unchanged after the save.
            /// </summary>
            [IgnoreAttribute]
            public void SaveCustomChanges() {
                this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
            }

            /// <summary>
            /// Returning false makes Submit stop before base.Submit and return false; as written,
            /// it always returns true.
            /// </summary>
            private bool OnValidatingChanges(ChangeSet changeSet) {
                return true;
            }

            /// <summary>
            /// Called in Submit just before base.Submit, with the adjusted change set.
            /// </summary>
            private void OnSavingChanges(ChangeSet changeSet) {
            }

            /// <summary>
            /// Called after the transaction scope is disposed, only when Submit neither returned
            /// early nor threw.
            /// </summary>
            private void OnSavedChanges(ChangeSet changeSet) {
            }

            /// <summary>
            /// Called inside PersistChangeSet after the transaction scope exists but before the
            /// base service writes anything.
            /// </summary>
            private void OnTransactingChanges(ChangeSet changeSet) {
            }

            /// <summary>
            /// Called only when the change set has no errors and a transaction exists, just before
            /// the scope is completed.
            /// </summary>
            private void OnTransactedChanges(ChangeSet changeSet) {
            }

            /// <summary>
            /// Lets each top-level MidSat entry rework parent and child entries in the same change
            /// set. If any of them reports a change, the change set is rebuilt from its entry list.
            /// </summary>
            private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {

                bool changeSetModified = false;

                // Trata existência de entidade pai ou filho na mesma changeset de inclusão, exclusão ou alteração
                List<ChangeSetEntry> mainEntries = (from e in changeSet.ChangeSetEntries
                                                    where e.Entity is MidSat &&
                                                          e.Entity.GetType().Name == "MidSat" &&
                                                          e.Associations == null && e.OriginalAssociations == null
                                                    select e).ToList();

                // Only entries whose entity type is exactly MidSat and that carry no association
                // data are chosen. An entry with a type derived from MidSat under another name is
                // therefore skipped.
                foreach (ChangeSetEntry entry in mainEntries) {
                    // MidSat.AdjustHierarchyForSaving receives the whole change set, so it can
                    // change entries other than its own.
                    bool shouldBreak = ((MidSat)entry.Entity).AdjustHierarchyForSaving(entry, changeSet);
                    // Latches the flag: with three entries returning false, true and false, the
                    // flag becomes true at the second and stays true.
                    if (!changeSetModified) {
                        changeSetModified = shouldBreak;
                    }
                }

                // A new ChangeSet is built from the possibly altered entry list so the base
                // service works on the adjusted entries.
                if (changeSetModified) {
                    changeSet = new ChangeSet(changeSet.ChangeSetEntries);
                }
                return changeSet;
            }

            /// <summary>
            /// Wraps the base submit with hierarchy adjustment, hook calls, key refresh, optional
            /// key recording and explicit transaction completion. Any exception is rethrown as a
            /// DomainException, and the transaction is always disposed.
            /// </summary>
            public override bool Submit(ChangeSet changeSet) {

                bool result = false;
                try {
                    //Trata hierarquia de entidades filhas na mesma operação de entidades relacionadas
                    currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                    // An early return false still runs the finally block; OnSavedChanges is
                    // skipped.
                    if (!OnValidatingChanges(changeSet)) {
                        return false;
                    }

                    // OnSavingChanges is called before base.Submit so it sees the change set
                    // before authorization and persistence.
                    OnSavingChanges(changeSet);
                    // base.Submit runs the authorization, the insert, update and delete methods
                    // below, and PersistChangeSet, which creates transactionScope.
                    result = base.Submit(changeSet);

                    // A null scope means PersistChangeSet was not reached, so nothing is committed
                    // and no keys are recorded.
                    if (!changeSet.HasError && !transactionScope.IsNull()) {

                        object realValue = null;
                        object tempValue = null;
                        string keyPropertyName = string.Empty;

                        // Walks the entries in change set order; for SaveEntities, this makes the
                        // mapping list follow the order of the submitted entries.
                        foreach (var entry in changeSet.ChangeSetEntries) {

                            // Reads the key before RefreshKeys, so tempValue holds the value the
                            // client sent.
                            if (_controlKeyMapping) {
                                // Only the first key property is read; for an entity with a
                                // composite key, the other key parts are not recorded.
                                keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                                tempValue = entry.Entity.GetPropertyValue(keyPropertyName);
                            }

                            //Refresh DataKey after new entries
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) {
                                ((Entity)entry.Entity).RefreshKeys();
                            }

                            // After RefreshKeys, the same property holds the stored key. For
                            // example, a client key of 0 on an insert becomes a generated value
                            // such as 57, and the mapping records 0 and 57.
                            if (_controlKeyMapping) {
                                realValue = entry.Entity.GetPropertyValue(keyPropertyName);

                                // One mapping is added per entry, including updates and deletes,
                                // whose temporary and real values are then equal.
                                _keyMappings.Add(new DataKeyMapping() {
                                    EntityTypeName = entry.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                });
                            }
                        }

                        // OnTransactedChanges runs while the transaction is still open, so its
                        // work becomes part of the same commit.
                        OnTransactedChanges(changeSet);
                        // Only a completed scope commits; if an error stops execution before this
                        // line, disposing the scope rolls the work back.
                        transactionScope.Complete();
                    }
                }
                catch (Exception ex) {
                    // The new DomainException carries the caught exception's message and that
                    // exception's InnerException.
                    throw new DomainException(ex.Message, ex.InnerException);
                }
                finally {
                    // Runs on success, on an early return and on an exception, so no scope
                    // outlives one Submit; resetting the field to null lets the next Submit start
                    // clean.
                    if (!transactionScope.IsNull()) {
                        transactionScope.Dispose();
                        transactionScope = null;
                    }
                }

                // Runs after the transaction has ended, so work done here is not part of the
                // commit.
                OnSavedChanges(changeSet);
                return result;
            }

            /// <summary>
            /// Called by the base service when the change set is persisted. It opens the ambient
            /// transaction that Submit later completes and disposes.
            /// </summary>
            protected override bool PersistChangeSet() {
                // Required joins an existing ambient transaction if there is one; the new scope
                // uses read-committed isolation.
                transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
                // this.ChangeSet is the base service's current change set, the adjusted one Submit
                // passed on.
                OnTransactingChanges(this.ChangeSet);
                // The scope is deliberately left open here; Submit decides whether to complete it.
                bool result = base.PersistChangeSet();

                return result;
            }

            /// <summary>
            /// Returns every MidCadastro lookup row the caller's economic groups allow; it differs
            /// from GetAllLookUpMidCadastro only in the HasSideEffects flag.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            public IQueryable<LookUpMidCadastro> GetAllJsonLookUpMidCadastro() {
                return GetLookUpMidCadastro(string.Empty, string.Empty, string.Empty);
            }

            /// <summary>
            /// Same result as the Json variant, declared with HasSideEffects true.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<LookUpMidCadastro> GetAllLookUpMidCadastro() {
                return GetLookUpMidCadastro(string.Empty, string.Empty, string.Empty);
            }

            /// <summary>
            /// Filters by a serialized EntitySearch only, with no single-field condition.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<LookUpMidCadastro> GetLookUpMidCadastroByEntitySearch(string serializedEntitySearch) {
                return GetLookUpMidCadastro(string.Empty, string.Empty, serializedEntitySearch);
            }

            /// <summary>
            /// Filters on one field and its serialized value, with no serialized search.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            public IQueryable<LookUpMidCadastro> GetJsonLookUpMidCadastro(string propertyName, string serializedPropertyValue) {
                return GetLookUpMidCadastro(propertyName, serializedPropertyValue, string.Empty);
            }

            /// <summary>
            /// All four MidCadastro lookup operations end here. A search description and an
            /// optional single-field condition become an Entity SQL filter, the economic group
            /// restriction is added, and the rows are projected with fields from the related
            /// CADASTRO row.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<LookUpMidCadastro> GetLookUpMidCadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

                // Without a serialized search, a new search is made against the MID_CADASTRO
                // entity, so that the only conditions are the ones added below.
                EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                // The entity name is always overwritten so that field names resolve against
                // LookUpMidCadastro, even when the search came from the client.
                entitySearch.EntityName = "LookUpMidCadastro";

                // The value is deserialized only when both the field name and the serialized value
                // are present; otherwise no single-field condition is added.
                object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
                // A value that is null or empty adds nothing, so the search stays as it came.
                if (!propertyValue.IsNullOrEmpty()) {
                    // If conditions already exist, an "&&" joins the new one, so that the
                    // expression list runs as Field, Operator, Value, Condition, Field and so on.
                    if (entitySearch.Expressions.Count > 0) {
                        entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    }
                    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string holding "%" is matched with Like, and anything else with equality.
                    // For example, "ABC%" gives Like, while "ABC" or the number 5 gives "==".
                    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }

                string queryExpression = string.Empty;
                List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
                // With no expressions, no filter text is built, and the query relies on the
                // economic group filter or on "true".
                if (entitySearch.Expressions.Count > 0) {
                    List<EntitySearch> entitySearchList = new List<EntitySearch>();
                    entitySearchList.Add(entitySearch);
                    // The field names in the search are rewritten against the LookUpMidCadastro
                    // type before translation.
                    entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMidCadastro), true);
                    // Produces Entity SQL text over the alias "it" and fills queryParameters with
                    // the values it references.
                    ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, queryParameters, "", "it", 0);
                }

                // Gets the caller's economic group restriction for MID_CADASTRO, applied to
                // it.TBC_GRUPO_ECONOMICO and narrowed by the search's EconomicGroups value.
                string assignedEconomicGroup = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
                // The literal "true" means no restriction, and the filter is left alone.
                if (assignedEconomicGroup != "true") {
                    // Wraps the search filter in parentheses before And-ing the group restriction,
                    // so an Or inside the search cannot escape it. For example, "it.A == @p0 Or
                    // it.B == @p1" becomes "(it.A == @p0 Or it.B == @p1) And " followed by the
                    // group filter.
                    queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + assignedEconomicGroup;
                }

                // Where does not accept empty text, so an empty filter is replaced by "true",
                // which selects every row.
                if (queryExpression.IsNullOrEmpty()) {
                    queryExpression = "true";
                }

                // The filter text and parameters must use the same names; the parameters are
                // passed in the order GetEntityQueryExpression added them.
                ObjectQuery<MID_CADASTRO> entity0Query = this.ObjectContext.MID_CADASTRO.Where(queryExpression, queryParameters.ToArray());

                // The projection follows the CADASTRO navigation for the group id, trade name and
                // tax number, so those fields come from the related row and not from MID_CADASTRO.
                return from entity in entity0Query
                       let entityAl1 = entity.CADASTRO
                       select new LookUpMidCadastro() {
                           IdCadastro = entity.ID_CADASTRO,
                           IdGpeconFk = entityAl1.ID_GPECON_FK,
                           NomeFantasiaApelido = entityAl1.NOME_FANTASIA_APELIDO,
                           CnpjCpf = entityAl1.CNPJ_CPF
                       };
            }

            /// <summary>
            /// Unfiltered economic group lookup; it differs from GetAllLookUpTbcGrupoEconomico only
            /// in the HasSideEffects flag.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico() {
                return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
            }

            /// <summary>
            /// Same result as the Json variant, declared with HasSideEffects true.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
                return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
            }

            /// <summary>
            /// Filters by a serialized EntitySearch only.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch) {
                return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
            }

            /// <summary>
            /// Filters on one field and its serialized value only.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue) {
                return GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
            }

            /// <summary>
            /// Built like GetLookUpMidCadastro, but over TBC_GRUPO_ECONOMICO, with no related table
            /// in the projection.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

                // Defaults to a search against TBC_GRUPO_ECONOMICO when no serialized search is
                // given.
                EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                // Field names resolve against LookUpTbcGrupoEconomico whatever the incoming search
                // named.
                entitySearch.EntityName = "LookUpTbcGrupoEconomico";

                // A single-field condition is built only when both the name and the value are
                // present.
                object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
                // Appends Field, Operator and Value, joined to any earlier conditions with "&&".
                if (!propertyValue.IsNullOrEmpty()) {
                    if (entitySearch.Expressions.Count > 0) {
                        entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                    }
                    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                    // A string with "%" gives Like, and any other value gives "==".
                    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
                }

                string queryExpression = string.Empty;
                List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
                // Skips translation when there is nothing to translate.
                if (entitySearch.Expressions.Count > 0) {
                    List<EntitySearch> entitySearchList = new List<EntitySearch>();
                    entitySearchList.Add(entitySearch);
                    // The field names are rewritten against the economic group lookup type.
                    entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
                    ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryExpression, queryParameters, "", "it", 0);
                }

                // Here the group restriction applies to the row itself ("it"), because each row is
                // an economic group.
                string assignedEconomicGroup = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
                // "true" means unrestricted; otherwise the restriction is And-ed after the
                // parenthesized search filter.
                if (assignedEconomicGroup != "true") {
                    queryExpression = (queryExpression.IsNullOrEmpty() ? string.Empty : "(" + queryExpression + ") And ") + assignedEconomicGroup;
                }

                // Falls back to "true" so that Where receives a valid predicate.
                if (queryExpression.IsNullOrEmpty()) {
                    queryExpression = "true";
                }

                // Executes over TBC_GRUPO_ECONOMICO with the parameters collected above.
                ObjectQuery<TBC_GRUPO_ECONOMICO> entity0Query = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(queryExpression, queryParameters.ToArray());

                // Only the description and the id are returned.
                return from entity in entity0Query
                       select new LookUpTbcGrupoEconomico() {
                           DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                           IdGpecon = entity.ID_GPECON
                       };
            }

            /// <summary>
            /// Json twin of GetMetaData, differing only in the HasSideEffects flag.
            /// </summary>
            [InvokeAttribute(HasSideEffects = false)]
            public string GetJsonMetaData(string entityName) {
                return GetMetaData(entityName);
            }

            /// <summary>
            /// Describes the screen structure for a fully qualified entity name: class names,
            /// parent, display name, the names of the clear, paged-query and count operations, and
            /// the functional points of each property. The result is returned as a serialized list.
            /// </summary>
            [InvokeAttribute(HasSideEffects = true)]
            public string GetMetaData(string entityName) {

                List<BeltaroEntityReferenceInfo> entryReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

                // Only the full name "Beltaro.MID6601.BO.MidSatDS.MidSat" matches; any other name
                // gives an empty list.
                if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidSatDS.MidSat" })) {
                    entryReferenceInfoList.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "MidSat",
                        NameSpace = "Beltaro.MID6601.BO.MidSatDS",
                        ParentClassName = null,
                        DisplayName = "MidSat",
                        ClearMethodName = "ClearMidSat",
                        QueryMethodName = "GetPagedMidSat",
                        CountingMethodName = "GetMidSatCounting",
                        Properties = typeof(MidSat).GetFunctionalPoints(false)
                    });
                }

                // Tests the same name, so a MidSat request returns two entries: MidSat itself,
                // then MidSatProcessar, with MidSat as its parent and "Consultas" as its display
                // name.
                if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidSatDS.MidSat" })) {
                    entryReferenceInfoList.Add(new BeltaroEntityReferenceInfo() {
                        ClassName = "MidSatProcessar",
                        NameSpace = "Beltaro.MID6601.BO.MidSatDS",
                        ParentClassName = "MidSat",
                        DisplayName = "Consultas",
                        ClearMethodName = "ClearMidSatProcessar",
                        QueryMethodName = "GetPagedMidSatProcessar",
                        CountingMethodName = "GetMidSatProcessarCounting",
                        Properties = typeof(MidSatProcessar).GetFunctionalPoints(false)
                    });
                }

                // The list is serialized even when empty, so callers always receive a string.
                return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entryReferenceInfoList);
            }

            /// <summary>
            /// Json twin of ClearMidSat.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            public IEnumerable<MidSat> ClearJsonMidSat() {
                return ClearMidSat();
            }

            /// <summary>
            /// Returns a blank MidSat template holding one blank MidSatProcessar child, for a
            /// client to fill in as a new record.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IEnumerable<MidSat> ClearMidSat() {
                List<MidSat> entity = new List<MidSat>();

                // The template list always has one element, so index 0 below exists.
                entity.Add(new MidSat());
                // The child list is assigned as a List<MidSatProcessar>, which is why the cast on
                // the next line succeeds.
                entity[0].MidSatProcessarList = new List<MidSatProcessar>();
                ((List<MidSatProcessar>)(entity[0].MidSatProcessarList)).Add(new MidSatProcessar());

                return entity;
            }

            /// <summary>
            /// Json twin of ClearMidSatProcessar.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            public IEnumerable<MidSatProcessar> ClearJsonMidSatProcessar() {
                return ClearMidSatProcessar();
            }

            /// <summary>
            /// Returns a one-item list holding a blank MidSatProcessar.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IEnumerable<MidSatProcessar> ClearMidSatProcessar() {
                return new List<MidSatProcessar> {
            			new MidSatProcessar()
            		};
            }

            /// <summary>
            /// Forwards to GetMidSat with HasSideEffects false.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            [MidSatQueryCustomAuthorization]
            [MidSatQueryCustomAuthorizationAuto]
            public IQueryable<MidSat> GetJsonMidSat() {
                return GetMidSat();
            }

            /// <summary>
            /// Json entry point; its operation name is in GetMidSatProcessar's skip list, so the
            /// manual check there does not run again.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            public IQueryable<MidSatProcessar> GetJsonMidSatProcessar() {
                return GetMidSatProcessar();
            }

            /// <summary>
            /// Returns every MidSatProcessar row, newest DATA_AUTORIZACAO first, with the parent's
            /// ID_SAT copied in.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            [MidSatProcessarQueryCustomAuthorization]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            public IQueryable<MidSatProcessar> GetMidSatProcessar() {
                // After any passed manual check on this instance, the check is skipped.
                if (!IsSecure) {
                    // Operation names are wrapped in commas before matching, so only a whole name
                    // counts. For example, ",GetMidSat," is not found even though "GetMidSat" is
                    // the start of "GetMidSatProcessar". When the running operation is this one or
                    // its Json twin, no manual check is made.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidSatProcessar,GetJsonMidSatProcessar,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    }
                    else {
                        // Any other route, such as a call from other server code, runs the
                        // automatic authorization attribute by hand; a refusal throws its error
                        // message as a DomainException.
                        AuthorizationResult result = new MidSatProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        // Marks the instance as checked, so later calls of any method skip their
                        // manual checks.
                        IsSecure = true;
                    }
                }

                // The projection reads MID_SAT.ID_SAT through the navigation, so IdSat comes from
                // the parent row.
                return from entity0 in this.ObjectContext.MID_SAT_PROCESSAR
                       orderby entity0.DATA_AUTORIZACAO descending
                       select new MidSatProcessar() {
                           DataAutorizacao = entity0.DATA_AUTORIZACAO,
                           DataProcessamento = entity0.DATA_PROCESSAMENTO,
                           IdSat = entity0.MID_SAT.ID_SAT,
                           IdSatProcessar = entity0.ID_SAT_PROCESSAR,
                           LxStatusSat = entity0.LX_STATUS_SAT
                       };
            }

            /// <summary>
            /// Forwards to GetMidSatNoAssociations with HasSideEffects false.
            /// </summary>
            [MidSatQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            [MidSatQueryCustomAuthorizationAuto]
            public IQueryable<MidSat> GetJsonMidSatNoAssociations() {
                return GetMidSatNoAssociations();
            }

            /// <summary>
            /// Json twin whose name is in the skip list of GetMidSatProcessarNoAssociations.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            [MidSatProcessarQueryCustomAuthorization]
            public IQueryable<MidSatProcessar> GetJsonMidSatProcessarNoAssociations() {
                return GetMidSatProcessarNoAssociations();
            }

            /// <summary>
            /// Returns the same rows and order as GetMidSatProcessar; the manual check matches only
            /// the NoAssociations operation names.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorizationAuto]
            [MidSatProcessarQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<MidSatProcessar> GetMidSatProcessarNoAssociations() {
                // Skipped once any manual check on this instance has passed.
                if (!IsSecure) {
                    // The whole-name match covers only this method and its Json twin.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidSatProcessarNoAssociations,GetJsonMidSatProcessarNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    }
                    else {
                        // Other callers are authorized by hand; a refusal throws.
                        AuthorizationResult result = new MidSatProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // Projects the same five fields, newest DATA_AUTORIZACAO first.
                return from entity0 in this.ObjectContext.MID_SAT_PROCESSAR
                       orderby entity0.DATA_AUTORIZACAO descending
                       select new MidSatProcessar() {
                           DataAutorizacao = entity0.DATA_AUTORIZACAO,
                           DataProcessamento = entity0.DATA_PROCESSAMENTO,
                           IdSat = entity0.MID_SAT.ID_SAT,
                           IdSatProcessar = entity0.ID_SAT_PROCESSAR,
                           LxStatusSat = entity0.LX_STATUS_SAT
                       };
            }

            /// <summary>
            /// Stores a search description in the web cache under the id's string form, so that
            /// later queries can refer to it by id instead of sending the text again.
            /// </summary>
            [InvokeAttribute(HasSideEffects = true)]
            public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
                // The id is stored as its string form; the same form is used to read and remove
                // the entry.
                WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
            }

            /// <summary>
            /// Removes the cached search; queries by this id afterwards find no entry.
            /// </summary>
            [InvokeAttribute(HasSideEffects = true)]
            public void RemoveEntitySearchId(Guid entitySearchId) {
                WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
            }

            /// <summary>
            /// Looks up the cached search text and forwards it to GetMidSatByEntitySearch.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<MidSat> GetMidSatByEntitySearchId(Guid entitySearchId) {

                // A missing or non-string cache entry gives null, which is passed on as the search
                // text.
                string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
                return GetMidSatByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Looks up the cached search and forwards it. A missing entry gives null;
            /// GetMidSatProcessarByEntitySearch then has no search text and builds an empty search
            /// list.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<MidSatProcessar> GetMidSatProcessarByEntitySearchId(Guid entitySearchId) {

                // The "as string" cast gives null for a missing or non-string entry instead of
                // throwing.
                string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
                return GetMidSatProcessarByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Cached-search form of GetMidSatByEntitySearchNoAssociations.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<MidSat> GetMidSatByEntitySearchIdNoAssociations(Guid entitySearchId) {

                // The id's string form is the cache key, as in AddEntitySearchId.
                string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
                return GetMidSatByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Cached-search form of GetMidSatProcessarByEntitySearchNoAssociations.
            /// </summary>
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<MidSatProcessar> GetMidSatProcessarByEntitySearchIdNoAssociations(Guid entitySearchId) {

                // Null results are handled as in GetMidSatProcessarByEntitySearchId.
                string serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
                return GetMidSatProcessarByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Query by example: the filled fields of a MidSat become a search list. The list is
            /// serialized and sent through the same string path that clients use.
            /// </summary>
            [IgnoreAttribute]
            public IEnumerable<MidSat> GetMidSatByExample(MidSat entity) {
                // The conditions come from the example object's values.
                List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                return GetMidSatByEntitySearch(serializedEntitySearch);

            }

            /// <summary>
            /// Query by example for MidSatProcessar; it goes through
            /// GetMidSatProcessarByEntitySearch and so through its authorization check.
            /// </summary>
            [IgnoreAttribute]
            public IEnumerable<MidSatProcessar> GetMidSatProcessarByExample(MidSatProcessar entity) {
                // The conditions come from the fields set on the example.
                List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                return GetMidSatProcessarByEntitySearch(serializedEntitySearch);

            }

            /// <summary>
            /// Example-based form that ends in GetMidSatByEntitySearchNoAssociations.
            /// </summary>
            [IgnoreAttribute]
            public IEnumerable<MidSat> GetMidSatByExampleNoAssociations(MidSat entity) {
                List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                return GetMidSatByEntitySearchNoAssociations(serializedEntitySearch);

            }

            /// <summary>
            /// Example-based form that ends in GetMidSatProcessarByEntitySearchNoAssociations.
            /// </summary>
            [IgnoreAttribute]
            public IEnumerable<MidSatProcessar> GetMidSatProcessarByExampleNoAssociations(MidSatProcessar entity) {
                List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
                return GetMidSatProcessarByEntitySearchNoAssociations(serializedEntitySearch);

            }

            /// <summary>
            /// Forwards to GetMidSatByEntitySearch with HasSideEffects false.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            [MidSatQueryCustomAuthorization]
            [MidSatQueryCustomAuthorizationAuto]
            public IQueryable<MidSat> GetJsonMidSatByEntitySearch(string serializedEntitySearch) {
                return GetMidSatByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Json twin; its name is in the skip list of GetMidSatProcessarByEntitySearch.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            public IQueryable<MidSatProcessar> GetJsonMidSatProcessarByEntitySearch(string serializedEntitySearch) {
                return GetMidSatProcessarByEntitySearch(serializedEntitySearch);
            }

            /// <summary>
            /// Filters MidSatProcessar rows by a serialized search list and returns them newest
            /// DATA_AUTORIZACAO first.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = true)]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            public IQueryable<MidSatProcessar> GetMidSatProcessarByEntitySearch(string serializedEntitySearch) {
                // The manual check is skipped after any passed check on this instance.
                if (!IsSecure) {
                    // Only this operation and its Json twin skip the manual check; calls such as
                    // GetMidSatProcessarByExample run it.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidSatProcessarByEntitySearch,GetJsonMidSatProcessarByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    }
                    else {
                        // A refusal throws before any search text is parsed.
                        AuthorizationResult result = new MidSatProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // Empty search text gives an empty list, so no conditions are added.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                string queryExpression = string.Empty;
                List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
                // The field names are mapped against MidSatProcessar before translation to Entity
                // SQL over "it".
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidSatProcessar), true), ref queryExpression, queryParameters, "", "it", 0);

                // No conditions: "true" returns the whole table.
                if (queryExpression.IsNullOrEmpty()) {
                    queryExpression = "true";
                }

                // Filters MID_SAT_PROCESSAR with the built text and parameters before projecting.
                ObjectQuery<MID_SAT_PROCESSAR> entity0Query = this.ObjectContext.MID_SAT_PROCESSAR.Where(queryExpression, queryParameters.ToArray());
                return from entity0 in entity0Query
                       orderby entity0.DATA_AUTORIZACAO descending
                       select new MidSatProcessar() {
                           DataAutorizacao = entity0.DATA_AUTORIZACAO,
                           DataProcessamento = entity0.DATA_PROCESSAMENTO,
                           IdSat = entity0.MID_SAT.ID_SAT,
                           IdSatProcessar = entity0.ID_SAT_PROCESSAR,
                           LxStatusSat = entity0.LX_STATUS_SAT
                       };
            }

            /// <summary>
            /// Forwards to GetMidSatByEntitySearchNoAssociations with HasSideEffects false.
            /// </summary>
            [MidSatQueryCustomAuthorizationAuto]
            [MidSatQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            public IQueryable<MidSat> GetJsonMidSatByEntitySearchNoAssociations(string serializedEntitySearch) {
                return GetMidSatByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Json twin in the skip list of GetMidSatProcessarByEntitySearchNoAssociations.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorizationAuto]
            [QueryAttribute(HasSideEffects = false)]
            [MidSatProcessarQueryCustomAuthorization]
            public IQueryable<MidSatProcessar> GetJsonMidSatProcessarByEntitySearchNoAssociations(string serializedEntitySearch) {
                return GetMidSatProcessarByEntitySearchNoAssociations(serializedEntitySearch);
            }

            /// <summary>
            /// Same filter, order and projection as GetMidSatProcessarByEntitySearch, with its own
            /// operation names for the manual check.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = true)]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            public IQueryable<MidSatProcessar> GetMidSatProcessarByEntitySearchNoAssociations(string serializedEntitySearch) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // Only this method and its Json twin skip the manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidSatProcessarByEntitySearchNoAssociations,GetJsonMidSatProcessarByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    }
                    else {
                        // Other callers are authorized by hand; a refusal throws.
                        AuthorizationResult result = new MidSatProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // Empty text gives an empty search list.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                string queryExpression = string.Empty;
                List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
                // Translates the search to Entity SQL over "it", with field names mapped for
                // MidSatProcessar.
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidSatProcessar), true), ref queryExpression, queryParameters, "", "it", 0);

                // Falls back to "true" so that all rows match.
                if (queryExpression.IsNullOrEmpty()) {
                    queryExpression = "true";
                }

                // Runs the filter on MID_SAT_PROCESSAR before projecting.
                ObjectQuery<MID_SAT_PROCESSAR> entity0Query = this.ObjectContext.MID_SAT_PROCESSAR.Where(queryExpression, queryParameters.ToArray());
                return from entity0 in entity0Query
                       orderby entity0.DATA_AUTORIZACAO descending
                       select new MidSatProcessar() {
                           DataAutorizacao = entity0.DATA_AUTORIZACAO,
                           DataProcessamento = entity0.DATA_PROCESSAMENTO,
                           IdSat = entity0.MID_SAT.ID_SAT,
                           IdSatProcessar = entity0.ID_SAT_PROCESSAR,
                           LxStatusSat = entity0.LX_STATUS_SAT
                       };
            }

            /// <summary>
            /// Forwards to GetPagedMidSat with HasSideEffects false.
            /// </summary>
            [MidSatQueryCustomAuthorization]
            [QueryAttribute(HasSideEffects = false)]
            [MidSatQueryCustomAuthorizationAuto]
            public IQueryable<MidSat> GetJsonPagedMidSat(string serializedEntitySearch, int skip, int take) {
                return GetPagedMidSat(serializedEntitySearch, skip, take);
            }

            /// <summary>
            /// Json twin in the skip list of GetPagedMidSatProcessar.
            /// </summary>
            [QueryAttribute(HasSideEffects = false)]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            [MidSatProcessarQueryCustomAuthorization]
            public IQueryable<MidSatProcessar> GetJsonPagedMidSatProcessar(string serializedEntitySearch, int skip, int take) {
                return GetPagedMidSatProcessar(serializedEntitySearch, skip, take);
            }

            /// <summary>
            /// Returns one page of filtered MidSatProcessar rows, ordered by ID_SAT_PROCESSAR, for
            /// the paged screen named in GetMetaData.
            /// </summary>
            [MidSatProcessarQueryCustomAuthorization]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            [QueryAttribute(HasSideEffects = true)]
            public IQueryable<MidSatProcessar> GetPagedMidSatProcessar(string serializedEntitySearch, int skip, int take) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // Only this operation and its Json twin skip the manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMidSatProcessar,GetJsonPagedMidSatProcessar,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    }
                    else {
                        // A refusal throws before the query is built.
                        AuthorizationResult result = new MidSatProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // Empty text gives no conditions.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                string queryExpression = string.Empty;
                List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
                // Same translation as the other search methods, so the filters match those of
                // GetMidSatProcessarCounting.
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidSatProcessar), true), ref queryExpression, queryParameters, "", "it", 0);

                // Falls back to "true".
                if (queryExpression.IsNullOrEmpty()) {
                    queryExpression = "true";
                }

                ObjectQuery<MID_SAT_PROCESSAR> entity0Query = this.ObjectContext.MID_SAT_PROCESSAR.Where(queryExpression, queryParameters.ToArray());
                // Entity Framework accepts Skip only on ordered input, and ordering by the key
                // gives stable pages. For example, skip 20 and take 10 return rows 21 to 30 by
                // ascending ID_SAT_PROCESSAR.
                return (from entity0 in entity0Query
                        orderby entity0.ID_SAT_PROCESSAR
                        select new MidSatProcessar() {
                            DataAutorizacao = entity0.DATA_AUTORIZACAO,
                            DataProcessamento = entity0.DATA_PROCESSAMENTO,
                            IdSat = entity0.MID_SAT.ID_SAT,
                            IdSatProcessar = entity0.ID_SAT_PROCESSAR,
                            LxStatusSat = entity0.LX_STATUS_SAT
                        }).Skip(skip).Take(take);
            }

            /// <summary>
            /// Counts the rows that the same search would return across all pages of
            /// GetPagedMidSatProcessar, using the same parsing, field mapping and "true" fallback.
            /// </summary>
            [InvokeAttribute(HasSideEffects = true)]
            [MidSatProcessarQueryCustomAuthorization]
            [MidSatProcessarQueryCustomAuthorizationAuto]
            public int GetMidSatProcessarCounting(string serializedEntitySearch) {
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

                string queryExpression = string.Empty;
                List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidSatProcessar), true), ref queryExpression, queryParameters, "", "it", 0);

                if (queryExpression.IsNullOrEmpty()) {
                    queryExpression = "true";
                }

                ObjectQuery<MID_SAT_PROCESSAR> entity0Query = this.ObjectContext.MID_SAT_PROCESSAR.Where(queryExpression, queryParameters.ToArray());
                // The projection does not change the count; ordering and paging are not applied,
                // so the result is the total match count.
                return entity0Query.Select(entity => new {
                    entity.DATA_AUTORIZACAO,
                    entity.DATA_PROCESSAMENTO,
                    entity.MID_SAT.ID_SAT,
                    entity.ID_SAT_PROCESSAR,
                    entity.LX_STATUS_SAT
                }).Count();
            }

            /// <summary>
            /// Applies a MidSat update to the shared context during a submit; it saves nothing
            /// itself.
            /// </summary>
            [MidSatUpdateCustomAuthorization]
            [UpdateAttribute()]
            [MidSatUpdateCustomAuthorizationAuto]
            public void UpdateMidSat(MidSat entity) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // An exact name match is used here; when the running operation is
                    // UpdateMidSat, no manual check is made.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidSat") {
                    }
                    else {
                        // Calls from any other operation run the update authorization attribute by
                        // hand; a refusal throws and stops the submit.
                        AuthorizationResult result = new MidSatUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // No original entity is passed, so ApplyChanges works from the entity as received.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
            }

            /// <summary>
            /// Adds a new MidSat to the shared context; the database key is read back by Submit
            /// through RefreshKeys.
            /// </summary>
            [InsertAttribute()]
            [MidSatInsertCustomAuthorizationAuto]
            [MidSatInsertCustomAuthorization]
            public void InsertMidSat(MidSat entity) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // The running InsertMidSat operation makes no manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidSat") {
                    }
                    else {
                        // Other routes authorize by hand; a refusal throws.
                        AuthorizationResult result = new MidSatInsertCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // Staged only; the row is written when the base service persists inside
                // PersistChangeSet's transaction.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
            }

            /// <summary>
            /// Marks a MidSat for deletion on the shared context.
            /// </summary>
            [MidSatDeleteCustomAuthorization]
            [MidSatDeleteCustomAuthorizationAuto]
            [DeleteAttribute()]
            public void DeleteMidSat(MidSat entity) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // The running DeleteMidSat operation makes no manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidSat") {
                    }
                    else {
                        // Other routes authorize by hand; a refusal throws.
                        AuthorizationResult result = new MidSatDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // Staged only; the delete is written when the change set is persisted.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
            }

            /// <summary>
            /// Applies a MidSatProcessar update, unless its parent is being deleted in the same
            /// change set.
            /// </summary>
            [UpdateAttribute()]
            [MidSatProcessarUpdateCustomAuthorization]
            [MidSatProcessarUpdateCustomAuthorizationAuto]
            public void UpdateMidSatProcessar(MidSatProcessar entity) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // The running UpdateMidSatProcessar operation makes no manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidSatProcessar") {
                    }
                    else {
                        // Other routes authorize by hand; a refusal throws.
                        AuthorizationResult result = new MidSatProcessarUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // The change is applied when there is no parent, no change set, or a parent that
                // is not marked Delete. A child whose parent is being deleted is left to the
                // parent's delete.
                if (entity.MidSat.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidSat) != ChangeOperation.Delete) {
                    // The parent is passed so ApplyChanges can tie the child to it.
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidSat);
                }
            }

            /// <summary>
            /// Adds a MidSatProcessar under its parent, unless that parent is being deleted in the
            /// same change set.
            /// </summary>
            [MidSatProcessarInsertCustomAuthorizationAuto]
            [InsertAttribute()]
            [MidSatProcessarInsertCustomAuthorization]
            public void InsertMidSatProcessar(MidSatProcessar entity) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // The running InsertMidSatProcessar operation makes no manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidSatProcessar") {
                    }
                    else {
                        // Other routes authorize by hand; a refusal throws.
                        AuthorizationResult result = new MidSatProcessarInsertCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // An insert under a parent marked Delete is skipped. With no parent or no change
                // set, the insert is always applied.
                if (entity.MidSat.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidSat) != ChangeOperation.Delete) {
                    // The insert is applied with its parent, so it follows the parent's own insert
                    // in the same change set.
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidSat);
                }
            }

            /// <summary>
            /// Deletes a MidSatProcessar, unless its parent's delete in the same change set already
            /// covers it.
            /// </summary>
            [MidSatProcessarDeleteCustomAuthorization]
            [MidSatProcessarDeleteCustomAuthorizationAuto]
            [DeleteAttribute()]
            public void DeleteMidSatProcessar(MidSatProcessar entity) {
                // Skipped after any passed manual check.
                if (!IsSecure) {
                    // The running DeleteMidSatProcessar operation makes no manual check.
                    if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidSatProcessar") {
                    }
                    else {
                        // Other routes authorize by hand; a refusal throws.
                        AuthorizationResult result = new MidSatProcessarDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed) {
                            throw new DomainException(result.ErrorMessage);
                        }
                        IsSecure = true;
                    }
                }

                // When the parent is marked Delete, this child's own delete is skipped.
                if (entity.MidSat.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidSat) != ChangeOperation.Delete) {
                    // The delete is applied with the parent reference, as in the update and insert
                    // methods.
                    entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidSat);
                }
            }
        }
}
