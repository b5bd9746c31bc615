/*
 * Exposes the LX_CONFIG_BLOCOX and LX_CONFIG_VERSAO_UF tables as WCF RIA domain operations: plain,
 * paged, counted and search-driven queries, plus insert, update and delete handlers. All of them
 * share one lazily created ObjectContext. Read operations project table rows into LxConfigBlocox
 * and LxConfigVersaoUf objects and add the computed TabelaRep and FiltroRep fields. They then
 * apply conditions on those fields as LINQ Where clauses after the projection and pass the query
 * to the entity type's OnSearching hook. Writes go through Submit, which wraps the framework
 * pipeline, completes the TransactionScope that PersistChangeSet opens, and can record
 * temporary-to-real key pairs for SaveEntities. IsSecure is shared state: the first successful
 * manual authorization sets it, and every later operation on the same instance then skips its own
 * check.
 */
namespace Beltaro.ETL9001.BO.LjEtlBlocoX
{
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;

    // Implements application logic using the LxConfigBlocox entity type.
    [EnableClientAccess()]
    [LjEtlBlocoXDomainServiceCustomAuthorization()]
    [global::System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlBlocoXDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlBlocoXDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Once true, every query and write method on this instance skips its manual authorization
        /// block. The methods set it after a successful Auto attribute check, and because it is
        /// public, a caller can also set it before calling them.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Only CreateObjectContext reads this, passing it to the ExtendedPOS9502 constructor when
        /// it builds the context itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// True only while SaveEntities is inside its Submit call. It switches on the branch in
        /// Submit that records one key mapping per change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities. The same list instance is cleared and
        /// reused on each SaveEntities call, so a list returned earlier is emptied by the next
        /// call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// The last change set passed to Submit, stored after AdjustHierarchyForSaving. It is
        /// assigned before validation, so it is set even when Submit then returns false or throws.
        /// GetChangeSet returns it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet, then completed and disposed by Submit. It is null between
        /// submits and stays null when the framework pipeline ends before persisting.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// All shorter constructors chain to the full one. The parameterless one passes an empty
        /// connection string and no context or headers, so CreateObjectContext later builds
        /// ExtendedPOS9502 from an empty string.
        /// </summary>
        public LjEtlBlocoXDomainService() : this("", null, null) { }
        public LjEtlBlocoXDomainService(string connectionString) : this(connectionString, null, null) { }
        public LjEtlBlocoXDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LjEtlBlocoXDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Only stores the arguments; no context is created until the base class asks
        /// CreateObjectContext for one. When dataContext is not null it is used as given, and
        /// connectionString and Headers are never applied to it.
        /// </summary>
        public LjEtlBlocoXDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        /// <summary>
        /// Submits the given entries as one change set and returns the key pairs that Submit
        /// collects: one DataKeyMapping per entry, with the key value read before and after
        /// RefreshKeys. An empty list returns null, not an empty list. Ignore keeps the method out
        /// of the exposed operations, so only server code can reach it.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            // The list is cleared before the flag is set, so the returned list holds only this
            // call's mappings. The flag must be true before Submit runs, because Submit checks it
            // for every entry.
            _keyMappings.Clear(); _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            // Reset so that later Submit calls, whether from the framework or from SubmitData,
            // collect no mappings.
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// The _isInitialized guard lets only the first call through, so base.Initialize and the
        /// AuthorizationContext built on LjEtlBlocoXServiceProvider run once per instance. A later
        /// Initialize with a different context is ignored here. SubmitData calls base.Initialize
        /// directly and so bypasses this guard.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Create a new AuthorizationContext and pass it to the domain service. The context is initialized
                // with a service provider that gives this DomainService access to the authorization rules.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlBlocoXServiceProvider(this));
                _isInitialized = true;
            }
        }

        #region "POS9502"

        /// <summary>
        /// Holds either the context passed to the constructor or the one CreateObjectContext
        /// builds. Once set, it is returned on every later request.
        /// </summary>
        private Beltaro.POS9502.EDM.POS9502 dataContext;
        /// <summary>
        /// Used only when no context was passed in. The shorter constructors supply an empty string
        /// for it.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Set after the first Initialize completes, and never cleared.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// The base class calls this when ObjectContext is first used. It returns the injected
        /// context unchanged, or builds an ExtendedPOS9502 from connectionString and Headers and
        /// keeps it in dataContext for the rest of the instance's life.
        /// </summary>
        protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(connectionString, this.Headers);
                // CommandTimeout is in seconds, so Int32.MaxValue lets commands run without a
                // practical limit. This is set only on contexts built here, not on injected ones.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #endregion "POS9502"

        #region Support Methods

        /// <summary>
        /// Returns the change set stored by the last Submit, or null if Submit has not run yet. The
        /// value is not cleared when a submit ends.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext makes the base class call CreateObjectContext on first use, so
        /// this call also builds the context if none exists yet.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public Beltaro.POS9502.EDM.POS9502 GetEDM()
        {
            return this.ObjectContext;
        }
        /// <summary>
        /// Stages a change on the shared context through the entity's ApplyChanges without saving
        /// it. SaveCustomChanges must follow to write it. No authorization block runs on this path.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one entity in a change set entry with id 0 and sends it through Submit, so the
        /// transaction, the hooks and the DomainException wrapping all apply.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name through Enum.Parse,
            // so both enums must share names. A name missing from DomainOperation makes Enum.Parse
            // throw ArgumentException before anything is submitted.
            ChangeSetEntry[] list = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity,(DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Calls base.Initialize directly, which bypasses the override's _isInitialized guard
            // and the AuthorizationContext setup it performs.
            base.Initialize(context);
            this.Submit(new ChangeSet(list));
        }

        /// <summary>
        /// Empty input returns without initializing or submitting anything. Each EntityChange
        /// becomes an entry whose id is its list position, so three changes get ids 0, 1 and 2 and
        /// are saved in one change set and one transaction.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> list = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Uses the same by-name enum conversion as the single-entity overload, so one
                // unknown operation name throws before any entry is submitted.
                list.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            // As in the single-entity overload, initialization goes to the base class directly and
            // not through the guarded override.
            base.Initialize(context);
            this.Submit(new ChangeSet(list));
        }

        /// <summary>
        /// Writes everything staged on the context, for example by AddCustomChanges, and accepts
        /// the changes after the save. It does not go through Submit, so no TransactionScope, hooks
        /// or key mapping are involved.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }


        /// <summary>
        /// Returns true for every change set, so Submit never stops here. A false result would make
        /// Submit return false before base.Submit runs and before any transaction opens.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        /// <summary>
        /// Called by Submit after validation and before base.Submit, outside any TransactionScope.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Called after the finally block, only when Submit reached base.Submit and no exception
        /// left it.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        /// <summary>
        /// Called by PersistChangeSet right after the TransactionScope opens, so work done here
        /// runs inside that scope.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called in the success branch just before transactionScope.Complete, so its work is part
        /// of the transaction that is about to be committed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged. Submit stores the result both as the working change
        /// set and in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }


        /// <summary>
        /// Runs the framework submit pipeline inside the TransactionScope that PersistChangeSet
        /// opens, and commits only when the change set has no errors. The order is: adjust and
        /// store the change set, validate, OnSavingChanges, base.Submit, then key refresh, optional
        /// key mapping, OnTransactedChanges and Complete. The finally block always disposes the
        /// scope, and OnSavedChanges runs only on a normal exit after base.Submit.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Keeps base.Submit's result; it stays false when validation returns false.
            bool blnReturn = false;

            try
            {
                // The assignment happens before validation, so GetChangeSet reflects this change
                // set even if Submit fails from here on.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;
                OnSavingChanges(changeSet);

                // The framework pipeline calls PersistChangeSet from inside this call, and that is
                // where transactionScope is created. If the pipeline ends before persisting, the
                // field stays null.
                blnReturn = base.Submit(changeSet);

                // Both conditions are needed to commit. A change set with errors, or a run that
                // never opened a scope, skips the key work and Complete, and the disposal in
                // finally then ends the transaction without committing.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // key, tempKey and resultKey carry over between iterations. They are written
                    // only while _controlKeyMapping is true.
                    object resultKey = null, tempKey = null;
                    string key = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Takes the name of the first key property of the entity's runtime
                            // type. A type with no key properties makes First throw
                            // InvalidOperationException, which the catch turns into a
                            // DomainException.
                            key = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so it holds the key value the entity had
                            // when it arrived.
                            tempKey = changeSetEntry.Entity.GetPropertyValue(key);
                        }

                        // Only entries that are Entity instances with an Insert operation get
                        // RefreshKeys, and this happens after base.Submit has persisted them.
                        // Updates and deletes keep their key values untouched.
                        if ((changeSetEntry.Entity is Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
                            (changeSetEntry.Entity as Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // For entries that were not refreshed, both reads come from the same
                            // unchanged entity, so RealValue and TempValue match. Example: an
                            // inserted entity whose key read 0 before RefreshKeys and 57 after
                            // produces TempValue 0 and RealValue 57.
                            resultKey = changeSetEntry.Entity.GetPropertyValue(key);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = resultKey, TempValue = tempKey });
                        }
                    }

                    // Runs inside the still-open scope, after all keys are refreshed.
                    OnTransactedChanges(changeSet);
                    // Complete marks the transaction to commit when the scope is disposed in
                    // finally. Reaching Dispose without this call ends the transaction without
                    // committing it.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the pipeline, the hooks or the key mapping, is
                // rethrown as a DomainException. It is built from the caught exception's Message
                // and InnerException, not from the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit path. Disposing and clearing the field closes this submit's
                // scope, so the next PersistChangeSet opens a new one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Skipped when an exception propagates and when validation returned early. It is
            // reached even when the change set had errors and nothing was committed.
            OnSavedChanges(changeSet);

            return blnReturn;
        }

        /// <summary>
        /// Opens the TransactionScope before the base class saves and leaves it open on return.
        /// Submit completes the scope only after key mapping succeeds, and disposes it in every
        /// case.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts a new one. The isolation level is ReadCommitted.
            transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            // If the base save throws, transactionScope stays set, so Submit's finally block still
            // disposes it.
            bool returnValue = base.PersistChangeSet();

            return returnValue;
        }

        #endregion

