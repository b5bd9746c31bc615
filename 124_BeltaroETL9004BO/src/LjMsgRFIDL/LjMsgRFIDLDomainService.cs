/*
 * Exposes POS9508 Entity Framework data as a domain service. It takes change sets, reshapes
 * MegaEpcMov hierarchies, saves them inside a ReadCommitted transaction and can report how entity
 * keys changed. SaveEntities and both SubmitData overloads build a ChangeSet and call the
 * overridden Submit. base.Submit runs PersistChangeSet, which opens the transactionScope field;
 * Submit then completes and disposes that scope. SaveEntities and Submit share the
 * _controlKeyMapping flag and the _keyMappings list. The metadata and Clear methods return
 * descriptions and blank template instances of the five MegaEpc entity types.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;

	// Implements application logic using the POS9508 context.
    [EnableClientAccess()]
    [LjMsgRFIDLDomainServiceCustomAuthorization()]
    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it makes Submit read every
        /// entry's first key before and after key refresh and add a mapping for each entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either the context passed to a constructor or the one CreateObjectContext creates on
        /// first use; once set, the same instance is reused for every later call.
        /// </summary>
        private POS9508 dataContext;
        private string connectionString;
        /// <summary>
        /// Stops Initialize from running its setup twice, because each SubmitData call invokes
        /// Initialize again on the same instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set as it stands after hierarchy adjustment; it stays null until Submit
        /// first runs and is returned by GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed and cleared in Submit. It stays null when
        /// base.Submit never reaches persistence, and then the key-refresh block is skipped.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Cleared at the start of SaveEntities and returned as the same instance, so a list a
        /// caller holds is emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// The empty connection string reaches ExtendedPOS9508 only if CreateObjectContext has to
		/// build the context.
		/// </summary>
		public LjMsgRFIDLDomainService() : this("", null, null) {}
        public LjMsgRFIDLDomainService(string connectionString) : this(connectionString, null, null) {}
        public LjMsgRFIDLDomainService(Dictionary<string, string> headers) : this("", null, headers) {}
        /// <summary>
        /// A context supplied here is returned as is by CreateObjectContext, without its timeout or
        /// metadata being set there.
        /// </summary>
        public LjMsgRFIDLDomainService(POS9508 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public LjMsgRFIDLDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #region Utility objects methods and constructors

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list gives null, not an empty mapping list, so callers must check for null.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            this._keyMappings.Clear();

            // Turned on before Submit so that Submit records a temporary-to-real key pair for each
            // entry.
            this._controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            // Each mapping pairs the key read before RefreshKeys (TempValue) with the key read
            // after it (RealValue). If an inserted row read -1 before and 42 after, its mapping
            // holds TempValue -1 and RealValue 42.
            return this._keyMappings;
        }

        #endregion
        #region Initialize and connection overrides

        public override void Initialize(DomainServiceContext context)
        {
            // Runs base initialization and sets up authorization only on the first call; later
            // calls do nothing.
            if (!this._isInitialized)
            {
                #region Service Authorization

                base.Initialize(context);
                // The authorization context gets a service provider that wraps this service, so
                // the custom authorization attributes can reach it.
                base.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjMsgRFIDLServiceProvider(this));

                #endregion

                this._isInitialized = true;
            }
        }

		protected override POS9508 CreateObjectContext()
		{
            // Builds the context lazily from connectionString and Headers when none was supplied.
            if (dataContext == null)
            {
                this.dataContext = new ExtendedPOS9508(connectionString, this.Headers);
                // CommandTimeout is in seconds, so int.MaxValue is the largest timeout a command
                // can be given.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
		}

        #endregion
        #region Custom data submit methods

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            // Returns null until Submit has run at least once.
            return this.currentChangeSet;
        }

        [Ignore()]
        public POS9508 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // A single entry with id 0. ChangeOperation becomes DomainOperation by matching enum
            // names; Enum.Parse throws ArgumentException if the name has no match.
            var data = new ChangeSetEntry[]
            {
                new ChangeSetEntry(
                    0,
                    changedEntity,
                    originalEntity,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Submit needs an initialized service. Thanks to the _isInitialized guard, calling
            // this before every submit is harmless.
            this.Initialize(context);

            this.Submit(new ChangeSet(data));

        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns at once, without initializing or submitting.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> data = new List<ChangeSetEntry>();

            // Entry ids are the list indexes 0 to n-1, so each id is unique within the change set.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                data.Add(
                    new ChangeSetEntry(
                        i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);

            this.Submit(new ChangeSet(data));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves straight through the ObjectContext and skips Submit, so no hierarchy
            // adjustment, transaction scope or key mapping applies here.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Left empty; Submit calls it before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Left empty; runs only after Submit ends without an exception and without failing
        /// validation.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Left empty; PersistChangeSet calls it after opening the transaction scope.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Left empty; Submit calls it just before completing the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Chooses the entries that hold a MegaEpcMov and come with no associations or original
        /// associations. It lets each chosen entity adjust itself against the whole change set, and
        /// rebuilds the ChangeSet from its entries if any entity reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;

            // The type-name test leaves out subclasses of MegaEpcMov, which the is check alone
            // would let through.
            List <ChangeSetEntry> changesAux = changeSet.ChangeSetEntries
                .Where(e => 
                    (e.Entity is Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov &&
                        e.Entity.GetType().Name == "MegaEpcMov" &&
                        e.Associations == null &&
                        e.OriginalAssociations == null))
                .ToList();

            foreach (ChangeSetEntry item in changesAux)
            {
                if (((Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov)item.Entity).AdjustHierarchyForSaving(item, changeSet))
                {
                    changed = true;
                }
            }

            if (changed)
            {
                // A new ChangeSet is built from the entries collection after the entities have
                // worked on it.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }

            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool isValid = false;

            #region Change Set adjust

            try
            {
                // Both the local variable and currentChangeSet take the adjusted set, so the base
                // submit and GetChangeSet see the same object.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                #region TransactionScope

                // base.Submit runs the domain operations and then PersistChangeSet, which is where
                // transactionScope gets created.
                isValid = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when the change set has no
                // errors and a transaction scope was opened.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object resultKeyValue = null;
                    object tempKeyValue = null;

                    string keyPropertyName = string.Empty;

                    foreach (var item in changeSet.ChangeSetEntries)
                    {
                        if (this._controlKeyMapping)
                        {
                            //Get before refresh
                            keyPropertyName = item.Entity.GetType().GetKeyProperties().First();

                            tempKeyValue = item.Entity.GetPropertyValue(keyPropertyName);
                        }

                        //Refresh keys
                        if ((item.Entity is Entity) && (changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert))
                        {
                            ((Entity)item.Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
                            //Get after refresh
                            resultKeyValue = item.Entity.GetPropertyValue(keyPropertyName);

                            // One mapping is added for every entry, not only for inserts.
                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = item.Entity.GetType().FullName,
                                RealValue = resultKeyValue,
                                TempValue = tempKeyValue
                            });
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // The transaction commits only if Complete runs. On an exception before this
                    // line, the finally block disposes the scope without completing it and the
                    // work rolls back.
                    this.transactionScope.Complete();
                }

                #endregion
            }
            catch (Exception e)
            {
                // The new DomainException keeps the message and the caught exception's inner
                // exception, but not the caught exception itself.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing and clearing the scope lets the next Submit start with no transaction
                // left open.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            #endregion

            // Not reached when validation returns false or an exception is thrown.
            this.OnSavedChanges(changeSet);
            return isValid;
        }

        /// <summary>
        /// TransactionScopeOption.Required joins a surrounding ambient transaction if there is one
        /// and otherwise starts a new one at ReadCommitted.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //TransactionScope...
            this.transactionScope = new TransactionScope(
                TransactionScopeOption.Required,
                new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            // Gets the base ChangeSet property, not the local variable that Submit adjusted.
            this.OnTransactingChanges(this.ChangeSet);

            bool isValidated = base.PersistChangeSet();

            return isValidated;
        }

        #endregion
        #region Reflection queries

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Gives the same result as GetMetaData, but is marked as having no side effects.
            return this.GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // For the MegaEpcMov full name, three references are added: MegaEpcMov itself, then
            // MegaEpcMovWs and MegaEpcMovItem with MegaEpcMov as their parent. Any other name
            // outside the listed ones gives an empty list.
            var references = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe"))
            {
                // Type.GetType with a name not qualified by assembly finds the type only in the
                // calling assembly or mscorlib.
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MegaEpcDetalhe",
                    NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDL",
                    ParentClassName = null,
                    DisplayName = "MegaEpcDetalhe",
                    ClearMethodName = "ClearMegaEpcDetalhe",
                    QueryMethodName = "GetPagedMegaEpcDetalhe",
                    CountingMethodName = "GetMegaEpcDetalheCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MegaEpcMovLog",
                    NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDL",
                    ParentClassName = null,
                    DisplayName = "MegaEpcMovLog",
                    ClearMethodName = "ClearMegaEpcMovLog",
                    QueryMethodName = "GetPagedMegaEpcMovLog",
                    CountingMethodName = "GetMegaEpcMovLogCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MegaEpcMov",
                    NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDL",
                    ParentClassName = null,
                    DisplayName = "MegaEpcMov",
                    ClearMethodName = "ClearMegaEpcMov",
                    QueryMethodName = "GetPagedMegaEpcMov",
                    CountingMethodName = "GetMegaEpcMovCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MegaEpcMovWs",
                    NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDL",
                    ParentClassName = "MegaEpcMov",
                    DisplayName = "MegaEpcMovWs",
                    ClearMethodName = "ClearMegaEpcMovWs",
                    QueryMethodName = "GetPagedMegaEpcMovWs",
                    CountingMethodName = "GetMegaEpcMovWsCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovWs").GetFunctionalPoints(false)
                });
            }

            if (entityName.InList("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov"))
            {
                references.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MegaEpcMovItem",
                    NameSpace = "Beltaro.ETL9004.BO.LjMsgRFIDL",
                    ParentClassName = "MegaEpcMov",
                    DisplayName = "MegaEpcMovItem",
                    ClearMethodName = "ClearMegaEpcMovItem",
                    QueryMethodName = "GetPagedMegaEpcMovItem",
                    CountingMethodName = "GetMegaEpcMovItemCounting",
                    Properties = Type.GetType("Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovItem").GetFunctionalPoints(false)
                });
            }

            // The reference list is serialized to a string for the client.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(references);
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcDetalhe> ClearJsonMegaEpcDetalhe()
        {
            // Same result as ClearMegaEpcDetalhe, marked as having no side effects.
            return this.ClearMegaEpcDetalhe();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcDetalhe> ClearMegaEpcDetalhe()
        {
            // A one-element list holding a new entity, used as a blank template.
            return new List<MegaEpcDetalhe>() { new MegaEpcDetalhe() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcMovLog> ClearJsonMegaEpcMovLog()
        {
            // Same result as ClearMegaEpcMovLog, marked as having no side effects.
            return this.ClearMegaEpcMovLog();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcMovLog> ClearMegaEpcMovLog()
        {
            return new List<MegaEpcMovLog>() { new MegaEpcMovLog() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcMov> ClearJsonMegaEpcMov()
        {
            // Same result as ClearMegaEpcMov, marked as having no side effects.
            return this.ClearMegaEpcMov();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcMov> ClearMegaEpcMov()
        {
            // The MegaEpcMov template also holds one blank MegaEpcMovWs and one blank
            // MegaEpcMovItem. This matches the two child entries GetMetaData gives for MegaEpcMov.
            var entity = new List<MegaEpcMov>();
            entity.Add(new MegaEpcMov());
            entity[0].MegaEpcMovWsList = new List<MegaEpcMovWs>();
            ((List<MegaEpcMovWs>)entity[0].MegaEpcMovWsList).Add(new MegaEpcMovWs());
            entity[0].MegaEpcMovItemList = new List<MegaEpcMovItem>();
            ((List<MegaEpcMovItem>)entity[0].MegaEpcMovItemList).Add(new MegaEpcMovItem());
            return entity;
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcMovWs> ClearJsonMegaEpcMovWs()
        {
            // Same result as ClearMegaEpcMovWs, marked as having no side effects.
            return this.ClearMegaEpcMovWs();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcMovWs> ClearMegaEpcMovWs()
        {
            // A one-element list holding a blank MegaEpcMovWs template.
            return new List<MegaEpcMovWs>() { new MegaEpcMovWs() };
        }

        [Query(HasSideEffects = false)]
        public IEnumerable<MegaEpcMovItem> ClearJsonMegaEpcMovItem()
        {
            // Same result as ClearMegaEpcMovItem, marked as having no side effects.
            return this.ClearMegaEpcMovItem();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MegaEpcMovItem> ClearMegaEpcMovItem()
        {
            // A one-element list holding a blank MegaEpcMovItem template.
            return new List<MegaEpcMovItem>() { new MegaEpcMovItem() };
        }

        /// <summary>
        /// Returns the query built by GetMegaEpcDetalhe, under the two authorization attributes on
        /// this method.
        /// </summary>
        [MegaEpcDetalheQueryCustomAuthorization()]
        [MegaEpcDetalheQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalhe()
        {
            return this.GetMegaEpcDetalhe();
        }

        #endregion
    }
}
#pragma warning restore 1591
