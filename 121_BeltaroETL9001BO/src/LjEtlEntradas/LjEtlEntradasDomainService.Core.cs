namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Campos
        private Boolean _controlKeyMapping = false;
        private POS9531 dataContext;
        private String connectionString = "";
        private bool _isInitialized;
        private ChangeSet currentChangeSet;
        private TransactionScope transactionScope;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public Dictionary<String, String> Headers
        {
            get; set;
        }
        #endregion

        #region Construtores
        public LjEtlEntradasDomainService() : this("", null, null)
        {
        }
        public LjEtlEntradasDomainService(String connectionString) : this(connectionString, null, null)
        {
        }
        public LjEtlEntradasDomainService(Dictionary<String, String> headers) : this("", null, headers)
        {
        }
        public LjEtlEntradasDomainService(POS9531 dataContext, Dictionary<String, String> headers) : this("", dataContext, headers)
        {
        }
        public LjEtlEntradasDomainService(String connectionString, POS9531 dataContext, Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Métodos
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this._keyMappings.Clear();
            this._controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlEntradasServiceProvider(this));
                this._isInitialized = true;
            }
        }

        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, Headers);
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

        #region Métodos Relacionados a Validação e Salvamento
        private Boolean OnValidatingChanges(ChangeSet changeSet)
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
        /// Links the items and taxes sent without associations to their invoice (Entradas, LjEntFiscal).
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            Boolean adjustedChanges = false;

            foreach (var change in changeSet.ChangeSetEntries.Where(e => e.Entity is Entradas && e.Entity.GetType().Name == "Entradas" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((Entradas)change.Entity).AdjustHierarchyForSaving(change, changeSet))
                {
                    adjustedChanges = true;
                }
            }

            foreach (var change in changeSet.ChangeSetEntries.Where(e => e.Entity is LjEntFiscal && e.Entity.GetType().Name == "LjEntFiscal" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                if (((LjEntFiscal)change.Entity).AdjustHierarchyForSaving(change, changeSet))
                {
                    adjustedChanges = true;
                }
            }

            if (adjustedChanges)
            {
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            Boolean returnSubmit = false;
            try
            {
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet)) { return false; }

                this.OnSavingChanges(changeSet);

                returnSubmit = base.Submit(changeSet);

                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object newKey = null;
                    object tempKey = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempKey = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            newKey = entry.Entity.GetPropertyValue(keyProperty);
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = newKey, TempValue = tempKey });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex) { throw new DomainException(ex.Message, ex.InnerException); }
            finally
            {
                if (!this.transactionScope.IsNull()) { this.transactionScope.Dispose(); this.transactionScope = null; }
            }

            this.OnSavedChanges(changeSet);

            return returnSubmit;
        }

        protected override Boolean PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);

            return base.PersistChangeSet();
        }
        #endregion
    }
}
