/*
 * Exposes MidNotaNfe and MidNotaLote records, plus a LookUpCadastroEmissor lookup, as
 * client-callable query, invoke, insert, update and delete operations over the MID6601 Entity
 * Framework context. Read methods turn an optional serialized search into an Entity SQL filter
 * with parameters and return a deferred IQueryable, and each Json twin only forwards to its
 * partner. Writes enter the context through ApplyChanges, and Submit drives them: PersistChangeSet
 * opens a TransactionScope, Submit refreshes inserted keys, may record temporary-to-real key
 * pairs, then completes and always disposes the scope. The IsSecure flag is shared by every method
 * of an instance.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using System.Web;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using Beltaro.Business.Tools;
    using Beltaro.MID6601.EDM;
    using Beltaro.Resources.Localization;    

    // Implements application logic using the MID6601 context.

    // The DomainService inherits from LinqToEntitiesDomainService to support automatic query,
    // create, update, and delete operations for data model entities that are mapped to an Entity Framework ObjectContext.
    [DomainIdentifier("ProcessorOverviewMidNotaNfeEpecDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]   
    [EnableClientAccess()]    
    [MidNotaNfeEpecDSDomainServiceCustomAuthorization]
    public class MidNotaNfeEpecDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region FlÃ¡gs de controle

        /// <summary>
        /// Flag to control security context validation.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>        
        /// Object containing the custom headers of the request.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        #endregion
        #region ConstruÃ§Ã£o da camada de acesso a dados

        /// <summary>
        /// Either supplied by the four-argument constructor or built lazily in CreateObjectContext;
        /// once set it is reused for every query and save of this instance.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Passed to ExtendedMID6601 only when CreateObjectContext has to build the context itself;
        /// it is ignored when a context was supplied.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Set by the first Initialize call so that later calls, such as the ones made by
        /// SubmitData, neither rerun base initialization nor replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Assigned at the start of every Submit and returned by GetChangeSet, so it holds the most
        /// recent change set even after that submit has failed.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Non-null only between PersistChangeSet, which creates it, and the finally block of
        /// Submit, which disposes it and sets it back to null; Submit also reads it to tell whether
        /// persisting actually ran.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers.
        /// </summary>
        public MidNotaNfeEpecDSDomainService():this("") 
        { 
        }

        public MidNotaNfeEpecDSDomainService(string connectionString) : this(connectionString, null, null)
        { 
        }

        /// <summary>
        /// Chains with an empty connection string, so the context built later receives only these
        /// headers.
        /// </summary>
        public MidNotaNfeEpecDSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        { 
        }

        /// <summary>
        /// Lets a caller share an existing context; CreateObjectContext then returns it as given.
        /// </summary>
        public MidNotaNfeEpecDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        { 
        }

        #region _keyMapping

        /// <summary>
        /// True only while SaveEntities is inside its Submit call; Submit records key pairs only
        /// while it is set.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and handed out by SaveEntities as the same list object, so a later
        /// SaveEntities call clears what an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #endregion        

        /// <summary>
        /// Constructor of the service.
        /// </summary>
        public MidNotaNfeEpecDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            // Only stores the arguments; no context is created and no initialization happens here.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Save the entities
        /// </summary>
        /// <param name="changeSetEntries">List of entities</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list skips Submit entirely and returns null rather than an empty list, so
            // callers must handle null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The list is cleared and the flag raised before Submit so the mappings collected
            // belong only to this batch.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // Reached only when Submit returns normally; if Submit throws, the flag is left set.
            _controlKeyMapping = false;

            // Holds one entry per change-set entry when the save committed, and stays empty when
            // the change set had errors or nothing was persisted.
            return _keyMappings;
        }
                
        /// <summary>
        /// Called DomainService initialization.
        /// </summary>
        /// <param name="context">The context used for the initialization of the DomainService.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Without this guard a second call would run base initialization again and swap in a
            // new AuthorizationContext built on a new service provider.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context wraps a service provider built on this instance, so
                // authorization attributes evaluated through it can reach this service.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaNfeEpecDSServiceProvider(this));
                this._isInitialized = true;
            }
        }

        #endregion

        #region Mapeamento de troca de entidades

        protected override MID6601 CreateObjectContext()
        {
            // The context is created on first use only, so every operation of one instance works
            // on the same change tracker.
            if (dataContext == null)
            {
                // An int.MaxValue command timeout removes the practical time limit on commands
                // issued through this context; the constructor headers are passed on to it.
                dataContext = new ExtendedMID6601(connectionString, this.Headers) { CommandTimeout = int.MaxValue };

                // RefreshMetadata is called only on a context built here; a context passed to the
                // constructor is returned without it.
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Get a identifier for current object registry.
        /// </summary>
        /// <returns> Id of generated registry.</returns>
        [Ignore]
        public new ChangeSet GetChangeSet()
        {
            // Hides the base member and returns the set stored by Submit, which is null until the
            // first Submit of this instance.
            return currentChangeSet;
        }

        /// <summary>
        /// Get for access to edm context.
        /// </summary>
        /// <returns>The MID6601 context instance.</returns>
        [Ignore]
        public MID6601 GetEDM()
        {
            // Reading base.ObjectContext makes the base class call CreateObjectContext the first
            // time, so this also triggers lazy creation.
            return (MID6601)base.ObjectContext;
        }

        /// <summary>
        /// Add a custom change info to change set.
        /// </summary>
        /// <param name="changedEntity">Entity on change.</param>
        /// <param name="originalEntity">Original entity.</param>
        /// <param name="operation">Operation type on the entity.</param>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the context without Submit, authorization or a
            // transaction; nothing reaches the database until SaveCustomChanges or a later save
            // runs.
            changedEntity.ApplyChanges((ObjectContext)base.ObjectContext, originalEntity, (ChangeOperation)operation, null);
        }

        /// <summary>
        /// Execute a change set of the entity with a specific operation.
        /// </summary>
        /// <param name="context">The custom context to use.</param>
        /// <param name="changedEntity">The entity.</param>
        /// <param name="originalEntity">The original entity.</param>
        /// <param name="operation">The operation.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name, so a name missing
            // from DomainOperation makes Enum.Parse throw ArgumentException; the single entry gets
            // id 0.
            ChangeSetEntry[] changeSetEntry = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so the authorization context exists; because of
            // the guard, a context passed here is ignored if the instance was already initialized.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Execute a change set of the entities with a specific operation.
        /// </summary>
        /// <param name="context">The custom context to use.</param>
        /// <param name="entityChanges">The entities.</param>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so no Initialize call and no submit
            // happen.
            if (entityChanges.Count == 0)
            {
                return;
            }

            var changeSetEntry = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions, so three changes get ids 0, 1 and 2 and stay
                // unique within the set.
                changeSetEntry.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            // Same order as the single-entity overload: build all entries first, initialize, then
            // submit them as one change set.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntry));
        }

        /// <summary>
        /// Persist the custom changes to persistent.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves everything tracked by the context, including changes added through
            // AddCustomChanges, and accepts them afterwards; it does not open the TransactionScope
            // that PersistChangeSet opens.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Controle de transaÃ§Ã£o

        /// <summary>
        /// Called once validation checks against all of the
        /// entities for the change set pass successfully.
        /// </summary>
        /// <param name="changeSet">The ChangeSet to be submitted.</param>
        /// <returns>True if the operation is valid. Otherwise false.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called when the change set to be submitted has been mapped to
        /// an entity framework context.
        /// This method can be used to customize the context before the changes
        /// are saved.
        /// </summary>
        /// <param name="changeSet">The ChangeSet to be submitted.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called after the change set has been submitted, but before objects
        /// context has been released.
        /// This method is primarily useful to insert concurrency handling code
        /// on somecoluns.
        /// </summary>
        /// <param name="changeSet">The ChangeSet that was submitted.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called before the changes are saved and the transaction is created.
        /// </summary>
        /// <param name="changeSet">The ChangeSet to be submitted.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called when successfully save data.
        /// </summary>
        /// <param name="changeSet">The ChangeSet to be submitted.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Submit changes la base.
        /// </summary>
        /// <param name="changeSet">The change set we are submitting.</param>
        /// <returns>Boolean indicating the status operation.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            var ret = false;

            try
            {
                // Stored before validation so GetChangeSet returns this set even if the submit
                // later fails.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before base.Submit, so no entity method runs, no
                // transaction opens and OnSavedChanges is not called.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                // The base pipeline calls the Insert, Update and Delete methods below and then
                // PersistChangeSet, which is where the TransactionScope is created and the context
                // is saved.
                ret = base.Submit(changeSet);
                object keyTemp, keyValue;
                string keyName;

                // Both tests must pass: without errors but with no scope, nothing was persisted,
                // so neither key work nor Complete may run.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {

                    keyTemp = null;
                    keyValue = null;
                    keyName = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, and First throws if the entity
                            // type reports no key properties; the value read here is the key
                            // before any refresh.
                            keyName = entry.Entity.GetType().GetKeyProperties().First();
                            keyValue = entry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted Entity instances get RefreshKeys, so updates and deletes
                        // keep the key they arrived with.
                        if (entry.Entity is Entity)
                        {
                            ChangeOperation op = changeSet.GetChangeOperation(entry.Entity);
                            if (op == ChangeOperation.Insert)
                            {
                                (entry.Entity as Entity).RefreshKeys();
                            }
                        }

                        if (_controlKeyMapping)
                        {
                            // Reading the key again after the refresh gives the stored value; for
                            // an insert whose key read -5 before and 120 after, the mapping holds
                            // TempValue -5 and RealValue 120, while other entries hold equal
                            // values.
                            keyTemp = entry.Entity.GetPropertyValue(keyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = keyTemp,
                                TempValue = keyValue
                            });
                        }

                    }

                    OnTransactedChanges(changeSet);

                    // Complete is reached only after every entry was processed; any exception
                    // before it leaves the scope incomplete, so disposing it rolls the transaction
                    // back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a DomainException raised by an authorization check,
                // leaves this method as a new DomainException carrying the original message.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and the early validation return, so the scope never
                // outlives one Submit and the next PersistChangeSet always starts a fresh one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs only when no exception escaped, after the transaction has already been
            // completed or rolled back and disposed.
            OnSavedChanges(changeSet);

            return ret;
        }

        /// <summary>
        /// Persist the ChangeSet (all new, updated, and deleted entities) to the underlying store by invoking the appropriate Insert, Update, and Delete methods for each modified entity.
        /// The method wraps all changes in a transaction. This method will apply any appropriate Custom Method attributes on the Insert, Update, and Delete methods.
        /// </summary>
        /// <returns>True if the data was persisted successfully.</returns>
        protected override bool PersistChangeSet()
        {
            // ReadCommitted with Required joins an ambient transaction if one exists or starts a
            // new one; Submit owns the scope from here on.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            // The base save runs inside the scope just opened, so it commits only when Submit
            // later calls Complete.
            var ret = base.PersistChangeSet();

            return ret;
        }

        #endregion

        #region Querys
        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna todos os registro da entidade LookUpCadastroEmissor.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            // Empty property, value and search arguments make the worker return every record
            // allowed by the economic-group clause.
            return GetLookUpCadastroEmissor(String.Empty, String.Empty,
               String.Empty);
        }


        /// <summary>
        /// Encapsulamento de DataServices.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            // Same unfiltered call as the Json variant; the two differ only in the HasSideEffects
            // flag of their Query attributes.
            return GetLookUpCadastroEmissor(String.Empty, String.Empty,
               String.Empty);
        }

        /// <summary>
        /// Encapsulamento de DataServices.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            // Passes the search through unchanged and leaves the single-property filter empty.
            return GetLookUpCadastroEmissor(String.Empty, String.Empty,
               serializedEntitySearch);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um registro refente um Id informado da entidade LookUpCadastroEmissor.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, String.Empty);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um registro refente um Id informado da entidade LookUpCadastroEmissor.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a search a new one targets the MID_CADASTRO source; a deserialized search
            // keeps its own EdmEntityName, while EntityName is always overwritten.
            EntitySearch entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCadastroEmissor";

            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and no property condition is added.
            var value = (String.IsNullOrEmpty(propertyName) || String.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                // The && condition is inserted only when expressions already exist, so a lone
                // property filter never starts with a connector.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % selects Like, so "12%" becomes a Like match, while a
                // number such as 7 or a string without % uses equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value is String && ((string)value).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions the filter stays empty and no parameters are produced.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);

                // The single search is wrapped in a list because both helpers below take a list.
                var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCadastroEmissor), true);

                filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);

            }

            // The helper gets the context, the source name, the property path under the it alias,
            // and the search's EconomicGroups; a result of exactly "true" means no restriction is
            // added.
            string economicGroupClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", String.Concat("it.TBC_GRUPO_ECONOMICO"), (entitySearch != null ? entitySearch.EconomicGroups : ""));
            if (economicGroupClause != "true")
            {
                // An existing filter F and clause G combine as "(F) And G"; with an empty filter
                // the result is G alone, so the clause can never be dropped by parenthesizing.
                queryFilter = String.Concat((queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And "), economicGroupClause);
            }
            // An empty filter becomes the literal predicate true so Where always receives a valid
            // Entity SQL condition.
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }
            // The string filter uses the it alias for the current row, and its placeholders are
            // bound from the parameter list built above.
            ObjectQuery<MID_CADASTRO> objSet = this.ObjectContext.MID_CADASTRO.Where(queryFilter, parameters.ToArray());

            // Each row is projected through its CADASTRO navigation, with CnpjCpf read from the
            // related record and IdCadastro from the row itself; nothing runs until the caller
            // enumerates.
            return
                from entity in objSet
                let entityAl1 = entity.CADASTRO
                select new LookUpCadastroEmissor
                {
                    CnpjCpf = (System.String)entityAl1.CNPJ_CPF,
                    IdCadastro = entity.ID_CADASTRO
                };
        }

        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(string entityName)
        {
            // Returns the same serialized text as GetMetaData and differs only in the side-effects
            // flag.
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public String GetMetaData(string entityName)
        {
            var ret = new List<BeltaroEntityReferenceInfo>();

            // Only the exact full type name matches; any other name falls through both blocks and
            // yields a serialized empty list.
            if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidNotaNfeEpecDS.MidNotaNfe" }))
            {
                // The method names stored here are the names of this service's clear, paged query
                // and counting operations.
                ret.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaNfe",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaNfeEpecDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaNfe",
                    ClearMethodName = "ClearMidNotaNfe",
                    QueryMethodName = "GetPagedMidNotaNfe",
                    CountingMethodName = "GetMidNotaNfeCounting",
                    Properties =
                        typeof(Beltaro.MID6601.BO.MidNotaNfeEpecDS.MidNotaNfe).GetFunctionalPoints(false)
                });
            }


            if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidNotaNfeEpecDS.MidNotaLote" }))
            {
                ret.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaLote",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaNfeEpecDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaLote",
                    ClearMethodName = "ClearMidNotaLote",
                    QueryMethodName = "GetPagedMidNotaLote",
                    CountingMethodName = "GetMidNotaLoteCounting",
                    Properties =
                        typeof(Beltaro.MID6601.BO.MidNotaNfeEpecDS.MidNotaLote).GetFunctionalPoints(false)
                });
            }

            // The list is serialized even when empty, so callers always receive text rather than
            // null.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(ret);
        }

        /// <summary>
        /// Retorna entidade para limpeza do formulÃ¡rio.
        /// </summary>        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfe> ClearJsonMidNotaNfe()
        {
            // Same single default instance as ClearMidNotaNfe, exposed with a side-effect-free
            // query attribute.
            return this.ClearMidNotaNfe();
        }

        /// <summary>
        /// Retorna entidade para limpeza do formulÃ¡rio.
        /// </summary>        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfe> ClearMidNotaNfe()
        {
            // A list with one newly constructed MidNotaNfe gives the client a blank record to
            // reset a form to; nothing is read from the database.
            return new List<MidNotaNfe>() { new MidNotaNfe() };
        }
        /// <summary>
        /// Retorna entidade para limpeza do formulÃ¡rio.
        /// </summary>        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLote> ClearJsonMidNotaLote()
        {
            return this.ClearMidNotaLote();
        }

        /// <summary>
        /// Retorna entidade para limpeza do formulÃ¡rio.
        /// </summary>        
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLote> ClearMidNotaLote()
        {
            // Mirrors ClearMidNotaNfe for MidNotaLote: one default instance, no query.
            return new List<MidNotaLote>() { new MidNotaLote() };
        }

        #region MidNotaNfe

        /// <summary>
        /// Retorna todos os registro da entidade MidNotaNfe.
        /// </summary>        
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorization]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfe()
        {
            // Forwards to GetMidNotaNfe, which then sees this Json name as a current operation and
            // leaves the check to the attributes.
            return this.GetMidNotaNfe();
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna todos os registro da entidade MidNotaNfe.
        /// </summary>
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetMidNotaNfe()
        {
            #region Controle de SeguranÃ§a
            // When the host is running this method or its Json twin, the authorization attributes
            // on it are evaluated by the host, so the manual check is skipped; when called from
            // another operation or without a service context, the Auto attribute is run by hand
            // and a denial throws DomainException with its message.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaNfe", "GetJsonMidNotaNfe"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaNfeQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // IsSecure stays true for the rest of this instance, so every later manual
                    // check in any method, including writes, is skipped after one success.
                    this.IsSecure = true;
                }
            }
			#endregion
            // The base query comes from MidNotaNfe.OnSearchingReplacement with null filter,
            // parameters and search, so no filter and no economic-group clause are applied.
            IQueryable<MidNotaNfe> query =
          MidNotaNfe.OnSearchingReplacement(this.ObjectContext, null, null, null)
          .Select(entity0 => entity0);

            return query;
        }

        /// <summary>
        /// Retorna todos os registro da entidade MidNotaNfe.
        /// </summary>        
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeNoAssociations()
        {
            // Forwards to the NoAssociations method, whose body builds the same query as
            // GetMidNotaNfe.
            return this.GetMidNotaNfeNoAssociations();
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna todos os registro da entidade MidNotaNfe.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        public IQueryable<MidNotaNfe> GetMidNotaNfeNoAssociations()
        {
            #region Controle de SeguranÃ§a
            // Same check pattern as GetMidNotaNfe, keyed on this method's name and its Json twin.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaNfeNoAssociations", "GetJsonMidNotaNfeNoAssociations"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaNfeQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Identical to the query in GetMidNotaNfe.
            IQueryable<MidNotaNfe> query =
          MidNotaNfe.OnSearchingReplacement(this.ObjectContext, null, null, null)
          .Select(entity0 => entity0);

            return query;
        }
        #endregion


        #region MidNotaLote

        /// <summary>
        /// Retorna todos os registro da entidade MidNotaLote.
        /// </summary>        
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLote()
        {
            // Forwards so the check in GetMidNotaLote sees a matching operation name.
            return this.GetMidNotaLote();
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna todos os registro da entidade MidNotaLote.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetMidNotaLote()
        {
            #region Controle de SeguranÃ§a
            // Same check pattern, using the MidNotaLote query Auto attribute and this method's
            // names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaLote", "GetJsonMidNotaLote"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaLoteQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // The projection reads MID_NOTA_LOTE rows straight from the context, copies the four
            // foreign and primary key columns as Int32, the status as a nullable Byte and the XML
            // as String, and applies no filter.
            IQueryable<MidNotaLote> query =
          this.ObjectContext.MID_NOTA_LOTE
          .Select(entity0 =>
            new MidNotaLote()
            {
                IdGpeconFk = (System.Int32)entity0.ID_GPECON_FK,
                IdNotaFk = (System.Int32)entity0.ID_NOTA_FK,
                IdNotaLote = (System.Int32)entity0.ID_NOTA_LOTE,
                IdProdutoFk = (System.Int32)entity0.ID_PRODUTO_FK,
                LxStatusLote =
                      (System.Byte?)entity0.LX_STATUS_LOTE,
                XmlLote = (System.String)entity0.XML_LOTE
            }
        );

            return query;
        }

        /// <summary>
        /// Retorna todos os registro da entidade MidNotaLote.
        /// </summary>        
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteNoAssociations()
        {
            // Forwards to the NoAssociations method of MidNotaLote.
            return this.GetMidNotaLoteNoAssociations();
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna todos os registro da entidade MidNotaLote.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations()
        {
            #region Controle de SeguranÃ§a
            // Same check pattern as GetMidNotaLote, keyed on this method's names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaLoteNoAssociations", "GetJsonMidNotaLoteNoAssociations"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaLoteQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Same projection as GetMidNotaLote.
            IQueryable<MidNotaLote> query =
          this.ObjectContext.MID_NOTA_LOTE
          .Select(entity0 =>
            new MidNotaLote()
            {
                IdGpeconFk = (System.Int32)entity0.ID_GPECON_FK,
                IdNotaFk = (System.Int32)entity0.ID_NOTA_FK,
                IdNotaLote = (System.Int32)entity0.ID_NOTA_LOTE,
                IdProdutoFk = (System.Int32)entity0.ID_PRODUTO_FK,
                LxStatusLote =
                      (System.Byte?)entity0.LX_STATUS_LOTE,
                XmlLote = (System.String)entity0.XML_LOTE
            }
        );

            return query;
        }
        #endregion

        #endregion

        #region Querys para consulta por seleÃ§Ã£o com tags
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition under the GUID's string form, passing 8 as the helper's
            // last argument; the ByEntitySearchId queries read it back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry, after which the ByEntitySearchId queries for this GUID receive
            // null.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region MidNotaNfe

         /// <summary>
        /// Retorna todos os registro da entidade MidNotaNfe filtrando por busca especÃ­fica
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is read back as a string, so a missing, expired or non-string entry
            // passes null to the search method.
            String serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return GetMidNotaNfeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registro da entidade MidNotaNfe filtrando por busca especÃ­fica
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as above, forwarded to the NoAssociations search.
            String serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region MidNotaLote

         /// <summary>
        /// Retorna todos os registro da entidade MidNotaLote filtrando por busca especÃ­fica
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup for MidNotaLote searches.
            String serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna todos os registro da entidade MidNotaLote filtrando por busca especÃ­fica
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, forwarded to the MidNotaLote NoAssociations search.
            String serializedEntitySearch = (WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);

            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #endregion

        #region Querys para consulta por filtro
        #region MidNotaNfe

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros referentes ao exemplo informado da entidade MidNotaNfe.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfe> GetMidNotaNfeByExample(MidNotaNfe entity)
        {
            // The example entity is turned into a search list and serialized so it goes through
            // the same deserialization and filter path as a client-sent search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNfeByEntitySearch(serializedEntitySearch);
        }

          /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros referentes ao exemplo informado da entidade MidNotaNfe.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfe> GetMidNotaNfeByExampleNoAssociations(MidNotaNfe entity)
        {
            // Same round trip as GetMidNotaNfeByExample, ending in the NoAssociations search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region MidNotaLote

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros referentes ao exemplo informado da entidade MidNotaLote.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExample(MidNotaLote entity)
        {
            // Same round trip for MidNotaLote, so the filter rules match those of a serialized
            // search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

          /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros referentes ao exemplo informado da entidade MidNotaLote.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExampleNoAssociations(MidNotaLote entity)
        {
            // Same round trip, ending in the MidNotaLote NoAssociations search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region MidNotaNfe

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaNfe.
        /// </summary>
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearch(String serializedEntitySearch)
        {
            // Forwards the search text unchanged, so both methods share one filter path.
            return GetMidNotaNfeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaNfe.
        /// </summary>
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearch(String serializedEntitySearch)
        {
            #region Controle de SeguranÃ§a
            // Same check pattern as GetMidNotaNfe, keyed on the ByEntitySearch names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaNfeByEntitySearch", "GetJsonMidNotaNfeByEntitySearch"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaNfeQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // An empty search text produces an empty list, which leads to an unfiltered query
            // apart from the economic-group clause.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            // The search is adjusted for the MidNotaNfe type before the helper writes the Entity
            // SQL text into queryFilter and fills parameters.
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfe), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);

            // Only the first search's EconomicGroups is used; the clause targets the emitter's
            // economic group through the CADASTRO_EMISSOR path.
            string economicGroupClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", String.Concat("it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO"), (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            if (economicGroupClause != "true")
            {
                queryFilter = String.Concat((queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And "), economicGroupClause);
            }
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }

            // Filter text, parameters and the search list go to OnSearchingReplacement, which
            // supplies the MidNotaNfe rows; the query is still deferred when returned.
            IQueryable<MidNotaNfe> query = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, queryFilter, parameters, entitySearch).Select(entity0 => entity0);
            return query;
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaNfe.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        public IQueryable<MidNotaNfe> GetJsonMidNotaNfeByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards the search text to the NoAssociations search.
            return GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaNfe.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            #region Controle de SeguranÃ§a
            // Same check pattern, keyed on the ByEntitySearchNoAssociations names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaNfeByEntitySearchNoAssociations", "GetJsonMidNotaNfeByEntitySearchNoAssociations"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaNfeQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Same deserialization, filter building, economic-group merge and query as
            // GetMidNotaNfeByEntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfe), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);

            string economicGroupClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", String.Concat("it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO"), (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            if (economicGroupClause != "true")
            {
                queryFilter = String.Concat((queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And "), economicGroupClause);
            }
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }

            IQueryable<MidNotaNfe> query = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, queryFilter, parameters, entitySearch).Select(entity0 => entity0);
            return query;
        }

        #endregion

        #region MidNotaLote

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaLote.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearch(String serializedEntitySearch)
        {
            // Forwards the search text to GetMidNotaLoteByEntitySearch.
            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaLote.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearch(String serializedEntitySearch)
        {
            #region Controle de SeguranÃ§a
            // Same check pattern, keyed on the MidNotaLote ByEntitySearch names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaLoteByEntitySearch", "GetJsonMidNotaLoteByEntitySearch"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaLoteQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // An empty search text gives an empty list and an unfiltered query.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);

            // MidNotaLote searches add no economic-group clause, so the filter is only the search
            // expression, or true when empty.
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }
            // The filter is applied to the raw MID_NOTA_LOTE rows before projection, so field
            // names in it refer to table columns under the it alias.
            IQueryable<MidNotaLote> query =
                this.ObjectContext.MID_NOTA_LOTE.Where(queryFilter, parameters.ToArray())
                .Select(entity0 =>
                    new MidNotaLote()
                    {
                        IdGpeconFk = (System.Int32)entity0.ID_GPECON_FK,
                        IdNotaFk = (System.Int32)entity0.ID_NOTA_FK,
                        IdNotaLote = (System.Int32)entity0.ID_NOTA_LOTE,
                        IdProdutoFk = (System.Int32)entity0.ID_PRODUTO_FK,
                        LxStatusLote =
                              (System.Byte?)entity0.LX_STATUS_LOTE,
                        XmlLote = (System.String)entity0.XML_LOTE
                    }
                );

            return query;
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaLote.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Forwards to the MidNotaLote NoAssociations search.
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna um ou mais registros conforme a busca de exemplos da entidade MidNotaLote.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            #region Controle de SeguranÃ§a
            // Same check pattern, keyed on the MidNotaLote NoAssociations names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetMidNotaLoteByEntitySearchNoAssociations", "GetJsonMidNotaLoteByEntitySearchNoAssociations"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaLoteQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Same filter building and projection as GetMidNotaLoteByEntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);

            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }
            IQueryable<MidNotaLote> query =
                this.ObjectContext.MID_NOTA_LOTE.Where(queryFilter, parameters.ToArray())
                .Select(entity0 =>
                    new MidNotaLote()
                    {
                        IdGpeconFk = (System.Int32)entity0.ID_GPECON_FK,
                        IdNotaFk = (System.Int32)entity0.ID_NOTA_FK,
                        IdNotaLote = (System.Int32)entity0.ID_NOTA_LOTE,
                        IdProdutoFk = (System.Int32)entity0.ID_PRODUTO_FK,
                        LxStatusLote =
                              (System.Byte?)entity0.LX_STATUS_LOTE,
                        XmlLote = (System.String)entity0.XML_LOTE
                    }
                );

            return query;
        }

        #endregion

        #endregion

        #region Querys paginadas e Query de contagem
        #region MidNotaNfe
        /// <summary>
        /// Retorna uma consulta paginada na entidade MidNotaNfe.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        [MidNotaNfeQueryCustomAuthorization]
        public IQueryable<MidNotaNfe> GetJsonPagedMidNotaNfe(String serializedEntitySearch, int skip, int take)
        {
            // Forwards the search and page arguments unchanged.
            return this.GetPagedMidNotaNfe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna uma consulta paginada na entidade MidNotaNfe.
        /// </summary>
        [MidNotaNfeQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfe> GetPagedMidNotaNfe(String serializedEntitySearch, int skip, int take)
        {
            #region Controle de SeguranÃ§a
            // Same check pattern, keyed on the paged MidNotaNfe names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetPagedMidNotaNfe", "GetJsonPagedMidNotaNfe"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaNfeQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Filtering follows GetMidNotaNfeByEntitySearch exactly, so a page comes from the same
            // rows that search returns.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfe), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);


            // The economic-group clause is merged the same way as in the search methods, with the
            // first search's groups.
            string economicGroupClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", String.Concat("it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO"), (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            if (economicGroupClause != "true")
            {
                queryFilter = String.Concat((queryFilter.IsNullOrEmpty() ? string.Empty : "(" + queryFilter + ") And "), economicGroupClause);
            }
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }

            
            IQueryable<MidNotaNfe> query = MidNotaNfe.OnSearchingReplacement(this.ObjectContext, queryFilter, parameters, entitySearch).Select(entity0 => entity0);
// Entity Framework requires an ordering before Skip, and IdNota makes pages stable; with skip 20
// and take 10 the caller gets the 21st to 30th rows in IdNota order.
return query.OrderBy(entity0 => entity0.IdNota).Skip(skip).Take(take);
        }
        #endregion

        #region MidNotaLote
        /// <summary>
        /// Retorna uma consulta paginada na entidade MidNotaLote.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonPagedMidNotaLote(String serializedEntitySearch, int skip, int take)
        {
            // Forwards the search and page arguments unchanged.
            return this.GetPagedMidNotaLote(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna uma consulta paginada na entidade MidNotaLote.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetPagedMidNotaLote(String serializedEntitySearch, int skip, int take)
        {
            #region Controle de SeguranÃ§a
            // Same check pattern, keyed on the paged MidNotaLote names.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (!(new String[]{"GetPagedMidNotaLote", "GetJsonPagedMidNotaLote"}.Contains(this.ServiceContext.Operation.Name))))
                {
                    MidNotaLoteQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Same filter path as GetMidNotaLoteByEntitySearch, with no economic-group clause.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);
            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }
            // Rows are ordered by ID_NOTA_LOTE before projection, so Skip and Take below act on a
            // sorted sequence.
            var orderedQuery =
                this.ObjectContext.MID_NOTA_LOTE.Where(queryFilter, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_NOTA_LOTE);
            // Skip and Take apply after projection; with skip 0 and take 25 the first 25
            // MidNotaLote rows by ID_NOTA_LOTE are returned.
            IQueryable<MidNotaLote> query =
          orderedQuery.Select(entity0 =>
            new MidNotaLote()
            {
                IdGpeconFk = (System.Int32)entity0.ID_GPECON_FK,
                IdNotaFk = (System.Int32)entity0.ID_NOTA_FK,
                IdNotaLote = (System.Int32)entity0.ID_NOTA_LOTE,
                IdProdutoFk = (System.Int32)entity0.ID_PRODUTO_FK,
                LxStatusLote =
                      (System.Byte?)entity0.LX_STATUS_LOTE,
                XmlLote = (System.String)entity0.XML_LOTE
            }
        ).Skip(skip).Take(take);
return query;
        }

        /// <summary>
        /// [MidNotaNfeEpecDS] Retorna a contagem de registros da entidade MidNotaLote.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [Invoke(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public int GetMidNotaLoteCounting(string serializedEntitySearch)
        {
            #region Controle de SeguranÃ§a
            if (!IsSecure)
            {
                // Unlike the queries, only this one operation name bypasses the manual check,
                // since no Json twin exists.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetMidNotaLoteCounting"))
                {
                    MidNotaLoteQueryCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Same filter path as the MidNotaLote searches, so the count matches the number of
            // rows those searches and pages draw from.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>() { };
            var filterByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            filterByDataKey.GetEntityQueryExpression(ref queryFilter, parameters);

            if (queryFilter.IsNullOrEmpty()) { queryFilter = "true"; }

            var query = this.ObjectContext.MID_NOTA_LOTE.Where(queryFilter, parameters.ToArray());

            // Counting a constant projection runs as a database count and returns an int, 0 when
            // nothing matches.
            return query.Select(entity => 1).Count();
        }
        #endregion

        #endregion

        #region Update, Insert, Delete methods

        #region MidNotaNfe
        [MidNotaNfeUpdateCustomAuthorization]
        [Update]
        [MidNotaNfeUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaNfe(MidNotaNfe entity)
        {
            #region Controle de SeguranÃ§a
            // Same pattern as the queries, but it uses the update Auto attribute and matches only
            // UpdateMidNotaNfe.
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfe"))
                {
                    MidNotaNfeUpdateCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Registers the entity as updated with no original values; the database write happens
            // later when PersistChangeSet saves inside the transaction Submit completes.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [MidNotaNfeInsertCustomAuthorization]
        [MidNotaNfeInsertCustomAuthorizationAuto]
        public void InsertMidNotaNfe(MidNotaNfe entity)
        {
            #region Controle de SeguranÃ§a
            if (!IsSecure)
            {
                // Same pattern, matching only InsertMidNotaNfe and using the insert Auto
                // attribute.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfe"))
                {
                    MidNotaNfeInsertCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Registers an insert; Submit later calls RefreshKeys on it once the save has run.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MidNotaNfeDeleteCustomAuthorization]
        [Delete]
        [MidNotaNfeDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaNfe(MidNotaNfe entity)
        {
            #region Controle de SeguranÃ§a
            if (!IsSecure)
            {
                // Same pattern, matching only DeleteMidNotaNfe and using the delete Auto
                // attribute.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfe"))
                {
                    MidNotaNfeDeleteCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaNfeDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Registers a delete with no original values; the row is removed when the change set
            // is saved.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion


        #region MidNotaLote
        [MidNotaLoteUpdateCustomAuthorization]
        [Update]
        [MidNotaLoteUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaLote(MidNotaLote entity)
        {
            #region Controle de SeguranÃ§a
            if (!IsSecure)
            {
                // Same pattern for MidNotaLote updates, matching only UpdateMidNotaLote.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaLote"))
                {
                    MidNotaLoteUpdateCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Registers the MidNotaLote update for the later save inside the Submit transaction.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [MidNotaLoteInsertCustomAuthorization]
        [MidNotaLoteInsertCustomAuthorizationAuto]
        public void InsertMidNotaLote(MidNotaLote entity)
        {
            #region Controle de SeguranÃ§a
            if (!IsSecure)
            {
                // Same pattern for MidNotaLote inserts, matching only InsertMidNotaLote.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaLote"))
                {
                    MidNotaLoteInsertCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Registers the insert; its key is refreshed in Submit after saving, and SaveEntities
            // records the before and after values.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [MidNotaLoteDeleteCustomAuthorization]
        [MidNotaLoteDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaLote(MidNotaLote entity)
        {
            #region Controle de SeguranÃ§a
            if (!IsSecure)
            {
                // Same pattern for MidNotaLote deletes, matching only DeleteMidNotaLote.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaLote"))
                {
                    MidNotaLoteDeleteCustomAuthorizationAutoAttribute customAuthorizationAttribute = new MidNotaLoteDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult result = customAuthorizationAttribute.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			#endregion
            // Registers the delete; nothing is removed until the change set is saved.
            entity.ApplyChanges((ObjectContext)this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion


        #endregion

    }
}
#pragma warning restore 1591