#region "Metadata"
        #region "Json"
        /// <summary>
        /// Returns the same result as GetMetaData. HasSideEffects false lets the framework serve
        /// this through GET requests, while GetMetaData is marked as having side effects.
        /// </summary>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        #endregion

        /// <summary>
        /// Builds a BeltaroEntityReferenceInfo for each entity type whose full name matches
        /// entityName through InList, then serializes the list with SerializationManager.
        /// ClearMethodName, QueryMethodName and CountingMethodName name operations of this class. A
        /// name that matches neither type returns the serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> lstEntReferenceInfo = new List<BeltaroEntityReferenceInfo>();
            
            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and mscorlib. LxConfigBlocox must therefore be in this assembly, or
            // GetType returns null.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox"))
                lstEntReferenceInfo.Add(new BeltaroEntityReferenceInfo { ClassName = "LxConfigBlocox", NameSpace = "Beltaro.ETL9001.BO.LjEtlBlocoX", ParentClassName = null, DisplayName = "LxConfigBlocox", ClearMethodName = "ClearLxConfigBlocox", QueryMethodName = "GetPagedLxConfigBlocox", CountingMethodName = "GetLxConfigBlocoxCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox").GetFunctionalPoints(false) });

            // Both checks are independent ifs, so an entityName that InList matches against both
            // names adds two entries.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf"))
                lstEntReferenceInfo.Add(new BeltaroEntityReferenceInfo { ClassName = "LxConfigVersaoUf", NameSpace = "Beltaro.ETL9001.BO.LjEtlBlocoX", ParentClassName = null, DisplayName = "LxConfigVersaoUf", ClearMethodName = "ClearLxConfigVersaoUf", QueryMethodName = "GetPagedLxConfigVersaoUf", CountingMethodName = "GetLxConfigVersaoUfCounting", Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf").GetFunctionalPoints(false) });

            // The serialized list is what the client receives; this method does not query the
            // database.
            return Beltaro.Tools.SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lstEntReferenceInfo);
        }
#endregion

        #region "LxConfigBlocox"

        #region "Get Json"
        /// <summary>
        /// Returns the same single-item list as ClearLxConfigBlocox, under a query that
        /// HasSideEffects false makes available over GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        
        public IEnumerable<LxConfigBlocox> ClearJsonLxConfigBlocox()
        {
            return this.ClearLxConfigBlocox();
        }

        #endregion Get Json

        #region "Get"
        /// <summary>
        /// Returns a list with exactly one new LxConfigBlocox holding its default property values.
        /// It does not touch the database and has no manual authorization block. GetMetaData lists
        /// it as the ClearMethodName.
        /// </summary>
        [Query(HasSideEffects = true)]
        
        public IEnumerable<LxConfigBlocox> ClearLxConfigBlocox()
        {
            return new List<Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox> { new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox() };
        }

        #endregion Get

        #endregion LxConfigBlocox

        #region "LxConfigVersaoUf"

        #region "Get Json"
        /// <summary>
        /// Returns the same single-item list as ClearLxConfigVersaoUf, available over GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        
        public IEnumerable<LxConfigVersaoUf> ClearJsonLxConfigVersaoUf()
        {
            return this.ClearLxConfigVersaoUf();
        }

        #endregion Get Json

        #region "Get"
        /// <summary>
        /// Returns one default-constructed LxConfigVersaoUf in a list, without database access.
        /// GetMetaData lists it as the ClearMethodName for LxConfigVersaoUf.
        /// </summary>
        [Query(HasSideEffects = true)]
        
        public IEnumerable<LxConfigVersaoUf> ClearLxConfigVersaoUf()
        {
            return new List<Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf> { new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf() };
        }

        #endregion Get

        #endregion LxConfigVersaoUf

        #region "Queries"

