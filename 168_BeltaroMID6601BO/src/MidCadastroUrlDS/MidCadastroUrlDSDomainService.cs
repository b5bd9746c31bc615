/*
 * Serves MidUrl, MidCadastroUrl and LookUpMidCadastro through a domain service over the MID6601
 * object context. Reads turn serialized EntitySearch definitions into Entity SQL filter strings
 * with parameters; lookups also restrict rows to the economic groups the user may see. Writes go
 * through Submit, which adjusts the hierarchy and lets the base class call the Insert, Update and
 * Delete methods and PersistChangeSet, which opens a ReadCommitted TransactionScope. Submit then
 * refreshes inserted keys, records key mappings and completes the scope, which it always disposes.
 * Each operation runs its automatic authorization check at most once per instance, tracked by
 * IsSecure.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    #region Area de Namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.Web;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.Linq;

    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Resources.Localization;
    using Beltaro.MID6601.EDM;
    using Beltaro.Business.Tools;
    using OBJ = Beltaro.Tools.ObjectExtension;
    
    

    #endregion Area de Namespaces

    // BELTARO ABSTRACTLAYER_BEGIN
    [DomainIdentifier("ProcessorOverviewMidCadastroUrlDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
    // BELTARO ABSTRACTLAYER_END
    [MidCadastroUrlDSDomainServiceCustomAuthorization] 
    public partial class MidCadastroUrlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Area de properties

        /// <summary>
        /// True only while SaveEntities runs its Submit; it tells Submit to record a
        /// temporary-to-real key pair for every entry into _keyMappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        
        /// <summary>
        /// Either supplied by a constructor or created on first use in CreateObjectContext; once
        /// set, it is reused for the life of this service.
        /// </summary>
        private MID6601 dataContext;
        private string connectionString;
        /// <summary>
        /// Guards Initialize so base initialization and the custom authorization context are set up
        /// only once, even though every SubmitData call runs Initialize.
        /// </summary>
        private bool _isInitialized = false;
		/// <summary>
		/// Holds the change set Submit is working on, after hierarchy adjustment, for GetChangeSet;
		/// it is null until the first Submit.
		/// </summary>
		private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet, then completed, disposed and reset to null by Submit; it is
        /// non-null only between those two points.
        /// </summary>
        private TransactionScope transactionScope;

        /// <summary>
        /// Once an operation passes its automatic authorization check this becomes true, and every
        /// later operation on this instance skips its own check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedMID6601 only when the context is created here, so headers changed
        /// after the context exists do not reach it.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        #endregion Area de properties

        #region Construtores

        /// <summary>
        /// An empty connection string and no context mean CreateObjectContext builds
        /// ExtendedMID6601 from the empty string on first use.
        /// </summary>
        public MidCadastroUrlDSDomainService()
            : this("", null, null)
        {
            
        }

        public MidCadastroUrlDSDomainService(String connectionString)
            : this(connectionString, null, null)
        {
        }

        public MidCadastroUrlDSDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// With a supplied context, CreateObjectContext returns it as is, so the command timeout
        /// and metadata refresh set there are not applied.
        /// </summary>
        public MidCadastroUrlDSDomainService(MID6601 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
            
        }

        /// <summary>
        /// Only stores the arguments; no context is created until the base class asks for one.
        /// </summary>
        public MidCadastroUrlDSDomainService(String connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion Construtores

        #region Area de Procedures

        #region SaveEntities

        /// <summary>
        /// Reused across SaveEntities calls: it is cleared at the start of each call and the same
        /// list object is returned, so a caller still holding an earlier result sees it emptied by
        /// the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        [System.ServiceModel.DomainServices.Server.Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and nothing is
            // submitted; a null list throws when Count is read.
            if (changeSetEntries.Count == 0)
                return null;

            _keyMappings.Clear();
            // The flag is raised only around this Submit, so ordinary submissions do not collect
            // mappings.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Mappings are recorded only when Submit reached its commit path, meaning no
            // change-set errors and an open transaction scope; otherwise the returned list is
            // empty.
            return _keyMappings;
        }

        #endregion

        public override void Initialize(DomainServiceContext context)
        {
            // Returns early on repeat calls, so the base context and the AuthorizationContext set
            // by the first call are kept.
            if (_isInitialized)
                return; // base initialize should only execute once

            base.Initialize(context);
            // Attach a custom authorization context
            this.AuthorizationContext = new AuthorizationContext(new MidCadastroUrlDSServiceProvider(this));
                        
            // Set only after both steps succeed, so if base initialization throws, a later call
            // can try again.
            _isInitialized = true;
        }

        protected override MID6601 CreateObjectContext()
        {
            // Creates the context only once; later calls return the same instance.
            if (this.dataContext == null)
            {                
                dataContext = new ExtendedMID6601(connectionString, this.Headers);
                // int.MaxValue as CommandTimeout removes any practical time limit on store
                // commands issued by this context.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return dataContext;
        }
        [System.ServiceModel.DomainServices.Server.Ignore]
        public ChangeSet GetChangeSet()
        { 
            // Returns null until Submit has run; after that it is the adjusted set of the latest
            // submission.
            return currentChangeSet;
        }

        #region Custom methods

        /// <summary>
        /// expoe o dataContext, pois o nome do metodo CreateObjectContext esta autogerado dentro do DomainService
        /// </summary>
        /// <returns></returns>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public MID6601 GetEDM()
        {
            // The base ObjectContext property gets its instance from CreateObjectContext, so this
            // returns the same cached MID6601.
            return this.ObjectContext;
        }

        /// <summary>
        /// Salva uma entidade em uma operação customizada sem commitar
        /// </summary>
        /// <param name="changedEntity">Entidade atual, ou entidade alvo da operação (Apenas no caso de Insert Delete ou Update)</param>
        /// <param name="originalEntity">Entidade original (Apenas no caso de Update)</param>
        /// <param name="operation">Operação (Insert, Update ou Delete)</param>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Changes are applied to the context but not saved; SaveCustomChanges, or a later save
            // on the same context, writes them.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Enum.Parse converts the ChangeOperation to a DomainOperation by name, so
            // ChangeOperation.Update becomes DomainOperation.Update. A name with no
            // DomainOperation counterpart throws ArgumentException.
            var ChangeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))};
            // Initialize must run before Submit so the service and authorization contexts exist;
            // repeat calls return at once.
            this.Initialize(context);
            Submit(new ChangeSet(ChangeSetEntries));            
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list submits nothing.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> ChangeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry gets its position as its id, so ids run from 0 to n-1 and stay
                // distinct within the change set.
                ChangeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            this.Initialize(context);
            Submit(new ChangeSet(ChangeSetEntries));
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public void SaveCustomChanges()
        {
            // Saves straight through the object context and accepts all changes. This bypasses
            // Submit, so neither this class's TransactionScope nor the audit hooks take part.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }
        #endregion

        #region Metodos de auditoria

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit returns false before anything is saved when this returns false; as written,
            // every change set passes.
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

            // Runs inside the open transaction, before Complete. Entries are split by entity type
            // and passed to the static OnTransactedContextChanges of MidUrl and MidCadastroUrl. An
            // exception there reaches Submit's catch, so the scope is disposed without Complete
            // and the save is rolled back.
            MidUrl.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => (e.Entity as MidUrl) != null).ToArray());
            MidCadastroUrl.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => (e.Entity as MidCadastroUrl) != null).ToArray());
        }
        #endregion

        #region Custom adjust hierarchy saving

        /// <summary>
        /// Realiza os ajustes hierarquicos dos registros que serão persistidos,
        /// podendo alterar o conjunto de atividades (newChangeSet) entre esses registros que serão atualizados
        /// </summary>
        /// <param name="changeSet">Conjunto de atividades</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool hierarchyChanged = false;

            // Picks entries whose entity is exactly MidUrl, matched by type name so subclasses are
            // left out, and which carry neither current nor original association maps.
            List<ChangeSetEntry> listHierarchicalEntity = changeSet.ChangeSetEntries.Where(e => e.Entity as MidUrl != null && e.Entity.GetType().Name == "MidUrl" && e.Associations == null && e.OriginalAssociations == null).ToList();

            foreach (var cse in listHierarchicalEntity)
            {
                // Each selected MidUrl may alter the change set's entries and reports whether it
                // did.
                if (((MidUrl)cse.Entity).AdjustHierarchyForSaving(cse, changeSet))
                    hierarchyChanged = true;
            }

            // A new ChangeSet is built from the possibly altered entries only when some entity
            // reported a change; otherwise the original object is returned.
            if (hierarchyChanged)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        #endregion

        /// <summary>
        /// Overriden Submit in order to add auditory to the submit
        /// </summary>
        /// <param name="changeSet"></param>
        /// <returns></returns>
		public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {                
                // Retorna o changeset no escopo do Dataservicecontext;
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false answer from the validation hook returns false at once; the finally block
                // still runs but finds no scope to dispose.
                if (!OnValidatingChanges(changeSet))
                    return false;

                // This hook runs before the base submit, so no operation method has been called
                // yet.
                OnSavingChanges(changeSet);

                // The base submit authorizes and validates the set, calls the Insert, Update and
                // Delete methods below, and calls PersistChangeSet, which opens the transaction
                // scope.
                result = base.Submit(changeSet);

                // Key refresh, mappings and commit happen only when the set has no errors and a
                // scope exists. If PersistChangeSet was never reached, the scope is null and
                // nothing is committed.
                if (!changeSet.HasError && !OBJ.IsNull(transactionScope))
                {
                    object realValue = null, tempValue = null;
                    string keyName = string.Empty;

                    foreach (var ce in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property reported for the entity's type is
                            // mapped, even for a type whose key has more than one part.
                            keyName = ce.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys, so this is the temporary key the client
                            // sent.
                            tempValue = ce.Entity.GetPropertyValue(keyName);
                        }

                        // Inserted entities reload their keys, so values generated by the store
                        // replace the temporary ones.
                        if (ce.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(ce.Entity) == ChangeOperation.Insert)
                            ((Beltaro.Data.Entity)(object)ce.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after the refresh. For an inserted row sent with key -1 and
                            // given 42 by the store, the mapping holds TempValue -1 and RealValue
                            // 42. Updates and deletes are not refreshed, so both values match.
                            realValue = ce.Entity.GetPropertyValue(keyName);

                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = ce.Entity.GetType().FullName,
                                RealValue = realValue,
                                TempValue = tempValue
                            });
                        }

                    }

                    OnTransactedChanges(changeSet);

                    // Marks the scope complete; the commit itself happens when the scope is
                    // disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a DomainException carrying the message and the inner
                // exception of the caught exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal always runs, and disposing a scope that was not completed rolls the
                // transaction back. The field is reset so the next submit starts without a scope.
                if (!OBJ.IsNull(transactionScope))
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the scope is disposed, on both successful and failed submissions, but not
            // after an exception or a false validation result.
            OnSavedChanges(changeSet);

            return result;
        }

        protected override bool PersistChangeSet()
        {
            // Opens an ambient transaction (Required, ReadCommitted) before the base class saves,
            // so the context's SaveChanges enlists in it; Submit later completes or abandons it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions()
            {
                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
            });
            // The hook receives the base class's current ChangeSet, the set that Submit passed on.
            OnTransactingChanges(this.ChangeSet);
			bool result = base.PersistChangeSet();
            return result;
        }

        #endregion

        #region LookUp Methods

        #region LookUp.GetJson

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidCadastro> GetAllJsonLookUpMidCadastro()
        {
            // Variants marked HasSideEffects false let the client send the query as a GET;
            // variants marked true are sent as a POST. All of them delegate to the three-argument
            // query.
            return this.GetLookUpMidCadastro("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidCadastro> GetAllLookUpMidCadastro()
        {
            return this.GetLookUpMidCadastro("", "", "");
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidCadastro> GetLookUpMidCadastroByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidCadastro("", "", serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMidCadastro> GetJsonLookUpMidCadastro(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidCadastro(propertyName, serializedPropertyValue, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidCadastro> GetLookUpMidCadastro(string propertyName, string serializedPropertyValue , string serializedEntitySearch)
        {
            // An empty search string gives a fresh EntitySearch that names the MID_CADASTRO entity
            // set; otherwise the client's definition is deserialized.
            EntitySearch entityFilter = OBJ.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The entity name is always set to LookUpMidCadastro, whatever the client sent, so
            // field names are resolved against that type.
            entityFilter.EntityName = "LookUpMidCadastro";
            // Monta um filtro padrão a partir dos parametros propertyName e serializedPropertyValue
            object propertyValueFilter = OBJ.IsNullOrEmpty(propertyName) || OBJ.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A property filter is added only when propertyName is given and the value
            // deserializes to something non-empty.
            if (!OBJ.IsNullOrEmpty(propertyValueFilter))
            {
                // When expressions already exist, an && condition joins them to the new one.
                if (entityFilter.Expressions.Count > 0)
                    entityFilter.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entityFilter.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string that contains % is matched with Like and any other value with ==; for
                // example, "abc%" gives Like and the number 5 gives ==.
                entityFilter.Expressions.Add(new EntitySearchExpression("Operator", (propertyValueFilter is String) && ((String)propertyValueFilter).Contains('%') ? "Like" : "=="));
                entityFilter.Expressions.Add(new EntitySearchExpression("Value", propertyValueFilter));
            }

            // Faz o filtro dos valores
            string filterExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Writes the Entity SQL filter text into filterExpression, using the alias it and
            // collecting parameters in parameterList; this runs only when at least one expression
            // exists.
            if (entityFilter.Expressions.Count > 0)
                ObjectContext.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entityFilter }, typeof(LookUpMidCadastro), true), ref filterExpression, parameterList, String.Empty, "it", 0);


            // Filtra os grupos empresariais que o usuário tem acesso
            string filterMenu = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entityFilter != null ? entityFilter.EconomicGroups : "");
            // The economic-group filter is "true" when it sets no limit. Otherwise it is ANDed
            // with any search filter, giving "(search filter) And group filter".
            if (filterMenu != "true")
                filterExpression = (OBJ.IsNullOrEmpty(filterExpression) ? string.Empty : "(" + filterExpression + ") And ") + filterMenu;



            // An empty filter becomes "true" because the string-based Where needs a predicate.
            if (OBJ.IsNullOrEmpty(filterExpression))
                filterExpression = "true";
            // This Where overload takes Entity SQL text, and the parameters fill the placeholders
            // built above.
            var entitySet = this.ObjectContext.MID_CADASTRO.Where(filterExpression, parameterList.ToArray());
                        
            // Projects each MID_CADASTRO row and its related CADASTRO row into a
            // LookUpMidCadastro; the query stays composable until it is enumerated.
            return from entity in entitySet
                   let entityAl1 = entity.CADASTRO
                   select new LookUpMidCadastro
                   {
                       CnpjCpf = entityAl1.CNPJ_CPF,
                       IdCadastro = entity.ID_CADASTRO,
                       NomeFantasiaApelido = entityAl1.NOME_FANTASIA_APELIDO
                   };
        }
        #endregion

        #endregion

        #region Métodos para criação da pesquisa dinamica

        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Collects the reference descriptions that the dynamic search uses to find the query,
            // count and clear methods for the requested entity.
            List<BeltaroEntityReferenceInfo> beltaroReferenceEntitiesList = new List<BeltaroEntityReferenceInfo>();

            // Both blocks test the same name, so a request for MidUrl returns two entries: the
            // MidUrl root, and MidCadastroUrl with ParentClassName MidUrl. Any other name yields
            // an empty serialized list.
            if (entityName.InList(
                  "Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl"
                  )
                )
                beltaroReferenceEntitiesList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidUrl",
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroUrlDS",
                    ParentClassName = null,
                    DisplayName = "MidUrl",
                    ClearMethodName = "ClearMidUrl",
                    QueryMethodName = "GetPagedMidUrl",
                    CountingMethodName = "GetMidUrlCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl"), false),
                });

            if (entityName.InList(
                  "Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl"
                  )
                )
                beltaroReferenceEntitiesList.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "MidCadastroUrl",
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroUrlDS",
                    ParentClassName = "MidUrl",
                    DisplayName = "Terdceiros Vinculados",
                    ClearMethodName = "ClearMidCadastroUrl",
                    QueryMethodName = "GetPagedMidCadastroUrl",
                    CountingMethodName = "GetMidCadastroUrlCounting",
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidCadastroUrlDS.MidCadastroUrl"), false),
                });

            // The list is returned as a string made by SerializationManager, not as objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroReferenceEntitiesList);
        }

        #endregion

        #region Clear methods

        #region MidUrl

        [Query(HasSideEffects = false)]
        public IEnumerable<MidUrl> ClearJsonMidUrl()
        {
            return ClearMidUrl();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidUrl> ClearMidUrl()
        {
            // Returns a template of one empty MidUrl holding one empty MidCadastroUrl, so a client
            // receives the full shape of both types.
            List<MidUrl> list = new List<MidUrl>();
            list.Add(new MidUrl());
            list[0].MidCadastroUrlList = new List<MidCadastroUrl>() { new MidCadastroUrl() };

            return list;
        }
        #endregion

        #region MidCadastroUrl

        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastroUrl> ClearJsonMidCadastroUrl()
        {
            return ClearMidCadastroUrl();
        }

        [Query(HasSideEffects = true)]
        public IEnumerable<MidCadastroUrl> ClearMidCadastroUrl()
        {
            // A template with one empty MidCadastroUrl and nothing attached.
            List<MidCadastroUrl> list = new List<MidCadastroUrl>();
            list.Add(new MidCadastroUrl());
            
            return list;
        }
        #endregion

        #endregion

        #region Methods

        #region MidUrl

		#region GetAlls

        [Query(HasSideEffects=false)]
        [MidUrlQueryCustomAuthorization]
        [MidUrlQueryCustomAuthorizationAuto]
        public IQueryable<MidUrl> GetJsonMidUrl()
        {
            // A wrapper with HasSideEffects false and the same authorization attributes,
            // delegating to GetMidUrl.
            return this.GetMidUrl();
        }

        [Query(HasSideEffects=false)] 
        [MidCadastroUrlQueryCustomAuthorization]
        [MidCadastroUrlQueryCustomAuthorizationAuto]        
        public IQueryable<MidCadastroUrl> GetJsonMidCadastroUrl()
        {
            return this.GetMidCadastroUrl();
        }
		#endregion

		#region GetAlls No Associations

        [Query(HasSideEffects=false)]
        [MidUrlQueryCustomAuthorizationAuto]
        [MidUrlQueryCustomAuthorization]
        public IQueryable<MidUrl> GetJsonMidUrlNoAssociations()
        {
            return this.GetMidUrlNoAssociations();
        }

        /// <summary>
        /// Busca MID_URL
        /// </summary>
        /// <returns></returns>
        [Query(HasSideEffects=true)]
        [MidUrlQueryCustomAuthorization]
        [MidUrlQueryCustomAuthorizationAuto]        
        public IQueryable<MidUrl> GetMidUrlNoAssociations()
        {
            if (!IsSecure)
            {
                // The automatic check is skipped only when an authorization context exists and the
                // framework is running this very operation, whose attributes already apply. Names
                // are wrapped in commas so one name cannot match part of another. Reached from an
                // operation with any other name, the check runs.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidUrlNoAssociations,GetJsonMidUrlNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) )
                {
                    var result = new MidUrlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    // Set only after an explicit check passes; when the check is skipped because
                    // the operation names match, IsSecure stays false.
                    IsSecure = true;
                }
            }

            // Projects every MID_URL row with no filter and no children; the query is not run
            // until enumerated, so clients can add filters and paging to it.
            var entitySet = this.ObjectContext.MID_URL.Select(entity0 => new MidUrl
            {
                IdUrl = entity0.ID_URL,
                IndicaPde = entity0.INDICA_PDE,
                ServidorAtual = entity0.SERVIDOR_ATUAL,
                TipoProcessamentoUrl = entity0.TIPO_PROCESSAMENTO_URL,
                TipoServidor = entity0.TIPO_SERVIDOR,
                Url = entity0.URL
            });

			return entitySet; 
        }
		#endregion

        #region GetAlls No Associations with sideffects

        /// <summary>
        /// Busca MID_CADASTRO_URL
        /// </summary>
        [Query(HasSideEffects = false)] 
        [MidCadastroUrlQueryCustomAuthorizationAuto]        
        [MidCadastroUrlQueryCustomAuthorization]   
        public IQueryable<MidCadastroUrl> GetJsonMidCadastroUrlNoAssociations()
        {
            return this.GetMidCadastroUrlNoAssociations();
        }
        #endregion

        #endregion

        #region GetByEntitySearch

        #region MidUrl

        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition under the Guid's string form, so later
            // queries can refer to it by id; the third argument is passed through as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached definition, so later lookups by this id find no entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidUrl> GetMidUrlByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is cast with as, so a missing entry or one that is not a string
            // becomes null and is passed on as null.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidUrlByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetMidCadastroUrlByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidCadastroUrlByEntitySearch(serializedEntitySearch);
        }



        [Query(HasSideEffects = true)]
        public IQueryable<MidUrl> GetMidUrlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // For the NoAssociations query a null definition becomes an empty search and then the
            // filter "true", so an unknown id returns all rows rather than none.
            return this.GetMidUrlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetMidCadastroUrlByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidCadastroUrlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MidUrl> GetMidUrlByExample(MidUrl entity)
        {
            // Turns the example object into a search definition and serializes it. The
            // string-based query then deserializes it again.
            List<EntitySearch> entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return GetMidUrlByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MidCadastroUrl> GetMidCadastroUrlByExample(MidCadastroUrl entity)
        {
            List<EntitySearch> entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return GetMidCadastroUrlByEntitySearch(serializedEntitySearch);
        }



        [Ignore]
        public IEnumerable<MidUrl> GetMidUrlByExampleNoAssociations(MidUrl entity)
        {
            List<EntitySearch> entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return GetMidUrlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<MidCadastroUrl> GetMidCadastroUrlByExampleNoAssociations(MidCadastroUrl entity)
        {
            List<EntitySearch> entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);

            return GetMidCadastroUrlByEntitySearchNoAssociations(serializedEntitySearch);
        }


        [Query(HasSideEffects = false)]
        [MidUrlQueryCustomAuthorizationAuto]
        [MidUrlQueryCustomAuthorization]
        public IQueryable<MidUrl> GetJsonMidUrlByEntitySearch(string serializedEntitySearch)
        {
            return GetMidUrlByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)] 
        [MidCadastroUrlQueryCustomAuthorizationAuto]        
        [MidCadastroUrlQueryCustomAuthorization]        
        public IQueryable<MidCadastroUrl> GetJsonMidCadastroUrlByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidCadastroUrlByEntitySearch(serializedEntitySearch);
        }


        [Query(HasSideEffects = false)]
        [MidUrlQueryCustomAuthorizationAuto]
        [MidUrlQueryCustomAuthorization]
        public IQueryable<MidUrl> GetJsonMidUrlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidUrlByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        [Query(HasSideEffects = true)]
        [MidUrlQueryCustomAuthorization]
        [MidUrlQueryCustomAuthorizationAuto]
        public IQueryable<MidUrl> GetMidUrlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidUrlByEntitySearchNoAssociations,GetJsonMidUrlByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) )
                {
                    AuthorizationResult result = new MidUrlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Null or empty input means no search criteria.
            var entitySearchDefinition = OBJ.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();

            // Converts the definition's field names into the filter data keys of MidUrl before the
            // Entity SQL is built.
            var entitySearchDefinitionConvertido = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchDefinition, typeof(MidUrl), true);
            
            // Fills filterExpression and parameterList; with no criteria the expression is left
            // empty.
            ObjectContext.GetEntityQueryExpression(entitySearchDefinitionConvertido, ref filterExpression, parameterList, String.Empty, "it", 0);

            if (OBJ.IsNullOrEmpty(filterExpression))
                filterExpression = "true";

            // Filters MID_URL with the built Entity SQL; the projection that follows leaves
            // children unloaded.
            var entitySet = this.ObjectContext.MID_URL.Where(filterExpression, parameterList.ToArray());

            var resultSet = entitySet.Select(entity0 => new MidUrl
            {
                IdUrl = entity0.ID_URL,
                IndicaPde = entity0.INDICA_PDE,
                ServidorAtual = entity0.SERVIDOR_ATUAL,
                TipoProcessamentoUrl = entity0.TIPO_PROCESSAMENTO_URL,
                TipoServidor = entity0.TIPO_SERVIDOR,
                Url = entity0.URL
            });

			return resultSet; 
        }
        #endregion

        #region MidCadastroUrl

        [Query(HasSideEffects = false)] 
        [MidCadastroUrlQueryCustomAuthorizationAuto]        
        [MidCadastroUrlQueryCustomAuthorization]           
        public IQueryable<MidCadastroUrl> GetJsonMidCadastroUrlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidCadastroUrlByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #endregion

        #region GetPaged

        #region MidUrl

        [Query(HasSideEffects=false)]
        [MidUrlQueryCustomAuthorizationAuto] 
        [MidUrlQueryCustomAuthorization]
        public IQueryable<MidUrl> GetJsonPagedMidUrl(string serializedEntitySearch, int skip, int take)
        {
            // Wrapper for GetPagedMidUrl that passes the same arguments through.
            return GetPagedMidUrl(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [MidUrlQueryCustomAuthorization]
        [MidUrlQueryCustomAuthorizationAuto]
        public IQueryable<MidUrl> GetPagedMidUrl(string serializedEntitySearch, int skip, int take)
        {   
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedMidUrl,GetJsonPagedMidUrl,".Contains("," + this.ServiceContext.Operation.Name + ","))) )
                {
                    AuthorizationResult result = new MidUrlQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            var entitySearchDefinition = OBJ.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            

            

            var entitySearchDefinitionConvertido = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchDefinition, typeof(MidUrl), true);
            
            ObjectContext.GetEntityQueryExpression(entitySearchDefinitionConvertido, ref filterExpression, parameterList, String.Empty, "it", 0);

            if (OBJ.IsNullOrEmpty(filterExpression))
                filterExpression = "true";

            // Ordering by ID_URL gives Skip and Take a stable sequence, and LINQ to Entities
            // requires an order before Skip. With skip 20 and take 10, the result is the 21st to
            // 30th rows by ID_URL.
            var entitySet = this.ObjectContext.MID_URL.Where(filterExpression, parameterList.ToArray()).OrderBy(entity0 =>entity0.ID_URL);

            var resultSet = entitySet.Select(entity0 => new MidUrl
            {
                IdUrl = entity0.ID_URL,
                IndicaPde = entity0.INDICA_PDE,
                ServidorAtual = entity0.SERVIDOR_ATUAL,
                TipoProcessamentoUrl = entity0.TIPO_PROCESSAMENTO_URL,
                TipoServidor = entity0.TIPO_SERVIDOR,
                Url = entity0.URL
            }).Skip(skip).Take(take)
			; 

			return resultSet;
        }
        #endregion

        #region MidCadastroUrl

        [Query(HasSideEffects = false)] 
        [MidCadastroUrlQueryCustomAuthorizationAuto]
        [MidCadastroUrlQueryCustomAuthorization] 
        public IQueryable<MidCadastroUrl> GetJsonPagedMidCadastroUrl(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidCadastroUrl(serializedEntitySearch, skip, take);
        }
        #endregion

        #endregion

        #region GetCounting

        #region MidUrl

        [InvokeAttribute(HasSideEffects = true)]
        [MidUrlQueryCustomAuthorization]
        [MidUrlQueryCustomAuthorizationAuto]
        public int GetMidUrlCounting(string serializedEntitySearch)
        {
            // Builds the filter the same way as GetPagedMidUrl, so the count matches the rows the
            // paged query can return.
            var entitySearchDefinition = OBJ.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            

            var entitySearchDefinitionConvertido = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchDefinition, typeof(MidUrl), true);
            
            ObjectContext.GetEntityQueryExpression(entitySearchDefinitionConvertido, ref filterExpression, parameterList, String.Empty, "it", 0);

            if (OBJ.IsNullOrEmpty(filterExpression))
                filterExpression = "true";

            var entitySet = this.ObjectContext.MID_URL.Where(filterExpression, parameterList.ToArray());
            
            // Counts the filtered rows without materializing them; with no criteria it counts
            // every MID_URL row.
            return entitySet.Select(entity => 1).Count();
        }

        #endregion

        #endregion

        #region Update

        #region MidUrl

        /// <summary>
        /// Processa Solicitacao Update para MidUrl
        /// </summary>		
        [Update]
        [MidUrlUpdateCustomAuthorization]
        [MidUrlUpdateCustomAuthorizationAuto]        
        public void UpdateMidUrl(MidUrl entity)
        {
            if (!IsSecure)
            {
                // Write operations compare the operation name exactly instead of searching a comma
                // list, because each has a single name.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidUrl")) )
                {
                    AuthorizationResult result = new MidUrlUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Applies the entity as an Update with no original and no parent; the store write
            // happens later, when PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        #endregion

        #region MidCadastroUrl

        /// <summary>
        /// Processa Solicitacao Update para MidCadastroUrl
        /// </summary>		
        [Update] 
        [MidCadastroUrlUpdateCustomAuthorizationAuto]
        [MidCadastroUrlUpdateCustomAuthorization]
        public void UpdateMidCadastroUrl(MidCadastroUrl entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "UpdateMidCadastroUrl")) )
                {
                    AuthorizationResult result = new MidCadastroUrlUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The child's change is not applied when its MidUrl is marked for Delete in the
            // current change set. Otherwise, including when there is no parent or no change set,
            // the change is applied with the parent passed along.
            if ( (entity.MidUrl == null) || (this.ChangeSet == null) || ((this.ChangeSet.GetChangeOperation(entity.MidUrl) != ChangeOperation.Delete)) ) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.MidUrl);
        }
        #endregion

        #endregion

        #region Insert

        #region MidUrl

        /// <summary>
        /// Processa Solicitacao Insert para MidUrl
        /// </summary>		
        [Insert]
        [MidUrlInsertCustomAuthorizationAuto]        
        [MidUrlInsertCustomAuthorization]
        public void InsertMidUrl(MidUrl entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidUrl")))
                {
                    AuthorizationResult result = new MidUrlInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

			
			// Marks the entity for insert in the context; after saving, Submit replaces its key
			// through RefreshKeys.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        #endregion	

        #region MidCadastroUrl

        /// <summary>
        /// Processa Solicitacao Insert para MidCadastroUrl
        /// </summary>		
        [Insert] 
        [MidCadastroUrlInsertCustomAuthorizationAuto]        
        [MidCadastroUrlInsertCustomAuthorization]
        public void InsertMidCadastroUrl(MidCadastroUrl entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "InsertMidCadastroUrl")))
                {
                    AuthorizationResult result = new MidCadastroUrlInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Same parent rule as the update: nothing is applied when the parent MidUrl is being
            // deleted in this change set.
            if ( (entity.MidUrl == null) || (this.ChangeSet == null) || ((this.ChangeSet.GetChangeOperation(entity.MidUrl) != ChangeOperation.Delete)) ) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.MidUrl);
        }
        #endregion

        #endregion

        #region Delete

        #region MidUrl

        /// <summary>
        /// Processa Solicitacao Delete para MidUrl
        /// </summary>		
        [Delete] 
        [MidUrlDeleteCustomAuthorizationAuto]        
        [MidUrlDeleteCustomAuthorization]
        public void DeleteMidUrl(MidUrl entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidUrl")))
                {
                    AuthorizationResult result = new MidUrlDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Marks the entity as deleted; the delete is sent to the store when PersistChangeSet
            // saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #region MidCadastroUrl

        /// <summary>
        /// Processa Solicitacao Delete para MidCadastroUrl
        /// </summary>		
        [Delete] 
        [MidCadastroUrlDeleteCustomAuthorizationAuto]
        [MidCadastroUrlDeleteCustomAuthorization]
        public void DeleteMidCadastroUrl(MidCadastroUrl entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "DeleteMidCadastroUrl")))
                {
                    AuthorizationResult result = new MidCadastroUrlDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);

                    IsSecure = true;
                }
            }

            // When a parent and its child are both marked Delete, only the parent's delete is
            // applied here, and the child's is skipped.
            if ( (entity.MidUrl == null) || (this.ChangeSet == null) || ((this.ChangeSet.GetChangeOperation(entity.MidUrl) != ChangeOperation.Delete)) ) entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.MidUrl);
        }
        #endregion
        #endregion

        #endregion
    }
}
#pragma warning restore 1591
