/*
 * Exposes the TCS_ARQUIVO_GRUPO table as a client-accessible domain service. Query methods project
 * rows into TcsArquivoGrupo and filter them through a serialized EntitySearch list that is turned
 * into an Entity SQL predicate, and some of them also page or count the rows. Insert, update and
 * delete methods hand each entity to ApplyChanges on the shared ObjectContext. Writes go through
 * the overridden Submit, which runs the hooks and calls the base pipeline; that pipeline calls the
 * entity methods and then PersistChangeSet, which opens a ReadCommitted TransactionScope before
 * the save. Submit then refreshes inserted keys, records temporary-to-real key pairs when
 * SaveEntities asked for them, and completes and disposes the scope. A separate export path reads
 * a group, its linked files, their items and fields, serializes them to XML and writes the result
 * into the first file's directory.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.Transactions;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Beltaro.Resources.Localization;
using System.Web;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Web.ApplicationServices;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using Beltaro.TCS0101.BO.TcsLayoutArquivo;


namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo {
    /// <summary>
    /// Domain service over the TCS0101 object context. It also implements IDataServiceContext, so
    /// other code can push change sets into it through SaveEntities and SubmitData instead of the
    /// client pipeline. The fields transactionScope, currentChangeSet, _controlKeyMapping and
    /// _keyMappings hold per-submit state between Submit and PersistChangeSet, so calls that
    /// overlap on one instance would share them.
    /// </summary>
    [TcsGrupoLayoutArquivoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewTcsGrupoLayoutArquivoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class TcsGrupoLayoutArquivoDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext {

        /// <summary>
        /// Object context given to the constructor, or created lazily by CreateObjectContext when
        /// it is null, and then reused for the life of the instance.
        /// </summary>
        private Beltaro.TCS0101.EDM.TCS0101 dataContext;
        public Boolean IsSecure { get; set; }
        /// <summary>
        /// Header values handed to ExtendedTCS0101 when CreateObjectContext builds its own context;
        /// null when a constructor that takes no headers was used.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }
        /// <summary>
        /// Connection string handed to ExtendedTCS0101 on lazy creation; the parameterless and
        /// header-only constructors pass an empty string here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Each shorter constructor forwards to the three-argument one, filling the missing
        /// connection string with an empty string and the missing context or headers with null.
        /// </summary>
        public TcsGrupoLayoutArquivoDomainService()
            : this("", null, null) {
        }

        public TcsGrupoLayoutArquivoDomainService(string connectionString)
            : this(connectionString, null, null) {
        }

        public TcsGrupoLayoutArquivoDomainService(Dictionary<String, String> headers)
            : this("", null, headers) {
        }

        public TcsGrupoLayoutArquivoDomainService(Beltaro.TCS0101.EDM.TCS0101 dataContext, Dictionary<String, String> headers)
            : this("", dataContext, headers) {
        }

        /// <summary>
        /// Set only while SaveEntities runs Submit; it tells Submit to read each entry's first key
        /// before and after RefreshKeys and to record the pair.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Holds the key pairs collected during the last SaveEntities call. The same list instance
        /// is returned to the caller and cleared at the start of the next call.
        /// </summary>
        private List<Beltaro.Data.DataKeyMapping> _keyMappings = new List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Stores the arguments without touching the database. A non-null dataContext makes
        /// CreateObjectContext skip its own construction, timeout and metadata refresh.
        /// </summary>
        public TcsGrupoLayoutArquivoDomainService(string connectionString, Beltaro.TCS0101.EDM.TCS0101 dataContext, Dictionary<String, String> headers) {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the given entries and returns one DataKeyMapping per entry, pairing the key
        /// value held before Submit refreshed the keys with the value held after. An empty list
        /// returns null rather than an empty list.
        /// </summary>
        [Ignore]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
            if (changeSetEntries.Count == 0) return null;

            // Clearing first keeps mappings from an earlier call out of this result, since the
            // returned list is the shared field itself.
            _keyMappings.Clear();
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// Guards Initialize so that the SubmitData overloads, which call it before every Submit,
        /// only set up the base service and the authorization context on the first call.
        /// </summary>
        private bool _isInitialized = false;
        public override void Initialize(DomainServiceContext context) {
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context wraps a service provider built around this instance,
                // so authorization attributes such as TcsArquivoGrupoQueryCustomAuthorization can
                // reach the service while they run.
                this.AuthorizationContext = new AuthorizationContext(new TcsGrupoLayoutArquivoServiceProvider(this));
                _isInitialized = true;
            }
        }


        /// <summary>
        /// Called by the base service when ObjectContext is first needed. An injected context is
        /// returned as is; otherwise an ExtendedTCS0101 is built from the stored connection string
        /// and headers.
        /// </summary>
        protected override Beltaro.TCS0101.EDM.TCS0101 CreateObjectContext() {
            if (dataContext == null)
            {
                dataContext = new Beltaro.TCS0101.EDM.ExtendedTCS0101(this.connectionString, this.Headers);
                // Int32.MaxValue seconds as CommandTimeout means commands on a context created
                // here are in practice never stopped by the timeout.
                dataContext.CommandTimeout = Int32.MaxValue;

                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return dataContext;
        }

        /// <summary>
        /// Returns the change set stored by the most recent Submit; it stays null until Submit has
        /// run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet() {
            return currentChangeSet;
        }

        [Ignore]
        public Beltaro.TCS0101.EDM.TCS0101 GetEDM() {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity change straight to the ObjectContext without running Submit, the
        /// hooks or the transaction; nothing is written until SaveCustomChanges or a later save.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }


        /// <summary>
        /// Wraps one entity change in a single-entry change set with id 0, initializes the service
        /// with the given context and submits it.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation) {
            // ChangeOperation is converted to DomainOperation by member name through Enum.Parse,
            // so Insert maps to Insert; a name with no DomainOperation member makes Enum.Parse
            // throw ArgumentException.
            ChangeSetEntry[] changeSetEntries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Batch form of SubmitData. Entry ids are the list indexes 0 to n-1, each operation is
        /// converted by name as in the single-entity overload, and an empty list returns before
        /// Initialize or Submit.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges) {
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            for (Int32 i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever is pending in the ObjectContext, typically changes queued by
        /// AddCustomChanges. It runs outside Submit, so no TransactionScope from PersistChangeSet
        /// and no hooks apply here.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges() {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Hook called by Submit before anything is saved. Returning false makes Submit return
        /// false without calling the base pipeline; this version always returns true.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet) {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet) {
        }

        private void OnSavedChanges(ChangeSet changeSet) {
        }

        private void OnTransactingChanges(ChangeSet changeSet) {
        }

        private void OnTransactedChanges(ChangeSet changeSet) {
        }

        /// <summary>
        /// Lets Submit swap in a reordered change set before validation; this version returns its
        /// input unchanged, so the entries are processed as received.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {
            return changeSet;
        }


        /// <summary>
        /// Set by Submit to the change set being processed and read back by GetChangeSet; it keeps
        /// that value after Submit returns.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit. It is non-null only
        /// between those two points within one submit.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Order of work: adjust and store the change set, validate, run OnSavingChanges, then
        /// base.Submit. The base pipeline runs authorization and validation, calls the Insert,
        /// Update and Delete methods and then PersistChangeSet. After that, inserted keys are
        /// refreshed, key pairs are recorded, OnTransactedChanges runs and the scope is completed.
        /// OnSavedChanges runs only when no exception escaped.
        /// </summary>
        public override bool Submit(ChangeSet changeSet) {

            bool result = false;

            try {
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // An early return here still runs the finally block, but skips OnSavedChanges
                // below.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

                result = base.Submit(changeSet);

                // The post-save work runs only when the change set has no errors and the IsNull
                // check finds a scope, which exists only if the base pipeline reached
                // PersistChangeSet. When this block is skipped, Complete is never called, so
                // disposing the scope in finally rolls the transaction back.
                if (!changeSet.HasError && !transactionScope.IsNull()) {
                    object vlsKey = null;
                    object vlsTempValue = null;
                    string keyPropertyName = string.Empty;

                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {

                        // The key is read before RefreshKeys so the value the client or caller
                        // assigned can be paired with the stored value. Only the first key
                        // property is used, so for a composite key the other parts are not
                        // recorded.
                        if (_controlKeyMapping) {
                            keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
                            vlsTempValue = entry.Entity.GetPropertyValue(keyPropertyName);
                        }

                        // Only entities derived from Data.Entity with an Insert operation get
                        // RefreshKeys; updates and deletes keep their key, so their mapping
                        // records the same value twice.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                        if (_controlKeyMapping) {
                            vlsKey = entry.Entity.GetPropertyValue(keyPropertyName);
                            // Example: an inserted TcsArquivoGrupo whose key read -1 before
                            // RefreshKeys and 42 after is recorded with TempValue -1 and RealValue
                            // 42, under the type's full name.
                            _keyMappings.Add(new Beltaro.Data.DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = vlsKey, TempValue = vlsTempValue });
                        }
                    }

                    OnTransactedChanges(changeSet);

                    // Complete runs only after every entry has been refreshed and
                    // OnTransactedChanges has returned, so an exception in either leaves the
                    // transaction uncompleted and it rolls back on dispose.
                    transactionScope.Complete();

                }
            }
            catch (Exception excSubmit) {
                // Any exception is rethrown as a DomainException carrying the message. The caught
                // exception's own InnerException, not the caught exception, becomes the inner
                // exception.
                throw new DomainException(excSubmit.Message, excSubmit.InnerException);
            }
            finally {
                // Runs on success, failure and early return alike. Disposing an uncompleted scope
                // rolls it back, and resetting the field to null keeps a later Submit from seeing
                // a stale scope.
                if (!transactionScope.IsNull()) {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Called after the scope is disposed, so work done here is outside the transaction of
            // this submit.
            OnSavedChanges(changeSet);

            return result;
        }


        /// <summary>
        /// Called by the base Submit after the entity methods have run. The scope is opened before
        /// base.PersistChangeSet so that the object context's save enlists in it; Submit later
        /// completes or disposes the scope. TransactionScopeOption.Required joins an ambient
        /// transaction if one already exists.
        /// </summary>
        protected override bool PersistChangeSet() {

            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }


        /// <summary>
        /// Same result as GetMetaData. HasSideEffects false lets clients call it with HTTP GET,
        /// while the GetMetaData variant is marked with side effects and so is posted; the same
        /// pairing is used by every Json-prefixed method below.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Returns a serialized list describing the entity name when it matches TcsArquivoGrupo's
        /// full type name. It names the methods a client uses to clear, page and count that entity,
        /// and its properties come from GetFunctionalPoints. Any other name gives the serialized
        /// form of an empty list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName) {

            List<Beltaro.Tools.BeltaroEntityReferenceInfo> lstEntityReferenceInfo = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo.TcsArquivoGrupo")) {

                lstEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo() { ClassName = "TcsArquivoGrupo", NameSpace = "Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo", ParentClassName = null, DisplayName = "TcsArquivoGrupo", ClearMethodName = "ClearTcsArquivoGrupo", QueryMethodName = "GetPagedTcsArquivoGrupo", CountingMethodName = "GetTcsArquivoGrupoCounting", Properties = Type.GetType("Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo.TcsArquivoGrupo").GetFunctionalPoints(false) });

            }

            return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(lstEntityReferenceInfo);
        }

        #region Clear, Query, Patterns and Counting

		/// <summary>
		/// Cria um novo objeto <seealso cref="TcsArquivoGrupo"/>.
		/// </summary>
		/// <returns> Uma lista com o novo objeto <seealso cref="TcsArquivoGrupo"/>.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsArquivoGrupo> ClearJsonTcsArquivoGrupo() {
            return ClearTcsArquivoGrupo();
        }

        /// <summary>
        /// Returns a one-element list holding a new TcsArquivoGrupo with default values, without
        /// querying the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsArquivoGrupo> ClearTcsArquivoGrupo() {

            return new List<TcsArquivoGrupo>() {new TcsArquivoGrupo()};
        }


		/// <summary>
		/// Retorna todo TcsArquivoGrupo da base de dados.
		/// </summary>
		/// <returns>Uma lista com todas as entidades <seealso cref="TcsArquivoGrupo"/>.</returns>
        [TcsArquivoGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsArquivoGrupo> GetJsonTcsArquivoGrupo() {
            return GetTcsArquivoGrupo();
        }

        /// <summary>
        /// Builds a deferred query that projects each TCS_ARQUIVO_GRUPO row onto its code,
        /// description and id. Nothing runs until the query is enumerated, so operators the client
        /// adds are translated into the same database query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetTcsArquivoGrupo() {

            IQueryable<TcsArquivoGrupo> result;

            result = from entity0 in ObjectContext.TCS_ARQUIVO_GRUPO
                     select new TcsArquivoGrupo {
                         CodArquivoGrupo = entity0.COD_ARQUIVO_GRUPO,
                         DescArquivoGrupo = entity0.DESC_ARQUIVO_GRUPO,
                         IdArquivoGrupo = entity0.ID_ARQUIVO_GRUPO
                     };

            return result;
        }

		/// <summary>
		/// Retorna todo TcsArquivoGrupo da base de dados sem suas associações.
		/// </summary>
		/// <returns>Uma lista com todas as entidades <seealso cref="TcsArquivoGrupo"/>.</returns>
        [TcsArquivoGrupoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsArquivoGrupo> GetJsonTcsArquivoGrupoNoAssociations() {
            return GetTcsArquivoGrupoNoAssociations();
        }

        /// <summary>
        /// Same projection as GetTcsArquivoGrupo; the entity has no associations mapped here, so
        /// both methods return the same rows and columns.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetTcsArquivoGrupoNoAssociations() {

            IQueryable<TcsArquivoGrupo> result;

            result = from entity0 in ObjectContext.TCS_ARQUIVO_GRUPO
                     select new TcsArquivoGrupo {
                         CodArquivoGrupo = entity0.COD_ARQUIVO_GRUPO,
                         DescArquivoGrupo = entity0.DESC_ARQUIVO_GRUPO,
                         IdArquivoGrupo = entity0.ID_ARQUIVO_GRUPO
                     };

            return result;
        }

        /// <summary>
        /// Stores a search definition in the web cache under the GUID's string form, so later
        /// queries can take the short id instead of the full serialized search; the number 8 is
        /// passed through to AddWebCache as given.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition) {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks up the search stored by AddEntitySearchId. A missing entry or a cached value that
        /// is not a string gives null, which the search method treats as no criteria, so every row
        /// is returned.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchId(Guid entitySearchId) {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsArquivoGrupoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsArquivoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Turns the example entity into an EntitySearch list, serializes it and hands the string
        /// to GetTcsArquivoGrupoByEntitySearch. The round trip lets example searches use the same
        /// deserialize-and-filter path as client searches.
        /// </summary>
        [Ignore()]
        public IEnumerable<TcsArquivoGrupo> GetTcsArquivoGrupoByExample(TcsArquivoGrupo entity) {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetTcsArquivoGrupoByEntitySearch(serializedEntitySearch);
        }

        [Ignore()]
        public IEnumerable<TcsArquivoGrupo> GetTcsArquivoGrupoByExampleNoAssociations(TcsArquivoGrupo entity) {
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetTcsArquivoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		/// Retorna todo TcsArquivoGrupo da base de dados.
		/// </summary>
        /// <param name="serializedEntitySearch">Uma lista <seealso cref="List<EntitySearch>"/> serializada, filtrando a consulta.</param>
		/// <returns>Uma lista <seealso cref ="TcsArquivoGrupo"/>.</returns>
        [Query(HasSideEffects = false)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetJsonTcsArquivoGrupoByEntitySearch(string serializedEntitySearch) {
            return GetTcsArquivoGrupoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filter pipeline shared by the search, paged and counting methods. The serialized list is
        /// deserialized, passed through ReplaceFieldToFilterDataKey for TcsArquivoGrupo, and turned
        /// by GetEntityQueryExpression into an Entity SQL predicate string plus ObjectParameter
        /// values.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearch(string serializedEntitySearch) {

            // A null or empty string yields an empty criteria list rather than a deserialization
            // call.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsArquivoGrupo), true);

            // The alias "it" matches the name ObjectQuery.Where gives the current row in an Entity
            // SQL predicate, so the generated filter can refer to columns as it.COLUMN.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref filter, parameters, "", "it", 0);

            // When no criteria produce a predicate, "true" keeps the Where call valid and matches
            // every row; for example, an empty search string returns the whole table.
            if (filter.IsNullOrEmpty())
                filter = "true";

            IQueryable<TcsArquivoGrupo> result;

            result = from entity0 in ObjectContext.TCS_ARQUIVO_GRUPO.Where(filter, parameters.ToArray())
                     select new TcsArquivoGrupo {
                         CodArquivoGrupo = entity0.COD_ARQUIVO_GRUPO,
                         DescArquivoGrupo = entity0.DESC_ARQUIVO_GRUPO,
                         IdArquivoGrupo = entity0.ID_ARQUIVO_GRUPO
                     };

            return result;
        }

		/// <summary>
		/// Retorna todo TcsArquivoGrupo da base de dados sem suas associações.
		/// </summary>
        /// <param name="serializedEntitySearch">Uma lista <seealso cref="List<EntitySearch>"/> serializada, filtrando a consulta.</param>
		/// <returns>Uma lista <seealso cref ="TcsArquivoGrupo"/> sem associações.</returns>
        [Query(HasSideEffects = false)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetJsonTcsArquivoGrupoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return GetTcsArquivoGrupoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same deserialize, replace, build-predicate and project steps as
        /// GetTcsArquivoGrupoByEntitySearch, giving the same rows.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetTcsArquivoGrupoByEntitySearchNoAssociations(string serializedEntitySearch) {

            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsArquivoGrupo), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref filter, parameters, "", "it", 0);

            if (filter.IsNullOrEmpty())
                filter = "true";

            IQueryable<TcsArquivoGrupo> result;

            result = from entity0 in ObjectContext.TCS_ARQUIVO_GRUPO.Where(filter, parameters.ToArray())
                     select new TcsArquivoGrupo {
                         CodArquivoGrupo = entity0.COD_ARQUIVO_GRUPO,
                         DescArquivoGrupo = entity0.DESC_ARQUIVO_GRUPO,
                         IdArquivoGrupo = entity0.ID_ARQUIVO_GRUPO
                     };

            return result;
        }

		/// <summary>
		/// Retorna todo TcsArquivoGrupo da base de dados.
		/// </summary>
        /// <param name="serializedEntitySearch">Uma lista <seealso cref="List<EntitySearch>"/> serializada, filtrando a consulta.</param>
        /// <param name="skip">Quantidade de entidades puladas, utilizado na paginação.</param>
        /// <param name="take">Quantidade de entidades retornadas, utilizado na paginação.</param>
		/// <returns>Uma lista <seealso cref ="TcsArquivoGrupo"/> paginado.</returns>
        [Query(HasSideEffects = false)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetJsonPagedTcsArquivoGrupo(string serializedEntitySearch, int skip, int take) {
            return GetPagedTcsArquivoGrupo(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Filters with the shared predicate pipeline, orders by ID_ARQUIVO_GRUPO and applies Skip
        /// and Take in the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsArquivoGrupoQueryCustomAuthorization()]
        public IQueryable<TcsArquivoGrupo> GetPagedTcsArquivoGrupo(string serializedEntitySearch, int skip, int take) {

            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsArquivoGrupo), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref filter, parameters, "", "it", 0);

            if (filter.IsNullOrEmpty())
                filter = "true";

            IQueryable<TcsArquivoGrupo> result;

            // The OrderBy is required because LINQ to Entities only supports Skip on an ordered
            // query; ordering by the id also keeps pages stable between calls.
            result = from entity0 in ObjectContext.TCS_ARQUIVO_GRUPO.Where(filter, parameters.ToArray())
                     .OrderBy(entity0 => entity0.ID_ARQUIVO_GRUPO) select new TcsArquivoGrupo {
                         CodArquivoGrupo = entity0.COD_ARQUIVO_GRUPO,
                         DescArquivoGrupo = entity0.DESC_ARQUIVO_GRUPO,
                         IdArquivoGrupo = entity0.ID_ARQUIVO_GRUPO
                     };

            // Example: skip 20 and take 10 return the 21st to 30th matching rows in id order; a
            // skip past the end gives an empty result.
            return result.Skip(skip).Take(take);
        }

		/// <summary>
		/// Retorna a quantidade de entidades <seealso cref="TcsArquivoGrupo"/> de acordo com a lista passada como parâmetro.
		/// </summary>
        /// <param name="serializedEntitySearch">Uma lista <seealso cref="List<EntitySearch>"/> serializada, filtrando a consulta.</param>
		/// <returns>O total de entidades <seealso cref="TcsArquivoGrupo"/> retornadas pela pesquisa.</returns>
        [Invoke(HasSideEffects = true)]
        public int GetTcsArquivoGrupoCounting(string serializedEntitySearch) {

            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); ;

            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsArquivoGrupo), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref filter, parameters, "", "it", 0);

            if (filter.IsNullOrEmpty())
                filter = "true";

            // Selecting the constant 1 lets Count translate into a database COUNT without building
            // TcsArquivoGrupo objects.
            var query = from entity in ObjectContext.TCS_ARQUIVO_GRUPO.Where(filter, parameters.ToArray())
                        select 1;

            return query.Count();
        }

        #endregion


        #region Update

        /// <summary>
        /// Atualiza informações de um TcsArquivoGrupo no contexto.
        /// </summary>
        [TcsArquivoGrupoUpdateCustomAuthorization()]
        [Update()]
        public void UpdateTcsArquivoGrupo(TcsArquivoGrupo entity) {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region Insert

        /// <summary>
        /// Insere novo objeto do tipo TcsArquivoGrupo no contexto.
        /// </summary>
        [Insert()]
        [TcsArquivoGrupoInsertCustomAuthorization()]
        public void InsertTcsArquivoGrupo(TcsArquivoGrupo entity) {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }


        #endregion

        #region Delete
        /// <summary>
        /// Remove informações de um TcsArquivoGrupo no contexto.
        /// </summary>
        [TcsArquivoGrupoDeleteCustomAuthorization()]
        [Delete()]
        public void DeleteTcsArquivoGrupo(TcsArquivoGrupo entity) {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        /// <summary>
        /// Exports one group's file layouts to an XML file on the server. It uses its own new
        /// ExtendedTCS0101, built with its parameterless constructor rather than the service's
        /// ObjectContext, so the stored connection string and headers are not used here.
        /// </summary>
        [Invoke]
        public void fvExportarLayoutGrupo(int pintIdArquivoGrupo)
        {
            ExtendedTCS0101 objTCS0101 = new ExtendedTCS0101();

            TempTcsArquivoGrupo tmpArquivoGrupo;
            string strXml;
            IQueryable<TCS_ARQUIVO> queryXmlTcsArquivo;
            List<TCS_ARQUIVO_GRUPO_VINCULO> listaXmlTcsArquivoGrupoVinculo;
            List<TempTcsArquivo> tempListArquivo;
            string strEnderecoArquivo;
            StreamWriter file;

            //define a estrutura do retorno
            tmpArquivoGrupo = (from grp in objTCS0101.TCS_ARQUIVO_GRUPO
                               where grp.ID_ARQUIVO_GRUPO == pintIdArquivoGrupo
                               select new TempTcsArquivoGrupo
                               {
                                   CodArquivoGrupo = grp.COD_ARQUIVO_GRUPO,
                                   DescArquivoGrupo = grp.DESC_ARQUIVO_GRUPO,
                                   idArquivoGrupo = grp.ID_ARQUIVO_GRUPO,
                               }
                                  ).First();

            //Filtra os registros da TCS_ARQUIVO e TCS_ARQUIVO_GRUPO_VINCULO na tabela TCS_ARQUIVO_GRUPO
            queryXmlTcsArquivo = (from fil in objTCS0101.TCS_ARQUIVO
                               join vinc in objTCS0101.TCS_ARQUIVO_GRUPO_VINCULO
                               on fil.ID_ARQUIVO equals vinc.ID_ARQUIVO
                               where vinc.ID_ARQUIVO_GRUPO == pintIdArquivoGrupo
                               select fil);

            //caso tenha registros de arquivos no grupo, segue com a exportação
            if (queryXmlTcsArquivo != null && queryXmlTcsArquivo.Count() > 0)
            {
                //Obtem a lista de TCS_ARQUIVO_GRUPO_VINCULO
                listaXmlTcsArquivoGrupoVinculo = (from vinc in objTCS0101.TCS_ARQUIVO_GRUPO_VINCULO
                                                      join arq in queryXmlTcsArquivo
                                                      on vinc.ID_ARQUIVO equals arq.ID_ARQUIVO
                                                      where vinc.ID_ARQUIVO_GRUPO == tmpArquivoGrupo.idArquivoGrupo
                                                      select vinc).ToList();

                // The file rows and link rows are both materialized before the in-memory join,
                // which pairs each file with its link row to take the link's order and inactive
                // flag.
                tempListArquivo = fcRetornaLayoutArquivos(queryXmlTcsArquivo.ToList(),listaXmlTcsArquivoGrupoVinculo);

                tmpArquivoGrupo.ListTempTcsArquivo = tempListArquivo;

                //serializa o objeto no formato XML
                strXml = SerializeToString(tmpArquivoGrupo);

                //cria o arquivo XML com os layouts dos arquivos no diretório desejado
                strEnderecoArquivo = frRetornaNomeCompletoArquivo(tmpArquivoGrupo.ListTempTcsArquivo[0].CaminhoArquivo, "Layout_Grupo_" + tmpArquivoGrupo.DescArquivoGrupo);
                // StreamWriter on a path creates the file or overwrites an existing one with the
                // same name.
                file = new StreamWriter(strEnderecoArquivo);

                //salva o arquivo no diretório das configurações
                file.Write(strXml);
                file.Close();
            }
            else
            {
                // Thrown when the group has no linked files, so no XML file is created.
                throw new Exception("O grupo não possui arquivos vinculados para exportação");
            }
        }

        /// <summary>
        /// Builds the full XML file path from a directory and a base name. It adds a backslash when
        /// the directory lacks one, appends the .xml extension, and rejects any result whose
        /// directory differs from the given one.
        /// </summary>
        public string frRetornaNomeCompletoArquivo(string pstrNomeDiretorio, string pstrNomeArquivo)
        {
            // Checked first, so an empty or missing directory fails here; this also guarantees the
            // directory string is non-empty for the Substring call below.
            if (!Directory.Exists(pstrNomeDiretorio))
                throw new Exception(string.Format("Caminho especificado do arquivo {0} não encontrado", pstrNomeArquivo));

            string vlsNomeCompleo = string.Empty;

            if (pstrNomeDiretorio.Substring(pstrNomeDiretorio.Length - 1) != @"\")
                vlsNomeCompleo = pstrNomeDiretorio + @"\" + pstrNomeArquivo + @".xml";
            else
                vlsNomeCompleo = pstrNomeDiretorio + pstrNomeArquivo + @".xml";

            // Both sides are made absolute and stripped of trailing separators, so that D:\saida
            // and D:\saida\ compare equal.
            string vlsDiretorioBase = Path.GetFullPath(pstrNomeDiretorio).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string vlsDiretorioArquivo = Path.GetDirectoryName(Path.GetFullPath(vlsNomeCompleo));

            // A base name containing a separator lands elsewhere. Example: Layout_Grupo_a\b under
            // D:\saida resolves to directory D:\saida\Layout_Grupo_a, which differs, so an
            // exception is thrown. The comparison ignores case.
            if (vlsDiretorioArquivo == null || !string.Equals(vlsDiretorioBase, vlsDiretorioArquivo.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                throw new Exception(string.Format("Nome do arquivo {0} inválido", pstrNomeArquivo));

            return vlsNomeCompleo;
        }

        /// <summary>
        /// monta a lista de arquivos
        /// </summary>
        /// <param name="plstTcsArquivo">lista geral de TCS_ARQUIVO</param>
        /// <param name="plstTcsArquivoVinculo">lista geral de TCS_ARQUIVO_GRUPO_VINCULO</param>
        private List<TempTcsArquivo> fcRetornaLayoutArquivos(List<TCS_ARQUIVO> plstTcsArquivo, List<TCS_ARQUIVO_GRUPO_VINCULO> plstTcsArquivoVinculo)
        {
            List<TempTcsArquivo> tempListArquivo = (from arq in plstTcsArquivo
                                                     join vinc in plstTcsArquivoVinculo
                                                     on arq.ID_ARQUIVO equals vinc.ID_ARQUIVO
                                                     select new TempTcsArquivo
                                                     {
                                                         CaminhoArquivo = arq.CAMINHO_ARQUIVO,
                                                         CodArquivo = arq.COD_ARQUIVO,
                                                         DescArquivo = arq.DESC_ARQUIVO,
                                                         DetalheArquivo = arq.DETALHE_ARQUIVO,
                                                         NomeArquivo = arq.NOME_ARQUIVO,
                                                         TagMestre = arq.TAG_MESTRE,
                                                         Xmlns = arq.XMLNS,
                                                         LxTipoArquivo = arq.LX_TIPO_ARQUIVO,
                                                         Inativo = arq.INATIVO,
                                                         Ordem = vinc.ORDEM,
                                                         VinculoInativo = vinc.INATIVO,
                                                         ArquivoDll = arq.ARQUIVO_DLL,
                                                         Metodo = arq.METODO,
                                                         LxFormatoData = arq.LX_FORMATO_DATA,
                                                         Delimitador = arq.DELIMITADOR,
                                                         Classe = arq.CLASSE,
                                                         ListTempTcsArquivoItem = (from item in arq.TCS_ARQUIVO_ITEM_LISTA
                                                                                   select new TempTcsArquivoItem
                                                                                   {
                                                                                       // Items without a parent item get a null TagItemPai;
                                                                                       // otherwise the parent's TAG_ITEM is copied, so the
                                                                                       // XML keeps the hierarchy as tag names rather than
                                                                                       // ids.
                                                                                       TagItemPai = (item.ARQUIVO_ITEM_PAI == null ? null : item.ARQUIVO_ITEM_PAI.TAG_ITEM),
                                                                                       IndicaNotNull = item.INDICA_NOTNULL,
                                                                                       Ordem = item.ORDEM,
                                                                                       TagItem = item.TAG_ITEM,
                                                                                       Xmlns = item.XMLNS,
                                                                                       ListTempTcsArquivoItemCampo = (from campo in item.TCS_ARQUIVO_ITEM_CAMPO_LISTA
                                                                                                                      select new TempTcsArquivoItemCampo
                                                                                                                      {
                                                                                                                          Decimais = campo.DECIMAIS,
                                                                                                                          LxTipoDado = campo.LX_TIPO_DADO,
                                                                                                                          TagCampo = campo.TAG_CAMPO,
                                                                                                                          Tamanho = campo.TAMANHO,
                                                                                                                          IndicaNotNull = campo.INDICA_NOTNULL,
                                                                                                                          IndicaPk = campo.INDICA_PK,
                                                                                                                          Ordem = campo.ORDEM,
                                                                                                                          LxFormatoData = campo.LX_FORMATO_DATA,
                                                                                                                          ChaveIdentificacao = campo.CHAVE_IDENTIFICACAO
                                                                                                                      }).ToList()
                                                                                   }).ToList()

                                                     }).ToList();

            return tempListArquivo;
        }

        /// <summary>
        /// Serializes any object with an XmlSerializer built for its runtime type and returns an
        /// empty string for null. The writer is given UTF-8 so the XML declaration can name that
        /// encoding, since a plain StringWriter reports UTF-16.
        /// </summary>
        private String SerializeToString(object instance)
        {
            if (instance == null)
                return "";
            var serializer = new System.Xml.Serialization.XmlSerializer(instance.GetType());
            var writer = new StringWriterWithEncoding(Encoding.UTF8);
            serializer.Serialize(writer, instance);
            return writer.ToString();
        }

    }
}