#region "LxConfigBlocox"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigBlocox. Because this name is in that method's allowed list, a
        /// client call through here skips the manual Auto check and relies on the framework's
        /// attribute checks.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetJsonLxConfigBlocox()
        {
            return GetLxConfigBlocox();
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Returns every LX_CONFIG_BLOCOX row as an LxConfigBlocox, unordered, with no filter
        /// beyond what OnSearching adds. The query is deferred and runs only when enumerated.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetLxConfigBlocox()
        {
            // The manual check covers calls that did not arrive as this operation, such as server
            // code or another operation delegating here, where the framework did not evaluate this
            // method's attributes.
            if (!IsSecure)
            {
                // Commas wrap the names on both sides so the match is exact.
                // GetLxConfigBlocoxNoAssociations produces ",GetLxConfigBlocoxNoAssociations,",
                // which is not in the string, so it triggers the check; GetJsonLxConfigBlocox
                // matches and skips it. A missing AuthorizationContext, ServiceContext or
                // Operation also forces the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigBlocox,GetJsonLxConfigBlocox,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxQueryCustomAuthorizationAutoAttribute();

                    // Authorize receives this service instance. Any result other than
                    // AuthorizationResult.Allowed stops the query with a DomainException carrying
                    // the result's ErrorMessage.
                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    // Marks the whole instance as checked, so later query and write methods on it
                    // skip their own blocks, even for the other entity type.
                    this.IsSecure = true;
                }
            }

            // TabelaRep is always the table name, and FiltroRep is the key column's label and
            // value joined together: a row with UF SP gets FiltroRep UF=SP.
            var query = from entity0 in this.ObjectContext.LX_CONFIG_BLOCOX
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox
                        {
                            DataInicio = entity0.DATA_INICIO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Uf = entity0.UF,
                            UrlConsulta = entity0.URL_CONSULTA,
                            UrlEnvio = entity0.URL_ENVIO,
                            TabelaRep = "LX_CONFIG_BLOCOX",
							FiltroRep = "UF=" + entity0.UF,
                        };
                        
            // OnSearching receives the query by reference and may replace it. The flag is false
            // here and true in the NoAssociations variant, and the list is null because this query
            // has no search conditions.
            LxConfigBlocox.OnSearching(ref query, false, null);
            return query;
        }

        #endregion Get

#region "No Associations"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigBlocoxNoAssociations. That method's allowed list contains this
        /// name, so the manual check is skipped.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetJsonLxConfigBlocoxNoAssociations()
        {
            return GetLxConfigBlocoxNoAssociations();
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Uses the same projection and authorization pattern as GetLxConfigBlocox, with its own
        /// pair of allowed names. The only other difference is the true passed to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetLxConfigBlocoxNoAssociations()
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigBlocoxNoAssociations,GetJsonLxConfigBlocoxNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            var query = from entity0 in this.ObjectContext.LX_CONFIG_BLOCOX
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox
                        {
                            DataInicio = entity0.DATA_INICIO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Uf = entity0.UF,
                            UrlConsulta = entity0.URL_CONSULTA,
                            UrlEnvio = entity0.URL_ENVIO,
                            TabelaRep = "LX_CONFIG_BLOCOX",
							FiltroRep = "UF=" + entity0.UF,
                        };
                        
            // The true flag is what distinguishes this result from GetLxConfigBlocox's.
            LxConfigBlocox.OnSearching(ref query, true, null);
            return query;
        }

        #endregion Get

#endregion
#endregion LxConfigBlocox

