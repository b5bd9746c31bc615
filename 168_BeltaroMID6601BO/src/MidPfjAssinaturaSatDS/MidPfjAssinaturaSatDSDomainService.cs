/*
 * Exposes the MID_PFJ_ASSINATURA_SAT table and MID_PFJ lookups as a WCF RIA Services domain
 * service over an Entity Framework ObjectContext. Every query turns a serialized EntitySearch into
 * an Entity SQL predicate, adds the economic-group filter, and projects rows into
 * MidPfjAssinaturaSat or LookUpMidPfj. Saves go through the Submit override: PersistChangeSet
 * opens a TransactionScope, and Submit completes it only after it has refreshed insert keys and
 * run the transacted hook. Instance state is shared across calls: the lazily built context, the
 * IsSecure flag set by the in-method authorization checks, the current change set, and the
 * key-mapping list. Two invoke methods hand signature generation and the parameter lookup to rule
 * classes.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using System.Collections;
using System.Data.Objects.DataClasses;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.ApplicationServices;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web;
using System.Xml.XPath;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;


namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{
    /// <summary>
    /// RIA Services exposes the public methods not marked Ignore as operations, and
    /// MethodPatchingCodeProcessor shapes the generated client code. The class-level authorization
    /// attribute applies to every operation in addition to the per-method attributes.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidPfjAssinaturaSatDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidPfjAssinaturaSatDSDomainServiceCustomAuthorization()]
    public class MidPfjAssinaturaSatDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Composite format string with three slots. Slots 0 and 2 receive _escape, so the
        /// parameter name in slot 1 ends up between line breaks.
        /// </summary>
        private const string _message_parametro_invalid = "{0}Não foi possível localizar o parâmetro {1} no MIDe Central.{2}" +
            "Cadastre em Utilitário => Parâmetro => Parâmetro.";

        /// <summary>
        /// Name of the parameter that SearchCnpjSoftwareHouse looks up. The same constant feeds the
        /// error message, so renaming it changes both.
        /// </summary>
        private const string _parametro_cnpj_spftware_house = "CNPJ_SOFTWAREHOUSE_SAT";

        /// <summary>
        /// Line break inserted around the parameter name in _message_parametro_invalid.
        /// </summary>
        private const string _escape = "\r\n";

        #region Constructor implementation

        #region Constructors

        /// <summary>
        /// An empty connection string and a null context make CreateObjectContext build its own
        /// context later.
        /// </summary>
        public MidPfjAssinaturaSatDSDomainService()
            : this("", null, null)
        {
        }

        public MidPfjAssinaturaSatDSDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidPfjAssinaturaSatDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A context supplied here is returned as is by CreateObjectContext, so no timeout or
        /// metadata refresh is applied to it.
        /// </summary>
        public MidPfjAssinaturaSatDSDomainService(Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains into this one. Nothing touches the database here: the
        /// context is created lazily on first use of ObjectContext.
        /// </summary>
        public MidPfjAssinaturaSatDSDomainService(string connectionString, Beltaro.MID6601.EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Holds either the injected context or the one built by CreateObjectContext. After the
        /// first use the same instance serves every query and save of this service.
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;

        private string connectionString;

        /// <summary>
        /// Guards Initialize so that repeated calls from SubmitData leave the first context and
        /// AuthorizationContext in place.
        /// </summary>
        private bool _isInitialized = false;

        #endregion

        #region Security

        /// <summary>
        /// Once true, the manual authorization blocks in the query and CRUD methods are skipped for
        /// the rest of this instance's life.
        /// </summary>
        private bool _isSecure;

        public bool IsSecure
        {
            get { return _isSecure; }
            set { _isSecure = value; }
        }

        #endregion

        #region Headers

        /// <summary>
        /// Passed to the context constructor in CreateObjectContext. It must be set before the
        /// first ObjectContext access to have any effect.
        /// </summary>
        private Dictionary<string,string> _headers;

        public Dictionary<string, string> Headers
        {
            get { return _headers; }
            set { _headers = value; }
        }

        #endregion

        #endregion

        #region SaveEntities implementation
        
        /// <summary>
        /// True only while SaveEntities is running. It tells Submit to record temporary and real
        /// key values for each entry.
        /// </summary>
        bool _controlKeyMapping = false;

        /// <summary>
        /// Cleared and refilled on each SaveEntities call. The same list instance is returned to
        /// the caller, so a later SaveEntities call empties a list the caller may still hold.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Submits a batch outside the RIA request pipeline and reports how keys changed. For each
        /// entry it pairs the key value the client sent with the value after RefreshKeys, e.g. a
        /// new row sent with key -1 and stored as 57 yields TempValue -1 and RealValue 57.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // Set immediately before Submit and reset after it, so only this path collects
            // mappings.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            // If Submit throws, this reset is skipped and the flag stays true, so later Submit
            // calls on the same instance also record mappings.
            _controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

        #region Initialize impletemation

        /// <summary>
        /// Performs Initialize operations such as setting custom authorizator
        /// </summary>
        /// <param name="context">Domain Service context</param>
        public override void Initialize(DomainServiceContext context)
        {
            // base.Initialize runs only on the first call. SubmitData calls Initialize on every
            // submission and relies on this guard.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Set the AuthorizationContext for this domainservice
                this.AuthorizationContext = new AuthorizationContext(new MidPfjAssinaturaSatDSServiceProvider(this));

                // Set after the AuthorizationContext is assigned, so a failure in base.Initialize
                // leaves the instance able to retry.
                _isInitialized = true;
            }
        }

        #endregion

        /// <summary>
        /// The framework calls this to obtain ObjectContext. It returns the cached or injected
        /// context instead of creating a new one each time.
        /// </summary>
        protected override Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                // The context receives the headers, so they must be assigned beforehand through a
                // constructor or the Headers property.
                dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, this.Headers);
                // Int32.MaxValue seconds effectively removes the command timeout for queries made
                // through this context.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        #region BO implementation

        /// <summary>
        /// Exposes the change set of the submission in progress, or of the last one, to code
        /// outside the pipeline. It is null before the first Submit.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public ChangeSet  GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext triggers CreateObjectContext on first use, so this method can be
        /// what creates the context.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies a change to the shared context without saving it. SaveCustomChanges must be
        /// called afterwards to persist it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps a single entity change as entry 0 of a change set and runs the full Submit path,
        /// including the transaction and the key refresh.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by matching member names. A name
            // that DomainOperation lacks makes Enum.Parse throw ArgumentException.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must run before Submit so that the service context and authorization are
            // in place. The guard makes the call harmless if it already ran.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }


        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list order (0, 1, 2…), so they are unique within the change
                // set, as ChangeSet requires.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges or other direct context edits staged. It bypasses
        /// Submit, so there is no TransactionScope, key refresh or transacted hook.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Submit intercepting

        /// <summary>
        /// Returning false makes Submit stop before base.Submit and return false.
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

        /// <summary>
        /// Runs inside the open transaction, after keys are refreshed and before Complete. An
        /// exception here leaves the scope uncompleted, so disposing it rolls the save back.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            #region TransactedChanges intercepted

            // Only entries whose entity is a MidPfjAssinaturaSat are forwarded; entries of any
            // other type are filtered out.
            MidPfjAssinaturaSat.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat).ToArray());

            #endregion
        }

        #endregion

        #region AdjustHierarchyForSaving

        /// <summary>
        /// Returns the change set unchanged, so Submit works on exactly what it received.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {


            return changeSet;
        }

        #endregion

        #region Submit overrides
        
        /// <summary>
        /// Assigned at the start of every Submit and never cleared, so GetChangeSet returns the
        /// last submission even after it has finished.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created in PersistChangeSet and left open past it, so Submit can do post-save work in
        /// the same transaction. Submit completes it and always disposes and nulls it.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Order matters. base.Submit calls PersistChangeSet, which opens the transaction. Key
        /// refresh and OnTransactedChanges then run inside that transaction before Complete, and
        /// the finally block disposes the scope whether or not it was completed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool submit = false;

            try
            {
                // Stores the adjusted set both locally and in currentChangeSet so that hooks and
                // GetChangeSet see the same instance.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Returning here still passes through finally. transactionScope is normally null
                // at this point, so nothing is disposed.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // Runs the authorization, validation and domain methods (Insert/Update/Delete) and
                // calls PersistChangeSet when they succeed.
                submit = base.Submit(changeSet);

                // A null scope means PersistChangeSet never ran, for example after a validation
                // error. In that case no keys are refreshed and nothing is completed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    String entityKeyName = String.Empty;
                    Object tempValue = null;
                    Object realValue = null;

                    foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Reads the name of the entity type's first key property. A type with
                            // no key properties makes First throw, and the catch below wraps that
                            // in a DomainException.
                            entityKeyName = changeEntry.Entity.GetType().GetKeyProperties().First();

                            // Captures the key before RefreshKeys so the value the client sent can
                            // be paired with the stored one.
                            tempValue = changeEntry.Entity.GetPropertyValue(entityKeyName);
                        }

                        // Only inserted entities refresh their keys, so for updates and deletes
                        // the recorded temp and real values normally match.
                        if ((changeEntry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(changeEntry.Entity) == ChangeOperation.Insert))
                            ((Beltaro.Data.Entity)changeEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            realValue = changeEntry.Entity.GetPropertyValue(entityKeyName);

                            // One mapping is added per change-set entry, in entry order, whatever
                            // its operation.
                            _keyMappings.Add(new DataKeyMapping() {
                                EntityTypeName = changeEntry.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Commits the ambient transaction. Without this call, the Dispose in finally
                    // rolls back everything PersistChangeSet saved.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure, including a rolled-back save, surfaces to callers as a
                // DomainException carrying the original message.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing here ends the scope on every path. Nulling it makes the next Submit's
                // null check see that no transaction is open.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown, and after the transaction has already
            // ended.
            OnSavedChanges(changeSet);

            return submit;
        }

        /// <summary>
        /// Opens the transaction that the context's save enlists in. The scope is not disposed here
        /// because Submit still needs it for post-save work.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an existing ambient transaction if one exists; otherwise it starts a
            // new one with ReadCommitted isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted});

            this.OnTransactingChanges(ChangeSet);

            // The save runs inside the scope opened above, so its commands commit only when Submit
            // calls Complete.
            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region LookUpMidPfj intialization

        #region GetAllJsonLookUpMidPfj
        
        /// <summary>
        /// The Json and non-Json variants differ only in HasSideEffects: false lets RIA clients
        /// send the query as an HTTP GET, while true makes them use POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetAllJsonLookUpMidPfj()
        {
            // Empty arguments produce a search with no expressions, so only the economic-group
            // filter restricts the MID_PFJ rows.
            return GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
        }

        #endregion

        #region GetAllLookUpMidPfj
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetAllLookUpMidPfj()
        {
            return GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
        }

        #endregion

        #region GetLookUpMidPfjByEntitySearch


        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfjByEntitySearch(string serializedEntitySearch)
        {
            // The serialized EntitySearch replaces the default one targeting MID_PFJ. No single
            // property condition is added.
            return GetLookUpMidPfj(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        #endregion

        #region GetJsonLookUpMidPfj
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetJsonLookUpMidPfj(String propertyName, String serializedPropertyValue)
        {
            return GetLookUpMidPfj(propertyName, serializedPropertyValue, string.Empty);
        }

        #endregion

        #region GetLookUpMidPfj


        /// <summary>
        /// Builds an Entity SQL predicate over MID_PFJ from an optional EntitySearch plus an
        /// optional single property/value condition. It adds the economic-group restriction and
        /// projects each row to its CNPJ_CPF and ID_MID_PFJ.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfj(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // With no serialized search, a blank search targeting MID_PFJ is used. A supplied
            // search keeps its own EdmEntityName.
            EntitySearch entityQuery = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_PFJ" } : 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));

            // Set in both branches, so the filter is built against the LookUpMidPfj property
            // names.
            entityQuery.EntityName = "LookUpMidPfj";



            // The value is deserialized only when both the property name and the value text are
            // non-empty. Otherwise no extra condition is added.
            Object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner is needed only when earlier expressions exist. For the first
                // expression, a leading condition would break the Field/Operator/Value sequence.
                if (entityQuery.Expressions.Count > 0) 
                    entityQuery.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entityQuery.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % switches the operator to Like. For example, "12%"
                // becomes Like and "123" becomes ==. Non-string values always use ==.
                entityQuery.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entityQuery.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String filter = string.Empty;
   
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entityQuery.Expressions.Count > 0)
            {
                List<EntitySearch> searchList = new List<EntitySearch>();

                searchList.Add(entityQuery);

                // Field names in the search are mapped against the LookUpMidPfj type before
                // GetEntityQueryExpression turns them into filter text and ObjectParameters.
                List<EntitySearch> replacedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpMidPfj), true);

                // Fills filter and parameters by reference. "it" is the Entity SQL alias that
                // ObjectQuery.Where uses for the current row.
                ObjectContextExtensions.GetEntityQueryExpression(replacedSearchList, ref filter, parameters, "", "it", 0);
            }

            // The extra argument passes the economic groups chosen in the search, and the filter
            // applies them to the TBC_GRUPO_ECONOMICO column of MID_PFJ.
            String economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ", "it.TBC_GRUPO_ECONOMICO", (entityQuery != null ? entityQuery.EconomicGroups : ""));
            // The literal "true" means no restriction and leaves the filter alone. Otherwise, with
            // search filter F and group filter G, the result is "(F) And G", or just G when F is
            // empty.
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;

            // ObjectQuery.Where needs a non-empty predicate, so "true" stands in for "all rows"
            // when neither part produced a filter.
            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = this.ObjectContext.MID_PFJ.Where(filter, parameters.ToArray());

            // The projection stays an IQueryable, so RIA's paging and sorting from the client are
            // added to the same SQL before it runs.
            return query.Select(entity => new LookUpMidPfj
                {
                    CnpjCpf = entity.CNPJ_CPF,
                    IdMidPfj = entity.ID_MID_PFJ
                }); 
        }


        #endregion

        #endregion

        #region SearchMetaData

        #region GetJsonMetaData

        /// <summary>
        /// Returns the same metadata as GetMetaData through an operation with HasSideEffects set to
        /// false.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public String GetJsonMetaData(String entityName)
        {
            return GetMetaData(entityName);
        }

        #endregion

        #region GetMetaData

        /// <summary>
        /// Serializes a list describing the entity and the service methods a generic client should
        /// call for it. Any other entity name yields an empty serialized list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GetMetaData(String entityName)
        {
            List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat"))
            {
                // The method names here must match this class's public methods
                // (ClearMidPfjAssinaturaSat, GetPagedMidPfjAssinaturaSat,
                // GetMidPfjAssinaturaSatCounting), because clients call them by these names.
                entityReferences.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidPfjAssinaturaSat",
                    NameSpace = "Beltaro.MID6601.BO.MidPfjAssinaturaSatDS",
                    ParentClassName = null,
                    DisplayName = "MidPfjAssinaturaSat",
                    ClearMethodName = "ClearMidPfjAssinaturaSat",
                    QueryMethodName = "GetPagedMidPfjAssinaturaSat",
                    CountingMethodName = "GetMidPfjAssinaturaSatCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidPfjAssinaturaSatDS.MidPfjAssinaturaSat").GetFunctionalPoints(false)
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityReferences);
        }

        #endregion

        #endregion

        #region MidPfjAssinaturaSat initializations

        #region ClearMidPfjAssinaturaSat

        /// <summary>
        /// Returns the same single blank entity through an operation with HasSideEffects set to
        /// false.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidPfjAssinaturaSat> ClearJsonMidPfjAssinaturaSat()
        {
            return ClearMidPfjAssinaturaSat();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidPfjAssinaturaSat> ClearMidPfjAssinaturaSat()
        {
            // Returns one default-constructed entity without touching the database.
            return new List<MidPfjAssinaturaSat> { new MidPfjAssinaturaSat() };
        }

        #endregion

        #region GetMidPfjAssinaturaSat

        /// <summary>
        /// The authorization attributes run when this method is the invoked operation, and it then
        /// delegates to GetMidPfjAssinaturaSat.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetJsonMidPfjAssinaturaSat()
        {
            return GetMidPfjAssinaturaSat();
        }

        [Query(HasSideEffects = true)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSat()
        {
            // When the method is reached without being the invoked operation itself (called from
            // another method, or with no service context), the framework has not run its
            // attributes, so the Auto attribute is run here. The commas prevent partial matches,
            // e.g. ",GetMidPfjAssinaturaSatNoAssociations," does not match this list. Success sets
            // IsSecure, which skips the check for later calls on this instance.
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidPfjAssinaturaSat,GetJsonMidPfjAssinaturaSat,".Contains("," + this.ServiceContext.Operation.Name + ",")))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            // Without the economic-groups argument, the filter depends only on what
            // GetEconomicGroupFilter derives itself, applied through the MID_PFJ navigation of
            // each row.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ_ASSINATURA_SAT", "it.MID_PFJ.TBC_GRUPO_ECONOMICO");
            // The first Select carries the related MID_PFJ alongside the row, so CnpjCpf and
            // IdMidPfj come from the joined record in the same SQL query.
            return this.ObjectContext.MID_PFJ_ASSINATURA_SAT.Where(economicGroupFilter).Select(entity => new { entity, entity.MID_PFJ }).Select(e1 => new MidPfjAssinaturaSat 
                {
                    CnpjCpf = e1.entity.MID_PFJ.CNPJ_CPF,
                    Data = e1.entity.DATA,
                    IdAssinaturaSat = e1.entity.ID_ASSINATURA_SAT,
                    IdMidPfj = e1.entity.MID_PFJ.ID_MID_PFJ,
                    IndicaAtiva = e1.entity.INDICA_ATIVA,
                    NrSerieSat = e1.entity.NR_SERIE_SAT,
                    Signac = e1.entity.SIGNAC
                });
        }

        #endregion

        #region GetMidPfjAssinaturaSatNoAssiciations

        [Query(HasSideEffects = false)]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfjAssinaturaSat> GetJsonMidPfjAssinaturaSatNoAssociations()
        {
            return GetMidPfjAssinaturaSatNoAssociations();
        }

        /// <summary>
        /// Performs the same check, economic-group filter and projection as GetMidPfjAssinaturaSat,
        /// including the MID_PFJ fields.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatNoAssociations()
        {
            // The operation names that count as already authorized are this method and its Json
            // variant.
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidPfjAssinaturaSatNoAssociations,GetJsonMidPfjAssinaturaSatNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ_ASSINATURA_SAT", "it.MID_PFJ.TBC_GRUPO_ECONOMICO");
            return this.ObjectContext.MID_PFJ_ASSINATURA_SAT.Where(economicGroupFilter).Select(entity => new { entity, entity.MID_PFJ }).Select(e1 => new MidPfjAssinaturaSat 
                {
                    CnpjCpf = e1.entity.MID_PFJ.CNPJ_CPF,
                    Data = e1.entity.DATA,
                    IdAssinaturaSat = e1.entity.ID_ASSINATURA_SAT,
                    IdMidPfj = e1.entity.MID_PFJ.ID_MID_PFJ,
                    IndicaAtiva = e1.entity.INDICA_ATIVA,
                    NrSerieSat = e1.entity.NR_SERIE_SAT,
                    Signac = e1.entity.SIGNAC
                }); 
        }

        #endregion

        #region AddEntitySearchId
        

        /// <summary>
        /// Stores a search definition under the GUID so later calls can refer to it by id instead
        /// of resending it. The 8 is passed to AddWebCache unchanged.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        #endregion

        #region RemoveEntitySearchId
        

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #endregion

        #region GetMidPfjAssinaturaSatByEntitySearchId
        

        /// <summary>
        /// Looks up the cached definition by id. If nothing is cached, or the cached value is not a
        /// string, the search is null and the query keeps only the economic-group filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatByEntitySearchId(Guid entitySearchId)
        {
            String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            // Authorization is not checked here; it happens in
            // GetMidPfjAssinaturaSatByEntitySearch, which runs its manual check because this
            // operation's name is not in its list.
            return GetMidPfjAssinaturaSatByEntitySearch(entitySearch);
        }

        #endregion

        #region GetMidPfjAssinaturaSatByEntitySearchIdNoAssociations


        [Query(HasSideEffects = true)]
        public IQueryable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetMidPfjAssinaturaSatByEntitySearchNoAssociations(entitySearch);
        }

        #endregion
        
        #region GetMidPfjAssinaturaSatByExample

        /// <summary>
        /// Builds the search from the non-empty fields of an example entity and serializes it, so
        /// the query runs the same string path that clients use.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatByExample(MidPfjAssinaturaSat entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The result is a deferred IQueryable. The query executes only when the caller
            // enumerates it.
            return GetMidPfjAssinaturaSatByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region GetMidPfjAssinaturaSatByExampleNoAssociations

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IEnumerable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatByExampleNoAssociations(MidPfjAssinaturaSat entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetMidPfjAssinaturaSatByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
        
        #region GetJsonMidPfjAssinaturaSatByEntitySearch

        /// <summary>
        /// Only HasSideEffects differs from GetMidPfjAssinaturaSatByEntitySearch. RIA checks the
        /// attributes before delegating.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetJsonMidPfjAssinaturaSatByEntitySearch(String serializedEntitySearch)
        {
            return GetMidPfjAssinaturaSatByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region GetMidPfjAssinaturaSatByEntitySearch
        
        /// <summary>
        /// Filters MID_PFJ_ASSINATURA_SAT with a serialized list of EntitySearch, joins MID_PFJ for
        /// two fields, and returns a deferred projection.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatByEntitySearch(String serializedEntitySearch)
        {
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidPfjAssinaturaSatByEntitySearch,GetJsonMidPfjAssinaturaSatByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            // A null or empty string becomes an empty search list, which produces an empty filter.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            String filter = string.Empty;
   
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The search fields are mapped against MidPfjAssinaturaSat before the filter text is
            // built.
            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidPfjAssinaturaSat), true);

            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref filter, parameters, "", "it", 0);

            // Economic groups are taken only from the first search in the list. An empty list
            // passes an empty string.
            String economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ_ASSINATURA_SAT", "it.MID_PFJ.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            // Same rule as in GetLookUpMidPfj: "true" adds nothing, and otherwise F and G become
            // "(F) And G", or just G when F is empty.
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;

            if (filter.IsNullOrEmpty())
                filter = "true";

            // Entity SQL predicate with the ObjectParameters produced above. Values are bound as
            // parameters rather than inserted into the predicate text.
            var query = this.ObjectContext.MID_PFJ_ASSINATURA_SAT.Where(filter, parameters.ToArray());

            return query.Select(entity => new { entity, entity.MID_PFJ }).Select(e => new MidPfjAssinaturaSat
            {
                CnpjCpf = e.entity.MID_PFJ.CNPJ_CPF,
                Data = e.entity.DATA,
                IdAssinaturaSat = e.entity.ID_ASSINATURA_SAT,
                IdMidPfj = e.entity.MID_PFJ.ID_MID_PFJ,
                IndicaAtiva = e.entity.INDICA_ATIVA,
                NrSerieSat = e.entity.NR_SERIE_SAT,
                Signac = e.entity.SIGNAC
            }); 
        }

        #endregion

        #region GetJsonMidPfjAssinaturaSatByEntitySearchNoAssociations


        [Query(HasSideEffects = false)]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfjAssinaturaSat> GetJsonMidPfjAssinaturaSatByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return GetMidPfjAssinaturaSatByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region GetMidPfjAssinaturaSatByEntitySearchNoAssociations
        

        /// <summary>
        /// Same filter building and projection as GetMidPfjAssinaturaSatByEntitySearch, with its
        /// own operation names in the authorization check.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetMidPfjAssinaturaSatByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidPfjAssinaturaSatByEntitySearchNoAssociations,GetJsonMidPfjAssinaturaSatByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            // A null or empty string becomes an empty search list, leaving only the economic-group
            // restriction.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            String filter = string.Empty;
   
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidPfjAssinaturaSat), true);

            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref filter, parameters, "", "it", 0);

            // Economic groups come only from the first search in the list.
            String economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ_ASSINATURA_SAT", "it.MID_PFJ.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;

            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = this.ObjectContext.MID_PFJ_ASSINATURA_SAT.Where(filter, parameters.ToArray());

            return query.Select(entity => new { entity, entity.MID_PFJ }).Select(e => new MidPfjAssinaturaSat
            {
                CnpjCpf = e.entity.MID_PFJ.CNPJ_CPF,
                Data = e.entity.DATA,
                IdAssinaturaSat = e.entity.ID_ASSINATURA_SAT,
                IdMidPfj = e.entity.MID_PFJ.ID_MID_PFJ,
                IndicaAtiva = e.entity.INDICA_ATIVA,
                NrSerieSat = e.entity.NR_SERIE_SAT,
                Signac = e.entity.SIGNAC
            }); 
        }

        #endregion

        #region GetJsonPagedMidPfjAssinaturaSat

        [Query(HasSideEffects = false)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetJsonPagedMidPfjAssinaturaSat(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidPfjAssinaturaSat(serializedEntitySearch, skip, take);
        }

        #endregion

        #region GetPagedMidPfjAssinaturaSat
        
        /// <summary>
        /// Applies the same filter as GetMidPfjAssinaturaSatByEntitySearch, then returns one page
        /// of rows ordered by ID_ASSINATURA_SAT.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        public IQueryable<MidPfjAssinaturaSat> GetPagedMidPfjAssinaturaSat(String serializedEntitySearch, int skip, int take)
        {
            // The check accepts only this method and its Json variant as operations that have
            // already been authorized.
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedMidPfjAssinaturaSat,GetJsonPagedMidPfjAssinaturaSat,".Contains("," + this.ServiceContext.Operation.Name + ",")))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }
            
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            String filter = string.Empty;
            
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidPfjAssinaturaSat), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref filter, parameters, "", "it", 0);
            
            String economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ_ASSINATURA_SAT", "it.MID_PFJ.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            
            if (filter.IsNullOrEmpty())
                filter = "true";
            
            var query = this.ObjectContext.MID_PFJ_ASSINATURA_SAT.Where(filter, parameters.ToArray());

            // LINQ to Entities requires an ordering before Skip, and ordering by the key keeps
            // pages stable. With skip 20 and take 10, the rows in positions 21–30 of the ID order
            // are returned.
            return query.Select(entity => new { entity, entity.MID_PFJ }).OrderBy(h => h.entity.ID_ASSINATURA_SAT).Select(e => new MidPfjAssinaturaSat
            {
                CnpjCpf = e.entity.MID_PFJ.CNPJ_CPF,
                Data = e.entity.DATA,
                IdAssinaturaSat = e.entity.ID_ASSINATURA_SAT,
                IdMidPfj = e.entity.MID_PFJ.ID_MID_PFJ,
                IndicaAtiva = e.entity.INDICA_ATIVA,
                NrSerieSat = e.entity.NR_SERIE_SAT,
                Signac = e.entity.SIGNAC
            })
            .Skip(skip).Take(take); 
        }

        #endregion

        #region GetMidPfjAssinaturaSatCounting
        

        /// <summary>
        /// Returns the number of rows the same filter matches, for use with
        /// GetPagedMidPfjAssinaturaSat. Count runs the query immediately instead of returning a
        /// deferred one.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidPfjAssinaturaSatQueryCustomAuthorization()]
        [MidPfjAssinaturaSatQueryCustomAuthorizationAuto()]
        public int GetMidPfjAssinaturaSatCounting(String serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            String filter = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidPfjAssinaturaSat), true);

            ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref filter, parameters, "", "it", 0);

            // Uses the same economic-group rules as the paged query, so the count and the pages
            // agree.
            String economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ_ASSINATURA_SAT", "it.MID_PFJ.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;

            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = this.ObjectContext.MID_PFJ_ASSINATURA_SAT.Where(filter, parameters.ToArray());

            // The anonymous projection does not change the count. The SQL counts filtered
            // MID_PFJ_ASSINATURA_SAT rows.
            return query.Select(entity => new { entity, entity.MID_PFJ }).Count();
        }

        #endregion

        #region UpdateMidPfjAssinaturaSat

        [Update()]
        [MidPfjAssinaturaSatUpdateCustomAuthorization()]
        [MidPfjAssinaturaSatUpdateCustomAuthorizationAuto()]
        public void UpdateMidPfjAssinaturaSat(MidPfjAssinaturaSat entity)
        {
            // The name is compared with != because only this exact operation has had its
            // attributes run by the framework. Any other caller triggers the Auto check.
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidPfjAssinaturaSat"))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            // Stages the update on the shared context with no original entity. The actual save
            // happens when PersistChangeSet runs.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        #endregion

        #region InsertMidPfjAssinaturaSat

        [Insert()]
        [MidPfjAssinaturaSatInsertCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatInsertCustomAuthorization()]
        public void InsertMidPfjAssinaturaSat(MidPfjAssinaturaSat entity)
        {
            // Runs the Insert Auto attribute when the method is not the invoked operation and
            // IsSecure is still false.
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidPfjAssinaturaSat"))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            // Stages the insert only. Submit later calls RefreshKeys so the entity gets the key
            // the database generated.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        #endregion

        #region DeleteMidPfjAssinaturaSat

        [Delete()]
        [MidPfjAssinaturaSatDeleteCustomAuthorizationAuto()]
        [MidPfjAssinaturaSatDeleteCustomAuthorization()]
        public void DeleteMidPfjAssinaturaSat(MidPfjAssinaturaSat entity)
        {
            // Runs the Delete Auto attribute when the method is not the invoked operation and
            // IsSecure is still false.
            if ((!this.IsSecure) && ((this.AuthorizationContext == null) || ((this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidPfjAssinaturaSat"))))
            {
                AuthorizationResult result = new MidPfjAssinaturaSatDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                this.IsSecure = true;
            }

            // Stages the deletion with no original entity. It is removed from the database only
            // when the change set is persisted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region Generar Assinatura

        /// <summary>
        /// Método que rotorna a assinatura
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String GerarAssinatura(String CnpjCpfE, String CnpjCpfSH)
        {
            // Atualiza todos os clientes na tabela MID_PFJ
            using (MidPfjRules mid = new MidPfjRules())
            {
                // Runs with only CnpjCpfE supplied. The using block disposes the rules object
                // before signature generation starts, so the update is finished first.
                mid.Atualiza_Todos_Clientes(null, null, null, CnpjCpfE);
            }

            MidAssinaturaSATRules _midAssinaturaSATRules = new MidAssinaturaSATRules();
            // Returns whatever string GerarAssinaturaRet produces for the two documents, with no
            // further processing.
            String result = _midAssinaturaSATRules.GerarAssinaturaRet(CnpjCpfE, CnpjCpfSH);
            return result;
        }

        #endregion

        #region Busca CNPJ SOFTWARE HOUSE no TCS

        /// <summary>
        /// Reads the parameter named by _parametro_cnpj_spftware_house. Three outcomes: missing
        /// parameter throws, empty value returns "", and any other value is returned trimmed.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String SearchCnpjSoftwareHouse()
        {
            using (TcsParametrosRules _tcsParametrosRules = new TcsParametrosRules())
            {
                // The true argument is passed to Parametro unchanged. A null result means the
                // parameter does not exist.
                TcsParametrosRules.Parametro_Valor parametro = _tcsParametrosRules.Parametro(_parametro_cnpj_spftware_house, true);
                if (parametro != null)
                {
                    if (!parametro.ValorParametro.IsNullOrEmpty())
                    {
                        // Trim removes surrounding whitespace. For example, " 12345 " is returned
                        // as "12345".
                        return parametro.ValorParametro.Trim().ToString();
                    }
                }
                else
                {
                    // The message places the parameter name between line breaks. RIA reports this
                    // exception to the client as an operation error.
                    throw new ArgumentException(String.Format(_message_parametro_invalid, _escape, _parametro_cnpj_spftware_house, _escape));
                }

                // Reached only when the parameter exists but its value is null or empty.
                return "";
            }
        }

        #endregion
        #endregion        
    }
}
