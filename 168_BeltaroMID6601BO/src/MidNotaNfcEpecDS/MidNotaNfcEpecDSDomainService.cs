/*
 * Serves queries, metadata and change operations for the MidNotaNfc and MidNotaLote classes, plus
 * a LookUpCadastroEmissor lookup, as a LINQ-to-Entities domain service over one shared object
 * context. Queries turn serialized EntitySearch data into an Entity SQL predicate string with
 * parameters. For MidNotaNfc and the lookup they AND in an economic-group filter, then either hand
 * the predicate to a search hook or filter and project rows directly. Writes go through Submit,
 * which saves inside a TransactionScope that PersistChangeSet opens and Submit completes, and
 * which can record temporary-to-real key pairs for SaveEntities. The MidNotaNfc and MidNotaLote
 * operations repeat their authorization by hand when reached other than as their own client call,
 * caching success in IsSecure.
 */
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcEpecDS
{
    // Domain service representation
    /// <summary>
    /// Classe que representa o Bussiness Object do build MID6601.
    /// </summary>
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewMidNotaNfcEpecDSDomainService", CodeProcessor=typeof(global::Beltaro.Tools.MethodPatchingCodeProcessor))]
    [MidNotaNfcEpecDSDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    public class MidNotaNfcEpecDSDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<global::Beltaro.MID6601.EDM.MID6601>, global::Beltaro.Data.IDataServiceContext
    {

		#region Construtores

        /// <summary>
        /// Construtor padrão do Domain Service
        /// </summary>
        public MidNotaNfcEpecDSDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Construtor do Domain Service para que possa definir a propriedade ConnectionString
        /// </summary>
        public MidNotaNfcEpecDSDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Construtor do Domain Service para que possa passar os headers informados no BeltaroDataServiceProvider
        /// </summary>
        public MidNotaNfcEpecDSDomainService(System.Collections.Generic.Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Construtor do Domain Service para que possa passar os headers informados no BeltaroDataServiceProvider
        /// </summary>
        public MidNotaNfcEpecDSDomainService(global::Beltaro.MID6601.EDM.MID6601 dataContext, System.Collections.Generic.Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Construtor do Domain Service para que possa definir a propriedade ConnectionString e passar os headers informados no BeltaroDataServiceProvider
        /// </summary>
        public MidNotaNfcEpecDSDomainService(string connectionString, global::Beltaro.MID6601.EDM.MID6601 dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            // Every other constructor chains here, passing an empty connection string and null for
            // whatever it does not receive. A null dataContext is allowed: CreateObjectContext
            // builds one on first use from connectionString and Headers. A context passed in is
            // used exactly as given.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Identifica se a requisição já passou pelas verificações de segurança.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Obtém ou define a coleção de chaves de mapeamento.
        /// </summary>		
        private System.Collections.Generic.List<global::Beltaro.Data.DataKeyMapping> _keyMappings = new System.Collections.Generic.List<global::Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Obtém ou define o ChangeSet atual.
        /// </summary>
        private System.ServiceModel.DomainServices.Server.ChangeSet currentChangeSet = null;

        /// <summary>
        /// Set only during a SaveEntities call. While it is true, Submit adds one DataKeyMapping
        /// per change-set entry to _keyMappings after a save whose transaction it completes.
        /// </summary>
        bool _controlKeyMapping = false;
        /// <summary>
        /// Request headers given to the extended object context when CreateObjectContext has to
        /// build one. They have no effect once a context exists or when a context was passed to the
        /// constructor.
        /// </summary>
        public global::System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        #endregion

        #region Lançamento Explícito

        /// <summary>
        /// Runs a list of change-set entries through the normal Submit path and returns the key
        /// pairs gathered on the way, so an in-process caller can see which real key replaced each
        /// temporary one. Ignore keeps the method out of the operations clients can call. An empty
        /// list returns null rather than an empty list, and nothing is submitted.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Collections.Generic.List<global::Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }
            else
            {
                // The returned list is this field itself, so it is emptied here and the next call
                // clears the same object a caller may still hold. The flag has to be raised before
                // Submit, because Submit reads it inside its post-save loop.
                this._keyMappings.Clear();
                this._controlKeyMapping = true;

                // Wrapping the entries in a ChangeSet sends them through the full Submit sequence:
                // hooks, the Insert, Update and Delete methods below, PersistChangeSet and the
                // transaction completion.
                System.ServiceModel.DomainServices.Server.ChangeSet changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSetEntries);

                this.Submit(changeSet);

                // Reached only when Submit returns normally. Example: one inserted MidNotaLote
                // whose key read -1 before RefreshKeys and 42 after it yields a single mapping
                // with TempValue -1 and RealValue 42.
                this._controlKeyMapping = false;
                return this._keyMappings;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The base class calls this when ObjectContext is first read. It returns the stored
        /// context and builds one only when none exists, so every later call returns the same
        /// instance. All queries and saves of this service instance therefore share one context and
        /// its change tracking.
        /// </summary>
        protected override global::Beltaro.MID6601.EDM.MID6601 CreateObjectContext()
        {
            if (dataContext == null)
            {
                this.dataContext = new global::Beltaro.MID6601.EDM.ExtendedMID6601(connectionString, Headers);
                // Int32.MaxValue seconds leaves contexts built here with no practical command
                // timeout. A context passed to the constructor keeps whatever timeout it already
                // had.
                this.dataContext.CommandTimeout = global::System.Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }

            return this.dataContext;
        }

        /// <summary>
        /// Context shared by CreateObjectContext. It stays null until one is passed in or built.
        /// </summary>
        private global::Beltaro.MID6601.EDM.MID6601 dataContext;

        private string connectionString;

        #endregion

        #region Initializes Methods

        /// <summary>
        /// Makes Initialize run its body once per instance. SubmitData calls Initialize before
        /// every submit, and this guard turns those repeat calls into no-ops, so the first
        /// DomainServiceContext and AuthorizationContext stay in place.
        /// </summary>
        private bool _isInitialized = false;

        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);

                // Built after base.Initialize, so it wraps an initialized service. The query and
                // change methods test AuthorizationContext for null when deciding whether to run
                // their own check, so a service that was never initialized always takes the manual
                // check.
                this.AuthorizationContext = new System.ComponentModel.DataAnnotations.AuthorizationContext(new MidNotaNfcEpecDSServiceProvider(this));

                _isInitialized = true;
            }
        }

        #endregion

        #region Métodos Customizados

        // Métodos básicos para execução de sentenças no webservice.
        // AddCustomChanges, 
        // SubmitData, 
        // SaveCustomChanges.

        /// <summary>
        /// Obtém a última coleção de alterações que foi enviada ao domain service.
        /// Pode ser usado para chamar outro BO a partir das classes customizadas.
        /// As alterações devem ser efetuadas antes da chamada de SubmitData ou SaveCustomChanges.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            // Returns the change set stored at the start of the latest Submit on this instance, or
            // null before any Submit. The value is kept even when that Submit later throws.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext triggers CreateObjectContext when needed, so this returns the same
        /// shared context the service's own queries and saves use. Changes made through it are
        /// written by the next Submit or SaveCustomChanges.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public global::Beltaro.MID6601.EDM.MID6601 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies one entity's change to the shared context without saving. The change stays
        /// pending until SaveCustomChanges or a later Submit writes it. It belongs to no ChangeSet,
        /// so GetChangeSet and Submit's key mapping do not see it.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void AddCustomChanges(global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity, global::System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Método que submete as alterações para a base de dados. Normalmente é usado assim como na DomainService gerada.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context,
            global::Beltaro.Data.Entity changedEntity, global::Beltaro.Data.Entity originalEntity,
            global::System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            // Builds a one-entry change set with id 0. ChangeOperation and DomainOperation are
            // separate enums, so the operation is converted by name: ChangeOperation.Update
            // becomes the text Update, which parses to DomainOperation.Update. Enum.Parse throws
            // for any name DomainOperation does not define.
            System.ServiceModel.DomainServices.Server.ChangeSetEntry[] entities = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] { new System.ServiceModel.DomainServices.Server.ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)(System.Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString()))) };

            // Initialize has to run before Submit so the service has a DomainServiceContext and an
            // AuthorizationContext. Because of the _isInitialized guard, the context argument is
            // ignored when the service was already initialized.
            this.Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(entities));
        }

        /// <summary>
        /// Método que submete as alterações para a base de dados.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, System.Collections.Generic.List<global::Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns at once, before Initialize, so nothing is initialized, nothing
            // is submitted and no exception is raised.
            if (entityChanges.Count == 0)
            {
                return;
            }

            System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> collection = new System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();

            for (int index = 0; index < entityChanges.Count; index++)
            {
                // Each entry takes its list index as its id, so ids run 0, 1, 2 and stay unique
                // within the change set. The operation goes through the same name-based enum
                // conversion as the single-entity overload.
                collection.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(index, entityChanges[index].Entity, entityChanges[index].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)(System.Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[index].Operation.ToString()))));
            }

            this.Initialize(context);
            this.Submit(new System.ServiceModel.DomainServices.Server.ChangeSet(collection));
        }

        /// <summary>
        /// Saves every pending context change directly, outside Submit. No TransactionScope is
        /// opened by PersistChangeSet, no hooks run and no key mapping is recorded.
        /// AcceptAllChangesAfterSave marks the tracked entities unchanged once the save succeeds.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #endregion

        #region Eventos Transaction/Validation/Save Domain Service

        /// <summary>
        /// These hooks mark points in the Submit sequence. This one decides whether Submit
        /// continues and returns true here. OnSavingChanges runs before base.Submit,
        /// OnTransactingChanges inside PersistChangeSet right after the scope opens, and
        /// OnTransactedChanges just before the scope is completed. OnSavedChanges runs after the
        /// scope is disposed, only when Submit neither threw nor stopped at validation.
        /// </summary>
        private bool OnValidatingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return true;
        }

        private void OnSavingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        private void OnSavedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        private void OnTransactingChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
        }

        #endregion

        #region Controle Explícito de Transações

        /// <summary>
        /// Shared by two methods: PersistChangeSet creates it, and Submit completes and disposes
        /// it. It is null outside a submit in progress. Submit's null checks cover the case where
        /// base.Submit returned without reaching PersistChangeSet.
        /// </summary>
        private global::System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// Submete a coleção de alterações para o banco de dados.
        /// </summary>
        /// <returns>Retorna se o ChangeSet foi validado com sucesso e se passou pela persistência do banco de dados.</returns>
        public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Wraps the framework Submit. It stores the change set, runs the hooks and lets
            // base.Submit call the operation methods and PersistChangeSet. It then records key
            // mappings and completes the transaction that PersistChangeSet opened.
            bool submitStatus = false;
            try
            {
                // AdjustHierarchyForSaving returns its argument unchanged, so the local variable
                // and currentChangeSet both hold the change set that was passed in. GetChangeSet
                // exposes it to custom code during and after the submit.
                changeSet = this.currentChangeSet = this.AdjustHierarchyForSaving(changeSet);

                // Send all the changes through for validation.
                if (!this.OnValidatingChanges(changeSet))
                    return false;

                // Valida Alterações: Organiza Alterações, Valida os Ids, Recupera os Entity Keys, Registra Alterações, Valida as Entidades.
                this.OnSavingChanges(changeSet);

                // Submit.
                submitStatus = base.Submit(changeSet);

                // Transaction Complete
                if (!changeSet.HasError && !(this.transactionScope.IsNull()))
                {
                    // Hold the key name and the two key values for one entry at a time. They are
                    // overwritten on each pass and read only while _controlKeyMapping is set.
                    object identificationKeyItemTemp = null;
                    object identificationKeyItemReal = null;
                    string identificationKeyName = string.Empty;

                    // Runs only when base.Submit left no error and PersistChangeSet opened a
                    // scope. It visits each entry once, in change-set order, so _keyMappings gets
                    // one pair per entry, updates and deletes included. For those entries the two
                    // reads have only the insert-only RefreshKeys step between them.
                    foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // Controle entidades temporárias.
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, so for a composite key the pair
                            // covers that one member alone. First throws if the type reports no
                            // key properties. The value is read before RefreshKeys runs.
                            identificationKeyName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            identificationKeyItemTemp = changeSetEntry.Entity.GetPropertyValue(identificationKeyName);
                        }

                        // Atualizar chaves de integridade referencial.
                        if ((changeSetEntry.Entity is global::Beltaro.Data.Entity) && changeSet.GetChangeOperation(changeSetEntry.Entity).Equals(global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert))
                        {
                            ((global::Beltaro.Data.Entity)changeSetEntry.Entity).RefreshKeys();
                        }

                        // Controle Chaves temporárias.
                        if (_controlKeyMapping)
                        {
                            // Read again after the insert-only RefreshKeys call, so for an
                            // inserted Entity the pair shows the key value before and after that
                            // refresh.
                            identificationKeyItemReal = changeSetEntry.Entity.GetPropertyValue(identificationKeyName);

                            // EntityTypeName holds the full type name, so SaveEntities callers can
                            // tell MidNotaNfc and MidNotaLote pairs apart even when their key
                            // values coincide.
                            _keyMappings.Add(new global::Beltaro.Data.DataKeyMapping { EntityTypeName = changeSetEntry.Entity.GetType().FullName, TempValue = identificationKeyItemTemp, RealValue = identificationKeyItemReal });
                        }
                    }

                    // Runs inside the still-open scope, after every key has been refreshed and
                    // mapped.
                    this.OnTransactedChanges(changeSet);
                    // Complete marks the transaction to commit when the scope is disposed in the
                    // finally block. Any path that skips this line, such as errors in the change
                    // set or an exception, disposes the scope without committing, so what
                    // PersistChangeSet saved is rolled back.
                    this.transactionScope.Complete();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, whether from a hook, an operation method, the save or the key
                // loop, leaves as a DomainException built from the original's message and the
                // original's inner exception. The finally block disposes the scope before it
                // propagates, and OnSavedChanges is not reached.
                throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal ends the scope: it commits if Complete ran and rolls back otherwise.
                if (!(this.transactionScope.IsNull()))
                {
                    this.transactionScope.Dispose();
                    // Resetting the field keeps the next Submit on this instance from finding a
                    // disposed scope. PersistChangeSet creates a new one each time.
                    this.transactionScope = null;
                }
            }

            // Notifica que o ChangeSet foi salvo e finaliza a transaction com sucesso.
            this.OnSavedChanges(changeSet);

            // Returns what base.Submit reported. When that submit left errors in the change set,
            // Complete was skipped above, so its changes are not committed.
            return submitStatus;
        }

        /// <summary>
        /// base.Submit calls this after the change-set operations have run. It opens a scope with
        /// Required, which joins an ambient transaction when the caller has one, and with
        /// ReadCommitted isolation, then saves through base.PersistChangeSet inside it. The scope
        /// is not closed here: Submit completes and disposes it after the key-mapping loop, so that
        /// loop also runs inside the transaction.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            this.transactionScope = new global::System.Transactions.TransactionScope(global::System.Transactions.TransactionScopeOption.Required, new global::System.Transactions.TransactionOptions { IsolationLevel = global::System.Transactions.IsolationLevel.ReadCommitted });
            // Receives the base class's current ChangeSet and runs inside the new scope before
            // anything is saved.
            this.OnTransactingChanges(this.ChangeSet);

            bool persistStatus = base.PersistChangeSet();

            return persistStatus;
        }

        /// <summary>
        /// Returns the change set unchanged. Submit stores whatever this returns, both as the set
        /// to submit and as the value GetChangeSet reports.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            return changeSet;
        }

        #endregion

        #region Queries

        #region GetAllLookUpCadastroEmissor/LookUpCadastroEmissor

        
