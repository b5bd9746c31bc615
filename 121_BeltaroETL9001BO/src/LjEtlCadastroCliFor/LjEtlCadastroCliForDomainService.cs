/*
 * Exposes the CadastroCliFor entity through an Entity Framework domain service and lets server
 * code submit changes outside the usual client pipeline. SubmitData and SaveEntities build
 * ChangeSets and send them through the overridden Submit. PersistChangeSet opens a ReadCommitted
 * TransactionScope, and Submit completes it only when the change set has no errors, then disposes
 * it in finally. While SaveEntities runs, Submit records each entry's key before and after
 * RefreshKeys and returns those temporary-to-real pairs. The object context is either supplied by
 * the caller or built lazily.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using System.ServiceModel.DomainServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    [EnableClientAccess()]
    [LjEtlCadastroCliForDomainServiceCustomAuthorizationAttribute]
    [DomainIdentifier("ProcessorOverviewLjEtlCadastroCliForDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9531 when CreateObjectContext has to build the context itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        public LjEtlCadastroCliForDomainService()
            : this("")
        {
        }

        public LjEtlCadastroCliForDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlCadastroCliForDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlCadastroCliForDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while SaveEntities is inside Submit; it makes Submit collect key pairs into
        /// _keyMappings.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// One list is reused: each SaveEntities call clears it and returns it by reference, so a
        /// list returned earlier changes on the next call.
        /// </summary>
        List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Null unless the caller supplied a context; CreateObjectContext fills it in on first use.
        /// </summary>
        Beltaro.POS9531.EDM.POS9531 dataContext;
        string connectionString;
        bool _isInitialized;

        public LjEtlCadastroCliForDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty list and leaves _keyMappings
            // untouched.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Later calls do nothing, so the context and AuthorizationContext from the first call
            // are kept.
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new LjEtlCadastroCliForServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            // A supplied context is used as it is. Otherwise one is built from connectionString
            // and Headers, with CommandTimeout set to int.MaxValue, and its metadata is refreshed
            // once.
            if (dataContext == null)
            {
                dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(connectionString, Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Set at the start of every Submit; null before the first one.
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
            return ObjectContext;
        }
    
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to ObjectContext without Submit, so nothing is stored
            // until SaveCustomChanges runs.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }
    
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is mapped by name, so the ChangeOperation name must also exist in
            // DomainOperation or Enum.Parse throws; for example, Insert maps to
            // DomainOperation.Insert.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Must run before Submit so the base context and the authorization context exist.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index, so ids run from 0 to n-1 and are unique
                // within the set.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave returns tracked entities to the Unchanged state once the
            // save succeeds.
            ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #region Validation

        /// <summary>
        /// If this returns false, Submit stops before saving and returns false; as written it
        /// always returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        #endregion Validation

        #region Saving and Saved Changes

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        #endregion Saving and Saved Changes

        #region Transacting and Transacted Changes

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        #endregion Transacting and Transacted Changes

        /// <summary>
        /// Returns the change set unchanged, and Submit stores the result as currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        ChangeSet currentChangeSet = null;
        /// <summary>
        /// Shared between the two overrides: PersistChangeSet creates it, and Submit completes and
        /// disposes it.
        /// </summary>
        TransactionScope transactionScope;

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                //Valida
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                // An early return here still passes through the finally block.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                // base.Submit runs authorization and validation and then calls PersistChangeSet,
                // which creates transactionScope; if persisting is never reached, the scope stays
                // null and the block below is skipped.
                result = base.Submit(changeSet);

                // If any entry has errors, the scope is disposed in finally without Complete, and
                // that rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object attributeValue = null;
                    object tempValue = null;
                    string propertyName = String.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys. For example, an
                            // inserted entity holding temporary key -1 that the database assigns
                            // 57 is recorded with TempValue -1 and RealValue 57.
                            propertyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(propertyName);
                        }

                        // Only inserted Beltaro.Data.Entity instances refresh their keys; the
                        // other entries are recorded without a refresh.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            attributeValue = changeSetEntry.Entity.GetPropertyValue(propertyName);
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = attributeValue, TempValue = tempValue });
                        }

                    }

                    OnTransactedChanges(changeSet);
                    // Marks the transaction to commit when the scope is disposed in finally.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException carrying the original message, but
                // the inner exception passed is the original's inner exception, not the original.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Clearing the field means the next Submit starts without a scope until
                // PersistChangeSet creates one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, and only when no exception was thrown.
            OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists; otherwise it starts a new one
            // at ReadCommitted isolation.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(ChangeSet);
            // The save happens inside the open scope, but nothing commits until Submit calls
            // Complete.
            bool result = base.PersistChangeSet();

            return result;
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Returns the same serialized metadata as GetMetaData.
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Matches on the full type name; any other name returns an empty serialized list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCadastroCliFor.CadastroCliFor"))
            {
              // The property list is read by reflection from the type looked up by its full name.
              result.Add(new BeltaroEntityReferenceInfo() { ClassName="CadastroCliFor",
                                                         NameSpace="Beltaro.ETL9001.BO.LjEtlCadastroCliFor",
                                                         ParentClassName=null,
                                                         DisplayName="CadastroCliFor",
                                                         ClearMethodName="ClearCadastroCliFor",
                                                         QueryMethodName="GetPagedCadastroCliFor",
                                                         CountingMethodName="GetCadastroCliForCounting",
                                                         Properties=Type.GetType("Beltaro.ETL9001.BO.LjEtlCadastroCliFor.CadastroCliFor").GetFunctionalPoints(false)});
            }
            // The descriptor list is serialized to a string for the caller.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<CadastroCliFor> ClearJsonCadastroCliFor()
        {
            return ClearCadastroCliFor();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<CadastroCliFor> ClearCadastroCliFor()
        {
            // Returns one default-constructed CadastroCliFor, for example as a blank template.
            return new List<CadastroCliFor>() { new CadastroCliFor() };
        }

        [CadastroCliForQueryCustomAuthorizationAuto]
        [CadastroCliForQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliFor()
        {
            // Applies the two authorization attributes above, then returns GetCadastroCliFor's
            // query unchanged.
            return GetCadastroCliFor();
        }
    }
}
#pragma warning restore 1591
