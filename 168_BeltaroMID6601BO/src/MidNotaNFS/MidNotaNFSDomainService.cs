/*
 * Exposes the MID6601 entity model as a RIA domain service. It offers lookup queries over
 * MID_CADASTRO and MID_NOTA, metadata and search-cache helpers for MidNotaNfs, and insert, update
 * and delete handlers that apply entities to the shared object context. Writes go through Submit,
 * which calls base.Submit. Persistence then reaches the overridden PersistChangeSet, which opens a
 * ReadCommitted TransactionScope held in a field; Submit completes that scope only when the change
 * set has no errors and disposes it in finally. Initialize installs an AuthorizationContext over
 * MidNotaNFSServiceProvider once per instance. SaveEntities switches Submit into a mode that pairs
 * pre-insert keys with the keys generated on insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Contem métodos para manipular os dados das entidades mapeadas no EDM ( Entity Data Model ) utilizando o recurso de Domain Services do SilverLight RIA ( Rich Internet Application ).
    /// Permite ser adicionado os métodos desejados na classe de controle MidNotaNFSDomainService.cs.
    /// </summary>

    [EnableClientAccess()]
    [MidNotaNFSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewMidNotaNFSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class MidNotaNFSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        #region Construtores

        /// <summary>
        /// Passes an empty connection string and no context or headers, so CreateObjectContext
        /// later builds an ExtendedMID6601 from those empty values.
        /// </summary>
        public MidNotaNFSDomainService() : this("")
        {
        }
        
        public MidNotaNFSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        public MidNotaNFSDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
        
        public MidNotaNFSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Every constructor ends here. A non-null dataContext is reused as is by
        /// CreateObjectContext, so its timeout and metadata setup are left to the caller.
        /// </summary>
        public MidNotaNFSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion 

        #region Atributos

        /// <summary>
        /// True only while SaveEntities runs its Submit; it makes Submit read key values before and
        /// after key refresh and record them as mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Submit fills this in key-mapping mode and SaveEntities returns it. The same instance is
        /// cleared at the start of each SaveEntities call, so a list returned earlier changes with
        /// the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		private MID6601 dataContext;

		private string connectionString;

        /// <summary>
        /// Lets Initialize run its body once per instance, even though each SubmitData call invokes
        /// Initialize again.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Holds the change set most recently passed through Submit, after
        /// AdjustHierarchyForSaving; it stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// PersistChangeSet sets this and Submit's finally block disposes and clears it. It stays
        /// null when Submit stops before persistence, for example when OnValidatingChanges returns
        /// false.
        /// </summary>
        private TransactionScope transactionScope { get; set; }

        public Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// When true, the Insert, Update and Delete handlers skip their inline authorization. Each
        /// handler sets it after one successful check, so later handler calls on the same instance
        /// are not rechecked.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }

        /// <summary>
        /// Permite que vários changesetentries sejam salvos em apenas uma chamada de método.
        /// </summary>
        /// <param name="changeSetEntries"></param>
        /// <returns></returns>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null rather than an empty mapping list, and Submit is not
            // called.
            if (changeSetEntries.Count == 0) return null;
            _keyMappings.Clear();
            // Enables the key-pairing branch in Submit. For an inserted entity whose key reads -1
            // before RefreshKeys and 42 after, the mapping gets TempValue -1 and RealValue 42.
            _controlKeyMapping = true;
            Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            // Mappings are added only when Submit reaches its transaction branch, which needs no
            // errors in the change set and an open transaction scope.
            return _keyMappings;
        }
        
        public override void Initialize(DomainServiceContext context)
        {
            // Later calls do nothing, so the AuthorizationContext and base initialization from the
            // first call are kept.
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The provider hands out association and composition authorization providers to
                // the framework when it asks for them.
                this.AuthorizationContext = new AuthorizationContext(new MidNotaNFSServiceProvider(this));

                this._isInitialized = true;
            }
        }

		protected override MID6601 CreateObjectContext()
		{
            // The context is built once and then shared by every query and save on this instance.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedMID6601(connectionString, Headers);
                // int.MaxValue seconds means database commands are in practice never timed out by
                // the context.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
		}

        #region Repository Access

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns null before any Submit; afterwards it returns the last submitted set,
            // including during the On... hooks that Submit calls.
            return this.currentChangeSet;
        }
        
        [Ignore]
        public MID6601 GetEDM()
        {
            // ObjectContext comes from CreateObjectContext, so this is the same dataContext that
            // the queries and saves use.
            return this.ObjectContext;
        }
        
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity directly to the context without Submit or its transaction; the
            // change reaches the database only when SaveCustomChanges or another SaveChanges runs.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name through Enum.Parse, so both
            // enums must share names; a name with no match throws ArgumentException. The single
            // entry gets id 0.
            ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must come before Submit so the service has its context and authorization;
            // after the first call it is a no-op.
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0) return;
            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow list positions: 0, 1, 2, and so on.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            this.Initialize(context);
            this.Submit(new ChangeSet(entries));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // AcceptAllChangesAfterSave returns saved entities to the Unchanged state. This save
            // runs outside the TransactionScope that Submit manages.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }


        #endregion

        /// <summary>
        /// Returning false here makes Submit return false before base.Submit, so nothing is saved
        /// and OnSavedChanges is not called.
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
        /// Returns the set unchanged; Submit stores its result as currentChangeSet and uses it for
        /// every later step.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
                                  
		public override bool Submit(ChangeSet changeSet)
		{
            bool submitReturn = false;

            try
            {
                // Storing the adjusted set before the hooks run lets GetChangeSet see the set that
                // is actually being saved.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
                {
                    // The finally block still runs, but transactionScope is normally null here
                    // because PersistChangeSet has not been reached.
                    return false;
                }
                this.OnSavingChanges(changeSet);
                // base.Submit authorizes, validates and runs PersistChangeSet, which opens the
                // transaction scope used below.
                submitReturn = base.Submit(changeSet);

                // Keys are refreshed and the scope is completed only when the set has no errors
                // and a scope exists. Otherwise finally disposes the scope without completing it,
                // so the transaction rolls back.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    object id = null;
                    object oldId = null;
                    string[] keyProperties;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used. A type with no key properties
                            // makes First throw InvalidOperationException, which the catch block
                            // wraps.
                            keyProperties = item.Entity.GetType().GetKeyProperties().ToArray();
                            keyProperty = keyProperties.First<string>();
                            // The key is read before RefreshKeys, so for inserts it holds the
                            // value the client sent.
                            oldId = item.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Beltaro.Data.Entity instances get database-generated keys
                        // refreshed.
                        if (item.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(item.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)item.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys, so for an inserted entity this is the
                            // refreshed key. For updates and deletes, RefreshKeys is not called
                            // between the two reads.
                            id = item.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping { EntityTypeName = item.Entity.GetType().FullName, RealValue = id, TempValue = oldId });
                        }
                    }
                    this.OnTransactedChanges(changeSet);
                    // Marks the transaction to commit when the scope is disposed in finally.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from Complete or from the handlers' own
                // DomainException, is rethrown as a new DomainException. It keeps ex.Message but
                // takes ex.InnerException, not ex, as its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits a completed scope and rolls back an uncompleted one. Clearing
                // the field lets the next Submit on this instance start without a scope.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            
            // Reached only when nothing threw and validation passed; it runs after the transaction
            // has been committed or rolled back.
            this.OnSavedChanges(changeSet);
            return submitReturn;
		}

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, in which case Complete in
            // Submit only votes and the outer transaction decides the commit. The scope is kept in
            // a field so Submit can complete it after refreshing keys.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // this.ChangeSet is the base class's set being persisted, the same one Submit passed
            // to base.Submit.
            OnTransactingChanges(this.ChangeSet);
            bool hasChanges = base.PersistChangeSet();
            return hasChanges;
        }

        #endregion

        #region Métodos e queries de suporte para Campos do Tipo Lookup


        /// <summary>
        /// Query que retorna os registros da entidade LookUpCadastroEmissor como string json.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_CADASTRO.</returns>
        ///
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
        {
            // Same result as GetAllLookUpCadastroEmissor; the two differ only in the
            // HasSideEffects flag of their Query attribute.
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpCadastroEmissor.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_CADASTRO.</returns>
        ///
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpCadastroEmissor.
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada com os critérios da pesquisa</param>
        /// <returns>Resultado da pesquisa feita na entidade MID_CADASTRO.</returns>
        ///
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpCadastroEmissor como string json.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_CADASTRO.</returns>
        ///
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpCadastroEmissor.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_CADASTRO.</returns>
        ///
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without serialized criteria it starts a search on MID_CADASTRO with no expressions;
            // otherwise the client's search is deserialized.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The entity name is always overwritten, so ReplaceFieldToFilterDataKey below works
            // against LookUpCadastroEmissor fields.
            entitySearch.EntityName = "LookUpCadastroEmissor";
            // A property filter applies only when both the name and the serialized value are
            // non-empty.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    // Joins the new condition to the existing expressions with &&, so the property
                    // filter narrows the client's search.
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing %, such as "ABC%", gives Like; any other value, such
                // as 42 or "ABC", gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var entityFilterChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpCadastroEmissor), true);
                // Builds an Entity SQL where clause over the alias "it" and fills objectParameters
                // with the values it references.
                ObjectContextExtensions.GetEntityQueryExpression(entityFilterChanged, ref whereClause, objectParameters, "", "it", 0);
            }

            // Restricts rows by the economic group column it.TBC_GRUPO_ECONOMICO of MID_CADASTRO;
            // a result of "true" means no restriction applies.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (economicGroupFilter != "true")
            {
                // For example, a where clause "it.X == @p0" with filter F becomes "(it.X == @p0)
                // And F"; an empty where clause becomes just F.
                whereClause = (whereClause.IsNullOrEmpty() ? string.Empty : "(" + whereClause + ") And ") + economicGroupFilter;
            }

            if (whereClause.IsNullOrEmpty())
            {
                // "true" selects every row when neither the search nor the group filter added a
                // condition.
                whereClause = "true";
            }



            // The string overload of Where takes Entity SQL and the parameters built above;
            // nothing runs until the query is enumerated.
            var queryableMID_CADASTRO = this.ObjectContext.MID_CADASTRO.Where(whereClause, objectParameters.ToArray());

            // Projects only ID_CADASTRO into IdCadastro. The deferred IQueryable lets the
            // framework add sorting and paging before execution.
            var queryResult = queryableMID_CADASTRO.Select(entity => new LookUpCadastroEmissor()
            {
                IdCadastro = entity.ID_CADASTRO
            });

            return queryResult;
        }


        #endregion
        #region Métodos e queries de suporte para Campos do Tipo Lookup

        /// <summary>
        /// Query que retorna os registros da entidade LookUpMnota como string json.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_NOTA.</returns>
        ///
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetAllJsonLookUpMnota()
        {
            // Same result as GetAllLookUpMnota; the two differ only in the HasSideEffects flag of
            // their Query attribute.
            return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpMnota.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_NOTA.</returns>
        ///
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpMnota> GetAllLookUpMnota()
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpMnota.
        /// </summary>
        /// <param name="serializedEntitySearch">String serializada com os critérios da pesquisa</param>
        /// <returns>Resultado da pesquisa feita na entidade MID_NOTA.</returns>
        ///
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpMnota> GetLookUpMnotaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMnota(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpMnota como string json.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_NOTA.</returns>
        ///
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMnota> GetJsonLookUpMnota(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMnota(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Query que retorna os registros da entidade LookUpMnota.
        /// </summary>
        /// <returns>Resultado da pesquisa feita na entidade MID_NOTA.</returns>
        ///
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMnota> GetLookUpMnota(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Builds the search the same way as the MID_CADASTRO lookup, starting from MID_NOTA
            // when no criteria are sent.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_NOTA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMnota";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value switches the operator to Like, as in the MID_CADASTRO
                // lookup.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereClause = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);
                var entityFilterChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMnota), true);
                ObjectContextExtensions.GetEntityQueryExpression(entityFilterChanged, ref whereClause, objectParameters, "", "it", 0);
            }

            // The economic group is reached through the navigation
            // it.MNOTA_NFC_LISTA.TBC_GRUPO_ECONOMICO, so notes are filtered by the group of their
            // related list row.
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA", "it.MNOTA_NFC_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            if (economicGroupFilter != "true")
            {
                whereClause = (whereClause.IsNullOrEmpty() ? string.Empty : "(" + whereClause + ") And ") + economicGroupFilter;
            }

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }



            var queryableMID_NOTA = this.ObjectContext.MID_NOTA.Where(whereClause, objectParameters.ToArray());

            // Only ID_NOTA is projected into IdNota; the query stays deferred.
            var queryResult = queryableMID_NOTA.Select(entity => new LookUpMnota()
            {
                IdNota = entity.ID_NOTA
            });

            return queryResult;
        }


        #endregion

        #region "Métodos mid custom"

        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Any entityName other than the MidNotaNfs full name gives a serialized empty list.
            List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

            if (StringExtension.InList(entityName, "Beltaro.MID6601.BO.MidNotaNFS.MidNotaNfs"))
            {
                // Tells the client which method names to call for clearing, paged querying and
                // counting MidNotaNfs. The property list comes from GetFunctionalPoints on the
                // type resolved by name.
                entities.Add(new BeltaroEntityReferenceInfo { ClassName = "MidNotaNfs", NameSpace = "Beltaro.MID6601.BO.MidNotaNFS", ParentClassName = null, DisplayName = "MidNotaNfs", ClearMethodName = "ClearMidNotaNfs", QueryMethodName = "GetPagedMidNotaNfs", CountingMethodName = "GetMidNotaNfsCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidNotaNFS.MidNotaNfs"), false) });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
        }


        [Query(HasSideEffects = false)]
        public IEnumerable<MidNotaNfs> ClearJsonMidNotaNfs()
        {
            return ClearMidNotaNfs();
        }
        [Query(HasSideEffects = true)]
        public IEnumerable<MidNotaNfs> ClearMidNotaNfs()
        {
            // Returns one new MidNotaNfs with default values, which gives the client a blank
            // entity.
            return new List<MidNotaNfs> { new MidNotaNfs() };
        }
        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfs()
        {
            return GetMidNotaNfs();
        }
        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        [MidNotaNfsQueryCustomAuthorization]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfsNoAssociations()
        {
            return GetMidNotaNfsNoAssociations();
        }

        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition under the GUID's string form so later queries can pass
            // only the id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the cache entry is missing or not a string, and that
            // null is passed on as the search.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetMidNotaNfsByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetMidNotaNfsByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfs> GetMidNotaNfsByExample(MidNotaNfs entity)
        {
            // Turns the example entity's values into search filters, serializes them as a list of
            // EntitySearch, and reuses the string-based search.
            var entityFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters);
            return GetMidNotaNfsByEntitySearch(entitySearch);
        }
        
        [Ignore]
        public IEnumerable<MidNotaNfs> GetMidNotaNfsByExampleNoAssociations(MidNotaNfs entity)
        {
            // Same as the associations variant, but it ends in the no-associations search.
            var entityFilters = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilters);
            return GetMidNotaNfsByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfsByEntitySearch(string serializedEntitySearch)
        {
            return GetMidNotaNfsByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetJsonMidNotaNfsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetMidNotaNfsByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetJsonPagedMidNotaNfs(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedMidNotaNfs(serializedEntitySearch, skip, take);
        }

        [Update]
        [MidNotaNfsUpdateCustomAuthorization]
        [MidNotaNfsUpdateCustomAuthorizationAuto]
        public void UpdateMidNotaNfs(MidNotaNfs entity)
        {
            // Skipped once IsSecure is true. The inline check below runs only when the current
            // service operation is not UpdateMidNotaNfs or the context pieces are missing, as when
            // the handler is reached from another operation.
            if (!this.IsSecure)
            {
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateMidNotaNfs"))
                {
                    // Runs the Auto attribute's Authorize directly; any result other than Allowed
                    // throws a DomainException with that result's message.
                    AuthorizationResult authorizationResult = new MidNotaNfsUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Later handler calls on this instance skip the check.
                    this.IsSecure = true;
                }
            }
            // No original entity is passed, so ApplyChanges has only the current values to apply
            // as an update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        [Insert]
        [MidNotaNfsInsertCustomAuthorization]
        [MidNotaNfsInsertCustomAuthorizationAuto]
        public void InsertMidNotaNfs(MidNotaNfs entity)
        {
            if (!this.IsSecure)
            {
                // Same check as UpdateMidNotaNfs, keyed to the InsertMidNotaNfs operation name and
                // the Insert Auto attribute.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertMidNotaNfs"))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfsInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Inserted entities get their generated keys through RefreshKeys in Submit after
            // base.Submit succeeds.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        [Delete]
        [MidNotaNfsDeleteCustomAuthorization]
        [MidNotaNfsDeleteCustomAuthorizationAuto]
        public void DeleteMidNotaNfs(MidNotaNfs entity)
        {
            if (!this.IsSecure)
            {
                // Same check as the other handlers, keyed to DeleteMidNotaNfs and the Delete Auto
                // attribute.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteMidNotaNfs"))
                {
                    AuthorizationResult authorizationResult = new MidNotaNfsDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion


    }
}
