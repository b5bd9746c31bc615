/*
 * Exposes the MID6601 entity model as a client-accessible domain service. It submits change sets
 * inside a read-committed transaction, serves KPI data as serialized strings, and builds a
 * projected lookup query over MID_PFJ. Submit first adjusts MidMonitor hierarchies and runs its
 * hook methods, then calls the base pipeline, which reaches the overridden PersistChangeSet where
 * transactionScope is opened. Back in Submit, the scope is completed only when the change set has
 * no errors, and it is always disposed in finally. SaveEntities turns on _controlKeyMapping around
 * one Submit so that the post-save loop records temporary-to-real key pairs. The object context is
 * created lazily from the connection string and headers.
 */
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Beltaro.Tools;
using System.Reflection;
using Beltaro.Business.Tools;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    ///  Classe MidMonitorDSDomainService
    /// </summary>
    [EnableClientAccess()]
    [MidMonitorDSDomainServiceCustomAuthorization]
    [DomainIdentifierAttribute("ProcessorOverviewMidMonitorDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedMID6601 when CreateObjectContext has to build its own context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Every constructor funnels into the three-argument one; leaving dataContext null makes
        /// CreateObjectContext build a context on first use.
        /// </summary>
        public MidMonitorDSDomainService()
            : this("", null, null)
        {
        }

        public MidMonitorDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidMonitorDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A supplied context is reused as is by CreateObjectContext, so the timeout and metadata
        /// refresh done there are not applied to it.
        /// </summary>
        public MidMonitorDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while SaveEntities runs its Submit; it tells the key loop in Submit to record
        /// DataKeyMapping entries.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned as the same instance, so a
        /// list a caller still holds is emptied and refilled by the next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();
        public MidMonitorDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty input returns null, not an empty list, and nothing is submitted.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            // The flag is set only for the duration of this Submit call; Submit fills _keyMappings
            // with one entry per change set entry.
            base.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard lets SubmitData call Initialize before every submit without re-running
            // base initialization or replacing the authorization context.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization checks resolve services through a MidMonitorDSServiceProvider
                // wrapped around this instance.
                base.AuthorizationContext = new AuthorizationContext(new MidMonitorDSServiceProvider(this));
                
                _isInitialized = true;
            }
        }

        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // Built only when no context was injected; later calls return the cached instance.
                this.dataContext = new Beltaro.MID6601.EDM.ExtendedMID6601(this.connectionString, this.Headers);
                // int.MaxValue effectively removes the command timeout for queries on this
                // context.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
        private MID6601 dataContext;


        private string connectionString;

        private bool _isInitialized;

        /// <summary>
        /// Set at the start of Submit to the hierarchy-adjusted change set, before validation runs,
        /// and exposed through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit; it is null outside a
        /// submit in progress.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Retorna o ChangeSet atual
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public MID6601 GetEDM()
        {
            // Reading base.ObjectContext triggers CreateObjectContext on first access, so this
            // never returns the raw null field.
            return base.ObjectContext;
        }

        /// <summary>
        /// Aplica atualizações na entidade alterada
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Salva as alterações feitas na base de dados da entidade informada
        /// </summary>
        /// <param name="changedEntity"></param>
        /// <param name="originalEntity"></param>
        /// <param name="operation"></param>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0.
            ChangeSetEntry[] changedEntities = new ChangeSetEntry[1];
            // The operation is converted by enum name, so ChangeOperation.Insert becomes "Insert"
            // and parses to DomainOperation.Insert; a name missing from DomainOperation makes
            // Enum.Parse throw.
            changedEntities[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));

            // The service must be initialized before Submit; repeated calls are no-ops because of
            // the guard in Initialize.
            this.Initialize(context);
            base.Submit(new ChangeSet(changedEntities));

        }


        /// <summary>
        /// Salva as alterações feitas na base de dados das entidades informadas
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entityChanges"></param>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                // An empty list returns before Initialize, so no context is set up and nothing is
                // submitted.
                return;
            }

            List<ChangeSetEntry> changedEntities = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list indexes 0..n-1, which keeps them unique within the change
                // set; operations are mapped by name as in the single-entity overload.
                changedEntities.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            base.Submit(new ChangeSet(changedEntities));

        }


        /// <summary>
        /// Salva as alterações feitas na hierarquia do EDM
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            // Saves directly on the object context, bypassing Submit, so no transaction scope,
            // hierarchy adjustment or hooks are involved.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }


        #region KPIs
        /// <summary>
        /// Updates the KPI through KpiManager, copies it into a fresh KpiInfo, copies each range
        /// into a new KpiRangeItem under the same key, and returns the serialized KpiInfo. The
        /// getter is called separately for the update, the copy and the range loop.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetdiasinspirarcertificadoKpiInfo()
        { 
             Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(CertificadosExpirar.GetdiasinspirarcertificadoKPI());

        KpiInfo itemInfo = new KpiInfo();
        itemInfo.CopyInstanceFrom(CertificadosExpirar.GetdiasinspirarcertificadoKPI());
        
         foreach (var rangeItem in CertificadosExpirar.GetdiasinspirarcertificadoKPI().Ranges)
         {
             KpiRangeItem kpiRangeItem = new KpiRangeItem();
             kpiRangeItem.CopyInstanceFrom(rangeItem.Value);
             itemInfo.Ranges.Add(rangeItem.Key, kpiRangeItem);
         }
        
        return Beltaro.Tools.SerializationManager<KpiInfo>.ObjectToString(itemInfo);
        
        }
        
        /// <summary>
        /// Same update-copy-serialize sequence as the certificate KPI, applied to the TokensExpirar
        /// KPI.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetdiasinspirartokenKpiInfo()
        { 
             Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(TokensExpirar.GetdiasinspirartokenKPI());

        KpiInfo itemInfo = new KpiInfo();
        itemInfo.CopyInstanceFrom(TokensExpirar.GetdiasinspirartokenKPI());
        
         foreach (var rangeItem in TokensExpirar.GetdiasinspirartokenKPI().Ranges)
         {
             KpiRangeItem kpiRangeItem = new KpiRangeItem();
             kpiRangeItem.CopyInstanceFrom(rangeItem.Value);
             itemInfo.Ranges.Add(rangeItem.Key, kpiRangeItem);
         }
        
        return Beltaro.Tools.SerializationManager<KpiInfo>.ObjectToString(itemInfo);
        
        }
        
        /// <summary>
        /// Same sequence, applied to the Servidores search-interval KPI.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetqtdeIntervaloBuscaProcessosKpiInfo()
        { 
             Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(Servidores.GetqtdeIntervaloBuscaProcessosKPI());

        KpiInfo itemInfo = new KpiInfo();
        itemInfo.CopyInstanceFrom(Servidores.GetqtdeIntervaloBuscaProcessosKPI());
        
         foreach (var rangeItem in Servidores.GetqtdeIntervaloBuscaProcessosKPI().Ranges)
         {
             KpiRangeItem kpiRangeItem = new KpiRangeItem();
             kpiRangeItem.CopyInstanceFrom(rangeItem.Value);
             itemInfo.Ranges.Add(rangeItem.Key, kpiRangeItem);
         }
        
        return Beltaro.Tools.SerializationManager<KpiInfo>.ObjectToString(itemInfo);
        
        }
        
        /// <summary>
        /// Same sequence, applied to the UltimaConexaoEmissor last-connection KPI.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetkpiTempoUltimaConexaoKpiInfo()
        { 
             Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(UltimaConexaoEmissor.GetkpiTempoUltimaConexaoKPI());

        KpiInfo itemInfo = new KpiInfo();
        itemInfo.CopyInstanceFrom(UltimaConexaoEmissor.GetkpiTempoUltimaConexaoKPI());
        
         foreach (var rangeItem in UltimaConexaoEmissor.GetkpiTempoUltimaConexaoKPI().Ranges)
         {
             KpiRangeItem kpiRangeItem = new KpiRangeItem();
             kpiRangeItem.CopyInstanceFrom(rangeItem.Value);
             itemInfo.Ranges.Add(rangeItem.Key, kpiRangeItem);
         }
        
        return Beltaro.Tools.SerializationManager<KpiInfo>.ObjectToString(itemInfo);
        
        }
        

        #endregion
        
        /// <summary>
        /// Validation hook; returning false here makes Submit return false before anything reaches
        /// the base pipeline.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

    
        /// <summary>
        /// Ocorre antes de SubmitChanges;
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Ocorre depois de SubmitChanges;
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside the freshly opened transaction scope, before base.PersistChangeSet writes
        /// anything.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ocorre depois de PersistChangeSet, na transação de atualização utilizada pelo DS;
        /// </summary>
        /// <param name="changeSet"></param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Ocorre antes de SubmitChanges;
        /// </summary>
        /// <param name="changeSet"></param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
