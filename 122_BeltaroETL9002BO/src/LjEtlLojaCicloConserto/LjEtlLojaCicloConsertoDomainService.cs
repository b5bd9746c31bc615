/*
 * Exposes the LOJA_CICLO_CONSERTO table of the POS9502 model as a RIA domain service. Query
 * methods project each row into a LojaCicloConserto object that carries two computed fields,
 * FiltroRep and TabelaRep, and the insert, update and delete methods pass entities to ApplyChanges
 * on one shared object context. Filtered queries take a serialized EntitySearch list, turn it into
 * an Entity SQL condition on the table, and then filter the computed fields in LINQ after
 * projection. Each method that reads or writes table data first runs a manual authorization check
 * unless IsSecure is set or the running operation's own attributes cover it. Saves go through
 * Submit, which wraps the base pipeline, completes the TransactionScope opened in PersistChangeSet
 * and, when called from SaveEntities, records how each entity's first key changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9002.BO.LjEtlLojaCicloConserto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// DomainService with CRUD and Query for Entities of LojaCicloConserto
    /// </summary>
    [LjEtlLojaCicloConsertoDomainServiceCustomAuthorizationAttribute]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCicloConsertoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class LjEtlLojaCicloConsertoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Object context behind every query and write. It is either injected through a constructor
        /// or created lazily by CreateObjectContext, which then keeps returning this same instance.
        /// </summary>
        private POS9502 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext has to build the context itself because none was
        /// injected.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the AuthorizationContext are set up
        /// once per instance, even though both SubmitData overloads call Initialize every time.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Change set most recently handed to Submit. It is stored before any processing, so
        /// GetChangeSet still returns it when the submit later fails.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened in PersistChangeSet, then completed, disposed and reset to null in Submit. It
        /// stays null when the base pipeline never reaches PersistChangeSet, and Submit then skips
        /// key mapping and Complete.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Once true, every manual authorization check in this class is skipped for the rest of
        /// this instance's life. The checks set it after a successful Authorize, and callers may
        /// also set it directly.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedPOS9502 when the context is created here. An injected context does not
        /// get these headers from this class.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the three-argument constructor with no context and no headers, so the context
        /// is built on first use.
        /// </summary>
        public LjEtlLojaCicloConsertoDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// The given connection string is used only for the lazily built context.
        /// </summary>
        public LjEtlLojaCicloConsertoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Only headers are supplied, and the lazily built context receives them.
        /// </summary>
        public LjEtlLojaCicloConsertoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// The given context is used as it is: CreateObjectContext will not replace it and will not
        /// change its command timeout or refresh its metadata.
        /// </summary>
        public LjEtlLojaCicloConsertoDomainService(POS9502 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// True only while SaveEntities is inside Submit. It tells Submit to record the temporary
        /// and real key value of each entry.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit during SaveEntities and returned from it. The same list instance is
        /// cleared and reused on every SaveEntities call, so a caller that keeps an earlier result
        /// sees it change.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores its inputs. Nothing touches the database until ObjectContext is first used
        /// and the base class calls CreateObjectContext.
        /// </summary>
        public LjEtlLojaCicloConsertoDomainService(string connectionString, POS9502 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits all entries as one change set with key mapping switched on, and returns one
        /// DataKeyMapping per entry in entry order. An empty list returns null, not an empty list.
        /// Mappings are added only when Submit reaches its transaction branch, so a save with
        /// errors returns an empty list, and an exception propagates as a DomainException.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            // Clearing first keeps the mappings of an earlier call out of this result.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext whose service provider
        /// wraps this service. Later calls do nothing, so the context passed on the first call is
        /// the one that is kept.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlLojaCicloConsertoServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class the first time ObjectContext is needed. When no context was
        /// injected, it builds an ExtendedPOS9502 from the stored connection string and headers.
        /// Every later call returns that same instance.
        /// </summary>
        protected override POS9502 CreateObjectContext()
        {
            if (dataContext == null)
            {
                this.dataContext = new ExtendedPOS9502(this.connectionString, this.Headers);
                // CommandTimeout is in seconds, so int.MaxValue keeps long-running commands from
                // being cut off by the default timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns the change set last passed to Submit, or null before any submit on this
        /// instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Returns the object context, which CreateObjectContext creates on first access if needed.
        /// </summary>
        [Ignore]
        public POS9502 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change directly to the object context without going through Submit.
        /// Nothing reaches the database until SaveCustomChanges saves the context.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ((Entity)changedEntity).ApplyChanges(this.ObjectContext, (Entity)originalEntity, (ChangeOperation)operation);
        }

        /// <summary>
        /// Wraps a single change in a one-entry change set with id 0 and submits it. The
        /// ChangeOperation is converted to a DomainOperation by its name, so Enum.Parse throws for
        /// any ChangeOperation name that DomainOperation lacks. Initialize must run before Submit
        /// so the base service has its context and authorization ready.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            var changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Builds one change set from the whole list, giving each entry its list index as id, so
        /// all changes are submitted and persisted together in one transaction. An empty list
        /// returns without initializing or submitting anything.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
            {
                return;
            }
            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The operation is mapped by name, exactly as in the single-change overload, and
                // Enum.Parse throws on a name DomainOperation does not have.
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }


        /// <summary>
        /// Saves whatever is pending on the object context directly. Because this bypasses Submit,
        /// no TransactionScope from this class, no hook and no key mapping applies.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hooks run in this order: OnValidatingChanges inside Submit, where false makes Submit
        /// return false before the base pipeline runs; OnSavingChanges; OnTransactingChanges inside
        /// the new transaction; OnTransactedChanges just before Complete; and OnSavedChanges after
        /// the scope is disposed. Each has an empty body here.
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
        /// Returns the change set unchanged. Submit uses whatever this returns in place of the
        /// change set it received.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the base RIA submit pipeline. If the change set then has no errors and a
        /// transaction was opened, it refreshes keys of inserted entities and completes the
        /// transaction. The finally block always disposes the scope; under TransactionScope rules,
        /// disposing without Complete rolls the work back. Any exception is rethrown as a
        /// DomainException with the caught message and the caught exception's inner exception.
        /// OnSavedChanges runs only when no exception escaped and the validation hook did not stop
        /// the submit.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Stored before adjustment, so GetChangeSet returns the change set as the caller
                // passed it.
                currentChangeSet = changeSet;
                changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }
                this.OnSavingChanges(changeSet);
                // The base pipeline calls PersistChangeSet when it gets that far, and that
                // override is the only place transactionScope is assigned.
                result = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    // A null scope means PersistChangeSet was never reached, so there is nothing
                    // to complete and no keys to map.
                    if (!this.transactionScope.IsNull())
                    {
                        object realKeyValue = null;
                        object tempKeyValue = null;
                        string propertyKey = string.Empty;
                        foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                        {
                            if (_controlKeyMapping)
                            {
                                // The first key property is read before RefreshKeys and again
                                // after it. For an inserted entity whose temporary key is 0 and
                                // whose refreshed key is 1234, the mapping gets TempValue 0 and
                                // RealValue 1234. Entries that are not inserts are not refreshed,
                                // so they get the same value twice.
                                propertyKey = entry.Entity.GetType().GetKeyProperties().First();
                                tempKeyValue = entry.Entity.GetPropertyValue(propertyKey);
                            }
                            // Only inserted Beltaro.Data.Entity instances are refreshed. The key
                            // read right after this is what SaveEntities reports as the real
                            // value.
                            if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            {
                                ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                            }
                            if (_controlKeyMapping)
                            {
                                realKeyValue = entry.Entity.GetPropertyValue(propertyKey);
                                _keyMappings.Add(new DataKeyMapping { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realKeyValue, TempValue = tempKeyValue });
                            }
                        }
                        this.OnTransactedChanges(changeSet);
                        // Keys are read while the transaction is still open. Complete only marks
                        // the scope, and the commit happens when the finally block disposes it.
                        this.transactionScope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one from the validation hook or the base pipeline,
                // reaches callers as a DomainException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Resetting to null lets the next Submit on this instance tell again whether
                // PersistChangeSet ran.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            this.OnSavedChanges(changeSet);
            return result;
        }

        /// <summary>
        /// Opens a Required scope with ReadCommitted isolation before the base class saves. The
        /// save joins an ambient transaction if one exists and otherwise starts a new one. Submit
        /// completes and disposes the scope, so this override must only run inside Submit's base
        /// call.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(base.ChangeSet);
            bool result = base.PersistChangeSet();
            return result;
        }

        /// <summary>
        /// Gives the same result as GetMetaData; it differs only in being declared without side
        /// effects.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing LojaCicloConserto for clients: display name,
        /// namespace, and the names of the clear, paged query and counting methods to call. An
        /// entry is added only when entityName matches this entity's full type name through InList.
        /// Any other name yields a serialized empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaDataList = new List<BeltaroEntityReferenceInfo>();
            // The type is resolved by its full name, and GetFunctionalPoints is called with false
            // to fill the Properties of the description.
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto"))
            metaDataList.Add(new BeltaroEntityReferenceInfo { ClassName = "LojaCicloConserto", NameSpace = "Beltaro.ETL9002.BO.LjEtlLojaCicloConserto", ParentClassName = null, DisplayName="LojaCicloConserto", ClearMethodName = "ClearLojaCicloConserto", QueryMethodName="GetPagedLojaCicloConserto", CountingMethodName="GetLojaCicloConsertoCounting", Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto").GetFunctionalPoints(false) });
return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaDataList);
        }

        /// <summary>
        /// Forwards to ClearLojaCicloConserto and differs only in the side-effect flag.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> ClearJsonLojaCicloConserto()
        {
            return ClearLojaCicloConserto();
        }

        /// <summary>
        /// Returns a one-element list holding a new LojaCicloConserto built with its false-argument
        /// constructor. It does not touch the database and runs no authorization check.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> ClearLojaCicloConserto()
        {
            return new List<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> { new Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto(false) };
        }

        /// <summary>
        /// Forwards to GetLojaCicloConserto. Its own name is in that method's allowed-operation
        /// list, so the manual check is skipped while it is the running operation and its
        /// attributes govern access.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute]
        [LojaCicloConsertoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetJsonLojaCicloConserto()
        {
            return GetLojaCicloConserto();
        }

        /// <summary>
        /// Returns an unfiltered, unordered query over all rows, projected into LojaCicloConserto.
        /// Nothing runs against the database until the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaCicloConsertoQueryCustomAuthorization]
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConserto()
        {
            // The manual check runs unless this instance is already marked secure, or an
            // authorization context exists and the running operation is one of the listed names.
            // The commas around both sides prevent partial matches: GetLojaCicloConsertoCounting
            // gives ",GetLojaCicloConsertoCounting,", which is not found in the list, so the check
            // runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCicloConserto,GetJsonLojaCicloConserto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                // Marks the instance as authorized, so later calls on it, including nested ones,
                // skip the check.
                IsSecure = true;
            }
            // FiltroRep joins the two key columns into one string. StringConvert pads the number
            // on the left, which Trim removes: PROTOCOLO 42 and CODIGO_FILIAL 001 give
            // "PROTOCOLO=42{#}CODIGO_FILIAL=001". TabelaRep is the same constant on every row.
            IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> returnResult = this.ObjectContext.LOJA_CICLO_CONSERTO.Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo = entity0.DATA_PROTOCOLO, Fornecedor = entity0.FORNECEDOR, Lancamento = entity0.LANCAMENTO, NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA, NfNumeroEntradaTerceiro = entity0.NF_NUMERO_ENTRADA_TERCEIRO, NfNumeroSaidaTerceiro = entity0.NF_NUMERO_SAIDA_TERCEIRO, Protocolo = entity0.PROTOCOLO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, SerieNfEntradaTerceiro = entity0.SERIE_NF_ENTRADA_TERCEIRO, SerieNfSaidaTerceiro = entity0.SERIE_NF_SAIDA_TERCEIRO, TituloGerado = entity0.TITULO_GERADO, Valor = entity0.VALOR, FiltroRep =
"PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LOJA_CICLO_CONSERTO" });
            // OnSearching may replace the query. The false flag, together with the operation names
            // in the check, is all that separates this method from its NoAssociations variant, and
            // the empty list passes no criteria.
            Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto.OnSearching(ref returnResult, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return returnResult;
        }

        [Query(HasSideEffects = false)]
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute]
        [LojaCicloConsertoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetJsonLojaCicloConsertoNoAssociations()
        {
            return GetLojaCicloConsertoNoAssociations();
        }

        /// <summary>
        /// Same as GetLojaCicloConserto except for its allowed operation names and the true flag
        /// passed to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute]
        [LojaCicloConsertoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCicloConsertoNoAssociations,GetJsonLojaCicloConsertoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> returnResult = this.ObjectContext.LOJA_CICLO_CONSERTO.Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo = entity0.DATA_PROTOCOLO, Fornecedor = entity0.FORNECEDOR, Lancamento = entity0.LANCAMENTO, NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA, NfNumeroEntradaTerceiro = entity0.NF_NUMERO_ENTRADA_TERCEIRO, NfNumeroSaidaTerceiro = entity0.NF_NUMERO_SAIDA_TERCEIRO, Protocolo = entity0.PROTOCOLO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, SerieNfEntradaTerceiro = entity0.SERIE_NF_ENTRADA_TERCEIRO, SerieNfSaidaTerceiro = entity0.SERIE_NF_SAIDA_TERCEIRO, TituloGerado = entity0.TITULO_GERADO, Valor = entity0.VALOR, FiltroRep =
"PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LOJA_CICLO_CONSERTO" });
            Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto.OnSearching(ref returnResult, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return returnResult;
        }

        /// <summary>
        /// Stores a serialized search definition in the web cache under the GUID's string form. A
        /// client can then query by that id with the ByEntitySearchId methods instead of sending
        /// the definition again.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the cached definition, so later lookups by that id find nothing.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the definition saved by AddEntitySearchId. If the cache returns null or a
        /// non-string, the as cast yields null, which GetLojaCicloConsertoByEntitySearch treats as
        /// no criteria, so every row is returned.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoByEntitySearchId(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCicloConsertoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same lookup as GetLojaCicloConsertoByEntitySearchId, routed to the NoAssociations
        /// search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaCicloConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the example entity into an EntitySearch list and serializes it.
        /// GetLojaCicloConsertoByEntitySearch then deserializes it again, so the same authorization
        /// and filtering steps apply as for a client-sent search.
        /// </summary>
        [Ignore]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoByExample(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager < List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLojaCicloConsertoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same as GetLojaCicloConsertoByExample, routed to the NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoByExampleNoAssociations(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto entity)
        {
            var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLojaCicloConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Forwards to GetLojaCicloConsertoByEntitySearch, whose allowed-operation list contains
        /// this name.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [LojaCicloConsertoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetJsonLojaCicloConsertoByEntitySearch(string serializedEntitySearch)
        {
            return GetLojaCicloConsertoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters in two stages. First, the search list is turned by GetEntityQueryExpression into
        /// an Entity SQL condition on LOJA_CICLO_CONSERTO, using the alias it. Second, the original
        /// list is given to SetLojaCicloConsertoBusinessFilter for the computed FiltroRep and
        /// TabelaRep fields, which exist only after projection. The result is unordered.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaCicloConsertoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoByEntitySearch(string serializedEntitySearch)
        {
            // Same manual check as in GetLojaCicloConserto, with this method and its Json wrapper
            // as the allowed names.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCicloConsertoByEntitySearch,GetJsonLojaCicloConsertoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            // A null or empty string gives an empty list, so the query returns all rows, subject
            // only to OnSearching.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryCondition = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Only the list returned here feeds the Entity SQL condition. The business filter and
            // OnSearching still receive the original entitySearchList.
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto), true);
            newEntitySearchList.GetEntityQueryExpression(ref queryCondition, objectParameters, "", "it", 0);
            // With no criteria the condition becomes the literal true, so Where always receives a
            // predicate and matches every row.
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            // The ObjectParameters gathered with the condition are bound here. The condition text
            // and the parameter list come from the same GetEntityQueryExpression call and must
            // stay in step.
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_CICLO_CONSERTO> queryEntityObjectSet = this.ObjectContext.LOJA_CICLO_CONSERTO.Where(queryCondition, objectParameters.ToArray());
            IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> returnResult = queryEntityObjectSet.Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo = entity0.DATA_PROTOCOLO, Fornecedor = entity0.FORNECEDOR, Lancamento = entity0.LANCAMENTO, NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA, NfNumeroEntradaTerceiro = entity0.NF_NUMERO_ENTRADA_TERCEIRO, NfNumeroSaidaTerceiro = entity0.NF_NUMERO_SAIDA_TERCEIRO, Protocolo = entity0.PROTOCOLO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, SerieNfEntradaTerceiro = entity0.SERIE_NF_ENTRADA_TERCEIRO, SerieNfSaidaTerceiro = entity0.SERIE_NF_SAIDA_TERCEIRO, TituloGerado = entity0.TITULO_GERADO, Valor = entity0.VALOR, FiltroRep =
"PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LOJA_CICLO_CONSERTO" });
            // Runs after projection because FiltroRep and TabelaRep are not table columns and
            // cannot be part of the Entity SQL condition.
            SetLojaCicloConsertoBusinessFilter(ref returnResult, entitySearchList);
            Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto.OnSearching(ref returnResult, false,entitySearchList);
            return returnResult;
        }

        /// <summary>
        /// Forwards to GetLojaCicloConsertoByEntitySearchNoAssociations, whose allowed-operation
        /// list contains this name.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [LojaCicloConsertoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetJsonLojaCicloConsertoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLojaCicloConsertoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same two-stage filtering as GetLojaCicloConsertoByEntitySearch, but it passes true to
        /// OnSearching.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaCicloConsertoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetLojaCicloConsertoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCicloConsertoByEntitySearchNoAssociations,GetJsonLojaCicloConsertoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryCondition = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto), true);
            newEntitySearchList.GetEntityQueryExpression(ref queryCondition, objectParameters, "", "it", 0);
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_CICLO_CONSERTO> queryEntityObjectSet = this.ObjectContext.LOJA_CICLO_CONSERTO.Where(queryCondition, objectParameters.ToArray());
            IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> returnResult = queryEntityObjectSet.Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo = entity0.DATA_PROTOCOLO, Fornecedor = entity0.FORNECEDOR, Lancamento = entity0.LANCAMENTO, NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA, NfNumeroEntradaTerceiro = entity0.NF_NUMERO_ENTRADA_TERCEIRO, NfNumeroSaidaTerceiro = entity0.NF_NUMERO_SAIDA_TERCEIRO, Protocolo = entity0.PROTOCOLO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, SerieNfEntradaTerceiro = entity0.SERIE_NF_ENTRADA_TERCEIRO, SerieNfSaidaTerceiro = entity0.SERIE_NF_SAIDA_TERCEIRO, TituloGerado = entity0.TITULO_GERADO, Valor = entity0.VALOR, FiltroRep =
"PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LOJA_CICLO_CONSERTO" });
            SetLojaCicloConsertoBusinessFilter(ref returnResult, entitySearchList);
            Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto.OnSearching(ref returnResult, true,entitySearchList);
            return returnResult;
        }

        /// <summary>
        /// Adds LINQ filters on the computed FiltroRep and TabelaRep properties. Each EntitySearch
        /// whose EntityName is LojaCicloConserto holds a flat Expressions list in which a Field
        /// entry should be followed directly by an Operator entry and a Value entry. Each valid
        /// triple adds its own Where, so several criteria combine with AND. Criteria on other
        /// fields are left to the Entity SQL condition.
        /// </summary>
        [Ignore]
        private void SetLojaCicloConsertoBusinessFilter(ref IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> query, List<EntitySearch> entitySearchList)
        {
            // An empty search list leaves the query unchanged.
            if (entitySearchList.Count == 0) return;
            foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCicloConserto"))
            {
                // A field matches either by property name or by the exact text of the FiltroRep
                // projection expression. The text must match character for character, or the
                // criterion is ignored here.
                foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PROTOCOLO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_CICLO_CONSERTO.PROTOCOLO)).Trim() + '{#}CODIGO_FILIAL=' + LOJA_CICLO_CONSERTO.CODIGO_FILIAL")))
                {
                    int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                    // Two more entries must follow the field, so a field at the end of the list
                    // adds no filter. If the next two entries are not Operator and Value, the
                    // field is skipped.
                    if (expressionIndex + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[expressionIndex + 1].Name != "Operator") continue;
                    if (entitySearch.Expressions[expressionIndex + 2].Name != "Value") continue;
                    var @operator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                    var value = entitySearch.Expressions[expressionIndex + 2].Value;
                    {
                        // A null or empty value adds no filter; it does not filter for empty
                        // strings.
                        if (value.IsNullOrEmpty()) continue;
                        //  Converter Like para Contains
                        if (@operator == "Like")
                        {
                            string valueStr = value.ToString();
                            // The wildcards choose the method: '%abc%' becomes Contains 'abc',
                            // '%abc' becomes EndsWith 'abc', and anything else, such as 'abc%' or
                            // 'abc', becomes StartsWith. Every % is removed, including inner ones,
                            // so 'a%c' becomes StartsWith 'ac', and a lone '%' becomes Contains
                            // with an empty string.
                            if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")
                            {
                                valueStr = valueStr.Replace("%", "");
                                @operator = "Contains";
                            }
                            else if (valueStr.Left(1) == "%")
                            {
                                valueStr = valueStr.Replace("%", "");
                                @operator = "EndsWith";
                            }
                            else
                            {
                                valueStr = valueStr.Replace("%", "");
                                @operator = "StartsWith";
                            }
                            value = valueStr;
                        }
                        // Only these five operators add a filter; any other operator, such as an
                        // ordering comparison, is ignored. The cast to string throws
                        // InvalidCastException when the value is not a string.
                        switch (@operator)
                        {
                            case "==":
                            {
                                var tmpFiltroRep1 = (string)value;
                                query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                break;
                            }
                            case "!=":
                            {
                                var tmpFiltroRep2 = (string)value;
                                query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                break;
                            }
                            case "Contains":
                            {
                                var tmpFiltroRep7 = (string)value;
                                query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                break;
                            }
                            case "StartsWith":
                            {
                                var tmpFiltroRep8 = (string)value;
                                query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                break;
                            }
                            case "EndsWith":
                            {
                                var tmpFiltroRep9 = (string)value;
                                query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                break;
                            }
                        }
                    }
                }
            }
            // The same rules apply to TabelaRep. Every projected row sets it to
            // 'LOJA_CICLO_CONSERTO', so '==' with that text keeps all rows and '==' with any other
            // text removes them all.
            foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LojaCicloConserto"))
            {
                // Besides the property name, a field written as the quoted literal
                // 'LOJA_CICLO_CONSERTO' is also treated as TabelaRep.
                foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_CICLO_CONSERTO'")))
                {
                    int expressionIndex = entitySearch.Expressions.IndexOf(expression);
                    if (expressionIndex + 2 >= entitySearch.Expressions.Count) continue;
                    if (entitySearch.Expressions[expressionIndex + 1].Name != "Operator") continue;
                    if (entitySearch.Expressions[expressionIndex + 2].Name != "Value") continue;
                    var @operator = entitySearch.Expressions[expressionIndex + 1].Value.ToString();
                    var value = entitySearch.Expressions[expressionIndex + 2].Value;
                    {
                        if (value.IsNullOrEmpty()) continue;
                        //  Converter Like para Contains
                        if (@operator == "Like")
                        {
                            string valueStr = value.ToString();
                            if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")
                            {
                                valueStr = valueStr.Replace("%", "");
                                @operator = "Contains";
                            }
                            else if (valueStr.Left(1) == "%")
                            {
                                valueStr = valueStr.Replace("%", "");
                                @operator = "EndsWith";
                            }
                            else
                            {
                                valueStr = valueStr.Replace("%", "");
                                @operator = "StartsWith";
                            }
                            value = valueStr;
                        }
                        switch (@operator)
                        {
                            case "==":
                            {
                                var tmpTabelaRep1 = (string)value;
                                query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                break;
                            }
                            case "!=":
                            {
                                var tmpTabelaRep2 = (string)value;
                                query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                break;
                            }
                            case "Contains":
                            {
                                var tmpTabelaRep7 = (string)value;
                                query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                break;
                            }
                            case "StartsWith":
                            {
                                var tmpTabelaRep8 = (string)value;
                                query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                break;
                            }
                            case "EndsWith":
                            {
                                var tmpTabelaRep9 = (string)value;
                                query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to GetPagedLojaCicloConserto, whose allowed-operation list contains this name.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [LojaCicloConsertoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetJsonPagedLojaCicloConserto(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaCicloConserto(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters the same way as GetLojaCicloConsertoByEntitySearch, then orders rows by
        /// CODIGO_FILIAL and then PROTOCOLO and cuts out one page. GetMetaData names this method as
        /// the query method clients should use.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LojaCicloConsertoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> GetPagedLojaCicloConserto(string serializedEntitySearch, int skip, int take)
        {
            // Same manual check, allowing this method and its Json wrapper.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojaCicloConserto,GetJsonPagedLojaCicloConserto,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            // A null or empty search string means no criteria, so paging runs over the whole
            // table.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager < List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryCondition = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto), true);
            newEntitySearchList.GetEntityQueryExpression(ref queryCondition, objectParameters, "", "it", 0);
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            // LINQ to Entities supports Skip only on sorted input. The two-column order also keeps
            // pages stable between calls when filial and protocolo identify a row.
            IOrderedQueryable<Beltaro.POS9502.EDM.LOJA_CICLO_CONSERTO> queryEntityObjectSet = this.ObjectContext.LOJA_CICLO_CONSERTO.Where(queryCondition, objectParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.PROTOCOLO);
            IQueryable<Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto> returnResult = queryEntityObjectSet.Select(entity0 => new Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo = entity0.DATA_PROTOCOLO, Fornecedor = entity0.FORNECEDOR, Lancamento = entity0.LANCAMENTO, NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA, NfNumeroEntradaTerceiro = entity0.NF_NUMERO_ENTRADA_TERCEIRO, NfNumeroSaidaTerceiro = entity0.NF_NUMERO_SAIDA_TERCEIRO, Protocolo = entity0.PROTOCOLO, SerieNfEntrada = entity0.SERIE_NF_ENTRADA, SerieNfEntradaTerceiro = entity0.SERIE_NF_ENTRADA_TERCEIRO, SerieNfSaidaTerceiro = entity0.SERIE_NF_SAIDA_TERCEIRO, TituloGerado = entity0.TITULO_GERADO, Valor = entity0.VALOR, FiltroRep =
"PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LOJA_CICLO_CONSERTO" });
            // The business filter runs before Skip and Take, so paging counts only rows that pass
            // it. With skip 20 and take 10, the result is the 21st to 30th matching row.
            SetLojaCicloConsertoBusinessFilter(ref returnResult, entitySearchList);
            // Negative skip or take values are passed straight to the query provider, with no
            // adjustment here.
            returnResult = returnResult.Skip(skip).Take(take);
            // OnSearching receives the query after paging.
            Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto.OnSearching(ref returnResult, true, entitySearchList);
            return returnResult;
        }

        /// <summary>
        /// Counts rows that match the Entity SQL condition built from the search list. Neither
        /// SetLojaCicloConsertoBusinessFilter nor OnSearching is applied here, so criteria on
        /// FiltroRep or TabelaRep do not reduce the count.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAuto]
        [Invoke(HasSideEffects = true)]
        [LojaCicloConsertoQueryCustomAuthorization]
        public int GetLojaCicloConsertoCounting(string serializedEntitySearch)
        {
            // Only its own name is allowed, as there is no Json wrapper for counting.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCicloConsertoCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager < List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryCondition = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto), true);
            newEntitySearchList.GetEntityQueryExpression(ref queryCondition, objectParameters, "", "it", 0);
            if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_CICLO_CONSERTO> queryEntityObjectSet = this.ObjectContext.LOJA_CICLO_CONSERTO.Where(queryCondition, objectParameters.ToArray());
            // Projecting to a constant lets the provider count rows without materializing any
            // entity.
            return queryEntityObjectSet.Select(entity => 1).Count();
        }

        /// <summary>
        /// The manual check runs whenever the running operation is not exactly
        /// UpdateLojaCicloConserto. The entity is then handed to ApplyChanges as an update, with
        /// null as the original entity. The change is saved only when the surrounding submit
        /// persists the context.
        /// </summary>
        [LojaCicloConsertoUpdateCustomAuthorizationAuto]
        [Update]
        [LojaCicloConsertoUpdateCustomAuthorization]
        public void UpdateLojaCicloConserto(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto entity)
        {
            // Unlike the query methods, this check compares a single name for equality rather than
            // searching a comma list.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLojaCicloConserto"))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Same pattern as UpdateLojaCicloConserto, using the insert authorization attribute and
        /// ChangeOperation.Insert. In Submit, inserted Beltaro.Data.Entity instances get their keys
        /// refreshed after the save.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoInsertCustomAuthorizationAuto]
        [Insert]
        [LojaCicloConsertoInsertCustomAuthorization]
        public void InsertLojaCicloConserto(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto entity)
        {
            // The check is skipped only when the running operation is exactly
            // InsertLojaCicloConserto or the instance is already secure.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLojaCicloConserto"))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Same pattern as UpdateLojaCicloConserto, using the delete authorization attribute and
        /// ChangeOperation.Delete.
        /// </summary>
        [LjEtlLojaCicloConserto.LojaCicloConsertoDeleteCustomAuthorizationAuto]
        [LojaCicloConsertoDeleteCustomAuthorization]
        [Delete]
        public void DeleteLojaCicloConserto(Beltaro.ETL9002.BO.LjEtlLojaCicloConserto.LojaCicloConserto entity)
        {
            // The check is skipped only when the running operation is exactly
            // DeleteLojaCicloConserto or the instance is already secure.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLojaCicloConserto"))
            {
                var authorizeResult1 = new LjEtlLojaCicloConserto.LojaCicloConsertoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizeResult1 != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResult1.ErrorMessage);
                }
                IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
    }
}