/// <summary>
/// Retorna todas os entidades correspondente a classe LookUpCadastroEmissor.
/// </summary>
[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
public global::System.Linq.IQueryable<LookUpCadastroEmissor> GetAllJsonLookUpCadastroEmissor()
{
	// With all three arguments empty, GetLookUpCadastroEmissor starts from a default MID_CADASTRO
	// search with no field conditions. The result is every row the economic-group filter admits.
	return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
}


/// <summary>
/// Retorna todas os entidades correspondente a classe LookUpCadastroEmissor.
/// </summary>
[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
public global::System.Linq.IQueryable<LookUpCadastroEmissor> GetAllLookUpCadastroEmissor()
{
	// Same unfiltered call as the Json variant. The two differ only in HasSideEffects on their
	// Query attributes.
	return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, string.Empty);
}


/// <summary>
/// Retorna uma entidade correspondente a classe LookUpCadastroEmissor passando um serializedEntitySearch informado.
/// </summary>
[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
public global::System.Linq.IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissorByEntitySearch(string serializedEntitySearch)
{
	// Passes only the serialized search. With no property name, no extra field condition is added.
	return this.GetLookUpCadastroEmissor(string.Empty, string.Empty, serializedEntitySearch);
}


/// <summary>
/// Retorna uma entidade correspondente a classe LookUpCadastroEmissor passando uma propriedade e seu valor serializado.
/// </summary>
[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
public global::System.Linq.IQueryable<LookUpCadastroEmissor> GetJsonLookUpCadastroEmissor(string propertyName, string serializedPropertyValue)
{
	// Passes one property and value pair. With no serialized search, the method starts from the
	// default MID_CADASTRO search and adds one condition for the pair.
	return this.GetLookUpCadastroEmissor(propertyName, serializedPropertyValue, string.Empty);
}


/// <summary>
/// Retorna uma entidade correspondente a classe LookUpCadastroEmissor passando um serializedEntitySearch informado.
/// </summary>
[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
public global::System.Linq.IQueryable<LookUpCadastroEmissor> GetLookUpCadastroEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
{

	// Unlike the MidNotaNfc searches, this method reads a single EntitySearch, not a list. A null
	// or empty string gives a new search on MID_CADASTRO; otherwise the deserialized search is
	// used. In both cases EntityName is then forced to LookUpCadastroEmissor.
	global::Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new global::Beltaro.Tools.EntitySearch { EdmEntityName = "MID_CADASTRO" } : global::Beltaro.Tools.SerializationManager<global::Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
	entitySearch.EntityName = "LookUpCadastroEmissor";
	// The value is deserialized only when both the property name and the serialized value are
	// present. If either is empty, predicateValue is null and the block below adds nothing.
	object predicateValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : global::Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));

	if (!predicateValue.IsNullOrEmpty())
	{
		// When the search already has expressions, an && condition goes first, so the new field
		// test is ANDed onto them rather than appended without a connector.
		if (entitySearch.Expressions.Count > 0)
		{
			entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
		}

		entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Field", propertyName));
		// A string containing % selects Like; any other value selects ==. Example: IdCadastro with
		// a deserialized 7 adds Field IdCadastro, Operator == and Value 7, while a string value
		// AB% gets Operator Like.
		entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Operator", (predicateValue is string && ((string)predicateValue).Contains("%") ? "Like" : "==")));
		entitySearch.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression("Value", predicateValue));
	}

	// Filled by reference below. An empty string here means no field predicate.
	string linqExpressionReplaceValue = string.Empty;
	System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();

	// Expressions are translated only when there are any. An empty search leaves both the
	// predicate and the parameter list empty.
	if (entitySearch.Expressions.Count > 0)
	{

		System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entityFilters = new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();
		entityFilters.Add(entitySearch);
		// The search goes in a one-item list because ReplaceFieldToFilterDataKey works on lists.
		// Its result, not the original search, is what GetEntityQueryExpression turns into a
		// predicate string with row alias it and matching ObjectParameter values.
		System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LookUpCadastroEmissor), true);
		global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);
	}



	// Asks for the economic-group restriction on it.TBC_GRUPO_ECONOMICO of MID_CADASTRO, passing
	// the groups named in the search. A result of exactly true is treated below as no restriction.
	string economicGroupFilter = global::Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", (entitySearch != null ? entitySearch.EconomicGroups : ""));
	if (economicGroupFilter != "true")
	{
		// The field predicate is parenthesized before the group filter is ANDed after it, so its
		// own operators cannot regroup with the filter. Example: predicate P and filter G become
		// (P) And G; with an empty P the result is just G.
		linqExpressionReplaceValue = (linqExpressionReplaceValue.IsNullOrEmpty() ? string.Empty : string.Concat(@"(", linqExpressionReplaceValue, @") And ")) + economicGroupFilter;
	}

	// An empty predicate becomes the constant true, because the string Where below needs a
	// predicate and true matches every row.
	if (linqExpressionReplaceValue.IsNullOrEmpty())
	{
		linqExpressionReplaceValue = "true";
	}


	// ObjectQuery.Where with a string takes an Entity SQL predicate in which it names the current
	// row, which is why every generated condition uses the it alias. The parameter array supplies
	// the values that predicate refers to.
	System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> mid_cadastro = this.ObjectContext.MID_CADASTRO.Where(linqExpressionReplaceValue, linqParameterReplaceValue.ToArray());
	// Takes CnpjCpf from the related CADASTRO row and IdCadastro from MID_CADASTRO. The projection
	// is composed onto the query and runs when the result is enumerated.
	return mid_cadastro.Select(entity => new { entity, entityAl1 = entity.CADASTRO }).Select(entity => new LookUpCadastroEmissor()
	{
		CnpjCpf = entity.entityAl1.CNPJ_CPF, IdCadastro = entity.entity.ID_CADASTRO});
}
#endregion

        #region GetMetaData

        /// <summary>
        /// Retorna os metadados de entidade de domínio. Não deve ser usado para nenhum parâmetro em uma tela.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            // Json twin of GetMetaData. Both are Invoke operations, so the serialized string is
            // returned as is, not as an entity set.
            return this.GetMetaData(entityName);
        }

        /// <summary>
        /// Retorna os metadados de entidade de domínio. Não deve ser usado para nenhum parâmetro em uma tela.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Collects one descriptor for each class whose full name InList accepts. For a name
            // that matches neither block the list stays empty, and its serialized form is
            // returned.
            System.Collections.Generic.List<global::Beltaro.Tools.BeltaroEntityReferenceInfo> entityReference = new System.Collections.Generic.List<global::Beltaro.Tools.BeltaroEntityReferenceInfo>();
        
            if (entityName.InList(@"Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc"))
            {
                // Each descriptor names the Clear, paged query and counting methods for the class,
                // and carries the properties that GetFunctionalPoints(false) reports for the class
                // type.
                entityReference.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo 
                {	
                    ClassName = "MidNotaNfc", 
                    NameSpace = "Beltaro.MID6601.BO.MidNotaNfcEpecDS", 
                    ParentClassName = null, 
                    DisplayName = "MidNotaNfc", 
                    ClearMethodName = "ClearMidNotaNfc", 
                    QueryMethodName = "GetPagedMidNotaNfc", 
                    CountingMethodName = "GetMidNotaNfcCounting", 
                    Properties = typeof(MidNotaNfc).GetFunctionalPoints(false) });
            }

            // Same descriptor shape for MidNotaLote, pointing to its own Clear, paged and counting
            // method names.
            if (entityName.InList(@"Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote"))
            {
                entityReference.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo 
                {	
                    ClassName = "MidNotaLote", 
                    NameSpace = "Beltaro.MID6601.BO.MidNotaNfcEpecDS", 
                    ParentClassName = null, 
                    DisplayName = "MidNotaLote", 
                    ClearMethodName = "ClearMidNotaLote", 
                    QueryMethodName = "GetPagedMidNotaLote", 
                    CountingMethodName = "GetMidNotaLoteCounting", 
                    Properties = typeof(MidNotaLote).GetFunctionalPoints(false) });
            }

            // Serialized with the same SerializationManager family that reads the EntitySearch
            // strings elsewhere in this service.
            return global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(entityReference);
        }

        #endregion

        #region Clear Models

        /// <summary>
        /// Retorna o elemento nulo, para limpeza de dados da tela - ClearBeforeCreate.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> ClearJsonMidNotaNfc()
        {
            // Json twin. It returns the same single blank MidNotaNfc.
            return this.ClearMidNotaNfc();
        }

        /// <summary>
        /// Retorna o elemento nulo, para limpeza de dados da tela - ClearBeforeCreate.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> ClearMidNotaNfc()
        {
            // Returns a one-element list holding a newly constructed MidNotaNfc, so the caller
            // gets an object with default values to fill in before creating a record. Nothing is
            // read from the database.
            return new System.Collections.Generic.List<MidNotaNfc>() { new MidNotaNfc() };
        }

        /// <summary>
        /// Retorna o elemento nulo, para limpeza de dados da tela - ClearBeforeCreate.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> ClearJsonMidNotaLote()
        {
            // Json twin of ClearMidNotaLote.
            return this.ClearMidNotaLote();
        }

        /// <summary>
        /// Retorna o elemento nulo, para limpeza de dados da tela - ClearBeforeCreate.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> ClearMidNotaLote()
        {
            // One newly constructed MidNotaLote in a list. No database access.
            return new System.Collections.Generic.List<MidNotaLote>() { new MidNotaLote() };
        }

        #endregion

        #region MidNotaNfc

		#region GetJsonMidNotaNfc/MidNotaNfc

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaNfc.
        /// </summary>
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
	    public System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetJsonMidNotaNfc()
        {
           // Json twin with the same attributes. It differs from GetMidNotaNfc only in
           // HasSideEffects on the Query attribute.
           return this.GetMidNotaNfc();
        }

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaNfc.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaNfc> GetMidNotaNfc()
        {
            // Once IsSecure is true, the check is skipped. Otherwise the auto authorization
            // attribute runs by hand unless the service is initialized and the current operation
            // is this method or its Json twin; the names are wrapped in commas so only whole names
            // match. Example: custom code calling this during UpdateMidNotaLote looks for
            // ,UpdateMidNotaLote, in the list, does not find it, and so runs the check.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfc,GetJsonMidNotaNfc,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // A new attribute instance authorizes against this service. Any result other
                    // than Allowed throws a DomainException with that result's message, and no
                    // query is built.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    // Success is cached for the rest of this instance's life, so later calls from
                    // any method skip their own checks, change methods included. When the
                    // direct-call branch skips the check, IsSecure stays as it was.
                    this.IsSecure = true;
                }
            }

			// The query comes from the MidNotaNfc search hook, given the shared context and null
			// for predicate, parameters and search list, so this method adds no filter of its own.
			// The identity Select returns the hook's query unchanged as an IQueryable.
			global::System.Linq.IQueryable<MidNotaNfc> defaultQuery = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, null, null, null);
            return defaultQuery.Select(entity0 => entity0);
        }
		#endregion

		#region GetJsonMidNotaNfcNoAssociations/MidNotaNfcNoAssociations

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaNfcNoAssociations.
        /// </summary>
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
	    public System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetJsonMidNotaNfcNoAssociations()
        {
           // Json twin of GetMidNotaNfcNoAssociations.
           return this.GetMidNotaNfcNoAssociations();
        }

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaNfcNoAssociations.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaNfc> GetMidNotaNfcNoAssociations()
        {
			// Same guard as GetMidNotaNfc, using this method's own pair of names. The body after
			// it matches GetMidNotaNfc, calling the same hook with no filter.
			if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcNoAssociations,GetJsonMidNotaNfcNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			global::System.Linq.IQueryable<MidNotaNfc> defaultQuery = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, null, null, null);
            return defaultQuery.Select(entity0 => entity0);
        }
		#endregion

		#endregion

        #region MidNotaLote

		#region GetJsonMidNotaLote/MidNotaLote

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaLote.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
	    public System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetJsonMidNotaLote()
        {
           // Json twin of GetMidNotaLote.
           return this.GetMidNotaLote();
        }

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaLote.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaLote> GetMidNotaLote()
        {
            // Same guard pattern, using the MidNotaLote query authorization attribute and this
            // method's pair of names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLote,GetJsonMidNotaLote,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // This query reads MID_NOTA_LOTE straight from the context, with no search hook and no
            // filter.
            System.Data.Objects.ObjectSet<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mid_nota_lote = this.ObjectContext.MID_NOTA_LOTE;
            // The first Select pairs each lot row with its CADASTRO_EMISSOR row, so IdGpeconFk
            // comes from that related record while the other fields come from MID_NOTA_LOTE. The
            // second Select builds the MidNotaLote objects. Both are translated into one database
            // query when enumerated.
            return mid_nota_lote.Select(entity0 => new { entity0, entity0Al1 = entity0.CADASTRO_EMISSOR }).Select(entity0 => new MidNotaLote()
            {
                IdGpeconFk = entity0.entity0Al1.ID_GPECON_FK, 
                IdNotaFk = entity0.entity0.ID_NOTA_FK, 
                IdNotaLote = entity0.entity0.ID_NOTA_LOTE, 
                IdProdutoFk = entity0.entity0.ID_PRODUTO_FK, 
                LxStatusLote = entity0.entity0.LX_STATUS_LOTE, 
                XmlLote = entity0.entity0.XML_LOTE,
            });
        }
		#endregion

		#region GetJsonMidNotaLoteNoAssociations/MidNotaLoteNoAssociations

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaLoteNoAssociations.
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
	    public System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetJsonMidNotaLoteNoAssociations()
        {
           // Json twin of GetMidNotaLoteNoAssociations.
           return this.GetMidNotaLoteNoAssociations();
        }

        /// <summary>
        /// Retorna todas os entidades correspondente a classe MidNotaLoteNoAssociations.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaLote> GetMidNotaLoteNoAssociations()
        {
			// Same guard, using this method's own pair of names.
			if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteNoAssociations,GetJsonMidNotaLoteNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // The query and projection are the same as in GetMidNotaLote, including IdGpeconFk
            // read through CADASTRO_EMISSOR.
            System.Data.Objects.ObjectSet<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mid_nota_lote = this.ObjectContext.MID_NOTA_LOTE;
            return mid_nota_lote.Select(entity0 => new { entity0, entity0Al1 = entity0.CADASTRO_EMISSOR }).Select(entity0 => new MidNotaLote()
            {
                IdGpeconFk = entity0.entity0Al1.ID_GPECON_FK, 
                IdNotaFk = entity0.entity0.ID_NOTA_FK, 
                IdNotaLote = entity0.entity0.ID_NOTA_LOTE, 
                IdProdutoFk = entity0.entity0.ID_PRODUTO_FK, 
                LxStatusLote = entity0.entity0.LX_STATUS_LOTE, 
                XmlLote = entity0.entity0.XML_LOTE,
            });
        }
		#endregion

		#endregion

        #region Entity Search

        /// <summary>
        /// Stores a search definition in the web cache under the GUID's string form, so the ById
        /// queries can take just the GUID instead of the full serialized search. The third argument
        /// to AddWebCache is passed as given.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(global::System.Guid entitySearchId, string searchDefinition)
        {
            global::Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Drops the cached definition. ById queries made afterwards with this GUID find nothing.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(global::System.Guid entitySearchId)
        {
            global::Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        #region MidNotaNfc

        /// <summary>
        /// Reads the definition stored by AddEntitySearchId. The as cast gives null when the key is
        /// absent or holds something other than a string, and a null search is handled like an
        /// empty one. An unknown GUID therefore runs the search with no field conditions instead of
        /// failing.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public global::System.Linq.IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchId(global::System.Guid entitySearchId)
        {
            string serializedEntitySearch = global::Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, routed to the NoAssociations search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public global::System.Linq.IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchIdNoAssociations(global::System.Guid entitySearchId)
        {
            string serializedEntitySearch = global::Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region MidNotaLote

        /// <summary>
        /// For MidNotaLote an unknown GUID means no restriction at all, because that search adds no
        /// economic-group filter.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public global::System.Linq.IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(global::System.Guid entitySearchId)
        {
            string serializedEntitySearch = global::Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same cache lookup, routed to the MidNotaLote NoAssociations search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public global::System.Linq.IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(global::System.Guid entitySearchId)
        {
            string serializedEntitySearch = global::Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion

        #region MidNotaNfc

        /// <summary>
        /// Builds a search list from the example entity through ReadQueryFromEntityObject, then
        /// serializes it and sends it through the string-based search. Example queries thus get the
        /// same guard, key replacement and economic-group filter as client searches. Ignore keeps
        /// the method off the client surface.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetMidNotaNfcByExample(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchQueries = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchQueries);
            return this.GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip as GetMidNotaNfcByExample, ending in the NoAssociations search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetMidNotaNfcByExampleNoAssociations(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchQueries = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchQueries);
            return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        #region  Entities

		#region GetJsonMidNotaNfcByEntitySearch/MidNotaNfcByEntitySearch

        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaNfc passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetJsonMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
           // Json twin of GetMidNotaNfcByEntitySearch.
           return this.GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaNfc passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            // Same guard, using this method's own pair of names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcByEntitySearch,GetJsonMidNotaNfcByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }


            // A null or empty string gives an empty search list instead of an exception. That list
            // yields an empty predicate and, without a group filter, the constant true further
            // down.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpressionReplaceValue = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // Maps the search list against the MidNotaNfc type. GetEntityQueryExpression then
            // writes the predicate into linqExpressionReplaceValue by reference and adds its
            // ObjectParameter values to the list, using it as the row alias.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true);
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

		
			// The group restriction is set on the path it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO of
			// MID_NOTA_NFC. Only the first search's EconomicGroups is passed; an empty list passes
			// an empty string.
			string economicGroupFilter = global::Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
			if (economicGroupFilter != "true") 
			{
				// Same (P) And G combination as in the lookup, so the field predicate keeps its
				// grouping.
				linqExpressionReplaceValue = (linqExpressionReplaceValue.IsNullOrEmpty() ? string.Empty : string.Concat(@"(", linqExpressionReplaceValue, @") And ")) + economicGroupFilter;
			}


            // Becomes true only when the search has no conditions and the group filter came back
            // as true.
            if (linqExpressionReplaceValue.IsNullOrEmpty())
            {
                linqExpressionReplaceValue = "true";
            }

			// Unlike GetMidNotaNfc, the hook receives the finished predicate, its parameters and
			// the deserialized search list, not the key-replaced one.
			global::System.Linq.IQueryable<MidNotaNfc> defaultQuery = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, linqExpressionReplaceValue, linqParameterReplaceValue, entitySearch);
            return defaultQuery.Select(entity0 => entity0);
        }

		#endregion

		#region GetJsonMidNotaNfcByEntitySearchNoAssociations/MidNotaNfcByEntitySearchNoAssociations

        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaNfcNoAssociations passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetJsonMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
           // Json twin of GetMidNotaNfcByEntitySearchNoAssociations.
           return this.GetMidNotaNfcByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaNfcNoAssociations passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchNoAssociations(string serializedEntitySearch)
        {
		    {
                // Same guard, using this method's own pair of names, inside an extra block.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNfcByEntitySearchNoAssociations,GetJsonMidNotaNfcByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        {
                            throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                        }

                        this.IsSecure = true;
                    }
                }


			    // From here the body repeats GetMidNotaNfcByEntitySearch step by step, with the
			    // same key replacement, group filter, true fallback and hook call.
			    System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			    string linqExpressionReplaceValue = string.Empty;
			    System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
			    System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true);
			    global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

		
		        string economicGroupFilter = global::Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
			    if (economicGroupFilter != "true") 
			    {
				    linqExpressionReplaceValue = (linqExpressionReplaceValue.IsNullOrEmpty() ? string.Empty : string.Concat(@"(", linqExpressionReplaceValue, @") And ")) + economicGroupFilter;
			    }


                if (linqExpressionReplaceValue.IsNullOrEmpty())
                {
                    linqExpressionReplaceValue = "true";
                }

			    global::System.Linq.IQueryable<MidNotaNfc> defaultQuery = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, linqExpressionReplaceValue, linqParameterReplaceValue, entitySearch);
                return defaultQuery.Select(entity0 => entity0);
            }
        }

		#endregion


        #endregion
        #endregion
        #region MidNotaLote

        /// <summary>
        /// Example-based search for MidNotaLote. It serializes the search built from the entity and
        /// reuses the string path and its guard.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetMidNotaLoteByExample(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchQueries = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchQueries);
            return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip, ending in the MidNotaLote NoAssociations search.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Ignore()]
        public System.Collections.Generic.IEnumerable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetMidNotaLoteByExampleNoAssociations(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote entity)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchQueries = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchQueries);
            return this.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        #region  Entities

		#region GetJsonMidNotaLoteByEntitySearch/MidNotaLoteByEntitySearch

        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaLote passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetJsonMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
           // Json twin of GetMidNotaLoteByEntitySearch.
           return this.GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }


        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaLote passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            // Same guard, using the MidNotaLote attribute and this method's pair of names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteByEntitySearch,GetJsonMidNotaLoteByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty list, which ends as the predicate true and
            // returns every lot row.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpressionReplaceValue = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

            // MidNotaLote searches stop after the field predicate. No economic-group filter is
            // ANDed, so the only restriction is what the search itself expresses.
            if (linqExpressionReplaceValue.IsNullOrEmpty())
            {
                linqExpressionReplaceValue = "true";
            }

            // The predicate is applied to MID_NOTA_LOTE before the CADASTRO_EMISSOR projection, so
            // the Entity SQL string is evaluated against lot rows.
            System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mid_nota_lote = this.ObjectContext.MID_NOTA_LOTE.Where(linqExpressionReplaceValue, linqParameterReplaceValue.ToArray());
            return mid_nota_lote.Select(entity0 => new { entity0, entity0Al1 = entity0.CADASTRO_EMISSOR }).Select(entity0 => new MidNotaLote()
            {
                IdGpeconFk = entity0.entity0Al1.ID_GPECON_FK, 
                IdNotaFk = entity0.entity0.ID_NOTA_FK, 
                IdNotaLote = entity0.entity0.ID_NOTA_LOTE, 
                IdProdutoFk = entity0.entity0.ID_PRODUTO_FK, 
                LxStatusLote = entity0.entity0.LX_STATUS_LOTE, 
                XmlLote = entity0.entity0.XML_LOTE,
            });
        }

		#endregion

		#region GetJsonMidNotaLoteByEntitySearchNoAssociations/MidNotaLoteByEntitySearchNoAssociations

        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaLoteNoAssociations passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
           // Json twin of GetMidNotaLoteByEntitySearchNoAssociations.
           return this.GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }


        /// <summary>
        /// Retorna um array de entidades correspondente a classe MidNotaLoteNoAssociations passando um serializedEntitySearch informado.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
		    {
                // Same guard, using this method's own pair of names, inside an extra block.
                if (!this.IsSecure)
                {
                    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteByEntitySearchNoAssociations,GetJsonMidNotaLoteByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                    {
                        System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        {
                            throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                        }

                        this.IsSecure = true;
                    }
                }

                // The rest matches GetMidNotaLoteByEntitySearch: key replacement, true fallback,
                // string Where and the same projection.
                System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
                string linqExpressionReplaceValue = string.Empty;
                System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
                System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
                global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

                if (linqExpressionReplaceValue.IsNullOrEmpty())
                {
                    linqExpressionReplaceValue = "true";
                }

                System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mid_nota_lote = this.ObjectContext.MID_NOTA_LOTE.Where(linqExpressionReplaceValue, linqParameterReplaceValue.ToArray());
                return mid_nota_lote.Select(entity0 => new { entity0, entity0Al1 = entity0.CADASTRO_EMISSOR }).Select(entity0 => new MidNotaLote()
                {
                    IdGpeconFk = entity0.entity0Al1.ID_GPECON_FK, 
                    IdNotaFk = entity0.entity0.ID_NOTA_FK, 
                    IdNotaLote = entity0.entity0.ID_NOTA_LOTE, 
                    IdProdutoFk = entity0.entity0.ID_PRODUTO_FK, 
                    LxStatusLote = entity0.entity0.LX_STATUS_LOTE, 
                    XmlLote = entity0.entity0.XML_LOTE,
                });
            }
        }

		#endregion


        #endregion
        #endregion

        #endregion

        #region Posting Action

        #region GetJsonPagedMidNotaNfc/PagedMidNotaNfc

		/// <summary>
        /// Retorna um array de entidades paginadas correspondente a classe MidNotaNfc passando um serializedEntitySearch informado, skip e take.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc> GetJsonPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {
           // Json twin of GetPagedMidNotaNfc. It passes skip and take through unchanged.
           return this.GetPagedMidNotaNfc(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Retorna um array de entidades paginadas correspondente a classe MidNotaNfc passando um serializedEntitySearch informado, skip e take.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaNfcQueryCustomAuthorization()]
		[MidNotaNfcQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaNfc> GetPagedMidNotaNfc(string serializedEntitySearch, int skip, int take)
        {

            // Same guard, using this method's own pair of names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaNfc,GetJsonPagedMidNotaNfc,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			// Deserialization, key replacement and predicate building match
			// GetMidNotaNfcByEntitySearch.
			System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpressionReplaceValue = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
			System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaNfc), true);
			global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

		
			// Same economic-group filter on the CADASTRO_EMISSOR path, taken from the first search
			// only.
			string economicGroupFilter = global::Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA_NFC", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO", (entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : ""));
			if (economicGroupFilter != "true") 
			{
				linqExpressionReplaceValue = (linqExpressionReplaceValue.IsNullOrEmpty() ? string.Empty : string.Concat(@"(", linqExpressionReplaceValue, @") And ")) + economicGroupFilter;
			}


            // From here on the method differs from the plain search only in paging. The hook's
            // query is ordered by IdNota before Skip and Take, since LINQ to Entities accepts Skip
            // only on ordered input and a fixed order keeps pages from overlapping. Example: skip
            // 20, take 10 returns the 21st to 30th matching rows by IdNota. Filtering happens
            // first, so skip counts only matching rows.
            if (linqExpressionReplaceValue.IsNullOrEmpty())
            {
                linqExpressionReplaceValue = "true";
            }


            // Hook de Pesquisa Sobrecarregado
			global::System.Linq.IQueryable<MidNotaNfc> defaultQuery = MidNotaNfc.OnSearchingReplacement(this.ObjectContext, linqExpressionReplaceValue, linqParameterReplaceValue, entitySearch);

            // Projection do tipo de retorno da operação
            return defaultQuery.Select(entity0 => entity0).OrderBy(entity0 => entity0.IdNota).Skip(skip).Take(take);

        }
		#endregion


		#region GetJsonPagedMidNotaLote/PagedMidNotaLote

		/// <summary>
        /// Retorna um array de entidades paginadas correspondente a classe MidNotaLote passando um serializedEntitySearch informado, skip e take.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote> GetJsonPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {
           // Json twin of GetPagedMidNotaLote.
           return this.GetPagedMidNotaLote(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Retorna um array de entidades paginadas correspondente a classe MidNotaLote passando um serializedEntitySearch informado, skip e take.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public global::System.Linq.IQueryable<MidNotaLote> GetPagedMidNotaLote(string serializedEntitySearch, int skip, int take)
        {

            // Same guard, using the MidNotaLote attribute and this method's pair of names.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidNotaLote,GetJsonPagedMidNotaLote,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Predicate building matches GetMidNotaLoteByEntitySearch, with no economic-group
            // filter.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpressionReplaceValue = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

            if (linqExpressionReplaceValue.IsNullOrEmpty())
            {
                linqExpressionReplaceValue = "true";
            }


            // The filter is applied first, then the rows are ordered by ID_NOTA_LOTE before
            // projection and before Skip and Take. Example: skip 0, take 50 returns the 50 lowest
            // ID_NOTA_LOTE values that pass the search.
            System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mid_nota_lote = this.ObjectContext.MID_NOTA_LOTE.Where(linqExpressionReplaceValue, linqParameterReplaceValue.ToArray());

            // Projection do tipo de retorno da operação
            return mid_nota_lote.Select(entity0 => new { entity0, entity0Al1 = entity0.CADASTRO_EMISSOR }).OrderBy(entity0 => entity0.entity0.ID_NOTA_LOTE).Select(entity0 => new MidNotaLote()
            {
                IdGpeconFk = entity0.entity0Al1.ID_GPECON_FK, 
                IdNotaFk = entity0.entity0.ID_NOTA_FK, 
                IdNotaLote = entity0.entity0.ID_NOTA_LOTE, 
                IdProdutoFk = entity0.entity0.ID_PRODUTO_FK, 
                LxStatusLote = entity0.entity0.LX_STATUS_LOTE, 
                XmlLote = entity0.entity0.XML_LOTE,
            }).Skip(skip).Take(take);
        }
		#endregion


		#region GetMidNotaLoteCounting/MidNotaLoteCounting

        /// <summary>
        /// Retorna a contagem de entidades da classe MidNotaLote.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
        public int GetMidNotaLoteCounting(string serializedEntitySearch)
        {
            // Counting has no Json twin, so the direct-call list below holds only its own name.
            if (!this.IsSecure)
            {
                // Same guard as the queries. Success again sets IsSecure for the instance.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Same deserialization and predicate building as GetPagedMidNotaLote, so the count
            // covers the rows its pages can reach.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string linqExpressionReplaceValue = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> linqParameterReplaceValue = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> defaultSearchReplacement = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            global::Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(defaultSearchReplacement, ref linqExpressionReplaceValue, linqParameterReplaceValue, "", "it", 0);

            if (linqExpressionReplaceValue.IsNullOrEmpty())
            {
                linqExpressionReplaceValue = "true";
            }

            // Identical filter to the paged query, applied before the projection.
            System.Data.Objects.ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE> mid_nota_lote = this.ObjectContext.MID_NOTA_LOTE.Where(linqExpressionReplaceValue, linqParameterReplaceValue.ToArray());
            // Pairs each row with CADASTRO_EMISSOR in the same way as the data queries. The count
            // below uses only a constant per row.
            var entityQuery = mid_nota_lote.Select(entity => new { entity, entityAl1 = entity.CADASTRO_EMISSOR });
            // Count runs at once and returns the number of matching rows as an int. An empty table
            // or a search matching nothing returns 0.
            return entityQuery.Select(entity => 1).Count();
        }
		#endregion
        #endregion

        #region Submit Methods
        #region MidNotaNfc

        /// <summary>
        /// Atualiza os dados da classe MidNotaNfc.
        /// <param name="entity">Entidade a ser atualizada</param>
        /// </summary>
        [MidNotaNfcUpdateCustomAuthorization()]
        [MidNotaNfcUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateMidNotaNfc(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc entity)
        { 
            // Change methods compare the operation name exactly, since they have no Json twin.
            // base.Submit calls them for matching change-set entries. When the current operation
            // is not this name, as can happen through SubmitData or SaveEntities, the update
            // attribute runs by hand unless IsSecure was already set by any earlier check.
            if (!this.IsSecure)
            {
                // Also runs the check when the service has no AuthorizationContext or
                // ServiceContext, for example when Initialize never ran.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaNfc")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // Passes null as the original entity and records the change on the shared context.
            // Nothing is written until PersistChangeSet runs at the end of base.Submit, inside the
            // transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        /// <summary>
        /// Insere os dados da classe MidNotaNfc.
        /// <param name="entity">Entidade a ser atualizada</param>
        /// </summary>
        [MidNotaNfcInsertCustomAuthorization()]
        [MidNotaNfcInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertMidNotaNfc(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc entity)
        { 
            // Same guard, using the insert attribute and the exact name InsertMidNotaNfc.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaNfc")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
			
            // Records an insert on the shared context. After the save, Submit's RefreshKeys step
            // and the key-mapping loop handle this entity as an insert.
            entity.ApplyChanges(this.ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        /// <summary>
        /// Exclui os dados da classe MidNotaNfc.
        /// <param name="entity">Entidade a ser atualizada</param>
        /// </summary>
        [MidNotaNfcDeleteCustomAuthorization()]
        [MidNotaNfcDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteMidNotaNfc(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc entity)
        { 
            // Same guard, using the delete attribute and the exact name DeleteMidNotaNfc.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaNfc")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaNfcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // Records a delete on the shared context. It takes effect when PersistChangeSet saves
            // and commits only if Submit completes the scope.
            entity.ApplyChanges(this.ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion
        #region MidNotaLote

        /// <summary>
        /// Atualiza os dados da classe MidNotaLote.
        /// <param name="entity">Entidade a ser atualizada</param>
        /// </summary>
        [MidNotaLoteUpdateCustomAuthorization()]
        [MidNotaLoteUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateMidNotaLote(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote entity)
        { 
            // Same guard, using the MidNotaLote update attribute and its exact operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidNotaLote")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // Records the update on the shared context for the save that PersistChangeSet
            // performs.
            entity.ApplyChanges(this.ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        /// <summary>
        /// Insere os dados da classe MidNotaLote.
        /// <param name="entity">Entidade a ser atualizada</param>
        /// </summary>
        [MidNotaLoteInsertCustomAuthorization()]
        [MidNotaLoteInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertMidNotaLote(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote entity)
        { 
            // Same guard, using the MidNotaLote insert attribute and its exact operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidNotaLote")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
			
            // Records the insert. Submit later refreshes its keys and, under SaveEntities, maps
            // its temporary key to the saved one.
            entity.ApplyChanges(this.ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        /// <summary>
        /// Exclui os dados da classe MidNotaLote.
        /// <param name="entity">Entidade a ser atualizada</param>
        /// </summary>
        [MidNotaLoteDeleteCustomAuthorization()]
        [MidNotaLoteDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteMidNotaLote(Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote entity)
        { 
            // Same guard, using the MidNotaLote delete attribute and its exact operation name.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidNotaLote")
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationCustomResult = new MidNotaLoteDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationCustomResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationCustomResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // Records the delete on the shared context. It is written by PersistChangeSet and
            // rolled back with the rest if the scope is not completed.
            entity.ApplyChanges(this.ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }

        #endregion

        #endregion

        #endregion

	}
}
