/*
 * Exposes the UNIDADES_FEDERACAO table as a domain service. Query operations project each row into
 * UnidadesFederacao and can filter it by a serialized EntitySearch list, page it or count it.
 * Insert, Update and Delete operations pass entities to ApplyChanges on the shared ObjectContext.
 * Each operation first runs the same guard: unless IsSecure is already set, it authorizes itself
 * through the matching Auto attribute whenever it was not reached as its own named operation.
 * Writes from the framework, SaveEntities and both SubmitData overloads all go through Submit,
 * which completes and disposes the TransactionScope that PersistChangeSet opens. A single
 * ObjectContext, either injected or created on first use, serves every call on an instance.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Collections.Generic;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacao
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// The class-level authorization attribute covers every operation. The per-method attributes
    /// and the manual guards inside each method add checks on top of it.
    /// </summary>
    [LjEtlUnidadesFederacaoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlUnidadesFederacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class LjEtlUnidadesFederacaoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {   
		#region Contructor
        /// <summary>
        /// Passes an empty connection string and no context or headers. CreateObjectContext later
        /// builds an ExtendedPOS9531 from those empty values.
        /// </summary>
        public LjEtlUnidadesFederacaoDomainService()
            : this("", null, null)
        {
        }
        public LjEtlUnidadesFederacaoDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }
        /// <summary>
        /// Headers are kept only in the Headers property. They matter only if this instance has to
        /// create its own context.
        /// </summary>
        public LjEtlUnidadesFederacaoDomainService(Dictionary<String, String> headers)
            : this("", null, headers)
        {
        }
        /// <summary>
        /// An injected context is returned as is by CreateObjectContext, so several services can
        /// share one context and see each other's pending changes.
        /// </summary>
        public LjEtlUnidadesFederacaoDomainService(POS9531 dataContext,  Dictionary<String, String> headers)
            : this("", dataContext, headers)
        {
        }
        /// <summary>
        /// Either injected through a constructor or filled on the first CreateObjectContext call.
        /// After that the same instance is reused for the life of the service.
        /// </summary>
        private POS9531 dataContext;
        /// <summary>
        /// Read only by CreateObjectContext, and only when no context was injected.
        /// </summary>
        private String connectionString;
        /// <summary>
        /// Every other constructor chains here. Nothing is validated, so a null or empty connection
        /// string only shows up when the context is first built.
        /// </summary>
        public LjEtlUnidadesFederacaoDomainService(String connectionString, POS9531 dataContext,  Dictionary<String, String> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
        #endregion

        #region Insert/Update/Delete methods

        /// <summary>
        /// Once any operation on this instance passes its manual authorization, this is set to
        /// true. Every later guard on the same instance then skips its check, including the guards
        /// of other operations.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// True only while SaveEntities is inside Submit. It tells Submit to record the key of each
        /// entry before and after RefreshKeys.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit and returned by SaveEntities. SaveEntities returns this same list
        /// object and clears it on its next call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing comes before the flag is set, so mappings from an earlier call never mix
            // with this one.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Validate data authorization
        /// </summary>
        /// <param name="context"></param>
        bool _isInitialized = false;
        /// <summary>
        /// The guard makes repeated calls harmless. The SubmitData overloads call Initialize before
        /// submitting even when the framework has already initialized the service, and the
        /// authorization context is built only once.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // Authorization attributes that are evaluated later receive a service provider
                // built around this instance, so they can reach its state.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new LjEtlUnidadesFederacaoServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// The base class calls this to obtain ObjectContext. An injected context wins; otherwise
        /// the context is built from the stored connection string and headers, with an unlimited
        /// command timeout, and RefreshMetadata runs on it before its first use.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Passed to ExtendedPOS9531 when the context is created. Changing it afterwards has no
        /// effect on a context that already exists.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        /// <summary>
        /// Set at the start of every Submit, before validation, so persistence code can read the
        /// change set being saved through GetChangeSet.
        /// </summary>
        ChangeSet currentChangeSet;
        [Ignore]
        public ChangeSet GetChangeSet()
        {   
            return this.currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            return ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new ChangeSetEntry[1] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), (operation.ToString()))) };
            // Initialize must run before Submit so that AuthorizationContext exists when the
            // operations' guards check it.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), (entityChanges[i].Operation.ToString()))));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returns true for every change set, so Submit always gets past validation.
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
        /// Hands back the same change set unchanged. Submit stores whatever this returns as
        /// currentChangeSet and uses it for the rest of the save.
        /// </summary>
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
			
            return changeSet;
        }

        /// <summary>
        /// The framework's base.Submit calls the PersistChangeSet override below, so
        /// transactionScope is non-null only when persistence was reached. The scope is completed
        /// only when the change set has no errors, and it is always disposed in the finally block.
        /// Disposing a scope that was never completed rolls the transaction back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;

            try
            {
                //Propriedade para ser acessada na operacao de persistencia
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false result returns before anything is persisted. The finally block still
                // runs and finds transactionScope null.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                returnValue = base.Submit(changeSet);

                // Keys are refreshed and mappings recorded only while the transaction is still
                // open and nothing failed. A change set that has errors leaves the scope
                // incomplete, so disposing it rolls the work back.
                if (!changeSet.HasError && transactionScope != null)
                {
                    object realValue = null;
                    object tempValue = null;
                    
                    string key = String.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        // The key property name and its value before refresh are read for every
                        // entry, not just inserts. Updates and deletes therefore produce mappings
                        // whose two values are normally equal.
                        if (_controlKeyMapping)
                        {
                            key = entry.Entity.GetType().GetKeyProperties().First();
                            tempValue = entry.Entity.GetPropertyValue(key);
                        }

                        // RefreshKeys runs only for inserted Beltaro.Data.Entity instances, which
                        // are the only entries whose key can differ between the two reads.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            realValue = entry.Entity.GetPropertyValue(key);
                            _keyMappings.Add(new DataKeyMapping(){ EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue});
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Complete only marks the scope; the commit happens when the finally block
                    // disposes it.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from Complete, is rethrown as a DomainException
                // carrying the caught exception's message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Clearing the field after disposal keeps a later Submit on this instance from
                // touching a scope that is already disposed.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only after a normal finish. An early false from validation or an exception
            // skips it.
            this.OnSavedChanges(changeSet);

            return returnValue;
        }

        TransactionScope transactionScope;
        /// <summary>
        /// Opens a ReadCommitted scope that becomes the ambient transaction for the base save. The
        /// scope deliberately stays open after this method returns so that Submit can refresh keys
        /// inside it and then commit or roll back.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = 
				new TransactionScope(TransactionScopeOption.Required,
									 new TransactionOptions() 
									 { 
										IsolationLevel = IsolationLevel.ReadCommitted 
									 });

            OnTransactingChanges(this.ChangeSet);

            var boolValue = base.PersistChangeSet();

            return boolValue;
        }

        #endregion
		
        #region MetaData
        /// <summary>
        /// Retorna os MetaDados de um pedido
        /// </summary>
        /// <param name="entityName">Nome do Request Entity</param>
        /// <returns></returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // This is the side-effect-free operation; GetMetaData does the work.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna os MetaDados de um pedido
        /// </summary>
        /// <param name="entityName">Nome do Request Entity</param>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Only the exact full name of UnidadesFederacao produces an entry. Any other name
            // returns a serialized empty list.
            List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlUnidadesFederacao.UnidadesFederacao"))
            {
                // The method names listed here must match the Clear, paged query and counting
                // operations defined below, because clients are given these names to call.
                entityList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "UnidadesFederacao", 
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlUnidadesFederacao", 
                    ParentClassName = null, 
                    DisplayName = "UnidadesFederacao", 
                    ClearMethodName = "ClearUnidadesFederacao",
                    QueryMethodName = "GetPagedUnidadesFederacao",
                    CountingMethodName = "GetUnidadesFederacaoCounting",
                    Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlUnidadesFederacao.UnidadesFederacao").GetFunctionalPoints(false),
                });
            }
            // The serialized list is the only output; nothing is cached or stored.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityList);
        }
        #endregion

        #region Requests

        #region Clear methods

        /// <summary>
        /// Limpa um entidade
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<UnidadesFederacao> ClearJsonUnidadesFederacao()
        {
            // Delegates to ClearUnidadesFederacao.
            return this.ClearUnidadesFederacao();
        }

        /// <summary>
        ///  Limpa um entidade
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<UnidadesFederacao> ClearUnidadesFederacao()
        {
            // Returns a one-element list holding a new UnidadesFederacao with default values, so a
            // client can obtain a blank entity.
            List<UnidadesFederacao> returnList = new List<UnidadesFederacao>();
            returnList.Add(new UnidadesFederacao());
            return returnList;
        }
        #endregion

        #region General methods

        /// <summary>
        /// Retorna todos os dados de um entidade
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<UnidadesFederacao> GetJsonUnidadesFederacao()
        {
            // Delegates to GetUnidadesFederacao. Its operation name is in that method's list, so
            // the manual guard skips its check.
            return this.GetUnidadesFederacao();
        }

        /// <summary>
        /// Retorna todos os dados de um entidade
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetUnidadesFederacao()
        {
            // The commas make this an exact-name match. For example, when the current operation is
            // GetUnidadesFederacaoNoAssociations, the text ",GetUnidadesFederacaoNoAssociations,"
            // is not found, so the method authorizes itself. A missing AuthorizationContext or
            // ServiceContext also forces the check.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacao,GetJsonUnidadesFederacao,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                     var result = new UnidadesFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }

            IQueryable<UnidadesFederacao> returnValue;

            // FiltroRep and TabelaRep are computed inside the projection; a row with UF "AB" gets
            // FiltroRep "UF=AB". The query stays deferred, so nothing runs against the database
            // until the caller enumerates it.
            var result0 = from entity0 in this.ObjectContext.UNIDADES_FEDERACAO
                          orderby entity0.DATA_PARA_TRANSFERENCIA
                          select new UnidadesFederacao
                          {
                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                              IcmsEntrada = entity0.ICMS_ENTRADA,
                              IcmsSaida = entity0.ICMS_SAIDA,
                              Uf = entity0.UF,
                              FiltroRep = "UF=" + entity0.UF,
                              TabelaRep = "UNIDADES_FEDERACAO"                              
                          };

            returnValue = result0;

            // false is passed here while the NoAssociations variant passes true. There is no
            // search list, so null is passed.
            UnidadesFederacao.OnSearching(ref returnValue, false, null);

            return returnValue;
        }

        /// <summary>
        /// Retorna todos os dados de um entidade
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = false)]
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetJsonUnidadesFederacaoNoAssociations()
        {
            // Delegates to the NoAssociations query.
            return this.GetUnidadesFederacaoNoAssociations();
        }

        /// <summary>
        /// Retorna todos os dados de um entidade
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        [UnidadesFederacaoQueryCustomAuthorization]
        public IQueryable<UnidadesFederacao> GetUnidadesFederacaoNoAssociations()
        {
            // Same exact-name guard as GetUnidadesFederacao, using this operation's own pair of
            // names.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacaoNoAssociations,GetJsonUnidadesFederacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                     var result = new UnidadesFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }

            IQueryable<UnidadesFederacao> returnValue;

            // The projection and ordering match GetUnidadesFederacao; the two methods differ only
            // in the flag passed to OnSearching.
            var result0 = from entity0 in this.ObjectContext.UNIDADES_FEDERACAO
                          orderby entity0.DATA_PARA_TRANSFERENCIA
                          select new UnidadesFederacao
                          {
                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                              IcmsEntrada = entity0.ICMS_ENTRADA,
                              IcmsSaida = entity0.ICMS_SAIDA,
                              Uf = entity0.UF,
                              FiltroRep = "UF=" + entity0.UF,
                              TabelaRep = "UNIDADES_FEDERACAO"                              
                          };

            returnValue = result0;

            UnidadesFederacao.OnSearching(ref returnValue, true, null);

            return returnValue;
        }

        /// <summary>
        /// Adiciona um filtro em Web Cache
        /// </summary>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The search definition is stored under the Guid's string form. That same key is what
            // the ByEntitySearchId queries and RemoveEntitySearchId use.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Remove um filtro em Web Cache
        /// </summary>
        /// <returns></returns>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry stored by AddEntitySearchId for the same Guid.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Retorna dados filtrados a partir de um EntitySearchId armazenado em Web Cache
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<UnidadesFederacao> GetUnidadesFederacaoByEntitySearchId(Guid entitySearchId)
        {
            // If the cached value is not a string, "as" yields null. A null result takes the
            // empty-search path in the callee and returns every row. The callee runs its own
            // guard, because this operation's name is not in its list.
            String serializedFilter = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetUnidadesFederacaoByEntitySearch(serializedFilter);
        }

        /// <summary>
        /// Retorna dados filtrados a partir de um EntitySearchId armazenado em Web Cache
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<UnidadesFederacao> GetUnidadesFederacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as GetUnidadesFederacaoByEntitySearchId, routed to the NoAssociations
            // variant.
            String serializedFilter = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetUnidadesFederacaoByEntitySearchNoAssociations(serializedFilter);
        }

        /// <summary>
        /// Retorna dados filtrados a partir de um objeto
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Ignore]
        public IEnumerable<UnidadesFederacao> GetUnidadesFederacaoByExample(UnidadesFederacao entity)
        {
            // The example entity is turned into search criteria and serialized, then deserialized
            // again by GetUnidadesFederacaoByEntitySearch. The result therefore goes through the
            // same filtering as a client-supplied search string.
            List<EntitySearch> entityFilterList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilterList);
            return GetUnidadesFederacaoByEntitySearch(serializedFilter);
        }

        /// <summary>
        /// Retorna dados filtrados a partir de um objeto
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Ignore]
        public IEnumerable<UnidadesFederacao> GetUnidadesFederacaoByExampleNoAssociations(UnidadesFederacao entity)
        {
            // Same round trip as GetUnidadesFederacaoByExample, ending in the NoAssociations
            // search.
            List<EntitySearch> entityFilterList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilterList);
            return GetUnidadesFederacaoByEntitySearchNoAssociations(serializedFilter);
        }

        /// <summary>
        /// Retorna dados filtrados a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [UnidadesFederacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetJsonUnidadesFederacaoByEntitySearch(String serializedEntitySearch)
        {
            // Delegates to GetUnidadesFederacaoByEntitySearch.
            return this.GetUnidadesFederacaoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna dados filtrados a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetUnidadesFederacaoByEntitySearch(String serializedEntitySearch)
        {
            // Exact-name guard; see GetUnidadesFederacao for how the comma-delimited match works.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacaoByEntitySearch,GetJsonUnidadesFederacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                     var result = new UnidadesFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }

            // A null or empty string gives an empty search list, so no filter is built and every
            // row is returned.
            List<EntitySearch> search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();

            
            // The column filter is built from this rewritten list, while
            // SetUnidadesFederacaoBusinessFilter and OnSearching later receive the original search
            // list.
            List<EntitySearch> filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(UnidadesFederacao), true);

            // Builds an Entity SQL predicate over the alias "it", which is the default row name
            // for ObjectQuery.Where, and collects its parameters in objectParameterList.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearch, ref filterExpression, objectParameterList, "", "it", 0);
            // "true" keeps Where valid when the criteria produce no predicate, and it matches
            // every row.
            if (filterExpression.IsNullOrEmpty()) 
                filterExpression = "true";
            var query0 = this.ObjectContext.UNIDADES_FEDERACAO.Where(filterExpression, objectParameterList.ToArray());
            IQueryable<UnidadesFederacao> result0;

			// Projects after the column filter and before the business filter. FiltroRep and
			// TabelaRep exist only in the projection, so they can only be filtered from here on.
			result0 = from entity0 in query0
						orderby entity0.DATA_PARA_TRANSFERENCIA
						select new UnidadesFederacao
						{
						    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						    IcmsEntrada = entity0.ICMS_ENTRADA,
						    IcmsSaida = entity0.ICMS_SAIDA,
						    Uf = entity0.UF,
						    FiltroRep = "UF=" + entity0.UF,
						    TabelaRep = "UNIDADES_FEDERACAO"                              
						};

            // Adds the FiltroRep and TabelaRep criteria that the Entity SQL step cannot express,
            // still as part of the deferred query.
            SetUnidadesFederacaoBusinessFilter(ref result0, search);

            UnidadesFederacao.OnSearching(ref result0, false, search);

            return result0;
        }
        
        /// <summary>
        /// Retorna dados filtrados a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [UnidadesFederacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetJsonUnidadesFederacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Delegates to the NoAssociations search.
            return this.GetUnidadesFederacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna dados filtrados a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetUnidadesFederacaoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Exact-name guard for this operation's own pair of names.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacaoByEntitySearchNoAssociations,GetJsonUnidadesFederacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                     var result = new UnidadesFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }

            // Same filter-building path as GetUnidadesFederacaoByEntitySearch; only the flag
            // passed to OnSearching differs.
            List<EntitySearch> search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();


            List<EntitySearch> filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(UnidadesFederacao), true);

            ObjectContextExtensions.GetEntityQueryExpression(filterSearch, ref filterExpression, objectParameterList, "", "it", 0);
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            var query0 = this.ObjectContext.UNIDADES_FEDERACAO.Where(filterExpression, objectParameterList.ToArray());
            IQueryable<UnidadesFederacao> result0;

            result0 = from entity0 in query0
                      orderby entity0.DATA_PARA_TRANSFERENCIA
                      select new UnidadesFederacao
                      {
                          DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                          IcmsEntrada = entity0.ICMS_ENTRADA,
                          IcmsSaida = entity0.ICMS_SAIDA,
                          Uf = entity0.UF,
                          FiltroRep = "UF=" + entity0.UF,
                          TabelaRep = "UNIDADES_FEDERACAO"
                      };

            // The business filter must run before OnSearching so that the hook sees the fully
            // filtered query.
            SetUnidadesFederacaoBusinessFilter(ref result0, search);

            UnidadesFederacao.OnSearching(ref result0, true, search);

            return result0;
        }



        [Ignore]
        void SetUnidadesFederacaoBusinessFilter(ref IQueryable<UnidadesFederacao> query, List<EntitySearch> entitySearchList)
        {
			if (entitySearchList.Count > 0)
			{
				foreach (var entityFilter in entitySearchList.Where(e => e.EntityName == "UnidadesFederacao"))
				{
                    foreach (var fieldExpression in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'UF=' + UNIDADES_FEDERACAO.UF")))
                    {
                        // The triple is valid only if the next two expressions are an Operator and
                        // a Value in that order. Otherwise the field is skipped.
                        int index = entityFilter.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entityFilter.Expressions.Count && entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                        {
                            string operatorName = entityFilter.Expressions[index + 1].Value.ToString();
                            object filterValue = entityFilter.Expressions[index + 2].Value;
                            if (!filterValue.IsNullOrEmpty())
                            {
                                // A Like value is turned into a string method, judged by its first
                                // and last characters. "%AB%" becomes Contains "AB" and "%AB"
                                // becomes EndsWith "AB". "AB%", and also "AB" with no % at all,
                                // become StartsWith "AB". Every % is removed, including ones in
                                // the middle.
                                if (operatorName == "Like")
                                {
                                    string likeValue = filterValue.ToString();
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "StartsWith";
                                    }
                                    filterValue = likeValue;
                                }

                                switch (operatorName)
                                {
                                    case "==":
                                        // The == and != cases cast the raw value, so those
                                        // operators need a string value.
                                        string tmpFiltroRep1 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
                                        string tmpFiltroRep2 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
                                        string tmpFiltroRep7 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpFiltroRep8 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpFiltroRep9 = (string)filterValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }

                    // Same parsing as the FiltroRep loop, applied to the constant TabelaRep. Every
                    // row has "UNIDADES_FEDERACAO", so a criterion either keeps all rows or drops
                    // them all.
                    foreach (var fieldExpression in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'UNIDADES_FEDERACAO'")))
                    {
                        int index = entityFilter.Expressions.IndexOf(fieldExpression);
                        if (index + 2 < entityFilter.Expressions.Count && entityFilter.Expressions[index + 1].Name == "Operator" && entityFilter.Expressions[index + 2].Name == "Value")
                        {
                            string operatorName = entityFilter.Expressions[index + 1].Value.ToString();
                            object filterValue = entityFilter.Expressions[index + 2].Value;
                            if (!filterValue.IsNullOrEmpty())
                            {
                                // Same Like-to-method translation as the FiltroRep loop.
                                if (operatorName == "Like")
                                {
                                    string likeValue = filterValue.ToString();
                                    if (likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "Contains";
                                    }
                                    else if (likeValue.Left(1) == "%")
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "EndsWith";
                                    }
                                    else
                                    {
                                        likeValue = likeValue.Replace("%", "");
                                        operatorName = "StartsWith";
                                    }
                                    filterValue = likeValue;
                                }

                                switch (operatorName)
                                {
                                    case "==":
                                        string tmpTabelaRep1 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
                                        string tmpTabelaRep2 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
                                        string tmpTabelaRep7 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
                                        string tmpTabelaRep8 = (string)filterValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
                                        string tmpTabelaRep9 = (string)filterValue;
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

        #region Pageable Methods

        /// <summary>
        /// Retorna dados filtrados em um pager a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        [UnidadesFederacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<UnidadesFederacao> GetJsonPagedUnidadesFederacao(String serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedUnidadesFederacao.
            return this.GetPagedUnidadesFederacao(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Retorna dados filtrados em um pager a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Dados do entidade</returns>
        [Query(HasSideEffects = true)]
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public IQueryable<UnidadesFederacao> GetPagedUnidadesFederacao(String serializedEntitySearch, int skip, int take)
        {
            // Exact-name guard for the paged operation's pair of names.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedUnidadesFederacao,GetJsonPagedUnidadesFederacao,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                     var result = new UnidadesFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }

            // Filter building is the same as in GetUnidadesFederacaoByEntitySearch.
            List<EntitySearch> search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();


            List<EntitySearch> filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(UnidadesFederacao), true);

            ObjectContextExtensions.GetEntityQueryExpression(filterSearch, ref filterExpression, objectParameterList, "", "it", 0);
            if (filterExpression.IsNullOrEmpty()) 
                filterExpression = "true";
            var query0 = this.ObjectContext.UNIDADES_FEDERACAO.Where(filterExpression, objectParameterList.ToArray());
            IQueryable<UnidadesFederacao> result0;

            // Rows are ordered by UF here, not by DATA_PARA_TRANSFERENCIA, so pages follow UF
            // order.
            result0 = from entity0 in query0
                        orderby entity0.UF
                        select new UnidadesFederacao
                        {
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            IcmsEntrada = entity0.ICMS_ENTRADA,
                            IcmsSaida = entity0.ICMS_SAIDA,
                            Uf = entity0.UF,
                            FiltroRep = "UF=" + entity0.UF,
                            TabelaRep = "UNIDADES_FEDERACAO"                              
                        };

            // Filtering comes before paging, so skip and take count only matching rows.
            SetUnidadesFederacaoBusinessFilter(ref result0, search);

            // With skip 20 and take 10, the caller receives rows 21 to 30 of the filtered,
            // UF-ordered result.
            result0 = result0.Skip(skip).Take(take);

            // OnSearching receives the query after paging has been applied.
            UnidadesFederacao.OnSearching(ref result0, true, search);

            return result0;
        }
        #endregion

        #region Counting Methods

        /// <summary>
        /// Retorna a quantidade de linhas filtradas a partir de uma string serializada contendo os criterios de pesquisa
        /// </summary>
        /// <returns>Quantidade de linhas</returns>
        [Invoke(HasSideEffects = true)]
        [UnidadesFederacaoQueryCustomAuthorization]
        [UnidadesFederacaoQueryCustomAuthorizationAuto]
        public int GetUnidadesFederacaoCounting(String serializedEntitySearch)
        {
            // The list holds only this operation's name, so calls that reach this method under any
            // other operation name always authorize manually.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetUnidadesFederacaoCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                     var result = new UnidadesFederacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }

            List<EntitySearch> search = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String filterExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameterList = new List<System.Data.Objects.ObjectParameter>();


            // Unlike the query methods, the search list itself is replaced by its rewritten form,
            // since nothing else uses the original here.
            search = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(UnidadesFederacao), true);

            ObjectContextExtensions.GetEntityQueryExpression(search, ref filterExpression, objectParameterList, "", "it", 0);
            if (filterExpression.IsNullOrEmpty()) 
                filterExpression = "true";
            // Only the Entity SQL filter is applied. FiltroRep and TabelaRep criteria handled by
            // SetUnidadesFederacaoBusinessFilter are not applied here.
            var query0 = this.ObjectContext.UNIDADES_FEDERACAO.Where(filterExpression, objectParameterList.ToArray());

            // Counting a constant projection avoids loading any columns; the count runs on the
            // database when Count executes.
            return query0.Select(entity => 1).Count();
        }
        #endregion

        #endregion

        #region Individual save methods
        /// <summary>
        /// Atualiza UnidadesFederacao 
        /// </summary>
        /// <param name="entity"></param>
        [Update()]
        [UnidadesFederacaoUpdateCustomAuthorization]
        [UnidadesFederacaoUpdateCustomAuthorizationAuto]
        public void UpdateUnidadesFederacao(UnidadesFederacao entity)
        {
            // Exact single-name guard: the check is skipped only when the current operation is
            // UpdateUnidadesFederacao or IsSecure is already true.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateUnidadesFederacao"))
                {
                     var result = new UnidadesFederacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }
            // No original entity is passed. ApplyChanges applies the update to the context, and
            // the change is written when PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Insere UnidadesFederacao 
        /// </summary>
        /// <param name="entity"></param>
        [UnidadesFederacaoInsertCustomAuthorization]
        [Insert()]
        [UnidadesFederacaoInsertCustomAuthorizationAuto]
        public void InsertUnidadesFederacao(UnidadesFederacao entity)
        {
            // Exact single-name guard for InsertUnidadesFederacao.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertUnidadesFederacao"))
                {
                     var result = new UnidadesFederacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }
            // The insert is only applied to the context here. Submit later runs RefreshKeys for
            // inserted entities while the transaction is still open.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deleta UnidadesFederacao 
        /// </summary>
        /// <param name="entity"></param>
        [Delete]
        [UnidadesFederacaoDeleteCustomAuthorization]
        [UnidadesFederacaoDeleteCustomAuthorizationAuto]
        public void DeleteUnidadesFederacao(UnidadesFederacao entity)
        {
            // Exact single-name guard for DeleteUnidadesFederacao.
            if (!this.IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteUnidadesFederacao"))
                {
                     var result = new UnidadesFederacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                     if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException((string)result.ErrorMessage);
                     this.IsSecure = true;
                }
            // The delete is applied with no original entity and takes effect only when the
            // surrounding submit saves and commits.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