#region "LxConfigVersaoUf"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigVersaoUf, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetJsonLxConfigVersaoUf()
        {
            return GetLxConfigVersaoUf();
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Same pattern as GetLxConfigBlocox over LX_CONFIG_VERSAO_UF, with the LxConfigVersaoUf
        /// Auto attribute type and its own operation names.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetLxConfigVersaoUf()
        {
            // Setting IsSecure in this block also exempts later LxConfigBlocox operations on this
            // instance from their checks.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigVersaoUf,GetJsonLxConfigVersaoUf,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // FiltroRep joins UF, VERSAO and SISTEMA with the literal {#} between the pairs. For
            // example, UF SP, VERSAO 3 and SISTEMA A give UF=SP{#}VERSAO=3{#}SISTEMA=A.
            // SetLxConfigVersaoUfBusinessFilter matches a field text that spells this same
            // concatenation.
            var query = from entity0 in this.ObjectContext.LX_CONFIG_VERSAO_UF
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf
                        {
                            CodCred = entity0.COD_CRED,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Sistema = entity0.SISTEMA,
                            Uf = entity0.UF,
                            Versao = entity0.VERSAO,
                            TabelaRep = "LX_CONFIG_VERSAO_UF",
							FiltroRep = "UF=" + entity0.UF + "{#}VERSAO=" + entity0.VERSAO + "{#}SISTEMA=" + entity0.SISTEMA,
                        };
                        
            // The flag is false, and the list is null because there are no search conditions.
            LxConfigVersaoUf.OnSearching(ref query, false, null);
            return query;
        }

        #endregion Get

#region "No Associations"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigVersaoUfNoAssociations, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetJsonLxConfigVersaoUfNoAssociations()
        {
            return GetLxConfigVersaoUfNoAssociations();
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Identical to GetLxConfigVersaoUf except for its allowed names and the true flag passed
        /// to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetLxConfigVersaoUfNoAssociations()
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigVersaoUfNoAssociations,GetJsonLxConfigVersaoUfNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // Uses the same projection as GetLxConfigVersaoUf, so FiltroRep values are identical
            // between the two methods.
            var query = from entity0 in this.ObjectContext.LX_CONFIG_VERSAO_UF
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf
                        {
                            CodCred = entity0.COD_CRED,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Sistema = entity0.SISTEMA,
                            Uf = entity0.UF,
                            Versao = entity0.VERSAO,
                            TabelaRep = "LX_CONFIG_VERSAO_UF",
							FiltroRep = "UF=" + entity0.UF + "{#}VERSAO=" + entity0.VERSAO + "{#}SISTEMA=" + entity0.SISTEMA,
                        };
                        
            LxConfigVersaoUf.OnSearching(ref query, true, null);
            return query;
        }

        #endregion Get

#endregion
#endregion LxConfigVersaoUf

        #endregion Queries

        #region "EntitySearch"
        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's string form, so
        /// later ByEntitySearchId calls need to send only the GUID.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8); //8 horas de cache
        }

        /// <summary>
        /// Removes the entry that AddEntitySearchId stored under the same GUID string.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region "LxConfigBlocox"
        /// <summary>
        /// Retorna uma entidade LxConfigBlocox através da pesquisa avançada
        /// </summary>
        /// <param name='entitySearchId'>GUID gerado no primeiro retorno da função de paginação.</param>
        [Query(HasSideEffects = true)]
        
        public IQueryable<LxConfigBlocox> GetLxConfigBlocoxByEntitySearchId(System.Guid entitySearchId)
        {
            // The as cast turns any cached value that is not a string into null. The string goes
            // unchanged to GetLxConfigBlocoxByEntitySearch, and because the current operation name
            // differs from that method's allowed names, it runs its manual Auto authorization.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLxConfigBlocoxByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma entidade LxConfigBlocox através da pesquisa avançada sem associações.
        /// </summary>
        /// <param name='entitySearchId'>GUID gerado no primeiro retorno da função de paginação.</param>
        [Query(HasSideEffects = true)]
        
        public IQueryable<LxConfigBlocox> GetLxConfigBlocoxByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Reads the cached search the same way and hands it to the NoAssociations search,
            // which likewise runs its manual Auto check.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLxConfigBlocoxByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion "LxConfigBlocox"
        #region "LxConfigVersaoUf"
        /// <summary>
        /// Retorna uma entidade LxConfigVersaoUf através da pesquisa avançada
        /// </summary>
        /// <param name='entitySearchId'>GUID gerado no primeiro retorno da função de paginação.</param>
        [Query(HasSideEffects = true)]
        
        public IQueryable<LxConfigVersaoUf> GetLxConfigVersaoUfByEntitySearchId(System.Guid entitySearchId)
        {
            // Same cache lookup for LxConfigVersaoUf. The authorization happens inside
            // GetLxConfigVersaoUfByEntitySearch.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLxConfigVersaoUfByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma entidade LxConfigVersaoUf através da pesquisa avançada sem associações.
        /// </summary>
        /// <param name='entitySearchId'>GUID gerado no primeiro retorno da função de paginação.</param>
        [Query(HasSideEffects = true)]
        
        public IQueryable<LxConfigVersaoUf> GetLxConfigVersaoUfByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Same cache lookup, passed to GetLxConfigVersaoUfByEntitySearchNoAssociations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLxConfigVersaoUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion "LxConfigVersaoUf"

        #region "LxConfigBlocox"
        /// <summary>
        /// Retorna uma entidade LxConfigBlocox utilizando como referência a entidade 'LxConfigBlocox' informada
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        
        public IEnumerable<LxConfigBlocox> GetLxConfigBlocoxByExample(LxConfigBlocox entity)
        {
            // Turns the example entity into a search list with ReadQueryFromEntityObject,
            // serializes it, and feeds it to the string-based search. The example therefore
            // follows the same deserialize, Entity SQL and business filter path as a client
            // search.
            var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetLxConfigBlocoxByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma entidade LxConfigBlocox utilizando como referência a entidade 'LxConfigBlocox' informada sem as associações.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        
        public IEnumerable<LxConfigBlocox> GetLxConfigBlocoxByExampleNoAssociations(LxConfigBlocox entity)
        {
            // Same conversion as GetLxConfigBlocoxByExample, ending in the NoAssociations search
            // and its true OnSearching flag.
            var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetLxConfigBlocoxByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion "LxConfigBlocox"
        #region "LxConfigVersaoUf"
        /// <summary>
        /// Retorna uma entidade LxConfigVersaoUf utilizando como referência a entidade 'LxConfigVersaoUf' informada
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        
        public IEnumerable<LxConfigVersaoUf> GetLxConfigVersaoUfByExample(LxConfigVersaoUf entity)
        {
            // Converts the example LxConfigVersaoUf into a serialized search and runs
            // GetLxConfigVersaoUfByEntitySearch.
            var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetLxConfigVersaoUfByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna uma entidade LxConfigVersaoUf utilizando como referência a entidade 'LxConfigVersaoUf' informada sem as associações.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        
        public IEnumerable<LxConfigVersaoUf> GetLxConfigVersaoUfByExampleNoAssociations(LxConfigVersaoUf entity)
        {
            // Same conversion for LxConfigVersaoUf, ending in the NoAssociations search.
            var entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

            return this.GetLxConfigVersaoUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion "LxConfigVersaoUf"

        #region "LxConfigBlocox"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigBlocoxByEntitySearch, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetJsonLxConfigBlocoxByEntitySearch(string serializedEntitySearch)
        {
            return GetLxConfigBlocoxByEntitySearch(serializedEntitySearch);
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Filters LX_CONFIG_BLOCOX with a serialized list of EntitySearch conditions. The list is
        /// deserialized, rewritten by ReplaceFieldToFilterDataKey and turned into an Entity SQL
        /// predicate with parameters, which is applied to the ObjectSet. The result is then
        /// projected and narrowed by SetLxConfigBlocoxBusinessFilter on the computed fields.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetLxConfigBlocoxByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigBlocoxByEntitySearch,GetJsonLxConfigBlocoxByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // An empty string gives an empty condition list, so the predicate falls back to true
            // and the business filter adds nothing.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            // The rewritten list feeds only the Entity SQL predicate. The business filter below
            // receives the original entitySearchList.
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigBlocox), true);

            // Fills strSearch through ref and appends to parameters. Both are passed to Where
            // together, so they must come from the same call.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            // With no conditions, the predicate becomes the Entity SQL literal true, which keeps
            // every row, so Where never receives an empty predicate.
            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

            // This is ObjectQuery's Entity SQL Where overload, which takes a predicate string and
            // an ObjectParameter array, not the LINQ lambda overload.
            var objectQuery = this.ObjectContext.LX_CONFIG_BLOCOX.Where(strSearch, parameters.ToArray());

            // The projection runs after the Entity SQL filter. TabelaRep and FiltroRep do not
            // exist before this point.
            var query = from entity0 in objectQuery
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox
                        {
                            DataInicio = entity0.DATA_INICIO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Uf = entity0.UF,
                            UrlConsulta = entity0.URL_CONSULTA,
                            UrlEnvio = entity0.URL_ENVIO,
                            TabelaRep = "LX_CONFIG_BLOCOX",
							FiltroRep = "UF=" + entity0.UF,
                        };
                        
            // Runs after the projection because TabelaRep and FiltroRep exist only there. It
            // receives the original, unrewritten search list.
            SetLxConfigBlocoxBusinessFilter(ref query, entitySearchList);
            // The flag is false, and the full search list is passed to OnSearching.
            LxConfigBlocox.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        #endregion Get

        #region "NoAssociations"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigBlocoxByEntitySearchNoAssociations, whose allowed list contains
        /// this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetJsonLxConfigBlocoxByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLxConfigBlocoxByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Same steps as GetLxConfigBlocoxByEntitySearch; only the allowed names and the true
        /// OnSearching flag differ.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetLxConfigBlocoxByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigBlocoxByEntitySearchNoAssociations,GetJsonLxConfigBlocoxByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // An empty string again yields no conditions and the true predicate.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigBlocox), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

            var objectQuery = this.ObjectContext.LX_CONFIG_BLOCOX.Where(strSearch, parameters.ToArray());

            var query = from entity0 in objectQuery
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox
                        {
                            DataInicio = entity0.DATA_INICIO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Uf = entity0.UF,
                            UrlConsulta = entity0.URL_CONSULTA,
                            UrlEnvio = entity0.URL_ENVIO,
                            TabelaRep = "LX_CONFIG_BLOCOX",
							FiltroRep = "UF=" + entity0.UF,
                        };
                        
            SetLxConfigBlocoxBusinessFilter(ref query, entitySearchList);
            LxConfigBlocox.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        #endregion Get

#endregion

        /// <summary>
        /// Adds LINQ Where clauses on TabelaRep and FiltroRep from every EntitySearch whose
        /// EntityName is LxConfigBlocox; other entity names are ignored. A condition is read as
        /// three consecutive expressions: Field, Operator and Value. Each match adds another Where,
        /// so several conditions combine with AND. An empty list leaves the query untouched.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetLxConfigBlocoxBusinessFilter(ref IQueryable<LxConfigBlocox> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Each selected EntitySearch is scanned twice, once for TabelaRep fields and once
                // for FiltroRep fields.
                foreach (var entitySearchTabelaRep in entitySearchList.Where(e => e.EntityName == "LxConfigBlocox"))
                {
                    //Filtra por 'Tabela de reprocessamento'
                    foreach (var expTabelaRep in entitySearchTabelaRep.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_CONFIG_BLOCOX'")))
                    {
                        // A field matches either by the property name TabelaRep or by the quoted
                        // table-name literal. IndexOf returns the first equal element. The bounds
                        // check keeps index + 2 inside the list, so a Field near the end, or one
                        // not followed by Operator and then Value, is skipped.
                        int index = entitySearchTabelaRep.Expressions.IndexOf(expTabelaRep);
                        if ((index + 2 < entitySearchTabelaRep.Expressions.Count) && (entitySearchTabelaRep.Expressions[index + 1].Name == "Operator") && (entitySearchTabelaRep.Expressions[index + 2].Name == "Value"))
                        {
                            var tmpStrOperator = entitySearchTabelaRep.Expressions[index + 1].Value.ToString();
                            var tmpStrValue = entitySearchTabelaRep.Expressions[index + 2].Value;
                            // A Value that IsNullOrEmpty reports as empty adds no condition.
                            if (!tmpStrValue.IsNullOrEmpty())
                            {
                                //Formatar o '%' do Like
                                if (tmpStrOperator == "Like")
                                {//Início: Tratamento para o formato do Like do OData para o Like do LINQ
                                    // The % signs in a Like value choose the string method. %SP%
                                    // becomes Contains SP, %SP becomes EndsWith SP, and any other
                                    // value, such as SP% or plain SP, becomes StartsWith SP.
                                    // Replace removes every %, including inner ones, so S%P%
                                    // becomes StartsWith SP.
                                    var strLike = tmpStrValue.ToString();
                                    if ((strLike.Right(1) == "%") && (strLike.Left(1) == "%"))
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "Contains";
                                    }
                                    else if (strLike.Left(1) == "%")
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "StartsWith";
                                    }
                                    tmpStrValue = strLike;
                                }//Fim: Tratamento para o formato do Like do OData para o Like do LINQ
                                // Only ==, !=, Contains, StartsWith and EndsWith add a clause; any
                                // other operator, such as >, leaves the query unchanged. The
                                // (string) cast requires Value to be a string, otherwise it throws
                                // InvalidCastException.
                                switch (tmpStrOperator)
                                {
                                    case "==":
                                        // Each case copies the value into its own local so the
                                        // lambda captures a fixed string. The names must be
                                        // distinct because all switch sections share one scope.
                                        string tmpTabelaRep1 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                    //Filtra por 'Filtro de reprocessamento'
                    foreach (var expFiltroRep in entitySearchTabelaRep.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'UF=' + LX_CONFIG_BLOCOX.UF")))
                    {
                        // FiltroRep matches either by its property name or by the concatenation
                        // text that mirrors the projection. The rest of the handling is the same
                        // as for TabelaRep.
                        int index = entitySearchTabelaRep.Expressions.IndexOf(expFiltroRep);
                        if ((index + 2 < entitySearchTabelaRep.Expressions.Count) && (entitySearchTabelaRep.Expressions[index + 1].Name == "Operator") && (entitySearchTabelaRep.Expressions[index + 2].Name == "Value"))
                        {
                            var tmpStrOperator = entitySearchTabelaRep.Expressions[index + 1].Value.ToString();
                            var tmpStrValue = entitySearchTabelaRep.Expressions[index + 2].Value;
                            if (!tmpStrValue.IsNullOrEmpty())
                            {
                                //Formatar o '%' do Like
                                if (tmpStrOperator == "Like")
                                {//Início: Tratamento para o formato do Like do OData para o Like do LINQ
                                    var strLike = tmpStrValue.ToString();
                                    if ((strLike.Right(1) == "%") && (strLike.Left(1) == "%"))
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "Contains";
                                    }
                                    else if (strLike.Left(1) == "%")
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "StartsWith";
                                    }
                                    tmpStrValue = strLike;
                                }//Fim: Tratamento para o formato do Like do OData para o Like do LINQ
                                // Applies the same operator set to FiltroRep. Since FiltroRep is
                                // UF= followed by UF, a StartsWith UF=S condition keeps the rows
                                // whose UF begins with S.
                                switch (tmpStrOperator)
                                {
                                    case "==":   
                                        string tmpFiltroRep1 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":   
                                        string tmpFiltroRep2 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":   
                                        string tmpFiltroRep7 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":   
                                        string tmpFiltroRep8 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":   
                                        string tmpFiltroRep9 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion "LxConfigBlocox"

        #region "LxConfigVersaoUf"

        #region "Get Json"

        /// <summary>
        /// Delegates to GetLxConfigVersaoUfByEntitySearch, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetJsonLxConfigVersaoUfByEntitySearch(string serializedEntitySearch)
        {
            return GetLxConfigVersaoUfByEntitySearch(serializedEntitySearch);
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Follows the same path as GetLxConfigBlocoxByEntitySearch over LX_CONFIG_VERSAO_UF, using
        /// the LxConfigVersaoUf type for key replacement and SetLxConfigVersaoUfBusinessFilter for
        /// the computed fields.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetLxConfigVersaoUfByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigVersaoUfByEntitySearch,GetJsonLxConfigVersaoUfByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // An empty string gives no conditions; a non-empty one must deserialize into a list of
            // EntitySearch.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigVersaoUf), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

            var objectQuery = this.ObjectContext.LX_CONFIG_VERSAO_UF.Where(strSearch, parameters.ToArray());

            // The projection gives FiltroRep the three-part form that the business filter below
            // compares against.
            var query = from entity0 in objectQuery
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf
                        {
                            CodCred = entity0.COD_CRED,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Sistema = entity0.SISTEMA,
                            Uf = entity0.UF,
                            Versao = entity0.VERSAO,
                            TabelaRep = "LX_CONFIG_VERSAO_UF",
							FiltroRep = "UF=" + entity0.UF + "{#}VERSAO=" + entity0.VERSAO + "{#}SISTEMA=" + entity0.SISTEMA,
                        };
                        
            // Runs after the projection and receives the original search list.
            SetLxConfigVersaoUfBusinessFilter(ref query, entitySearchList);
            LxConfigVersaoUf.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        #endregion Get

        #region "NoAssociations"

        #region "Get Json"

        /// <summary>
        /// Delegates to the NoAssociations search, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetJsonLxConfigVersaoUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLxConfigVersaoUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion Get Json

        #region "Get"

        /// <summary>
        /// Same as GetLxConfigVersaoUfByEntitySearch except for its allowed names and the true
        /// OnSearching flag.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetLxConfigVersaoUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetLxConfigVersaoUfByEntitySearchNoAssociations,GetJsonLxConfigVersaoUfByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfQueryCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigVersaoUf), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

            var objectQuery = this.ObjectContext.LX_CONFIG_VERSAO_UF.Where(strSearch, parameters.ToArray());

            var query = from entity0 in objectQuery
                        select new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf
                        {
                            CodCred = entity0.COD_CRED,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            Inativo = entity0.INATIVO,
                            Sistema = entity0.SISTEMA,
                            Uf = entity0.UF,
                            Versao = entity0.VERSAO,
                            TabelaRep = "LX_CONFIG_VERSAO_UF",
							FiltroRep = "UF=" + entity0.UF + "{#}VERSAO=" + entity0.VERSAO + "{#}SISTEMA=" + entity0.SISTEMA,
                        };
                        
            SetLxConfigVersaoUfBusinessFilter(ref query, entitySearchList);
            LxConfigVersaoUf.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        #endregion Get

#endregion

        /// <summary>
        /// Uses the same algorithm as SetLxConfigBlocoxBusinessFilter, selecting EntitySearch
        /// entries named LxConfigVersaoUf and matching the LX_CONFIG_VERSAO_UF literals.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        private void SetLxConfigVersaoUfBusinessFilter(ref IQueryable<LxConfigVersaoUf> query, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names in the same list are skipped.
                foreach (var entitySearchTabelaRep in entitySearchList.Where(e => e.EntityName == "LxConfigVersaoUf"))
                {
                    //Filtra por 'Tabela de reprocessamento'
                    foreach (var expTabelaRep in entitySearchTabelaRep.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_CONFIG_VERSAO_UF'")))
                    {
                        // Uses the same Field, Operator, Value layout and bounds check as the
                        // LxConfigBlocox filter.
                        int index = entitySearchTabelaRep.Expressions.IndexOf(expTabelaRep);
                        if ((index + 2 < entitySearchTabelaRep.Expressions.Count) && (entitySearchTabelaRep.Expressions[index + 1].Name == "Operator") && (entitySearchTabelaRep.Expressions[index + 2].Name == "Value"))
                        {
                            var tmpStrOperator = entitySearchTabelaRep.Expressions[index + 1].Value.ToString();
                            var tmpStrValue = entitySearchTabelaRep.Expressions[index + 2].Value;
                            if (!tmpStrValue.IsNullOrEmpty())
                            {
                                //Formatar o '%' do Like
                                if (tmpStrOperator == "Like")
                                {//Início: Tratamento para o formato do Like do OData para o Like do LINQ
                                    var strLike = tmpStrValue.ToString();
                                    if ((strLike.Right(1) == "%") && (strLike.Left(1) == "%"))
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "Contains";
                                    }
                                    else if (strLike.Left(1) == "%")
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "StartsWith";
                                    }
                                    tmpStrValue = strLike;
                                }//Fim: Tratamento para o formato do Like do OData para o Like do LINQ
                                switch (tmpStrOperator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)tmpStrValue;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                    //Filtra por 'Filtro de reprocessamento'
                    foreach (var expFiltroRep in entitySearchTabelaRep.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'UF=' + LX_CONFIG_VERSAO_UF.UF + '{#}VERSAO=' + LX_CONFIG_VERSAO_UF.VERSAO + '{#}SISTEMA=' + LX_CONFIG_VERSAO_UF.SISTEMA")))
                    {
                        // The FiltroRep literal spells the three-part concatenation with quoted
                        // labels; a condition sent with that text or with FiltroRep is handled the
                        // same way. Example: == with UF=SP{#}VERSAO=3{#}SISTEMA=A keeps only the
                        // row with those three values.
                        int index = entitySearchTabelaRep.Expressions.IndexOf(expFiltroRep);
                        if ((index + 2 < entitySearchTabelaRep.Expressions.Count) && (entitySearchTabelaRep.Expressions[index + 1].Name == "Operator") && (entitySearchTabelaRep.Expressions[index + 2].Name == "Value"))
                        {
                            var tmpStrOperator = entitySearchTabelaRep.Expressions[index + 1].Value.ToString();
                            var tmpStrValue = entitySearchTabelaRep.Expressions[index + 2].Value;
                            // An empty Value adds no FiltroRep condition.
                            if (!tmpStrValue.IsNullOrEmpty())
                            {
                                //Formatar o '%' do Like
                                if (tmpStrOperator == "Like")
                                {//Início: Tratamento para o formato do Like do OData para o Like do LINQ
                                    // Follows the same % mapping as above: a pattern such as
                                    // %SISTEMA=A ends up as EndsWith SISTEMA=A on FiltroRep.
                                    var strLike = tmpStrValue.ToString();
                                    if ((strLike.Right(1) == "%") && (strLike.Left(1) == "%"))
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "Contains";
                                    }
                                    else if (strLike.Left(1) == "%")
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        strLike = strLike.Replace("%", "");
                                        tmpStrOperator = "StartsWith";
                                    }
                                    tmpStrValue = strLike;
                                }//Fim: Tratamento para o formato do Like do OData para o Like do LINQ
                                // Any operator outside the five handled cases leaves the query
                                // unchanged.
                                switch (tmpStrOperator)
                                {
                                    case "==":   
                                        string tmpFiltroRep1 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":   
                                        string tmpFiltroRep2 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":   
                                        string tmpFiltroRep7 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":   
                                        string tmpFiltroRep8 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":   
                                        string tmpFiltroRep9 = (string)tmpStrValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion "LxConfigVersaoUf"

        #endregion "EntitySearch"

        #region "Métodos para paginação e contagem"

        #region "LxConfigBlocox"

        #region "Métodos Json"

        /// <summary>
        /// Delegates to GetPagedLxConfigBlocox, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigBlocox> GetJsonPagedLxConfigBlocox(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLxConfigBlocox(serializedEntitySearch, skip, take);
        }

        #endregion Métodos Json

        /// <summary>
        /// Returns one page of LX_CONFIG_BLOCOX ordered by UF, after both the Entity SQL predicate
        /// and the TabelaRep and FiltroRep filter. skip and take come straight from the caller.
        /// OnSearching receives the already paged query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        [LxConfigBlocoxQueryCustomAuthorization()]
        
        public IQueryable<LxConfigBlocox> GetPagedLxConfigBlocox(string serializedEntitySearch, int skip, int take)
        {/* Autenticação para o AuthorizationAuto (objects) */
			// Uses the same comma-delimited exact-name check as the other queries, with
			// GetPagedLxConfigBlocox and GetJsonPagedLxConfigBlocox allowed.
			if (!IsSecure)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetPagedLxConfigBlocox,GetJsonPagedLxConfigBlocox,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var lxConfigBlocoxAutoAttr = new LxConfigBlocoxQueryCustomAuthorizationAutoAttribute();

					var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
					if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
						throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

					this.IsSecure = true;
				}
			}
			/* Fim autenticação para o AuthorizationAuto (objects) */
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigBlocox), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

						// OrderBy comes before the projection and before Skip, because LINQ to
						// Entities pages only sorted input.
						var query = this.ObjectContext.LX_CONFIG_BLOCOX.Where(strSearch, parameters.ToArray()).OrderBy(entity0 => entity0.UF)
						.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox {
							DataInicio = entity0.DATA_INICIO,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							Uf = entity0.UF,
							UrlConsulta = entity0.URL_CONSULTA,
							UrlEnvio = entity0.URL_ENVIO,
							TabelaRep = "LX_CONFIG_BLOCOX",
							FiltroRep = "UF=" + entity0.UF,
							
						});
						// The business filter runs before Skip and Take, so paging counts only
						// rows that pass it. Example: skip 20 and take 10 return the 21st to 30th
						// filtered rows in UF order.
						SetLxConfigBlocoxBusinessFilter(ref query, entitySearchList);
						query = query.Skip(skip).Take(take);
            // OnSearching sees the paged query with the flag true, so any clause it adds applies
            // within the page.
            LxConfigBlocox.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        #endregion "LxConfigBlocox"

        #region "LxConfigVersaoUf"

        #region "Métodos Json"

        /// <summary>
        /// Delegates to GetPagedLxConfigVersaoUf, whose allowed list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        
        public IQueryable<LxConfigVersaoUf> GetJsonPagedLxConfigVersaoUf(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLxConfigVersaoUf(serializedEntitySearch, skip, take);
        }

        #endregion Métodos Json

        /// <summary>
        /// Same paging flow as GetPagedLxConfigBlocox over LX_CONFIG_VERSAO_UF, with a three-column
        /// sort.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        
        public IQueryable<LxConfigVersaoUf> GetPagedLxConfigVersaoUf(string serializedEntitySearch, int skip, int take)
        {/* Autenticação para o AuthorizationAuto (objects) */
			if (!IsSecure)
			{
				if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || !(",GetPagedLxConfigVersaoUf,GetJsonPagedLxConfigVersaoUf,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfQueryCustomAuthorizationAutoAttribute();

					var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
					if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
						throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

					this.IsSecure = true;
				}
			}
			/* Fim autenticação para o AuthorizationAuto (objects) */
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigVersaoUf), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

						// Sorted by SISTEMA, then UF, then VERSAO, so within a page a SISTEMA's
						// rows are grouped by UF with ascending VERSAO.
						var query = this.ObjectContext.LX_CONFIG_VERSAO_UF.Where(strSearch, parameters.ToArray()).OrderBy(entity0 => entity0.SISTEMA).ThenBy(entity0 => entity0.UF).ThenBy(entity0 => entity0.VERSAO)
						.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf {
							CodCred = entity0.COD_CRED,
							DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
							Inativo = entity0.INATIVO,
							Sistema = entity0.SISTEMA,
							Uf = entity0.UF,
							Versao = entity0.VERSAO,
							TabelaRep = "LX_CONFIG_VERSAO_UF",
							FiltroRep = "UF=" + entity0.UF + "{#}VERSAO=" + entity0.VERSAO + "{#}SISTEMA=" + entity0.SISTEMA,
							
						});
						// Filters before paging, as in the LxConfigBlocox version, so skip and
						// take count filtered rows.
						SetLxConfigVersaoUfBusinessFilter(ref query, entitySearchList);
						query = query.Skip(skip).Take(take);
            LxConfigVersaoUf.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        #endregion "LxConfigVersaoUf"

        #region "Counting"

        #region "LxConfigBlocox"
        /// <summary>
        /// Retorna o número de registros existentes na entidade LxConfigBlocox utilizando a pesquisa avançada.
        /// </summary>
        /// <param name='serializedEntitySearch'>Lista de condições de pesquisa avançada serializada no formato Json.</param>
        [Invoke(HasSideEffects = true)]
        [LxConfigBlocoxQueryCustomAuthorization()]
        [LxConfigBlocoxQueryCustomAuthorizationAuto()]
        public int GetLxConfigBlocoxCounting(string serializedEntitySearch)
        {
            // Counts the rows that match the Entity SQL predicate. There is no manual Auto block
            // in this method, and conditions on TabelaRep or FiltroRep are not applied here.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigBlocox), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

            var query = this.ObjectContext.LX_CONFIG_BLOCOX.Where(strSearch, parameters.ToArray());
            // Count runs immediately, unlike the deferred queries. Counting the projected constant
            // gives the row count.
            return query.Select(entity => 1).Count();
        }

        #endregion //"LxConfigBlocox"

        #region "LxConfigVersaoUf"
        /// <summary>
        /// Retorna o número de registros existentes na entidade LxConfigVersaoUf utilizando a pesquisa avançada.
        /// </summary>
        /// <param name='serializedEntitySearch'>Lista de condições de pesquisa avançada serializada no formato Json.</param>
        [Invoke(HasSideEffects = true)]
        [LxConfigVersaoUfQueryCustomAuthorization()]
        [LxConfigVersaoUfQueryCustomAuthorizationAuto()]
        public int GetLxConfigVersaoUfCounting(string serializedEntitySearch)
        {
            // Same counting steps for LX_CONFIG_VERSAO_UF, with no business filter on the computed
            // fields.
            List<Beltaro.Tools.EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string strSearch = string.Empty;
            var parameters = new List<ObjectParameter>();
            var entitySearchWithDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxConfigVersaoUf), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref strSearch, parameters);

            if (strSearch.IsNullOrEmpty())
                strSearch = "true";

            var query = this.ObjectContext.LX_CONFIG_VERSAO_UF.Where(strSearch, parameters.ToArray());
            // Runs immediately and returns the number of rows matching the predicate, or every row
            // when no conditions were sent.
            return query.Select(entity => 1).Count();
        }

        #endregion //"LxConfigVersaoUf"

        #endregion //"Counting"

        #region "LxConfigBlocox"

        /// <summary>
        /// Runs the Auto attribute manually unless the current operation is exactly
        /// UpdateLxConfigBlocox. It then stages the change on the shared context with ApplyChanges
        /// and no original entity. The base PersistChangeSet saves it later.
        /// </summary>
        [Update]
		[LxConfigBlocoxUpdateCustomAuthorization()]
        [LxConfigBlocoxUpdateCustomAuthorizationAuto()]
        public void UpdateLxConfigBlocox(LxConfigBlocox entity)
        {
            //Esse trecho de autenticação só será chamado por métodos que possuem um AuthorizationAuto e não um AuthorizationCustom, pois este último prevalece.
            if (!IsSecure)
            {
                // Unlike the query checks, this compares with != against a single name, so any
                // other operation name, or a missing one, triggers the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateLxConfigBlocox"))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxUpdateCustomAuthorizationAutoAttribute();

                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    // Setting IsSecure here also lets the remaining entries of the same change set
                    // skip their checks.
                    this.IsSecure = true;
                }
            }


            //Este método serve para nos proporcionar uma forma de editar os campos agregados, que são automaticamente ignorados pela ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Same pattern as UpdateLxConfigBlocox with the Insert Auto attribute, staging the entity
        /// as an insert. Its key can later be mapped by Submit after RefreshKeys.
        /// </summary>
        [Insert]
        [LxConfigBlocoxInsertCustomAuthorization()]
        [LxConfigBlocoxInsertCustomAuthorizationAuto()]
        public void InsertLxConfigBlocox(LxConfigBlocox entity)
        {
            //Esse trecho de autenticação só será chamado por métodos que possuem um AuthorizationAuto e não um AuthorizationCustom, pois este último prevalece.
            if (!IsSecure)
            {
                // The check is skipped only when the operation name is exactly
                // InsertLxConfigBlocox.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertLxConfigBlocox"))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxInsertCustomAuthorizationAutoAttribute();

                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }


            //Este método serve para nos proporcionar uma forma de editar os campos agregados, que são automaticamente ignorados pela ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Same pattern with the Delete Auto attribute, staging a delete that runs in the same
        /// transaction as the rest of the change set.
        /// </summary>
        [Delete]
        [LxConfigBlocoxDeleteCustomAuthorization()]
        [LxConfigBlocoxDeleteCustomAuthorizationAuto()]
        public void DeleteLxConfigBlocox(LxConfigBlocox entity)
        {
            //Esse trecho de autenticação só será chamado por métodos que possuem um AuthorizationAuto e não um AuthorizationCustom, pois este último prevalece.
            if (!IsSecure)
            {
                // The check is skipped only when the operation name is exactly
                // DeleteLxConfigBlocox.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteLxConfigBlocox"))
                {
                    var lxConfigBlocoxAutoAttr = new LxConfigBlocoxDeleteCustomAuthorizationAutoAttribute();

                    var resultLxConfigBlocoxAuto = lxConfigBlocoxAutoAttr.Authorize(this);
                    if (resultLxConfigBlocoxAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigBlocoxAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }


            //Este método serve para nos proporcionar uma forma de editar os campos agregados, que são automaticamente ignorados pela ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion "LxConfigBlocox"

        #region "LxConfigVersaoUf"

        /// <summary>
        /// Same update pattern for LxConfigVersaoUf with its own Update Auto attribute and
        /// operation name.
        /// </summary>
        [Update]
		[LxConfigVersaoUfUpdateCustomAuthorization()]
        [LxConfigVersaoUfUpdateCustomAuthorizationAuto()]
        public void UpdateLxConfigVersaoUf(LxConfigVersaoUf entity)
        {
            //Esse trecho de autenticação só será chamado por métodos que possuem um AuthorizationAuto e não um AuthorizationCustom, pois este último prevalece.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateLxConfigVersaoUf"))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfUpdateCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }


            //Este método serve para nos proporcionar uma forma de editar os campos agregados, que são automaticamente ignorados pela ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Same insert pattern for LxConfigVersaoUf with its own Insert Auto attribute and
        /// operation name.
        /// </summary>
        [Insert]
        [LxConfigVersaoUfInsertCustomAuthorization()]
        [LxConfigVersaoUfInsertCustomAuthorizationAuto()]
        public void InsertLxConfigVersaoUf(LxConfigVersaoUf entity)
        {
            //Esse trecho de autenticação só será chamado por métodos que possuem um AuthorizationAuto e não um AuthorizationCustom, pois este último prevalece.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertLxConfigVersaoUf"))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfInsertCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }


            //Este método serve para nos proporcionar uma forma de editar os campos agregados, que são automaticamente ignorados pela ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Same delete pattern for LxConfigVersaoUf with its own Delete Auto attribute and
        /// operation name.
        /// </summary>
        [Delete]
        [LxConfigVersaoUfDeleteCustomAuthorization()]
        [LxConfigVersaoUfDeleteCustomAuthorizationAuto()]
        public void DeleteLxConfigVersaoUf(LxConfigVersaoUf entity)
        {
            //Esse trecho de autenticação só será chamado por métodos que possuem um AuthorizationAuto e não um AuthorizationCustom, pois este último prevalece.
            if (!IsSecure)
            {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteLxConfigVersaoUf"))
                {
                    var lxConfigVersaoUfAutoAttr = new LxConfigVersaoUfDeleteCustomAuthorizationAutoAttribute();

                    var resultLxConfigVersaoUfAuto = lxConfigVersaoUfAutoAttr.Authorize(this);
                    if (resultLxConfigVersaoUfAuto != AuthorizationResult.Allowed)
                        throw new DomainException(resultLxConfigVersaoUfAuto.ErrorMessage);

                    this.IsSecure = true;
                }
            }


            //Este método serve para nos proporcionar uma forma de editar os campos agregados, que são automaticamente ignorados pela ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion "LxConfigVersaoUf"

        #endregion "Métodos para paginação e contagem"
    }
}
