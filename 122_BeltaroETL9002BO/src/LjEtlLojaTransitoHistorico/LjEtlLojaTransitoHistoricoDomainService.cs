/*
 * Exposes LojaTransito records and their history through a RIA Services domain service over the
 * POS9531 object context. It offers entity metadata, blank entity templates and a customised save
 * pipeline. Submit first reshapes the change set, then calls base.Submit, which runs
 * PersistChangeSet and opens a ReadCommitted TransactionScope. If the save succeeds, Submit
 * refreshes the keys of inserted entities, completes the scope and disposes it. SaveEntities turns
 * on key mapping through shared fields, so Submit records each entity's key before and after the
 * refresh. The object context is either injected or built lazily from the connection string and
 * headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Runtime.Serialization.Json;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
/// <summary>
/// Classe que contém os métodos referentes ao serviço de domínio ProcessorOverview
/// </summary>
    [EnableClientAccess()]
    [LjEtlLojaTransitoHistoricoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaTransitoHistoricoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
    #region Constructors

        /// <summary>
        /// Injected context, or the one built on first use by CreateObjectContext; once set it is
        /// reused for the life of the service.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Only read when no context was injected; the parameterless and header-only constructors
        /// pass an empty string here.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Stops Initialize from running twice, because SubmitData calls Initialize again on every
        /// submit.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set from the last Submit after AdjustHierarchyForSaving; it stays null
        /// until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet and closed in the finally block of Submit, so it is non-null
        /// only during one submit.
        /// </summary>
        private TransactionScope transactionScope;

        public bool IsSecure { get; set; }        
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext builds the context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Each short constructor forwards to the three-argument one, filling the missing values
        /// with an empty connection string or nulls.
        /// </summary>
        public LjEtlLojaTransitoHistoricoDomainService()
            : this(string.Empty, null, null)
        {
        }

        public LjEtlLojaTransitoHistoricoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlLojaTransitoHistoricoDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public LjEtlLojaTransitoHistoricoDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        #region Keys Mapping

        /// <summary>
        /// While true, Submit adds one DataKeyMapping per change-set entry to _keyMappings;
        /// SaveEntities sets it only for the length of one Submit.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// The same list instance is cleared and returned by every SaveEntities call, so a result
        /// held by a caller is emptied by the next call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public LjEtlLojaTransitoHistoricoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, so callers must check for
            // both.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            this._controlKeyMapping = true;

            // Submit fills _keyMappings while the flag is on. If Submit throws, the next line is
            // skipped and the flag stays true for later submits.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return _keyMappings;
        }

        #endregion

    #endregion

    #region Initializers (Initialize e CreateObjectContext)

        /// <summary>
        /// Later calls are no-ops, so the first context given wins, including the one passed to
        /// SubmitData.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Replaces the authorization context set by the base class with one whose service
                // provider wraps this instance.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaTransitoHistoricoServiceProvider(this));
                _isInitialized = true;
            }
        }

        #endregion

        /// <summary>
        /// LinqToEntitiesDomainService calls this the first time ObjectContext is read, so GetEDM,
        /// AddCustomChanges and queries all share one context.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(connectionString, this.Headers);
                // Int32.MaxValue seconds effectively removes the command timeout for long ETL
                // statements.
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return (dataContext);
        }

        [Ignore]
        public ChangeSet GetChangeSet() { return currentChangeSet; }

        [Ignore]
        public POS9531 GetEDM()
        {
            // Reading ObjectContext builds the context through CreateObjectContext if none exists
            // yet.
            return this.ObjectContext;
        }
    #region Custom Submit
        [Ignore]
        public void AddCustomChanges(global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Stages the change on the object context without saving; SaveCustomChanges must be
            // called afterwards to write it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // A single entry always gets id 0. The operation is converted by name, so
            // ChangeOperation.Insert becomes "Insert" and then DomainOperation.Insert; a name with
            // no match in DomainOperation makes Enum.Parse throw.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString()))
            };

            // Initialize must run before Submit so the domain service context and authorization
            // are in place.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is initialized or submitted.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            // Entry ids are the list indexes, 0 to Count - 1, which keeps them unique within the
            // change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(
                    new ChangeSetEntry(
                        i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                    )
                );
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Accepting all changes after the save resets the tracked entity states, so a second
            // call does not repeat the writes.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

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

        /// <summary>
        /// Rebuilds the change set only when at least one LojaTransito entity reports that it
        /// changed the hierarchy; otherwise the same instance is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjust = false;
            List<ChangeSetEntry> filteredList;
            
            #region [ Ajusta a hierarquia para gravação de LojaTransito ]
            // The name check leaves out subclasses of LojaTransito with another type name. Entries
            // that already carry association data are left as they are.
            filteredList = (from e in changeSet.ChangeSetEntries
                            where e.Entity is LojaTransito
                                && e.Entity.GetType().Name == "LojaTransito"
                                && e.Associations == null
                                && e.OriginalAssociations == null
                            select e).ToList();

            // Every matching entry is processed even after one reports a change; adjust only
            // records whether any did.
            foreach (var e in filteredList)
                if ((e.Entity as LojaTransito).AdjustHierarchyForSaving(e, changeSet))
                    adjust = true;
            #endregion

            if (adjust)
            {
                // A new ChangeSet is built from the current entry collection so that base.Submit
                // works on the adjusted entries.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }
    #endregion

    #region Save Methods (Submit, PersistChangeSet)

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // Both the local variable and currentChangeSet point to the adjusted set, so
                // GetChangeSet returns what was actually submitted.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Returning false here still runs the finally block, but OnSavedChanges is
                // skipped.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // base.Submit runs the domain operations and then PersistChangeSet, which is where
                // transactionScope is opened.
                result = base.Submit(changeSet);

                // Key refresh and commit run only when the save had no errors and a scope was
                // opened; otherwise the finally block disposes the scope without completing it,
                // which rolls back the transaction.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object Temp0 = null;
                    object Temp1 = null;
                    string PropertyName = string.Empty;

                    //Recorrendo as entradas do ChangeSet
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is used, so a composite key is mapped by
                            // its first member alone. The value read before RefreshKeys is the
                            // client's temporary key.
                            PropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            Temp1 = entry.Entity.GetPropertyValue(PropertyName);
                        }

                        // Only inserted Beltaro entities refresh their keys. For updates and
                        // deletes the temp and real values are read from the same unchanged
                        // property.
                        if (entry.Entity is global::Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as global::Beltaro.Data.Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            Temp0 = entry.Entity.GetPropertyValue(PropertyName);
                            // For example, an inserted LojaTransito sent with temporary key -1 and
                            // saved as 57 gives TempValue -1 and RealValue 57.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = Temp0,
                                TempValue = Temp1
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete must come before Dispose in the finally block; without it the
                    // transaction rolls back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The caught exception's message and inner exception are kept in a
                // DomainException; the scope is still disposed by the finally block.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    // Clearing the field lets the next Submit tell whether PersistChangeSet opened
                    // a new scope.
                    this.transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if there is one, otherwise it starts a new
            // one. Submit is responsible for completing and disposing the scope.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

    #endregion

    #region Json Processor

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(String entityName)
        {
            // A side-effect-free alias, so clients can request the same metadata through the
            // GetJsonMetaData name.
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(String entityName)
        {

            List<Beltaro.Tools.BeltaroEntityReferenceInfo> beltaroEntitiesReferenceInfoList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            // Asking for LojaTransito adds two entries, the root and its child
            // LojaTransitoProduto; the next block tests the same name for that reason.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito"))
            {
                beltaroEntitiesReferenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaTransito",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico",
                    ParentClassName = null,
                    DisplayName = "LojaTransito",
                    ClearMethodName = "ClearLojaTransito",
                    QueryMethodName = "GetPagedLojaTransito",
                    CountingMethodName = "GetLojaTransitoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito").GetFunctionalPoints(false),
                });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito"))
            {
                // ParentClassName ties the product entry to LojaTransito so a client can nest it
                // under the root.
                beltaroEntitiesReferenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaTransitoProduto",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico",
                    ParentClassName = "LojaTransito",
                    DisplayName = "LojaTransitoProduto",
                    ClearMethodName = "ClearLojaTransitoProduto",
                    QueryMethodName = "GetPagedLojaTransitoProduto",
                    CountingMethodName = "GetLojaTransitoProdutoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoProduto").GetFunctionalPoints(false),
                });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.wLojaTransitoHistorico"))
            {
                beltaroEntitiesReferenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "wLojaTransitoHistorico",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico",
                    ParentClassName = null,
                    DisplayName = "wLojaTransitoHistorico",
                    ClearMethodName = "ClearwLojaTransitoHistorico",
                    QueryMethodName = "GetPagedwLojaTransitoHistorico",
                    CountingMethodName = "GetwLojaTransitoHistoricoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.wLojaTransitoHistorico").GetFunctionalPoints(false),
                });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico"))
            {
                beltaroEntitiesReferenceInfoList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaTransitoHistorico",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico",
                    ParentClassName = null,
                    DisplayName = "LojaTransitoHistorico",
                    ClearMethodName = "ClearLojaTransitoHistorico",
                    QueryMethodName = "GetPagedLojaTransitoHistorico",
                    CountingMethodName = "GetLojaTransitoHistoricoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico").GetFunctionalPoints(false),
                });
            }
            // A name matching none of the blocks serializes an empty list rather than failing.
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntitiesReferenceInfoList);
        }
        #region ClearLojaTransito

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaTransito> ClearJsonLojaTransito()
        {
            // The Json variants delegate unchanged and differ only in the HasSideEffects flag.
            return ClearLojaTransito();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransito> ClearLojaTransito()
        {
            // The template carries one blank child product, so clients receive the full
            // parent–child shape in a single object.
            List<LojaTransito> result = new List<LojaTransito>() { new LojaTransito() };
            result[0].LojaTransitoProdutoList = new List<LojaTransitoProduto>();
            ((List<LojaTransitoProduto>)result[0].LojaTransitoProdutoList).Add(new LojaTransitoProduto());
            return result;
        }

        #endregion

        #region ClearLojaTransitoProduto

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaTransitoProduto> ClearJsonLojaTransitoProduto()
        {
            return ClearLojaTransitoProduto();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransitoProduto> ClearLojaTransitoProduto()
        {
            // Always a one-element list holding a new default instance.
            return new List<LojaTransitoProduto>() { new LojaTransitoProduto() };
        }

        #endregion

        #region ClearwLojaTransitoHistorico

        [Query(HasSideEffects = false)]
        public IEnumerable<wLojaTransitoHistorico> ClearJsonwLojaTransitoHistorico()
        {
            return ClearwLojaTransitoHistorico();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaTransitoHistorico> ClearwLojaTransitoHistorico()
        {
            // Always a one-element list holding a new default instance.
            return new List<wLojaTransitoHistorico>() { new wLojaTransitoHistorico() };
        }

        #endregion

        #region ClearLojaTransitoHistorico

        [Query(HasSideEffects = false)]
        public IEnumerable<LojaTransitoHistorico> ClearJsonLojaTransitoHistorico()
        {
            return ClearLojaTransitoHistorico();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransitoHistorico> ClearLojaTransitoHistorico()
        {
            // Always a one-element list holding a new default instance.
            return new List<LojaTransitoHistorico>() { new LojaTransitoHistorico() };
        }

        #endregion

        #region GetLojaTransito

        [Query(HasSideEffects = false)]
        [LojaTransitoQueryCustomAuthorization]
        public IQueryable<LojaTransito> GetJsonLojaTransito()
        {
            // Returns the same query as GetLojaTransito, under the
            // LojaTransitoQueryCustomAuthorization check.
            return GetLojaTransito();
        }

        #endregion
    #endregion
}
}
