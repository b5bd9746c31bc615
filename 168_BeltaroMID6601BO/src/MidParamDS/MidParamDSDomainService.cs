#region Info

// ------------------------------------------------------------------------
// MidParamDSDomainService.cs
//
// Arquivo de geração da camada de regra de negócio para a entidade 'MidParam'.
// ------------------------------------------------------------------------

#endregion

#region Imports
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Runtime.CompilerServices;
using System.Data.Objects;
using System.Xml.Linq;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Resources;
using Beltaro.MID6601.BO.Classes;
#endregion

namespace Beltaro.MID6601.BO.MidParamDS
{
    [DomainIdentifier("ProcessorOverviewMidParamDSDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
    [MidParamDSDomainServiceCustomAuthorization]
	public partial class MidParamDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        #region Custom Properties
        /// <summary>
        /// Serves the MidParam entity and three read-only lookup projections to clients through a
        /// WCF RIA domain service over an Entity Framework context, and wraps every save in a
        /// transaction. Saves arrive through the framework or through SaveEntities and SubmitData;
        /// Submit runs the validating and saving hooks, then base.Submit, which reaches
        /// PersistChangeSet where the TransactionScope is opened. Control then returns to Submit,
        /// which refreshes keys of inserted entities, optionally records temporary-to-real key
        /// pairs, runs the transacted hook and completes the scope. The fields transactionScope,
        /// currentChangeSet, _controlKeyMapping and _keyMappings carry state between these steps,
        /// so submissions on one instance must not overlap. Lookup queries turn a serialized
        /// EntitySearch plus an optional single property filter into an Entity SQL condition.
        /// _controlKeyMapping is set to true by SaveEntities around its Submit call and tells
        /// Submit to record key mappings.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Makes Initialize run its body once per instance, so the repeated Initialize calls from
        /// SubmitData do not rebuild the base context or replace AuthorizationContext.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Set at the start of Submit to the change set after AdjustHierarchyForSaving;
        /// GetChangeSet returns it, and it keeps the last change set after Submit ends.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet, completed in Submit only when the change set has no errors,
        /// and disposed and set to null in Submit's finally block; if base.Submit never reaches
        /// PersistChangeSet it stays null and the key refresh and transacted hook are skipped.
        /// </summary>
        private TransactionScope transactionScope;
        #endregion

        #region Ctor
        /// <summary>
        /// When true, InsertMidParam, UpdateMidParam and DeleteMidParam skip their manual
        /// authorization check.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Null unless passed to a constructor; CreateObjectContext builds and stores one on first
        /// use, so one instance keeps a single context.
        /// </summary>
        EDM.MID6601 dataContext;
        /// <summary>
        /// Passed to the ExtendedMID6601 constructor only when no context was supplied; the shorter
        /// constructors pass string.Empty.
        /// </summary>
        string connectionString;

        /// <summary>
        /// Passed with the connection string to the ExtendedMID6601 constructor when the context is
        /// created here.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string, no context and no
        /// headers.
        /// </summary>
        public MidParamDSDomainService()
            : this(string.Empty, null, null)
        {
        }
        
        public MidParamDSDomainService(string connectionString) 
            : this(connectionString, null, null)
        {
        }
        
        public MidParamDSDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }

        public MidParamDSDomainService(EDM.MID6601 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        /// <summary>
        /// Every other constructor ends here; it only stores its arguments, and no context exists
        /// until CreateObjectContext runs.
        /// </summary>
        public MidParamDSDomainService(string connectionString, EDM.MID6601 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            Headers = headers;

        }
        #endregion

        #region Controle de Chaves
        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true and cleared at the start of each
        /// SaveEntities call; SaveEntities returns this same list, so a later call also clears the
        /// list an earlier caller holds.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        #endregion

        #region Métodos para Controle de Chaves
        /// <summary>
        /// Submits the given entries and returns one DataKeyMapping per entry, pairing the key
        /// value before and after saving; for example an inserted entity carrying key -1 that the
        /// database stores as 57 gives TempValue -1 and RealValue 57. Returns null, not an empty
        /// list, when no entries are given.
        /// </summary>
        [Ignore()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0) return null;

            //  Ao incluir, apaga todos os KeyMappings anteriores.
            _keyMappings.Clear();

            // Must be set before Submit, because Submit reads this flag inside its loop to decide
            // whether to record mappings.
            _controlKeyMapping = true;

            Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;
            return _keyMappings;
        }
        #endregion

        #region Métodos associados aos eventos do DomainService
        /// <summary>
        /// Runs the base initialization and installs the authorization context only on the first
        /// call; later calls do nothing, even with a different context.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The service provider wraps this instance so the authorization attributes can
                // reach it.
                this.AuthorizationContext = new AuthorizationContext(new MidParamDSServiceProvider(this));
                this._isInitialized = true;
            }
        }
        /// <summary>
        /// Retorna o contexto de dados do Domain Service
        /// </summary>
        /// <returns>
        /// Objeto EntityObject com a referência do contexto de dados do Domain Service.
        /// </returns>
        protected override EDM.MID6601 CreateObjectContext()
        {
            // Builds the context only when none was supplied or built earlier; a context passed to
            // a constructor is used as is, without the timeout and metadata steps below.
            if (this.dataContext == null)
            {
                dataContext = new EDM.ExtendedMID6601(this.connectionString, this.Headers);
                // Int32.MaxValue seconds means commands on this context in practice never time
                // out.
                dataContext.CommandTimeout = Int32.MaxValue;
                dataContext.RefreshMetadata();    
            }
            return dataContext;
        }

        [Ignore()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }

        [Ignore()]
        public EDM.MID6601 GetEDM()
        {
            // Reading base.ObjectContext calls CreateObjectContext on first access, so this
            // returns the same context used by queries and Submit.
            return base.ObjectContext;
        }

        [Ignore()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the entity's change to the shared context without saving; SaveCustomChanges
            // must be called afterwards to write it.
            changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation);
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Maps ChangeOperation to DomainOperation by member name with Enum.Parse, which throws
            // if the name has no DomainOperation member; the single entry gets id 0.
            ChangeSetEntry[] entries = {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };
            // Initialize must precede Submit because the base Submit needs an initialized service;
            // repeat calls are ignored by the _isInitialized guard.
            Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize, so nothing is submitted and no hook runs.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // The entry id is the list index, which keeps ids unique within the change set.
                entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }

            Initialize(context);
            Submit(new ChangeSet(entries));
        }

        [Ignore()]
        public void SaveCustomChanges()
        {
            // Saves the context directly, outside Submit, so no TransactionScope from this class,
            // no hooks and no key mapping take part.
            base.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Always returns true, so Submit never stops at this check.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, so before the Insert, Update and Delete methods and before the
        /// transaction opens: first the per-entity hook for each MidParam entry with its operation,
        /// then the static hook with all MidParam entries at once.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {

            foreach (var changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MidParam))
                ((MidParam)changeSetEntry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(changeSetEntry.Entity));

            MidParam.OnSavingContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidParam).ToArray());
        }

        /// <summary>
        /// Called only after Submit's finally block and only when no exception was thrown; it runs
        /// even when the change set has errors.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called from PersistChangeSet after the TransactionScope is created, so work done here
        /// runs inside that transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {

        }

        /// <summary>
        /// Runs inside the transaction after keys are refreshed and before Complete; an exception
        /// here skips Complete, so disposing the scope rolls the save back.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            MidParam.OnTransactedContextChanges(this, changeSet.ChangeSetEntries.Where(e => e.Entity is MidParam).ToArray());
        }

        /// <summary>
        /// Returns the change set unchanged.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }         

        /// <summary>
        /// Método sobrescrito para aplicar a transactionScope nos métodos de atualização, inserção e exclusão.
        /// O propósitos deste método é garantir que os itens serão salvos ou nenhum irá.
        /// Caso algum processo não consiga terminar o scopo de transação, nada será executado. 
        /// </summary>
        /// <param name="changeSet">Variavel que contem o conjunto de dados para fazer a alteração no sistema.</param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if the change set stops before base.Submit; otherwise holds the base
            // result.
            bool response = false;
            try
            {
                // The adjusted change set is both stored for GetChangeSet and used for the rest of
                // the method.
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                // Returns before the try's finally has a scope to dispose, since no transaction
                // exists yet at this point.
                if (!OnValidatingChanges(changeSet)) return false;
                
                OnSavingChanges(changeSet);

                // The base call authorizes and validates entries, invokes the Insert, Update and
                // Delete methods below and then calls PersistChangeSet, which opens the
                // transaction.
                response = base.Submit(changeSet);

                // The key refresh, transacted hook and commit happen only when the save produced
                // no errors and a scope was actually opened.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object realValue = null;
                    object tempValue = null;
                    string keyProperty = String.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        //  Mantém um mapa de identificação de temp value para real value (após efetivar, sobraçando as keys).
                        if (_controlKeyMapping)
                        {
                            // Uses the first key property of the entity type; a type without key
                            // properties would make First throw, which the catch turns into a
                            // DomainException.
                            keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // Read before RefreshKeys so it still holds the key the client sent.
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                        }

                        //  Se for inclusão, chama o RefreshKeys para espelhar a chave nos dados das entidades internas do grafo, antes 
                        //senão estas teriam a chave = 0
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys so it holds the key that was stored.
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping()
                                                 {
                                                     EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                                     RealValue = realValue,
                                                     TempValue = tempValue
                                                 });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Marks the scope to commit; the commit itself happens when the scope is
                    // disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the message and inner exception of ex; ex itself
                // is not attached.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was not completed rolls the transaction back; setting it
                // to null lets the next PersistChangeSet start clean.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Runs outside the transaction, after the scope has been committed or rolled back.
            OnSavedChanges(changeSet);

            return response;
        }       

        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, otherwise starts a new one with
            // ReadCommitted isolation; it is opened here so the SaveChanges inside
            // base.PersistChangeSet enlists in it.
            transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(ChangeSet);
            // The scope is left open on return; Submit completes and disposes it.
            bool Retorno = base.PersistChangeSet();

            return Retorno;
        }


        #endregion
        #region Métodos e Funções de consultas

		#region Métodos para LookUpGeoUnidadeFederacao
		     
        /// <summary>
        /// The Json variants are marked without side effects while the other variants are marked
        /// with side effects; every variant delegates to the three-argument method with empty
        /// strings for the unused inputs.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllJsonLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetAllLookUpGeoUnidadeFederacao()
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpGeoUnidadeFederacao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetJsonLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpGeoUnidadeFederacao(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpGeoUnidadeFederacao> GetLookUpGeoUnidadeFederacao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty search string starts a new search on the GEO_UNIDADE_FEDERACAO table; a
            // supplied string is deserialized and brings its own EdmEntityName and expressions.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "GEO_UNIDADE_FEDERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // Always overwritten, whatever the deserialized search held.
            entitySearch.EntityName = "LookUpGeoUnidadeFederacao";

            // The single-property filter is used only when both the property name and its
            // serialized value are given.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                // Joins the new filter to existing expressions with "&&", so it narrows the
                // supplied search rather than replacing it.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % uses Like, anything else ==; for example "S%"
                // becomes a Like match while "SP" or the number 35 becomes an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions the condition stays empty and becomes "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);

                // Processes the search list against the lookup type before the condition text and
                // parameters are built from it.
                List<EntitySearch> entitySearchsProcessed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpGeoUnidadeFederacao));

                // Fills condition with the predicate text and parameters with the values it refers
                // to.
                ObjectContextExtensions.GetEntityQueryExpression(entitySearchsProcessed, ref condition, parameters);
            }

            // "true" makes the Where below match every row.
            if (condition.IsNullOrEmpty()) condition = "true";

            // Applies the condition as an Entity SQL predicate with its parameters; nothing runs
            // against the database until the result is enumerated.
            ObjectQuery<GEO_UNIDADE_FEDERACAO> query = ((EDM.MID6601)this.ObjectContext).GEO_UNIDADE_FEDERACAO.Where(condition, parameters.ToArray());
            // Projects each row into the lookup type, copying only the listed columns.
            return query.Select(entity => new LookUpGeoUnidadeFederacao() { DescUf = entity.DESC_UF, IdPais = entity.ID_PAIS, IdUf = entity.ID_UF, SiglaUf = entity.SIGLA_UF });
            }
            
		#endregion

		#region Métodos para LookUpMidProduto
		     
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetAllJsonLookUpMidProduto()
        {
            return this.GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetAllLookUpMidProduto()
        {
            return this.GetLookUpMidProduto(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProdutoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidProduto(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidProduto> GetJsonLookUpMidProduto(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidProduto(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidProduto> GetLookUpMidProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as the GEO_UNIDADE_FEDERACAO lookup above, here starting from the
            // MID_PRODUTO table.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpMidProduto";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);

                List<EntitySearch> entitySearchsProcessed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMidProduto));

                ObjectContextExtensions.GetEntityQueryExpression(entitySearchsProcessed, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty()) condition = "true";

            // Runs the built condition over MID_PRODUTO, falling back to "true" when no filter was
            // given.
            ObjectQuery<MID_PRODUTO> query = ((EDM.MID6601)this.ObjectContext).MID_PRODUTO.Where(condition, parameters.ToArray());
            // Only the product id and description reach the client.
            return query.Select(entity => new LookUpMidProduto() { DescrProduto = entity.DESCR_PRODUTO, IdProduto = entity.ID_PRODUTO });
            }
            
		#endregion

		#region Métodos para LookUpMidSolucao
		     
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidSolucao> GetAllJsonLookUpMidSolucao()
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidSolucao> GetAllLookUpMidSolucao()
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidSolucao> GetLookUpMidSolucaoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpMidSolucao(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpMidSolucao> GetJsonLookUpMidSolucao(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpMidSolucao(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpMidSolucao> GetLookUpMidSolucao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same flow as the lookups above, here starting from the MID_SOLUCAO table.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_SOLUCAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpMidSolucao";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchs = new List<EntitySearch>();
                entitySearchs.Add(entitySearch);

                List<EntitySearch> entitySearchsProcessed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpMidSolucao));

                ObjectContextExtensions.GetEntityQueryExpression(entitySearchsProcessed, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty()) condition = "true";

            // Runs the built condition over MID_SOLUCAO, falling back to "true" when no filter was
            // given.
            ObjectQuery<MID_SOLUCAO> query = ((EDM.MID6601)this.ObjectContext).MID_SOLUCAO.Where(condition, parameters.ToArray());
            // Only the solution id and text reach the client.
            return query.Select(entity => new LookUpMidSolucao() { IdSolucao = entity.ID_SOLUCAO, Solucao = entity.SOLUCAO });
            }
            
		#endregion

        /// <summary>
        /// Json variant marked without side effects; it returns exactly what GetMetaData returns.
        /// </summary>
        [InvokeAttribute(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        [InvokeAttribute(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Stays empty for any name it does not recognize, so an unknown name serializes an
            // empty list rather than failing.
            List<BeltaroEntityReferenceInfo> beltaroEntityInfoCollection = new List<BeltaroEntityReferenceInfo>();

            // Only the full type name of MidParam matches; the entry names the clear, paged query
            // and counting methods a client can call for it and lists the type's properties.
            if (entityName.InList(("Beltaro.MID6601.BO.MidParamDS.MidParam")))
                beltaroEntityInfoCollection.Add(new BeltaroEntityReferenceInfo { ClassName = "MidParam", NameSpace = "Beltaro.MID6601.BO.MidParamDS", ParentClassName = null, DisplayName = "MidParam", ClearMethodName = "ClearMidParam", QueryMethodName = "GetPagedMidParam", CountingMethodName = "GetMidParamCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.MID6601.BO.MidParamDS.MidParam")) });

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityInfoCollection);
        }
         

        #region MidParam

        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MidParam> ClearJsonMidParam()
        {
            return this.ClearMidParam();
        }

        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<MidParam> ClearMidParam()
        {
            // Returns one new MidParam, giving the client an entity holding only the values set by
            // its constructor.
            return new List<MidParam>{ new MidParam() };
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetJsonMidParam()
        {
            // Delegates to GetMidParam with no extra filtering.
            return this.GetMidParam();
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetJsonMidParamNoAssociations()
        {
            return this.GetMidParamNoAssociations();
        }

        [InvokeAttribute(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the Guid's string form so later
            // calls can refer to it by id.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [InvokeAttribute(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the cached search for this id; later lookups by the id find no string.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidParam> GetMidParamByEntitySearchId(Guid entitySearchId)
        {
            // If the cache has no entry or holds a non-string value, the as cast yields null and
            // null is passed on as the search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidParamByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidParam> GetMidParamByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as above, passed on to the variant without associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidParamByEntitySearchNoAssociations(serializedEntitySearch);
        }        

        [Ignore()]
        public IEnumerable<MidParam> GetMidParamByExample(MidParam entity)
        {
            // Builds a search from the example entity and serializes it, so searching by example
            // reuses the string-based query path.
            List<EntitySearch> entitySearchCollection = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearchCollection = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCollection);

            return this.GetMidParamByEntitySearch(serializedEntitySearchCollection);
        }

        [Ignore()]
        public IEnumerable<MidParam> GetMidParamByExampleNoAssociations(MidParam entity)
        {
            // Same example-to-search conversion as above, passed on to the variant without
            // associations.
            List<EntitySearch> entitySearchCollection = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearchCollection = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchCollection);

            return this.GetMidParamByEntitySearchNoAssociations(serializedEntitySearchCollection);
        }

        [QueryAttribute(HasSideEffects = false)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetJsonMidParamByEntitySearch(string serializedEntitySearch)
        {
            // Json variant marked without side effects that delegates directly.
            return this.GetMidParamByEntitySearch(serializedEntitySearch);
        }


        [QueryAttribute(HasSideEffects = false)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetJsonMidParamByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Json variant marked without side effects that delegates to the variant without
            // associations.
            return this.GetMidParamByEntitySearchNoAssociations(serializedEntitySearch);
        }        

        [QueryAttribute(HasSideEffects = false)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetJsonPagedMidParam(string serializedEntitySearch, int skip, int take)
        {
            // skip and take are passed through unchanged to GetPagedMidParam.
            return this.GetPagedMidParam(serializedEntitySearch, skip, take);
        }

        [UpdateAttribute()]
        [MidParamUpdateCustomAuthorization()]
        [MidParamUpdateCustomAuthorizationAuto()]
        public void UpdateMidParam(MidParam entity)
        {
            // When IsSecure is false and the current service operation is not UpdateMidParam
            // itself, the auto authorization attribute is run by hand, so direct calls are checked
            // too.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidParam")
                {
                    AuthorizationResult result = new MidParamUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the update with that result's message.
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // Applies the update to the shared context with no original entity; nothing is saved
            // until the change set is persisted.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update);
        }

        [InsertAttribute()]
        [MidParamInsertCustomAuthorizationAuto()]
        [MidParamInsertCustomAuthorization()]
        public void InsertMidParam(MidParam entity)
        {
            // Same manual check as UpdateMidParam, keyed to the InsertMidParam operation name.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidParam")
                {
                    AuthorizationResult result = new MidParamInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // Adds the entity to the shared context with no original; its stored key is known only
            // after saving, when Submit refreshes keys.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert);
        }

        [DeleteAttribute()]
        [MidParamDeleteCustomAuthorizationAuto()]
        [MidParamDeleteCustomAuthorization()]
        public void DeleteMidParam(MidParam entity)
        {
            // Same manual check as UpdateMidParam, keyed to the DeleteMidParam operation name.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidParam")
                {
                    AuthorizationResult result = new MidParamDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                }
            }
            // Marks the entity for deletion in the shared context; the row is removed when the
            // change set is persisted.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete);
        }

       #endregion

        [InvokeAttribute(HasSideEffects = true)]
        public int GetPais()
        {
            // A new MidParamRules instance is created for each call, and its GetPaisPadrao result
            // is returned unchanged.
            var rules = new MidParamRules();

            return rules.GetPaisPadrao();
        }

        #endregion
    }
}
