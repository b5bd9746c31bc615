/*
 * Exposes rows of the LJ_ETL_LOJA_VENDA_NAO_FINALIZADA table as LjEtlLojaVendaNaoFinalizada
 * objects through a WCF RIA Services domain service over an Entity Framework ObjectContext. It
 * offers plain, searched, paged and counted queries plus insert, update and delete. Each query
 * projects the three table columns and adds two computed strings, FiltroRep and TabelaRep; search
 * criteria arrive as a serialized EntitySearch list that becomes an Entity SQL predicate, and
 * criteria on the computed fields are applied afterwards in LINQ. Writes go through the overridden
 * Submit, which runs the base pipeline inside a TransactionScope opened by PersistChangeSet,
 * completes it only when the change set has no errors, and, when SaveEntities asks, records each
 * entity's key before and after the save. The IsSecure flag is shared by all operations on one
 * instance: the first explicit authorization check that passes sets it, and later calls skip their
 * checks.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Transactions;

using Beltaro.POS9502.EDM;


    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendaNaoFinalizadaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaVendaNaoFinalizadaDomainServiceCustomAuthorization]
    public class LjEtlLojaVendaNaoFinalizadaDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Properties

        /// <summary>
        /// Guards every explicit authorization block in the query and write methods below; once it
        /// is true, whether a check passed or a caller set it, later calls on this instance run no
        /// explicit check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedPOS9502 only when CreateObjectContext builds the context itself; when
        /// a context was supplied to the constructor these headers are not used by this class.
        /// </summary>
        public Dictionary<string,string> Headers { get; set; }

        /// <summary>
        /// Makes Initialize run its body once per instance, because SubmitData calls Initialize on
        /// every submission.
        /// </summary>
        private bool _isInitialized;

        #endregion Properties


        #region Contructors

        public LjEtlLojaVendaNaoFinalizadaDomainService()
            : this("", null, null)
        {
        }

        public LjEtlLojaVendaNaoFinalizadaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlLojaVendaNaoFinalizadaDomainService(Dictionary<string,string> headers)
            : this("", null, headers)
        {
        }
        
        /// <summary>
        /// Supplying a context makes CreateObjectContext return it as given, so its connection,
        /// command timeout and metadata state are whatever the caller set up.
        /// </summary>
        public LjEtlLojaVendaNaoFinalizadaDomainService(POS9502 dataContext, Dictionary<string,string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while SaveEntities is inside Submit; it is the switch that makes Submit read
        /// key values and append a DataKeyMapping for every entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance, so the next
        /// SaveEntities call clears the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Every other constructor chains here; nothing is opened at construction, and the
        /// ObjectContext is created lazily by CreateObjectContext on first use.
        /// </summary>
        public LjEtlLojaVendaNaoFinalizadaDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)            
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion Contructors


        #region Methods

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null rather than an empty list, and Submit is not run at all,
            // so callers must handle null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Cleared before the flag is raised so the returned list holds only this call's
            // entries.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            // Submit appends mappings only when the change set ends with no errors and a
            // transaction scope exists; otherwise the returned list is empty.
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }


        #endregion Methods

        #region Initialize

        public override void Initialize(DomainServiceContext context)
        {
            // The guard keeps base.Initialize and the AuthorizationContext from being rebuilt when
            // SubmitData calls Initialize on a service that is already initialized.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // Built around this instance; the query and write methods test this property for
                // null before deciding whether to run their explicit authorization.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaVendaNaoFinalizadaServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override POS9502 CreateObjectContext()
        {
            // Only builds a context when none was handed in; once the field is set, later calls
            // return the same instance.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers);
                // Entity Framework's CommandTimeout is in seconds, so int.MaxValue sets no
                // practical time limit on commands sent through this context.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        #endregion

        #region Custom methods

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Holds the change set last passed through Submit, as returned by
            // AdjustHierarchyForSaving; it is null before the first Submit on this instance.
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9502 GetEDM()
        {
            // Exposes the same context used by the queries and by Submit, so entities attached
            // through it are part of whatever that context saves next.
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Stages the change on ObjectContext without going through Submit, its authorization
            // methods or its transaction; SaveCustomChanges must be called afterwards to write it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by member name with Enum.Parse, so the
            // operation's name must exist in DomainOperation or Enum.Parse throws
            // ArgumentException; the single entry gets id 0.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize must come before Submit so the base class has its service context and
            // this class its AuthorizationContext; the _isInitialized guard makes repeated calls
            // harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is initialized and nothing is
            // submitted.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // The list index becomes the ChangeSetEntry id, giving ids 0, 1, 2 and so on in list
            // order, which keeps ids unique within the set.
            for (int index = 0; index < entityChanges.Count; index++)
            {
                entries.Add(new ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Writes everything pending on ObjectContext, including work staged by
            // AddCustomChanges, outside the TransactionScope that Submit uses;
            // AcceptAllChangesAfterSave resets entity states once the save succeeds.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion


        #region Extensibility

        /// <summary>
        /// Returning false here makes Submit return false before base.Submit runs, so no Insert,
        /// Update or Delete method is invoked and nothing is saved.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {            
            return true;
        }

        /// <summary>
        /// Called by Submit after validation and immediately before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Reached only when Submit leaves its try/finally without an exception and without the
        /// early validation return, so it does not run on those paths.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope is opened and before the base
        /// save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Called inside the still-open scope, after keys are refreshed and mappings recorded, just
        /// before Complete.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        { }

        /// <summary>
        /// Its result replaces the incoming change set for the whole of Submit and is also stored
        /// in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// The base Submit invokes the Insert, Update and Delete methods below for each entry and
        /// then PersistChangeSet, which opens the TransactionScope that this method later completes
        /// or lets roll back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the set or an exception is thrown.
            bool result = false;
            try
            {
            this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

            if (!this.OnValidatingChanges(changeSet))
            {
                return false;
            }

            this.OnSavingChanges(changeSet);

            // base.Submit calls PersistChangeSet below, which assigns transactionScope; its
            // boolean result is returned unchanged at the end.
            result = base.Submit(changeSet);

            // The scope is completed only when no entry has errors; a scope left uncompleted is
            // rolled back when it is disposed in finally.
            if (!changeSet.HasError && !this.transactionScope.IsNull())
            {
                object tempValue = null;
                object realValue = null;
                string keyPropertyName = string.Empty;
                foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                {
                    // The key is read before RefreshKeys as TempValue and after it as RealValue;
                    // for entries that are not inserts nothing runs between the two reads. Only
                    // the first name from GetKeyProperties is used, so an entity with several key
                    // properties is mapped on that one property.
                    if (this._controlKeyMapping)
                    {
                        keyPropertyName = item.Entity.GetType().GetKeyProperties().First();
                        tempValue = item.Entity.GetPropertyValue(keyPropertyName);
                    }

                    // RefreshKeys runs only for inserted Entity instances, after the save and
                    // while the transaction is still open.
                    if (item.Entity is Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                    {
                        ((Entity)item.Entity).RefreshKeys();
                    }

                    if (this._controlKeyMapping)
                    {
                        realValue = item.Entity.GetPropertyValue(keyPropertyName);
                        // One mapping is added for every change-set entry, inserts or not, tagged
                        // with the entity's full type name.
                        this._keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                    }
                }

                this.OnTransactedChanges(changeSet);
                // Complete marks the transaction to commit when the scope is disposed in finally.
                this.transactionScope.Complete();
            }
            }
            catch (Exception ex)
            {
                // Any exception in the try block, including one from the key reads or from
                // Complete, is rethrown as DomainException built from the caught exception's
                // Message and its InnerException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit, including the early validation return; disposing and nulling
                // the field means each Submit starts with no scope until PersistChangeSet opens a
                // new one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            return result;
        }



        /// <summary>
        /// The scope is opened here, inside the base pipeline, so it spans the persist step;
        /// Required joins an ambient transaction when one exists, and ReadCommitted replaces the
        /// TransactionScope default of Serializable.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });                
            this.OnTransactingChanges(this.ChangeSet);
            // The base save runs inside the scope; committing is left to Submit, which calls
            // Complete and then Dispose.
            bool result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// Non-null only between PersistChangeSet and the finally block of Submit.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        /// <summary>
        /// Either the context passed to the constructor or the one CreateObjectContext builds on
        /// first use.
        /// </summary>
        private POS9502 dataContext;

        /// <summary>
        /// Used only when CreateObjectContext builds its own context.
        /// </summary>
        private string connectionString;

        private ChangeSet currentChangeSet;

        #region Ações Automáticas


        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData; only the HasSideEffects flag on the attribute differs.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list stays empty unless entityName matches the single listed full type name, in
            // which case one reference entry is added; either way the list is serialized and
            // returned.
            List<BeltaroEntityReferenceInfo> entitiesReferenceInfo = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada.LjEtlLojaVendaNaoFinalizada"))
            {
                // The method names recorded here must stay in step with
                // ClearLjEtlLojaVendaNaoFinalizada, GetPagedLjEtlLojaVendaNaoFinalizada and
                // GetLjEtlLojaVendaNaoFinalizadaCounting below if those are renamed.
                entitiesReferenceInfo.Add(new BeltaroEntityReferenceInfo() { ClassName = "LjEtlLojaVendaNaoFinalizada", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada", ParentClassName = null, DisplayName = "LjEtlLojaVendaNaoFinalizada", ClearMethodName = "ClearLjEtlLojaVendaNaoFinalizada", QueryMethodName = "GetPagedLjEtlLojaVendaNaoFinalizada", CountingMethodName = "GetLjEtlLojaVendaNaoFinalizadaCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada.LjEtlLojaVendaNaoFinalizada").GetFunctionalPoints(false) });
            }            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entitiesReferenceInfo);           
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<LjEtlLojaVendaNaoFinalizada> ClearJsonLjEtlLojaVendaNaoFinalizada()
        {
            // Same result as ClearLjEtlLojaVendaNaoFinalizada; only the HasSideEffects flag
            // differs.
            return this.ClearLjEtlLojaVendaNaoFinalizada();
        }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LjEtlLojaVendaNaoFinalizada> ClearLjEtlLojaVendaNaoFinalizada()
        {
           // Returns one default-constructed entity without touching the database.
           return new List<LjEtlLojaVendaNaoFinalizada> { new LjEtlLojaVendaNaoFinalizada() };
        }
        
        [Query(HasSideEffects = false)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetJsonLjEtlLojaVendaNaoFinalizada()
        {
            // Calls straight through; the authorization block in the target then sees this
            // wrapper's operation name, which is in its allowed list.
            return this.GetLjEtlLojaVendaNaoFinalizada();
        }
        
        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizada()
        {
            #region Check Query Authorize
            
            // The explicit check is skipped when IsSecure is already true or when the current RIA
            // operation is one of the listed names. Wrapping both sides in commas forces a
            // whole-name match: an operation named GetLjEtlLojaVendaNaoFinalizadaNoAssociations
            // gives ",GetLjEtlLojaVendaNaoFinalizadaNoAssociations,", which is not a substring of
            // this list, so it is checked here.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                    || (base.ServiceContext == null)
                    || (base.ServiceContext.Operation == null)
                    || !(",GetLjEtlLojaVendaNaoFinalizada,GetJsonLjEtlLojaVendaNaoFinalizada,".Contains("," + base.ServiceContext.Operation.Name + ",")))
                {
                    // Any other operation, or a call with no AuthorizationContext, service context
                    // or operation, runs the Auto attribute's Authorize against this service and
                    // throws DomainException with its message unless the result is Allowed.
                    LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute();                    
                    AuthorizationResult checkResult = checkAttr.Authorize(this);                    
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }                    
                    // Passing once marks the whole instance, so further query and write calls on
                    // it skip their checks.
                    this.IsSecure = true;
                }
            }
            
            #endregion

            #region Inner Join
            #endregion

            #region Left Join
            #endregion

            IQueryable<LjEtlLojaVendaNaoFinalizada> query = null;
            // The query is deferred; nothing reaches the database until the caller or RIA Services
            // enumerates it.
            query = (from entity0 in this.ObjectContext.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA
                        select new LjEtlLojaVendaNaoFinalizada
                        {
                            // FiltroRep is built in SQL with parts separated by "{#}";
                            // StringConvert right-aligns numbers with leading spaces, hence Trim,
                            // and the date has no zero padding, so day 5 and month 3 give
                            // "DATA_VENDA=5/3/" followed by the year. FiltroRep and TabelaRep
                            // exist only in this projection, so criteria on them are applied in
                            // SetLjEtlLojaVendaNaoFinalizadaBusinessFilter, not in Entity SQL.
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataVenda = entity0.DATA_VENDA,
                            Ticket = entity0.TICKET,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                            TabelaRep = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA"
                        });

        
            // Passes false, while the NoAssociations and paged variants pass true; the hook
            // receives the query by ref and may replace it before it is returned.
            LjEtlLojaVendaNaoFinalizada.OnSearching(ref query, false, null);
            return query;
        }



        [Query(HasSideEffects = false)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetJsonLjEtlLojaVendaNaoFinalizadaNoAssociations()
        {
            // Calls through to the NoAssociations query, whose allowed-name list includes this
            // wrapper's name.
            return this.GetLjEtlLojaVendaNaoFinalizadaNoAssociations();
        }
        
        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaNoAssociations()
        {
            #region Check Query Authorize
            
            // Same check as GetLjEtlLojaVendaNaoFinalizada, with this pair of operation names as
            // the allowed list.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                    || (base.ServiceContext == null)
                    || (base.ServiceContext.Operation == null)
                    || !(",GetLjEtlLojaVendaNaoFinalizadaNoAssociations,GetJsonLjEtlLojaVendaNaoFinalizadaNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",")))
                {
                    LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute();                    
                    AuthorizationResult checkResult = checkAttr.Authorize(this);                    
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }                    
                    this.IsSecure = true;
                }
            }
            
            #endregion
            
            IQueryable<LjEtlLojaVendaNaoFinalizada> query = null;
            // Builds the same projection as GetLjEtlLojaVendaNaoFinalizada; only the flag passed
            // to OnSearching differs.
            query = (from entity0 in this.ObjectContext.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA
                        select new LjEtlLojaVendaNaoFinalizada
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataVenda = entity0.DATA_VENDA,
                            Ticket = entity0.TICKET,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                            TabelaRep = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA"
                        });

        
            // Passes true, the one difference from GetLjEtlLojaVendaNaoFinalizada.
            LjEtlLojaVendaNaoFinalizada.OnSearching(ref query, true, null);
            return query;
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form so the ById queries can
            // fetch it later; the third argument is passed to WebCacheHelper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry, so a ById query issued afterwards reads null from the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString()); 
        }

        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the cache entry is missing or is not a string, and that
            // null is forwarded as the serialized search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Authorization runs in the target method; this operation's name is not in its allowed
            // list, so the Auto check runs there unless IsSecure is already true.
            return this.GetLjEtlLojaVendaNaoFinalizadaByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Same cache lookup as the ById query above, routed to the NoAssociations search.
            return this.GetLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaByExample(LjEtlLojaVendaNaoFinalizada entity)
        {
            // The example entity's values become an EntitySearch list that is serialized and then
            // deserialized again by the search method, so example searches follow the same path as
            // serialized client searches.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);            
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjEtlLojaVendaNaoFinalizadaByEntitySearch(serializedEntitySearch);
        }
        
        [Ignore]
        public IEnumerable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaByExampleNoAssociations(LjEtlLojaVendaNaoFinalizada entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);            
            // Same round trip as GetLjEtlLojaVendaNaoFinalizadaByExample, routed to the
            // NoAssociations search.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);            
            return this.GetLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

        [Query(HasSideEffects = false)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetJsonLjEtlLojaVendaNaoFinalizadaByEntitySearch(string serializedEntitySearch)
        {
            // Calls through; this wrapper's name is in the target's allowed list.
            return this.GetLjEtlLojaVendaNaoFinalizadaByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaByEntitySearch(string serializedEntitySearch)
        {
            #region Check Query Authorize
            
            // Same check pattern as GetLjEtlLojaVendaNaoFinalizada, with the ByEntitySearch pair
            // of names allowed.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                    || (base.ServiceContext == null)
                    || (base.ServiceContext.Operation == null)
                    || !(",GetLjEtlLojaVendaNaoFinalizadaByEntitySearch,GetJsonLjEtlLojaVendaNaoFinalizadaByEntitySearch,".Contains("," + base.ServiceContext.Operation.Name + ",")))
                {
                    LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute();                    
                    AuthorizationResult checkResult = checkAttr.Authorize(this);                    
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }                    
                    this.IsSecure = true;
                }
            }
            
            #endregion
            
            // An empty string gives no criteria; otherwise the string must deserialize to a
            // List<EntitySearch>.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string wherePredicate = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            
            // The result of this call feeds the Entity SQL predicate, while the original list is
            // kept for SetLjEtlLojaVendaNaoFinalizadaBusinessFilter, which looks for FiltroRep and
            // TabelaRep by their own names.
            List<EntitySearch> preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLojaVendaNaoFinalizada),true);
            
            // Appends an Entity SQL condition to wherePredicate and its values to queryParams,
            // naming the row "it", which is the default alias ObjectQuery.Where uses for its
            // source.
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref wherePredicate, queryParams, "", "it", 0);

            // With no criteria, "true" keeps the string Where valid and matches every row.
            if (wherePredicate.IsNullOrEmpty())
            {
                wherePredicate = "true";
            }            
            
            // Criteria on the table columns run here in SQL, before the projection and before the
            // LINQ business filter.
            ObjectQuery<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> sourceQuery = this.ObjectContext.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.Where(wherePredicate, queryParams.ToArray());

            #region Inner Join

            #endregion

            #region Left Join

            #endregion

            
            
            IQueryable<LjEtlLojaVendaNaoFinalizada> query = null;
            query = (from entity0 in sourceQuery
                        select new LjEtlLojaVendaNaoFinalizada
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataVenda = entity0.DATA_VENDA,
                            Ticket = entity0.TICKET,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                            TabelaRep = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA"
                        });

        
            
            // Adds LINQ criteria on FiltroRep and TabelaRep to the projected query; with no
            // criteria it leaves the query unchanged.
            this.SetLjEtlLojaVendaNaoFinalizadaBusinessFilter(ref query,entitySearchList);
            // Passes false, unlike the NoAssociations variant.
            LjEtlLojaVendaNaoFinalizada.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        [Query(HasSideEffects = false)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetJsonLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Calls through; this wrapper's name is in the target's allowed list.
            return this.GetLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Check Query Authorize
            
            // Same check pattern, with the ByEntitySearchNoAssociations pair of names allowed.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                    || (base.ServiceContext == null)
                    || (base.ServiceContext.Operation == null)
                    || !(",GetLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations,GetJsonLjEtlLojaVendaNaoFinalizadaByEntitySearchNoAssociations,".Contains("," + base.ServiceContext.Operation.Name + ",")))
                {
                    LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute();                    
                    AuthorizationResult checkResult = checkAttr.Authorize(this);                    
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }                    
                    this.IsSecure = true;
                }
            }
            
            #endregion
            
            // Same parsing as GetLjEtlLojaVendaNaoFinalizadaByEntitySearch: an empty string gives
            // no criteria.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string wherePredicate = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            
            List<EntitySearch> preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLojaVendaNaoFinalizada),true);
            
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref wherePredicate, queryParams, "", "it", 0);

            if (wherePredicate.IsNullOrEmpty())
            {
                wherePredicate = "true";
            }            
            
            // Same predicate path as GetLjEtlLojaVendaNaoFinalizadaByEntitySearch.
            ObjectQuery<LJ_ETL_LOJA_VENDA_NAO_FINALIZADA> sourceQuery = this.ObjectContext.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.Where(wherePredicate, queryParams.ToArray());
            
            IQueryable<LjEtlLojaVendaNaoFinalizada> query = null;
            query = (from entity0 in sourceQuery
                        select new LjEtlLojaVendaNaoFinalizada
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataVenda = entity0.DATA_VENDA,
                            Ticket = entity0.TICKET,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                            TabelaRep = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA"
                        });

        
            
            // The business filter receives the original list, not the prepared one.
            this.SetLjEtlLojaVendaNaoFinalizadaBusinessFilter(ref query,entitySearchList);
            // Differs from the ByEntitySearch variant only in passing true here.
            LjEtlLojaVendaNaoFinalizada.OnSearching(ref query, true, entitySearchList);
            return query;
        }
        
        
        /// <summary>
        /// Adds LINQ Where clauses for criteria on FiltroRep and TabelaRep, which cannot go into
        /// the Entity SQL predicate because they exist only in the projection. Each matched
        /// criterion adds another Where, so several criteria must all hold.
        /// </summary>
        [Ignore]
        private void SetLjEtlLojaVendaNaoFinalizadaBusinessFilter(ref IQueryable<LjEtlLojaVendaNaoFinalizada> query, List<EntitySearch> entitySearchList)
        {                        
            // An empty list adds no filter.
            if (entitySearchList.Count > 0)
            {                                  
                int index;
                string op;
                object filterValue;
                                  
                    // Only searches whose EntityName is "LjEtlLojaVendaNaoFinalizada" are
                    // considered.
                    foreach (EntitySearch currentEntitySearch in entitySearchList.Where(e => e.EntityName == "LjEtlLojaVendaNaoFinalizada"))
                    {
                        // A criterion is a run of three expressions: Field, then Operator, then
                        // Value. The field may be named "FiltroRep" or given as the full text of
                        // its expression.
                        foreach (EntitySearchExpression expr in currentEntitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() =="FiltroRep") || (e.Value.ToString() =="'CODIGO_FILIAL=' + LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL + '{#}TICKET=' + LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET + '{#}DATA_VENDA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim()"))))
                        {
                            index = currentEntitySearch.Expressions.IndexOf(expr);
                            // index + 2 < Count keeps the Operator and Value reads in range; a
                            // Field at the end of the list, or one not followed by Operator and
                            // Value, is ignored.
                            if (index + 2 < currentEntitySearch.Expressions.Count && currentEntitySearch.Expressions[index + 1].Name == "Operator" && currentEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                op = currentEntitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = currentEntitySearch.Expressions[index + 2].Value;        
                                // Empty values add no filter.
                                if (filterValue.IsNullOrEmpty() == false)
                                {
                                // Like is rewritten to a string method according to where the %
                                // signs are, and every % is then removed: "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and "abc%" or "abc"
                                // becomes StartsWith "abc".
                                if (op == "Like")
                                {
                                    string text = filterValue.ToString();
                                    if (text.Right(1) == "%" && text.Left(1) == "%")
                                    {
                                        text = text.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (text.Left(1) == "%")
                                    {
                                        text = text.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        text = text.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    filterValue = text;
                                }

                                // Operators other than these five add no filter; the value must be
                                // a string, or the cast throws InvalidCastException.
                                switch (op)
                                {
                                    case "==":
                                        // Copying into a local per case makes each lambda capture
                                        // its own value; capturing filterValue, which the loop
                                        // overwrites, would let every deferred Where see only the
                                        // last value.
                                        string tmpFiltroRep1 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;

                                    case "!=":
                                        string tmpFiltroRep2 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;


                                                                                                                        // Contains, StartsWith and EndsWith are reached from
                                                                                                                        // a Like rewrite or from an operator sent under that
                                                                                                                        // exact name.
                                                                                                                        case "Contains":
                                                                                string tmpFiltroRep7 = (string)filterValue;
                                query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                break;
                                                                case "StartsWith":
                                                                                string tmpFiltroRep8 = (string)filterValue;
                                query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                break;
                                                                case "EndsWith":
                                                                                string tmpFiltroRep9 = (string)filterValue;
                                query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                break;

                        
                                }
                                }
                            }
                        }foreach (EntitySearchExpression expr in currentEntitySearch.Expressions.Where(e => (e.Name == "Field") && ((e.Value.ToString() =="TabelaRep") || (e.Value.ToString() =="'LJ_ETL_LOJA_VENDA_NAO_FINALIZADA'"))))
                        {
                            // Same Field, Operator, Value handling as for FiltroRep, here for
                            // TabelaRep, which is the same constant on every row, so each filter
                            // keeps every row or none: "==" with the table name keeps all rows,
                            // "!=" with it keeps none.
                            index = currentEntitySearch.Expressions.IndexOf(expr);
                            if (index + 2 < currentEntitySearch.Expressions.Count && currentEntitySearch.Expressions[index + 1].Name == "Operator" && currentEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                op = currentEntitySearch.Expressions[index + 1].Value.ToString();
                                filterValue = currentEntitySearch.Expressions[index + 2].Value;        
                                if (filterValue.IsNullOrEmpty() == false)
                                {
                                // Same Like rewrite as for FiltroRep.
                                if (op == "Like")
                                {
                                    string text = filterValue.ToString();
                                    if (text.Right(1) == "%" && text.Left(1) == "%")
                                    {
                                        text = text.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (text.Left(1) == "%")
                                    {
                                        text = text.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        text = text.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    filterValue = text;
                                }

                                // Same five operators as for FiltroRep; others add no filter.
                                switch (op)
                                {
                                    case "==":
                                        // Local copy for the same closure reason as for FiltroRep.
                                        string tmpTabelaRep1 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;

                                    case "!=":
                                        string tmpTabelaRep2 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;


                                                                                                                        case "Contains":
                                                                                string tmpTabelaRep7 = (string)filterValue;
                                query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                break;
                                                                case "StartsWith":
                                                                                string tmpTabelaRep8 = (string)filterValue;
                                query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                break;
                                                                case "EndsWith":
                                                                                string tmpTabelaRep9 = (string)filterValue;
                                query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                break;

                        
                                }
                                }
                            }
                        }
                }        
                                  
            }
        }
        

        [Query(HasSideEffects = false)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetJsonPagedLjEtlLojaVendaNaoFinalizada(string serializedEntitySearch, int skip, int take)
        {
            // Calls through; this wrapper's name is in the target's allowed list.
            return this.GetPagedLjEtlLojaVendaNaoFinalizada(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        public IQueryable<LjEtlLojaVendaNaoFinalizada> GetPagedLjEtlLojaVendaNaoFinalizada(string serializedEntitySearch, int skip, int take)
        {
            #region Check Query Authorize
            
            // Same check pattern, with the paged pair of names allowed.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null)
                    || (base.ServiceContext == null)
                    || (base.ServiceContext.Operation == null)
                    || !(",GetPagedLjEtlLojaVendaNaoFinalizada,GetJsonPagedLjEtlLojaVendaNaoFinalizada,".Contains("," + base.ServiceContext.Operation.Name + ",")))
                {
                    LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute();                    
                    AuthorizationResult checkResult = checkAttr.Authorize(this);                    
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }                    
                    this.IsSecure = true;
                }
            }
            
            #endregion
            
            #region Inner Join
            #endregion

            #region Left Join
            #endregion

            // Same parsing and predicate steps as GetLjEtlLojaVendaNaoFinalizadaByEntitySearch.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string wherePredicate = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            
            List<EntitySearch> preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLojaVendaNaoFinalizada),true);
            
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref wherePredicate, queryParams, "", "it", 0);

            if (wherePredicate.IsNullOrEmpty())
            {
                wherePredicate = "true";
            }            
            
            
            IQueryable<LjEtlLojaVendaNaoFinalizada> query = null;
            // Ordering by CODIGO_FILIAL, DATA_VENDA and TICKET before the projection gives Skip
            // the stable order LINQ to Entities needs; for example skip 20 and take 10 return rows
            // 21 to 30 of that order.
            query = (from entity0 in this.ObjectContext.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.Where(wherePredicate, queryParams.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.TICKET)
                        select new LjEtlLojaVendaNaoFinalizada
                        {
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            DataVenda = entity0.DATA_VENDA,
                            Ticket = entity0.TICKET,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}TICKET=" + entity0.TICKET + "{#}DATA_VENDA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("day", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("month", entity0.DATA_VENDA)).Trim() + "/" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart("year", entity0.DATA_VENDA)).Trim(),
                            TabelaRep = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA"
                        });

        
            // Applied before Skip/Take, so the page is taken from the filtered rows.
            this.SetLjEtlLojaVendaNaoFinalizadaBusinessFilter(ref query,entitySearchList);
            // OnSearching receives the query already paged.
            query = query.Skip(skip).Take(take);
            // Passes true, as the NoAssociations variants do.
            LjEtlLojaVendaNaoFinalizada.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        /// <summary>
        /// Returns the number of rows matching the Entity SQL predicate;
        /// SetLjEtlLojaVendaNaoFinalizadaBusinessFilter is not called, so criteria on FiltroRep and
        /// TabelaRep do not reduce this count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorization]
        [LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAuto]
        public int GetLjEtlLojaVendaNaoFinalizadaCounting(string serializedEntitySearch)
        {
            #region Check Query Authorize
            
            if (!this.IsSecure)
            {
                // Only this method's own name is allowed, since counting has no Json wrapper.
                if ((this.AuthorizationContext == null)
                    || (base.ServiceContext == null)
                    || (base.ServiceContext.Operation == null)
                    || !(",GetLjEtlLojaVendaNaoFinalizadaCounting,".Contains("," + base.ServiceContext.Operation.Name + ",")))
                {
                    LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute();                    
                    AuthorizationResult checkResult = checkAttr.Authorize(this);                    
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }                    
                    this.IsSecure = true;
                }
            }
            
            #endregion

            // Same parsing and predicate steps as the paged query, so both see the same column
            // criteria.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string wherePredicate = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            
            List<EntitySearch> preparedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlLojaVendaNaoFinalizada),true);
            
            ObjectContextExtensions.GetEntityQueryExpression(preparedEntitySearchList, ref wherePredicate, queryParams, "", "it", 0);

            if (wherePredicate.IsNullOrEmpty())
            {
                wherePredicate = "true";
            }            
            
            // Selecting a constant lets Count run as a SQL count without reading any column
            // values.
            var query = this.ObjectContext.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.Where(wherePredicate, queryParams.ToArray()).Select(entity => 1);
            return query.Count();
        }
        
        #endregion

        /// <summary>
        /// Invoked by the base Submit for each Update entry; only the exact operation name
        /// UpdateLjEtlLojaVendaNaoFinalizada skips the explicit check, and any other name, or none,
        /// runs the Auto attribute unless IsSecure is set.
        /// </summary>
        [LjEtlLojaVendaNaoFinalizadaUpdateCustomAuthorization()]
        [Update()]
        [LjEtlLojaVendaNaoFinalizadaUpdateCustomAuthorizationAuto]
        public void UpdateLjEtlLojaVendaNaoFinalizada(LjEtlLojaVendaNaoFinalizada entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateLjEtlLojaVendaNaoFinalizada"))
                {
                    LjEtlLojaVendaNaoFinalizadaUpdateCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult checkResult = checkAttr.Authorize(this);
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Only stages the change on ObjectContext; it is written by PersistChangeSet inside
            // the transaction that Submit completes.
            entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Update,null);
        }
        
        /// <summary>
        /// Invoked by the base Submit for each Insert entry, with the same name-based authorization
        /// rule as the update method.
        /// </summary>
        [LjEtlLojaVendaNaoFinalizadaInsertCustomAuthorization()]
        [LjEtlLojaVendaNaoFinalizadaInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjEtlLojaVendaNaoFinalizada(LjEtlLojaVendaNaoFinalizada entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertLjEtlLojaVendaNaoFinalizada"))
                {
                    LjEtlLojaVendaNaoFinalizadaInsertCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult checkResult = checkAttr.Authorize(this);
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Staged only; after the save, Submit calls RefreshKeys on the inserted entity and,
            // under SaveEntities, records its key before and after.
            entity.ApplyChanges(this.ObjectContext,null,ChangeOperation.Insert,null);
        }
        
        /// <summary>
        /// Invoked by the base Submit for each Delete entry, with the same name-based authorization
        /// rule as the update method.
        /// </summary>
        [LjEtlLojaVendaNaoFinalizadaDeleteCustomAuthorization()]
        [LjEtlLojaVendaNaoFinalizadaDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjEtlLojaVendaNaoFinalizada(LjEtlLojaVendaNaoFinalizada entity)
        {
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteLjEtlLojaVendaNaoFinalizada"))
                {
                    LjEtlLojaVendaNaoFinalizadaDeleteCustomAuthorizationAutoAttribute checkAttr = new LjEtlLojaVendaNaoFinalizadaDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult checkResult = checkAttr.Authorize(this);
                    if (checkResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(checkResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Staged only; the row is removed when PersistChangeSet saves inside Submit's
            // transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete,null);
        }
    }
}
