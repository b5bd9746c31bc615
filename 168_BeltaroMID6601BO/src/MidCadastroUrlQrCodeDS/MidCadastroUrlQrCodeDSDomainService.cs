/*
 * Exposes MID_URL_QRCODE rows, joined with their GEO_UNIDADE_FEDERACAO row, and a lookup over
 * GEO_UNIDADE_FEDERACAO as a WCF RIA Services domain service on the MID6601 Entity Framework
 * context, offering query, count, paging, insert, update and delete operations. Queries turn a
 * serialized EntitySearch into an Entity SQL predicate and project the matching rows into
 * MidUrlQrcode or LookUpGeoUnidadeFederacao objects. Writes go through Submit, which runs
 * MidUrlQrcode hooks around the base pipeline, while PersistChangeSet opens a ReadCommitted
 * TransactionScope that Submit later completes and disposes. Most MidUrlQrcode operations run
 * their authorization attribute by hand unless the current operation is that method or its
 * wrapper, and the shared IsSecure flag then skips further checks. SaveEntities and SubmitData let
 * server code push changes through the same path, and SaveEntities also reports each entity's key
 * before and after saving.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS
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
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Domain service class for the MidCadastroUrlQrCodeDS domain.
    /// </summary>
    [EnableClientAccess()]
    [MidCadastroUrlQrCodeDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidCadastroUrlQrCodeDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class MidCadastroUrlQrCodeDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        /// <summary>
        /// Once true, every MidUrlQrcode query, count, insert, update and delete skips its hand-run
        /// authorization check; each of those methods sets it after its first successful check, and
        /// a caller may set it beforehand so that no check runs.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Headers given to a constructor; CreateObjectContext hands them to ExtendedMID6601 only
        /// when it has to build the context itself.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// True only while SaveEntities is inside its call to Submit; while it is set, Submit
        /// records one DataKeyMapping for each change-set entry.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Context injected through a constructor or built lazily by CreateObjectContext; once set,
        /// the same instance is returned on every later call.
        /// </summary>
        MID6601 dataContext;
        /// <summary>
        /// Used only when no context was injected and CreateObjectContext has to build one.
        /// </summary>
        string connectionString;
        bool _isInitialized = false;
        /// <summary>
        /// The last change set passed to Submit, returned by GetChangeSet; it stays null until
        /// Submit has run once.
        /// </summary>
        ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then read by Submit: it is completed
        /// only when the change set has no errors, and whenever it is set it is disposed and
        /// cleared in Submit's finally block, so each submit starts without a scope.
        /// </summary>
        TransactionScope transactionScope;

        #region Контрутор

        /// <summary>
        /// The convenience constructors forward to the three-argument one; the parameterless one
        /// passes an empty connection string with no context and no headers, which leaves
        /// CreateObjectContext to build the context.
        /// </summary>
        public MidCadastroUrlQrCodeDSDomainService() : this("", null, null) { }
        public MidCadastroUrlQrCodeDSDomainService(string connectionString) : this(connectionString, null, null) { }
        public MidCadastroUrlQrCodeDSDomainService(Dictionary<string,string> headers) : this("", null, headers) { }
        public MidCadastroUrlQrCodeDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="MidCadastroUrlQrCodeDSDomainService"/>.
        /// </summary>
        public MidCadastroUrlQrCodeDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            // Only stores the arguments; the database is not touched until ObjectContext is first
            // read.
            this.connectionString = connectionString;
            this.dataContext = dataContext;            
            this.Headers = headers;
        }

        #endregion
        /// <summary>
        /// Reused across SaveEntities calls: it is cleared at the start of each call and the same
        /// list instance is returned, so a list held from an earlier call is emptied by the next
        /// one.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Server-side entry point, kept off the client interface by Ignore, that submits the given
        /// entries as one change set and returns, for each entry, its key value before and after
        /// saving. An empty list returns null rather than an empty list. The flag is raised only
        /// around this Submit call, so ordinary client submits do not collect mappings.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Инициализирует домен-сервис.
        /// </summary>
        /// <param name="context">Контекст домен-сервиса.</param>
        public override void Initialize(DomainServiceContext context)
        {
            // Guards against a second initialization because both SubmitData overloads call
            // Initialize each time; only the first call sets up the base context and replaces
            // AuthorizationContext with one whose service provider wraps this service.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new MidCadastroUrlQrCodeDSServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Cria контекст объектов, который используется домен-сервисом.
        /// </summary>
        /// <returns>Объект контекста *_DB.EDM.Entities.</returns>
        protected override MID6601 CreateObjectContext()
        {
            // A context injected through the constructor is used as is. Otherwise one
            // ExtendedMID6601 is built from the stored connection string and headers, with the
            // largest possible CommandTimeout, and it is cached in the field. RefreshMetadata runs
            // once, right after that construction.
            if (dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(connectionString, Headers) { CommandTimeout = int.MaxValue };
                this.dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        #region Менеджер изменений

        /// <summary>
        /// Returns what Submit last stored in currentChangeSet, not the framework's ChangeSet
        /// property; the result is null before any Submit.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext calls CreateObjectContext on first access, so this also builds the
        /// context when none exists yet.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change directly to the object context without going through Submit,
        /// so no hooks, authorization or transaction run here; SaveCustomChanges must follow to
        /// write the change.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity,
            ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change as a change set whose only entry has id 0. The ChangeOperation is
        /// mapped to DomainOperation by member name: ChangeOperation.Update gives "Update", which
        /// parses to DomainOperation.Update, and a name that DomainOperation lacks makes Enum.Parse
        /// throw ArgumentException. Initialize runs before Submit so that a service context is in
        /// place.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, 
            Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] entries = new[]{ new ChangeSetEntry(0, changedEntity, originalEntity, 
                (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};            
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Works like the single-change overload, but entry ids follow list positions, so three
        /// changes get ids 0, 1 and 2; an empty list returns without initializing or submitting.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original,
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Writes pending object-context changes outside Submit, so neither the hooks nor the
        /// ReadCommitted scope from PersistChangeSet apply; AcceptAllChangesAfterSave resets the
        /// tracked entity states after a successful save.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        
        /// <summary>
        /// Validation hook for Submit; it returns true for every change set, so Submit always goes
        /// on to OnSavingChanges.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Уведомление PreSaveChanges. Переопределить метод, для выполнения шагов до сохранения изменений.
        /// </summary>
        /// <param name="changeSet">Изменения.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // Runs before base.Submit, so the hook on each MidUrlQrcode entry sees the change set
            // before the Insert, Update or Delete methods stage it in the context; entries of any
            // other type are skipped.
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidUrlQrcode))
            {
                ((MidUrlQrcode)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        /// <summary>
        /// Уведомление PostSaveChanges.
        /// Переопределить метод, для выполнения шагов после сохранения изменений.
        /// </summary>
        /// <param name="changeSet">Изменения.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook that PersistChangeSet calls right after opening the TransactionScope and before the
        /// base save.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Runs inside the still-open transaction, after the save and the key refresh but before
        /// Complete. An exception thrown here reaches Submit's catch block, and the scope is
        /// disposed without being completed, which rolls back the save.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // Collects MidUrlQrcode entries of every operation, not only inserts, and passes them
            // on in change-set order.
            var entryInserts = from entry in changeSet.ChangeSetEntries
                               where entry.Entity is MidUrlQrcode
                               select entry;

            MidUrlQrcode.OnTransactedContextChanges(this, entryInserts.ToArray());

        }

        /// <summary>
        /// Ajusta os itens do changeSet, de forma que sejam salvos na ordem correta para respeitar a hierarquia.
        /// 
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the change set unchanged, so entries are processed in the order in which
            // they arrived.
            return changeSet;
        }

        /// <summary>
        /// Submete um conjunto de alterações do contexto de dados aplicando-as ao source dos dados.
        /// </summary>
        /// <param name="changeSet">Alterações a serem submetidas.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            // The order of steps matters. The change set is stored and hooked first. base.Submit
            // then authorizes it, runs the Insert, Update and Delete methods, and calls
            // PersistChangeSet, which opens transactionScope. Only after that are keys refreshed,
            // the post-transaction hook run and the scope completed.
            bool submitResult = false;

            try
            {
                // The adjusted set replaces both the parameter and currentChangeSet, so every
                // later step and GetChangeSet work on the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                submitResult = base.Submit(changeSet);

                // A scope exists only if base.Submit reached PersistChangeSet. When it did not, or
                // when the change set carries errors, this block is skipped, and the finally block
                // disposes any scope without Complete, which rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // Declared outside the loop, so keyFieldName and fieldValueTemp carry over
                    // between iterations and are refreshed only while mappings are being
                    // collected.
                    object fieldValue = null;
                    object fieldValueTemp = null;
                    string keyFieldName = string.Empty;

                    // Capturando as chaves temporárias
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Reads the name of the first key property and its value before
                            // RefreshKeys, capturing the key the entity carried when it was
                            // submitted; for a composite key only that first property is recorded.
                            keyFieldName = entry.Entity.GetType().GetKeyProperties().First();
                            fieldValueTemp = entry.Entity.GetPropertyValue(keyFieldName);
                        }
                        
                        // Only inserted Beltaro.Data.Entity instances get RefreshKeys, so for
                        // update and delete entries no refresh runs between the two key reads.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            fieldValue = entry.Entity.GetPropertyValue(keyFieldName);

                            // For example, an inserted MidUrlQrcode submitted with key 0 whose key
                            // reads 57 after RefreshKeys yields its full type name, TempValue 0
                            // and RealValue 57, which lets the caller match its own rows to the
                            // saved ones.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = fieldValue,
                                TempValue = fieldValueTemp
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Marks the scope complete so that its disposal in the finally block commits;
                    // it comes after OnTransactedChanges so that the hook's work falls inside the
                    // same transaction.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including those from the hooks and from Complete, is rethrown as a
                // DomainException that carries the caught exception's message and that exception's
                // inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success and on failure alike; clearing the field lets the next Submit
                // tell whether its own PersistChangeSet ran.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped and after the transaction has been disposed,
            // so OnSavedChanges runs outside it.
            OnSavedChanges(changeSet);
            return submitResult;
        }

        /// <summary>
        /// Submete um conjunto de alterações do contexto de dados usando transaçãoscope
        /// com isolation level ReadCommited, pois do contextrário pode gerar uma exceção de
        /// timeout por execução de update em tabelas já "locadas" por outra instância usando read uncommited.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one
            // with ReadCommitted isolation. The scope stays ambient on this thread after this
            // method returns, until Submit disposes it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(this.ChangeSet);
            // Saves the object-context changes inside the scope; Submit decides afterwards whether
            // the transaction commits.
            bool persistChangeSetResult = base.PersistChangeSet();
            return persistChangeSetResult;
        }

        #endregion

        #region LookUpGeoUnidadeFederacao
        /// <summary>
        /// Método invocado pelo cliente usando uri para recuperar dados de LookUpGeoUnidadeFederacao.
        /// </summary>
        /// <returns>Consulta IQueryable de LookUpGeoUnidadeFederacao.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {       
            // HasSideEffects false lets clients call this through an HTTP GET; passing three empty
            // arguments yields an unfiltered query over all rows.
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Método invocado pelo cliente usando domain context para recuperar dados de LookUpGeoUnidadeFederacao.
        /// </summary>
        /// <returns>Consulta IQueryable de LookUpGeoUnidadeFederacao.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            // Runs the same unfiltered query as the URI variant, but is marked with side effects
            // for calls through the domain context.
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

                /// <summary>
                /// Filters only by the serialized EntitySearch and adds no single-property
                /// condition.
                /// </summary>
                [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Método invocado pelo cliente usando uri para recuperar dados de LookUpGeoUnidadeFederacao.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade</param>
        /// <param name="serializedPropertyValue">JSON do valor da propriedade</param>
        /// <returns>Consulta IQueryable de LookUpGeoUnidadeFederacao.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            // Filters by a single property; its value arrives serialized and is deserialized in
            // GetLookUpGeoUnidadeFederacao.
            return GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Recupera um consulta IQueryable of LookUpGeoUnidadeFederacao. Se nenhum argumento é passado, então todos os registros são retornados.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="serializedPropertyValue"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string 
            serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a blank EntitySearch aimed at GEO_UNIDADE_FEDERACAO is
            // used; a supplied one is deserialized as a single EntitySearch, not as the list that
            // the MidUrlQrcode queries expect.
            EntitySearch query = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } :
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten whatever the client sent, so the search is always resolved
            // against LookUpGeoUnidadeFederacao.
            query.EntityName = "LookUpGeoUnidadeFederacao";

            // The property condition applies only when both the property name and the serialized
            // value are non-empty.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? 
                null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // When the deserialized search already holds expressions, an && condition joins
                // the new clause to them.
                if (query.Expressions.Count > 0)
                    query.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                query.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % switches the operator to Like, so "S%" matches codes
                // that start with S; any other value, string or not, uses ==.
                query.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "==")));
                query.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string esqlFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // ReplaceFieldToFilterDataKey and GetEntityQueryExpression turn the search into Entity
            // SQL predicate text plus its ObjectParameter list; with no expressions this step is
            // skipped.
            if (query.Expressions.Count > 0)
            {
                var queryList = new List<EntitySearch>();
                queryList.Add(query);
                queryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(LookUpGeoUnidadeFederacao), true);
                queryList.GetEntityQueryExpression(ref esqlFilter, parameters);
            }

            // An empty predicate becomes "true", which matches every row, so an absent filter
            // returns all records.
            if (esqlFilter.IsNullOrEmpty())
                esqlFilter = "true";

            // Projects only ID_UF and SIGLA_UF; the query is deferred and runs only when the
            // caller or the framework enumerates it.
            return this.ObjectContext.GEO_UNIDADE_FEDERACAO.Where(esqlFilter, parameters.ToArray()).
            Select(entity => new LookUpGeoUnidadeFederacao()
                {
                    IdUf = entity.ID_UF,
                    SiglaUf = entity.SIGLA_UF,
                });
        }

        /// <summary>
        /// Método invocado pelo cliente usando uri para recuperar metadados de entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidade que a rigor poderia ser invocado do entity cliente.</param>
        /// <returns>Metadados de entidade.</returns>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // GET-callable wrapper that returns exactly what GetMetaData returns.
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Método invocado pelo cliente usando domain context para recuperar metadados de entidade.
        /// </summary>
        /// <param name="entityName">Nome da entidade que a rigor poderia ser invocado do entity cliente.</param>
        /// <returns>Metadados de entidade.</returns>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Only the exact full type name of MidUrlQrcode yields an entry; any other name
            // produces a serialized empty list.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(
                "Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS.MidUrlQrcode"
                ))
            {
                // These method names point clients to ClearMidUrlQrcode, GetPagedMidUrlQrcode and
                // GetMidUrlQrcodeCounting in this class, so renaming any of them means changing
                // these strings as well.
                result.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidUrlQrcode",
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS",
                    ParentClassName = null,
                    DisplayName = "MidUrlQrcode",
                    ClearMethodName = "ClearMidUrlQrcode",
                    QueryMethodName = "GetPagedMidUrlQrcode",
                    CountingMethodName = "GetMidUrlQrcodeCounting",
                    Properties = typeof(MidUrlQrcode).GetFunctionalPoints(false)
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        #endregion
        #region MidUrlQrcode

        /// <summary>
        /// Invocado pelo cliente usando uri para recuperar uma entidade de MidUrlQrcode vazia.
        /// </summary>
        /// <returns>Enumerador de MidUrlQrcode.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidUrlQrcode> ClearJsonMidUrlQrcode()
        {
           
                // GET-callable wrapper over ClearMidUrlQrcode.
                return ClearMidUrlQrcode();
            
        }

        /// <summary>
        /// Invocado pelo cliente usando domain context para recuperar uma entidade de MidUrlQrcode vazia.
        /// </summary>
        /// <returns>Enumerador de MidUrlQrcode.</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidUrlQrcode> ClearMidUrlQrcode()
        {
           
                // Returns a single default MidUrlQrcode built in memory, with no database access
                // and no hand-run authorization.
                return new System.Collections.Generic.List<MidUrlQrcode>() { new MidUrlQrcode() };
            
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode usando Uri.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidUrlQrcode> GetJsonMidUrlQrcode()
        {
            // Delegates to GetMidUrlQrcode, which checks the operation name to tell whether it was
            // reached through this wrapper.
            return GetMidUrlQrcode();
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode usando Domain Service.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidUrlQrcodeQueryCustomAuthorization()]
        public IQueryable<MidUrlQrcode> GetMidUrlQrcode()
        {
            // When the current operation is this method or its Json wrapper, the hand-run check is
            // skipped and IsSecure stays false, leaving authorization to the attributes of the
            // invoked operation. From any other caller, or with no operation context, the auto
            // attribute is evaluated here and a denial throws DomainException. The commas around
            // each name stop partial matches: GetMidUrlQrcodeCounting does not match
            // ",GetMidUrlQrcode,".
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || !",GetMidUrlQrcode,GetJsonMidUrlQrcode,".Contains
                    ("," + this.ServiceContext.Operation.Name + ","))
                {
                        var result = new MidUrlQrcodeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (result != AuthorizationResult.Allowed)
                            throw new DomainException(result.ErrorMessage);
                    // After one successful check, this instance skips every later check.
                    IsSecure = true;
                }
            }
            // The navigation to GEO_UNIDADE_FEDERACAO supplies IdUf and SiglaUf, and the other
            // fields come from MID_URL_QRCODE; nothing is filtered, and the query runs only when
            // enumerated.
            return from entity0 in this.ObjectContext.MID_URL_QRCODE
                   let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                   select new MidUrlQrcode()
                   {
                       IdUf = entity0Al1.ID_UF,
                       IdUrlQrcode = entity0.ID_URL_QRCODE,
                       SiglaUf = entity0Al1.SIGLA_UF,
                       Url = entity0.URL,
                       UrlHomologacao = entity0.URL_HOMOLOGACAO,
                       Versao = entity0.VERSAO,
                       VersaoSchema = entity0.VERSAO_SCHEMA,
                   };
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode usando Uri no Lazy Loading.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidUrlQrcode> GetJsonMidUrlQrcodeNoAssociations()
        {
            // Delegates to GetMidUrlQrcodeNoAssociations, whose name check recognizes this
            // wrapper.
            return GetMidUrlQrcodeNoAssociations();
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode usando Domain Service no Lazy Loading.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlQrcode> GetMidUrlQrcodeNoAssociations()
        {
            // Follows the same authorization pattern as GetMidUrlQrcode, matched against this
            // method's own pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || 
                        !",GetMidUrlQrcodeNoAssociations,GetJsonMidUrlQrcodeNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var result = new MidUrlQrcodeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Builds the same projection as GetMidUrlQrcode, including the fields from
            // GEO_UNIDADE_FEDERACAO.
            return from entity0 in this.ObjectContext.MID_URL_QRCODE
                   let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                   select new MidUrlQrcode()
                   {
                       IdUf = entity0Al1.ID_UF,
                       IdUrlQrcode = entity0.ID_URL_QRCODE,
                       SiglaUf = entity0Al1.SIGLA_UF,
                       Url = entity0.URL,
                       UrlHomologacao = entity0.URL_HOMOLOGACAO,
                       Versao = entity0.VERSAO,
                       VersaoSchema = entity0.VERSAO_SCHEMA,
                   };
        }

        /// <summary>
        /// Método Auto Generated para salvar QueryId do IQueryable de MidUrlQrcode em cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the GUID's string form, so later
            // calls need to pass only the id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Método Auto Generated para remover QueryId do IQueryable de MidUrlQrcode em cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition; the key is built the same way as in
            // AddEntitySearchId, from the GUID's string form.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode a partir do cache com base no QueryId.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlQrcode> GetMidUrlQrcodeByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when no entry exists or the cached value is not a string,
            // and that value is passed on unchanged. Unless IsSecure is already set, the called
            // method runs the auto attribute, because this operation's name is not in its pair.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidUrlQrcodeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode a partir do cache com base no QueryId no Lazy Loading.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlQrcode> GetMidUrlQrcodeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetMidUrlQrcodeByEntitySearchId, forwarded to the
            // NoAssociations search.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidUrlQrcodeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode pesquisando com base em uma MidUrlQrcode .
        /// </summary>
        [Ignore]
        public IEnumerable<MidUrlQrcode> GetMidUrlQrcodeByExample(MidUrlQrcode entity)
        {
            // Turns the example entity into a search list and serializes it, so the example
            // travels the same deserialize-and-filter path, with the same authorization, as a
            // search sent by a client.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetMidUrlQrcodeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode pesquisando com base em uma MidUrlQrcode sem incluir dependências.
        /// </summary>
        [Ignore]
        public IEnumerable<MidUrlQrcode> GetMidUrlQrcodeByExampleNoAssociations(MidUrlQrcode entity)
        {
            // Same round trip as GetMidUrlQrcodeByExample, ending in the NoAssociations search.
            List<EntitySearch> queryList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryList);
            return GetMidUrlQrcodeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode pesquisando com base em um EntitySearch usando Uri.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        public IQueryable<MidUrlQrcode> GetJsonMidUrlQrcodeByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetMidUrlQrcodeByEntitySearch, whose name check recognizes this
            // wrapper.
            return GetMidUrlQrcodeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode pesquisando com base em um EntitySearch usando Domain Service.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlQrcode> GetMidUrlQrcodeByEntitySearch(string serializedEntitySearch)
        {
            // Follows the same authorization pattern as GetMidUrlQrcode, matched against this
            // method's own pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || !",GetMidUrlQrcodeByEntitySearch,GetJsonMidUrlQrcodeByEntitySearch,".Contains
                    ("," + this.ServiceContext.Operation.Name + ","))
                {
                    var result = new MidUrlQrcodeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Without a serialized search the list is empty, the predicate stays empty and every
            // row matches.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string esqlFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Rewrites the search fields against MidUrlQrcode before GetEntityQueryExpression
            // fills in the predicate text and its parameters.
            var updatedQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(MidUrlQrcode), true);

            updatedQueryList.GetEntityQueryExpression(ref esqlFilter, parameters);

            if (esqlFilter.IsNullOrEmpty())
                esqlFilter = "true";

            // The Entity SQL predicate is applied to the MID_URL_QRCODE set before the navigation
            // and the projection.
            return from entity0 in this.ObjectContext.MID_URL_QRCODE.Where(esqlFilter, parameters.ToArray())
                   let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                   select new MidUrlQrcode()
                   {
                       IdUf = entity0Al1.ID_UF,
                       IdUrlQrcode = entity0.ID_URL_QRCODE,
                       SiglaUf = entity0Al1.SIGLA_UF,
                       Url = entity0.URL,
                       UrlHomologacao = entity0.URL_HOMOLOGACAO,
                       Versao = entity0.VERSAO,
                       VersaoSchema = entity0.VERSAO_SCHEMA,
                   };
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode pesquisando com base em um EntitySearch usando Uri no Lazy Loading.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        public IQueryable<MidUrlQrcode> GetJsonMidUrlQrcodeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to GetMidUrlQrcodeByEntitySearchNoAssociations, whose name check
            // recognizes this wrapper.
            return GetMidUrlQrcodeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode pesquisando com base em um EntitySearch usando Domain Service no Lazy Loading.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorization()]
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrlQrcode> GetMidUrlQrcodeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Follows the same authorization pattern as GetMidUrlQrcode, matched against this
            // method's own pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || !",GetMidUrlQrcodeByEntitySearchNoAssociations,GetJsonMidUrlQrcodeByEntitySearchNoAssociations,".Contains
                    ("," + this.ServiceContext.Operation.Name + ","))
                {
                    var result = new MidUrlQrcodeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Same search parsing and predicate building as GetMidUrlQrcodeByEntitySearch.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string esqlFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var updatedQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(MidUrlQrcode), true);

            updatedQueryList.GetEntityQueryExpression(ref esqlFilter, parameters);

            if (esqlFilter.IsNullOrEmpty())
                esqlFilter = "true";

            // Returns the same filtered projection as GetMidUrlQrcodeByEntitySearch.
            return from entity0 in this.ObjectContext.MID_URL_QRCODE.Where(esqlFilter, parameters.ToArray())
                   let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                   select new MidUrlQrcode()
                   {
                       IdUf = entity0Al1.ID_UF,
                       IdUrlQrcode = entity0.ID_URL_QRCODE,
                       SiglaUf = entity0Al1.SIGLA_UF,
                       Url = entity0.URL,
                       UrlHomologacao = entity0.URL_HOMOLOGACAO,
                       Versao = entity0.VERSAO,
                       VersaoSchema = entity0.VERSAO_SCHEMA,
                   };
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode usando Uri com Paginação e Ordenação.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        public IQueryable<MidUrlQrcode> GetJsonPagedMidUrlQrcode(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to GetPagedMidUrlQrcode, whose name check recognizes this wrapper.
            return GetPagedMidUrlQrcode(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Método Auto Generated para carregamento da Query do IQueryable de MidUrlQrcode usando Domain Service com Paginação e Ordenação.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidUrlQrcodeQueryCustomAuthorization()]
        public IQueryable<MidUrlQrcode> GetPagedMidUrlQrcode(string serializedEntitySearch, int skip, int take)
        {
            // Follows the same authorization pattern as GetMidUrlQrcode, matched against this
            // method's own pair of names.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || !",GetPagedMidUrlQrcode,GetJsonPagedMidUrlQrcode,".Contains
                    ("," + this.ServiceContext.Operation.Name + ","))
                {
                    var result = new MidUrlQrcodeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Builds the same filter as GetMidUrlQrcodeByEntitySearch, so paging and counting with
            // the same search cover the same rows.
            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string esqlFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var updatedQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(MidUrlQrcode), true);

            updatedQueryList.GetEntityQueryExpression(ref esqlFilter, parameters);

            if (esqlFilter.IsNullOrEmpty())
                esqlFilter = "true";

            // Ordering by ID_URL_QRCODE before Skip and Take gives stable pages, and LINQ to
            // Entities needs an ordered query before Skip; for example, skip 20 and take 10 return
            // the 21st to 30th matching rows by id.
            return (from entity0 in this.ObjectContext.MID_URL_QRCODE.Where(esqlFilter, parameters.ToArray())
                    let entity0Al1 = entity0.GEO_UNIDADE_FEDERACAO
                    orderby entity0.ID_URL_QRCODE
                    select new MidUrlQrcode()
                    {
                        IdUf = entity0Al1.ID_UF,
                        IdUrlQrcode = entity0.ID_URL_QRCODE,
                        SiglaUf = entity0Al1.SIGLA_UF,
                        Url = entity0.URL,
                        UrlHomologacao = entity0.URL_HOMOLOGACAO,
                        Versao = entity0.VERSAO,
                        VersaoSchema = entity0.VERSAO_SCHEMA,
                    })
                .Skip(skip)
                .Take(take);
        }

        /// <summary>
        /// Método Auto Generated para contar registros do IQueryable de MidUrlQrcode usando Domain Service.
        /// </summary>
        [MidUrlQrcodeQueryCustomAuthorizationAuto()]
        [MidUrlQrcodeQueryCustomAuthorization()]
        [Invoke(HasSideEffects = true)]
        public int GetMidUrlQrcodeCounting(string serializedEntitySearch)
        {
            // The name is compared exactly because no Json wrapper exists for the count.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetMidUrlQrcodeCounting")
                {
                    var result = new MidUrlQrcodeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            List<EntitySearch> queryList = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string esqlFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var updatedQueryList = EntitySearch.ReplaceFieldToFilterDataKey(queryList, typeof(MidUrlQrcode), true);
            
            updatedQueryList.GetEntityQueryExpression(ref esqlFilter, parameters);

            if (esqlFilter.IsNullOrEmpty())
                esqlFilter = "true";

            // Counts with the same predicate that GetPagedMidUrlQrcode uses, so for the same
            // search the total matches the rows being paged over.
            return (from entity in this.ObjectContext.MID_URL_QRCODE.Where(esqlFilter, parameters.ToArray())
                    let entityAl1 = entity.GEO_UNIDADE_FEDERACAO
                    select 1).Count();
        }

        /// <summary>
        /// Método Auto Generated para atualizar uma MidUrlQrcode usando Domain Service.
        /// </summary>
        [MidUrlQrcodeUpdateCustomAuthorizationAuto()]
        [Update()]
        [MidUrlQrcodeUpdateCustomAuthorization()]
        public void UpdateMidUrlQrcode(MidUrlQrcode entity)
        {
            // Uses the update auto attribute. base.Submit calls this once per update entry, so
            // within a multi-entry change set the first successful check sets IsSecure and the
            // later entries skip the check.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidUrlQrcode")
                {
                    var result = new MidUrlQrcodeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

				// No original entity is passed; the change is only staged in the context and is
				// written by PersistChangeSet inside the transaction.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);

        }

        /// <summary>
        /// Método Auto Generated para inserir uma MidUrlQrcode usando Domain Service.
        /// </summary>		
        [MidUrlQrcodeInsertCustomAuthorization()]
        [Insert()]
        [MidUrlQrcodeInsertCustomAuthorizationAuto()]
        public void InsertMidUrlQrcode(MidUrlQrcode entity)
        {
            // Same pattern, using the insert auto attribute and an exact match on this method's
            // name.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidUrlQrcode")
                {
                    var result = new MidUrlQrcodeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

				// Only stages the insert; Submit calls RefreshKeys on inserted entities after the
				// save, and that is where SaveEntities reads the new key.
				entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        /// <summary>
        /// Método Auto Generated para excluir uma MidUrlQrcode usando Domain Service.
        /// </summary>
        [Delete()]
        [MidUrlQrcodeDeleteCustomAuthorizationAuto()]
        [MidUrlQrcodeDeleteCustomAuthorization()]
        public void DeleteMidUrlQrcode(MidUrlQrcode entity)
        {
            // Same pattern, using the delete auto attribute and an exact match on this method's
            // name.
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null ||
                    this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidUrlQrcode")
                {
                    var result = new MidUrlQrcodeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

			// Only stages the delete; the row is removed when PersistChangeSet saves, and it is
			// kept if the transaction rolls back.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion

    }
}
#pragma warning restore 1591
