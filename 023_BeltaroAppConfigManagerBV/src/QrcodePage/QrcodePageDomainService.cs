/*
 * Defines a Qrcode entity with one integer key and a WCF RIA Services domain service that exposes
 * it for queries, change submission and metadata. Writes come in through SaveEntities or
 * SubmitData, which build a ChangeSet and pass it to the overridden Submit. Submit runs the hook
 * methods around the base pipeline and, when key mapping is on, records each entity's key string
 * before and after the base submit so callers can match pre-save keys to stored keys. Reads parse
 * a serialized EntitySearch list, and the id-based variants first fetch that text from a web cache
 * filled by AddEntitySearchId. SaveEntities sets the _controlKeyMapping and _keyMappings state
 * that Submit reads, so it must run first.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Business.Tools;

namespace Beltaro.AppConfigManager.BV.QrcodePage
{
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "Qrcode.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
	[DataContractAttribute(IsReference = false, Name = "Qrcode")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConfigManager.BV.QrcodePage.Qrcode")]
	public class Qrcode  
	{
        /// <summary>
        /// Returns a new list holding only this instance, since Qrcode has no child entities to
        /// flatten.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>() { this };
            return result;
        } 
        
        /// <summary>
        /// No-op, since Qrcode has no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        private int _IdQrcode;
        [DataMember(Name = "IdQrcode", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        public int IdQrcode
        {
            get { return _IdQrcode; } 
            set
            {
                _IdQrcode = value; 
            }
        }
	}
	
	/// <summary>
	/// EnableClientAccess exposes the service's query and change operations to RIA clients; the
	/// DomainIdentifier names the service and attaches a code processor type.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewQrcodePageDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
	public class QrcodePageDomainService : DomainService, IDataServiceContext
	{
        /// <summary>
        /// Guards Initialize(DomainServiceContext) so the base initialization and authorization
        /// context are set up only once per instance.
        /// </summary>
        private bool _isInitialized;
        private string connectionString;
        public bool IsSecure { get; set; }
        public Dictionary<string, string> Headers { get; set; }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };
        /// <summary>
        /// Shared by all instances through a static field and filled lazily by the SecurityHelper
        /// property.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// True only while SaveEntities is inside its Submit call; it tells Submit to collect key
        /// mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Reused across calls: SaveEntities clears it and returns this same list instance, so a
        /// later call empties a list returned earlier.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [Ignore()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolution is tried on each access until it succeeds; any failure is swallowed
                // and the property returns null, which CurrentIdBeltaro and CurrentIdGpEcon turn
                // into 0.
                if (_securityHelper == null)
                {
                    try
                    {
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                return _securityHelper;
            }
        }  
	
	    public QrcodePageDomainService() : this("",null, null)
        {
        }

        public QrcodePageDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public QrcodePageDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        public QrcodePageDomainService(object dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor chains here; only the connection string and headers are kept.
        /// </summary>
        public QrcodePageDomainService(string connectionString, object dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }

        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty mapping list, and skips
            // initialization and submission.
            if (changeSetEntries.Count == 0) return null;

            this.Initialize();
            _keyMappings.Clear();
            // Key mapping is switched on only for this one Submit and switched off afterwards, so
            // direct Submit or SubmitData calls record no mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Repeated calls are ignored after the first, so a later context passed here does not
        /// replace the one given first.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Set at the start of each Submit and kept afterwards, so GetChangeSet returns the most
        /// recently submitted set, or null before any submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Completed only when Submit finishes without change-set errors, then disposed and cleared
        /// in Submit's finally block; PersistChangeSet resets it to null first.
        /// </summary>
        private TransactionScope transactionScope = null;

        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper == null)
                return 0;

            // GetValueOrDefault maps a null id from the helper to 0, the same value returned when
            // no helper could be resolved.
            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers).GetValueOrDefault();
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper == null)
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers).GetValueOrDefault();
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            // The ChangeOperation is converted to DomainOperation by its name, so the two enums
            // must share member names; a name with no match makes Enum.Parse throw
            // ArgumentException.
            var changeSetEntries = new ChangeSetEntry[] { 
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Flags the entry as having changed members so the base pipeline treats it as a real
            // update.
            changeSetEntries[0].HasMemberChanges = true;
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // Returns before initializing when there is nothing to submit.
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry's id is its index in the list, so ids run 0, 1, 2 and stay unique
                // within the change set.
                changeSetEntries.Add(
                     new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true }
                );
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {}

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries)
            {
            }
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
        /// Returns the change set unchanged; Submit stores whatever this returns as the current
        /// set.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        public override bool Submit(ChangeSet changeSet)
        {
            bool succeeded = false;

            try
            {
                try
                {
                    // The adjusted set replaces the argument and is saved in currentChangeSet
                    // before validation, so GetChangeSet sees it even if validation then rejects
                    // it.
                    this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
                    // A false result returns before the base submit; the finally block still runs,
                    // but OnSavedChanges and SaveMedia are skipped.
                    if (!OnValidatingChanges(changeSet)) return false;

                    // Maps each entity instance to its key string as it was before saving; the
                    // entity itself is the dictionary key, so an instance listed twice makes Add
                    // throw.
                    var keyEntities = new Dictionary<object, object>();
                    if (_controlKeyMapping)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // Entities with no declared key properties fall back to a single
                            // "EntityUniqueKey" property.
                            var entryKeys = entry.Entity.GetType().GetKeyProperties();
                            if (entryKeys.Count == 0)
                                entryKeys.Add("EntityUniqueKey");
                            // Composite keys are joined with ":::"; for example keys 3 and 7 give
                            // "3:::7", and a single key 12 gives "12". Empty strings are not
                            // recorded.
                            var entryMapping = string.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                            if (!entryMapping.IsNullOrEmpty())
                                keyEntities.Add(entry.Entity, entryMapping);
                        }
                    }

                    OnSavingChanges(changeSet);
                    // The base Submit authorizes, validates and executes the change set, calling
                    // the Insert, Update and Delete methods below and then PersistChangeSet.
                    succeeded = base.Submit(changeSet);

                    // Key refresh, mapping, the transacted hook and transaction completion happen
                    // only when no entry reported an error.
                    if (!changeSet.HasError)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // Inserted entities refresh their keys so the post-save mapping reads
                            // the stored values.
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();
                            if (_controlKeyMapping && keyEntities.ContainsKey(entry.Entity))
                            {
                                var entityType = entry.Entity.GetType();
                                var entryKeys = entityType.GetKeyProperties();
                                if (entryKeys.Count == 0)
                                    entryKeys.Add("EntityUniqueKey");
                                // Rebuilt after saving so it can be compared with the pre-save
                                // string held in keyEntities.
                                var entryMapping = string.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!entryMapping.IsNullOrEmpty())
                                {
                                    // For an insert, TempValue is the pre-save key and RealValue
                                    // the stored one: an id of 0 before and 42 after gives
                                    // TempValue "0" and RealValue "42". A delete gives a null
                                    // RealValue, and an update gives the same string for both.
                                    this._keyMappings.Add(new DataKeyMapping()
                                    {
                                        EntityTypeName = entityType.FullName,
                                        RealValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : entryMapping),
                                        TempValue = ((changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ? keyEntities[entry.Entity] : entryMapping)
                                    });
                                }
                            }
                        }
                        OnTransactedChanges(changeSet);

                        if ((transactionScope != null))
                            transactionScope.Complete();
                    }

                }
                catch (Exception exception)
                {
                    // The new DomainException carries the original message and the original's
                    // InnerException, not the caught exception itself.
                    throw new DomainException(exception.Message, exception.InnerException);
                }
            }
            finally
            {
                // Runs on success, failure and early return, so a scope never outlives the Submit
                // call.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped, including when the base submit reported
            // errors.
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return succeeded;
        }

        protected override bool PersistChangeSet()
        {
            // Clears any earlier scope before the transacting hook and the base persistence step
            // run.
            this.transactionScope = null;
            OnTransactingChanges(this.ChangeSet);
            var persisted = base.PersistChangeSet();
            return persisted;
        }


        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The entity name is resolved as a type inside this page's namespace, and the OLAP
            // catalog and cube names come from that type's functional points.
            var catalogName = Type.GetType($"Beltaro.AppConfigManager.BV.QrcodePage.{entityName}").GetFunctionalPointOfType("OlapCatalogName");
            var cubeName = Type.GetType($"Beltaro.AppConfigManager.BV.QrcodePage.{entityName}").GetFunctionalPointOfType("CubeName");
            var connectionString = CacheAccessHelper.GetConnectionString(catalogName);
            // A cached value of the form "name=" plus the catalog name, such as "name=Sales" for
            // catalog "Sales", is resolved again through ConnectionManager.
            if (connectionString == $"name={catalogName}")
            {
                connectionString = ConnectionManager.GetConnectionString(catalogName);
            }
            OlapReader reader = new OlapReader();
            // Without a parent path the entity's top-level properties are read; with one, the
            // details under that path are read. Both results drop entries whose id is "Measures".
            if (string.IsNullOrEmpty(parentDataPath))
            {
                IEnumerable<BmMetaDataProperty> props = reader.GetOlapMetaDataProperty(connectionString, cubeName, entityName).OfType<BmMetaDataProperty>();
                return props.Where(x => x.id != "Measures").ToList();
            }
            else
            {
                IEnumerable<BmMetaDataProperty> props = reader.GetOlapMetaDataPropertyDetails(connectionString, cubeName, parentDataPath).OfType<BmMetaDataProperty>();
                return props.Where(x => x.id != "Measures").ToList();
            }
        }

        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the metadata list, which is empty for any entity name other than the
            // Qrcode full type name.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var meta = new List<BeltaroEntityReferenceInfo>();
            // Matches only the full type name of Qrcode; any other name returns an empty list.
            if (entityName.InList("Beltaro.AppConfigManager.BV.QrcodePage.Qrcode"))
                meta.Add(
                    new BeltaroEntityReferenceInfo
                    {
                        ClassName = "Qrcode",
                        NameSpace = "Beltaro.AppConfigManager.BV.QrcodePage",
                        HasQuickSearch = false,
                        ParentClassName = null,
                        DisplayName = "Qrcode",
                        ClearMethodName = "ClearQrcode", 
                        QueryMethodName = "GetPagedQrcode",
                        CountingMethodName = "GetQrcodeCounting",
                        EdmEntityName = Type.GetType("Beltaro.AppConfigManager.BV.QrcodePage.Qrcode").GetFunctionalPointOfType("EdmEntityName"), 
                        Properties = Type.GetType("Beltaro.AppConfigManager.BV.QrcodePage.Qrcode").GetFunctionalPoints(false, forceAll)
                    }
                );
            return meta;
        }

        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
			// Each result is a pair: a client-side name at index 0 and the text of the matching
			// embedded resource at index 1.
			if (erp)
			{
				return new string[2] { "AppConfigManager_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[2] { "AppConfigManager_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
        }

        [Ignore()]
        public string[] GetClientService(bool erp)
        {
			if (erp)
			{
				return new string[2] { "AppConfigManager_QrcodePageClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.QrcodePageClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new string[2] { "AppConfigManager_qrcodePageService", AssemblyHelper.ReadResourceContent("Beltaro.AppConfigManager.BV.ClientResources.qrcodePageService.res", Assembly.GetExecutingAssembly()) };
			}
        }

        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
			// Both branches return an empty array, so no client factory script is supplied for any
			// entity.
			if (erp)
			{
				return new string[0] {  }; 
			}
			else
			{
				return new string[0] {  };
			}
        }

        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
			// Both branches return an empty array for any entity name.
			if (erp)
			{
				return new string[0] {  }; 
			}
			else
			{
				return new string[0] {  };
			}
        }


        [Ignore()]
        public IEnumerable<Qrcode> ClearQrcode()
        {
            // Returns one default Qrcode whose IdQrcode is 0, used as a blank template.
            var result = new List<Qrcode>();
            result.Add(new Qrcode());
            return result;
        }

        [Ignore()]
        public IEnumerable<Qrcode> GetQrcode()
        {
            // Returns an empty list; no data source is read.
            IEnumerable<Qrcode> result = new List<Qrcode>();
            
            return result;
        }
                
        [Ignore()]
        public IEnumerable<Qrcode> GetQrcodeNoAssociations()
        {
            IEnumerable<Qrcode> result = new List<Qrcode>();
            
            return result;
        }

        private List<string> GetExcludedFilters()
        {
            List<string> result = new List<string>();
            
            return result;
        }

        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition under the GUID's string form so the ById
            // query methods can fetch it later.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }   
        
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }        

        [Query(HasSideEffects=false)]
        public IEnumerable<Qrcode> GetQrcodeByEntitySearchId(Guid entitySearchId)
        {
            // A missing entry, or one that is not a string, gives null, which the search method
            // treats as an empty filter list.
            var searchCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetQrcodeByEntitySearch(searchCache, "");
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<Qrcode> GetQrcodeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchCache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetQrcodeByEntitySearchNoAssociations(searchCache, "");
        }   
                     
        [Ignore()]
        public IEnumerable<Qrcode> GetQrcodeByExample(Qrcode entity)
        {
            // Builds the search model from the example entity's values and serializes it so it can
            // reuse the text-based search.
            List<EntitySearch> searchModel = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchModel);
            return GetQrcodeByEntitySearch(serialized, "");
        }

        [Ignore()]
        public IEnumerable<Qrcode> GetQrcodeByExampleNoAssociations(Qrcode entity)
        {
            List<EntitySearch> searchModel = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(searchModel);
            return GetQrcodeByEntitySearchNoAssociations(serialized, "");
        }

        [Ignore()]
        public Qrcode GetQrcodeByKey(int idQrcode)
        {
            // Builds a single filter "IdQrcode == idQrcode", serializes it and runs the
            // no-associations search; FirstOrDefault yields null when no row matches.
            List<EntitySearch> entitySearchExp = new List<EntitySearch>();
            EntitySearch entSearch = new EntitySearch("Qrcode");
            entSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdQrcode"));
            entSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idQrcode));
            entitySearchExp.Add(entSearch); 
          	string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchExp);
            return (from r in   GetQrcodeByEntitySearchNoAssociations(serialized, "") select r).FirstOrDefault();
        }
                                     
        [Ignore()]
        public IEnumerable<Qrcode> GetQrcodeByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
        {
            // Null or empty text means no filters; otherwise the text must deserialize to a
            // List<EntitySearch>. The result is an empty list whatever the filters.
            var searchModel = (serializedEntitySearch.IsNullOrEmpty())
                                            ? new List<EntitySearch>()
                                            : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Qrcode> result = new List<Qrcode>();
            return result;
        }

        [Ignore()]
        public IEnumerable<Qrcode> GetQrcodeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
        {
            // Same parsing as GetQrcodeByEntitySearch; the result is an empty list.
            var searchModel = (serializedEntitySearch.IsNullOrEmpty())
                                            ? new List<EntitySearch>()
                                            : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Qrcode> result = new List<Qrcode>();
            return result;
        }

        [Ignore()]
        public IEnumerable<Qrcode> GetPagedQrcode(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
        {
            // The skip and take arguments do not affect the result, which is an empty list.
            var searchModel = (serializedEntitySearch.IsNullOrEmpty())
                                            ? new List<EntitySearch>()
                                            : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Qrcode> result = new List<Qrcode>();
            return result;
        }

        [Ignore()]
        public int GetQrcodeCounting(string serializedEntitySearch)
        {
            // Returns 1 for any search text.
            return 1;
        }

        /// <summary>
        /// The Update, Insert and Delete attributes register these methods as the operations the
        /// base Submit calls for Qrcode entries of each kind.
        /// </summary>
        [Update()]
        public void UpdateQrcode(Qrcode entity)
        {
        }

        [Insert()]
        public void InsertQrcode(Qrcode entity)
        {
        }

        [Delete()]
        public void DeleteQrcode(Qrcode entity)
        { 
        }
	}
}
