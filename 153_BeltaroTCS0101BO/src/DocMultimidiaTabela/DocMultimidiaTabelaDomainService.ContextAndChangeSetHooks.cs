/*
 * A domain service for the TCS0101 entity model that wraps change-set submission in hooks and a
 * ReadCommitted transaction. PersistChangeSet opens the TransactionScope while base.Submit runs,
 * and Submit completes and disposes it afterwards. After an error-free submit inside that scope,
 * inserted Beltaro.Data.Entity instances refresh their keys. When the call comes through
 * SaveEntities, the key value before and after that refresh is recorded for each entry. Lookup
 * queries all delegate to GetLookUpDocMultimidia, passing empty strings for the arguments they
 * don't use.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Linq;
using System.Transactions;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.DocMultimidiaTabela
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewDocMultimidiaTabelaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [DocMultimidiaTabelaDomainServiceCustomAuthorization]
    public partial class DocMultimidiaTabelaDomainService : LinqToEntitiesDomainService<EDM.TCS0101>
        , Beltaro.Data.IDataServiceContext
    {

        #region Properties

        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to the ExtendedTCS0101 constructor when CreateObjectContext builds the context,
        /// so it must be set before the first ObjectContext access.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// When supplied through a constructor, CreateObjectContext returns this instance instead
        /// of building a new one.
        /// </summary>
        private EDM.TCS0101 dataContext;
        private string connectionString;

        /// <summary>
        /// Every constructor funnels into the three-argument one, defaulting to an empty connection
        /// string and null context and headers.
        /// </summary>
        public DocMultimidiaTabelaDomainService() : this("", null, null) { }

        public DocMultimidiaTabelaDomainService(string connectionString) : this(connectionString, null, null) { }

        public DocMultimidiaTabelaDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public DocMultimidiaTabelaDomainService(EDM.TCS0101 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public DocMultimidiaTabelaDomainService(string connectionString, EDM.TCS0101 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Initializer

        /// <summary>
        /// Makes Initialize run its body once per instance, so SubmitData can call Initialize on
        /// every submission without rebuilding the AuthorizationContext.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// True only while SaveEntities is running Submit; it tells Submit to record key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        private readonly List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0) return null;

            // The returned list is this same field, so the next SaveEntities call clears the list
            // an earlier caller received.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The authorization context resolves services through a provider that wraps this
                // domain service.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new DocMultimidiaTabelaServiceProvider(this));

                this._isInitialized = true;
            }
        }

        protected override EDM.TCS0101 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // The timeout of int.MaxValue lets commands run without a practical limit, and the
                // metadata is refreshed before the context is first used.
                this.dataContext = new EDM.ExtendedTCS0101(connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Assigned at the start of every Submit and left in place afterwards, so GetChangeSet
        /// returns the most recent change set.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public EDM.TCS0101 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the object context, bypassing Submit and its hooks;
            // SaveCustomChanges must be called to persist it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by enum name, so a ChangeOperation name that DomainOperation
            // lacks makes Enum.Parse throw. The single entry gets id 0.
            ChangeSetEntry[] arg = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            this.Initialize(context);
            this.Submit(new ChangeSet(arg));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before Initialize or Submit runs.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> arg = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids are the list positions, for example 0, 1 and 2 for three changes.
                arg.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(arg));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit's early return of false is not reached with this body.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Only MultimidiaCompact2BO entities get the callback, each with its own operation
            // from the change set.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where<ChangeSetEntry>(e => e.Entity is MultimidiaCompact2BO))
            {
                ((MultimidiaCompact2BO)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
            // Called from Submit after the transaction scope has been disposed, and not at all
            // when Submit threw.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where<ChangeSetEntry>(e => e.Entity is MultimidiaCompact2BO))
            {
                ((MultimidiaCompact2BO)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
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
        /// Created by PersistChangeSet during base.Submit. It stays null if the base submit never
        /// reaches persistence, and then the key refresh and Complete are skipped.
        /// </summary>
        private TransactionScope transactionScope = null;

        public override bool Submit(ChangeSet changeSet)
        {

            bool performedSubmit = false;

            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet)) return false;

                this.OnSavingChanges(changeSet);

                performedSubmit = base.Submit(changeSet);

                // Keys are refreshed and the transaction is committed only when there are no
                // errors and a scope was opened.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object tempKey = null;
                    object originalKey = null;
                    string keyProperty = String.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is tracked. The value read here, before
                            // RefreshKeys, becomes the mapping's TempValue.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            originalKey = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping)
                        {
                            // Example: an insert sent with a key of -1 that reads 57 after
                            // RefreshKeys maps TempValue -1 to RealValue 57. For updates and
                            // deletes RefreshKeys is skipped, so the same property is read twice.
                            tempKey = entry.Entity.GetPropertyValue(keyProperty);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = tempKey,
                                TempValue = originalKey
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // Commits when the scope is disposed in the finally block. If this line is not
                    // reached, disposal rolls the transaction back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries ex's message and ex's own inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    // Cleared after disposal so the next Submit starts without a scope until
                    // PersistChangeSet opens one.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            this.OnSavedChanges(changeSet);

            return performedSubmit;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region LookUp

        /// <summary>
        /// The Json variants are marked without side effects. The others set HasSideEffects = true,
        /// which makes RIA Services clients invoke them with POST instead of GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpDocMultimidia> GetAllJsonLookUpDocMultimidia()
        {
            return this.GetLookUpDocMultimidia(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpDocMultimidia> GetAllLookUpDocMultimidia()
        {
            return this.GetLookUpDocMultimidia(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpDocMultimidia> GetLookUpDocMultimidiaByEntitySearch(string serializedEntitySearch)
        {
            // The serialized search goes in the third argument, and the property name and value
            // are left empty.
            return this.GetLookUpDocMultimidia(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpDocMultimidia> GetJsonLookUpDocMultimidia(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpDocMultimidia(propertyName, serializedPropertyValue, string.Empty);
        }

        #endregion
    }
}
