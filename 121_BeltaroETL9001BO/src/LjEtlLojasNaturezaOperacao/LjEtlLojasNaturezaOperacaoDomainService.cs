/*
 * Exposes one table's rows to remote clients as LojasNaturezaOperacao objects, with authorized
 * read, search, paging, counting, insert, update and delete operations, plus entry points that let
 * other server code push changes through the same pipeline. Every query projects the table rows
 * into the client type, adding two computed fields, FiltroRep and TabelaRep, which cannot be
 * filtered in Entity SQL and are therefore filtered afterwards in LINQ by
 * SetLojasNaturezaOperacaoBusinessFilter. Search criteria arrive as a serialized EntitySearch
 * list, either directly, from the web cache by Guid, or built from an example entity. Writes run
 * through Submit, which relies on PersistChangeSet to open a ReadCommitted transaction that Submit
 * completes only after new keys are refreshed. Shared instance state (IsSecure, the lazily created
 * context, the transaction scope and the key-mapping list) ties these calls together, so one
 * instance serves one request or one SaveEntities call at a time.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// WCF RIA Services domain service over an Entity Framework context; EnableClientAccess makes
    /// its query, invoke, insert, update and delete methods callable by clients, and the
    /// class-level attribute adds an authorization rule for the whole service.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojasNaturezaOperacaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojasNaturezaOperacaoDomainServiceCustomAuthorization()]
    public class LjEtlLojasNaturezaOperacaoDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region CrossDomain
        /// <summary>
        /// Starts false on each new instance; the first method that passes its explicit
        /// authorization sets it true, and every later authorization check on the same instance is
        /// then skipped.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed to the extended entity context when CreateObjectContext builds one; may be null.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// All convenience constructors funnel into the three-argument one, passing an empty
        /// connection string or null context and headers for whatever they do not receive.
        /// </summary>
        public LjEtlLojasNaturezaOperacaoDomainService() : this("", null, null)
        {
        }
        public LjEtlLojasNaturezaOperacaoDomainService(string connectionString) : this(connectionString, null, null)
        {
        }
        public LjEtlLojasNaturezaOperacaoDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        public LjEtlLojasNaturezaOperacaoDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }
                /// <summary>
                /// True only while SaveEntities is inside Submit; it tells Submit to record old and
                /// new key values for each entry.
                /// </summary>
                private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit during SaveEntities and returned to its caller; the same list object is
        /// cleared at the start of every SaveEntities call, so a previously returned list is
        /// emptied too.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Only stores the arguments; a null dataContext makes CreateObjectContext build one on
        /// first use, while a non-null one is reused as is.
        /// </summary>
        public LjEtlLojasNaturezaOperacaoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }
                /// <summary>
                /// Saves a batch of changes and returns, for every entry, the entity type name with
                /// its key value before and after saving. For example an inserted row whose key was
                /// 0 on the client and 42 after the insert yields an entry with TempValue 0 and
                /// RealValue 42.
                /// </summary>
                [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty batch returns null rather than an empty list, and Submit is not called.
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Clearing first keeps mappings from an earlier call out of this result.
            _keyMappings.Clear();
            // The flag is raised only around this Submit so ordinary client submits do not collect
            // mappings.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            
            // Mappings are added only when the change set had no errors and a transaction was
            // opened, so a failed save returns an empty list.
            return _keyMappings;
        }
        /// <summary>
        /// Guarded by _isInitialized so the SubmitData overloads can call it every time without
        /// re-running base initialization or replacing the authorization context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context wraps this instance through a service provider, which
                // is what the authorization attributes receive when they evaluate a request.
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojasNaturezaOperacaoServiceProvider(this));
                _isInitialized = true;
            }
        }
        
        #endregion
        
                #region private interface
        /// <summary>
        /// Either injected through the constructor or created lazily by CreateObjectContext; the
        /// same context is returned for the life of the instance.
        /// </summary>
        private POS9531 dataContext;
        private string connectionString;
        /// <summary>
        /// Set once by Initialize; never reset.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// The change set most recently passed to Submit, after AdjustHierarchyForSaving, exposed
        /// through GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Opened in PersistChangeSet and completed and disposed in Submit; it is a field rather
        /// than a using block because it must stay open after PersistChangeSet returns, until
        /// Submit has refreshed keys.
        /// </summary>
        private TransactionScope transactionScope = null;
        /// <summary>
        /// Called by the base class to obtain the context; builds an extended context from the
        /// stored connection string and headers only when none was injected.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedPOS9531(this.connectionString, this.Headers);
                // CommandTimeout is in seconds, so int.MaxValue removes any practical limit on
                // long queries or saves.
                this.dataContext.CommandTimeout = int.MaxValue;
                dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
        

        /// <summary>
        /// Lets other server code read the change set currently or last processed by Submit; null
        /// before the first Submit.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Returns the base ObjectContext property, which goes through CreateObjectContext, so
        /// calling it creates the context if needed.
        /// </summary>
        [IgnoreAttribute()]
        public POS9531 GetEDM()
        {
            return this.ObjectContext;
        }

        
        /// <summary>
        /// Applies one entity change to the context without saving; the change is written only by a
        /// later SaveCustomChanges or a Submit that saves the same context.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps a single change as a one-entry change set with id 0 and sends it through the same
        /// Submit path as client requests, so authorization, validation and the transaction all
        /// apply.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is converted to DomainOperation by member name, so both enums must
            // share names; Enum.Parse throws ArgumentException for a name DomainOperation lacks.
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>()
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Initialize must run before Submit because Submit needs the service context and the
            // authorization context it sets.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));            
        }

        /// <summary>
        /// Batch form of SubmitData; change-set entry ids follow the list order, starting at 0.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list does nothing and does not initialize the service.
            if (entityChanges.Count == 0)
            {
                return;
            }
            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));            
        }
        
        /// <summary>
        /// Saves everything pending in the context directly, outside Submit, so no transaction
        /// scope is opened here and key mappings are not collected.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);            
        }


        #region Virtual methods that may not be so necessary
        
        /// <summary>
        /// Submit calls these hooks in a fixed order: AdjustHierarchyForSaving,
        /// OnValidatingChanges, OnSavingChanges, then after persistence OnTransactingChanges,
        /// OnTransactedChanges and OnSavedChanges. As written they return their input or true and
        /// do nothing else.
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
        
        /// <summary>
        /// Whatever this returns replaces the incoming change set for the rest of Submit and
        /// becomes currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        #endregion

        /// <summary>
        /// Drives the save: hooks, base Submit (which authorizes, validates, runs the insert,
        /// update and delete methods and then PersistChangeSet), key refresh for inserts, and
        /// finally the commit of the transaction PersistChangeSet opened.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool operationStatus = false;
            try
            {
                // The adjusted set is stored before validation so GetChangeSet returns it even if
                // validation rejects it.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                // Returning false here skips base Submit entirely, so no transaction is ever
                // opened.
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }
                this.OnSavingChanges(changeSet);

                // Inside this call PersistChangeSet opens transactionScope and saves; the
                // transaction stays uncommitted until Complete below.
                operationStatus = base.Submit(changeSet);

                // With errors the scope is not completed, so disposing it in the finally block
                // rolls the save back.
                if (!changeSet.HasError)
                {
                    // transactionScope is set only when the base class reached PersistChangeSet,
                    // so this block runs only for change sets that were actually saved.
                    if (!transactionScope.IsNull())
                    {
                        object realValue = null;
                        object tempValue = null;
                        string keyPropertyName = string.Empty;
                        foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                        {
                            // The key is read before RefreshKeys so the value the client sent can
                            // be paired with the value the database assigned.
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is mapped; for a composite key the
                                // other parts are not recorded.
                                keyPropertyName = item.Entity.GetType().GetKeyProperties().First();
                                tempValue = item.Entity.GetPropertyValue(keyPropertyName);
                            }
                            // Only inserted entities of the shared base entity type get their keys
                            // refreshed; updates and deletes keep their keys as sent.
                            if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                            {
                                (item.Entity as Beltaro.Data.Entity).RefreshKeys();
                            }
                            if (_controlKeyMapping)
                            {
                                realValue = item.Entity.GetPropertyValue(keyPropertyName);
                                // One mapping per change-set entry, including updates and deletes,
                                // whose temp and real values are then the same.
                                _keyMappings.Add(new DataKeyMapping() { EntityTypeName = item.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
                            }
                        }
                        // Runs while the transaction is still open, so work done here commits or
                        // rolls back with the save.
                        this.OnTransactedChanges(changeSet);
                        // Commits once the scope is disposed in finally; nothing becomes permanent
                        // before this point.
                        transactionScope.Complete();
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is rethrown as a DomainException carrying the original message and
                // the original exception's own inner exception.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Always disposes and clears the scope, whether Submit succeeded, returned early
                // or threw, so the next Submit starts without a stale transaction.
                if (!transactionScope.IsNull())
                {
                    // Disposing an uncompleted TransactionScope rolls the transaction back.
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs only when nothing was thrown, after the transaction has been committed or
            // rolled back.
            this.OnSavedChanges(changeSet);

            return operationStatus;
        }

        /// <summary>
        /// Opens the transaction just before the base class saves, so the context's SaveChanges
        /// enlists in it; Required joins an ambient transaction if one already exists.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // ReadCommitted replaces TransactionScope's default Serializable isolation level.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            // The scope is deliberately left open on return; Submit completes and disposes it.
            bool operationStatus = base.PersistChangeSet();
            return operationStatus;
        }

        /// <summary>
        /// Json variants in this class delegate to the matching method and differ only in
        /// HasSideEffects=false, which lets RIA Services clients call them with HTTP GET instead of
        /// POST.
        /// </summary>
        [InvokeAttribute(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Returns serialized reference metadata (names of the clear, paged query and counting
        /// methods, and the functional points of the client type) for the requested entity, so a
        /// generic client can drive this service.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            var metaData = new List<BeltaroEntityReferenceInfo>();
            
            // Only the full namespace-qualified name of the client type adds an entry; any other
            // name gives a serialized empty list rather than an error.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao.LojasNaturezaOperacao"))
                metaData.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LojasNaturezaOperacao",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao",
                    ParentClassName = null,
                    DisplayName = "LojasNaturezaOperacao",
                    ClearMethodName = "ClearLojasNaturezaOperacao",
                    QueryMethodName = "GetPagedLojasNaturezaOperacao",
                    CountingMethodName = "GetLojasNaturezaOperacaoCounting",
                    Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao.LojasNaturezaOperacao").GetFunctionalPoints(false)
                });

            // The list is serialized to a string so it travels over an invoke operation, which
            // returns simple types.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }
        
        /// <summary>
        /// GET-callable form of ClearLojasNaturezaOperacao.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LojasNaturezaOperacao> ClearJsonLojasNaturezaOperacao()
        {
            return this.ClearLojasNaturezaOperacao();
        }
        
        /// <summary>
        /// Returns one default-constructed entity and reads nothing from the database, giving the
        /// client a blank record.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IEnumerable<LojasNaturezaOperacao> ClearLojasNaturezaOperacao()
        {
            return new List<LojasNaturezaOperacao>{ new LojasNaturezaOperacao() };
        }
        
        /// <summary>
        /// GET-callable form of GetLojasNaturezaOperacao.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojasNaturezaOperacao> GetJsonLojasNaturezaOperacao()
        {
            return this.GetLojasNaturezaOperacao();
        }
        
        /// <summary>
        /// Returns every row, ordered by DATA_PARA_TRANSFERENCIA, projected into the client type;
        /// no filter is applied before OnSearching.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojasNaturezaOperacao> GetLojasNaturezaOperacao()
        {
            // Authorization runs here explicitly unless the request came in directly as this
            // operation or its Json twin, where the RIA Services pipeline already evaluated the
            // authorization attributes. For a call from other server code, or from
            // GetLojasNaturezaOperacaoByEntitySearchId, the operation name is missing or not in
            // the list, so the attribute is evaluated here.
            if (!this.IsSecure)
            {
                // Wrapping both the list and the operation name in commas makes the test an
                // exact-name match: ",GetLojasNaturezaOperacao," is found, but a shorter name such
                // as "LojasNaturezaOperacao" becomes ",LojasNaturezaOperacao," and is not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojasNaturezaOperacao,GetJsonLojasNaturezaOperacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The same Auto attribute that decorates the method is instantiated and
                    // evaluated against this service instance; any result other than Allowed
                    // aborts with its message.
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    // Marks the instance as authorized so nested calls on it do not authorize
                    // again.
                    this.IsSecure = true;
                }
            }

            // The query stays deferred; nothing is read until the caller or RIA Services
            // enumerates it, so later Where, Skip and Take calls are translated into the same SQL.
            IOrderedQueryable<LOJAS_NATUREZA_OPERACAO> query = this.ObjectContext.LOJAS_NATUREZA_OPERACAO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            // FiltroRep and TabelaRep exist only in this projection: for a row whose
            // NATUREZA_OPERACAO_CODIGO is "12", FiltroRep is "NATUREZA_OPERACAO_CODIGO=12" and
            // TabelaRep is always "LOJAS_NATUREZA_OPERACAO".
            IQueryable<LojasNaturezaOperacao> result = query.Select(entity0 => new LojasNaturezaOperacao
            {
                CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Inativo = entity0.INATIVO,
                LancamentoPadrao = entity0.LANCAMENTO_PADRAO,
                LxTipoLancamento = entity0.LX_TIPO_LANCAMENTO,
                ModuloFiltro = entity0.MODULO_FILTRO,
                NaturezaDescricao = entity0.NATUREZA_DESCRICAO,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                NaturezaOperacao = entity0.NATUREZA_OPERACAO,
                NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                NaturezaSaida = entity0.NATUREZA_SAIDA,
                Observacao = entity0.OBSERVACAO,
                OperacaoDentroEstado = entity0.OPERACAO_DENTRO_ESTADO,
                FiltroRep = ("NATUREZA_OPERACAO_CODIGO=" + entity0.NATUREZA_OPERACAO_CODIGO),
                TabelaRep = "LOJAS_NATUREZA_OPERACAO"
            });

            // OnSearching receives the query by reference and may replace it; the second argument
            // is false here and true in the NoAssociations variant, and no search list is passed.
            LojasNaturezaOperacao.OnSearching(ref result, false, null);
            return result;
        }
        
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojasNaturezaOperacao> GetJsonLojasNaturezaOperacaoNoAssociations()
        {
            return this.GetLojasNaturezaOperacaoNoAssociations();
        }
        
        /// <summary>
        /// Same as GetLojasNaturezaOperacao except that it accepts its own operation names for the
        /// authorization bypass and passes true to OnSearching.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojasNaturezaOperacaoNoAssociations,GetJsonLojasNaturezaOperacaoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            IOrderedQueryable<LOJAS_NATUREZA_OPERACAO> query = this.ObjectContext.LOJAS_NATUREZA_OPERACAO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<LojasNaturezaOperacao> result = query.Select(entity0 => new LojasNaturezaOperacao
            {
                CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Inativo = entity0.INATIVO,
                LancamentoPadrao = entity0.LANCAMENTO_PADRAO,
                LxTipoLancamento = entity0.LX_TIPO_LANCAMENTO,
                ModuloFiltro = entity0.MODULO_FILTRO,
                NaturezaDescricao = entity0.NATUREZA_DESCRICAO,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                NaturezaOperacao = entity0.NATUREZA_OPERACAO,
                NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                NaturezaSaida = entity0.NATUREZA_SAIDA,
                Observacao = entity0.OBSERVACAO,
                OperacaoDentroEstado = entity0.OPERACAO_DENTRO_ESTADO,
                FiltroRep = ("NATUREZA_OPERACAO_CODIGO=" + entity0.NATUREZA_OPERACAO_CODIGO),
                TabelaRep = "LOJAS_NATUREZA_OPERACAO"
            });

            LojasNaturezaOperacao.OnSearching(ref result, true, null);
            return result;
        }

        /// <summary>
        /// Stores a search definition in the web cache under the Guid's string form, so a client
        /// can send a long definition once and then query by Guid.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The cache key is entitySearchId.ToString(), which the lookup and removal methods
            // must reproduce exactly.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up a cached search definition and runs it through
        /// GetLojasNaturezaOperacaoByEntitySearch.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, gives null through "as string", and
            // the search then treats it like an empty definition and returns all rows.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojasNaturezaOperacaoByEntitySearch(searchDefinition);
        }
        
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojasNaturezaOperacaoByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Query by example: turns the values set on the given entity into search criteria and runs
        /// them through the string-based search, so the same parsing, authorization and business
        /// filters apply.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoByExample(LojasNaturezaOperacao entity)
        {
            // ReadQueryFromEntityObject builds the criteria from the example entity.
            List<EntitySearch> queryStringList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized only to reuse the string overload, which deserializes it again.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryStringList);
            return this.GetLojasNaturezaOperacaoByEntitySearch(serializedEntitySearch);
        }
        
        [IgnoreAttribute()]
        public IEnumerable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoByExampleNoAssociations(LojasNaturezaOperacao entity)
        {
            List<EntitySearch> queryStringList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryStringList);
            return this.GetLojasNaturezaOperacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// GET-callable form of GetLojasNaturezaOperacaoByEntitySearch.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]        
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]        
        public IQueryable<LojasNaturezaOperacao> GetJsonLojasNaturezaOperacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojasNaturezaOperacaoByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Filtered search: deserializes the EntitySearch list, turns it into an Entity SQL
        /// predicate with parameters over the table, projects the matches into the client type,
        /// then applies the FiltroRep and TabelaRep filters in LINQ and finally OnSearching.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        
// Metodo para realizar buscas
public IQueryable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoByEntitySearch(string serializedEntitySearch)
{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojasNaturezaOperacaoByEntitySearch,GetJsonLojasNaturezaOperacaoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty string means no criteria; otherwise the string must deserialize to a
            // List of EntitySearch, or deserialization fails.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Criteria are rewritten against the client type before being turned into Entity SQL;
            // the original list is kept for the business filter and OnSearching below.
            List<EntitySearch> tmpEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasNaturezaOperacao), true); 
            // Builds the predicate text into filter and its values into parameters, using "it",
            // the default alias Entity SQL gives the table in ObjectQuery.Where; values stay in
            // ObjectParameter objects rather than in the text.
            tmpEntityList.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);
            
                        // With no criteria the generated filter is empty, and Where needs a
                        // predicate, so "true" is used to keep every row.
                        if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // The string Where is applied to the table before projection, so only real columns can
            // appear in it; computed fields are filtered later.
            IOrderedQueryable<LOJAS_NATUREZA_OPERACAO> query = this.ObjectContext.LOJAS_NATUREZA_OPERACAO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<LojasNaturezaOperacao> result = query.Select(entity0 => new LojasNaturezaOperacao
            {
                CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Inativo = entity0.INATIVO,
                LancamentoPadrao = entity0.LANCAMENTO_PADRAO,
                LxTipoLancamento = entity0.LX_TIPO_LANCAMENTO,
                ModuloFiltro = entity0.MODULO_FILTRO,
                NaturezaDescricao = entity0.NATUREZA_DESCRICAO,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                NaturezaOperacao = entity0.NATUREZA_OPERACAO,
                NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                NaturezaSaida = entity0.NATUREZA_SAIDA,
                Observacao = entity0.OBSERVACAO,
                OperacaoDentroEstado = entity0.OPERACAO_DENTRO_ESTADO,
                FiltroRep = ("NATUREZA_OPERACAO_CODIGO=" + entity0.NATUREZA_OPERACAO_CODIGO),
                TabelaRep = "LOJAS_NATUREZA_OPERACAO"
            }
            );
                         
            // Applied after the projection because FiltroRep and TabelaRep are built in the Select
            // and exist only on the client type.
            this.SetLojasNaturezaOperacaoBusinessFilter(ref result, entitySearchList);
            
            // Receives the original search list so it can apply further criteria of its own.
            LojasNaturezaOperacao.OnSearching(ref result, false, entitySearchList);            

            return result;
}

        
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojasNaturezaOperacao> GetJsonLojasNaturezaOperacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojasNaturezaOperacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same as GetLojasNaturezaOperacaoByEntitySearch except that it accepts its own operation
        /// names for the authorization bypass and passes true to OnSearching.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        
// Metodo para realizar buscas
public IQueryable<LojasNaturezaOperacao> GetLojasNaturezaOperacaoByEntitySearchNoAssociations(string serializedEntitySearch)
{
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetLojasNaturezaOperacaoByEntitySearchNoAssociations,GetJsonLojasNaturezaOperacaoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Same parsing rule as the associations variant: null or empty means no criteria.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> tmpEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasNaturezaOperacao), true); 
            tmpEntityList.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);
            
                        if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            IOrderedQueryable<LOJAS_NATUREZA_OPERACAO> query = this.ObjectContext.LOJAS_NATUREZA_OPERACAO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            IQueryable<LojasNaturezaOperacao> result = query.Select(entity0 => new LojasNaturezaOperacao
            {
                CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Inativo = entity0.INATIVO,
                LancamentoPadrao = entity0.LANCAMENTO_PADRAO,
                LxTipoLancamento = entity0.LX_TIPO_LANCAMENTO,
                ModuloFiltro = entity0.MODULO_FILTRO,
                NaturezaDescricao = entity0.NATUREZA_DESCRICAO,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                NaturezaOperacao = entity0.NATUREZA_OPERACAO,
                NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                NaturezaSaida = entity0.NATUREZA_SAIDA,
                Observacao = entity0.OBSERVACAO,
                OperacaoDentroEstado = entity0.OPERACAO_DENTRO_ESTADO,
                FiltroRep = ("NATUREZA_OPERACAO_CODIGO=" + entity0.NATUREZA_OPERACAO_CODIGO),
                TabelaRep = "LOJAS_NATUREZA_OPERACAO"
            }
            );
                         
            this.SetLojasNaturezaOperacaoBusinessFilter(ref result, entitySearchList);
            
            LojasNaturezaOperacao.OnSearching(ref result, true, entitySearchList);            

            return result;
}

        /// <summary>
        /// Adds LINQ Where clauses for the FiltroRep and TabelaRep criteria found in the search
        /// list. Each criterion is read as three consecutive expressions, Field, Operator and
        /// Value; a Field not followed by that exact pattern, a null or empty value, or an operator
        /// outside ==, !=, Like, Contains, StartsWith and EndsWith is ignored. Filters on the same
        /// field are combined with AND, because each one narrows the query further.
        /// </summary>
        [IgnoreAttribute()]
        private void SetLojasNaturezaOperacaoBusinessFilter(ref IQueryable<LojasNaturezaOperacao> query, List<EntitySearch> entitySearchList)
{
            // An empty list leaves the query unchanged.
            if (entitySearchList.Count > 0)
            {
                int filterIndex;
                string logicRow;
                object filterValue;
                string stringFilterValue;

                // Only criteria addressed to this entity are read; searches on other entities in
                // the same list are skipped.
                foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "LojasNaturezaOperacao"))
                {

                    // A field is recognized either by its property name or by the expression text
                    // that builds FiltroRep, so both forms a client may send select the same
                    // filter.
                    foreach (EntitySearchExpression filterRow in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'NATUREZA_OPERACAO_CODIGO=' + LOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO")))
                    {
                        // IndexOf locates the Field entry so the following Operator and Value
                        // entries can be read by position.
                        filterIndex = item.Expressions.IndexOf(filterRow);
                        // The bounds check comes first, so a Field at the end of the list with no
                        // operator or value is skipped instead of throwing.
                        if (filterIndex + 2 < item.Expressions.Count && item.Expressions[filterIndex + 1].Name == "Operator" && item.Expressions[filterIndex + 2].Name == "Value")
                        {
                            logicRow = item.Expressions[filterIndex + 1].Value.ToString();
                            filterValue = item.Expressions[filterIndex + 2].Value;

                            // A missing or empty value adds no filter at all rather than matching
                            // empty strings.
                            if (!filterValue.IsNullOrEmpty())
                            {
                                #region Tratamento Like
                                // Like is translated into a string method because the LINQ query
                                // cannot take a SQL pattern. "%abc%" becomes Contains "abc",
                                // "%abc" becomes EndsWith "abc", and "abc%" or plain "abc" becomes
                                // StartsWith "abc".
                                if (logicRow == "Like")
                                {
                                    stringFilterValue = filterValue.ToString();
                                    // Both ends are tested before the leading one alone, so
                                    // "%abc%" is taken as Contains and not as EndsWith.
                                    if (stringFilterValue.Right(1) == "%" && stringFilterValue.Left(1) == "%")
                                    {
                                        stringFilterValue = stringFilterValue.Replace("%", "");
                                        logicRow = "Contains";
                                    }
                                    else if (stringFilterValue.Left(1) == "%")
                                    {
                                        stringFilterValue = stringFilterValue.Replace("%", "");
                                        logicRow = "EndsWith";
                                    }
                                    else
                                    {
                                        // Replace removes every percent sign, including inner
                                        // ones, so "a%b%" becomes StartsWith "ab".
                                        stringFilterValue = stringFilterValue.Replace("%", "");
                                        logicRow = "StartsWith";
                                    }
                                    // The stripped text replaces the value so the switch below
                                    // sees the plain string.
                                    filterValue = stringFilterValue;
                                }
                                #endregion

                                // Each case copies the value into its own local so the lambda
                                // captures a fixed string that becomes a query parameter.
                                switch (logicRow)
                                {
                                    case "==":
                                        // The value is cast to string, so these filters expect
                                        // text values.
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


                    // Same parsing and operators as the FiltroRep block, for TabelaRep; that field
                    // is the same constant on every row, so its filter keeps either all rows or
                    // none.
                    foreach (EntitySearchExpression filterRow in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJAS_NATUREZA_OPERACAO'")))
                    {
                        filterIndex = item.Expressions.IndexOf(filterRow);
                        if (filterIndex + 2 < item.Expressions.Count && item.Expressions[filterIndex + 1].Name == "Operator" && item.Expressions[filterIndex + 2].Name == "Value")
                        {
                            logicRow = item.Expressions[filterIndex + 1].Value.ToString();
                            filterValue = item.Expressions[filterIndex + 2].Value;

                            if (!filterValue.IsNullOrEmpty())
                            {
                                #region Tratamento Like
                                // Same Like translation as above: both ends give Contains, a
                                // leading percent gives EndsWith, otherwise StartsWith.
                                if (logicRow == "Like")
                                {
                                    stringFilterValue = filterValue.ToString();
                                    if (stringFilterValue.Right(1) == "%" && stringFilterValue.Left(1) == "%")
                                    {
                                        stringFilterValue = stringFilterValue.Replace("%", "");
                                        logicRow = "Contains";
                                    }
                                    else if (stringFilterValue.Left(1) == "%")
                                    {
                                        stringFilterValue = stringFilterValue.Replace("%", "");
                                        logicRow = "EndsWith";
                                    }
                                    else
                                    {
                                        stringFilterValue = stringFilterValue.Replace("%", "");
                                        logicRow = "StartsWith";
                                    }
                                    filterValue = stringFilterValue;
                                }
                                #endregion

                                // Same operator mapping as the FiltroRep switch, applied to
                                // TabelaRep.
                                switch (logicRow)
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

        /// <summary>
        /// GET-callable form of GetPagedLojasNaturezaOperacao.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojasNaturezaOperacao> GetJsonPagedLojasNaturezaOperacao(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojasNaturezaOperacao(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// One page of a filtered search. Unlike the other queries it orders by
        /// NATUREZA_OPERACAO_CODIGO before Skip and Take; for example skip 20 and take 10 return
        /// the 21st to 30th matching rows in code order.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojasNaturezaOperacao> GetPagedLojasNaturezaOperacao(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedLojasNaturezaOperacao,GetJsonPagedLojasNaturezaOperacao,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Same criteria parsing as the search methods: null or empty means every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> tmpEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasNaturezaOperacao), true); 
            tmpEntityList.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);
if (filter.IsNullOrEmpty())
{
    filter = "true";
}

            // A fixed ordering is required before Skip and Take so pages do not overlap or miss
            // rows between requests.
            IOrderedQueryable<LOJAS_NATUREZA_OPERACAO> query = this.ObjectContext.LOJAS_NATUREZA_OPERACAO.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.NATUREZA_OPERACAO_CODIGO);
            IQueryable<LojasNaturezaOperacao> result = query.Select(entity0 => new LojasNaturezaOperacao
            {
                CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Inativo = entity0.INATIVO,
                LancamentoPadrao = entity0.LANCAMENTO_PADRAO,
                LxTipoLancamento = entity0.LX_TIPO_LANCAMENTO,
                ModuloFiltro = entity0.MODULO_FILTRO,
                NaturezaDescricao = entity0.NATUREZA_DESCRICAO,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                NaturezaOperacao = entity0.NATUREZA_OPERACAO,
                NaturezaOperacaoCodigo = entity0.NATUREZA_OPERACAO_CODIGO,
                NaturezaSaida = entity0.NATUREZA_SAIDA,
                Observacao = entity0.OBSERVACAO,
                OperacaoDentroEstado = entity0.OPERACAO_DENTRO_ESTADO,
                FiltroRep = ("NATUREZA_OPERACAO_CODIGO=" + entity0.NATUREZA_OPERACAO_CODIGO),
                TabelaRep = "LOJAS_NATUREZA_OPERACAO"
            }
            );
                         
            // Business filters run before paging, so a page holds rows that passed every filter.
            this.SetLojasNaturezaOperacaoBusinessFilter(ref result, entitySearchList);
            // Skip and Take stay part of the deferred query and are translated into SQL with the
            // rest.
            result = result.Skip(skip).Take(take);
            
            // OnSearching sees the already paged query and the original search list.
            LojasNaturezaOperacao.OnSearching(ref result, true, entitySearchList);            

            return result;
        }
        
        /// <summary>
        /// Counts rows matching the serialized criteria for a client that pages with
        /// GetPagedLojasNaturezaOperacao; it is an invoke operation, so it returns a plain int.
        /// </summary>
        [LojasNaturezaOperacaoQueryCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoQueryCustomAuthorization()]
        [InvokeAttribute(HasSideEffects=true)]
        public int GetLojasNaturezaOperacaoCounting(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Unlike the query methods, the authorization bypass here compares with a single
                // operation name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "GetLojasNaturezaOperacaoCounting"))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Same parsing and rewriting of criteria as the search methods.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> tmpEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojasNaturezaOperacao), true);             
            tmpEntityList.GetEntityQueryExpression(ref filter, parameters, "", "it", 0);

            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
            
            // Only the Entity SQL predicate is applied; the count works on the table rows without
            // the client projection, FiltroRep, TabelaRep or OnSearching.
            ObjectQuery<LOJAS_NATUREZA_OPERACAO> query = this.ObjectContext.LOJAS_NATUREZA_OPERACAO.Where(filter, parameters.ToArray());

            
            // Projects each row to the constant 1 through a hand-built expression, so the count
            // query reads no columns of the row.
            ParameterExpression param = Expression.Parameter(typeof(LOJAS_NATUREZA_OPERACAO), "entity");
            // Count executes at once on the database and returns the number of matching rows.
            return query.Select(Expression.Lambda<Func<LOJAS_NATUREZA_OPERACAO, int>>(Expression.Constant(1, typeof(int)), param)).Count();
        }
        
        /// <summary>
        /// Called by Submit through RIA Services for each updated entity; the same explicit
        /// authorization pattern applies, keyed on this single operation name.
        /// </summary>
        [UpdateAttribute()]
        [LojasNaturezaOperacaoUpdateCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoUpdateCustomAuthorization()]
        public void UpdateLojasNaturezaOperacao(LojasNaturezaOperacao entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateLojasNaturezaOperacao"))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // No original entity is passed, so ApplyChanges gets only the current values and the
            // Update operation.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        
        /// <summary>
        /// Called by Submit for each inserted entity; the key it holds until save is read again by
        /// Submit after RefreshKeys when mappings are collected.
        /// </summary>
        [InsertAttribute()]
        [LojasNaturezaOperacaoInsertCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoInsertCustomAuthorization()]
        public void InsertLojasNaturezaOperacao(LojasNaturezaOperacao entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertLojasNaturezaOperacao"))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Only attaches the insert to the context; the row is written later when
            // PersistChangeSet saves inside the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        
        /// <summary>
        /// Called by Submit for each deleted entity, with the same authorization pattern keyed on
        /// its operation name.
        /// </summary>
        [DeleteAttribute()]
        [LojasNaturezaOperacaoDeleteCustomAuthorizationAuto()]
        [LojasNaturezaOperacaoDeleteCustomAuthorization()]
        public void DeleteLojasNaturezaOperacao(LojasNaturezaOperacao entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteLojasNaturezaOperacao"))
                {
                    AuthorizationResult __loadAllowed = new LojasNaturezaOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__loadAllowed != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__loadAllowed.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // The delete is staged in the context and written only when PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion        
    }
}
