/*
 * Exposes MidProdutoUf through a RIA Services domain service over the MID6601 Entity Framework
 * context, with query, insert, update and delete operations, plus lookup queries over
 * GEO_UNIDADE_FEDERACAO and MID_PRODUTO. Writes arrive from the framework, SaveEntities or
 * SubmitData, and all go through the overridden Submit: AdjustHierarchyForSaving,
 * OnValidatingChanges and OnSavingChanges run first, then base.Submit. The framework's call to
 * PersistChangeSet opens a ReadCommitted TransactionScope, kept in a field, and runs
 * OnTransactingChanges before saving. Back in Submit, inserted keys are refreshed and optionally
 * recorded as DataKeyMapping pairs, and the scope is completed and disposed before OnSavedChanges.
 * The lookup queries turn a property/value pair or a serialized EntitySearch into an Entity SQL
 * condition and project the rows into lookup types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Linq;
using ChangeSet = System.ServiceModel.DomainServices.Server.ChangeSet;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidProdutoUfDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProdutoUfDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMidProdutoUfDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [MidProdutoUfDSDomainServiceCustomAuthorization]
    public partial class MidProdutoUfDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Propriedades / Fields / Construtores

        //Determines if is a SaveEntities to control the entity keys in specifics scenaries if need.
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Context passed in by a constructor, or created by CreateObjectContext on first use;
        /// either way the same instance serves every later call on this service.
        /// </summary>
        private MID6601 dataContext = null;
        /// <summary>
        /// Passed to ExtendedMID6601 only when no context was supplied.
        /// </summary>
        private string connectionString = null;
        /// <summary>
        /// Keeps Initialize from running its body more than once, because SubmitData calls
        /// Initialize on every call.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set by Submit to the change set after AdjustHierarchyForSaving, so GetChangeSet and code
        /// called during the save can read it. It stays null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        
        //Returns in the method -SaveEntities
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
        /// <summary>
        /// When true, the Insert, Update and Delete methods skip their own authorization check.
        /// Those methods set it to true after one check succeeds, so later calls on this instance
        /// are not checked again.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to ExtendedMID6601 together with the connection string when the context is
        /// created here.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Created in PersistChangeSet and completed or disposed in Submit. A non-null value after
        /// base.Submit is how Submit knows the persist step actually ran.
        /// </summary>
        private TransactionScope transactionScope = null;

        /// <summary>
        /// Every shorter constructor chains to the three-argument one, passing empty or null for
        /// whatever it does not take.
        /// </summary>
        public MidProdutoUfDSDomainService() : this("", null, null) { }
        public MidProdutoUfDSDomainService(String connectionString) : this(connectionString, null, null) { }
        public MidProdutoUfDSDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public MidProdutoUfDSDomainService(MID6601 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Only stores the arguments. The context, if null here, is built lazily in
        /// CreateObjectContext.
        /// </summary>
        public MidProdutoUfDSDomainService(string connectionString, MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;
        }

        #endregion

        #region Operação para salvar uma grid de informações vinda do cliente

        /// <summary>
        /// Saves the entities.
        /// </summary>
        /// <param name="changeSetEntries">The change set entries.</param>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // An empty list returns null, not an empty mapping list, and submits nothing.
            if (changeSetEntries.Count == 0)
                return null;

            // The returned list is this field itself, so a caller's reference is cleared by the
            // next SaveEntities call on the same instance.
            _keyMappings.Clear();
            // Turns on key-pair recording in Submit only for the length of this submit. Submits
            // coming from the framework or from SubmitData leave the flag false.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one entry per change set entry when the submit reached a transaction and had
            // no errors; otherwise it stays empty.
            return _keyMappings;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Initializes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void Initialize(DomainServiceContext context)
        {

            // The check makes repeated calls, such as one per SubmitData, harmless: the base
            // context and the AuthorizationContext are set up on the first call only.
            if (!_isInitialized)
            {
                base.Initialize(context);

                // The service provider wraps this instance, so authorization attributes can reach
                // the service through the AuthorizationContext.
                AuthorizationContext = new AuthorizationContext(new MidProdutoUfDSServiceProvider(this));
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Creates the object context.
        /// </summary>
        protected override MID6601 CreateObjectContext()
        {
            // A context injected through the constructor is reused as is, keeping its own
            // settings. Only a context built here gets the timeout and metadata refresh.
            if (dataContext == null)
            {
                dataContext = new ExtendedMID6601(connectionString, Headers);
                // CommandTimeout is in seconds; int.MaxValue lets long commands run without a
                // practical timeout.
                dataContext.CommandTimeout = int.MaxValue;   
                dataContext.RefreshMetadata();
            }           
            return dataContext;
        }

        #endregion

        #region Methods for App

        /// <summary>
        /// Returns the change set stored by the last Submit, or null if none has run on this
        /// instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        /// <summary>
        /// Exposes the base ObjectContext, which the base class obtains through
        /// CreateObjectContext.
        /// </summary>
        [Ignore]
        public MID6601 GetEDM()
        {
            return ObjectContext;
        }

        /// <summary>
        /// Insere e Atualiza entidades (quando necessário) que não são adicionadas a ChangeSet antes da submissão da ChangeSet pelo SubmitData
        /// </summary>
        /// <param name="changedEntity">ChangedEntity</param>
        /// <param name="originalEntity">OriginalEntity</param>
        /// <param name="operation">Operation</param>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Attaches the entity's changes to the shared context without putting them in a change
            // set. They are written by the next SaveChanges, whether from base persist or from
            // SaveCustomChanges.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Submits one entity as a change set with a single entry whose id is 0.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by name, for example
            // ChangeOperation.Update becomes "Update" and then DomainOperation.Update. Enum.Parse
            // throws if the name has no match.
            ChangeSetEntry[] changes = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };

            // Initialize runs before Submit so that the base service context and
            // AuthorizationContext exist. After the first call it does nothing.
            Initialize(context);
            Submit(new ChangeSet(changes));
            
        }

        /// <summary>
        /// Batch form of SubmitData. An empty list returns before Initialize and submits nothing.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;
            List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
            // Each entry gets its list index as its change set id, so three changes get ids 0, 1
            // and 2. The operation is mapped by name as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(changes));

        }

        /// <summary>
        /// Saves whatever is pending in the shared context, including AddCustomChanges, outside
        /// Submit and its transaction scope. AcceptAllChangesAfterSave resets the tracked entities
        /// to unchanged once the save succeeds.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);            
        }

        #endregion

        #region Save Methods
        /// <summary>
        /// Validações antes do save. Adicionar Validações aqui
        /// </summary>
        /// <param name="changeSet">o objeto changeSet enviado pelo serviço de DomainService</param>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {   
            // Submit stops and returns false when this returns false. As written it lets every
            // change set through.
            return true;
        }

        /// <summary>
        /// Recalculo de campos, geração de novos registros em outras entidades que dependam da entidade que está para ser salva, etc
        /// </summary>
        /// <param name="changeSet">o objeto changeSet enviado pelo serviço de DomainService</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            //OnSavingChanges na entidade principal
            foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProdutoUf))
            {
                ((MidProdutoUf)entity.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// Update, Insert, Delete em outros DataContexts depois que o save no contexto principal já foi feito. 
        /// </summary>
        /// <param name="changeSet">o objeto changeSet enviado pelo serviço de DomainService</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Events of TransactionScope
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //OnTransactingChanges na entidade principal
            foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries.Where(e => e.Entity is MidProdutoUf))
            {
                ((MidProdutoUf)entity.Entity).OnTransactingChanges(this, changeSet.GetChangeOperation(entity.Entity));
            }
        }

        /// <summary>
        /// Events of TransactionScope
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Add the '[INCLUDE]' association entities to the changeSet if it was not sent.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Submit uses whatever this returns as the change set for every later step and stores
            // it in currentChangeSet. As written it is the unchanged input.
            return changeSet;
        }

        /// <summary>
        /// Executa Submit de ChangeSet passando por validações, ajustes e garantindo a conclusão de toda a operação.
        /// </summary>
        /// <param name="changeSet">The change set.</param>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation stops the submit, and then OnSavedChanges is skipped.
            bool hasSaved = false;
            try
            {
                // The adjusted change set replaces the parameter, so every hook below and the base
                // submit all see the same instance.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                // Runs MidProdutoUf hooks before base.Submit, so they can still change entities
                // before the framework executes and persists them.
                OnSavingChanges(changeSet);

                // The base submit runs the Insert, Update and Delete methods below and then calls
                // PersistChangeSet, which creates transactionScope. If it stops earlier, the scope
                // stays null.
                hasSaved = base.Submit(changeSet);

                // Key handling and commit happen only when the save reached the transaction and no
                // entry has errors. Otherwise the scope is disposed in finally without Complete,
                // so the transaction is not committed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object tempKeyValue = null;
                    object realKeyValue = null;
                    string keyProperty = string.Empty;

                    foreach (ChangeSetEntry entity in changeSet.ChangeSetEntries)
                    {
                        // The key value is read before RefreshKeys, so it is the value the client
                        // sent. Only the first key property is used, so a composite key is tracked
                        // by its first part only.
                        if (_controlKeyMapping)
                        {
                            keyProperty = entity.Entity.GetType().GetKeyProperties().First();
                            realKeyValue = entity.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Beltaro.Data.Entity rows have their keys refreshed, so the
                        // keys the database assigned become visible on the entity. Updated and
                        // deleted rows keep the key they already had.
                        if (entity.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entity.Entity) == ChangeOperation.Insert)
                        {
                            ((Beltaro.Data.Entity)entity.Entity).RefreshKeys();
                        }

                        // The pair is stored as TempValue for the value read before the refresh
                        // and RealValue for the value read after it. For an insert whose key went
                        // from 0 to 42, that gives TempValue 0 and RealValue 42; for updates and
                        // deletes both values are the same.
                        if (_controlKeyMapping)
                        {
                            tempKeyValue = entity.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = entity.Entity.GetType().FullName,
                                RealValue = tempKeyValue,
                                TempValue = realKeyValue
                            });
                        }
                    }

                    // OnTransactedChanges runs inside the still-open scope, so work it does is
                    // committed by the Complete call that follows.
                    OnTransactedChanges(changeSet);
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from a hook, surfaces as a DomainException carrying
                // the caught exception's message and its inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls its transaction back. Setting the
                // field to null keeps a later Submit from seeing a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Runs after the transaction is finished and only when no exception was thrown, so
            // work here is not part of the committed transaction.
            OnSavedChanges(changeSet);

            return hasSaved;
        }


        /// <summary>
        /// Persists the change set.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists and starts a new one otherwise.
            // Submit completes and disposes this scope, not this method.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            // MidProdutoUf transacting hooks run inside the scope and before the base save, so
            // their database work commits or rolls back with it.
            OnTransactingChanges(this.ChangeSet);
            bool hasSaved = base.PersistChangeSet();
            return hasSaved;
        }
        #endregion

        #region Methods for LookUpGeoUnidadeFederacao

        /// <summary>
        /// The GEO_UNIDADE_FEDERACAO lookup entry points differ only in their HasSideEffects flag
        /// and in which arguments they pass on. All of them delegate to
        /// GetLookUpGeoUnidadeFederacao.
        /// </summary>
        [Query(HasSideEffects= false)] 
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Builds the filter from a serialized EntitySearch or a fresh one for
        /// GEO_UNIDADE_FEDERACAO. It then adds one field/value test, turns the expressions into an
        /// Entity SQL condition and projects matching rows into LookUpGeoUnidadeFederacao.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = typeof(LookUpGeoUnidadeFederacao).Name;

            // A value is only deserialized when both the property name and the value are given;
            // otherwise there is no extra filter.
            object filterValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!filterValue.IsNullOrEmpty())
            {
                // The "&&" is added only when the deserialized search already has expressions, so
                // the new test joins them instead of being placed right after them.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding '%' is compared with Like, and anything else with equality. For
                // example, "S%" gives Like, while "SP" or the number 5 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && filterValue.ToString().Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                // Fields are mapped against the lookup type before the condition is built. The
                // base alias "it" is the default name ObjectQuery gives the queried row in Entity
                // SQL.
                List<EntitySearch> entityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpGeoUnidadeFederacao), true);
                ObjectContextExtensions.GetEntityQueryExpression(entityFilter, ref condition, parameters, string.Empty, "it", 0);
            }

            // With no expressions the condition is "true", so Where receives a valid predicate
            // that matches every row.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // The result is a deferred query: filtering and projection run in the database when
            // the caller enumerates it.
            var result = ObjectContext
                .GEO_UNIDADE_FEDERACAO
                .Where(condition, parameters.ToArray())
                .Select(entity => new LookUpGeoUnidadeFederacao()   
                {
                    DescUf = entity.DESC_UF,
                    IdUf = entity.ID_UF,
                    SiglaUf = entity.SIGLA_UF
                });
            return result;
        }
        #endregion

        #region Methods for LookUpMproduto

        /// <summary>
        /// The MID_PRODUTO lookup entry points differ only in their HasSideEffects flag and in
        /// which arguments they pass on. All of them delegate to GetLookUpMproduto.
        /// </summary>
        [Query(HasSideEffects= false)] 
        public IQueryable<LookUpMproduto> GetAllJsonLookUpMproduto()
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetAllLookUpMproduto()
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, string.Empty);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMprodutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMproduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LookUpMproduto> GetJsonLookUpMproduto(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMproduto(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <summary>
        /// Same filtering steps as GetLookUpGeoUnidadeFederacao, but it starts from MID_PRODUTO and
        /// projects into LookUpMproduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMproduto> GetLookUpMproduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = typeof(LookUpMproduto).Name;

            object filterValue = string.IsNullOrEmpty(propertyName) || string.IsNullOrEmpty(serializedPropertyValue) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!filterValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing '%' is matched with Like; any other value is matched with
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue is string && filterValue.ToString().Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearches = new List<EntitySearch>();
                entitySearches.Add(entitySearch);
                List<EntitySearch> entityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpMproduto), true);
                ObjectContextExtensions.GetEntityQueryExpression(entityFilter, ref condition, parameters, string.Empty, "it", 0);
            }

            // An empty condition becomes "true", so every MID_PRODUTO row is returned.
            if (condition.IsNullOrEmpty())
                condition = "true";

            var result = ObjectContext
                .MID_PRODUTO
                .Where(condition, parameters.ToArray())
                .Select(entity => new LookUpMproduto()   
                {
                    DescrProduto = entity.DESCR_PRODUTO,
                    IdProduto = entity.ID_PRODUTO
                });
            return result;
        }
        #endregion


		#region Metodos Dynamo Beltaro

        /// <summary>
        /// Método para buscar os ixrano funcionais das entidades. Nunca deverá ter efeito colateral!!
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Método para buscar os ixrano funcionais das entidades. Nunca deverá ter efeito colateral!!
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // The list stays empty for any other entity name and is serialized as an empty list.
            List<BeltaroEntityReferenceInfo> entityI = new List<BeltaroEntityReferenceInfo>();

            // Only this one full type name gets metadata. The entry names the clear, paged-query
            // and counting operations a client should call for MidProdutoUf.
            if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUf" }))
            {
                entityI.Add(new BeltaroEntityReferenceInfo() { ClassName = "MidProdutoUf", NameSpace = "Beltaro.MID6601.BO.MidProdutoUfDS", ParentClassName = null, DisplayName = "MidProdutoUf", ClearMethodName = "ClearMidProdutoUf", QueryMethodName = "GetPagedMidProdutoUf", CountingMethodName = "GetMidProdutoUfCounting", Properties = typeof(MidProdutoUf).GetFunctionalPoints(false) });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityI);
        }
		
        /// <summary>
        /// Método para limpar o dataSource de MidProdutoUf quando o filtro é alterado. Usado para execução no cliente!
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidProdutoUf> ClearJsonMidProdutoUf()
        {
            return this.ClearMidProdutoUf();
        }

        /// <summary>
        /// Método para limpar o dataSource de MidProdutoUf quando o filtro é alterado.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidProdutoUf> ClearMidProdutoUf()
        {
            // The result holds one blank MidProdutoUf rather than being empty.
            return new List<MidProdutoUf>() { new MidProdutoUf() };
        }

        /// <summary>
        /// Gives the client-facing name for GetMidProdutoUf, with the MidProdutoUf query
        /// authorization attributes applied.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        public IQueryable<MidProdutoUf> GetJsonMidProdutoUf()
        {
            return this.GetMidProdutoUf();
        }
        
        [Query(HasSideEffects = false)]
        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        public IQueryable<MidProdutoUf> GetJsonMidProdutoUfNoAssociations()
        {
            return this.GetMidProdutoUfNoAssociations();
        }

        /// <summary>
        /// Método para adicionar os parametros do filtro no webcache, para ser utilizado em operações assíncronas.
        /// </summary>
        /// <param name="searchDefinition">Objeto SerializationManager&lt;List&lt;EntitySearch&gt;&gt;.ObjectToString(List&lt;Beltaro.Tools.EntitySearch&gt;);</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search under the Guid's string form, so Get...ByEntitySearchId
            // can read it back with the same Guid.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Método para remover os Parametros do webcache. Deverá ser executavo após o uso das operações assincronas.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search stored by AddEntitySearchId under the same Guid.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Obtém os itens a partir do entitySearch salvo na cache
        /// Devido ao tipo de operação ser assincrona não pode ter efeito colateral..
        /// </summary>
        /// <returns>Classes populadas com os dados</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfByEntitySearchId(Guid entitySearchId)
        {
            // The 'as string' cast makes a missing or non-string cache entry arrive as null in
            // GetMidProdutoUfByEntitySearch.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidProdutoUfByEntitySearch(serializedEntitySearch); 
        }
        
        /// <summary>
        /// Obtém os itens a partir do entitySearch salvo na cache
        /// Devido ao tipo de operação ser assincrona não pode ter efeito colateral..
        /// </summary>
        /// <returns>Classes populadas com os dados</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // As above, a missing or non-string cache entry is passed on as null.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetMidProdutoUfByEntitySearchNoAssociations(serializedEntitySearch); 
        }
        
        /// <summary>
        /// Retorna uma coleção de MidProdutoUf filtrando por exemplo.
        /// </summary>
        /// <param name="entity">Entidade de pesquisa por exemplo.</param>
        [Ignore]
        public IEnumerable<MidProdutoUf> GetMidProdutoUfByExample(MidProdutoUf entity)
        {
            // Builds a search list from the example entity's values and serializes it, so the
            // query-by-example goes through the same serialized-search path as client searches.
            List<EntitySearch> queryFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);
        
            return this.GetMidProdutoUfByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Retorna uma coleção de MidProdutoUf filtrando por exemplo.
        /// </summary>
        /// <param name="entity">Entidade de pesquisa por exemplo.</param>
        [Ignore]
        public IEnumerable<MidProdutoUf> GetMidProdutoUfByExampleNoAssociations(MidProdutoUf entity)
        {
            // Same as GetMidProdutoUfByExample, but it ends in the NoAssociations search.
            List<EntitySearch> queryFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);
        
            return this.GetMidProdutoUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects= false)] 
        [MidProdutoUfQueryCustomAuthorization]
        [MidProdutoUfQueryCustomAuthorizationAuto]
        public IQueryable<MidProdutoUf> GetJsonMidProdutoUfByEntitySearch(string serializedEntitySearch)
        {
            return this.GetMidProdutoUfByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = false)]
        [MidProdutoUfQueryCustomAuthorization]
        [MidProdutoUfQueryCustomAuthorizationAuto]
        public IQueryable<MidProdutoUf> GetJsonMidProdutoUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetMidProdutoUfByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Operação de paginação para uso do cliente serializado
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidProdutoUfQueryCustomAuthorization]
        [MidProdutoUfQueryCustomAuthorizationAuto]
        public IQueryable<MidProdutoUf> GetJsonPagedMidProdutoUf(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidProdutoUf(serializedEntitySearch, skip, take);
        }
        
        [Update()]
        [MidProdutoUfUpdateCustomAuthorization]
        [MidProdutoUfUpdateCustomAuthorizationAuto]
        public void UpdateMidProdutoUf(MidProdutoUf entity)
        {
            // A direct call from server code bypasses the framework's attribute checks, so this
            // method runs the auto authorization attribute itself. That happens when no
            // authorization context or service context exists, or when the current operation is
            // not UpdateMidProdutoUf.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidProdutoUf")
                {
                    // Se a operação de update no servidor não for chamada a partir do registro de gravação do ChangeSet e
                    // se os atributos customizados não são permitidos, gerar uma falha
                    AuthorizationResult result = new Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // After one successful check, IsSecure stays true for this instance, so
                        // later Insert, Update or Delete calls skip the check.
                        this.IsSecure = true;
                    }
                }
            }
            // No original entity is passed, so the entity is applied to the shared context as an
            // update on its own current values.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        [Insert()]
        [MidProdutoUfInsertCustomAuthorization]
        [MidProdutoUfInsertCustomAuthorizationAuto]
        public void InsertMidProdutoUf(MidProdutoUf entity)
        {
            if (!this.IsSecure)
            {
                // The same check as in UpdateMidProdutoUf, using the insert attribute and the
                // operation name InsertMidProdutoUf.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidProdutoUf")
                {
                    // Se a operação de update no servidor não for chamada a partir do registro de gravação do ChangeSet e
                    // se os atributos customizados não são permitidos, gerar uma falha
                    AuthorizationResult result = new Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // The insert goes into the shared context. In Submit, RefreshKeys then makes the
            // assigned key visible on the entity.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        [Delete()]
        [MidProdutoUfDeleteCustomAuthorizationAuto]
        [MidProdutoUfDeleteCustomAuthorization]
        public void DeleteMidProdutoUf(MidProdutoUf entity)
        {
            if (!this.IsSecure)
            {
                // The same check as in UpdateMidProdutoUf, using the delete attribute and the
                // operation name DeleteMidProdutoUf.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidProdutoUf")
                {
                    // Se a operação de update no servidor não for chamada a partir do registro de gravação do ChangeSet e
                    // se os atributos customizados não são permitidos, gerar uma falha
                    AuthorizationResult result = new Beltaro.MID6601.BO.MidProdutoUfDS.MidProdutoUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }            
            // The entity is marked for deletion in the shared context and removed when the context
            // is next saved.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);
        }		
                
        #endregion
    }
}
