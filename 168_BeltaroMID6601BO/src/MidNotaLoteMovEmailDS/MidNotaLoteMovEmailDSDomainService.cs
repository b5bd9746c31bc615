/*
 * Exposes MID6601 data through a WCF RIA domain service. It serves read-only lookup projections
 * over MID_NOTA, TBC_GRUPO_ECONOMICO, MID_NOTA_LOTE_MOV and MID_NOTA_LOTE, and handles insert,
 * update and delete for MidNotaLoteMovEmail entities. Each lookup builds an Entity SQL where
 * clause from a serialized search or a single property/value pair, ANDs it with an economic-group
 * authorization filter, and projects the matching rows. Writes reach the overridden Submit from
 * the framework or from SaveEntities and SubmitData. Submit runs the hook methods around
 * base.Submit, whose PersistChangeSet opens a ReadCommitted TransactionScope that Submit completes
 * only when the change set has no errors. The object context is created at most once per instance
 * and shared by all its operations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Business.Tools;
using Beltaro.Resources.Localization;
namespace Beltaro.MID6601.BO.MidNotaLoteMovEmailDS
{
    // Implements application logic using the MID6601 context.
    [DomainIdentifier("ProcessorOverviewMidNotaLoteMovEmailDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidNotaLoteMovEmailDSDomainServiceCustomAuthorization()]
    public partial class MidNotaLoteMovEmailDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Key mappings gathered by Submit during a SaveEntities call. SaveEntities clears this
        /// list and then returns the same instance, so a caller holding an earlier result sees it
        /// cleared and refilled by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// True only while SaveEntities is inside Submit; it tells Submit's post-save loop to
        /// record a temporary-to-real key pair for every change-set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either the context handed to a constructor or the one CreateObjectContext builds on
        /// first use; once set, it is reused for the life of the instance.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        /// <summary>
        /// Used only when no context was supplied, as the argument to ExtendedMID6601; the
        /// constructors that take no connection string leave it as string.Empty.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Lets Initialize run its body once, so the repeated Initialize calls made by SubmitData
        /// don't re-run base initialization or replace the AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// The change set last passed through Submit after AdjustHierarchyForSaving, exposed by
        /// GetChangeSet; it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Set by PersistChangeSet and read by Submit; non-null after base.Submit means the persist
        /// step ran. Submit's finally block disposes it and resets it to null, so every submission
        /// opens its own scope.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their own authorization check.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed together with the connection string to ExtendedMID6601 when the context is
        /// created here.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Empty connection string, no context and no headers, so CreateObjectContext builds the
        /// context on first use.
        /// </summary>
        public MidNotaLoteMovEmailDSDomainService()
            : this(string.Empty, null, null)
        {
        }
        public MidNotaLoteMovEmailDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        public MidNotaLoteMovEmailDSDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }
        /// <summary>
        /// With a supplied context, CreateObjectContext returns it as is, without the timeout and
        /// metadata refresh applied to a context created here.
        /// </summary>
        public MidNotaLoteMovEmailDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }
        /// <summary>
        /// Every other constructor chains here; it only stores the arguments and opens no
        /// connection.
        /// </summary>
        public MidNotaLoteMovEmailDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : base()
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }
        /// <summary>
        /// Save changes without requering submission of a ChangeSet.
        /// </summary>
        /// <param name="changeSetEntries">ChangeSetEntries to save.</param>
        /// <returns>Returns KeyMappings made on entity insertions.</returns>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();
            _controlKeyMapping = true;

            // Wraps the entries in a server ChangeSet, so they go through the same Submit path,
            // hooks and transaction as a client submission.
            System.ServiceModel.DomainServices.Server.ChangeSet entitiesChangeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries);

            this.Submit(entitiesChangeSet);
            // Reset so that later submissions coming from the framework through Submit add no
            // mappings.
            _controlKeyMapping = false;
            // Example: an entity inserted with temporary key -1 that ends up with key 57 after the
            // save yields one mapping with TempValue -1, RealValue 57 and the entity's full type
            // name. Updated or deleted entries map a key to itself.
            return _keyMappings;
        }
        /// <summary>
        /// Method that is executed on DomainService initialization.
        /// </summary>
        /// <param name="context">Domain Service context.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // SubmitData calls Initialize before each submission, so this guard keeps later calls
            // from re-initializing a service the framework has already set up.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // Replaces the base authorization context with one whose service provider wraps
                // this instance. The Insert, Update and Delete checks treat a null context as a
                // call made outside the framework.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaLoteMovEmailDSServiceProvider(this));
                _isInitialized = true;
            }
        }
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            // The base class reads ObjectContext through this method. Building only when
            // dataContext is null means an injected context wins and a built one is created once.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                // Int32.MaxValue seconds removes any practical command timeout for queries and
                // saves run through this context.
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Null before the first Submit; afterwards it is the change set of the latest Submit,
            // even one that failed validation.
            return this.currentChangeSet;
        }
        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            // ObjectContext goes through CreateObjectContext, so calling this first builds the
            // context if none exists yet.
            return this.ObjectContext;
        }
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only applies the change to the context; nothing is written until SaveCustomChanges
            // or a later persist saves the context.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The single entry gets id 0. ChangeOperation is mapped to DomainOperation by name
            // with Enum.Parse, so each ChangeOperation value used needs a DomainOperation member
            // of the same name, or Enum.Parse throws.
            ChangeSetEntry[] entityChangeSet = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // The base Submit needs an initialized service; the guard in Initialize makes this a
            // no-op when the framework has already initialized it.
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChangeSet));
        }
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            int cont;
            List<ChangeSetEntry> entityChangeSet = new List<ChangeSetEntry>();
            // An empty list returns before Initialize, so nothing is initialized or submitted.
            if (entityChanges.Count == 0)
            {
                return;
            }
            for (cont = 0; cont < entityChanges.Count; cont++)
            {
                // Entry ids are the list positions 0 to n-1, so each entry in the change set gets
                // a distinct id. Operations are mapped by name, as in the single-entity overload.
                entityChangeSet.Add(new ChangeSetEntry(cont,
                    entityChanges[cont].Entity,
                    entityChanges[cont].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[cont].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChangeSet));
        }
        [Ignore()]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave resets tracked entities to unchanged after the write, so a
            // second call does not write them again. This method opens no TransactionScope of its
            // own.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        /// <summary>
        /// Called before modification process.
        /// Rules of validation for modified entities can be descripted in this method
        /// throwing a <see cref="ValidationException"/> when rule is attended. 
        /// </summary>
        /// <param name="changeSet">Changeset containing modified entities.</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // When this returns false, Submit returns false without calling base.Submit; as
            // written, it accepts every change set.
            return true;
        }
        /// <summary>
        /// Called before save process.
        /// </summary>
        /// <param name="changeSet">Changeset containing modified entities.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Called after save process.
        /// </summary>
        /// <param name="changeSet">Changeset containing modified entities.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Called before this context starts a database transaction.
        /// </summary>
        /// <param name="changeSet">Changeset containing modified entities.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Called after this context completes a database transaction.
        /// </summary>
        /// <param name="changeSet">Changeset containing modified entities.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Alters a changeSet to deal with hierarchical entity saves.
        /// </summary>
        /// <param name="changeSet">Original Changeset Modified entities.</param>
        /// <returns>Returns a changeSet that respects entity hierarchy.</returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit stores and submits whatever this returns; as written, the change set passes
            // through unchanged.
            return changeSet;
        }
        /// <summary>
        /// Submits a collection of changed objects as a single unit to be 
        /// inserted, updated, or deleted, within a Transaction.
        /// </summary>
        /// <param name="changeSet">The set of changed objects and operations 
        /// to process.</param>
        /// <returns><c>true</c> if the collection of changes was submitted 
        /// and processed successfully; otherwise, <c>false</c>.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation rejects the set; otherwise it holds the result of
            // base.Submit.
            bool submitted = false;
            try
            {
                // The adjusted set replaces the parameter, so validation, the base submit, the key
                // loop and OnSavedChanges all see the same object that GetChangeSet returns.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    // This early return still runs the finally block but skips OnSavedChanges. No
                    // transaction has been opened yet, so there is nothing to roll back.
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // base.Submit runs the framework's authorization, validation and the Insert,
                // Update and Delete methods. If these succeed, it then calls PersistChangeSet,
                // which opens transactionScope.
                submitted = base.Submit(changeSet);

                // Both checks are needed. A change set with errors leaves the scope uncompleted,
                // so disposing it rolls the writes back. A null scope means PersistChangeSet never
                // ran.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    Object realKeyValue = null;
                    Object tempKeyValue = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry change in changeSet.ChangeSetEntries)
                    {
                        // The key name and temporary value are read before RefreshKeys, so the
                        // value the caller sent survives in tempKeyValue.
                        // GetKeyProperties().First() takes only the first key property, so for a
                        // composite key only that property is mapped.
                        if (this._controlKeyMapping)
                        {
                            keyName = change.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = change.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities get RefreshKeys, so for updates and deletes the
                        // value read again below equals the temporary one.
                        if (change.Entity is Entity && changeSet.GetChangeOperation(change.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)change.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            // Read after RefreshKeys, so for an insert this is the key value after
                            // the save, paired with the value from before it.
                            realKeyValue = change.Entity.GetPropertyValue(keyName);
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = change.Entity.GetType().FullName,
                                RealValue = realKeyValue,
                                TempValue = tempKeyValue
                            });
                        }
                    }

                    // Runs inside the still-open scope and before Complete, so any work it does
                    // commits or rolls back together with the save.
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the scope to commit, and the commit happens when the finally
                    // block disposes it. Without this call, Dispose rolls the transaction back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Every failure, including hook and key-mapping errors, leaves as a
                // DomainException with the original message. The caught exception's
                // InnerException, not the exception itself, becomes the inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the validation early return. Resetting the
                // field to null keeps a disposed scope from being seen by the next Submit on this
                // instance.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs after the transaction has been disposed, including after a submission with
            // errors, but not after a validation rejection or an exception.
            this.OnSavedChanges(changeSet);

            return submitted;
        }
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts one. ReadCommitted applies only to a newly started transaction.
            transactionScope = new TransactionScope(
                      TransactionScopeOption.Required,
                      new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Called with the framework's ChangeSet property before the base class saves the
            // context, so any work here runs inside the new scope.
            this.OnTransactingChanges(this.ChangeSet);
            // The base implementation saves the object context inside the ambient scope; Submit
            // later completes or disposes that scope.
            bool result = base.PersistChangeSet();
            return result;
        }
        /// <summary>
        /// The lookup endpoints for each entity come in a group of five. This one and
        /// GetJsonLookUpMnota differ from their siblings only in HasSideEffects. Each forwards
        /// empty strings for the arguments it does not take.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetAllJsonLookUpMnota()
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetAllLookUpMnota()
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnotaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetJsonLookUpMnota(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnota(propertyName, serializedPropertyValue, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a default search naming the MID_NOTA EDM entity is
            // used; a supplied one is deserialized as a single EntitySearch. Either way,
            // EntityName is then forced to the lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_NOTA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnota";
            // The value is deserialized only when both a property name and a serialized value are
            // given; otherwise it stays null and no field filter is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                ? null
                : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new condition to any expressions that came with the deserialized
                // search using &&, so both must hold.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % becomes a Like comparison and anything else an equality: a
                // deserialized "AB%" gives Like, while 42 or "AB" give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // An empty expression list leaves whereClause empty and parameters unused. Otherwise
            // the search is wrapped in a list for the helper, which rewrites fields against the
            // LookUpMnota type and appends Entity SQL over alias it together with its
            // ObjectParameters.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                List<EntitySearch> filterKey = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpMnota), true);
                filterKey.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            }
            // For notes, the economic-group filter reaches the group through the MID_PFJ
            // navigation of the queried row.
            string authorizationWhereClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA", "it.MID_PFJ.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // When the helper returns "true", the search clause stands alone. Otherwise the
            // clauses are joined as "(search) And filter", or the filter is used alone when there
            // is no search clause.
            if (authorizationWhereClause != "true")
            {
                whereClause = string.Concat(whereClause.IsNullOrEmpty() ? string.Empty : string.Concat("(", whereClause, ") And "), authorizationWhereClause);
            }
            // An empty clause becomes "true", so Where always receives a valid Entity SQL
            // predicate, which here matches every row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            // ObjectQuery.Where with a string takes Entity SQL, where it is the default alias of
            // the queried set; nothing runs until the result is enumerated.
            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA> mID_NOTAQuery = this.ObjectContext.MID_NOTA.Where(whereClause, parameters.ToArray());

            // Only ID_NOTA is projected, so each lookup row carries just the note id.
            var lookUpMnota =
                mID_NOTAQuery.Select(entity => new LookUpMnota
                {
                    IdNota = entity.ID_NOTA,
                });

            // Returned unexecuted, so further query operators can still be composed before it
            // reaches the database.
            return lookUpMnota;
        }
        /// <summary>
        /// Same five-endpoint pattern as the note lookups, over TBC_GRUPO_ECONOMICO.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Builds the search as GetLookUpMnota does, with TBC_GRUPO_ECONOMICO as the default
            // EDM entity and LookUpTbcGrupoEconomico as the entity name.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                ? null
                : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                List<EntitySearch> filterKey = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpTbcGrupoEconomico), true);
                filterKey.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            }
            // Here the filtered path is "it" itself, because the queried rows are the economic
            // groups.
            string authorizationWhereClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (authorizationWhereClause != "true")
            {
                whereClause = string.Concat(whereClause.IsNullOrEmpty() ? string.Empty : string.Concat("(", whereClause, ") And "), authorizationWhereClause);
            }
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            ObjectQuery<Beltaro.MID6601.EDM.TBC_GRUPO_ECONOMICO> tBC_GRUPO_ECONOMICOQuery = this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(whereClause, parameters.ToArray());

            // Projects the group's description and id.
            var lookUpTbcGrupoEconomico =
                tBC_GRUPO_ECONOMICOQuery.Select(entity => new LookUpTbcGrupoEconomico
                {
                    DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
                    IdGpecon = entity.ID_GPECON,
                });

            return lookUpTbcGrupoEconomico;
        }
        /// <summary>
        /// Same five-endpoint pattern, over MID_NOTA_LOTE_MOV.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaLoteMov> GetAllJsonLookUpMnotaLoteMov()
        {
            return this.GetLookUpMnotaLoteMov(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaLoteMov> GetAllLookUpMnotaLoteMov()
        {
            return this.GetLookUpMnotaLoteMov(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaLoteMov> GetLookUpMnotaLoteMovByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnotaLoteMov(string.Empty, string.Empty, serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaLoteMov> GetJsonLookUpMnotaLoteMov(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnotaLoteMov(propertyName, serializedPropertyValue, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaLoteMov> GetLookUpMnotaLoteMov(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search construction, defaulting to the MID_NOTA_LOTE_MOV entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_NOTA_LOTE_MOV" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnotaLoteMov";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                ? null
                : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                List<EntitySearch> filterKey = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpMnotaLoteMov), true);
                filterKey.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            }
            // The group filter follows the row's own TBC_GRUPO_ECONOMICO navigation.
            string authorizationWhereClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_LOTE_MOV", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (authorizationWhereClause != "true")
            {
                whereClause = string.Concat(whereClause.IsNullOrEmpty() ? string.Empty : string.Concat("(", whereClause, ") And "), authorizationWhereClause);
            }
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE_MOV> mID_NOTA_LOTE_MOVQuery = this.ObjectContext.MID_NOTA_LOTE_MOV.Where(whereClause, parameters.ToArray());

            // Projects the id along with the send and return dates.
            var lookUpMnotaLoteMov =
                mID_NOTA_LOTE_MOVQuery.Select(entity => new LookUpMnotaLoteMov
                {
                    DataEnvioNota = entity.DATA_ENVIO,
                    DataRetornoNota = entity.DATA_RETORNO,
                    IdNotaLoteMov = entity.ID_NOTA_LOTE_MOV,
                });

            return lookUpMnotaLoteMov;
        }
        /// <summary>
        /// Same five-endpoint pattern, over MID_NOTA_LOTE.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaLote> GetAllJsonLookUpMnotaLote()
        {
            return this.GetLookUpMnotaLote(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaLote> GetAllLookUpMnotaLote()
        {
            return this.GetLookUpMnotaLote(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaLote> GetLookUpMnotaLoteByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnotaLote(string.Empty, string.Empty, serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaLote> GetJsonLookUpMnotaLote(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnotaLote(propertyName, serializedPropertyValue, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaLote> GetLookUpMnotaLote(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same search construction, defaulting to the MID_NOTA_LOTE entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_NOTA_LOTE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnotaLote";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                ? null
                : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searchs = new List<EntitySearch>();
                searchs.Add(entitySearch);
                List<EntitySearch> filterKey = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpMnotaLote), true);
                filterKey.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            }
            // As for the moves, the group filter follows the row's TBC_GRUPO_ECONOMICO navigation.
            string authorizationWhereClause = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_LOTE", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (authorizationWhereClause != "true")
            {
                whereClause = string.Concat(whereClause.IsNullOrEmpty() ? string.Empty : string.Concat("(", whereClause, ") And "), authorizationWhereClause);
            }
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mID_NOTA_LOTEQuery = this.ObjectContext.MID_NOTA_LOTE.Where(whereClause, parameters.ToArray());

            // Projects the batch id, date and status.
            var lookUpMnotaLote =
                mID_NOTA_LOTEQuery.Select(entity => new LookUpMnotaLote
                {
                    DataLote = entity.DATA_LOTE,
                    IdNotaLote = entity.ID_NOTA_LOTE,
                    LxStatusLote = entity.LX_STATUS_LOTE,
                });

            return lookUpMnotaLote;
        }
        #region GetMetaData
        
        /// <summary>
        /// Forwards to GetMetaData; it differs only in HasSideEffects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfos = new List<BeltaroEntityReferenceInfo>();
            // Only the exact full type name of MidNotaLoteMovEmail adds an entry; any other name
            // yields a serialized empty list.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail"))
            {
                // The entry names the clear, paged-query and counting operations a client calls
                // for this entity, with property metadata read from its type.
                beltaroEntityReferenceInfos.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MidNotaLoteMovEmail",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaLoteMovEmailDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaLoteMovEmail",
                    ClearMethodName = "ClearMidNotaLoteMovEmail",
                    QueryMethodName = "GetPagedMidNotaLoteMovEmail",
                    CountingMethodName = "GetMidNotaLoteMovEmailCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail").GetFunctionalPoints(false)
                });
            }
            // Serialized to a string, so the metadata travels as a single invoke result.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfos);
        }
        #endregion
        #region Clear Methods
        /// <summary>
        /// Forwards to ClearMidNotaLoteMovEmail; it differs only in HasSideEffects.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLoteMovEmail> ClearJsonMidNotaLoteMovEmail()
        {
            return this.ClearMidNotaLoteMovEmail();
        }
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLoteMovEmail> ClearMidNotaLoteMovEmail()
        {
            // Returns one default-constructed entity, a blank instance with no values loaded from
            // the database.
            List<MidNotaLoteMovEmail> entities = new List<MidNotaLoteMovEmail>();
            entities.Add(new MidNotaLoteMovEmail());
            return entities;
        }
        #endregion
        #region Queries

        /// <summary>
        /// The JSON query endpoints forward to the matching query and carry the auto and custom
        /// query authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmail()
        {
            return this.GetMidNotaLoteMovEmail();
        }
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailNoAssociations()
        {
            return this.GetMidNotaLoteMovEmailNoAssociations();
        }
        /// <summary>
        /// Stores the search definition in the web cache under the Guid's string form, so the ById
        /// queries can fetch it by id instead of carrying the full search text.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, a ById query with this id finds no definition.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or a cached value that is not a string, reaches the search as null.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailByEntitySearch(searchDefinition);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, forwarding to the variant without associations.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(searchDefinition);
        }
        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByExample(MidNotaLoteMovEmail entity)
        {
            // Reads search conditions from the entity's property values, then serializes them so
            // the string-based search path is reused.
            List<EntitySearch> qexample = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(qexample);
            return this.GetMidNotaLoteMovEmailByEntitySearch(entitySearch);
        }
        [Ignore()]
        public IEnumerable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByExampleNoAssociations(MidNotaLoteMovEmail entity)
        {
            List<EntitySearch> qexample = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(qexample);
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(entitySearch);
        }
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaLoteMovEmailByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// skip and take pass through unchanged for paging.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonPagedMidNotaLoteMovEmail(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaLoteMovEmail(serializedEntitySearch, skip, take);
        }
        #endregion
        #region Update Method
        [Update()]
        [MidNotaLoteMovEmailUpdateCustomAuthorizationAuto]
        [MidNotaLoteMovEmailUpdateCustomAuthorization]
        public void UpdateMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
            // IsSecure skips the check when a caller has set it on this instance. When
            // the framework is running this very operation, its attributes have already been
            // checked; otherwise, as in a direct or internal call, the auto authorization
            // attribute is evaluated here.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaLoteMovEmail")
                {
                    // A fresh attribute instance is evaluated against this service; any result
                    // other than Allowed throws before the entity reaches the context.
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                }
            }
            // Passes a null original and only applies the change to the context; PersistChangeSet,
            // reached through Submit, saves it.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        #endregion
        #region Insert Method
        [Insert()]
        [MidNotaLoteMovEmailInsertCustomAuthorizationAuto]
        [MidNotaLoteMovEmailInsertCustomAuthorization]
        public void InsertMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
            if (!this.IsSecure)
            {
                // Same checks as in UpdateMidNotaLoteMovEmail, matched against the insert
                // operation name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaLoteMovEmail")
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                }
            }
            // After the save, the key-mapping loop in Submit compares this entity's key before and
            // after RefreshKeys.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        #endregion
        #region Delete Method
        [Delete()]
        [MidNotaLoteMovEmailDeleteCustomAuthorizationAuto]
        [MidNotaLoteMovEmailDeleteCustomAuthorization]
        public void DeleteMidNotaLoteMovEmail(MidNotaLoteMovEmail entity)
        {
            if (!this.IsSecure)
            {
                // Same checks again, matched against the delete operation name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaLoteMovEmail")
                {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                }
            }
            // Applies the delete to the context with no original; nothing reaches the database
            // until PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
