/*
 * Exposes MidStatusSefazProduto rows and two read-only lookups, one over MID_PRODUTO and one over
 * MID_STATUS_SEFAZ, through an Entity Framework domain service, and writes changes inside one
 * transaction. A save runs Submit, whose base call reaches PersistChangeSet. PersistChangeSet
 * opens a ReadCommitted TransactionScope and runs each entity's OnTransactingChanges hook. Submit
 * then refreshes the keys of inserted rows, completes the scope and always disposes it. The
 * instance shares several pieces of state: a lazily built object context, the scope between
 * PersistChangeSet and Submit, and a key-mapping flag and list between SaveEntities and Submit.
 * Lookups turn a serialized EntitySearch, plus an optional property/value pair, into an Entity SQL
 * where clause and project each row to a small lookup type.
 */
namespace Beltaro.MID6601.BO.MidStatusSefazProdutoDS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MID6601.EDM;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidStatusSefazProdutoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidStatusSefazProdutoDSDomainServiceCustomAuthorization]
    public partial class MidStatusSefazProdutoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Objetos de Cache

        /// <summary>
        /// True only while SaveEntities is running Submit. While it is set, Submit records one
        /// temporary/real key pair for each change set entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Either the context handed to a constructor or the one CreateObjectContext builds on
        /// first use. Once set, it is reused for the life of this instance.
        /// </summary>
        private MID6601 dataContext;
        /// <summary>
        /// Passed to ExtendedMID6601 only when no context was supplied. The constructors that take
        /// no connection string pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Makes the Initialize override idempotent, so base initialization and
        /// AuthorizationContext are set once. SubmitData calls base.Initialize directly and does
        /// not consult or change this flag.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set most recently given to Submit, after AdjustHierarchyForSaving, and
        /// GetChangeSet returns it. It is never cleared, so it still holds the last submission
        /// after that submission finishes.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Non-null only from PersistChangeSet until the finally block of the Submit that triggered
        /// it. If base.Submit never persists, it stays null and Submit skips key refresh and
        /// completion.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        #region Segurança

        /// <summary>
        /// Mantém o estado de execução da chamada do método.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Lista de Headers repassados ao contexto de dados.
        /// </summary>  
        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Construtores
        /// <summary>
        /// Every constructor chains to the three-argument one. Passing no context leaves creation
        /// to CreateObjectContext, and passing no headers leaves Headers null.
        /// </summary>
        public MidStatusSefazProdutoDSDomainService()
            : this("", null, null)
        {
        }

        public MidStatusSefazProdutoDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidStatusSefazProdutoDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public MidStatusSefazProdutoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// The same list instance is cleared and refilled by each SaveEntities call and returned to
        /// the caller. A later call therefore also empties the list an earlier caller received.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Only stores its arguments; no context is created and nothing is validated here.
        /// </summary>
        public MidStatusSefazProdutoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        
        
        
        /// <summary>
        /// Submits raw change set entries with key mapping switched on and returns the recorded
        /// pairs. An empty input returns null, not an empty list. Example: an inserted entity whose
        /// first key reads 0 before RefreshKeys and 57 after yields TempValue 0 and RealValue 57.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        
        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext built on this service only
        /// on the first call. Later calls with another context are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new MidStatusSefazProdutoDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        
        /// <summary>
        /// Builds the ExtendedMID6601 context only when none was injected, using the stored
        /// connection string and headers. It sets the command timeout to int.MaxValue and refreshes
        /// metadata before the first use.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);

                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }

            return dataContext;
        }
        
        /// <summary>
        /// Returns the change set captured by the latest Submit, or null before any submission.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// ObjectContext goes through CreateObjectContext, so this call may create the context.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Applies one entity change to the object context without saving it. Nothing reaches the
        /// database until SaveCustomChanges or a later save.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext , originalEntity, operation, null);            
        }

        /// <summary>
        /// Wraps a single change as entry id 0 and submits it. The ChangeOperation is converted to
        /// DomainOperation by matching its name, and Enum.Parse throws if no member has that name.
        /// Because base.Initialize is called directly, AuthorizationContext is not installed here.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, (object)changedEntity, (object) originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            base.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Same path as the single-entity overload, with each entry's position used as its change
        /// set id. An empty list returns before any initialization or submit.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, (object)entityChanges[i].Entity, (object) entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            base.Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges has applied, outside Submit and therefore outside the
        /// TransactionScope that PersistChangeSet opens.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this validation step.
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

        /// <summary>
        /// Runs inside the TransactionScope opened by PersistChangeSet, so the database work of
        /// each MidStatusSefazProduto hook joins the same transaction. Entries of any other type
        /// are skipped.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidStatusSefazProduto))
            {
                ((MidStatusSefazProduto)changeSetEntry.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));
            }
        }


        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns the change set unchanged; Submit still routes every submission through this
        /// step.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the full save around base.Submit. Any exception is rewrapped as DomainException,
        /// and the scope is disposed on every path. A false result from validation returns before
        /// base.Submit and before OnSavedChanges.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool isComplete = false;

            try
            {
                // Captured before validation, so GetChangeSet reflects even a submission that
                // fails afterwards.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet)) return false;
                OnSavingChanges(changeSet);

                // The base call runs the insert, update and delete methods below and then
                // PersistChangeSet, which sets transactionScope.
                isComplete = base.Submit(changeSet);
                // Keys are read and the transaction is committed only when no entry has errors and
                // persisting actually opened a scope.
                if (!changeSet.HasError && !ObjectExtension.IsNull(transactionScope))
                {
                    object mappedKey = null, tempKey = null;
                    string keyName = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is mapped, so for a composite key the
                            // remaining key columns are not recorded.
                            keyName = ObjectExtension.GetKeyProperties(changeSetEntry.Entity.GetType()).First().ToString();
                            // Read before RefreshKeys so that the value the client sent can be
                            // paired with the stored one.
                            tempKey = changeSetEntry.Entity.GetPropertyValue(keyName);
                        }

                        // Keys are refreshed only for inserted Beltaro entities. Updated and
                        // deleted rows keep the keys they arrived with.
                        if (changeSetEntry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)(changeSetEntry.Entity)).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after the refresh. For updates and deletes no refresh happens,
                            // so RealValue equals TempValue.
                            mappedKey = changeSetEntry.Entity.GetPropertyValue(keyName);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = mappedKey, TempValue = tempKey });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Without Complete, the Dispose in finally rolls the transaction back. An
                    // errored change set therefore commits nothing.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Only the message and the original exception's own inner exception are kept. The
                // caught exception object itself is not passed on.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Runs on success, error and early return alike, so the next Submit always starts
                // without a scope.
                if (!ObjectExtension.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when Submit neither threw nor returned early from validation, even if
            // the change set has errors.
            OnSavedChanges(changeSet);
            return isComplete;
        }

        /// <summary>
        /// The scope is opened here so that the entity hooks and the base save share one
        /// transaction. TransactionScopeOption.Required joins an ambient transaction if one already
        /// exists.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            return base.PersistChangeSet();
        }

        #endregion

        #region Métodos para acesso a entidades de Lookup

        

        /// <summary>
        /// The Json and non-Json variants of each lookup differ only in the HasSideEffects flag.
        /// All of them delegate to GetLookUpMproduto with empty strings for the unused parts.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto> GetAllLookUpMproduto()
        {
            return GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }

        
        /// <summary>
        /// Builds one filter from an optional serialized EntitySearch and an optional
        /// property/value pair, then projects MID_PRODUTO rows to LookUpMproduto. Example:
        /// propertyName "IdProduto" with value 7 adds Field, Operator "==" and Value 7. A string
        /// value containing "%" gets "Like" instead.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_PRODUTO" }
                                                                            : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Overwritten even on a deserialized search, so later field replacement always
            // resolves against LookUpMproduto.
            entitySearch.EntityName = "LookUpMproduto";
            
            // Both the name and the serialized value must be non-empty. Otherwise the pair is
            // ignored and only the EntitySearch filters.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null
                                      : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // The name must exist as a public property on the lookup type or on the EDM type;
                // any other name throws ArgumentException.
                if (!IsLookUpField(propertyName, typeof(Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto), typeof(global::Beltaro.MID6601.EDM.MID_PRODUTO)))
                    throw new ArgumentException("Invalid property name.", "propertyName");

                // The "&&" condition is added only when expressions already exist, so the pair is
                // ANDed with the deserialized search rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string sqlCommand = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMproduto) , true);
                // Fills sqlCommand and entityParameters with an Entity SQL predicate that uses the
                // alias "it", which is the alias ObjectQuery.Where uses.
                ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref sqlCommand, entityParameters , "" , "it" , 0 );
            }

            // With no expressions, the predicate "true" makes Where return every row.
            if (sqlCommand.IsNullOrEmpty())
                sqlCommand = "true";

            ObjectQuery<global::Beltaro.MID6601.EDM.MID_PRODUTO> all = this.ObjectContext.MID_PRODUTO.Where(sqlCommand, entityParameters.ToArray());
            
                // The projection is deferred, so the query runs only when the caller enumerates
                // it.
                return all.Select(entity => new LookUpMproduto {
                    DescrProduto = entity.DESCR_PRODUTO , 
                    IdProduto = entity.ID_PRODUTO 
                });
        }

        

        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz> GetAllJsonLookUpMstatusSefaz()
        {
            return GetLookUpMstatusSefaz(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz> GetAllLookUpMstatusSefaz()
        {
            return GetLookUpMstatusSefaz(string.Empty, string.Empty, string.Empty);
        }

        
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz> GetLookUpMstatusSefazByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMstatusSefaz(string.Empty, string.Empty, serializedEntitySearch);
        }

        
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz> GetJsonLookUpMstatusSefaz(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMstatusSefaz(propertyName, serializedPropertyValue, string.Empty);
        }

        
        /// <summary>
        /// Same algorithm as GetLookUpMproduto, applied to MID_STATUS_SEFAZ and projected to
        /// LookUpMstatusSefaz.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz> GetLookUpMstatusSefaz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_STATUS_SEFAZ" }
                                                                            : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMstatusSefaz";
            
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null
                                      : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (!IsLookUpField(propertyName, typeof(Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz), typeof(global::Beltaro.MID6601.EDM.MID_STATUS_SEFAZ)))
                    throw new ArgumentException("Invalid property name.", "propertyName");

                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string sqlCommand = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.MID6601.BO.MidStatusSefazProdutoDS.LookUpMstatusSefaz) , true);
                ObjectContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref sqlCommand, entityParameters , "" , "it" , 0 );
            }

            if (sqlCommand.IsNullOrEmpty())
                sqlCommand = "true";

            ObjectQuery<global::Beltaro.MID6601.EDM.MID_STATUS_SEFAZ> all = this.ObjectContext.MID_STATUS_SEFAZ.Where(sqlCommand, entityParameters.ToArray());
            
                return all.Select(entity => new LookUpMstatusSefaz {
                    DescrStatusSefaz = entity.DESCR_STATUS_SEFAZ , 
                    IdStatusSefaz = entity.ID_STATUS_SEFAZ 
                });
        }

        /// <summary>
        /// Returns true if any of the given types has a public property with exactly this name. The
        /// match is case-sensitive.
        /// </summary>
        private static bool IsLookUpField(string propertyName, params Type[] types)
        {
            return types.Any(t => t.GetProperty(propertyName) != null);
        }
        #endregion
        #region Métodos para serialização dos METADIC`s
        
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        
        /// <summary>
        /// Returns a serialized list describing MidStatusSefazProduto when entityName is that
        /// type's full name. Any other name yields a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> beltaroEntityReferences = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(typeof(MidStatusSefazProduto).FullName))
                beltaroEntityReferences.Add(
                    new BeltaroEntityReferenceInfo()
                    {
                        ClassName = "MidStatusSefazProduto",
                        NameSpace = "Beltaro.MID6601.BO.MidStatusSefazProdutoDS",
                        ParentClassName = null,
                        DisplayName = "MidStatusSefazProduto",
                        ClearMethodName = "ClearMidStatusSefazProduto",
                        QueryMethodName = "GetPagedMidStatusSefazProduto",
                        CountingMethodName = "GetMidStatusSefazProdutoCounting",
                        Properties = typeof(MidStatusSefazProduto).GetFunctionalPoints(false)
                    });

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferences);
        }


        #endregion
        #region Queries referentes ao MidStatusSefazProduto

        
        [Query(HasSideEffects = false)]
        public IEnumerable<MidStatusSefazProduto> ClearJsonMidStatusSefazProduto()
        {
            return ClearMidStatusSefazProduto();
        }

        
        /// <summary>
        /// Returns a one-element list holding a new, unfilled entity, which the client can use as a
        /// blank template.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidStatusSefazProduto> ClearMidStatusSefazProduto()
        {
            return new List<MidStatusSefazProduto>() { new MidStatusSefazProduto() { } };
        }

        
        /// <summary>
        /// The query authorization attributes sit on this entry point, which then delegates to the
        /// plain query.
        /// </summary>
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProduto()
        {
            return GetMidStatusSefazProduto();
        }

        
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProdutoNoAssociations()
        {
            return GetMidStatusSefazProdutoNoAssociations();
        }

        
        /// <summary>
        /// Stores a search definition in the web cache under the GUID's string form, passing 8 as
        /// the third argument. Later queries can then refer to the search by id.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        
        /// <summary>
        /// If the cache no longer holds the id, or holds a non-string, the search definition is
        /// null and is passed on as such.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidStatusSefazProdutoByEntitySearch(searchDefinition);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<MidStatusSefazProduto> GetMidStatusSefazProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidStatusSefazProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        
        /// <summary>
        /// Converts an example entity into a list of EntitySearch filters and serializes it. The
        /// result then goes through the same string-based query path that clients use.
        /// </summary>
        [Ignore]
        public IEnumerable<MidStatusSefazProduto> GetMidStatusSefazProdutoByExample(MidStatusSefazProduto entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetMidStatusSefazProdutoByEntitySearch(searchDefinition);
        }

        
        [Ignore]
        public IEnumerable<MidStatusSefazProduto> GetMidStatusSefazProdutoByExampleNoAssociations(MidStatusSefazProduto entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetMidStatusSefazProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProdutoByEntitySearch(string serializedEntitySearch)
        {
            return GetMidStatusSefazProdutoByEntitySearch(serializedEntitySearch);
        }
        
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetJsonMidStatusSefazProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidStatusSefazProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        /// <summary>
        /// Forwards the search together with skip and take unchanged; the paging itself happens in
        /// GetPagedMidStatusSefazProduto.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidStatusSefazProdutoQueryCustomAuthorization]
        [MidStatusSefazProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidStatusSefazProduto> GetJsonPagedMidStatusSefazProduto(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            return GetPagedMidStatusSefazProduto(serializedEntitySearch, skip, take);
        }

        #endregion

        


        #region Métodos referentes ao MidStatusSefazProduto

        
        [MidStatusSefazProdutoUpdateCustomAuthorizationAuto]
        [MidStatusSefazProdutoUpdateCustomAuthorization]
        [Update()]
        public void UpdateMidStatusSefazProduto(MidStatusSefazProduto entity)
        {
            // The rule check is skipped once IsSecure is set. It runs explicitly when this method
            // is reached outside a call named UpdateMidStatusSefazProduto, for example through
            // SubmitData or SaveEntities, where the attribute on the method is not applied. A pass
            // does not set IsSecure, so the other entities of the change set are checked too.
            if (!IsSecure)
            {
                // The explicit check is skipped when the current operation is named
                // UpdateMidStatusSefazProduto, because the attributes on the method already apply
                // to that call. A null authorization or service context forces the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateMidStatusSefazProduto"))
                {
                    var res = new MidStatusSefazProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (res != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(res.ErrorMessage);
                    }
                }
            }

            // Passing null as the original entity means the update is applied from the entity's
            // current values alone.
            entity.ApplyChanges(ObjectContext , null, ChangeOperation.Update, null);            
        }


        
        [MidStatusSefazProdutoInsertCustomAuthorization]
        [MidStatusSefazProdutoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertMidStatusSefazProduto(MidStatusSefazProduto entity)
        {
            // This follows the same rule as for update. When the method is not reached through an
            // InsertMidStatusSefazProduto call, the auto insert rule runs explicitly.
            if (!IsSecure)
            {
                // The name comparison means that a direct InsertMidStatusSefazProduto operation
                // relies on its attributes, while any other route runs the auto rule here.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertMidStatusSefazProduto"))
                {
                    var res = new MidStatusSefazProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (res != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(res.ErrorMessage);
                    }
                }
            }

            // After this call the entity is only attached as an insert; Submit later refreshes its
            // keys once it is saved.
            entity.ApplyChanges(ObjectContext , null, ChangeOperation.Insert, null);            
        }

        
        [MidStatusSefazProdutoDeleteCustomAuthorizationAuto]
        [MidStatusSefazProdutoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteMidStatusSefazProduto(MidStatusSefazProduto entity)
        {
            // This follows the same rule as for update. When the method is not reached through a
            // DeleteMidStatusSefazProduto call, the auto delete rule runs explicitly.
            if (!IsSecure)
            {
                // The same routing test as for insert and update, keyed on the operation name
                // DeleteMidStatusSefazProduto.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteMidStatusSefazProduto"))
                {
                    var res = new MidStatusSefazProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (res != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(res.ErrorMessage);
                    }
                }
            }

            // Marks the entity for deletion in the context; the row is removed when
            // PersistChangeSet saves, inside the transaction.
            entity.ApplyChanges(ObjectContext , null, ChangeOperation.Delete, null);            
        }

        #endregion
        
        
    }
}
