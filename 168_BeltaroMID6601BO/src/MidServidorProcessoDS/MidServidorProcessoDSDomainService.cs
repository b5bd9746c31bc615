/*
 * Serves a client-facing domain service over the MID6601 Entity Framework model. It exposes server
 * rows from MID_SERVIDOR, projected to MidServidor, with their child MidProcessoServidor rows,
 * plus two lookup lists and a metadata description of the MidServidor graph. Read operations
 * deserialize an EntitySearch filter, turn it into an Entity SQL predicate with ObjectParameters,
 * and project table rows into DTOs; the Json-named twins just forward to them. Writes enter
 * through Submit, SubmitData or SaveEntities: Submit reshapes the change set and lets the base
 * service run the Insert/Update/Delete methods. PersistChangeSet then opens a TransactionScope
 * that Submit completes or disposes afterwards. The IsSecure flag is set once an explicit
 * authorization passes and is shared by every later call on the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using System.Collections;
using Beltaro.Tools;
using System.Data;
using System.Data.Objects;
using Beltaro.MID6601.EDM;
using System.Data.Objects.DataClasses;
using Beltaro.MID6601.BO;
using Any = System.Linq.Expressions.Expression;
using Beltaro.Data;
using System.Data.EntityClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [DomainIdentifier("ProcessorOverviewMidServidorProcessoDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [MidServidorProcessoDSDomainServiceCustomAuthorization]
    public partial class MidServidorProcessoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Properties
        
        /// <summary>
        /// Set to true the first time an explicit authorization check in this class passes. From
        /// then on every guarded operation on this instance skips its own check. Because the
        /// property is public, a caller can also set it beforehand.
        /// </summary>
        public bool IsSecure { get; set; }
        
        /// <summary>
        /// Passed to ExtendedMID6601 when this service builds its own context. It is null when a
        /// constructor without headers is used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        
        /// <summary>
        /// True only while SaveEntities is running Submit. It makes Submit record each entry's key
        /// value before and after RefreshKeys into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Optional context supplied by the caller. When it is null, CreateObjectContext builds one
        /// and stores it here, so every later access on this instance reuses the same context.
        /// </summary>
        private MID6601 dataContext = null;
        
        private string connectionString;
        
        /// <summary>
        /// Guards Initialize so that base initialization and the authorization context are set up
        /// only once. Each SubmitData call invokes Initialize again.
        /// </summary>
        private bool _isInitialized = false;
        
        /// <summary>
        /// Holds the change set from the latest Submit, after AdjustHierarchyForSaving has run, and
        /// is returned by GetChangeSet. It is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, and held here so Submit can complete
        /// it only after keys are refreshed. Submit's finally block disposes it and resets it to
        /// null on every path.
        /// </summary>
        private TransactionScope transactionScope;
        
        /// <summary>
        /// Filled by Submit and returned by reference from SaveEntities. It is cleared at the start
        /// of each SaveEntities call, so a caller still holding the previous result sees it
        /// emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        #endregion
        #region Construct
        
        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, so CreateObjectContext builds the context later.
        /// </summary>
        public MidServidorProcessoDSDomainService()
            : this("", null, null)
        {
        }
        
        public MidServidorProcessoDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }
        
        public MidServidorProcessoDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }
        
        public MidServidorProcessoDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
        
        /// <summary>
        /// Only stores the arguments and creates no context here, so no database work happens until
        /// ObjectContext is first read.
        /// </summary>
        public MidServidorProcessoDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion Construct
        #region Private functions

        /// <summary>
        /// When this returns false, Submit returns false before anything is executed or saved. As
        /// written, it lets every change set through.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }
        
        /// <summary>
        /// Runs in Submit after validation and before base.Submit executes the domain operations.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs after Submit's finally block. It runs even when the change set had errors, but not
        /// when an exception escaped or validation stopped the submit.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs inside PersistChangeSet after the transaction scope is opened and before the base
        /// save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Runs only when the change set has no errors and a transaction scope exists, after keys
        /// are refreshed and before the scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }
        
        /// <summary>
        /// Lets each plain MidServidor entry that carries no association data adjust the change set
        /// for saving. The ChangeSet is rebuilt when any of those entries reports a change.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changeSetModified = false;
            
            // The list is materialized first, so entries added to the change set during the loop
            // are not iterated. The exact type-name test excludes subtypes of MidServidor. Entries
            // that already carry current or original associations are left alone.
            List<ChangeSetEntry> changedEntityList = changeSet.ChangeSetEntries.Where(e => e.Entity is MidServidor && e.Entity.GetType().Name == "MidServidor" && e.Associations == null && e.OriginalAssociations == null).ToList();
            foreach (ChangeSetEntry changedEntity in changedEntityList)
            {
                if (((MidServidor)changedEntity.Entity).AdjustHierarchyForSaving(changedEntity, changeSet))
                    changeSetModified = true;
            }
            
            if (changeSetModified)
            {
                // A new ChangeSet is built from the same entries collection, so whatever the
                // entities changed in it is picked up. When nothing changed, the original object
                // is returned as is.
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);
            }
            
            return changeSet;
        }
        
        #endregion Private functions
        #region dbcontext

        /// <summary>
        /// [Ignore] keeps this method off the client-visible operations. It submits the given
        /// entries and returns the collected key mappings. It returns null for an empty input, and
        /// an empty list when the submit never reached the transaction stage.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;
            
            _keyMappings.Clear();
            // Turning the flag on makes Submit pair each entry's key value from before RefreshKeys
            // with its value after.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings; 
        }
        
        #endregion
        #region ObjectContext
        
        /// <summary>
        /// Calls after the first are ignored, so the DomainServiceContext passed first stays in
        /// effect for this instance.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (_isInitialized == false)
            {
                base.Initialize(context);
            
                // The authorization context wraps a service provider built around this instance,
                // so authorization attributes evaluated later can reach the service.
                this.AuthorizationContext = new AuthorizationContext(new MidServidorProcessoDSServiceProvider(this));
                _isInitialized = true;
            }
        }
        
        /// <summary>
        /// The base class calls this when ObjectContext is first needed. A context passed to a
        /// constructor is returned unchanged, without the timeout and metadata setup below.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(this.connectionString, this.Headers);
                // CommandTimeout is measured in seconds; int.MaxValue means commands effectively
                // never time out.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            };
            
            return this.dataContext;
        }

        /// <summary>
        /// Returns the same ChangeSet object that the base service processed in the most recent
        /// Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }
        
        /// <summary>
        /// Reading ObjectContext creates the context through CreateObjectContext on first use, so
        /// this can trigger context construction.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// This function adds the custom changes to the data context    
        /// </summary> 
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // No SaveChanges call is made here. SaveCustomChanges is the method that saves the
            // context afterwards.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// This function is used for extract the submit data from the client application    
        /// </summary> 
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The ChangeOperation value is converted to DomainOperation by member name, so both
            // enums must share that name or Enum.Parse throws. The single entry gets id 0.
            ChangeSetEntry[] changes = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            
            // Initialize must run before Submit so the base service has its context. Repeated
            // calls only initialize once.
            this.Initialize(context);
            
            this.Submit(new ChangeSet(changes));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            var changes = new List<ChangeSetEntry>();

            // Entry ids follow list position; for example, three changes get ids 0, 1 and 2, which
            // keeps them unique within the change set.
            for (var i = 0; i < entityChanges.Count; i++)
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
                
            this.Initialize(context);

            this.Submit(new ChangeSet(changes));
        }
            
        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves everything the context tracks, outside the TransactionScope that Submit uses.
            // AcceptAllChangesAfterSave marks the saved changes as accepted so a later save does
            // not repeat them.
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        
        /// <summary>
        /// Steps run in this order: reshape the change set, validate, run the pre-save hook, call
        /// base.Submit (which calls the CUD methods and then PersistChangeSet), map keys, run the
        /// post-transaction hook, and complete the transaction. base.Submit returns false for a
        /// change set with errors rather than throwing.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool success = false;
            try
            {
                // The adjusted set is stored before validation, so GetChangeSet returns the same
                // object the base service processes.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                if (this.OnValidatingChanges(changeSet) == false)
                    return false;
        
                this.OnSavingChanges(changeSet);     
                
                // The base service invokes InsertMidServidor and the other CUD methods for each
                // entry, then calls PersistChangeSet, which assigns this.transactionScope.
                success = base.Submit(changeSet);
                
                // A null scope means PersistChangeSet never ran because the base service stopped
                // earlier, so there is no transaction to complete and no keys to map.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object realValue = null, tempValue = null;
            
                    string keyPropertyName = string.Empty;            
                    foreach (ChangeSetEntry entityChange in changeSet.ChangeSetEntries)
                    {                                        
                        if (this._controlKeyMapping)
                        {
                            // The first key property of the entity's runtime type is used.
                            // tempValue is read before RefreshKeys, so it holds the key value as
                            // submitted.
                            keyPropertyName = entityChange.Entity.GetType().GetKeyProperties().First();
                            tempValue = entityChange.Entity.GetPropertyValue(keyPropertyName);                        
                        }                          
                        
                        // Only inserted entities deriving from Beltaro.Data.Entity get their keys
                        // refreshed, and this happens while the transaction is still open.
                        if (entityChange.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entityChange.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entityChange.Entity).RefreshKeys();
                            
                        if (this._controlKeyMapping)
                        {
                            realValue = entityChange.Entity.GetPropertyValue(keyPropertyName);                        
                            // One mapping is added per entry, inserted or not. For example, a key
                            // read as -1 before RefreshKeys and 42 after gives TempValue -1 and
                            // RealValue 42; an updated row records the same value twice.
                            this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entityChange.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }
                        
                    this.OnTransactedChanges(changeSet);
                
                    // Complete is what lets the transaction commit when the scope is disposed. If
                    // any earlier step throws, Complete is skipped and the dispose in finally
                    // rolls the work back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException keeps the caught exception's message, and takes that
                // exception's InnerException, not the exception itself, as its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every exit from the try block, including the early return after failed
                // validation, so the scope is never left on the instance.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            
            // Reached only when no exception escaped, which includes a change set that came back
            // with errors.
            this.OnSavedChanges(changeSet);
            
            return success;
        }

        /// <summary>
        /// base.Submit calls this after the CUD methods have run. The scope opened here is ambient
        /// for the base save and stays open for Submit to finish.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // TransactionScopeOption.Required joins an ambient transaction if one exists and
            // otherwise starts a new one; the isolation level is read-committed.
            this.transactionScope = new TransactionScope(
                TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted }
            );

            this.OnTransactingChanges(this.ChangeSet);

            // The base implementation saves the ObjectContext, and its result flows back through
            // base.Submit into Submit's success value.
            bool success = base.PersistChangeSet();

            return success;
        }

        #endregion ObjectContext
        #region Extended methods        

        /// <summary>
        /// Queries marked without side effects can be called with HTTP GET, while the side-effect
        /// twins are called with POST. Both variants return every process row.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMprocesso> GetAllJsonLookUpMprocesso()
        {
            return GetLookUpMprocesso(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocesso> GetAllLookUpMprocesso()
        {
            return GetLookUpMprocesso(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocesso> GetLookUpMprocessoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMprocesso(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMprocesso> GetJsonLookUpMprocesso(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMprocesso(propertyName, serializedPropertyValue, string.Empty);
        }
        /// <summary>
        /// Builds a filter over MID_PROCESSO from an optional serialized EntitySearch plus an
        /// optional single property test, then projects matching rows to id and description pairs.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMprocesso> GetLookUpMprocesso(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh EntitySearch naming the MID_PROCESSO table is
            // used; a supplied search is deserialized and used as is.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PROCESSO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is always overwritten, so the field replacement below resolves
            // LookUpMprocesso property names.
            entitySearch.EntityName = "LookUpMprocesso";

            // The value is deserialized only when both the property name and the serialized value
            // are present. Otherwise propertyValue stays null and no property test is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if(!propertyValue.IsNullOrEmpty())
            {
                // An existing search gets an && condition joining it to the new property test.
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // For example, propertyName DescrProcesso with value "Ab%" becomes Field
                // DescrProcesso, Operator Like, Value "Ab%". A value of "Ab" or 5 uses == instead.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            if(entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // Maps LookUpMprocesso property names in the search onto the underlying data keys
                // before the Entity SQL is built.
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMprocesso), true);
                
                // Fills entityQueryExpression with an Entity SQL predicate over the alias "it",
                // which is the default alias of ObjectQuery builder methods. The ObjectParameters
                // the predicate refers to are added to parameterList.
                ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterList, "", "it", 0);
            }
            
            // An empty predicate becomes "true", so Where receives a predicate that matches every
            // row.
            if(entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            
            ObjectQuery<MID_PROCESSO> query = base.ObjectContext.MID_PROCESSO.Where(entityQueryExpression, ((System.Data.Objects.ObjectParameter[])(parameterList.ToArray())));
            
            // The projection stays an IQueryable, so the query runs in the database only when the
            // caller enumerates it.
            return System.Linq.Queryable.Select(query, entity => new LookUpMprocesso { DescrProcesso = entity.DESCR_PROCESSO, IdProcesso = entity.ID_PROCESSO } );
        }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }
        
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }
        /// <summary>
        /// Follows the same steps as GetLookUpMprocesso, over MID_PRODUTO, projected to
        /// LookUpMproduto id and description pairs.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMproduto";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if(!propertyValue.IsNullOrEmpty())
            {
                if(entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for string values that contain %. Every other value,
                // including numbers and strings without %, is compared with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            if(entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpMproduto), true);
                
                ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterList, "", "it", 0);
            }
            
            if(entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            
            ObjectQuery<MID_PRODUTO> query = base.ObjectContext.MID_PRODUTO.Where(entityQueryExpression, ((System.Data.Objects.ObjectParameter[])(parameterList.ToArray())));
            
            return System.Linq.Queryable.Select(query, entity => new LookUpMproduto { DescrProduto = entity.DESCR_PRODUTO, IdProduto = entity.ID_PRODUTO } );
        }

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns serialized reference info for the MidServidor graph. For that type's full name,
        /// the list holds MidServidor as the root and MidProcessoServidor as its child labelled
        /// "Processos". Any other name yields an empty serialized list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();
            
            // The name must be the full namespace-qualified type name; "MidServidor" alone does
            // not match.
            if(entityName.InList(new String[] { "Beltaro.MID6601.BO.MidServidorProcessoDS.MidServidor" }))
            {
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MidServidor"
                    , NameSpace = "Beltaro.MID6601.BO.MidServidorProcessoDS"
                    , ParentClassName = null
                    , DisplayName = "MidServidor"
                    , ClearMethodName = "ClearMidServidor"
                    , QueryMethodName = "GetPagedMidServidor"
                    , CountingMethodName = "GetMidServidorCounting"
                    , Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidServidorProcessoDS.MidServidor"), false)
                }
                );
            }
            
            // Tests the same name again, so the child entry is added exactly when the root entry
            // is, and always after it.
            if(entityName.InList(new String[] { "Beltaro.MID6601.BO.MidServidorProcessoDS.MidServidor" }))
            {
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "MidProcessoServidor"
                    , NameSpace = "Beltaro.MID6601.BO.MidServidorProcessoDS"
                    , ParentClassName = "MidServidor"
                    , DisplayName = "Processos"
                    , ClearMethodName = "ClearMidProcessoServidor"
                    , QueryMethodName = "GetPagedMidProcessoServidor"
                    , CountingMethodName = "GetMidProcessoServidorCounting"
                    , Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidServidorProcessoDS.MidProcessoServidor"), false)
                }
                );
            }
            
            // Uses the same SerializationManager that the query methods use to read their
            // EntitySearch arguments.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
        }

      
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServidor> ClearJsonMidServidor()
        {
            return ClearMidServidor();
        }        
        /// <summary>
        /// Returns a blank MidServidor holding one blank MidProcessoServidor. This gives a client
        /// an empty graph with the shape GetMetaData describes.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServidor> ClearMidServidor()
        {
            //Adiciona os graphs
            var results = new List<MidServidor>();
            results.Add(new MidServidor());
            // The list is assigned first, so the cast on the next line always finds a List to add
            // to.
            results[0].MidProcessoServidorList = new List<MidProcessoServidor>();
            ((List<MidProcessoServidor>)results[0].MidProcessoServidorList).Add(new MidProcessoServidor());
            return results;
        }       

      
        [Query(HasSideEffects = false)]
        public IEnumerable<MidProcessoServidor> ClearJsonMidProcessoServidor()
        {
            return ClearMidProcessoServidor();
        }        
        /// <summary>
        /// Returns a single blank child with no parent set.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidProcessoServidor> ClearMidProcessoServidor()
        {
            //Adiciona os graphs
            var results = new List<MidProcessoServidor>();
            results.Add(new MidProcessoServidor());
            return results;
        }              

        /// <summary>
        /// The Json wrapper carries the same authorization attributes as the method it forwards to.
        /// </summary>
        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServidor> GetJsonMidServidor()
        {
            return GetMidServidor();
        }        
        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidor()
        {
            return GetMidProcessoServidor();
        }

        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServidor> GetJsonMidServidorNoAssociations()
        {
            return GetMidServidorNoAssociations();
        }
        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorNoAssociations()
        {
            // When the current operation is this method or its Json wrapper, no explicit check
            // runs here and the operation's attributes apply. When the method is reached any other
            // way, for example from another method of this class, the Auto attribute is evaluated
            // directly.
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidServidorNoAssociations,GetJsonMidServidorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       // A denied result stops the query with the attribute's error message.
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    // After one successful explicit check, later guarded calls on this instance
                    // skip authorization.
                    IsSecure = true;
                }
            }
            
            // No filter is applied here, so the query covers every MID_SERVIDOR row.
            ObjectSet<MID_SERVIDOR> entitySet = base.ObjectContext.MID_SERVIDOR;
            
            // Copies each column into a MidServidor and leaves MidProcessoServidorList unset. The
            // query stays deferred until enumerated.
            IQueryable<MidServidor> result = System.Linq.Queryable.Select(entitySet, entity0 => new MidServidor { IdServidor = entity0.ID_SERVIDOR
                , Inativo = entity0.INATIVO
                , LxTipoServidor = entity0.LX_TIPO_SERVIDOR
                , ProxyDominioUsuario = entity0.PROXY_DOMINIO_USUARIO
                , ProxyIndicaUsuarioFixo = entity0.PROXY_INDICA_USUARIO_FIXO
                , ProxyPorta = entity0.PROXY_PORTA
                , ProxySenhaUsuario = entity0.PROXY_SENHA_USUARIO
                , ProxyServidor = entity0.PROXY_SERVIDOR
                , ProxyUsuario = entity0.PROXY_USUARIO
                , ProxyUtiliza = entity0.PROXY_UTILIZA
                , Servidor = entity0.SERVIDOR
                , SmtpDisplayName = entity0.SMTP_DISPLAY_NAME
                , SmtpEmailDe = entity0.SMTP_EMAIL_DE
                , SmtpHost = entity0.SMTP_HOST
                , SmtpIndicaCredencial = entity0.SMTP_INDICA_CREDENCIAL
                , SmtpIndicaSsl = entity0.SMTP_INDICA_SSL
                , SmtpPorta = entity0.SMTP_PORTA
                , SmtpSenhaUsuario = entity0.SMTP_SENHA_USUARIO
                , SmtpUsuario = entity0.SMTP_USUARIO
                , UidGrupoAcesso = entity0.UID_GRUPO_ACESSO} );
            return result;
        }

        [Query(HasSideEffects = false)]
        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidorNoAssociations()
        {
            return GetMidProcessoServidorNoAssociations();
        }
        #region LinqToSql



        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores a search definition under the GUID's string form, so later queries can refer
            // to it by id. The meaning of 8 is defined by WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, the ById queries for this GUID receive null as their search.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the cache entry is absent or is not a string, and that
            // null is passed on as the search.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidServidorByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidProcessoServidorByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // For example, with the entry gone, GetMidServidorByEntitySearchNoAssociations
            // receives null, builds an empty search list, and returns every row.
            return this.GetMidServidorByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidProcessoServidorByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidServidor> GetMidServidorByExample(MidServidor entity)
        {
            // Builds a search from the example entity and serializes it. It then goes through the
            // string-based query, so both paths share one filter builder.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
                       
            return this.GetMidServidorByEntitySearch(serializedQuery);
        }

        [Ignore]
        public IEnumerable<MidProcessoServidor> GetMidProcessoServidorByExample(MidProcessoServidor entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);
                       
            return this.GetMidProcessoServidorByEntitySearch(serializedQuery);
        }

        [Ignore]
        public IEnumerable<MidServidor> GetMidServidorByExampleNoAssociations(MidServidor entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetMidServidorByEntitySearchNoAssociations(serializedQuery);
        }

        [Ignore]
        public IEnumerable<MidProcessoServidor> GetMidProcessoServidorByExampleNoAssociations(MidProcessoServidor entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(query);

            return this.GetMidProcessoServidorByEntitySearchNoAssociations(serializedQuery);
        }

        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServidor> GetJsonMidServidorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidServidorByEntitySearch(serializedEntitySearch);
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidProcessoServidorByEntitySearch(serializedEntitySearch);
        }

        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServidor> GetJsonMidServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same guard as GetMidServidorNoAssociations, keyed on this method's own operation
            // names.
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidServidorByEntitySearchNoAssociations,GetJsonMidServidorByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            
            // A null or empty string becomes an empty search list; anything else must deserialize
            // as a List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Replaces MidServidor property names in the search with the underlying data keys used
            // in the predicate.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServidor), true);
            
            // Starts with no prefix, alias "it" and index 0. The parameters collected here are
            // passed to Where together with the predicate.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterList, "", "it", 0);
            
            if(entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
                        
            // Where with a string predicate is ObjectQuery's Entity SQL builder, so the filter
            // becomes part of the database query.
            ObjectQuery<MID_SERVIDOR> query = base.ObjectContext.MID_SERVIDOR.Where(entityQueryExpression, ((System.Data.Objects.ObjectParameter[])(parameterList.ToArray())));
            
            IQueryable<MidServidor> result = System.Linq.Queryable.Select(query, entity0 => new MidServidor { IdServidor = entity0.ID_SERVIDOR
                , Inativo = entity0.INATIVO
                , LxTipoServidor = entity0.LX_TIPO_SERVIDOR
                , ProxyDominioUsuario = entity0.PROXY_DOMINIO_USUARIO
                , ProxyIndicaUsuarioFixo = entity0.PROXY_INDICA_USUARIO_FIXO
                , ProxyPorta = entity0.PROXY_PORTA
                , ProxySenhaUsuario = entity0.PROXY_SENHA_USUARIO
                , ProxyServidor = entity0.PROXY_SERVIDOR
                , ProxyUsuario = entity0.PROXY_USUARIO
                , ProxyUtiliza = entity0.PROXY_UTILIZA
                , Servidor = entity0.SERVIDOR
                , SmtpDisplayName = entity0.SMTP_DISPLAY_NAME
                , SmtpEmailDe = entity0.SMTP_EMAIL_DE
                , SmtpHost = entity0.SMTP_HOST
                , SmtpIndicaCredencial = entity0.SMTP_INDICA_CREDENCIAL
                , SmtpIndicaSsl = entity0.SMTP_INDICA_SSL
                , SmtpPorta = entity0.SMTP_PORTA
                , SmtpSenhaUsuario = entity0.SMTP_SENHA_USUARIO
                , SmtpUsuario = entity0.SMTP_USUARIO
                , UidGrupoAcesso = entity0.UID_GRUPO_ACESSO} );

            return result;
        }

        [Query(HasSideEffects = false)]
        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidProcessoServidorByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServidor> GetJsonPagedMidServidor(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidServidor(serializedEntitySearch, skip, take);
        }
        
        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetPagedMidServidor(string serializedEntitySearch, int skip, int take)
        {
            // Same guard as the other queries, keyed on GetPagedMidServidor and
            // GetJsonPagedMidServidor.
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedMidServidor,GetJsonPagedMidServidor,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServidor), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterList, "", "it", 0);
            
            if(entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
                        
            // Ordering by ID_SERVIDOR before Skip is needed because LINQ to Entities supports Skip
            // only on ordered queries. It also keeps pages stable between calls.
            var query = System.Linq.Queryable.OrderBy(base.ObjectContext.MID_SERVIDOR.Where(entityQueryExpression, ((System.Data.Objects.ObjectParameter[])(parameterList.ToArray()))), (entity0 => entity0.ID_SERVIDOR));
            
            // Skip is applied before Take. For example, skip 20 and take 10 return the 21st to
            // 30th rows in ID_SERVIDOR order.
            IQueryable<MidServidor> result = System.Linq.Queryable.Take(System.Linq.Queryable.Skip(System.Linq.Queryable.Select(query, entity0 => new MidServidor { IdServidor = entity0.ID_SERVIDOR
                , Inativo = entity0.INATIVO
                , LxTipoServidor = entity0.LX_TIPO_SERVIDOR
                , ProxyDominioUsuario = entity0.PROXY_DOMINIO_USUARIO
                , ProxyIndicaUsuarioFixo = entity0.PROXY_INDICA_USUARIO_FIXO
                , ProxyPorta = entity0.PROXY_PORTA
                , ProxySenhaUsuario = entity0.PROXY_SENHA_USUARIO
                , ProxyServidor = entity0.PROXY_SERVIDOR
                , ProxyUsuario = entity0.PROXY_USUARIO
                , ProxyUtiliza = entity0.PROXY_UTILIZA
                , Servidor = entity0.SERVIDOR
                , SmtpDisplayName = entity0.SMTP_DISPLAY_NAME
                , SmtpEmailDe = entity0.SMTP_EMAIL_DE
                , SmtpHost = entity0.SMTP_HOST
                , SmtpIndicaCredencial = entity0.SMTP_INDICA_CREDENCIAL
                , SmtpIndicaSsl = entity0.SMTP_INDICA_SSL
                , SmtpPorta = entity0.SMTP_PORTA
                , SmtpSenhaUsuario = entity0.SMTP_SENHA_USUARIO
                , SmtpUsuario = entity0.SMTP_USUARIO
                , UidGrupoAcesso = entity0.UID_GRUPO_ACESSO} ), skip), take);

            return result;
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MidProcessoServidor> GetJsonPagedMidProcessoServidor(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidProcessoServidor(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Counts rows matching the same filter that GetPagedMidServidor applies, so a client can
        /// size its pages. Unlike the queries, it has no explicit IsSecure guard and relies only on
        /// its attributes.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidServidorQueryCustomAuthorization]
        [MidServidorQueryCustomAuthorizationAuto]
        public int GetMidServidorCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidServidor), true);
            
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref entityQueryExpression, parameterList, "", "it", 0);
            
            if(entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            
            ObjectQuery<MID_SERVIDOR> query = base.ObjectContext.MID_SERVIDOR.Where(entityQueryExpression, ((System.Data.Objects.ObjectParameter[])(parameterList.ToArray())));
            
            // The count is computed by the database over the filtered query, so no MidServidor
            // rows are materialized.
            return System.Linq.Queryable.Count(System.Linq.Queryable.Select(query, entity => 1));
        }
        #endregion LinqToSql
        
        #region ICUD Methods - MidServidor
        [MidServidorUpdateCustomAuthorizationAuto]
        [MidServidorUpdateCustomAuthorization]
        [Update]
        public void UpdateMidServidor(MidServidor entity)
        {
            if(!IsSecure)
            {
                // Unlike the query guards, only the exact operation name matches here; there is no
                // Json twin.
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidServidor")
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidServidorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            
            // The entity is applied to the context as an update, with no original and no parent.
            // Saving happens later in PersistChangeSet.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [MidServidorInsertCustomAuthorizationAuto]
        [MidServidorInsertCustomAuthorization]
        [Insert]
        public void InsertMidServidor(MidServidor entity)
        {
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidServidor")
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidServidorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            
            // Applied as an insert with no original and no parent. RefreshKeys in Submit later
            // reads the stored key back.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [MidServidorDeleteCustomAuthorizationAuto]
        [MidServidorDeleteCustomAuthorization]
        [Delete]
        public void DeleteMidServidor(MidServidor entity)
        {
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidServidor")
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidServidorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            
            // Applied as a delete. When its children are deleted in the same change set, their own
            // delete methods skip them.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        
        #endregion ICUD Methods
        #region ICUD Methods - MidProcessoServidor
        [MidProcessoServidorUpdateCustomAuthorizationAuto]
        [MidProcessoServidorUpdateCustomAuthorization]
        [Update]
        public void UpdateMidProcessoServidor(MidProcessoServidor entity)
        {
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidProcessoServidor")
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            // The child's change is skipped when its MidServidor parent is deleted in the same
            // change set. It is applied when there is no parent, when no change set is active (as
            // in a direct call), or when the parent has any other operation. The parent is passed
            // on to ApplyChanges.
            if(entity.MidServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidServidor);
        }

        [MidProcessoServidorInsertCustomAuthorizationAuto]
        [MidProcessoServidorInsertCustomAuthorization]
        [Insert]
        public void InsertMidProcessoServidor(MidProcessoServidor entity)
        {
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidProcessoServidor")
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            // For example, a change set that deletes a server and also inserts a process under it
            // applies nothing for that insert.
            if(entity.MidServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidServidor);
        }

        [MidProcessoServidorDeleteCustomAuthorizationAuto]
        [MidProcessoServidorDeleteCustomAuthorization]
        [Delete]
        public void DeleteMidProcessoServidor(MidProcessoServidor entity)
        {
            if(!IsSecure)
            {
                if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidProcessoServidor")
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new MidProcessoServidorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if(authorizationResult != AuthorizationResult.Allowed)
                    {
                       throw new DomainException(authorizationResult.ErrorMessage);
                    }
                
                    IsSecure = true;
                }
            }
            // Same rule as insert and update: when the parent server is being deleted in this
            // change set, the child's own delete is not applied here.
            if(entity.MidServidor.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidServidor) != ChangeOperation.Delete)
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidServidor);
        }
        
        #endregion ICUD Methods
        #endregion
    }
}
