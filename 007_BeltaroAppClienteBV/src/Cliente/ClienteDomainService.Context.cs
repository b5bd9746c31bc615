using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.Data;

// The service's own context members (the ConectorPOS context, its construction and the saving of
// change sets), as the POS model's other domain services (025, 065) hold them.
namespace Beltaro.AppCliente.BV.Cliente
{
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        private bool _isInitialized = false;
        private string connectionString;
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
        private Beltaro.POSConector.BM.ConectorPOS _dbContext;

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // A failed lookup is swallowed and the field stays null, so the lookup is
                        // retried on the next access.
                        _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch { }
                }

                return _securityHelper;
            }
        }

        protected Beltaro.POSConector.BM.ConectorPOS DbContext
        {
            get
            {
                if (this._dbContext == null)
                {
                    this._dbContext = new Beltaro.POSConector.BM.ConectorPOS(this.connectionString, this.Headers);
                    ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 900 / 5;
                }

                return this._dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Beltaro.POSConector.BM.ConectorPOS).Assembly.FullName;
        }

        public global::System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        public ClienteDomainService() : this("", null, null) {}

        public ClienteDomainService(String connectionString) : this(connectionString, null, null) {}

        public ClienteDomainService(Dictionary<string, string> headers) : this("", null, headers) {}

        public ClienteDomainService(ConectorPOS dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        private bool[] _trueMetaCondition = new bool[] { true };

        private bool[] _falseMetaCondition = new bool[] { };

        private bool _controlKeyMapping = false;

        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public ClienteDomainService(String connectionString, ConectorPOS dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty batch returns null rather than an empty list, and the service is not
            // initialized.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            // Key mapping is enabled only for the duration of this Submit. The returned list is
            // the shared field, which is cleared on the next call.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
            
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        public override void Initialize(DomainServiceContext context)
        {
            // Initialization runs once per instance, even when called again with another context.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        private ChangeSet currentChangeSet = null;
        
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // The field is read directly so that saving never creates a context. With no
                // context, nothing is saved.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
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
                // The context is disposed even when it was supplied by the caller, so the service
                // owns it after construction.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region IDataServiceContext Members

        [Ignore]
        public Beltaro.POSConector.BM.ConectorPOS GetEDM()
        {
            return this.DbContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Callers get 0 when no security helper could be loaded or the helper returns no id.
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers).GetValueOrDefault();
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;
            else
                return SecurityHelper.GetCurrentIdGpecon(this.Headers).GetValueOrDefault();
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by name. Enum.Parse throws if
            // DomainOperation has no member with that name.
            ChangeSetEntry[] entries = new ChangeSetEntry[] {
                    new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true }
                };

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns before initialization and submits nothing.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The list index becomes the entry id, so ids are unique within this change set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            InvokeSaveChanges();
        }

        #endregion

        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

        }

        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {

            }
        }

        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

        }

        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {

        }

        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            
        }

        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool operationSucceeded = false;
            Dictionary<object, object> keysTempValues = null;
            try
            {
                // GetChangeSet returns the change set being saved.
                this.currentChangeSet = changeSet;

                if (!OnValidatingChanges(changeSet))
                    return false;

                keysTempValues = new Dictionary<object, object>();

                // Temporary key values must be captured before base.Submit, because inserts
                // overwrite them with generated keys.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keysList = entry.Entity.GetType().GetKeyProperties();

                        if (keysList.Count == 0)
                            keysList.Add("EntityUniqueKey");

                        // Composite keys are joined with ":::" in key-property order, so keys 7
                        // and "A" give "7:::A". Entities whose keys join to null or empty get no
                        // mapping.
                        var keys = string.Join(":::", keysList.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!keys.IsNullOrEmpty())
                            keysTempValues.Add(entry.Entity, keys);
                    }
                }

                this.OnSavingChanges(changeSet);

                operationSucceeded = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities must refresh their keys before the mapping below reads
                        // them, or the mapping would report the temporary values as real ones.
                        if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && keysTempValues.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();

                            var keysList = type.GetKeyProperties();

                            if (keysList.Count == 0)
                                keysList.Add("EntityUniqueKey");

                            // Keys are read again here, after RefreshKeys, so they hold the
                            // database-generated values. For an insert with temporary keys -1 and
                            // 5 the mapping is TempValue "-1:::5" and RealValue "42:::5". A delete
                            // gets a null RealValue, and an update maps the current keys to
                            // themselves.
                            var keys = string.Join(":::", keysList.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keys.IsNullOrEmpty())
                                this._keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = type.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keys, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keysTempValues[entry.Entity] : keys });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Complete is reached only when the change set has no errors. Otherwise the
                    // scope is disposed without it, and all saves made inside it roll back.
                    if (this.transactionScope != null)
                        this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Failures surface to callers as a DomainException carrying the original message
                // and inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // The scope was opened in PersistChangeSet. Disposing it here ends the transaction
                // on every path, including exceptions, and clearing the field keeps the next
                // Submit from reusing it.
                if (this.transactionScope != null)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // These steps run after the transaction has ended, so they are not rolled back with
            // it. They are skipped when an exception propagates.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);

            return operationSucceeded;
        }

        private TransactionScope transactionScope = null;

        protected override bool PersistChangeSet()
        {
            // SQLite providers get no ambient TransactionScope. Every other provider runs the save
            // under ReadCommitted, and Required joins any transaction already open.
            this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            // Only the already created context is saved. Returning true does not mean any rows
            // changed.
            var changed = this.InvokeSaveChanges();

            return changed;
        }
    }
}
