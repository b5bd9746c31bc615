/*
 * Exposes the LOJA_NOTA_FISCAL_XML table as a domain service over the POS9508 object context.
 * Every read maps each table row to a LojaNotaFiscalXml and adds two computed columns, FiltroRep
 * and TabelaRep. Reads can be plain, paged or counted, and can be filtered by a serialized
 * EntitySearch list, which is either sent directly or stored in the web cache under a Guid. Writes
 * go through Submit. Submit builds a ChangeSet, PersistChangeSet opens a shared TransactionScope,
 * and Submit completes and disposes that scope afterwards. On request, Submit also records each
 * entity's temporary and real key values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using System.Transactions;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// LjEtlLojaNotaFiscalXmlDomainService implementation.
    /// </summary>
    [EnableClientAccess()]
    [LjEtlLojaNotaFiscalXmlDomainServiceCustomAuthorization]    
    [DomainIdentifier("ProcessorOverviewLjEtlLojaNotaFiscalXmlDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLojaNotaFiscalXmlDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Set to true once an inline authorization check in any operation passes. Every later
        /// operation on the same instance then skips its own inline check.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to ExtendedPOS9508 when CreateObjectContext has to build the context itself.
        /// </summary>
        public Dictionary<string, string> Headers
        {
            get;
            set;
        }


        /// <summary>
        /// Uses an empty connection string and no context, so the context is built lazily from that
        /// empty string when it is first needed.
        /// </summary>
        public LjEtlLojaNotaFiscalXmlDomainService()
            : this("", null, null)
        {
        }

        public LjEtlLojaNotaFiscalXmlDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlLojaNotaFiscalXmlDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Lets a caller share an existing POS9508 context; CreateObjectContext then returns it
        /// instead of building a new one.
        /// </summary>
        public LjEtlLojaNotaFiscalXmlDomainService(POS9508 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Holds the temporary-to-real key pairs that Submit collects while _controlKeyMapping is
        /// true; SaveEntities clears it before each run and returns it.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// Only stores the arguments; no database work happens until ObjectContext is first read.
        /// </summary>
        public LjEtlLojaNotaFiscalXmlDomainService(string connectionString, POS9508 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        /// <summary>
        /// Turns on key-mapping capture inside Submit; only SaveEntities sets it, and only for the
        /// duration of its own Submit call.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Submits a batch of change-set entries and returns the key mappings collected for them.
        /// An empty batch returns null, not an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // Clear first so that mappings from an earlier batch do not leak into this result.
            this._keyMappings.Clear();
            this._controlKeyMapping = true;
            // The flag is raised only around this call, so plain SubmitData calls never fill
            // _keyMappings.
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            
            return _keyMappings;
        }

        /// <summary>
        /// An injected context, or the one CreateObjectContext built and cached, so all operations
        /// on this instance share a single context.
        /// </summary>
        POS9508 dataContext;
        string connectionString;
        /// <summary>
        /// Makes Initialize idempotent, because SubmitData calls it on every submit and the
        /// framework may also call it.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Runs base initialization once, then installs an AuthorizationContext whose service
        /// provider wraps this instance, so authorization attributes can reach the service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                AuthorizationContext = new AuthorizationContext(new LjEtlLojaNotaFiscalXmlServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Builds the context on first use only. The timeout is set to int.MaxValue so long ETL
        /// commands are not cut off, and RefreshMetadata runs before the context is returned.
        /// </summary>
        protected override POS9508 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9508(connectionString, Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }


        /// <summary>
        /// The change set most recently passed to Submit, kept after the call so GetChangeSet can
        /// return it.
        /// </summary>
        ChangeSet currentChangeSet;
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// ObjectContext goes through CreateObjectContext on first access, so calling this also
        /// creates the context if it does not exist yet.
        /// </summary>
        [Ignore()]
        public POS9508 GetEDM()
        {
            return this.ObjectContext as POS9508;
        }

       
        #region API

        /// <summary>
        /// Applies one change to the object context without submitting it. SaveCustomChanges must
        /// be called later to write it, and that write runs outside the TransactionScope that
        /// PersistChangeSet opens.
        /// </summary>
        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps a single change as entry 0 and submits it. The ChangeOperation is converted to
        /// DomainOperation by name through Enum.Parse, so a name missing from DomainOperation
        /// throws ArgumentException.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
            {
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())),
            };

            // Initialize must run before Submit so that the AuthorizationContext and service
            // context are in place.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Submits several changes as one change set, so they all go through a single
        /// PersistChangeSet and a single TransactionScope.
        /// </summary>
        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so no context or authorization is set up
            // for it.
            if (entityChanges.Count == 0)
            {
                return;
            }

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>() 
            { 
            };

            // The loop index becomes each entry's id, so ids run 0, 1, 2 and so on, in list order.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Operations are mapped by enum name here as well; for example,
                // ChangeOperation.Insert becomes DomainOperation.Insert.
                changeSetEntries.Add( new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }
        
        /// <summary>
        /// Writes whatever AddCustomChanges staged and accepts all changes afterwards, so the
        /// context no longer tracks them as pending.
        /// </summary>
        [Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hook checked by Submit before saving; returning false makes Submit return false without
        /// calling base.Submit.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        void OnSavingChanges(ChangeSet changeSet)
        {
        }

        void OnSavedChanges(ChangeSet changeSet)
        {
        }
        
        void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook applied to the change set before anything else in Submit; it currently returns the
        /// set unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
       
        /// <summary>
        /// Wraps base.Submit. It runs the hooks, completes or abandons the TransactionScope opened
        /// by PersistChangeSet and, when _controlKeyMapping is set, records each entity's key
        /// before and after RefreshKeys.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Stored in currentChangeSet so GetChangeSet can return the adjusted set.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // If validation fails, the early return still passes through finally, so any open
                // scope is disposed; OnSavedChanges is skipped.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);

                // base.Submit calls PersistChangeSet, which assigns transactionScope, so the scope
                // only exists from this point on.
                result = base.Submit(changeSet);

                // The scope is completed only when the change set has no errors. Otherwise finally
                // disposes it without Complete, and the transaction is rolled back.
                if (changeSet.HasError == false && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyProperty = string.Empty;

                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The first key property's value is read before RefreshKeys, so for
                        // inserts it is the temporary client-side key.
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is recorded, even for an entity with a
                            // composite key.
                            keyProperty = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted entities have their keys refreshed; updated and deleted
                        // entities keep the values they already have.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        // Reading the same property again after RefreshKeys gives the stored
                        // value. For updates and deletes, the temp and real values are the same.
                        if (this._controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                        }
                    }
                    
                    
                    // Runs while the scope is still open, before Complete, so work done in this
                    // hook takes part in the same transaction.
                    OnTransactedChanges(changeSet);
                    // Complete only marks the scope to commit; the commit itself happens when
                    // finally disposes it.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception exception)
            {
                // Any failure is rethrown as a DomainException built from the caught exception's
                // Message and InnerException.
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Always dispose and clear the scope, so the next Submit starts without a leftover
                // transaction.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception was thrown and validation passed; it runs whether or
            // not the change set has errors.
            OnSavedChanges(changeSet);
            return result;
        }
        
        /// <summary>
        /// Shared between PersistChangeSet, which creates it, and Submit, which completes and
        /// disposes it. It is non-null only during one base.Submit call.
        /// </summary>
        TransactionScope transactionScope;

        /// <summary>
        /// Opens the TransactionScope before the base class persists, so every change in the set is
        /// saved in one transaction. Required joins an ambient transaction if there is one.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // ReadCommitted replaces the TransactionScope default of Serializable.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(ChangeSet);
            // The scope is deliberately left open here; Submit decides whether to complete it.
            bool result = base.PersistChangeSet();
            return result;
        }
        #endregion

        #region MetaData

        /// <summary>
        /// Same output as GetMetaData, exposed as an operation with no side effects.
        /// </summary>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list that describes the LojaNotaFiscalXml entity and names its
        /// clear, paged query and counting operations. Any other entity name gives a serialized
        /// empty list.
        /// </summary>
        [Invoke()]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            // Only the full type name matches; the short name "LojaNotaFiscalXml" is not
            // recognized.
            if (entityName.InList("Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml.LojaNotaFiscalXml"))
                result.Add(new BeltaroEntityReferenceInfo { ClassName = "LojaNotaFiscalXml", NameSpace = "Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml", ParentClassName = null, DisplayName = "LojaNotaFiscalXml", ClearMethodName = "ClearLojaNotaFiscalXml", QueryMethodName = "GetPagedLojaNotaFiscalXml", CountingMethodName = "GetLojaNotaFiscalXmlCounting", Properties = Type.GetType("Beltaro.ETL9004.BO.LjEtlLojaNotaFiscalXml.LojaNotaFiscalXml").GetFunctionalPoints(false) });
            
            // The list is serialized even when it is empty, so callers always get a string back.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #endregion

        #region Clear

        /// <summary>
        /// Same output as ClearLojaNotaFiscalXml, exposed as a query without side effects.
        /// </summary>
        [Query]
        public IEnumerable<LojaNotaFiscalXml> ClearJsonLojaNotaFiscalXml()
        {
            return this.ClearLojaNotaFiscalXml();
        }

        /// <summary>
        /// Touches no database; always returns exactly one newly constructed LojaNotaFiscalXml.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaNotaFiscalXml> ClearLojaNotaFiscalXml()
        {
            return new List<LojaNotaFiscalXml>() { new LojaNotaFiscalXml() };
        }
        #endregion

        #region Get
        /// <summary>
        /// Same query as GetLojaNotaFiscalXml. Because its name is listed in the inline check
        /// below, a call made through this operation skips the manual authorization.
        /// </summary>
        [Query]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalXml> GetJsonLojaNotaFiscalXml()
        {
            return this.GetLojaNotaFiscalXml();
        }

        /// <summary>
        /// Returns every table row, unfiltered, as a deferred query; nothing runs until the caller
        /// enumerates it.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalXml> GetLojaNotaFiscalXml()
        {
            // The inline check only runs when no earlier check on this instance has succeeded.
            if (!this.IsSecure)
            {
                // The framework's authorization attributes already guard calls made through this
                // operation or its Json twin, so those are skipped. Direct calls, calls made
                // without a service context, or calls from another operation are checked by hand
                // with the auto attribute.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaNotaFiscalXml,GetJsonLojaNotaFiscalXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var result = new LojaNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Remembered for the lifetime of the instance, so later operations of any kind
                    // skip their inline checks.
                    this.IsSecure = true;
                }
            }

            // Projects each row onto LojaNotaFiscalXml. FiltroRep joins the three key columns with
            // "{#}"; for example, CODIGO_FILIAL 01, NF_NUMERO 123 and SERIE_NF 1 give
            // "CODIGO_FILIAL=01{#}NF_NUMERO=123{#}SERIE_NF=1". TabelaRep is the fixed table name.
            ObjectSet<LOJA_NOTA_FISCAL_XML> entities = ObjectContext.LOJA_NOTA_FISCAL_XML;
            IQueryable<LojaNotaFiscalXml> query = from entity0 in entities
                    select new LojaNotaFiscalXml 
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        EmailRetorno = entity0.EMAIL_RETORNO,
                        NfNumero = entity0.NF_NUMERO,
                        SerieNf = entity0.SERIE_NF,
                        UrlDanfe = entity0.URL_DANFE,
                        XmlNf = entity0.XML_NF,
                        FiltroRep = "CODIGO_FILIAL="+entity0.CODIGO_FILIAL+"{#}NF_NUMERO="+entity0.NF_NUMERO+"{#}SERIE_NF="+entity0.SERIE_NF,
                        TabelaRep = "LOJA_NOTA_FISCAL_XML"
                    };


            // OnSearching may replace the query through ref; here it gets false and no search
            // list.
            LojaNotaFiscalXml.OnSearching(ref query, false, null);
            return query;
        }

        /// <summary>
        /// Same query as GetLojaNotaFiscalXmlNoAssociations; this name is also accepted by that
        /// method's inline check.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<LojaNotaFiscalXml> GetJsonLojaNotaFiscalXmlNoAssociations()
        {
            return this.GetLojaNotaFiscalXmlNoAssociations();
        }

        /// <summary>
        /// Identical to GetLojaNotaFiscalXml except that OnSearching receives true, and the inline
        /// check accepts this method's own names.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaNotaFiscalXmlNoAssociations,GetJsonLojaNotaFiscalXmlNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var result = new LojaNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            ObjectSet<LOJA_NOTA_FISCAL_XML> entities = ObjectContext.LOJA_NOTA_FISCAL_XML;
            IQueryable<LojaNotaFiscalXml> query = from entity0 in entities
                    select new LojaNotaFiscalXml 
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        EmailRetorno = entity0.EMAIL_RETORNO,
                        NfNumero = entity0.NF_NUMERO,
                        SerieNf = entity0.SERIE_NF,
                        UrlDanfe = entity0.URL_DANFE,
                        XmlNf = entity0.XML_NF,
                        FiltroRep = "CODIGO_FILIAL="+entity0.CODIGO_FILIAL+"{#}NF_NUMERO="+entity0.NF_NUMERO+"{#}SERIE_NF="+entity0.SERIE_NF,
                        TabelaRep = "LOJA_NOTA_FISCAL_XML"
                    };


            // true is the only difference from GetLojaNotaFiscalXml.
            LojaNotaFiscalXml.OnSearching(ref query, true, null);
            return query;
        }

        #endregion

        #region Entity Search

        /// <summary>
        /// Stores a search definition in the web cache under the Guid's string form, so later
        /// queries can refer to it by id instead of resending it.
        /// </summary>
        [Invoke()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition, 8);
        }

        [Invoke]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the cached definition and runs it through the entity-search path. A missing or
        /// non-string cache entry is not turned into an error here.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null for any cached value that is not a string.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string ;
 	        return GetLojaNotaFiscalXmlByEntitySearch(serializedEntitySearch); 
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaNotaFiscalXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns an example object into search criteria, serializes them and passes the string on,
        /// so example queries take exactly the same parsing path as serialized searches.
        /// </summary>
        [Ignore()]
        public IEnumerable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlByExample(LojaNotaFiscalXml entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaNotaFiscalXmlByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlByExampleNoAssociations(LojaNotaFiscalXml entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaNotaFiscalXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }
       
        /// <summary>
        /// Same query as GetLojaNotaFiscalXmlByEntitySearch; its name is accepted by that method's
        /// inline check.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [Query()]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        public IQueryable<LojaNotaFiscalXml> GetJsonLojaNotaFiscalXmlByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaNotaFiscalXmlByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters rows by a serialized EntitySearch list in two stages. The data-key form of the
        /// list is translated into an Entity SQL predicate and runs in the database; the original
        /// list then drives SetLojaNotaFiscalXmlBusinessFilter and OnSearching.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlByEntitySearch(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaNotaFiscalXmlByEntitySearch,GetJsonLojaNotaFiscalXmlByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var result = new LojaNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // An empty string gives an empty criteria list, which ends with the predicate "true"
            // and so returns every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // This rewritten copy is used only to build the Entity SQL text; the original list is
            // kept for the business filter and OnSearching.
            List<EntitySearch> dataKeyEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LojaNotaFiscalXml), true);

            // Writes the predicate into query and its values into parameters, using "it", the
            // default alias that ObjectQuery.Where expects in Entity SQL.
            ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearchList, ref query, parameters, "", "it", 0);
            // ObjectQuery.Where needs a predicate, so "true" stands in for no conditions.
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            // Parameter values are bound through ObjectParameter instead of being joined into the
            // Entity SQL text.
            ObjectQuery<LOJA_NOTA_FISCAL_XML> entities = ObjectContext.LOJA_NOTA_FISCAL_XML.Where(query, parameters.ToArray());
            IQueryable<LojaNotaFiscalXml> lojaNotaFiscalXmlQuery = from entity0 in entities
                    select new LojaNotaFiscalXml 
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        EmailRetorno = entity0.EMAIL_RETORNO,
                        NfNumero = entity0.NF_NUMERO,
                        SerieNf = entity0.SERIE_NF,
                        UrlDanfe = entity0.URL_DANFE,
                        XmlNf = entity0.XML_NF,
                        FiltroRep = "CODIGO_FILIAL="+entity0.CODIGO_FILIAL+"{#}NF_NUMERO="+entity0.NF_NUMERO+"{#}SERIE_NF="+entity0.SERIE_NF,
                        TabelaRep = "LOJA_NOTA_FISCAL_XML"
                    };
            // Conditions on the computed FiltroRep and TabelaRep columns are applied here, to the
            // projected query.
            SetLojaNotaFiscalXmlBusinessFilter(ref lojaNotaFiscalXmlQuery, entitySearchList);
            // false is passed here, true in the NoAssociations twin.
            LojaNotaFiscalXml.OnSearching(ref lojaNotaFiscalXmlQuery, false, entitySearchList);
            return lojaNotaFiscalXmlQuery;
        }

        /// <summary>
        /// Same query as GetLojaNotaFiscalXmlByEntitySearchNoAssociations; its name is accepted by
        /// that method's inline check.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [Query()]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        public IQueryable<LojaNotaFiscalXml> GetJsonLojaNotaFiscalXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaNotaFiscalXmlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same pipeline as GetLojaNotaFiscalXmlByEntitySearch; only the OnSearching flag differs.
        /// </summary>
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaNotaFiscalXml> GetLojaNotaFiscalXmlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojaNotaFiscalXmlByEntitySearchNoAssociations,GetJsonLojaNotaFiscalXmlByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var result = new LojaNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // An empty string again means no criteria and returns every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> dataKeyEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaNotaFiscalXml), true);

            ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearchList, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            ObjectQuery<LOJA_NOTA_FISCAL_XML> entities = ObjectContext.LOJA_NOTA_FISCAL_XML.Where(query, parameters.ToArray());
            IQueryable<LojaNotaFiscalXml> lojaNotaFiscalXmlQuery = from entity0 in entities
                    select new LojaNotaFiscalXml 
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        EmailRetorno = entity0.EMAIL_RETORNO,
                        NfNumero = entity0.NF_NUMERO,
                        SerieNf = entity0.SERIE_NF,
                        UrlDanfe = entity0.URL_DANFE,
                        XmlNf = entity0.XML_NF,
                        FiltroRep = "CODIGO_FILIAL="+entity0.CODIGO_FILIAL+"{#}NF_NUMERO="+entity0.NF_NUMERO+"{#}SERIE_NF="+entity0.SERIE_NF,
                        TabelaRep = "LOJA_NOTA_FISCAL_XML"
                    };
            SetLojaNotaFiscalXmlBusinessFilter(ref lojaNotaFiscalXmlQuery, entitySearchList);
            // true is the only behavioural difference from the method above.
            LojaNotaFiscalXml.OnSearching(ref lojaNotaFiscalXmlQuery, true, entitySearchList);
            return lojaNotaFiscalXmlQuery;
        }


        /// <summary>
        /// Adds LINQ Where clauses for criteria on FiltroRep and TabelaRep. Criteria are read as
        /// consecutive Field, Operator and Value expressions; any field without both following
        /// entries is ignored.
        /// </summary>
        [Ignore()]
        private void SetLojaNotaFiscalXmlBusinessFilter(ref IQueryable<LojaNotaFiscalXml> query, List<EntitySearch> entitySearchList)
        {
            // With no criteria the query is returned unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only entries for LojaNotaFiscalXml are used; entries for other entities are
                // skipped.
                foreach (var lojaNotaFiscalXmlEntitySearch in entitySearchList.Where(e => e.EntityName == "LojaNotaFiscalXml"))
                {
                    // The field may be named either by property or by the SQL expression that
                    // builds FiltroRep, so both spellings map to the same filter.
                    foreach (var exp in lojaNotaFiscalXmlEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_NOTA_FISCAL_XML.CODIGO_FILIAL + '{#}NF_NUMERO=' + LOJA_NOTA_FISCAL_XML.NF_NUMERO + '{#}SERIE_NF=' + LOJA_NOTA_FISCAL_XML.SERIE_NF")))
                    {
                        // The operator and value are found by position, at index + 1 and index +
                        // 2.
                        int index = lojaNotaFiscalXmlEntitySearch.Expressions.IndexOf(exp);
                        // Requires both following entries to exist and carry the right names;
                        // otherwise this field adds no filter.
                        if (((index + 2) < lojaNotaFiscalXmlEntitySearch.Expressions.Count) && (lojaNotaFiscalXmlEntitySearch.Expressions[index + 1].Name == "Operator") && (lojaNotaFiscalXmlEntitySearch.Expressions[index + 2].Name == "Value"))
                        {
                            string op = lojaNotaFiscalXmlEntitySearch.Expressions[index + 1].Value.ToString();
                            object value = lojaNotaFiscalXmlEntitySearch.Expressions[index + 2].Value;
                            // An empty value adds no filter, so a blank search box does not match
                            // nothing.
                            if (!value.IsNullOrEmpty())
                            {
                                // Like patterns become string methods. "%abc%" becomes Contains
                                // "abc", "%abc" becomes EndsWith "abc", and "abc%" or plain "abc"
                                // becomes StartsWith "abc".
                                if (op == "Like")
                                {
                                    string aux = value.ToString();
                                    // Left and Right with 1 read the first and last character of
                                    // the pattern.
                                    if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                    {
                                        // Every % is removed, not just the outer ones; for
                                        // example, "%a%b%" becomes Contains "ab".
                                        aux = aux.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        aux = aux.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = aux;
                                }                              
                                // Only these five operators add a filter; any other operator, such
                                // as ">", is ignored. The value must be a string, or the cast
                                // throws InvalidCastException.
                                switch (op)
                                {
                                    case "==":
                                        var tmpFiltroRep1 = (string)value;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        var tmpFiltroRep2 = (string)value;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        var tmpFiltroRep7 = (string)value;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpFiltroRep8 = (string)value;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpFiltroRep9 = (string)value;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same Field, Operator and Value handling for TabelaRep. The quoted table name
                    // is accepted as the field too, and TabelaRep always holds that fixed name.
                    foreach (var exp in lojaNotaFiscalXmlEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_NOTA_FISCAL_XML'")))
                    {
                        int index = lojaNotaFiscalXmlEntitySearch.Expressions.IndexOf(exp);
                        if (((index + 2) < lojaNotaFiscalXmlEntitySearch.Expressions.Count) && (lojaNotaFiscalXmlEntitySearch.Expressions[index + 1].Name == "Operator") && (lojaNotaFiscalXmlEntitySearch.Expressions[index + 2].Name == "Value"))
                        {
                            string op = lojaNotaFiscalXmlEntitySearch.Expressions[index + 1].Value.ToString();
                            object value = lojaNotaFiscalXmlEntitySearch.Expressions[index + 2].Value;
                            if (!value.IsNullOrEmpty())
                            {
                                if (op == "Like")
                                {
                                    string aux = value.ToString();
                                    if (aux.Right(1) == "%" && aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (aux.Left(1) == "%")
                                    {
                                        aux = aux.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        aux = aux.Replace("%", "");
                                        op = "StartsWith";
                                    }
                                    value = aux;
                                }                                
                                // Because TabelaRep is the same for every row, each operator
                                // either keeps every row or drops every row.
                                switch (op)
                                {
                                    case "==":
                                        var tmpTabelaRep1 = (string)value;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        var tmpTabelaRep2 = (string)value;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        var tmpTabelaRep7 = (string)value;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        var tmpTabelaRep8 = (string)value;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        var tmpTabelaRep9 = (string)value;
                                        query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                        break;
                                }
                            }
                        }
                    }
                }
            }    
        }
        #endregion

    
        #region Paged
        
        /// <summary>
        /// Same query as GetPagedLojaNotaFiscalXml; its name is accepted by that method's inline
        /// check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalXml> GetJsonPagedLojaNotaFiscalXml(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaNotaFiscalXml(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of filtered rows. It uses the same predicate and business filter as the
        /// entity search, and orders by the three key columns before paging.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalXml> GetPagedLojaNotaFiscalXml(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedLojaNotaFiscalXml,GetJsonPagedLojaNotaFiscalXml,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    var result = new LojaNotaFiscalXmlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // An empty string means no criteria, so every row is paged.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> dataKeyEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaNotaFiscalXml), true);

            ObjectContextExtensions.GetEntityQueryExpression(dataKeyEntitySearchList, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            // LINQ to Entities needs an ordering before Skip and Take. Ordering by CODIGO_FILIAL,
            // NF_NUMERO and SERIE_NF keeps the pages stable across calls.
            var result0 = ObjectContext.LOJA_NOTA_FISCAL_XML.Where(query, parameters.ToArray())
                        .OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.NF_NUMERO).ThenBy(entity0 => entity0.SERIE_NF);


            IQueryable<LojaNotaFiscalXml> lojaNotaFiscalXmlQuery =
                (from entity0 in result0
                    select new LojaNotaFiscalXml 
                    {
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        EmailRetorno = entity0.EMAIL_RETORNO,
                        NfNumero = entity0.NF_NUMERO,
                        SerieNf = entity0.SERIE_NF,
                        UrlDanfe = entity0.URL_DANFE,
                        XmlNf = entity0.XML_NF,
                        FiltroRep = "CODIGO_FILIAL="+entity0.CODIGO_FILIAL+"{#}NF_NUMERO="+entity0.NF_NUMERO+"{#}SERIE_NF="+entity0.SERIE_NF,
                        TabelaRep = "LOJA_NOTA_FISCAL_XML"
                    });
                        

            // The business filter runs before paging, so skip and take count only rows that pass
            // it.
            SetLojaNotaFiscalXmlBusinessFilter(ref lojaNotaFiscalXmlQuery, entitySearchList);
            // For example, skip 20 and take 10 return the 21st to 30th row in key order.
            lojaNotaFiscalXmlQuery = lojaNotaFiscalXmlQuery.Skip(skip).Take(take);
            // OnSearching sees the query after paging and receives true.
            LojaNotaFiscalXml.OnSearching(ref lojaNotaFiscalXmlQuery, true, entitySearchList);
            return lojaNotaFiscalXmlQuery;
        }
        #endregion

        #region Count

        /// <summary>
        /// Counts the rows that match the data-key predicate built from the search. The FiltroRep
        /// and TabelaRep business filter and OnSearching are not applied here.
        /// </summary>
        [Invoke()]
        [LojaNotaFiscalXmlQueryCustomAuthorization]
        [LojaNotaFiscalXmlQueryCustomAuthorizationAuto]
        public int GetLojaNotaFiscalXmlCounting(string serializedEntitySearch)
        {
            // An empty string again gives the predicate "true", which counts every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(LojaNotaFiscalXml), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref query, parameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                query = "true";
            }

            // Same predicate and parameters as the entity-search queries.
            ObjectQuery<LOJA_NOTA_FISCAL_XML> result = ObjectContext.LOJA_NOTA_FISCAL_XML.Where(query, parameters.ToArray());
            // Projecting to a constant means only a count is requested from the database, and no
            // rows are loaded.
            return result.Select(entity => 1).Count();
        }
        #endregion

        #region Update
        /// <summary>
        /// Stages an update in the object context; the actual write happens when PersistChangeSet
        /// saves the change set.
        /// </summary>
        [Update]
        [LojaNotaFiscalXmlUpdateCustomAuthorizationAuto]
        [LojaNotaFiscalXmlUpdateCustomAuthorization]
        public void UpdateLojaNotaFiscalXml(LojaNotaFiscalXml entity)
        {
            if (!this.IsSecure)
            {
                // Only the exact operation name "UpdateLojaNotaFiscalXml" skips the manual check;
                // there is no Json twin for writes.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLojaNotaFiscalXml"))
                {
                    var result = new LojaNotaFiscalXmlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // No original entity is passed, so ApplyChanges gets only the new values.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region Insert
        /// <summary>
        /// Stages an insert; Submit later calls RefreshKeys on it and, when mapping is on, records
        /// its temporary and real key.
        /// </summary>
        [Insert]
        [LojaNotaFiscalXmlInsertCustomAuthorization]
        [LojaNotaFiscalXmlInsertCustomAuthorizationAuto]
        public void InsertLojaNotaFiscalXml(LojaNotaFiscalXml entity)
        {
            if (!this.IsSecure)
            {
                // Calls that do not arrive as "InsertLojaNotaFiscalXml", such as calls from
                // SubmitData, are authorized by hand unless IsSecure is already true.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLojaNotaFiscalXml"))
                {
                    var result = new LojaNotaFiscalXmlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // The row is only added to the context here; it is written when PersistChangeSet saves
            // the change set.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion

        #region Delete
        /// <summary>
        /// Stages a delete, which is written when PersistChangeSet saves the change set.
        /// </summary>
        [Delete]
        [LojaNotaFiscalXmlDeleteCustomAuthorizationAuto]
        [LojaNotaFiscalXmlDeleteCustomAuthorization]
        public void DeleteLojaNotaFiscalXml(LojaNotaFiscalXml entity)
        {
            if (!this.IsSecure)
            {
                // Only the exact operation name "DeleteLojaNotaFiscalXml" skips the manual delete
                // authorization.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLojaNotaFiscalXml"))
                {
                    var result = new LojaNotaFiscalXmlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // No original entity is passed, so the entity passed in has to identify the row that
            // is deleted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
}
