/*
 * Exposes notas (MidNotaNfc) and their lotes (MidNotaLote) to clients through filtered, projected
 * queries, and applies client change sets to them inside a read-committed transaction. The query
 * methods deserialize an EntitySearch definition and turn it into an Entity SQL filter string with
 * parameters. They AND that filter with an economic-group filter and project MID_NOTA_NFC or
 * MID_CADASTRO rows into DTOs. Writes run Submit, then AdjustHierarchyForSaving, then base.Submit;
 * base.Submit calls PersistChangeSet, which opens the TransactionScope, and the
 * Insert/Update/Delete methods for each entry, after which Submit refreshes inserted keys,
 * optionally records key mappings and completes the scope. The IsSecure flag is shared by every
 * call on one instance, so once any explicit authorization passes, later calls on that instance
 * skip theirs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using Json = Newtonsoft.Json.JsonConvert;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;


using entMID6601  = Beltaro.MID6601.EDM;
using model       = Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO.MidNotaNfcRejDS
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidNotaNfcRejDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MidNotaNfcRejDSDomainServiceCustomAuthorization]
    public partial class MidNotaNfcRejDSDomainService : LinqToEntitiesDomainService<entMID6601.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Private Properties

        /// <summary>Determines if application codes will be managed or not.</summary>
        private Boolean _controlKeyMapping;
        /// <summary>
        /// Context supplied by a constructor or built on first use in CreateObjectContext; once
        /// set, every later call on this instance reuses it.
        /// </summary>
        private entMID6601.MID6601 dataContext;
        /// <summary>
        /// Handed to the extended context only when CreateObjectContext has to build one; the
        /// parameterless and headers-only constructors leave it as an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so base initialization and the replacement AuthorizationContext happen
        /// only on the first call, even though both SubmitData overloads call Initialize every
        /// time.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Set by Submit to the change set after hierarchy adjustment and handed out by
        /// GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created by PersistChangeSet while base.Submit runs, then read back by Submit, which
        /// completes it only on an error-free save and always disposes and clears it in its finally
        /// block.
        /// </summary>
        private TransactionScope transactionScope;
        #endregion        
        #region Public Properties
              /// <summary>Utilizado para definir se a service vai usar o método BeltaroAuthorization ou se ela já está segura.</summary>
        public bool IsSecure { get; set; }

        /// <summary>Armazena o cabeçalho da Request em ambientes ASPX</summary>
        public Dictionary<string, string> Headers { get; set; }                   

        #endregion
       
        #region Constructors

        /// <summary>
        /// Every constructor chains to the three-argument one; passing no context defers its
        /// creation to CreateObjectContext.
        /// </summary>
        public MidNotaNfcRejDSDomainService()
            : this("", null, null)
        {
        }

        public MidNotaNfcRejDSDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidNotaNfcRejDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public MidNotaNfcRejDSDomainService(entMID6601.MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores the arguments; no context and no authorization context exist until
        /// CreateObjectContext and Initialize run.
        /// </summary>
        public MidNotaNfcRejDSDomainService(string connectionString, entMID6601.MID6601 dataContext, Dictionary<string, string> headers)
            : base()
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;          
        }

        #endregion
        #region QueryCustomItemKeyMapping
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true, one entry per change-set entry;
        /// SaveEntities clears it before each save and returns this same list instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

	    #endregion
        
        #region Public Methods

        /// <summary>
        /// Submits the given entries as one change set with key mapping switched on and returns the
        /// temporary-to-real key pairs. An empty list returns null instead of an empty list, and
        /// mappings are added only when the save had no errors and ran inside a transaction scope.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing first keeps mappings from an earlier call out of the result, since the same
            // list instance is returned every time.
            _keyMappings.Clear();

            // Marcando flag para POS.
            _controlKeyMapping = true;

            // Submit reads _controlKeyMapping for every entry, so the flag has to be set before
            // this call and reset after it.
            Submit(new ChangeSet(changeSetEntries));

            // Desmarcando flag para POS.
            _controlKeyMapping = false;
            return _keyMappings;
        }        		
/// <summary>
/// Runs base initialization once per instance and then replaces AuthorizationContext with one whose
/// service provider wraps this service. The query and change methods below test
/// AuthorizationContext for null when they decide whether to authorize explicitly. The catch block
/// rethrows the exception unchanged.
/// </summary>
public override void Initialize(DomainServiceContext context)
        {
            try
            {
                if (!_isInitialized)
                {
                    base.Initialize(context);
                    this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidNotaNfcRejDSServiceProvider(this));
                    _isInitialized = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

              
        protected override entMID6601.MID6601 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                // CommandTimeout is set to int.MaxValue, the largest value the property accepts,
                // and the connection string and request headers go to the extended context.
                // Metadata is refreshed straight after creation; an injected context is returned
                // without either step.
                dataContext = new entMID6601.ExtendedMID6601(this.connectionString, this.Headers) { CommandTimeout = int.MaxValue };
                dataContext.RefreshMetadata();
            }
            return dataContext;
        }

        /// <summary>
        /// Returns the change set most recently given to Submit, after hierarchy adjustment, or
        /// null if nothing has been submitted yet.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Hands out the base ObjectContext, which the framework obtains through
        /// CreateObjectContext, so outside code works on the same context as this service.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public entMID6601.MID6601 GetEDM()
        {
            return base.ObjectContext;
        }

        /// <summary>
        /// Stages a change on the shared context without calling SaveChanges itself;
        /// SaveCustomChanges or a later submit has to persist it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one change into a single-entry change set with id 0, then initializes and submits
        /// it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetsArray = new ChangeSetEntry[1];
            // ChangeOperation is mapped to DomainOperation by enum name, so Enum.Parse throws if
            // an operation name has no DomainOperation member of the same name.
            changeSetsArray[0] = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            Initialize(context);
            this.Submit(new ChangeSet(changeSetsArray));
        }

        /// <summary>
        /// Builds one entry per change, using the list index as the entry id so ids stay unique
        /// within the set. An empty list returns before Initialize or Submit runs.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves whatever is staged on the context directly, outside Submit, so no TransactionScope
        /// is opened here and no keys are refreshed or mapped. AcceptAllChangesAfterSave resets the
        /// tracked entities to Unchanged after the save succeeds.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region DomainService OnEntitySubmit Virtual Methods

        /// <summary>
        /// Submit stops and returns false when this returns false; it returns true for every change
        /// set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called in Submit after validation and before base.Submit, outside the transaction scope.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Called after Submit's finally block, so it runs whether or not the scope was completed,
        /// but not when Submit threw.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope is opened, so any work added
        /// here joins that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Called only after an error-free save inside the scope, just before Complete.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            
        }

        /// <summary>
        /// Lets each top-level MidNotaNfc entry adjust itself and the change set. Only entries
        /// whose runtime type is exactly MidNotaNfc, not a subclass, and that carry no association
        /// maps are passed. If any adjustment reports a change, a new ChangeSet is built over the
        /// same entry collection; otherwise the original is returned.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changed = false;

            // MidNotaNfc;
            foreach (var detailEntry in changeSet.ChangeSetEntries.Where(e =>
                e.Entity is MidNotaNfc &&
                e.Entity.GetType().Name == "MidNotaNfc" &&
                e.Associations == null &&
                e.OriginalAssociations == null).ToList())
            {
                // The OR keeps changed true once any entry reports a change. ToList above takes a
                // snapshot of the matching entries, so changes the adjustment makes to
                // ChangeSetEntries do not disturb this loop.
                changed |= ((MidNotaNfc) detailEntry.Entity).AdjustHierarchyForSaving(detailEntry, changeSet);
            }

            if (changed)
            {
                return new ChangeSet(changeSet.ChangeSetEntries);
            }
            return changeSet;
        }

        /// <summary>
        /// Adjusts the hierarchy, validates, and runs base.Submit, which calls PersistChangeSet and
        /// the per-entity methods. Only when the set has no errors and a scope exists does Submit
        /// refresh keys, record mappings if enabled, and complete the scope. Otherwise, disposing
        /// the scope in finally rolls the transaction back. Any exception is rethrown as a
        /// DomainException carrying the original message and that exception's inner exception.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;
            try
            {
                // Both the local variable and the field take the adjusted set, so GetChangeSet
                // reports what was actually submitted.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // An early false still passes through the finally block, where transactionScope is
                // null because PersistChangeSet has not run.
                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);

			    result = base.Submit(changeSet);

                // transactionScope stays null when base.Submit never called PersistChangeSet, and
                // then nothing is refreshed, mapped or completed.
                if (changeSet.HasError == false && transactionScope != null)
                {
                    Object tempKey = default(Object);
                    Object realKey = default(Object);
                    String strKey = String.Empty;

                    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        #region PrepareKeyMapping
                        if (_controlKeyMapping)
                        {
                            // Reads the entity's first key property before RefreshKeys runs, so
                            // for an insert this is the key value the entry arrived with. First
                            // throws if the type has no key property, and only the first part of a
                            // composite key is mapped.
                            strKey = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempKey = changeSetEntry.Entity.GetPropertyValue(strKey);
                        }
                        #endregion

                        #region RefreshKeys
                        // Only entries that are Entity instances and inserts in this set call
                        // RefreshKeys; updates and deletes keep their key values untouched.
                        if ((changeSetEntry.Entity is Entity) && 
                            (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
                            ((Entity)changeSetEntry.Entity).RefreshKeys();
                        #endregion

                        #region SetKeyMappingAfterChanges
                        if (_controlKeyMapping)
                        {
                            // Read again after RefreshKeys. Example: an insert that arrives with
                            // key 0 and is refreshed to 57 yields TempValue 0 and RealValue 57,
                            // while an update keeps the same value in both.
                            realKey = changeSetEntry.Entity.GetPropertyValue(strKey);

                            // One mapping is added for every entry, whatever its operation, tagged
                            // with the entity's full type name.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realKey,
                                TempValue = tempKey
                            });
                        }
                        #endregion
                    }

                    OnTransactedChanges(changeSet);
                    // Complete marks the transaction to commit when the scope is disposed in
                    // finally; without it, disposal rolls back everything PersistChangeSet wrote.
                    transactionScope.Complete();
                }

            }
            catch (Exception exception)
            {
                throw new DomainException(exception.Message, exception.InnerException);
            }
            finally
            {
                // Disposing commits or rolls back depending on whether Complete ran, and nulling
                // the field keeps a later Submit on this instance from seeing a spent scope.
                if (transactionScope != null)
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Opens the read-committed scope that Submit later completes or disposes, then saves
        /// through the base implementation, so both the hook and the save run inside it.
        /// TransactionScopeOption.Required joins an ambient transaction if one already exists.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });

            OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion
        
        #region Métodos Query

	#region LookUp

	
        /// <summary>
        /// The Json and plain lookup entry points differ only in HasSideEffects, which lets the
        /// Json ones be called without a POST. Both pass empty arguments, so they return every
        /// MID_CADASTRO row the economic-group filter allows.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Pesquisa genérica para LookUps, a partir do Nome e Valor Nominal da propriedade desejada.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade a ser pesquisada</param>
        /// <param name="serializedPropertyValue">Valor nominal para a propriedade especificada por propertyName</param>
        /// <returns>Retorna uma lista com resultados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        
        /// <summary>
        /// Builds one EntitySearch, which defaults to an empty search over MID_CADASTRO, and can
        /// append a single property condition. It turns the search into a filter with parameters,
        /// ANDs in the economic-group filter and projects the linked CADASTRO rows into
        /// LookUpCadastroEmissor. The query is returned without being executed.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch() { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpCadastroEmissor";

            // A property condition is built only when both the name and the serialized value are
            // given; otherwise value stays null and no condition is added.
            object value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ?
                null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                // A Condition "&&" entry joins the new condition to any existing ones, keeping the
                // search a flat Field, Operator, Value sequence.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is compared with Like and anything else with ==. Example:
                // "12%" gives Like, while "123" or the number 123 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                    value != null && value is String && ((string)value).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string Filter = string.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchList;

            // With no expressions, Filter and Parameters stay empty, so only the economic-group
            // filter can narrow the query.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch); 
                
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpCadastroEmissor), true);
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref Filter, Parameters);
            }

            // The search's own EconomicGroups is passed in; a result of exactly "true" means no
            // group restriction applies.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
        
            // Example: a search filter F and a group filter G combine to "(F) And G"; an empty F
            // gives just G.
            if (economicGroupFilter != "true")
                Filter = (Filter.IsNullOrEmpty() ? string.Empty : ("(" + Filter + ") And ")) +  economicGroupFilter;

            // An empty filter becomes the literal "true", so Where always receives a predicate.
            if (Filter.IsNullOrEmpty())
                Filter = "true";

            // The let follows the CADASTRO navigation, so the lookup returns CnpjCpf and IdMidPfj
            // of the linked record rather than columns of MID_CADASTRO itself.
            var query = from entity in ObjectContext.MID_CADASTRO.Where(Filter, Parameters.ToArray())
                        let entityAl1 = entity.CADASTRO
                        select new LookUpCadastroEmissor()
                        {
                            CnpjCpf = entityAl1.CNPJ_CPF,
    
                            IdMidPfj = entityAl1.ID_MID_PFJ,
    
                        };

            return query;
        }
        #endregion

        #region Invokes

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        /// <summary>
        /// Serializes descriptions of MidNotaNfc and its child MidNotaLote, naming the clear,
        /// paged-query and counting methods a client calls for each. Both entries are added only
        /// when entityName is exactly the full MidNotaNfc type name; any other name yields an empty
        /// serialized list. Properties come from reflection over types found with Type.GetType,
        /// which returns null for a name it cannot resolve.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc" }))
                entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidNotaNfc", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcRejDS", ParentClassName = null, DisplayName = "MidNotaNfc", ClearMethodName = "ClearMidNotaNfc", QueryMethodName = "GetPagedMidNotaNfc", CountingMethodName = "GetMidNotaNfcCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc"), false) });
            // Asking for MidNotaNfc also returns MidNotaLote, with ParentClassName pointing back
            // to it, so the child's description comes along with the parent's.
            if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaNfc" }))
                entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidNotaLote", NameSpace = "Beltaro.MID6601.BO.MidNotaNfcRejDS", ParentClassName = "MidNotaNfc", DisplayName = "Lotes", ClearMethodName = "ClearMidNotaLote", QueryMethodName = "GetPagedMidNotaLote", CountingMethodName = "GetMidNotaLoteCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNfcRejDS.MidNotaLote"), false) });
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }

		[Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfc> ClearJsonMidNotaNfc()
        {
            return ClearMidNotaNfc();
        }

        /// <summary>
        /// Returns one blank MidNotaNfc whose MidNotaLoteList already holds one blank MidNotaLote,
        /// an empty template of the parent with one child.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfc> ClearMidNotaNfc()
        {
			List<MidNotaNfc> items = new List<MidNotaNfc>();
			items.Add(new MidNotaNfc());
			// Assigned as a List so the cast on the next line can add to it.
			items[0].MidNotaLoteList = new List<MidNotaLote>();
            ((List<MidNotaLote>)items[0].MidNotaLoteList).Add(new MidNotaLote());
			return items;
        }


		[Query(HasSideEffects = false)]
        public IEnumerable<MidNotaLote> ClearJsonMidNotaLote()
        {
            return ClearMidNotaLote();
        }

        /// <summary>
        /// Returns a one-item list holding a blank MidNotaLote.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaLote> ClearMidNotaLote()
        {
			return new List<MidNotaLote>() { new MidNotaLote() };
        }


        /// <summary>
        /// The Json query variants delegate unchanged and carry the same authorization attributes
        /// as their targets.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfc()
        {
            return GetMidNotaNfc();
        }

        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetJsonMidNotaLote()
        {
            return GetMidNotaLote();
        }


        
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcNoAssociations()
        {
            return GetMidNotaNfcNoAssociations();
        }
                
        /// <summary>
        /// Returns every MID_NOTA_NFC row the economic-group filter allows, projected into
        /// MidNotaNfc without lotes, and lets MidNotaNfc.OnSearching adjust the query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        public IQueryable<MidNotaNfc> GetMidNotaNfcNoAssociations()
        {
            
               if (IsSecure == false)
            {
               // The check runs unless IsSecure is already true or the framework is executing this
               // very operation, where the method's attributes apply. Commas on both sides make
               // the match exact: operation GetMidNotaNfcNoAssociations matches
               // ",GetMidNotaNfcNoAssociations,", but a name that is only part of an entry does
               // not. A denial throws DomainException; success sets IsSecure for the rest of this
               // instance's calls.
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			!",GetMidNotaNfcNoAssociations,GetJsonMidNotaNfcNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) 
                {
					var authResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }

              // No EconomicGroups argument is passed here, and the issuer's CADASTRO row supplies
              // CnpjCpf and IdMidPfj.
              var query = from entity0 in ObjectContext.MID_NOTA_NFC.Where(BeltaroAuthorizationSearch.GetEconomicGroupFilter(ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO"))
                          let entity0Al1 = entity0.CADASTRO_EMISSOR.CADASTRO
                          select new MidNotaNfc
                {
                    ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
    
                    ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
    
                    CnpjCpf = entity0Al1.CNPJ_CPF,
    
                    CodStatus = entity0.COD_STATUS,
    
                    DescrStatus = entity0.DESCR_STATUS,
    
                    IdMidPfj = entity0Al1.ID_MID_PFJ,
    
                    IdNota = entity0.ID_NOTA,
    
                    LxStatusNota = entity0.LX_STATUS_NOTA,
    
                    NfEmissao = entity0.NF_EMISSAO,
    
                    NfNumero = entity0.NF_NUMERO,
    
                    NfSerie = entity0.NF_SERIE,
    
                };
			// OnSearching receives the query by ref and may replace it; null is passed because
			// this method has no search definition.
			MidNotaNfc.OnSearching(ref query, true, null);
            
            return query;
        }

        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteNoAssociations()
        {
            return GetMidNotaLoteNoAssociations();
        }


        #endregion


        /// <summary>
        /// Caches a search definition under the GUID so the ...ByEntitySearchId queries need only
        /// the id; the 8 goes straight to AddWebCache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		/// <summary>
		/// A cached value that is not a string becomes null through the as cast before it reaches
		/// the search method.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

		[Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }



        
        /// <summary>
        /// Null or empty text becomes an empty search in GetMidNotaNfcByEntitySearchNoAssociations,
        /// which then returns every row the group filter allows.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Converts the example entity into an EntitySearch list and serializes it, so example
        /// searches go through the same string-based filter path. IgnoreAttribute keeps these
        /// methods out of the client-facing operations.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExample(MidNotaNfc entity)
        {
            List<EntitySearch> EntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
            return GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExample(MidNotaLote entity)
        {
            List<EntitySearch> EntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExampleNoAssociations(MidNotaNfc entity)
        {
            List<EntitySearch> EntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
            return GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExampleNoAssociations(MidNotaLote entity)
        {
            List<EntitySearch> EntitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearchList);
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }


        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Follows the lookup's filter pipeline over a list of searches. Null or empty text gives
        /// an empty list; ReplaceFieldToFilterDataKey maps fields for MidNotaNfc, and the filter
        /// and parameters are built. The group filter built from the first search is ANDed in, and
        /// the rows are projected and passed to OnSearching.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        [MidNotaNfcQueryCustomAuthorization]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            
               if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			!",GetMidNotaNfcByEntitySearchNoAssociations,GetJsonMidNotaNfcByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) 
                {
					var authResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }

            // An empty list is what lets an empty search return every row the group filter allows.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string Filter = string.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();

            List<EntitySearch> filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true);

			ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref Filter, Parameters);
            
            // Only the first search's EconomicGroups counts; an empty list passes an empty string.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");

            if (economicGroupFilter != "true")
                Filter = (Filter.IsNullOrEmpty() ? string.Empty : ("(" + Filter + ") And ")) +  economicGroupFilter;

            if (Filter.IsNullOrEmpty())
                Filter = "true";

            var query =
                from entity0 in ObjectContext.MID_NOTA_NFC.Where(Filter, Parameters.ToArray())
                let entity0Al1 = entity0.CADASTRO_EMISSOR.CADASTRO
                            select new MidNotaNfc()
                            {
                                ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
    
                                ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
    
                                CnpjCpf = entity0Al1.CNPJ_CPF,
    
                                CodStatus = entity0.COD_STATUS,
    
                                DescrStatus = entity0.DESCR_STATUS,
    
                                IdMidPfj = entity0Al1.ID_MID_PFJ,
    
                                IdNota = entity0.ID_NOTA,
    
                                LxStatusNota = entity0.LX_STATUS_NOTA,
    
                                NfEmissao = entity0.NF_EMISSAO,
    
                                NfNumero = entity0.NF_NUMERO,
    
                                NfSerie = entity0.NF_SERIE,
    
                            };

			// OnSearching is given entitySearch, the list that was passed to
			// ReplaceFieldToFilterDataKey, not that call's result.
			MidNotaNfc.OnSearching(ref query, true, entitySearch);
            return query;
        }

        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        

        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfc> GetJsonPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNfc(serializedEntitySearch, skip, take);
        }
        
        
        /// <summary>
        /// Same as the search above, but ordered by ID_NOTA before Skip and Take, because LINQ to
        /// Entities needs an ordered query to page. Example: skip 20, take 10 returns the 21st to
        /// 30th notas by ID_NOTA.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization]
        [MidNotaNfcQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfc> GetPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {
            
               if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			!",GetPagedMidNotaNfc,GetJsonPagedMidNotaNfc,".Contains("," + ServiceContext.Operation.Name + ",")) 
                {
					var authResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                
			string Filter = string.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();

            List<EntitySearch> filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true);

			ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref Filter, Parameters);
            
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");

            if (economicGroupFilter != "true")
                Filter = (Filter.IsNullOrEmpty() ? string.Empty : ("(" + Filter + ") And ")) +  economicGroupFilter;

            if (Filter.IsNullOrEmpty())
                Filter = "true";

            var query =
                (from entity0 in ObjectContext.MID_NOTA_NFC.Where(Filter, Parameters.ToArray())
                 let entity0Al1 = entity0.CADASTRO_EMISSOR.CADASTRO
                         orderby entity0.ID_NOTA
                            select new MidNotaNfc()
                            {
                                ChaveAcessoMid = entity0.CHAVE_ACESSO_MID,
    
                                ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
    
                                CnpjCpf = entity0Al1.CNPJ_CPF,
    
                                CodStatus = entity0.COD_STATUS,
    
                                DescrStatus = entity0.DESCR_STATUS,
    
                                IdMidPfj = entity0Al1.ID_MID_PFJ,
    
                                IdNota = entity0.ID_NOTA,
    
                                LxStatusNota = entity0.LX_STATUS_NOTA,
    
                                NfEmissao = entity0.NF_EMISSAO,
    
                                NfNumero = entity0.NF_NUMERO,
    
                                NfSerie = entity0.NF_SERIE,
    
                            }).Skip(skip).Take(take);

			// OnSearching receives the already paged query, so anything it composes onto the query
			// applies after Skip and Take.
			MidNotaNfc.OnSearching(ref query, true, entitySearch);
            return query;
        }
        
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaLote(serializedEntitySearch, skip, take);
        }

		/// <summary>
		/// Builds the same filter as the search methods and counts matching MID_NOTA_NFC rows,
		/// executing at once because Count is not deferred. OnSearching is not applied here, so the
		/// count reflects only the search and group filters.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[MidNotaNfcQueryCustomAuthorization]
		[MidNotaNfcQueryCustomAuthorizationAuto]
        public int GetMidNotaNfcCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? 
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string Filter = string.Empty;
            List<ObjectParameter> Parameters = new List<ObjectParameter>();

            List<EntitySearch> filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true);

            ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref Filter, Parameters);

            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");

            if (economicGroupFilter != "true")
                Filter = (Filter.IsNullOrEmpty() ? string.Empty : ("(" + Filter + ") And ")) +  economicGroupFilter;

            if (Filter.IsNullOrEmpty())
                Filter = "true";

            var query = (from entity in ObjectContext.MID_NOTA_NFC.Where(Filter, Parameters.ToArray())
                         let entityAl1 = entity.CADASTRO_EMISSOR.CADASTRO
                         select 1).Count();
            return query;
        }


        /// <summary>
        /// Invoked by the framework for each Update entry during base.Submit. After authorization
        /// it stages the change on the shared context with no original entity; the base
        /// PersistChangeSet saves it inside the transaction.
        /// </summary>
        [MidNotaNfcUpdateCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [MidNotaNfcUpdateCustomAuthorization]
        public void UpdateMidNotaNfc(MidNotaNfc entity)
        {
            if (IsSecure == false)
            {
               // Unlike the query methods, this is a plain name comparison, so only a direct
               // UpdateMidNotaNfc operation skips the explicit check.
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			ServiceContext.Operation.Name != "UpdateMidNotaNfc") 
                {
					var authResult = new MidNotaNfcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
        		
			entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update);

        }
        /// <summary>
        /// Same authorization pattern as UpdateMidNotaNfc, staging an insert.
        /// </summary>
        [MidNotaNfcInsertCustomAuthorization]
        [MidNotaNfcInsertCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertMidNotaNfc(MidNotaNfc entity)
        {
            if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			ServiceContext.Operation.Name != "InsertMidNotaNfc") 
                {
					var authResult = new MidNotaNfcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
        		
			entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert);

        }
        /// <summary>
        /// Same authorization pattern as UpdateMidNotaNfc, staging a delete.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]

        [MidNotaNfcDeleteCustomAuthorization]
        [MidNotaNfcDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaNfc(MidNotaNfc entity)
        {
            if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			ServiceContext.Operation.Name != "DeleteMidNotaNfc") 
                {
					var authResult = new MidNotaNfcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
        		
			entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Same pattern for lotes, with the parent MidNotaNfc passed to ApplyChanges along with the
        /// lote.
        /// </summary>
        [MidNotaLoteUpdateCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [MidNotaLoteUpdateCustomAuthorization]
        public void UpdateMidNotaLote(MidNotaLote entity)
        {
            if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			ServiceContext.Operation.Name != "UpdateMidNotaLote") 
                {
					var authResult = new MidNotaLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }
        		
			// A lote change is skipped when its parent nota is deleted in the same change set; it
			// is applied when there is no parent, no change set, or any other parent operation.
			if (entity.MidNotaNfc.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaNfc) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
				entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, entity.MidNotaNfc);

        }
        [MidNotaLoteInsertCustomAuthorization]
        [MidNotaLoteInsertCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertMidNotaLote(MidNotaLote entity)
        {
            if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			ServiceContext.Operation.Name != "InsertMidNotaLote") 
                {
					var authResult = new MidNotaLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }

            // The same parent check applies: an insert under a nota deleted in this set is
            // skipped.
            if (entity.MidNotaNfc.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaNfc) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
				entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, entity.MidNotaNfc);

        }
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]

        [MidNotaLoteDeleteCustomAuthorization]
        [MidNotaLoteDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaLote(MidNotaLote entity)
        {
            if (IsSecure == false)
            {
               if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
               			ServiceContext.Operation.Name != "DeleteMidNotaLote") 
                {
					var authResult = new MidNotaLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    
                    IsSecure = true;
                }
            }

            // Example: a change set that deletes a nota and one of its lotes stages only the nota
            // delete here.
            if (entity.MidNotaNfc.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidNotaNfc) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
				entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, entity.MidNotaNfc);

        }

        /// <summary>
        /// Metodo responsavel fazer a verificacao do acesso de usuarios
        /// </summary>
        /// <param name="webApi">Chave da webApi solicitante</param>
        /// <returns>Status do Acesso</returns>
		[Invoke(HasSideEffects = true)]
        public Boolean VerificaAcessoUsuario(string webApi)
        {
            Dictionary<string, string> headers;

            try
            {
                headers = new Dictionary<string, string>();
                // Copies only the five identity headers, matched in any letter case by
                // upper-casing the key, so no other request header reaches the validation.
                foreach (KeyValuePair<string, string> header in ServiceHelper.GetHttpHeaders())
                {
                    if (header.Key.ToUpper() == "CURRENTUSER" || header.Key.ToUpper() == "CURRENTCOMPANY" ||
                        header.Key.ToUpper() == "AUTHORIZATIONTOKEN" || header.Key.ToUpper() == "ACCESSGROUP" || header.Key.ToUpper() == "APPLICATION")
                        headers.Add(header.Key, header.Value);
                }

                // Its return value is ignored; the result depends only on whether this call or
                // reading the headers throws, and any exception becomes false.
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, webApi, headers, false);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

		/// <summary>
		/// Cancels the nota's lotes that are still processing or waiting and are older than 24
		/// hours, then sets the nota to PROCESSO_INCOMPLETO through MidNotaNfcRules. A matching
		/// lote newer than 24 hours stops the loop and leads to an exception, after earlier lotes
		/// in the loop have already been cancelled.
		/// </summary>
		[Invoke(HasSideEffects=true)]
        public bool AtualizaStatus(int idNota)
        { 
            // The domain values are converted to byte so they compare with LxStatusLote.
            byte statusProc = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.EM_PROCESSAMENTO.Value);
            byte statusAguardProc = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

            using (Beltaro.MID6601.BO.Classes.MidNotaLoteRules notaLoteRules = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
            {
                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote notaLoteNFCBL = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote();
                // Only IdNotaLote and DataLote of the matching lotes are kept, and ToList runs the
                // query once before the loop.
                var notasLote = notaLoteRules.GetNotasLoteAux(true)
                    .Where(f => f.IdNota == idNota &&
                        (f.LxStatusLote == statusProc ||
                        f.LxStatusLote == statusAguardProc)).Select(f => new { f.IdNotaLote, f.DataLote }).ToList();

                bool notaEmProcess = false;

                if (!notasLote.IsNullOrEmpty() && notasLote.Count() > 0)
                {
                    foreach (var nota in notasLote)
                    {
                        // Example: run at 10:00, a lote dated 09:00 the previous day is past the
                        // window and is cancelled, while one dated 11:00 the previous day stops
                        // the loop.
                        if (nota.DataLote > DateTime.Now.AddHours(-24))
                        {
                            notaEmProcess = true;
                            break;
                        }

                        // One MidNotaLote object is reused for every update, with only IdNotaLote
                        // and LxStatusLote set before each static UpdateNotaLote call.
                        notaLoteNFCBL.IdNotaLote = nota.IdNotaLote;
                        notaLoteNFCBL.LxStatusLote = byte.Parse(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);

                        using (var rulesNotaLote = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
                            Beltaro.MID6601.BO.Classes.MidNotaLoteRules.UpdateNotaLote(notaLoteNFCBL, true);
                    }

                    // When this throws, the nota's own status is left unchanged.
                    if (notaEmProcess)
                        throw new Exception("Opção inválida. Existem lotes aguardando processamento a menos de 24 Horas");
                }

                String erroReturn = "";
                // Reached only when no recent lote was found; AtualizaStatus fills erroReturn by
                // reference, but only its boolean result goes back to the caller.
                using (var NotaMidBL = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules(true))
                {
                    bool retorno = NotaMidBL.AtualizaStatus(
                        idNota, Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO.Value, ref erroReturn);
                    return retorno;
                }
            }
        }        
			
		#endregion
    }	   
}
