/*
 * Exposes the MidNotaCc entity and the LookUpMnota lookup as a WCF RIA domain service over the
 * MID6601 Entity Framework context, with query, metadata, insert, update, delete and JSON
 * conversion operations. Writes take one of two paths: clients submit change sets through the
 * framework, or server code calls SubmitData or SaveEntities, which build a ChangeSet and pass it
 * to the same Submit override. Submit runs the hook methods in a fixed order. Base submission then
 * reaches PersistChangeSet, which opens the transaction scope that Submit later completes or
 * disposes. When SaveEntities sets the key-mapping flag, Submit also records each entity's key
 * before and after refresh, so callers can pair temporary keys with stored ones.
 */
namespace Beltaro.MID6601.BO.MidNotaCCDS
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.MID6601.EDM;
    using Newtonsoft.Json;
    using IsolationLevel = System.Transactions.IsolationLevel;

    /// <summary>
    /// Custom service provider class to be passed as the parameter for the AuthorizationContext object.
    /// This allows Auth attributes to access the service instance on evaluation.
    /// </summary>
    public class MidNotaCCDSServiceProvider : IServiceProvider
    {
        //The IServiceProvider GetService method requires the instance of the class we are providing to be passed into the constructor of this class.
        private MidNotaCCDSDomainService instance;

        public MidNotaCCDSServiceProvider(MidNotaCCDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and always returns the domain service given to the constructor, so
        /// every authorization attribute that asks this provider for a service receives that
        /// service instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }

    /// <summary>
    /// This attribute marks this class to be discovered for attributes to be applied at the service interface.
    /// </summary>
    [MidNotaCCDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidNotaCCDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    public partial class MidNotaCCDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region atributos

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true, and cleared at the start of each
        /// SaveEntities call; SaveEntities hands this same list object to its caller.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext; once set, it
        /// is reused for the lifetime of this instance.
        /// </summary>
        private MID6601 dataContext;
        private string connectionString;
        private bool _isInitialized = false;

        /// <summary>
        /// Holds the change set from the most recent Submit, after hierarchy adjustment, so
        /// GetChangeSet can return it.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Opened by PersistChangeSet during base submission, then completed or disposed and
        /// cleared by Submit; it is null between submissions.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        #region Construtores 

        /// <summary>
        /// Once true, the write methods skip every authorization check for the rest of this
        /// instance's lifetime; a write method sets it after its first manual check succeeds.
        /// </summary>
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        public MidNotaCCDSDomainService()
            : this("", null, null)
        {
        }

        public MidNotaCCDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidNotaCCDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {

        }

        public MidNotaCCDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// All other constructors chain here, passing an empty connection string and/or null
        /// context and headers for the values they do not take.
        /// </summary>
        public MidNotaCCDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region domain service methods

        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, so callers must handle
            // both results.
            if (changeSetEntries.Count == 0)
                return null;
            _keyMappings.Clear();
            // The flag makes Submit record a temp/real key pair for every entry; it is reset after
            // Submit returns normally.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // SubmitData calls Initialize before every submission, so this guard keeps the base
            // initialization and the authorization context from being built more than once per
            // instance.
            if (!this._isInitialized)
            {
                base.Initialize(context);

                // Attribute-based authorization resolves its service through this provider, which
                // hands back this instance so the attributes can inspect its state.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaCCDSServiceProvider(this));

                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Factory method to create the underlying context. This is called once per instance of this domain service.
        /// </summary>
        /// <returns>The context to be used by the domain objects of this service.</returns>
        protected override MID6601 CreateObjectContext()
        {
            //workflow para utilização da connectionString externa
            if (dataContext == null)
            {
                // The extended context receives the stored connection string and request headers,
                // and an int.MaxValue CommandTimeout keeps long-running commands from timing out;
                // RefreshMetadata then runs on the new context before it is returned.
                dataContext = new ExtendedMID6601(connectionString, Headers) { CommandTimeout = int.MaxValue };
                ObjectContextExtensions.RefreshMetadata(dataContext);
            }
            return this.dataContext;
        }

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore]
        public MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // No change set or Submit is involved; the change is only staged on the ObjectContext
            // until SaveCustomChanges or a later submission saves it.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted to DomainOperation by name through Enum.Parse, so every
            // ChangeOperation value used here must have a DomainOperation member with the same
            // name, or Enum.Parse throws ArgumentException.
            ChangeSetEntry[] entries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // With no changes, Initialize and Submit are not called at all.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entry = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions (0, 1, 2, …), so each id in the change set is
                // unique.
                entry.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(entry));

        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves outside Submit, so no transaction scope is opened here and no key mappings are
            // recorded.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #region TransactedDomainService

        /// <summary>
        /// No-op extension points. Submit calls them in this order: hierarchy adjustment,
        /// validation, saving, then transacted after persistence and saved after the scope is
        /// closed. OnTransactingChanges is called from PersistChangeSet.
        /// </summary>
        bool OnValidatingChanges(ChangeSet changeSet) { return true; }
        void OnSavingChanges(ChangeSet changeSet) { }
        void OnSavedChanges(ChangeSet changeSet) { }
        void OnTransactingChanges(ChangeSet changeSet) { }
        void OnTransactedChanges(ChangeSet changeSet) { }
        ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) { return changeSet; }

        /// <summary>
        /// Método de validação de mudanças.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            //Inicialização das variáveis que irão conter o conteúdo de retorno.
            bool saveResult = false;

            // The outer try/finally disposes the transaction scope whether Submit succeeds,
            // returns early or throws; disposing a scope that was never completed rolls its
            // transaction back.
            try
            {
                // The inner catch rethrows any failure as a DomainException that carries the
                // original message and the original exception's inner exception.
                try
                {
                    // Ajuste de hierarquia.
                    this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                    // Validação.
                    if (!this.OnValidatingChanges(changeSet))
                        return false;
                    // Gravando as informações. Área, geralmente, usada para a inserção de lógicas não programadas.
                    this.OnSavingChanges(changeSet);

                    // Chamar método de contexto para salvar mudanças.
                    saveResult = base.Submit(changeSet);

                    // Reached after base.Submit, during which the framework calls PersistChangeSet
                    // and opens transactionScope; if persistence was never reached, the scope is
                    // null and the block below is skipped.
                    object realValue, accTempValue;
                    string realKeyPropName;
                    // Entities are refreshed, mapped and committed only when the change set has no
                    // errors and a scope is open; otherwise the scope is disposed uncompleted in
                    // finally and SaveEntities gets an empty list.
                    if (!changeSet.HasError && !this.transactionScope.IsNull())
                    {
                        realValue = null;
                        accTempValue = null;
                        realKeyPropName = string.Empty;

                        foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                        {
                            if (_controlKeyMapping)
                            {
                                // Only the first key property is tracked; an entity type with no
                                // key properties makes First throw InvalidOperationException,
                                // which the catch turns into a DomainException.
                                realKeyPropName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                                // Read before RefreshKeys: for an inserted row this is the key the
                                // client sent.
                                accTempValue = changeSetEntry.Entity.GetPropertyValue(realKeyPropName);
                            }

                            // Only inserts are refreshed, so for updates and deletes the same key
                            // is read twice and TempValue equals RealValue.
                            if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            {
                                ((Entity)changeSetEntry.Entity).RefreshKeys();
                            }

                            if (_controlKeyMapping)
                            {
                                // Example: if an inserted MidNotaCc had key -1 and RefreshKeys
                                // changes it to 42, the mapping stores the type's full name with
                                // TempValue -1 and RealValue 42.
                                realValue = changeSetEntry.Entity.GetPropertyValue(realKeyPropName);

                                _keyMappings.Add(new DataKeyMapping
                                {
                                    EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                    RealValue = realValue,
                                    TempValue = accTempValue
                                });
                            }

                        }

                        // The transacted hook runs before Complete, so its work belongs to the
                        // same transaction and is committed with it.
                        this.OnTransactedChanges(changeSet);
                        this.transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    throw new DomainException(ex.Message, ex.InnerException);
                }
            }
            finally
            {
                // Clearing the field after Dispose lets the next Submit on this instance see that
                // no scope is open until PersistChangeSet creates a new one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Editar informações antes de retornar para o cliente.
            this.OnSavedChanges(changeSet);

            // Retornando o resultado.
            return saveResult;
        }

        protected override bool PersistChangeSet()
        {
            // Required joins a surrounding ambient transaction if one exists, otherwise it starts
            // a new one; the context saves made by base.PersistChangeSet run inside it at
            // ReadCommitted.
            this.transactionScope = new TransactionScope(
                TransactionScopeOption.Required,
                new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(base.ChangeSet);

            bool saveResult = base.PersistChangeSet();

            return saveResult;
        }

        #endregion


        #endregion

        #region query methods
        #region LookUpMnota

        /// <summary>
        /// The Json variants have HasSideEffects = false and return the same query as their
        /// side-effecting twins; each passes empty strings for the arguments it does not take.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetAllJsonLookUpMnota() { return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty); }

        [Query(HasSideEffects = true)]        
        public IQueryable<LookUpMnota> GetAllLookUpMnota() { return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty); }

        [Query(HasSideEffects = true)]        
        public IQueryable<LookUpMnota> GetLookUpMnotaByEntitySearch(string serializedEntitySearch) { return this.GetLookUpMnota(string.Empty, string.Empty, serializedEntitySearch); }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetJsonLookUpMnota(string propertyName, string serializedPropertyValue) { return this.GetLookUpMnota(propertyName, serializedPropertyValue, string.Empty); }

        #endregion
        #region BeltaroEntityReferenceInfo

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName) { return GetMetaData(entityName); }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entityInfoList = new List<BeltaroEntityReferenceInfo>();

            // Only the fully qualified MidNotaCc name produces an entry; any other name yields a
            // serialized empty list.
            if (entityName.InList("Beltaro.MID6601.BO.MidNotaCCDS.MidNotaCc"))
            {
                entityInfoList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidNotaCc",
                    NameSpace = "Beltaro.MID6601.BO.MidNotaCCDS",
                    ParentClassName = null,
                    DisplayName = "MidNotaCc",
                    ClearMethodName = "ClearMidNotaCc",
                    QueryMethodName = "GetPagedMidNotaCc",
                    CountingMethodName = "GetMidNotaCcCounting",
                    Properties = Type.GetType("Beltaro.MID6601.BO.MidNotaCCDS.MidNotaCc").GetFunctionalPoints(false)
                });
            }

            // The list is returned serialized as a string, so clients must deserialize it with the
            // matching format.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfoList);
        }

        #endregion
        #region MidNotaCc

       [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaCc> ClearJsonMidNotaCc() { return this.ClearMidNotaCc(); }

        /// <summary>
        /// Returns a one-element list holding a freshly constructed MidNotaCc, with no database
        /// access.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaCc> ClearMidNotaCc() { return new List<MidNotaCc>() { new MidNotaCc() }; }

        [Query(HasSideEffects = false)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetJsonMidNotaCc() { return this.GetMidNotaCc(); }

        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaCc> GetJsonMidNotaCcNoAssociations() { return this.GetMidNotaCcNoAssociations(); }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The search definition is cached under the Guid's string form, so
            // GetMidNotaCcByEntitySearchId can later look it up by that Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearchId(Guid entitySearchId)
        {
            // The `as string` cast yields null when nothing is cached under the id or the cached
            // value is not a string, and that null is passed on to the search.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaCcByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaCcByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaCc> GetMidNotaCcByExample(MidNotaCc entity)
        {
            // Turns the example entity into search criteria and serializes them, so example
            // searches run through the same string-based search used by clients.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStringSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaCcByEntitySearch(entitySearchStringSerialized);
        }

        [Ignore]
        public IEnumerable<MidNotaCc> GetMidNotaCcByExampleNoAssociations(MidNotaCc entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchStringSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetMidNotaCcByEntitySearchNoAssociations(entitySearchStringSerialized);
        }

        [MidNotaCcQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetJsonMidNotaCcByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidNotaCcByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetJsonMidNotaCcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidNotaCcByEntitySearchNoAssociations(serializedEntitySearch);
        }
  
        [Query(HasSideEffects = false)]
        [MidNotaCcQueryCustomAuthorization]
        [MidNotaCcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaCc> GetJsonPagedMidNotaCc(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaCc(serializedEntitySearch, skip, take);
        }

        #endregion
        #endregion

        #region write methods

        #region MidNotaCc
        
        [MidNotaCcUpdateCustomAuthorization]
        [Update]
        [MidNotaCcUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaCc(MidNotaCc entity)
        {
            // Checks run only while IsSecure is false, so the first successful manual check lets
            // every later write on this instance through.
            if (!this.IsSecure)
            {
                // When the framework is executing this exact operation, the authorization
                // attributes on the method have already been checked; calls reached another way,
                // such as SubmitData or SaveEntities, have a different or absent operation and
                // fall through to the manual check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateMidNotaCc")
                {
                    //nothing to do here - authorization attribute did the job.
                }
                else
                {
                    // The Auto attribute is evaluated directly against this service; any result
                    // other than Allowed aborts the write with that result's error message.
                    var authResult = new MidNotaCcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // A null original is passed, so the update is applied without a separate original
            // entity.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }
        
        [Insert]
        [MidNotaCcInsertCustomAuthorization]
        [MidNotaCcInsertCustomAuthorizationAuto]
        public void InsertMidNotaCc(MidNotaCc entity)
        {
            // Same check as UpdateMidNotaCc, matching the operation name InsertMidNotaCc and using
            // the insert attributes.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertMidNotaCc")
                {
                    //nothing to do here - authorization attribute did the job.
                }
                else
                {
                    var authResult = new MidNotaCcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        [MidNotaCcDeleteCustomAuthorization]
        [MidNotaCcDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidNotaCc(MidNotaCc entity)
        {
            // Same check as UpdateMidNotaCc, matching the operation name DeleteMidNotaCc and using
            // the delete attributes.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext != null && this.ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteMidNotaCc")
                {
                    //nothing to do here - authorization attribute did the job.
                }
                else
                {
                    var authResult = new MidNotaCcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

		#endregion

        #endregion

        [Invoke(HasSideEffects = true)]
        public string ConvertDadosEventoToJson(string serializedDadosEvento)
        {
            // Reads the string in SerializationManager's format into a DadosEventoAux, then writes
            // the object back out as JSON through Json.NET.
            var objeto = SerializationManager<DadosEventoAux>.StringToObject(serializedDadosEvento);
            return JsonConvert.SerializeObject(objeto);
        }

        [Invoke(HasSideEffects = true)]
        public string ConvertJsonToRetornoPadrao(string json)
        {
            // The reverse conversion: JSON is read by Json.NET into a RetornoPadraoAux2 and
            // returned in SerializationManager's string format.
            var objeto = JsonConvert.DeserializeObject<RetornoPadraoAux2>(json);

            return SerializationManager<RetornoPadraoAux2>.ObjectToString(objeto);
        }
    }
}