#region MidMonitor

            // Only entries whose runtime type is exactly MidMonitor, checked by type name, and
            // that carry no associations are passed to MidMonitor.AdjustHierarchyForSaving.
            var inAdjustHierarchy = false;
            var midMonitorChanges = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is MidMonitor && e.Entity.GetType().Name == "MidMonitor" &&
                e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var e in midMonitorChanges)
            {
                if (((MidMonitor)e.Entity).AdjustHierarchyForSaving(e, changeSet))
                {
                    inAdjustHierarchy = true;
                }
            }

            if (inAdjustHierarchy)
            {
                // When any entity reports an adjustment, a new ChangeSet is built from the same
                // entries collection; otherwise the original instance is returned.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

#endregion
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            var isSucess = false;
            try
            {
                // The adjusted change set replaces the parameter, so validation, hooks and the
                // base pipeline all see it.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                // The base pipeline calls the overridden PersistChangeSet, which opens
                // transactionScope. If persistence is never reached, the scope stays null and the
                // key and commit block below is skipped.
                isSucess = base.Submit(changeSet);
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realKeyValue = null, tempKeyValue = null;
                    var keyDescription = string.Empty;

                    // In mapping mode, each entry's first key value is read before and after
                    // RefreshKeys. For example, an insert with temporary key -1 that is refreshed
                    // to 57 yields TempValue -1 and RealValue 57, while a non-insert yields equal
                    // values.
                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            keyDescription = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyDescription);
                        }

                        // Only inserted Entity instances get their keys refreshed, so that
                        // generated key values are reflected on the entity after the save.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            realKeyValue = changeSetEntry.Entity.GetPropertyValue(keyDescription);
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realKeyValue,
                                TempValue = tempKeyValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Completing only here means that an error in the change set, or an exception,
                    // leaves the scope uncompleted, and disposing it rolls the work back.
                    transactionScope.Complete();
                }

            }
            catch (Exception e)
            {
                // Every failure in the submit surfaces as a DomainException that carries the
                // caught exception's message and that exception's inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope in finally ensures that the next Submit starts
                // without a leftover transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope has been disposed, and only when no exception was thrown.
            OnSavedChanges(changeSet);

            return isSucess;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise it starts a new one
            // at ReadCommitted.
            this.transactionScope = new TransactionScope(
                TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }


        /// <summary>
        /// The Json variants are queries without side effects, while the others are marked
        /// HasSideEffects = true. All of them funnel into GetLookUpMidPfj with empty strings for
        /// the arguments they don't take.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetAllJsonLookUpMidPfj()
        {
            return this.GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetAllLookUpMidPfj()
        {
            return this.GetLookUpMidPfj(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfjByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidPfj(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidPfj> GetJsonLookUpMidPfj(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidPfj(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidPfj> GetLookUpMidPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, filtering starts from an empty EntitySearch on MID_PFJ.
            // In both cases EntityName is then set to LookUpMidPfj.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_PFJ" } : Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMidPfj";
            
            // A property filter is added only when both the property name and the serialized value
            // are non-empty.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    // An "&&" condition joins the property filter to any expressions that were
                    // already deserialized.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % is matched with Like, for example "ACME%"; any other
                // value, such as 42, is matched with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string linqWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> listOfObjectParameter = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Field names are first mapped against LookUpMidPfj, and then the expressions are
                // turned into a where string over the alias "it" together with its ObjectParameter
                // list.
                List<EntitySearch> tempEntitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMidPfj), true);
                Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tempEntitySearchList, ref linqWhere, listOfObjectParameter, "", "it", 0);
            }
            
            // With no filter at all, "true" makes the Where clause select every MID_PFJ row.
            if (linqWhere.IsNullOrEmpty())
                linqWhere = "true";

            var mid_pfjs = base.ObjectContext.MID_PFJ.Where(linqWhere, listOfObjectParameter.ToArray());

           // The projection is built as an expression tree so that it can be translated to SQL. It
           // sets IdMidPfj from ID_MID_PFJ and Emissor from NOME_FANTASIA_APELIDO, and because
           // accessors are looked up by name, renaming those properties breaks this at run time.
           ParameterExpression param0 = Expression.Parameter(typeof(MID_PFJ), "entity");
            var query = mid_pfjs.Select(
                Expression.Lambda<Func<MID_PFJ, LookUpMidPfj>>(Expression.MemberInit(Expression.New(typeof(LookUpMidPfj).GetConstructor(new Type[] { }), new Expression[0]), new MemberBinding[] { 
				Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_IdMidPfj", new Type[] { typeof(int) }), Expression.Property(param0, typeof(MID_PFJ).GetMethod("get_ID_MID_PFJ"))), Expression.Bind(typeof(LookUpMidPfj).GetMethod("set_Emissor", new Type[] { typeof(string) }), Expression.Property(param0, typeof(MID_PFJ).GetMethod("get_NOME_FANTASIA_APELIDO")))}), param0));
            
             // Emissores may replace or extend the query through ref before it is returned.
             Emissores.OnLookUpingLookUpMidPfj(ref query, propertyName, entitySearch);
            return query;
        }
		
        /// <summary>
        /// An invoke without side effects that returns GetMetaData's result for the given entity
        /// name.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

    }
}
