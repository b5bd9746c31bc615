/*
 * Exposes LorveRexLojaReserva data through a domain service over the POS9508 entity context, and
 * saves LojaReserva entries with their LojaReservaProduto children. Changes arrive either as a
 * client change set or through SaveEntities and the SubmitData overloads. All of these run through
 * the overridden Submit. Submit reshapes the reservation hierarchy, runs the hooks, and lets
 * PersistChangeSet open a ReadCommitted TransactionScope. After a save with no errors it refreshes
 * inserted keys, optionally records temporary-to-real key mappings, and completes the scope. The
 * remaining members return metadata, blank entity templates and a JSON-facing query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Linq;
using Beltaro.Data;
using BELTARO_DATA = Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Transactions;

// Implements application logic using the Beltaro.POS9508.EDM.POS9508 context.
namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    [EnableClientAccess()]
    [LorveRexLojaReservaDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<BELTARO_DATA.POS9508>, IDataServiceContext
    {
        #region IDataServiceContext Members

        public bool IsSecure { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no injected context,
        /// so CreateObjectContext builds the context from that empty string.
        /// </summary>
        public LorveRexLojaReservaDomainService()
            :this("", null, null)
        {
        }

        public LorveRexLojaReservaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LorveRexLojaReservaDomainService(Dictionary<string, string> headers)
            :this("", null, headers)
        {
        }

        public LorveRexLojaReservaDomainService(BELTARO_DATA.POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        private bool _controlKeyMapping = false;
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        private BELTARO_DATA.POS9508 dataContext = null;
        private string connectionString;

        /// <summary>
        /// A non-null dataContext is reused as is by CreateObjectContext, and no new context is
        /// built. The headers are also handed to any context that CreateObjectContext builds.
        /// </summary>
        public LorveRexLojaReservaDomainService(string connectionString, BELTARO_DATA.POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is never
            // called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // The returned list is this service's own field, so a later SaveEntities call clears
            // the list a caller still holds.
            _keyMappings.Clear();
            // The flag tells Submit to record a key mapping for every entry while this call is
            // running.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        #endregion

        /// <summary>
        /// This guard lets SubmitData call Initialize before each submit without running base
        /// initialization twice or replacing the AuthorizationContext.
        /// </summary>
        private bool _isInitialized;

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LorveRexLojaReservaServiceProvider(this));
                _isInitialized = true;
            }
        }

        protected override BELTARO_DATA.POS9508 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9508.EDM.ExtendedPOS9508(this.connectionString, this.Headers);
                // int.MaxValue seconds leaves database commands with no practical timeout, since
                // long batches run through this context.
                this.dataContext.CommandTimeout = int.MaxValue;
                // Runs only for a context built here; an injected context is returned without this
                // step.
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        [Ignore()]
        public BELTARO_DATA.POS9508 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the ObjectContext. Nothing is saved until
            // SaveCustomChanges runs, and that save happens outside Submit and its transaction
            // scope.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1];
            // Converts the operation by enum member name. Enum.Parse throws ArgumentException if
            // the ChangeOperation name has no DomainOperation counterpart.
            changeSetEntries[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)(Enum.Parse(typeof(DomainOperation), operation.ToString())));
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context or authorization is set up.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its list index: entityChanges [a, b] become ids 0 and 1.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This hook returns true, so Submit always goes on to save. Returning false here makes
        /// Submit return false before base.Submit, and OnSavedChanges is skipped.
        /// </summary>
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

        #endregion

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            #region Persistencia em hierarquia, mesmo que a comunicação seja única (Changeset único)

            bool needsNewChangeset = false;

            // The selection keeps only top-level LojaReserva entries. The exact type-name check
            // leaves out subclasses, and entries that already carry associations are left out too.
            List<ChangeSetEntry> hierarchyItems = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaReserva && e.Entity.GetType().Name == "LojaReserva" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry hierarchyItem in hierarchyItems)
            {
                // Each root may change the change set's entries for its own hierarchy. A true
                // result means the change set has to be rebuilt.
                if ((hierarchyItem.Entity as LojaReserva).AdjustHierarchyForSaving(hierarchyItem, changeSet))
                {
                    needsNewChangeset = true;
                }
            }

            if (needsNewChangeset)
            {
                // Builds a fresh ChangeSet from the now-adjusted entry collection.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            #endregion

            return changeSet;
        }


        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                // The adjusted set is kept in currentChangeSet so GetChangeSet returns what is
                // actually being saved.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                    return false;

                this.OnSavingChanges(changeSet);

                // base.Submit calls PersistChangeSet only when the change set is fit to persist,
                // and PersistChangeSet is what creates transactionScope.
                returnValue = base.Submit(changeSet);

                object newKeyValue, tempKeyValue;
                string keyName;

                // When the save had errors, or the scope was never created, the scope is not
                // completed. Disposing it in finally then leaves the work uncommitted.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    newKeyValue = null;
                    tempKeyValue = null;
                    keyName = String.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // The first key property is read before RefreshKeys, so tempKeyValue
                            // holds the value the client sent.
                            keyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Only inserts reload their keys. Updated and deleted entries keep their
                        // key, so their mapping has equal temp and real values.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // If RefreshKeys moves the key from a temporary -1 to a stored 57, the
                            // mapping records TempValue -1 and RealValue 57 under the entity's
                            // full type name.
                            newKeyValue = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = newKeyValue, TempValue = tempKeyValue });
                        }
                    }

                    this.OnTransactedChanges(changeSet);
                    // This is the only place the transaction is committed. Everything before it in
                    // this block runs inside the open scope.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // The rethrown DomainException carries the original message and the original's
                // inner exception.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // The finally block runs on every path, including the early validation return.
                // Setting the field to null keeps a later Submit from reusing a disposed scope.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // This line is reached only when the save neither returned early nor threw.
            this.OnSavedChanges(changeSet);
            return returnValue;
        }

        /// <summary>
        /// This field is set by Submit and read by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// This field is created in PersistChangeSet and completed and disposed in Submit, so it
        /// lives only for the length of one Submit call.
        /// </summary>
        private TransactionScope transactionScope;

        protected override bool PersistChangeSet()
        {
            // Required joins a caller's ambient transaction if one exists. Otherwise it starts a
            // new transaction at ReadCommitted isolation.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool returnValue = base.PersistChangeSet();
            return returnValue;
        }

        /// <summary>
        /// Query que retorna em string os metadados de todos os objetos do BO.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // The Json variant differs from GetMetaData only in its HasSideEffects flag.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Query que retorna em string os metadados de todos os objetos do BO.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> itemMetaDataList = new List<BeltaroEntityReferenceInfo>();
            
            // Both blocks test the same LojaReserva full name. That name therefore yields two
            // entries, the root and its LojaReservaProduto child, while any other name yields an
            // empty serialized list.
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva"))
            {
                itemMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaReserva", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaReserva",
                    ParentClassName = null, 
                    DisplayName = "LojaReserva", 
                    ClearMethodName = "ClearLojaReserva", 
                    QueryMethodName = "GetPagedLojaReserva", 
                    CountingMethodName = "GetLojaReservaCounting", 
                    Properties = System.Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva").GetFunctionalPoints(false)
                });
            }
            if (entityName.InList("Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva"))
            {
                itemMetaDataList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "LojaReservaProduto", 
                    NameSpace = "Beltaro.ETL9004.BO.LorveRexLojaReserva",
                    ParentClassName = "LojaReserva", 
                    DisplayName = "LojaReservaProduto", 
                    ClearMethodName = "ClearLojaReservaProduto", 
                    QueryMethodName = "GetPagedLojaReservaProduto", 
                    CountingMethodName = "GetLojaReservaProdutoCounting", 
                    Properties = System.Type.GetType("Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReservaProduto").GetFunctionalPoints(false)
                });
            }
            
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(itemMetaDataList);
        }

        #region Metodos Clear...

        /// <summary>
        /// Retorna as informações da classe LojaReserva caso ela seja utilizada
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaReserva> ClearJsonLojaReserva()
        {
            return this.ClearLojaReserva();
        }

        /// <summary>
        /// Retorna as informações da classe LojaReserva caso ela seja utilizada
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaReserva> ClearLojaReserva()
        {
            // Returns a template with one blank reservation holding one blank product, so a client
            // can see the whole hierarchy's shape.
            List<LojaReserva> result = new List<LojaReserva>();
            result.Add(new LojaReserva());
            
            result[0].LojaReservaProdutoList = new List<LojaReservaProduto>();
            ((List<LojaReservaProduto>)result[0].LojaReservaProdutoList).Add(new LojaReservaProduto());
            

            return result;
        }
        /// <summary>
        /// Retorna as informações da classe LojaReservaProduto caso ela seja utilizada
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LojaReservaProduto> ClearJsonLojaReservaProduto()
        {
            return this.ClearLojaReservaProduto();
        }

        /// <summary>
        /// Retorna as informações da classe LojaReservaProduto caso ela seja utilizada
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaReservaProduto> ClearLojaReservaProduto()
        {
            // Returns a one-item template with a blank product and no parent.
            return new List<LojaReservaProduto>() { new LojaReservaProduto() };
        }
        #endregion

        #region GetJsonLojaReserva

        /// <summary>
        /// Returns GetLojaReserva's query without change, under the two LojaReserva query
        /// authorization attributes.
        /// </summary>
        [LojaReservaQueryCustomAuthorization]
        [LojaReservaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaReserva> GetJsonLojaReserva()
        {
            return this.GetLojaReserva();
        }
        #endregion
    }
}
