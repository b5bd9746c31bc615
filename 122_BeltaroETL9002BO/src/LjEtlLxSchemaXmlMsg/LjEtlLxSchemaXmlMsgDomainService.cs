/*
 * Serves the LX_SCHEMA_XML_MSG table of the POS9502 entity model through a WCF RIA domain service,
 * and projects each row into LxSchemaXmlMsg with two computed fields, FiltroRep and TabelaRep.
 * Search queries deserialize an EntitySearch list, turn it into an Entity SQL predicate, filter
 * the computed fields with LINQ and pass the result to LxSchemaXmlMsg.OnSearching. Writes go
 * through Submit: base.Submit runs the write methods, and PersistChangeSet opens a ReadCommitted
 * TransactionScope that Submit completes after it refreshes inserted keys. Each operation checks
 * its Auto authorization attribute by hand unless IsSecure is set or the call arrives under its
 * own operation name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg;

namespace Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg
{
    /// <summary>
    /// Domain service over the POS9502 object context. EnableClientAccess exposes its Query,
    /// Invoke, Insert, Update and Delete operations to RIA clients, while methods marked Ignore are
    /// left for server-side callers. Through IDataServiceContext, other code can submit changes,
    /// read the current change set and reach the object context.
    /// </summary>
    [LjEtlLxSchemaXmlMsgDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLxSchemaXmlMsgDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public class LjEtlLxSchemaXmlMsgDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// When true, every manual authorization block below is skipped. Any method that passes its
        /// manual check sets it to true, so later calls on the same instance skip all checks,
        /// including those in the write methods.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Request headers, passed to ExtendedPOS9502 when CreateObjectContext builds its own
        /// context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Guards Initialize so that repeated calls, such as one per SubmitData call, run the base
        /// initialization and replace AuthorizationContext only once per instance.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The change set most recently passed through Submit, after AdjustHierarchyForSaving has
        /// run on it; GetChangeSet returns it, and it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        
        /// <summary>
        /// All constructors delegate to the three-argument one and only store settings; the object
        /// context is built when ObjectContext is first needed.
        /// </summary>
        public LjEtlLxSchemaXmlMsgDomainService() : this("", null, null)
        {
        }

        public LjEtlLxSchemaXmlMsgDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlLxSchemaXmlMsgDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// A supplied dataContext makes CreateObjectContext reuse it instead of building a new one.
        /// </summary>
        public LjEtlLxSchemaXmlMsgDomainService(POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while SaveEntities is running Submit; it tells Submit to record one
        /// DataKeyMapping for each change set entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is set, and cleared at the start of each
        /// SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        public LjEtlLxSchemaXmlMsgDomainService(string connectionString, POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }
        
        /// <summary>
        /// Submits the entries as one change set and returns one mapping per entry, in entry order.
        /// Each mapping holds the type's full name and the first key property's value before and
        /// after the insert key refresh. An empty list returns null, not an empty list. The
        /// returned list is the same instance that the next call clears. Mappings are recorded only
        /// when the set has no errors and the transaction scope was opened.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // The list must be emptied and the flag raised before Submit, because Submit reads
            // both while it walks the entries.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }
        
        /// <summary>
        /// Runs its body once per instance. AuthorizationContext is replaced after the base
        /// initialization, so authorization attributes see a context built on
        /// LjEtlLxSchemaXmlMsgServiceProvider for this service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLxSchemaXmlMsgServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Either the context given to the constructor or the one CreateObjectContext builds; once
        /// set, it is reused for every later call on this instance.
        /// </summary>
        private POS9502.EDM.POS9502 dataContext;
        private string connectionString;

        /// <summary>
        /// The base class calls this to obtain ObjectContext. When no context was supplied, it
        /// builds an ExtendedPOS9502 from connectionString and Headers, raises the command timeout
        /// to int.MaxValue seconds so long store commands are not cut short, and calls
        /// RefreshMetadata before first use.
        /// </summary>
        protected override POS9502.EDM.POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new POS9502.EDM.ExtendedPOS9502(this.connectionString, Headers);
                dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            
            return dataContext;
        }

        /// <summary>
        /// Returns null until Submit has run on this instance.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here triggers CreateObjectContext on first use.
        /// </summary>
        [Ignore()]
        public POS9502.EDM.POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies a change straight to the object context and bypasses Submit, so none of its
        /// steps run and no TransactionScope from PersistChangeSet is opened. The change is stored
        /// only when SaveCustomChanges or a later save runs.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change as a change set entry with id 0 and submits it. ChangeOperation is
        /// mapped to DomainOperation by name, so Enum.Parse throws ArgumentException for any
        /// ChangeOperation name that has no DomainOperation member. Initialize must run before
        /// Submit, and its guard makes every call after the first a no-op.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            List<ChangeSetEntry> l = new List<ChangeSetEntry>();
            l.Add(new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())));
            Initialize(context);
            Submit(new ChangeSet(l));
        }

        /// <summary>
        /// Works like the single-entity overload, but each change gets its list index as entry id,
        /// so ids run 0, 1, 2 in input order and stay unique within the set. An empty list returns
        /// before Initialize and submits nothing.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> l = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                l.Add(new ChangeSetEntry(i, (Entity)entityChanges[i].Entity, (Entity)entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            Initialize(context);
            Submit(new ChangeSet(l));
        }


        /// <summary>
        /// Saves everything tracked by the object context, such as changes from AddCustomChanges,
        /// in one SaveChanges call. Accepting the changes marks the entities as saved, so they are
        /// not written again. No ReadCommitted scope like the one from PersistChangeSet is opened
        /// here.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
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

        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Opened by PersistChangeSet during base.Submit, then completed and disposed by Submit; it
        /// is null outside that window.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// The order of steps matters. The hierarchy is adjusted and stored first, and validation
        /// can stop the submit before anything runs. base.Submit then executes the Insert, Update
        /// and Delete methods and calls PersistChangeSet, which opens transactionScope. Keys are
        /// refreshed, mappings recorded and the scope completed only after that scope exists and
        /// the set has no errors; otherwise disposal in the finally block rolls the work back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool ret = false;

            try
            {
                changeSet = AdjustHierarchyForSaving(changeSet);

                currentChangeSet = changeSet;

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                ret = base.Submit(changeSet);

                // A null scope means PersistChangeSet was not reached, for example when
                // base.Submit stopped on errors; in that case nothing is refreshed, recorded or
                // completed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so that it becomes TempValue. Only
                        // the first key property is used, so a composite key shows just that part
                        // in the mapping.
                        if (_controlKeyMapping)
                        {
                            keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Keys are refreshed only for inserts. For updates and deletes nothing
                        // between the two reads touches the entity, so with mapping on, their
                        // TempValue and RealValue come from the same key.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)(object)changeSetEntry.Entity).RefreshKeys();
                        }

                        // Example: an inserted entity whose key reads -1 before the refresh and 57
                        // after yields a mapping with TempValue -1 and RealValue 57 under the
                        // entity type's full name.
                        if (_controlKeyMapping)
                        {
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);

                            _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = tempValue
                                });
                        }
                    }
                    
                    OnTransactedChanges(changeSet);
                    
                    // Complete is called inside the try, so an exception from key refresh or
                    // mapping leaves the scope uncompleted, and the Dispose in the finally block
                    // then rolls it back.
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // Any failure, including an authorization DomainException thrown by a write
                // method, is rethrown as a new DomainException. It carries the original message
                // and the original exception's inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // The finally block runs on every exit. Setting the field back to null keeps the
                // next Submit on this instance from seeing a disposed scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped, whether or not the scope was completed.
            OnSavedChanges(changeSet);
            return ret;
        }

        /// <summary>
        /// The scope uses Required, so it joins an ambient transaction if one exists instead of
        /// starting its own, and it uses ReadCommitted isolation. It stays open after this method
        /// returns, so Submit can refresh keys inside the same transaction before completing it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
                                                                                        {
                                                                                            IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                                                                                        });

            OnTransactingChanges(this.ChangeSet);

            bool ret = base.PersistChangeSet();
            return ret;
        }
        
        /// <summary>
        /// HasSideEffects = false lets clients call this variant with HTTP GET; it returns the same
        /// result as GetMetaData.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list. The list holds one BeltaroEntityReferenceInfo when entityName
        /// is exactly the full name of LxSchemaXmlMsg, and is empty for any other name. That entry
        /// names the clear, paged query and counting operations a client can call for the entity.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new[] { "Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg.LxSchemaXmlMsg" }))
            {
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LxSchemaXmlMsg",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlLxSchemaXmlMsg",
                    ParentClassName = null,
                    DisplayName = "LxSchemaXmlMsg",
                    ClearMethodName = "ClearLxSchemaXmlMsg",
                    QueryMethodName = "GetPagedLxSchemaXmlMsg",
                    CountingMethodName = "GetLxSchemaXmlMsgCounting",
                    Properties = typeof(LxSchemaXmlMsg).GetFunctionalPoints(false)
                });
            }
           
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }

        /// <summary>
        /// GET-capable twin of ClearLxSchemaXmlMsg.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<LxSchemaXmlMsg> ClearJsonLxSchemaXmlMsg()
        {
            return ClearLxSchemaXmlMsg();
        }

        /// <summary>
        /// Returns a list holding one LxSchemaXmlMsg built by its parameterless constructor; the
        /// database is not touched.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LxSchemaXmlMsg> ClearLxSchemaXmlMsg()
        {
            var query = new List<LxSchemaXmlMsg> { new LxSchemaXmlMsg() };

            return query;
        }

        /// <summary>
        /// Each Json-prefixed query and its plain twin share one body, so the projection and
        /// filters live only in the plain method.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxSchemaXmlMsg> GetJsonLxSchemaXmlMsg()
        {
            return GetLxSchemaXmlMsg();
        }

        /// <summary>
        /// Returns every row as LxSchemaXmlMsg, then lets OnSearching adjust the query, passing
        /// false as its second argument and no search list.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetLxSchemaXmlMsg()
        {
            // The manual check runs unless IsSecure is set or the current operation is one of the
            // two listed names; for those names, the method's own authorization attributes apply
            // as the operation is invoked. The names are wrapped in commas so that only whole
            // names match. For example, an operation named GetLxSchemaXmlMsgNoAssociations gives
            // ,GetLxSchemaXmlMsgNoAssociations,, which is not in this list, so the check runs.
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxSchemaXmlMsg,GetJsonLxSchemaXmlMsg,".Contains("," + this.ServiceContext.Operation.Name + ",")))
             {
                LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            ObjectSet<POS9502.EDM.LX_SCHEMA_XML_MSG> detachedQuery = ObjectContext.LX_SCHEMA_XML_MSG;
            // The projection is part of the LINQ to Entities query. For a TAG_XML of ABC,
            // FiltroRep becomes TAG_XML=ABC, while TabelaRep is the same constant on every row.
            IQueryable<LxSchemaXmlMsg> query = detachedQuery.Select(entity0 => new LxSchemaXmlMsg
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Msg1 = entity0.MSG_1,
                Msg2 = entity0.MSG_2,
                MsgDetalhe1 = entity0.MSG_DETALHE_1,
                MsgDetalhe2 = entity0.MSG_DETALHE_2,
                MsgPrincipal = entity0.MSG_PRINCIPAL,
                TagXml = entity0.TAG_XML,
                UrlDocumentacaoErro = entity0.URL_DOCUMENTACAO_ERRO,
                FiltroRep = "TAG_XML=" + entity0.TAG_XML,
                TabelaRep = "LX_SCHEMA_XML_MSG"
            });

            // OnSearching receives the query by ref and may replace it, so the method returns
            // whatever query it leaves there.
            LxSchemaXmlMsg.OnSearching(ref query, false, null);

            return query;
        }

        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxSchemaXmlMsg> GetJsonLxSchemaXmlMsgNoAssociations()
        {
            return GetLxSchemaXmlMsgNoAssociations();
        }

        /// <summary>
        /// Same query as GetLxSchemaXmlMsg; the only difference is that OnSearching gets true as
        /// its second argument.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetLxSchemaXmlMsgNoAssociations()
        {
            // Same guard as in GetLxSchemaXmlMsg, with this method's own pair of operation names.
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxSchemaXmlMsgNoAssociations,GetJsonLxSchemaXmlMsgNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
             {
                LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            ObjectSet<POS9502.EDM.LX_SCHEMA_XML_MSG> detachedQuery = ObjectContext.LX_SCHEMA_XML_MSG;
            IQueryable<LxSchemaXmlMsg> query = detachedQuery.Select(entity0 => new LxSchemaXmlMsg
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Msg1 = entity0.MSG_1,
                Msg2 = entity0.MSG_2,
                MsgDetalhe1 = entity0.MSG_DETALHE_1,
                MsgDetalhe2 = entity0.MSG_DETALHE_2,
                MsgPrincipal = entity0.MSG_PRINCIPAL,
                TagXml = entity0.TAG_XML,
                UrlDocumentacaoErro = entity0.URL_DOCUMENTACAO_ERRO,
                FiltroRep = "TAG_XML=" + entity0.TAG_XML,
                TabelaRep = "LX_SCHEMA_XML_MSG"
            });

            LxSchemaXmlMsg.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        /// Stores the search definition in the web cache under the Guid's string form and passes 8
        /// through to WebCacheHelper unchanged. The ById queries can then run the definition
        /// without the client sending it again.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition; ById queries made afterwards get no string from the
        /// cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the definition stored by AddEntitySearchId. A missing entry, or a cached value
        /// that is not a string, yields null, which is passed on as the search text. This method
        /// carries no authorization attributes. The manual check inside
        /// GetLxSchemaXmlMsgByEntitySearch still runs, because ,GetLxSchemaXmlMsgByEntitySearchId,
        /// is not found in that method's comma list.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetLxSchemaXmlMsgByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLxSchemaXmlMsgByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// NoAssociations twin of the method above, with the same null handling and authorization
        /// path.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetLxSchemaXmlMsgByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLxSchemaXmlMsgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the example entity into EntitySearch criteria and serializes them, so a query by
        /// example follows the same path as a search string sent by a client.
        /// </summary>
        [Ignore()]
        public IEnumerable<LxSchemaXmlMsg> GetLxSchemaXmlMsgByExample(LxSchemaXmlMsg entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLxSchemaXmlMsgByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same as above, but ends in the NoAssociations search.
        /// </summary>
        [Ignore()]
        public IEnumerable<LxSchemaXmlMsg> GetLxSchemaXmlMsgByExampleNoAssociations(LxSchemaXmlMsg entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLxSchemaXmlMsgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxSchemaXmlMsg> GetJsonLxSchemaXmlMsgByEntitySearch(string serializedEntitySearch)
        {
            return GetLxSchemaXmlMsgByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters in two stages. Real columns are filtered through an Entity SQL predicate on the
        /// object set; the computed FiltroRep and TabelaRep are filtered through LINQ on the
        /// projection. OnSearching then runs with false.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetLxSchemaXmlMsgByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxSchemaXmlMsgByEntitySearch,GetJsonLxSchemaXmlMsgByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
             {
                LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            // When IsNullOrEmpty reports the text empty, nothing is deserialized and the criteria
            // list is empty, which leads to the predicate true below and so to all rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySearchExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // The list returned here replaces the deserialized one, and both the Entity SQL
            // builder and SetLxSchemaXmlMsgBusinessFilter read this returned list.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxSchemaXmlMsg), true);

            // Builds the predicate text with it as the row alias, which is the name
            // ObjectQuery.Where gives the current row in Entity SQL, and collects the predicate's
            // parameters into objectParameterList.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySearchExpression, objectParameterList, "", "it", 0);

            // Where needs a predicate, so an empty result becomes true, which matches every row.
            if (entitySearchExpression.IsNullOrEmpty())
            {
                entitySearchExpression = "true";
            }

            // Where with a string is the Entity SQL overload of ObjectQuery, so the parameter
            // names must match those used inside entitySearchExpression.
            ObjectQuery<POS9502.EDM.LX_SCHEMA_XML_MSG> detachedQuery = ObjectContext.LX_SCHEMA_XML_MSG.Where(entitySearchExpression, objectParameterList.ToArray());
            IQueryable<LxSchemaXmlMsg> query = detachedQuery.Select(entity0 => new LxSchemaXmlMsg
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Msg1 = entity0.MSG_1,
                Msg2 = entity0.MSG_2,
                MsgDetalhe1 = entity0.MSG_DETALHE_1,
                MsgDetalhe2 = entity0.MSG_DETALHE_2,
                MsgPrincipal = entity0.MSG_PRINCIPAL,
                TagXml = entity0.TAG_XML,
                UrlDocumentacaoErro = entity0.URL_DOCUMENTACAO_ERRO,
                FiltroRep = "TAG_XML=" + entity0.TAG_XML,
                TabelaRep = "LX_SCHEMA_XML_MSG"
            });

            // FiltroRep and TabelaRep exist only on the projection, so criteria on them are
            // applied here to the projected query. Each match adds one more Where, and these
            // combine with AND.
            SetLxSchemaXmlMsgBusinessFilter(ref query, entitySearchList);

            LxSchemaXmlMsg.OnSearching(ref query, false, entitySearchList);

            return query;
        }

        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LxSchemaXmlMsg> GetJsonLxSchemaXmlMsgByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLxSchemaXmlMsgByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetLxSchemaXmlMsgByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLxSchemaXmlMsgByEntitySearchNoAssociations,GetJsonLxSchemaXmlMsgByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
             {
                LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySearchExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxSchemaXmlMsg), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySearchExpression, objectParameterList, "", "it", 0);

            if (entitySearchExpression.IsNullOrEmpty())
            {
                entitySearchExpression = "true";
            }

            ObjectQuery<POS9502.EDM.LX_SCHEMA_XML_MSG> detachedQuery = ObjectContext.LX_SCHEMA_XML_MSG.Where(entitySearchExpression, objectParameterList.ToArray());
            IQueryable<LxSchemaXmlMsg> query = detachedQuery.Select(entity0 => new LxSchemaXmlMsg
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Msg1 = entity0.MSG_1,
                Msg2 = entity0.MSG_2,
                MsgDetalhe1 = entity0.MSG_DETALHE_1,
                MsgDetalhe2 = entity0.MSG_DETALHE_2,
                MsgPrincipal = entity0.MSG_PRINCIPAL,
                TagXml = entity0.TAG_XML,
                UrlDocumentacaoErro = entity0.URL_DOCUMENTACAO_ERRO,
                FiltroRep = "TAG_XML=" + entity0.TAG_XML,
                TabelaRep = "LX_SCHEMA_XML_MSG"
            });

            SetLxSchemaXmlMsgBusinessFilter(ref query, entitySearchList);

            LxSchemaXmlMsg.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Criteria arrive as flat expression lists in which a Field entry is followed by its
        /// Operator entry and then its Value entry. For each LxSchemaXmlMsg search, the method
        /// finds Field entries naming FiltroRep or TabelaRep, either by property name or by the
        /// listed expression text. It adds a LINQ Where for ==, !=, Contains, StartsWith or
        /// EndsWith; any other operator adds nothing.
        /// </summary>
        [Ignore()]
        private void SetLxSchemaXmlMsgBusinessFilter(ref IQueryable<LxSchemaXmlMsg> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int index;

                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LxSchemaXmlMsg"))
                {
                    foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'TAG_XML=' + LX_SCHEMA_XML_MSG.TAG_XML")))
                    {
                        // IndexOf returns the first matching position, and the Operator and Value
                        // are read from the two entries after it.
                        index = entitySearch.Expressions.IndexOf(fieldExpression);

                        // The bounds and name checks skip a Field whose next two entries are
                        // missing or are not an Operator followed by a Value, so the code never
                        // reads past the list.
                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            object value = entitySearch.Expressions[index + 2].Value;

                            // When IsNullOrEmpty reports the value empty, no filter is added for
                            // this field.
                            if (!value.IsNullOrEmpty())
                            {
                                // A Like value is turned into a string method according to where
                                // its percent signs sit, and then every percent sign is removed.
                                // So %ABC% becomes Contains ABC, %ABC becomes EndsWith ABC, and
                                // both ABC% and plain ABC become StartsWith ABC. An inner sign is
                                // dropped as well, so A%B becomes StartsWith AB.
                                if (filterOperator == "Like")
                                {
                                    string aux = value.ToString();
                                    if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        aux = aux.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }
                                    value = aux;
                                }

                                // The value is cast to string, so a non-string value such as a
                                // boxed number throws InvalidCastException here.
                                switch (filterOperator)
                                {
                                    case "==":
                                        string tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }

                        }
                    }


                    // TabelaRep gets the same handling. Since every row carries the text
                    // LX_SCHEMA_XML_MSG, an == filter with that text keeps all rows, and with any
                    // other text keeps none.
                    foreach (EntitySearchExpression fieldExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LX_SCHEMA_XML_MSG'")))
                    {
                        index = entitySearch.Expressions.IndexOf(fieldExpression);

                        if (index + 2 < entitySearch.Expressions.Count && entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                        {
                            string filterOperator = entitySearch.Expressions[index + 1].Value.ToString();
                            object value = entitySearch.Expressions[index + 2].Value;

                            if (!value.IsNullOrEmpty())
                            {
                                if (filterOperator == "Like")
                                {
                                    string aux = value.ToString();
                                    if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        filterOperator = "Contains";
                                    }
                                    else if (aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        filterOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        aux = aux.Replace("%", "");
                                        filterOperator = "StartsWith";
                                    }
                                    value = aux;
                                }

                                switch (filterOperator)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }

                        }
                    }

                }
            }
           
        }

        /// <summary>
        /// GET-capable twin of GetPagedLxSchemaXmlMsg.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        public IQueryable<LxSchemaXmlMsg> GetJsonPagedLxSchemaXmlMsg(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLxSchemaXmlMsg(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters like GetLxSchemaXmlMsgByEntitySearch, but orders rows by TAG_XML before
        /// projecting them and then cuts out one page. OnSearching runs on the already paged query,
        /// with true as its second argument.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LxSchemaXmlMsg> GetPagedLxSchemaXmlMsg(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLxSchemaXmlMsg,GetJsonPagedLxSchemaXmlMsg,".Contains("," + this.ServiceContext.Operation.Name + ",")))
             {
                LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySearchExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxSchemaXmlMsg), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySearchExpression, objectParameterList, "", "it", 0);

            if (entitySearchExpression.IsNullOrEmpty())
            {
                entitySearchExpression = "true";
            }

            // LINQ to Entities accepts Skip only on ordered input, so the OrderBy on TAG_XML is
            // required for the paging below. With skip 20 and take 10, the page holds the 21st to
            // 30th matching rows in TAG_XML order.
            IOrderedQueryable<POS9502.EDM.LX_SCHEMA_XML_MSG> detachedQuery = ObjectContext.LX_SCHEMA_XML_MSG.Where(entitySearchExpression, objectParameterList.ToArray()).OrderBy(entity0 => entity0.TAG_XML);
            IQueryable<LxSchemaXmlMsg> query = detachedQuery.Select(entity0 => new LxSchemaXmlMsg
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Msg1 = entity0.MSG_1,
                Msg2 = entity0.MSG_2,
                MsgDetalhe1 = entity0.MSG_DETALHE_1,
                MsgDetalhe2 = entity0.MSG_DETALHE_2,
                MsgPrincipal = entity0.MSG_PRINCIPAL,
                TagXml = entity0.TAG_XML,
                UrlDocumentacaoErro = entity0.URL_DOCUMENTACAO_ERRO,
                FiltroRep = "TAG_XML=" + entity0.TAG_XML,
                TabelaRep = "LX_SCHEMA_XML_MSG"
            });

            // This filter is added before Skip and Take, so each page is taken from the rows that
            // match it.
            SetLxSchemaXmlMsgBusinessFilter(ref query, entitySearchList);

            query = query.Skip(skip).Take(take);

            // OnSearching receives the paged query, so any filter it adds narrows rows within this
            // page rather than before paging.
            LxSchemaXmlMsg.OnSearching(ref query, true, entitySearchList);

            return query;
        }

        /// <summary>
        /// Counts the rows that match the Entity SQL predicate alone. Unlike the query methods, it
        /// applies neither SetLxSchemaXmlMsgBusinessFilter nor OnSearching, so criteria on
        /// FiltroRep or TabelaRep do not narrow the count.
        /// </summary>
        [LxSchemaXmlMsgQueryCustomAuthorization()]
        [LxSchemaXmlMsgQueryCustomAuthorizationAuto()]
        [Invoke(HasSideEffects = true)]
        public int GetLxSchemaXmlMsgCounting(string serializedEntitySearch)
        {
            // Only the exact operation name GetLxSchemaXmlMsgCounting exempts this method; it is
            // compared with != instead of the comma list the queries use.
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLxSchemaXmlMsgCounting"))
             {
                LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgQueryCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySearchExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LxSchemaXmlMsg), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref entitySearchExpression, objectParameterList, "", "it", 0);

            if (entitySearchExpression.IsNullOrEmpty())
            {
                entitySearchExpression = "true";
            }

            ObjectQuery<POS9502.EDM.LX_SCHEMA_XML_MSG> detachedQuery = ObjectContext.LX_SCHEMA_XML_MSG.Where(entitySearchExpression, objectParameterList.ToArray());
            // Selecting a constant and counting it lets the count run as one store query without
            // building LxSchemaXmlMsg objects.
            int count = detachedQuery.Select(entity => 1).Count();

            return count;
        }

        /// <summary>
        /// Runs once per update entry during base.Submit. ApplyChanges gets null as the original
        /// entity, so only the current values are handed to the object context.
        /// </summary>
        [LxSchemaXmlMsgUpdateCustomAuthorization()]
        [LxSchemaXmlMsgUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateLxSchemaXmlMsg(LxSchemaXmlMsg entity)
        {
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLxSchemaXmlMsg"))
             {
                LxSchemaXmlMsgUpdateCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgUpdateCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Runs once per insert entry. Submit refreshes the keys of inserted entities only after
        /// persisting, and that is when SaveEntities reads their new key values.
        /// </summary>
        [LxSchemaXmlMsgInsertCustomAuthorization()]
        [LxSchemaXmlMsgInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLxSchemaXmlMsg(LxSchemaXmlMsg entity)
        {
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLxSchemaXmlMsg"))
             {
                LxSchemaXmlMsgInsertCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgInsertCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// The manual check applies the Delete Auto attribute, not the Query one, and exempts only
        /// the operation name DeleteLxSchemaXmlMsg.
        /// </summary>
        [LxSchemaXmlMsgDeleteCustomAuthorizationAuto()]
        [LxSchemaXmlMsgDeleteCustomAuthorization()]
        [Delete]
        public void DeleteLxSchemaXmlMsg(LxSchemaXmlMsg entity)
        {
            if (!IsSecure &&
                 (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLxSchemaXmlMsg"))
             {
                LxSchemaXmlMsgDeleteCustomAuthorizationAutoAttribute attribute;
                attribute = new LxSchemaXmlMsgDeleteCustomAuthorizationAutoAttribute();
         
                AuthorizationResult result = attribute.Authorize(this);
         
                if (result != AuthorizationResult.Allowed)
                {
                   throw new DomainException(result.ErrorMessage);
                }
         
                IsSecure = true;
            }

            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
