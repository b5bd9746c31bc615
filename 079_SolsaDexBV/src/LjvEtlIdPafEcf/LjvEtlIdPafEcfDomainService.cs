/*
 * Exposes a domain service that saves and describes the LjvIdPafEcf entity and its
 * LjvIdPafEcfAutorizado children over a lazily built SolsaDex context. Submit is the hub: it trims
 * the change set in AdjustHierarchyForSaving and runs the base submit pipeline, which calls
 * PersistChangeSet to open a read-committed TransactionScope (except on SQLite) and save. Submit
 * then refreshes inserted keys, completes and disposes the scope, and runs the post-save hooks.
 * SaveEntities and both SubmitData overloads build change sets and must initialize the service
 * before Submit. With key mapping on, temporary keys captured before saving are paired with the
 * keys read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    using SolsaDex = SolsaDex.BM.SolsaDex;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlIdPafEcfDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlIdPafEcfDomainService : DomainService, IDataServiceContext
    {
        private bool _isInitialized;
        private string connectionString;
        private static ISecurityHelper _securityHelper;
        private bool _hasGpeconControl;

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        [IgnoreAttribute()]
        static ISecurityHelper SecurityHelper
        {
            get
            {
                // Loaded once and cached in a static. A failed load is swallowed and leaves the
                // field null, so the next access tries again and callers must handle a null
                // helper.
                if (_securityHelper != null) return _securityHelper;

                try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                catch { }

                return _securityHelper;
            }
        }

        /// <summary>
        /// Recomputed on every read. For example, a multi-Gpecon user with IdGpecon 5 and IdBeltaro
        /// 5 gets false, IdGpecon 6 gets true, and IdGpecon 0 is always false.
        /// </summary>
        public bool HasGpeconControl { get { var db = DbContext; _hasGpeconControl = ((!db.IsUserMultiGpecon || (db.IdGpecon != db.IdBeltaro)) && (db.IdGpecon > 0)); return _hasGpeconControl; } }

        private SolsaDex _dbContext;

        protected SolsaDex DbContext
        {
			get
			{
                if (_dbContext == null)
                {
                    // Built only on first access, from the constructor's connection string and
                    // headers. The command timeout is in seconds.
                    _dbContext = new SolsaDex(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // The service has Gpecon control only when the current Gpecon id is positive
                    // and the user is either single-Gpecon or the Gpecon id differs from the
                    // Beltaro id. This is evaluated when the context is first built, and again by
                    // HasGpeconControl, also for a context passed in through the constructor.
                    _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || (_dbContext.IdGpecon != _dbContext.IdBeltaro)) && (_dbContext.IdGpecon > 0));
                }
                return _dbContext;
			}
        }

        public string GetModelAssemblyName()
        {
            return typeof(SolsaDex).Assembly.FullName;
        }
        public Database Database
        {
            get { return this.DbContext.Database; }
        }

        /// <summary>
        /// Every constructor funnels into the three-argument one. A missing connection string
        /// becomes "", and a null context means one is built later on demand.
        /// </summary>
        public LjvEtlIdPafEcfDomainService()
        : this("", (SolsaDex)null, (Dictionary<string, string>)null)
        {
        }

        public LjvEtlIdPafEcfDomainService(string connectionString)
        : this(connectionString, (SolsaDex)null, (Dictionary<string, string>)null)
        {
        }

        public LjvEtlIdPafEcfDomainService(Dictionary<string, string> headers)
        : this("", (SolsaDex)null, headers)
        {
        }

        public LjvEtlIdPafEcfDomainService(SolsaDex dataContext, Dictionary<string, string> headers)
        : this("", dataContext, headers)
        {
        }

        public LjvEtlIdPafEcfDomainService(string connectionString, SolsaDex dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };


        private bool _controlKeyMapping = false;

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();



        #region SaveEntities

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return this.SaveEntities(changeSetEntries, true);
        }

        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
			// An empty list returns null rather than an empty mapping list. The list that is
			// returned is the service's own field, so the next call clears it.
			if (changeSetEntries.Count == 0) return null;
			
			
            // Initialization must precede Submit. The flag switches on key capture in Submit, and
            // it is reset afterwards so that later direct submits skip mapping.
            this.Initialize();
            this._keyMappings.Clear();
            this._controlKeyMapping = ctrlKeyMapping;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        #endregion

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Guarded so that repeated calls from SubmitData or SaveEntities run base
            // initialization and authorization setup only once. It also builds the context here to
            // turn off proxy creation before any query.
            if (!this._isInitialized)
            {

                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                

                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        private ChangeSet currentChangeSet = null;

        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        #region Persistência

        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Does nothing when no context has been built or passed in. Any save failure
                // surfaces as a DomainException carrying the full message chain.
                if (this._dbContext != null) this._dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This also disposes a context that was handed in through the constructor.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [IgnoreAttribute()]
        public SolsaDex GetEDM()
        {
            return this.DbContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Falls back to 0 both when the helper could not be loaded and when it returns null.
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changes = new ChangeSetEntry[1];

            // The operation is converted by enum name, so each ChangeOperation value needs a
            // same-named DomainOperation, or Enum.Parse throws. The entry id 0 is the only id in
            // this one-entry set.
            changes[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true };
            
            // A null context takes the parameterless Initialize path; otherwise the supplied
            // context is used. Either way, a second call is a no-op because of the _isInitialized
            // guard.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before initialization, so nothing is submitted. Entry ids are
            // the list indices, which keeps them unique within the set.
            if (entityChanges.Count == 0) return;

            var changes = new List<ChangeSetEntry>();
            
            for (int i = 0; i < entityChanges.Count;i++ )
            {
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(changes));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        /// <summary>
        /// Hook order within Submit: OnValidatingChanges, then OnSavingChanges, then
        /// OnTransactingChanges inside PersistChangeSet, then OnTransactedChanges before the scope
        /// completes, and finally OnSavedChanges and SaveMedia after the scope is disposed. This
        /// one always returns true, so Submit never stops at validation.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
            {
            }
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }

        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Created by PersistChangeSet and owned by Submit, which completes it only when the change
        /// set has no errors and disposes and clears it in finally. Disposing without Complete
        /// rolls the work back.
        /// </summary>
        private TransactionScope transactionScope = null;

        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool alterou = false;
            
            
			// Matches only entries whose runtime type name is exactly LjvIdPafEcf and that carry
			// no association data. Each such entity may adjust the set itself, and any true result
			// marks the set as changed.
			var changesIdPafEcf = changeSet.ChangeSetEntries
                                               .Where(e => e.Entity is LjvIdPafEcf && e.Entity.GetType().Name == "LjvIdPafEcf" && e.Associations == null && e.OriginalAssociations == null)
                                               .ToList();
			foreach (var change in changesIdPafEcf)
				if (((LjvIdPafEcf)change.Entity).AdjustHierarchyForSaving(change, changeSet))
					if (!alterou) alterou = true;
					
			// Autorizado entries with a real operation and no association data have their
			// operation set to None. As a result, they are filtered out below and never reach the
			// base submit as separate entries.
			var changeSetEntryIdPafEcfAutorizado = changeSet.ChangeSetEntries
										                     .Where(e => e.Entity is LjvIdPafEcfAutorizado && e.Entity.GetType().Name == "LjvIdPafEcfAutorizado" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null)
										                     .ToList();
			foreach (var changeSetEntry in changeSetEntryIdPafEcfAutorizado)
			{
				changeSetEntry.Operation = DomainOperation.None;
				if (!alterou) alterou = true;
			}

            // A new ChangeSet is built only when something changed. Otherwise the caller's
            // instance passes through unchanged.
            if (alterou)  changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;

            try
            {

                // The adjusted set replaces the argument and is also stored for GetChangeSet, so
                // every later step sees the trimmed entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                Dictionary<object, object> tempKeyMaps = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The key string joins the values of the key properties with ":::", or
                        // uses EntityUniqueKey when no key properties exist. For example, keys
                        // Id=0 and Seq=1 give "0:::1". An empty result is not recorded.
                        List<string> keys = entry.Entity.GetType().GetKeyProperties();
                        if (keys.Count == 0) keys.Add("EntityUniqueKey");
                        string uniqueKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!uniqueKey.IsNullOrEmpty()) tempKeyMaps.Add(entry.Entity, uniqueKey);
                    }
                }


                this.OnSavingChanges(changeSet);


                // The base pipeline ends in PersistChangeSet, which opens the scope and saves.
                // Errors are reported through HasError rather than exceptions, so the scope is
                // completed only in the no-error branch.
                ret = base.Submit(changeSet);

                if (!changeSet.HasError)
                {

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities re-read their keys after the save, so the "after"
                        // string below reflects database-assigned values.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ((Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && tempKeyMaps.ContainsKey(entry.Entity))
                        {
                            var entityItype = entry.Entity.GetType();
                            List<string> keys = entityItype.GetKeyProperties();
                            if (keys.Count == 0) keys.Add("EntityUniqueKey");
                            // Pairs the captured key with the current one. For example, an insert
                            // captured as "0:::1" that becomes "57:::1" yields TempValue "0:::1"
                            // and RealValue "57:::1". A delete yields RealValue null, and an
                            // update gets the current key in TempValue.
                            string newValue = string.Join(":::", keys.Select(p=> entry.Entity.GetPropertyValue(p)));
                            if (!newValue.IsNullOrEmpty())
                            {

                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entityItype.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newValue,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempKeyMaps[entry.Entity] : newValue
                                });

                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    if (!this.transactionScope.IsNull()) this.transactionScope.Complete();
                }

            }
            catch (Exception exception)
            {
                // Any exception is rethrown as a DomainException keeping only the message and
                // inner exception. In that case the post-save hooks below are not run.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return ret;
        }

        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no ambient transaction. Every other provider gets a
            // required scope at read-committed isolation that covers OnTransactingChanges and the
            // save.
            this.transactionScope = this.GetEDM().ProviderName=="SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });


            // This passes the base class's ChangeSet, which is the adjusted set given to
            // base.Submit.
            OnTransactingChanges(this.ChangeSet);

            bool ret = InvokeSaveChanges();


            return ret;
        }
        #endregion


        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> ret = new List<BeltaroEntityReferenceInfo>();

            // The parent name yields a descriptor for the parent followed by one for its child.
            // The child name alone yields only the child descriptor, and any other name yields an
            // empty list.
            if (entityName.InList("SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf"))
            { 
				ret.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvIdPafEcf", NameSpace = "SolsaDex.BV.LjvEtlIdPafEcf", HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvIdPafEcf",
					ClearMethodName = "ClearLjvIdPafEcf", QueryMethodName = "GetPagedLjvIdPafEcf", CountingMethodName = "GetLjvIdPafEcfCounting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf").GetFunctionalPoints(false, forceAll)
				});
			}

            if (entityName.InList("SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf", "SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizado"))
            { 
				// Unless removeParentComposition is set, the class, clear, query and property type
				// names take the ParentComposition suffix. For example, this gives
				// GetLjvIdPafEcfAutorizadoParentCompositionCounting, while EdmEntityName is still
				// read from the unsuffixed type.
				ret.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvIdPafEcfAutorizado" + (removeParentComposition ? "" : "ParentComposition"), NameSpace = "SolsaDex.BV.LjvEtlIdPafEcf", HasQuickSearch = false,
					ParentClassName = "LjvIdPafEcf",
					DisplayName = "LjvIdPafEcfAutorizado",
					ClearMethodName = "ClearLjvIdPafEcfAutorizado" + (removeParentComposition ? "" : "ParentComposition"), QueryMethodName = "GetPagedLjvIdPafEcfAutorizado" + (removeParentComposition ? "" : "ParentComposition"), CountingMethodName = "GetLjvIdPafEcfAutorizado"  + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = Type.GetType("SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizado").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizado" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
				});
			}

            return ret;
        }

        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: a fixed name, then the text of the embedded resource
            // chosen by the erp flag.
            if (erp)
            { 
				return new[] { "ETL_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
            else
            {
				return new[] { "ETL_MobileDataDomains", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            { 
				return new[] { "ETL_LjvEtlIdPafEcfClientErpService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlIdPafEcfClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
            else
            {
				return new[] { "ETL_ljvEtlIdPafEcfService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlIdPafEcfService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array whatever the entity name.
            if (erp)
            {
                return new string[]{};
            }
            else
            {
                return new string[]{ };
            }
        }

        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // Both branches return an empty array whatever the entity name.
            if (erp)
            {
                return new string[]{};
            }
            else
            {
                return new string[]{};
            }
        }

        #region Queries

		#region LjvIdPafEcf

        [IgnoreAttribute()]
        public IEnumerable<LjvIdPafEcf> ClearLjvIdPafEcf()
        {
            // Returns a single blank parent that holds one blank child. The cast below relies on
            // the child collection having just been set to a List.
            List<LjvIdPafEcf> ret = new List<LjvIdPafEcf>();
			var entry = new LjvIdPafEcf();
			ret.Add(entry);


			entry.LjvIdPafEcfAutorizadoList = new List<LjvIdPafEcfAutorizado>();
			((List<LjvIdPafEcfAutorizado>)entry.LjvIdPafEcfAutorizadoList).Add(new LjvIdPafEcfAutorizado());
			return ret;
        }
		#endregion
		#region LjvIdPafEcfAutorizado

        [IgnoreAttribute()]
        public IEnumerable<LjvIdPafEcfAutorizado> ClearLjvIdPafEcfAutorizado()
        {
            // Returns a list holding one newly constructed child with its default values.
            List<LjvIdPafEcfAutorizado> ret = new List<LjvIdPafEcfAutorizado>();
			var entry = new LjvIdPafEcfAutorizado();
			ret.Add(entry);

			return ret;
        }
		#endregion

        #endregion

    }
}
