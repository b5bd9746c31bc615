/*
 * Exposes Entity Framework data as a WCF RIA domain service: queries and lookups, entity metadata,
 * cached searches, and insert, update and delete of MidProcessoServidorLog rows. Client and server
 * changes both go through Submit, which runs no-op hooks around base.Submit. PersistChangeSet
 * opens a ReadCommitted TransactionScope in the shared transactionScope field. Submit completes
 * that scope only when the change set has no errors, after refreshing keys of inserted entities
 * and, when called from SaveEntities, recording temporary-to-real key pairs. One object context is
 * created lazily per instance and reused, and Initialize runs once per instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using Beltaro.Tools;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Linq.Expressions;

// Implements application logic using the Beltaro.MID6601.EDM.MID6601 context.
namespace Beltaro.MID6601.BO.MidProcessoServidorLogDS
{
    using Beltaro.Data;

    /// <summary>
    /// Returns the same domain service for every requested type, so anything resolved through the
    /// AuthorizationContext built in Initialize always gets this instance.
    /// </summary>
    public class MidProcessoServidorLogDSServiceProvider : IServiceProvider
    {
        MidProcessoServidorLogDSDomainService instance;

        public MidProcessoServidorLogDSServiceProvider(MidProcessoServidorLogDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return this.instance;
        }

    }


    [DomainIdentifier("ProcessorOverviewMidProcessoServidorLogDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidProcessoServidorLogDSDomainServiceCustomAuthorization()]
    public partial class MidProcessoServidorLogDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities runs Submit; it makes Submit record a DataKeyMapping for
        /// every change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Either passed to a constructor or created on first use by CreateObjectContext, then
        /// reused for every later operation on this instance.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;
        private string connectionString;
        /// <summary>
        /// Holds the change set most recently passed to Submit, after AdjustHierarchyForSaving, so
        /// GetChangeSet can return it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Once true, the Insert, Update and Delete methods skip their manual authorization check
        /// for the rest of this instance's life.
        /// </summary>
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        public MidProcessoServidorLogDSDomainService()
            : this("", null, null)
        { }
        public MidProcessoServidorLogDSDomainService(string connectionString)
            : this(connectionString, null, null)
        { }
        public MidProcessoServidorLogDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        { }
        public MidProcessoServidorLogDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        { }
        /// <summary>
        /// One list per instance, cleared at the start of each SaveEntities call, so a list
        /// returned earlier is emptied and refilled by the next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Every constructor chains here; a null dataContext defers context creation to
        /// CreateObjectContext, which uses connectionString and headers.
        /// </summary>
        public MidProcessoServidorLogDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and no Submit happens.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();
            // The flag wraps only the Submit call, so key mappings are collected for this batch
            // alone.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        private bool _isInitialized = false;
        public override void Initialize(DomainServiceContext context)
        {
            // SubmitData calls Initialize on every submission; the guard keeps the base
            // initialization and the AuthorizationContext from the first call.
            if (_isInitialized)
            {
                return;
            }
            base.Initialize(context);
            // The provider hands back this instance, so authorization attributes can reach the
            // service and its state.
            this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidProcessoServidorLogDSServiceProvider(this));
            _isInitialized = true;
        }

        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            
            // A context supplied to the constructor is returned unchanged; only a missing one is
            // built from connectionString and Headers.
            if (dataContext == null)
            {
                dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers);
                // CommandTimeout is in seconds, so Int32.MaxValue lets database commands run with
                // no practical limit.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            // Reading ObjectContext makes the base class call CreateObjectContext on first access,
            // so this returns the same shared context.
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Only stages the change in the context; nothing is written until SaveCustomChanges or
            // a Submit saves it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation maps to DomainOperation by enum name, so Insert becomes
            // DomainOperation.Insert; a name that DomainOperation lacks makes Enum.Parse throw.
            ChangeSetEntry[] csEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before base.Submit can process the change set; repeated calls
            // are no-ops.
            this.Initialize(context);
            this.Submit(new ChangeSet(csEntries));

        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids are the list indexes 0 to n-1, which keeps them unique inside the change
            // set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight through the context, bypassing Submit, so no TransactionScope, hooks
            // or key refresh are applied.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Submit calls these hooks in order: AdjustHierarchyForSaving, OnValidatingChanges,
        /// OnSavingChanges, OnTransactingChanges inside PersistChangeSet, OnTransactedChanges just
        /// before Complete, and OnSavedChanges after the scope is disposed. Returning false here
        /// ends Submit with false before anything is submitted.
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Set by PersistChangeSet and completed, disposed and cleared by Submit; it stays null
        /// when base.Submit never reaches persistence.
        /// </summary>
        private TransactionScope transactionScope;

        public override bool Submit(ChangeSet changeSet)
        {
            bool submitSucceeded = false;
            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);
                // The base pipeline authorizes, validates and runs each entry's operation, then
                // calls PersistChangeSet, which opens the transaction scope.
                submitSucceeded = base.Submit(changeSet);

                // With errors, or with no scope because persistence never ran, Complete is
                // skipped, so the finally block disposes an uncompleted scope and the work rolls
                // back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realKeyValue = null;
                    object tempKeyValue = null;
                    string keyName = string.Empty;

                    // For each entry the first key property is read before and after RefreshKeys;
                    // if an inserted entity's key changes from a temporary -1 to 57, the mapping
                    // records TempValue -1 and RealValue 57.
                    foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // First throws when the entity type reports no key properties, which
                            // turns into a DomainException below.
                            keyName = csEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = csEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted entities are refreshed, so update and delete entries
                        // record the same value as both temporary and real key.
                        if (csEntry.Entity is Entity && changeSet.GetChangeOperation(csEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)csEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realKeyValue = csEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = csEntry.Entity.GetType().FullName, RealValue = realKeyValue, TempValue = tempKeyValue });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Completing before the finally block disposes the scope is what commits the
                    // saved changes.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries ex.Message and ex.InnerException, not ex itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and failure alike; clearing the field lets the next Submit start
                // without a stale scope.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation did not return false.
            this.OnSavedChanges(changeSet);
            return submitSucceeded;
        }



        /// <summary>
        /// Overridden to include a TransactionScope.
        /// </summary>
        /// <returns></returns>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise starts one, at
            // ReadCommitted isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                                                     new TransactionOptions()
                                                     {
                                                         IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                     });

            this.OnTransactingChanges(this.ChangeSet);

            // The base class saves the change set inside the new scope; the scope stays open so
            // Submit can refresh keys before completing it.
            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }


        /// <summary>
        /// Json and non-Json variants share one body and differ only in HasSideEffects; false lets
        /// RIA clients call them with HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMprocessoServidor> GetAllJsonLookUpMprocessoServidor()
        {
            return GetLookUpMprocessoServidor(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocessoServidor> GetAllLookUpMprocessoServidor()
        {
            return GetLookUpMprocessoServidor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Passes the serialized search through with no single-property filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocessoServidor> GetLookUpMprocessoServidorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMprocessoServidor(string.Empty, string.Empty, serializedEntitySearch);

        }

        /// <summary>
        /// Filters on one named property, with the value serialized as a string.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMprocessoServidor> GetJsonLookUpMprocessoServidor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMprocessoServidor(propertyName, serializedPropertyValue, string.Empty);

        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetAllJsonLookUpMnota()
        {
            return GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetAllLookUpMnota()
        {
            return GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnotaByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMnota(string.Empty, string.Empty, serializedEntitySearch);

        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetJsonLookUpMnota(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMnota(propertyName, serializedPropertyValue, string.Empty);

        }

        /// <summary>
        /// Builds one EntitySearch from an optional serialized search plus an optional single
        /// property filter, renders it to a string predicate with parameters, and projects MID_NOTA
        /// rows to IdNota and NfSerie.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty search defaults to the MID_NOTA EDM entity; a supplied one is deserialized,
            // and either way EntityName is set to LookUpMnota next.
            Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch()
            {
                EdmEntityName = "MID_NOTA"
            } :

                Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpMnota";

            // The property filter applies only when both the property name and its serialized
            // value are given.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing expression list is joined to the new filter with an && condition.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string containing % uses Like, so "12%" matches values starting with 12; any
                // other value, such as 12 or "12", uses ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            string entityQuery = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> query = new List<Beltaro.Tools.EntitySearch>();
                query.Add(entitySearch);
                // Fields are replaced for the LookUpMnota type, then the search is rendered into
                // entityQuery and its parameters.
                List<Beltaro.Tools.EntitySearch> queryForVE = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(LookUpMnota), true);
                queryForVE.GetEntityQueryExpression(ref entityQuery, parameters);
            }

            // No filter at all yields the predicate "true", which returns every MID_NOTA row.
            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }

            // Where takes an Entity SQL predicate string and its parameters, so filtering runs in
            // the database before the projection.
            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA> result = this.ObjectContext.MID_NOTA.Where(entityQuery, parameters.ToArray());
            return result.Select(entity => new LookUpMnota() { IdNota = entity.ID_NOTA, NfSerie = entity.NF_SERIE });

        }

        /// <summary>
        /// The Json variant with HasSideEffects false allows HTTP GET and returns the same string.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> references = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            // Only the full name of MidProcessoServidorLog adds reference info; any other name
            // yields a serialized empty list.
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog" }))
            {
                references.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidProcessoServidorLog",
                    NameSpace = "Beltaro.MID6601.BO.MidProcessoServidorLogDS",
                    ParentClassName = null,
                    DisplayName = "MidProcessoServidorLog",
                    ClearMethodName = "ClearMidProcessoServidorLog",
                    QueryMethodName = "GetPagedMidProcessoServidorLog",
                    CountingMethodName = "GetMidProcessoServidorLogCounting",
                    Properties = (Type.GetType("Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog")).GetFunctionalPoints()
                }
                );
            }
            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        #region Clear

        #region ClearMidProcessoServidorLog

        [Query(HasSideEffects = false)]
        public IEnumerable<MidProcessoServidorLog> ClearJsonMidProcessoServidorLog()
        {
            return ClearMidProcessoServidorLog();
        }

        /// <summary>
        /// Returns one new, unsaved default entity and never touches the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidProcessoServidorLog> ClearMidProcessoServidorLog()
        {
            List<MidProcessoServidorLog> entities = new List<MidProcessoServidorLog>();
            entities.Add(new MidProcessoServidorLog());
            return entities;
        }

        #endregion ClearMidProcessoServidorLog

        #endregion Clear

        #region MidProcessoServidorLog

        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidorLog> GetJsonMidProcessoServidorLog()
        {
            return GetMidProcessoServidorLog();
        }

        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidorLog> GetJsonMidProcessoServidorLogNoAssociations()
        {
            return GetMidProcessoServidorLogNoAssociations();
        }


        /// <summary>
        /// Stores the search definition in the web cache keyed by the GUID's string form, so later
        /// queries can send just the id.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }





        /// <summary>
        /// A missing or expired cache entry makes the as cast give null, which is passed on as the
        /// search definition.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorLog> GetMidProcessoServidorLogByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProcessoServidorLogByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidorLog> GetMidProcessoServidorLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProcessoServidorLogByEntitySearchNoAssociations(searchDefinition);
        }
















        /// <summary>
        /// Turns the example entity into an EntitySearch list, serializes it and reuses the
        /// string-based search.
        /// </summary>
        [Ignore()]
        public IEnumerable<MidProcessoServidorLog> GetMidProcessoServidorLogByExample(MidProcessoServidorLog entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidProcessoServidorLogByEntitySearch(serializedEntitySearch);
        }
         [Ignore()]
        public IEnumerable<MidProcessoServidorLog> GetMidProcessoServidorLogByExampleNoAssociations(MidProcessoServidorLog entity)
        {
            List<Beltaro.Tools.EntitySearch> query = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(query);
            return GetMidProcessoServidorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidorLog> GetJsonMidProcessoServidorLogByEntitySearch(string serializedEntitySearch)
        {
            return GetMidProcessoServidorLogByEntitySearch(serializedEntitySearch);
        }

        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidorLog> GetJsonMidProcessoServidorLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidProcessoServidorLogByEntitySearchNoAssociations(serializedEntitySearch);
        }



        /// <summary>
        /// skip and take are handed unchanged to the paged query together with the serialized
        /// search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidProcessoServidorLogQueryCustomAuthorizationAuto()]
        [MidProcessoServidorLogQueryCustomAuthorization()]
        public IQueryable<MidProcessoServidorLog> GetJsonPagedMidProcessoServidorLog(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidProcessoServidorLog(serializedEntitySearch, skip, take);
        }

        [MidProcessoServidorLogUpdateCustomAuthorizationAuto()]
        [MidProcessoServidorLogUpdateCustomAuthorization()]
        [Update()]
        public void UpdateMidProcessoServidorLog(MidProcessoServidorLog entity)
        {
            // Outside the RIA operation of this name, such as a call from
            // InsertLogProcessoServidor or SubmitData, the framework does not apply the method's
            // attributes, so the auto authorization attribute is run by hand. Success sets
            // IsSecure so later calls on this instance skip the check.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidProcessoServidorLog")
                {
                    var initResult = new MidProcessoServidorLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (initResult != AuthorizationResult.Allowed)
                        throw new DomainException(initResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null original entity is passed, so the change is staged from the entity's current
            // values alone.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
      }

        [MidProcessoServidorLogInsertCustomAuthorizationAuto()]
        [MidProcessoServidorLogInsertCustomAuthorization()]
        [Insert()]
        public void InsertMidProcessoServidorLog(MidProcessoServidorLog entity)
        {
            if (!IsSecure)
            {
                // Same manual check as for updates, keyed to the InsertMidProcessoServidorLog
                // operation name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidProcessoServidorLog")
                {
                    var initResult = new MidProcessoServidorLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (initResult != AuthorizationResult.Allowed)
                        throw new DomainException(initResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        [MidProcessoServidorLogDeleteCustomAuthorizationAuto()]
        [MidProcessoServidorLogDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteMidProcessoServidorLog(MidProcessoServidorLog entity)
        {
            if (!IsSecure)
            {
                // Same manual check as for updates, keyed to the DeleteMidProcessoServidorLog
                // operation name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidProcessoServidorLog")
                {
                    var initResult = new MidProcessoServidorLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (initResult != AuthorizationResult.Allowed)
                        throw new DomainException(initResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

		/// <summary>
		/// Writes a log row and reports success as a bool instead of throwing; any failure,
		/// including a null log or logDetalhe, returns false.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public bool InsertLogProcessoServidor(string log, string logDetalhe, int? idNota = null)
		{
			try
			{
				var guid = Guid.NewGuid();
				var dataLog = DateTime.Now;
				// Text is cut to fit: a 120-character log keeps its first 50 characters and
				// logDetalhe keeps at most 4000.
				var log50 = log.Length > 50 ? log.Substring(0, 50) : log;
				var logDetalhe4000 = logDetalhe.Length > 4000 ? logDetalhe.Substring(0, 4000) : logDetalhe;

				// A separate instance gets its own context from the parameterless constructor, so
				// the row is saved apart from this instance's pending changes and transaction. It
				// is never initialized, so its AuthorizationContext is null and the insert runs
				// the manual authorization check.
				MidProcessoServidorLogDSDomainService proxy = new MidProcessoServidorLogDSDomainService();
				proxy.InsertMidProcessoServidorLog(new MidProcessoServidorLog()
				{
					IdProcessoServidorLog = guid,
					DataLog = dataLog,
					Log = log50,
					LogDetalhe = logDetalhe4000,
					LxTipoProcessoServidorLog = 2,
					IdNota = idNota
				});
				// Saves the staged insert directly through the context, bypassing Submit and its
				// TransactionScope.
				proxy.SaveCustomChanges();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

        #endregion MidProcessoServidorLog



    }
}
