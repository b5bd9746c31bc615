/*
 * Exposes a WCF RIA domain service over the TCS0101 Entity Framework context. It offers id-only
 * lookup queries and a customized submit pipeline. Submit runs the base pipeline, whose
 * PersistChangeSet step opens a TransactionScope held in a field. Submit then refreshes keys of
 * inserted entities, optionally records temporary-to-real key pairs for SaveEntities, completes
 * the scope and always disposes it. Each lookup query turns an optional serialized search and an
 * optional single property filter into a string predicate, ANDs it with an economic-group filter,
 * and projects the rows to their key. SubmitData calls Initialize before Submit.
 */
#region Usings
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
#endregion

namespace Beltaro.MID6601.BO.TcsUsuario
{
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewTcsUsuarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccessAttribute()]
    [TcsUsuarioDomainServiceCustomAuthorization]
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        #region Private - Campos

        /// <summary>
        /// Either injected through the constructor or created lazily by CreateObjectContext; once
        /// set it is reused for every query and submit on this instance.
        /// </summary>
        private TCS0101.EDM.TCS0101 dataContext;

        /// <summary>
        /// Used only when CreateObjectContext has to build its own context; the parameterless and
        /// header-only constructors leave it empty.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Makes Initialize run its body once per instance, so repeated SubmitData calls do not
        /// rebuild the authorization context.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Set at the start of every Submit to the adjusted change set and read by GetChangeSet; it
        /// keeps the last value after Submit returns and is null before the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Created by PersistChangeSet during base.Submit, then completed and disposed by Submit;
        /// it stays null when base.Submit never reaches persistence.
        /// </summary>
        private TransactionScope transactionScope;

        #endregion

        #region Public - Propriedades

        public Boolean IsSecure { get; set; }

        /// <summary>
        /// Passed to ExtendedTCS0101 together with the connection string when the context is
        /// created lazily.
        /// </summary>
        public Dictionary<String, String> Headers { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Inicializa uma nova instância da classe TcsUsuarioDomainService.
        /// </summary>
        public TcsUsuarioDomainService()
            : this(string.Empty, /* dataContext */ null, /*Headers*/ null)
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe TcsUsuarioDomainService.
        /// </summary>
        /// <param name="connectionString">String de conexão</param> 
        public TcsUsuarioDomainService(string connectionString)
            : this(connectionString, /* dataContext */ null, /*Headers*/ null)
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe TcsUsuarioDomainService.
        /// </summary>
        /// <param name="headers">Coleção com informações do request</param> 
        public TcsUsuarioDomainService(Dictionary<String, String> headers)
            : this(string.Empty, /* dataContext */ null, headers)
        {
        }

        /// <summary>
        /// Inicializa uma nova instância da classe TcsUsuarioDomainService.
        /// </summary>
        /// <param name="dataContext"></param>
        public TcsUsuarioDomainService(TCS0101.EDM.TCS0101 dataContext, Dictionary<String, String> headers)
            : this(string.Empty, dataContext, headers)
        {
        }

        

        /// <summary>
        /// Inicializa uma nova instância da classe TcsUsuarioDomainService.
        /// </summary>
        /// <param name="connectionString">String de conexão</param> 
        /// <param name="dataContext"></param>
        /// <param name="headers">Coleção com informações do request</param> 
        public TcsUsuarioDomainService(string connectionString, TCS0101.EDM.TCS0101 dataContext, Dictionary<String, String> headers)
        {
            // Every other constructor chains here and fills absent arguments with an empty string
            // or null; no context is created here, since that waits for the first ObjectContext
            // access.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Mapa de chaves

        /// <summary>
        /// Filled by Submit only while _controlKeyMapping is true. SaveEntities clears this same
        /// list instance and returns it, so a list returned earlier is emptied by the next
        /// SaveEntities call.
        /// </summary>
        List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// True only for the duration of the Submit call made by SaveEntities; it tells Submit to
        /// record one key mapping per change set entry.
        /// </summary>
        bool _controlKeyMapping;

        /// <summary>
        /// Submits all entries as a single change set. An empty list returns null rather than an
        /// empty list, and no submit happens.
        /// </summary>
        [IgnoreAttribute]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            _keyMappings.Clear();

            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            // Holds one mapping per entry, in change set order, only if Submit reached its key
            // loop (no errors and a transaction scope existed); otherwise it is returned empty.
            return _keyMappings;
        }

        #endregion

        #region Sobrecargas

        /// <summary>
        /// Base initialization must happen before the authorization context is built, because the
        /// provider wraps this already initialized service.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                this.AuthorizationContext = new AuthorizationContext(new TcsUsuarioServiceProvider(this));

                _isInitialized = true;
            }
        }

        #endregion

        #region Criar o contexto (EDM)

        /// <summary>
        /// Called by the base ObjectContext property. An injected context is returned as is.
        /// Otherwise an ExtendedTCS0101 is built from the connection string and headers, with
        /// CommandTimeout set to Int32.MaxValue seconds and metadata refreshed before first use.
        /// </summary>
        protected override TCS0101.EDM.TCS0101 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new TCS0101.EDM.ExtendedTCS0101(connectionString, Headers);
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        #endregion

        #region Membros de IDomainServiceContext

        /// <summary>
        /// Returns the change set stored by the most recent Submit, after AdjustHierarchyForSaving;
        /// it is null if Submit has not run on this instance.
        /// </summary>
        [IgnoreAttribute]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        #endregion

        #region IDataServiceContext membros

        /// <summary>
        /// Retorna o contexto de dados da aplicação.
        /// </summary>
        /// <returns>O contexto de dados da aplicação.</returns>
        [IgnoreAttribute]
        public TCS0101.EDM.TCS0101 GetEDM()
        {
            // Reading ObjectContext triggers CreateObjectContext on first access, so this may
            // create the context.
            return this.ObjectContext;
        }

        /// <summary>
        /// Método que implementa as alterações customizadas em uma entidade.
        /// Esse método é chamado a partir do método Submit e pode ser sobrescrito na classe filha.
        /// </summary>
        [IgnoreAttribute]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Delegates to the entity's own ApplyChanges, passing this service's context, the
            // original entity and the operation.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Método que finaliza o Initialize e o Submit de uma entidade.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps the single change in a change set with entry id 0. The operation is converted
            // by name with Enum.Parse, for example ChangeOperation.Insert gives "Insert" and then
            // DomainOperation.Insert; a name with no DomainOperation member throws
            // ArgumentException.
            var changeSetEntryArray = new ChangeSetEntry[]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Initialize must precede Submit because the base pipeline needs the service context;
            // the _isInitialized guard makes a repeated call a no-op.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntryArray));
        }

        /// <summary>
        /// Método que finaliza o Initialize e o Submit de uma entidade.
        /// </summary>
        [IgnoreAttribute]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            var entityChangeEntries = new List<ChangeSetEntry>();

            // The loop index becomes the entry id, so ids run 0 to n-1 and stay unique within the
            // change set; operations are mapped by name as in the single-entity overload.
            for (var i = 0; i < entityChanges.Count; i++)
            {                
                        entityChangeEntries.Add(
                    new ChangeSetEntry(
                        i,
                        entityChanges[i].Entity,
                        entityChanges[i].Original,
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
            }
            
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChangeEntries));
        }

        /// <summary>
        /// Método que salva alterações customizadas.
        /// </summary>
        [IgnoreAttribute]
        public void SaveCustomChanges()
        {
            // Saves whatever is pending in the context directly, outside Submit and without a
            // TransactionScope created here, and accepts the changes so the tracked entities
            // become unchanged.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region métodos de suporte ao Submit

        /// <summary>
        /// Realiza validações antes da persistência dos dados.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que serão salvas.</param>
        /// <returns>Se a validação foi bem sucedida.</returns>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // override
            return true;
        }

        /// <summary>
        /// Método que é chamado pelo SubmitChangeSet no método Submit.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que estão sendo salvas.</param>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            // override
        }

        /// <summary>
        /// Método que é chamado pelo SubmitChangeSet no método Submit.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que estão sendo salvas.</param>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            // override
        }

        /// <summary>
        /// Método que é chamado pelo SubmitChangeSet no método Submit.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que estão sendo salvas.</param>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            // override
        }

        /// <summary>
        /// Realiza operações pós Submit.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que foram salvas.</param>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            // override
        }

        /// <summary>
        /// Realizda ajustes na hierarquia do changeSet antes do Submit.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que foram salvas.</param>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Returns the change set unchanged; Submit still stores the returned value as the
            // current change set.
            return changeSet;
        }

        /// <summary>
        /// Sobreescreve o Submit do DomainService para customizar a persistência do ObjectContext do EF.
        /// </summary>
        /// <param name="changeSet">ChangeSet contendo as entidades que estão sendo salvas.</param>
        /// <returns>Booleano indicando se houve sucesso na operação Submit.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false if validation fails or base.Submit reports failure.
            bool returnValue = false;

            try
            {
                // The adjusted set is written to both the field and the parameter so that
                // GetChangeSet and every later step see the same instance.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // Realizar validações antes do submit.
                if (!OnValidatingChanges(changeSet))
                {
                    // This return happens before base.Submit, so no transaction scope exists yet.
                    // The finally block still runs, but OnSavedChanges is skipped.
                    return false;
                }

                // Realiza operações pré submit.
                OnSavingChanges(changeSet);

                // Realiza a persistência
                returnValue = base.Submit(changeSet);

                // Key handling and Complete happen only when persistence ran, since it is
                // PersistChangeSet that creates the scope, and when no entry has errors. When
                // entries have errors, the finally block disposes the scope without Complete, and
                // the transaction is not committed.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    // These variables are declared outside the loop, so tempValue and keyProperty
                    // from one entry are overwritten by the next.
                    object realValue = null;
                    object tempValue = null;
                    var keyProperty = string.Empty;

                    foreach (var modifiedEntity in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used. Its value is read before
                            // RefreshKeys so that it captures the client-side temporary key.
                            keyProperty = modifiedEntity.Entity.GetType().GetKeyProperties().First();
                            tempValue = modifiedEntity.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted Entity instances get their keys reloaded; for updates and
                        // deletes the real and temporary values recorded below are the same.
                        if (modifiedEntity.Entity is Entity && changeSet.GetChangeOperation(modifiedEntity.Entity) == ChangeOperation.Insert)
                        {
                            ((Entity)modifiedEntity.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping)
                        {
                            // Read after RefreshKeys. For example, an inserted entity whose key
                            // was -1 when sent and 57 after refresh yields TempValue -1 and
                            // RealValue 57, tagged with the entity type's full name.
                            realValue = modifiedEntity.Entity.GetPropertyValue(keyProperty);
                            _keyMappings.Add(new DataKeyMapping()
                                                 {
                                                     EntityTypeName = modifiedEntity.Entity.GetType().FullName,
                                                     RealValue = realValue,
                                                     TempValue = tempValue
                                                 });
                        }
                    }
                    
                    // OnTransactedChanges runs while the scope is still open, so its database work
                    // joins the same transaction and commits only with it.
                    OnTransactedChanges(changeSet);
                    // Complete marks the ambient transaction to commit when the scope is disposed
                    // in the finally block below.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from OnTransactedChanges or Complete, is rethrown as
                // a DomainException carrying the original message and the original's inner
                // exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing always ends the scope, committing only if Complete was called.
                // Resetting the field to null keeps a later Submit on the same instance from
                // seeing a disposed scope.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Realiza operações pós submit.
            OnSavedChanges(changeSet);

            // OnSavedChanges runs after the scope is disposed, so its work is outside the submit
            // transaction.
            return returnValue;
        }

        /// <summary>
        /// Sobreescreve o Persist do ChangeSet para aplicar a classe que possibilita o controle transacional multiserver.
        /// </summary>
        /// <returns>Condiciona se houve sucesso na operação Submit.</returns>
        protected override bool PersistChangeSet()
        {
            // Required joins an ambient transaction if one exists, or starts a new one at
            // ReadCommitted. The scope is left open on return so that Submit can refresh keys and
            // call Complete inside it.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // Realiza operações pré persistência.
            OnTransactingChanges(this.ChangeSet);

            // Realiza a persistência
            var returnValue = base.PersistChangeSet();

            return returnValue;
        }

        #endregion            

        #region LookUp QUERIES

        /// <summary>
        /// The Json variants mark the query as having no side effects, while the others set
        /// HasSideEffects to true, which in RIA Services makes clients send the query as a POST;
        /// the results are the same.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTbcPfj> GetAllJsonLookUpTbcPfj()
        {
            // With all arguments empty, the only restriction left is the economic-group filter.
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTbcPfj> GetJsonLookUpTbcPfj(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTbcPfj(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty search starts from a blank EntitySearch for TBC_PFJ; otherwise the client's
            // serialized search is deserialized and kept, including its expressions and economic
            // groups.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                                new EntitySearch() { EdmEntityName = "TBC_PFJ" } :
                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // The entity name is always overwritten, even on a deserialized search, so the search
            // targets the lookup type.
            entitySearch.EntityName = "LookUpTbcPfj";

            // A property filter is applied only when both the name and the serialized value are
            // non-empty; otherwise propertyValue stays null.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                   ? null
                                   : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            // The filter is appended as Field, Operator and Value expressions, prefixed by an &&
            // condition when the search already has expressions, so it narrows the client's search
            // instead of replacing it.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % switches the operator to Like, for example "Ab%";
                // any other value, including non-strings, uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue as string) != null && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var selection = string.Empty;
            var parameters = new List<ObjectParameter>();

            // Without expressions, selection stays empty and no parameters are added. Otherwise
            // field names are mapped for the lookup type, and a predicate over the alias "it" is
            // written into selection, with its values in parameters.
            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);

                var finalSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcPfj), true);
                ObjectContextExtensions.GetEntityQueryExpression(finalSearchList, ref selection, parameters, "", "it", 0);
            }

			// The path walks from a TBC_PFJ row through FILIAL_PFJ_LISTA to TBC_GRUPO_ECONOMICO,
			// and the economic groups named in the search are passed along.
			var economicFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_PFJ", "it.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "") ;

			// The literal "true" means no group restriction. Otherwise it is ANDed in; for
			// example, a selection S and a filter F become "(S) And F", and F alone when S is
			// empty.
			if (economicFilter != "true")
			{
				selection = (selection.IsNullOrEmpty() ? string.Empty : "(" + selection + ") And ") + economicFilter;
			}

			// The string Where needs a predicate, so an empty selection becomes "true" and returns
			// every row.
			if (selection.IsNullOrEmpty())
			{
				selection = "true";
			}
            // The string predicate and parameters go to the context's Where, and only ID_PFJ is
            // projected. The query is deferred and runs when the framework enumerates it.
            return this.ObjectContext.TBC_PFJ.Where(selection, parameters.ToArray()).Select(entity => new LookUpTbcPfj()
            {                
                    IdPfj = entity.ID_PFJ,                                        
            });
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllJsonLookUpTbcGrupoEconomico()
        {
            // Like the TBC_PFJ wrappers, these four entry points differ only in which arguments
            // they forward and in HasSideEffects.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTbcGrupoEconomico> GetJsonLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same steps as GetLookUpTbcPfj, but for TBC_GRUPO_ECONOMICO rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                                new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" } :
                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                   ? null
                                   : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue as string) != null && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var selection = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);

                var finalSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcGrupoEconomico), true);
                ObjectContextExtensions.GetEntityQueryExpression(finalSearchList, ref selection, parameters, "", "it", 0);
            }

			// The path is just "it" because the queried rows are themselves economic groups.
			var economicFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TBC_GRUPO_ECONOMICO", "it", entitySearch != null ? entitySearch.EconomicGroups : "") ;

			if (economicFilter != "true")
			{
				selection = (selection.IsNullOrEmpty() ? string.Empty : "(" + selection + ") And ") + economicFilter;
			}

			if (selection.IsNullOrEmpty())
			{
				selection = "true";
			}
            // Only ID_GPECON is projected into the lookup.
            return this.ObjectContext.TBC_GRUPO_ECONOMICO.Where(selection, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico()
            {                
                    IdGpecon = entity.ID_GPECON,                                        
            });
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetAllJsonLookUpTcsUsuario()
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetAllLookUpTcsUsuario()
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuarioByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsUsuario(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTcsUsuario> GetJsonLookUpTcsUsuario(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsUsuario(propertyName, serializedPropertyValue, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTcsUsuario> GetLookUpTcsUsuario(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same steps as GetLookUpTbcPfj, but for TCS_USUARIO rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                                new EntitySearch() { EdmEntityName = "TCS_USUARIO" } :
                                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTcsUsuario";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()
                                   ? null
                                   : SerializationManager<Object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue as string) != null && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var selection = string.Empty;
            var parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(entitySearch);

                var finalSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTcsUsuario), true);
                ObjectContextExtensions.GetEntityQueryExpression(finalSearchList, ref selection, parameters, "", "it", 0);
            }

			// Users are restricted through their TBC_PFJ, then FILIAL_PFJ_LISTA, then
			// TBC_GRUPO_ECONOMICO, so a user is visible only if that chain matches the allowed
			// groups.
			var economicFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "") ;

			if (economicFilter != "true")
			{
				selection = (selection.IsNullOrEmpty() ? string.Empty : "(" + selection + ") And ") + economicFilter;
			}

			if (selection.IsNullOrEmpty())
			{
				selection = "true";
			}
            // Only UID_USUARIO is projected into the lookup.
            return this.ObjectContext.TCS_USUARIO.Where(selection, parameters.ToArray()).Select(entity => new LookUpTcsUsuario()
            {                
                    UidUsuario = entity.UID_USUARIO,                                        
            });
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfil> GetAllJsonLookUpTcsPerfil()
        {
            // These wrappers forward to GetLookUpTcsPerfil with empty strings for the arguments
            // they do not take, as the other lookups do.
            return this.GetLookUpTcsPerfil(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfil> GetAllLookUpTcsPerfil()
        {
            return this.GetLookUpTcsPerfil(string.Empty, string.Empty, string.Empty);
        }

        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LookUpTcsPerfil> GetLookUpTcsPerfilByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLookUpTcsPerfil(string.Empty, string.Empty, serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LookUpTcsPerfil> GetJsonLookUpTcsPerfil(string propertyName, string serializedPropertyValue)
        {
            return this.GetLookUpTcsPerfil(propertyName, serializedPropertyValue, string.Empty);
        }
        #endregion
    }
}
