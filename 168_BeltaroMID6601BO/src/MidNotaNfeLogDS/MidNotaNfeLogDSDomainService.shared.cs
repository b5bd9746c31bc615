/*
 * Exposes MidNotaNfeLog records and two lookup projections as a RIA Services domain service over
 * the Entity Framework context MID6601, with queries, metadata, cached searches and
 * insert/update/delete. Reads compose an Entity SQL filter from a serialized EntitySearch plus an
 * economic-group restriction, then return a deferred IQueryable projection. Writes go through
 * Submit: base.Submit runs the CRUD methods and calls PersistChangeSet, which opens a
 * TransactionScope held in a field. Submit then refreshes keys, optionally records
 * temporary-to-real key pairs for SaveEntities, and completes and disposes the scope. Callers
 * outside the framework must call Initialize before Submit, as the SubmitData overloads do.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;
using Beltaro.Resources.Localization;
using System.Web;
using System.ComponentModel.DataAnnotations;

#endregion

namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    [DomainIdentifier("ProcessorOverviewMidNotaNfeLogDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [MidNotaNfeLogDSDomainServiceCustomAuthorization]
    public partial class MidNotaNfeLogDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Holds the temporary-to-real key pairs gathered by Submit while SaveEntities runs. The
        /// same list instance is cleared at the start of every SaveEntities call and returned by
        /// reference, so a list returned earlier is emptied by the next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        /// <summary>
        /// Read by Submit to decide whether to capture keys. It is true only while the Submit
        /// started by SaveEntities is running.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Optional context supplied by a caller. When it is null, CreateObjectContext builds one
        /// and caches it here, so every later ObjectContext access on this instance shares the same
        /// context.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Used only when no context was supplied. The parameterless and headers-only constructors
        /// pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Once true, the CRUD methods skip their explicit authorization check. They set it after
        /// the first successful check, and nothing in this class sets it back.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Forwarded to ExtendedMID6601 when this service creates its own context. It may be null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Every constructor chains into the three-argument one, filling the parameters it lacks
        /// with "" or null.
        /// </summary>
        public MidNotaNfeLogDSDomainService()
            :
            this("", null, null)
        { }

        public MidNotaNfeLogDSDomainService(string connectionString)
            :
            this(connectionString, null, null)
        { }

        public MidNotaNfeLogDSDomainService(Dictionary<string, string> headers)
            :
            this("", null, headers)
        { }

        public MidNotaNfeLogDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            :
            this("", dataContext, headers)
        { }

        /// <summary>
        /// Only stores the values and builds no context yet. If dataContext is non-null,
        /// connectionString and Headers are never used to build a context.
        /// </summary>
        public MidNotaNfeLogDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers) 
            : 
            base()
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one ChangeSet with key capture switched on and returns the
        /// captured pairs. An entry yields a pair only when the submit had no errors and a
        /// transaction scope was opened. Example: inserting one entity with temporary key -1 that
        /// the database assigns 57 returns one mapping with TempValue -1 and RealValue 57.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing before switching capture on keeps pairs from an earlier call out of this
            // result.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #region Initialization

        private bool _isInitialized = false;

        /// <summary>
        /// The guard makes repeated calls harmless: SubmitData calls Initialize on every use, but
        /// only the first context passed is kept and the AuthorizationContext is built once.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // The CRUD methods read this context. A null AuthorizationContext is one of the
                // conditions that makes them run their manual authorization check.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaNfeLogDSServiceProvider((MidNotaNfeLogDSDomainService)this));

                this._isInitialized = true;
            }
        }

        #endregion

        /// <summary>
        /// The base class calls this to obtain ObjectContext. A supplied context is returned
        /// unchanged; otherwise an ExtendedMID6601 is built once from the connection string and
        /// headers and then reused.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);
                // The timeout is in seconds, so Int32.MaxValue lets long commands run without a
                // practical limit.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        /// <summary>
        /// Returns the change set stored by the most recent Submit, after AdjustHierarchyForSaving.
        /// It is null before any Submit.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext creates the context through CreateObjectContext on first use.
        /// </summary>
        [Ignore()]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Stages one change directly on the context, bypassing Submit, authorization and the
        /// transaction scope. Nothing is saved until SaveCustomChanges runs, and both entities must
        /// be the data-layer Entity type or the casts throw.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ((Beltaro.Data.Entity)changedEntity).ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A single change becomes entry id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            // The ChangeOperation is converted to DomainOperation by member name. Enum.Parse
            // throws ArgumentException for a name DomainOperation lacks.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            // Submit needs an initialized service, so Initialize must run first.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Converts each change into an entry whose id is its list index (0 to n-1), then submits
        /// them all as one change set. An empty list returns before Initialize runs.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Persists whatever AddCustomChanges staged and accepts those changes on the context.
            // This save runs outside the TransactionScope that Submit uses.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Custom Code

        /// <summary>
        /// Returning false makes Submit return false before base.Submit, so nothing is authorized,
        /// applied or saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called at the end of Submit, after the transaction scope has been disposed, whenever
        /// Submit did not throw or return early.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside PersistChangeSet after the scope is opened and before the base save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called inside the still-open scope just before Complete, and only when the change set
        /// has no errors.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// The change set returned here replaces the input for the whole Submit and is what
        /// GetChangeSet later returns.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion

        /// <summary> Submits the changes represented in the specified ChangeSet by adding, removing, and updating entities. </summary>
        /// <param name="changeSet">The set of entity changes to submit</param>
        /// <returns>The submission operation result as a boolean value for success and a collection of entity insert, update, and delete operations performed as a result of the operation</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // The adjusted set is stored before validation, so GetChangeSet reflects it even
                // when validation rejects the submit.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                // base.Submit invokes the Insert/Update/Delete methods and PersistChangeSet. The
                // scope that PersistChangeSet opens stays open here, so key refresh and the hooks
                // below run in the same transaction.
                result = base.Submit(changeSet);
                // A scope exists only if PersistChangeSet ran. With entry errors or no scope,
                // nothing is completed, and disposing the scope in finally rolls back.
                if (!changeSet.HasError && transactionScope.IsNotNull())
                {
                    object realValue = null, tempValue = null;
                    string keyName = String.Empty;

                    foreach (ChangeSetEntry csEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, so a composite key records only
                            // its first part.
                            keyName = csEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys so the value is still the one the client
                            // sent.
                            tempValue = csEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserted data-layer entities get their keys refreshed from the
                        // store.
                        if (csEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(csEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)csEntry.Entity).RefreshKeys();
                        }

                        // Mapeamento chaves temporárias
                        if (_controlKeyMapping)
                        {
                            // Read after the refresh. For updates and deletes the key does not
                            // change, so TempValue equals RealValue; for inserts it holds the
                            // database-assigned value.
                            realValue = csEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = csEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }
                    OnTransactedChanges(changeSet);

                    // Commits the transaction opened in PersistChangeSet.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a DomainException from an authorization check, is
                // rethrown as a DomainException. It carries the original message, and its inner
                // exception is the original's inner exception rather than the original itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Always runs, so the scope is released on success, failure or early return.
                // Resetting the field lets the next Submit's PersistChangeSet start a new scope.
                if (transactionScope.IsNotNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            OnSavedChanges(changeSet);
            return result;
        }

        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Shared between the two save steps: PersistChangeSet creates it, and Submit completes and
        /// disposes it.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Opens a ReadCommitted scope with Required, so the save joins an ambient transaction if
        /// one exists or starts a new one. The scope is deliberately left open for Submit to
        /// finish.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        #region LookUpMnotaCc

        /// <summary>
        /// The four LookUpMnotaCc entry points all forward to GetLookUpMnotaCc. The Json variants
        /// differ only in being marked HasSideEffects = false.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaCc> GetAllJsonLookUpMnotaCc()
        {
            return this.GetLookUpMnotaCc(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaCc> GetAllLookUpMnotaCc()
        {
            return this.GetLookUpMnotaCc(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaCc> GetLookUpMnotaCcByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnotaCc(String.Empty, String.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaCc> GetJsonLookUpMnotaCc(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnotaCc(propertyName, serializedPropertyValue, String.Empty);
        }

        // Create Side-Effects
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaCc> GetLookUpMnotaCc(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, an empty search over MID_NOTA_CC is used. EntityName is
            // always overwritten, whatever the deserialized search held.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_NOTA_CC" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnotaCc";

            // The single-property filter applies only when both the property name and its
            // serialized value are non-empty.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the added condition to any existing expressions with &&.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % compares with Like and any other value with ==. For
                // example, "AB%" gives Like and 42 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = String.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            // Filter text and its parameters are produced only when there are expressions. The
            // field names are first mapped against the LookUpMnotaCc type.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>(new EntitySearch[] {entitySearch});
                searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpMnotaCc), true);
                ObjectContextExtensions.GetEntityQueryExpression(searches, ref filter, objectParameters, "");
            }

            // The economic-group restriction reaches the group through
            // it.MNOTA.MNOTA_NFE_LISTA.TBC_GRUPO_ECONOMICO. A result of "true" means no
            // restriction is added.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_CC", "it.MNOTA.MNOTA_NFE_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // Example: a filter "it.CORRECAO = @p0" with group filter G becomes "(it.CORRECAO =
            // @p0) And G".
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? String.Empty : "(" + filter + ") And ") + economicGroupFilter;

            // An empty filter would not be a valid Entity SQL predicate, so "true" is used to
            // match every row.
            if (filter.IsNullOrEmpty())
                filter = "true";

            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_CC> mID_NOTA_CCQuery = this.ObjectContext.MID_NOTA_CC.Where(filter, objectParameters.ToArray<ObjectParameter>());

            // Only composes the projection. The database is queried when the caller or framework
            // enumerates the result.
            var query =
                from entity in mID_NOTA_CCQuery
                select new LookUpMnotaCc()
                {
                    Correcao = entity.CORRECAO,
					IdNotaCc = (Int32?)entity.ID_NOTA_CC,
                };
            return query;
        }
        
        #endregion
        
        #region LookUpMservicoDetalhe
        
        /// <summary>
        /// The four LookUpMservicoDetalhe entry points forward to GetLookUpMservicoDetalhe,
        /// differing only in HasSideEffects and in which arguments they pass.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetAllJsonLookUpMservicoDetalhe()
        {
            return this.GetLookUpMservicoDetalhe(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetAllLookUpMservicoDetalhe()
        {
            return this.GetLookUpMservicoDetalhe(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMservicoDetalhe> GetLookUpMservicoDetalheByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMservicoDetalhe(String.Empty, String.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMservicoDetalhe> GetJsonLookUpMservicoDetalhe(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMservicoDetalhe(propertyName, serializedPropertyValue, String.Empty);
        }

		#endregion
        
        #region LookUpMnotaNfe
        
        /// <summary>
        /// The four LookUpMnotaNfe entry points forward to GetLookUpMnotaNfe, differing only in
        /// HasSideEffects and in which arguments they pass.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfe> GetAllJsonLookUpMnotaNfe()
        {
            return this.GetLookUpMnotaNfe(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfe> GetAllLookUpMnotaNfe()
        {
            return this.GetLookUpMnotaNfe(String.Empty, String.Empty, String.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfe> GetLookUpMnotaNfeByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnotaNfe(String.Empty, String.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnotaNfe> GetJsonLookUpMnotaNfe(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnotaNfe(propertyName, serializedPropertyValue, String.Empty);
        }

        // Create Side-Effects
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnotaNfe> GetLookUpMnotaNfe(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same pipeline as GetLookUpMnotaCc, but over MID_NOTA_NFE.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_NOTA_NFE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnotaNfe";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null) && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filter = String.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>(new EntitySearch[] {entitySearch});
                searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpMnotaNfe), true);
                ObjectContextExtensions.GetEntityQueryExpression(searches, ref filter, objectParameters, "");
            }

            // MID_NOTA_NFE holds the group reference itself, so the path is
            // it.TBC_GRUPO_ECONOMICO.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFE", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? String.Empty : "(" + filter + ") And ") + economicGroupFilter;

            if (filter.IsNullOrEmpty())
                filter = "true";

            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_NFE> mID_NOTA_NFEQuery = this.ObjectContext.MID_NOTA_NFE.Where(filter, objectParameters.ToArray<ObjectParameter>());

            var query =
                from entity in mID_NOTA_NFEQuery
                select new LookUpMnotaNfe()
                {
					// Projected as non-nullable Int32.
					IdNota = (Int32)entity.ID_NOTA,
                };
            return query;
        }
        
        #endregion
        
        #region Busca MetaData

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the entity and the method names a client uses to
        /// clear, page and count it. Any entityName other than the exact type name yields a
        /// serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> refList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
            
            // Only this exact full type name produces an entry.
            if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog" }))
			{
				refList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "MidNotaNfeLog",
					NameSpace = "Beltaro.MID6601.BO.MidNotaNfeLogDS",
					ParentClassName = null,
					DisplayName = "MidNotaNfeLog",
					ClearMethodName = "ClearMidNotaNfeLog",
					QueryMethodName = "GetPagedMidNotaNfeLog",
					CountingMethodName = "GetMidNotaNfeLogCounting",
					Properties = Beltaro.Tools.ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfeLogDS.MidNotaNfeLog"), false)
				});
			}

            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(refList);
        }

        #endregion
    
        #region Clear methods

        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfeLog> ClearJsonMidNotaNfeLog()
        {
            return this.ClearMidNotaNfeLog();
        }

        /// <summary>
        /// Returns one default MidNotaNfeLog as a blank template without touching the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfeLog> ClearMidNotaNfeLog()
        {
            List<MidNotaNfeLog> ret = new List<MidNotaNfeLog>();            
            ret.Add(new MidNotaNfeLog());
            return ret;
        }

        #endregion
        
        #region SearchGetAllNormal (Authorization) Methods                
        
        /// <summary>
        /// These Json query variants carry both authorization attributes and forward to the
        /// matching query method.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfeLogQueryCustomAuthorization]        
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLog()
        {         
            return this.GetMidNotaNfeLog();
        }
        
        [Query(HasSideEffects = false)]        
        [MidNotaNfeLogQueryCustomAuthorization]        
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogNoAssociations()
        {         
            return this.GetMidNotaNfeLogNoAssociations();
        }
        
        #endregion
                
        #region Busca por EntitySearchId

        /// <summary>
        /// Adiciona a pesquisa na memória cache na sessão
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search text in the web cache under the Guid's string form, with the value
            // 8 passed unchanged to WebCacheHelper. This is the key that the ByEntitySearchId
            // queries and RemoveEntitySearchId look up, so a client registers a search first and
            // then queries by its id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove a pesquisa que está na memória cache da sessão
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Efetua a busca no banco de dados baseando-se nos parâmetros existentes na memória cache pelo entitySearchId.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null when nothing is cached under the id or the entry is not a
            // string, and that null is passed on.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidNotaNfeLogByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Efetua a busca no banco de dados baseando-se nos parâmetros existentes na memória cache pelo entitySearchId.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    
        #region SearchGetByExample methods

        [Ignore()]
        public IEnumerable<MidNotaNfeLog> GetMidNotaNfeLogByExample(MidNotaNfeLog entity)
        {
            // Turns the sample entity's values into searches and serializes them, so searches by
            // example reuse the same string-based search path as client searches.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNfeLogByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<MidNotaNfeLog> GetMidNotaNfeLogByExampleNoAssociations(MidNotaNfeLog entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidNotaNfeLogQueryCustomAuthorization]     
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaNfeLogByEntitySearch(serializedEntitySearch);
        }              
        
        [Query(HasSideEffects = false)]        
        [MidNotaNfeLogQueryCustomAuthorization]
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }   
        
        #endregion
        #region SearchGetPaged methods

        /// <summary>
        /// Forwards paging arguments unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        [MidNotaNfeLogQueryCustomAuthorization]
        public IQueryable<MidNotaNfeLog> GetJsonPagedMidNotaNfeLog(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaNfeLog(serializedEntitySearch, skip, take);
        }
        
        #endregion
    
        #region CRUD methods

        /// <summary>
        /// When IsSecure is false and this method is not the operation the framework is currently
        /// invoking, the Auto authorization attribute is evaluated by hand. A call from other code
        /// or inside a larger submit is therefore still checked.
        /// </summary>
        [Update]
        [MidNotaNfeLogUpdateCustomAuthorization]
        [MidNotaNfeLogUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaNfeLog(MidNotaNfeLog entity)
        {
            if (this.IsSecure.Equals(false))
            {
                if (this.AuthorizationContext.IsNull() ||
                    this.ServiceContext.IsNull() ||
                    this.ServiceContext.Operation.IsNull() ||
                    !this.ServiceContext.Operation.Name.Equals("UpdateMidNotaNfeLog"))
                {
                    // A denied result throws DomainException with the attribute's message, so the
                    // change is never applied.
                    AuthorizationResult result = new MidNotaNfeLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // After one pass, later CRUD calls on this instance skip the check. Example:
                    // in a submit of three updates, only the first runs Authorize.
                    this.IsSecure = true;
                }
            }

            ((Beltaro.Data.Entity)entity).ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Follows the same authorization pattern as UpdateMidNotaNfeLog, checking against the
        /// operation name InsertMidNotaNfeLog.
        /// </summary>
        [Insert]
        [MidNotaNfeLogInsertCustomAuthorization]
        [MidNotaNfeLogInsertCustomAuthorizationAuto]
        public void InsertMidNotaNfeLog(MidNotaNfeLog entity)
        {
            if (this.IsSecure.Equals(false))
            {
                if (this.AuthorizationContext.IsNull() ||
                    this.ServiceContext.IsNull() ||
                    this.ServiceContext.Operation.IsNull() ||
                    !this.ServiceContext.Operation.Name.Equals("InsertMidNotaNfeLog"))
                {
                    AuthorizationResult result = new MidNotaNfeLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            ((Beltaro.Data.Entity)entity).ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Follows the same authorization pattern as UpdateMidNotaNfeLog, checking against the
        /// operation name DeleteMidNotaNfeLog.
        /// </summary>
        [MidNotaNfeLogDeleteCustomAuthorization]
        [MidNotaNfeLogDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidNotaNfeLog(MidNotaNfeLog entity)
        {
            if (this.IsSecure.Equals(false))
            {
                if (this.AuthorizationContext.IsNull() ||
                    this.ServiceContext.IsNull() ||
                    this.ServiceContext.Operation.IsNull() ||
                    !this.ServiceContext.Operation.Name.Equals("DeleteMidNotaNfeLog"))
                {
                    AuthorizationResult result = new MidNotaNfeLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            ((Beltaro.Data.Entity)entity).ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
