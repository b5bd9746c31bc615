namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq.Expressions;
    using System.Transactions;
    using SolsaDex.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Client access is enabled, a custom authorization attribute applies to the service as a
    /// whole, and the domain identifier ties the service to a code processor type. Methods marked
    /// [Ignore] are not client operations; they let server code drive submits, reach the object
    /// context and read the last change set.
    /// </summary>
    [EnableClientAccessAttribute()]
    [ManterEtlTiposDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewManterEtlTiposDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public class ManterEtlTiposDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Set only while SaveEntities runs its Submit; when true, Submit records a DataKeyMapping
        /// for every change set entry after a successful save.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either the context given to a constructor or the one CreateObjectContext builds on first
        /// use; once set it is reused for the life of the instance.
        /// </summary>
        private ETL dataContext;
        /// <summary>
        /// Used only when no context was supplied, as the first argument to ExtendedETL; the
        /// convenience constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so repeated calls, such as one per SubmitData, set up the base service
        /// and the authorization context only once.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The change set most recently passed to Submit, after AdjustHierarchyForSaving;
        /// GetChangeSet returns it and nothing clears it.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Opened by PersistChangeSet inside base.Submit, then completed, disposed and cleared by
        /// Submit; it is null outside a save, which Submit uses to tell whether persistence was
        /// reached.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Once true, every inline authorization check in the query and write methods is skipped
        /// for this instance; the checks set it after their first allowed result, and any caller
        /// can also set it directly.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed with the connection string to ExtendedETL when this service creates the context
        /// itself.
        /// </summary>
        public Dictionary<string, string> Headers{ get; set; }

        /// <summary>
        /// Chains to the full constructor with an empty connection string and no context or
        /// headers, leaving CreateObjectContext to build ExtendedETL from those values.
        /// </summary>
        public ManterEtlTiposDomainService() : this("", null, null)
        {
        }

        public ManterEtlTiposDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers for ExtendedETL; the connection string stays empty.
        /// </summary>
        public ManterEtlTiposDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// Supplying a context makes CreateObjectContext return it as is, so the timeout and
        /// metadata setup done for a built context do not happen.
        /// </summary>
        public ManterEtlTiposDomainService(ETL dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Filled by Submit during SaveEntities and returned to its caller. The same list instance
        /// is cleared and reused on every SaveEntities call, so a caller that keeps the returned
        /// list sees it change on the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        /// <summary>
        /// Only stores its arguments; no object context exists until the framework asks
        /// CreateObjectContext for one.
        /// </summary>
        public ManterEtlTiposDomainService(string connectionString, ETL dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits the entries as one change set with key mapping switched on and returns the
        /// collected mappings, pairing each entry's key value before the save with the value read
        /// after it. An empty list returns null without submitting. Mappings are only added when
        /// the change set has no errors and the transaction scope was opened, so a change set that
        /// fails validation or never reaches persistence yields an empty list.
        /// </summary>
        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Cleared first so mappings from an earlier call do not mix with this one.
            _keyMappings.Clear();
            // Switched on only around this Submit, so submits coming from the framework or
            // SubmitData do not collect mappings.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }

        /// <summary>
        /// Runs base initialization and installs an AuthorizationContext built from a
        /// ManterEtlTiposServiceProvider over this instance, at most once per instance; later
        /// calls, even with a different context, change nothing.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The query and write methods treat a null AuthorizationContext as a reason to run
                // their inline check, so every such call before this line runs is checked.
                this.AuthorizationContext = new AuthorizationContext(new ManterEtlTiposServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Creates the ObjectContext instance to be used by the domain service.
        /// </summary>
        protected override ETL CreateObjectContext()
        {

            // Builds the context only when none was injected; ObjectContext comes through here, so
            // every method in this service shares one context per instance.
            if (this.dataContext == null)
            {
                this.dataContext = new ExtendedETL(this.connectionString, this.Headers);
                // The command timeout is raised to Int32.MaxValue seconds, so commands on this
                // context are in practice never cut off by the client timeout.
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }

        /// <summary>
        /// Returns the change set of the last Submit on this instance, or null if none has run yet.
        /// </summary>
        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Gives server code the same object context the service uses, creating it on first access.
        /// </summary>
        [IgnoreAttribute()]
        public ETL GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies a change to the shared object context without going through Submit, so no
        /// authorization, transaction scope or key refresh happens here; SaveCustomChanges saves
        /// it. The caller's original entity is forwarded, unlike the Update and Delete methods,
        /// which pass none.
        /// </summary>
        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

        /// <summary>
        /// Wraps one change in a change set with entry id 0 and submits it after initializing with
        /// the given context. The operation is converted to DomainOperation by its enum name, so
        /// ChangeOperation.Insert becomes DomainOperation.Insert; a ChangeOperation value without a
        /// same-named DomainOperation makes Enum.Parse throw before anything is submitted.
        /// </summary>
        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1]
            {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())
                )
            };

            // Initialize has to run before Submit so the base service has its context; on an
            // instance that is already initialized the context passed here is not used.
            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {

            // An empty list returns without initializing or submitting anything.
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
            // Entry ids follow list positions, 0 to Count minus one, so each entry has its own id
            // within the change set; each operation is converted by enum name as in the
            // single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++)
            {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())
                ));
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

        /// <summary>
        /// Saves everything pending in the object context, including changes from AddCustomChanges,
        /// and accepts them afterwards so the tracked entities are marked unchanged.
        /// </summary>
        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Called by Submit before anything is saved; returning false would make Submit return
        /// false with no save. It returns true, so every change set gets past this step.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Hook run by Submit just before base.Submit; it does nothing.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook run by Submit after the transaction scope is disposed, only when Submit neither
        /// threw nor returned early; it does nothing.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook run by PersistChangeSet right after the transaction scope opens, with the
        /// framework's ChangeSet; it does nothing.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook run by Submit after keys are refreshed and just before the scope is completed; it
        /// does nothing.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Gives Submit a chance to replace or reorder the change set before any other step sees
        /// it; it returns the set as given.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }

        /// <summary>
        /// Runs the save pipeline in order: adjust and store the change set, validate it, let
        /// base.Submit authorize it, call the Insert, Update and Delete methods and call
        /// PersistChangeSet, and then, if the change set has no errors and a scope was opened,
        /// refresh keys, record mappings and complete the scope. Any exception is rethrown as a
        /// DomainException. The scope is disposed in the finally block whatever happens, so a
        /// transaction whose Complete was not reached is rolled back.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {

            var Result = false;

            try
            {
                // The adjusted set is stored in the field and in the parameter, so GetChangeSet
                // and every later step see the same object.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                OnSavingChanges(changeSet);
                // base.Submit calls PersistChangeSet, which sets transactionScope; if the
                // framework stops before persisting, the scope stays null and the block below is
                // skipped.
                Result = base.Submit(changeSet);

                // Both checks are needed: HasError covers entries that failed in the framework,
                // and a null scope means persistence never started, so there are no saved keys to
                // read.
                if (!changeSet.HasError && !transactionScope.IsNull())
                {
                    object tempValue = null;
                    object realValue = null;
                    string keyProperty = String.Empty;
                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        // The key is read before RefreshKeys so tempValue holds the value the
                        // entity arrived with.
                        if (_controlKeyMapping)
                        {
                            // Only the first key property reported for the type is mapped; for a
                            // composite key the other parts are not recorded.
                            keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            tempValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only entities of type Entity that the change set marks as inserted get
                        // RefreshKeys, which happens while the transaction is still open.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            // Read after the possible refresh; for an entry that was not
                            // refreshed, both values come from the same property with no change in
                            // between.
                            realValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);

                            // Example: an inserted LjLxEtlTipo that arrived with IdEtlTipo 0 and
                            // was refreshed to 42 yields its full type name, TempValue 0 and
                            // RealValue 42.
                            _keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = realValue, 
                                TempValue = tempValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // The only call to Complete; the commit itself happens when the scope is
                    // disposed in the finally block.
                    transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new exception takes the caught exception's message and that exception's own
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, on failure and on the early return; disposing a scope that was
                // not completed rolls its transaction back, and clearing the field keeps the next
                // Submit from seeing a stale scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Reached only when no exception escaped and validation did not return early.
            OnSavedChanges(changeSet);
            return Result;
        }

        /// <summary>
        /// Called by base.Submit to write the changes. It first opens a TransactionScope with
        /// option Required and read-committed isolation, so the save joins an ambient transaction
        /// or starts one, and Submit later completes or rolls it back. The scope is left open here
        /// because Submit owns it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(System.Transactions.TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);
            bool Result = base.PersistChangeSet();
            return Result;
        }

        /// <summary>
        /// Gives the same result as GetMetaData, exposed as an invoke marked without side effects.
        /// </summary>
        [InvokeAttribute(HasSideEffects=false)]
        public String GetJsonMetaData(String entityName)
        { 
            return this.GetMetaData(entityName);
        }

		/// <summary>
		/// Returns a serialized list describing the shapes named in entityName: the class and
		/// namespace, the names of the clear, paged and counting methods a client should call for
		/// each, and the properties that GetFunctionalPoints reports for the type. Each shape is
		/// checked on its own, and a name that matches neither gives an empty list, which is still
		/// serialized.
		/// </summary>
		[InvokeAttribute(HasSideEffects=true)]
        public String GetMetaData(String entityName)
        {

            List<BeltaroEntityReferenceInfo> beltaroEntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo"))
            {
			    // ParentClassName is null because this shape is described as a root with no parent
			    // class.
			    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo{ 
                    ClassName = "LjLxEtlTipo"       
                    ,NameSpace = "Beltaro.ETL9003.BO.ManterEtlTipos"
                    ,ParentClassName = null       
                    ,DisplayName = "LjLxEtlTipo"  
                    ,ClearMethodName = "ClearLjLxEtlTipo"
                    ,QueryMethodName = "GetPagedLjLxEtlTipo"
                    ,CountingMethodName = "GetLjLxEtlTipoCounting"
		            ,Properties = System.Type.GetType("Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipo").GetFunctionalPoints(false)
                });
            }

            // The RetornaId shape is described the same way, pointing at its own clear, paged and
            // counting methods.
            if (entityName.InList("Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId"))
            {
			    beltaroEntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo{ 
                    ClassName = "LjLxEtlTipoRetornaId"       
                    ,NameSpace = "Beltaro.ETL9003.BO.ManterEtlTipos"
                    ,ParentClassName = null       
                    ,DisplayName = "LjLxEtlTipoRetornaId"  
                    ,ClearMethodName = "ClearLjLxEtlTipoRetornaId"
                    ,QueryMethodName = "GetPagedLjLxEtlTipoRetornaId"
                    ,CountingMethodName = "GetLjLxEtlTipoRetornaIdCounting"
		            ,Properties = System.Type.GetType("Beltaro.ETL9003.BO.ManterEtlTipos.LjLxEtlTipoRetornaId").GetFunctionalPoints(false)
                });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(beltaroEntityReferenceInfoList);
        }

        #region Query para objetos de busca

        /// <summary>
        /// Delegates to ClearLjLxEtlTipo under a query marked without side effects.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LjLxEtlTipo> ClearJsonLjLxEtlTipo()
        { 
            return this.ClearLjLxEtlTipo();
        }

		/// <summary>
		/// Returns a one-item list holding a default LjLxEtlTipo, a blank instance for the client
		/// to fill in; the database is not touched.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
        public IEnumerable<LjLxEtlTipo> ClearLjLxEtlTipo()
        {

            List<LjLxEtlTipo> retorno = new List<LjLxEtlTipo>();
		    retorno.Add(new LjLxEtlTipo());
	        return retorno;
        }

        /// <summary>
        /// Delegates to ClearLjLxEtlTipoRetornaId under a query marked without side effects.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<LjLxEtlTipoRetornaId> ClearJsonLjLxEtlTipoRetornaId()
        { 
            return this.ClearLjLxEtlTipoRetornaId();
        }

		/// <summary>
		/// Returns a one-item list holding a default LjLxEtlTipoRetornaId; the database is not
		/// touched.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
        public IEnumerable<LjLxEtlTipoRetornaId> ClearLjLxEtlTipoRetornaId()
        {

            List<LjLxEtlTipoRetornaId> retorno = new List<LjLxEtlTipoRetornaId>();
		    retorno.Add(new LjLxEtlTipoRetornaId());
	        return retorno;
        }

        #endregion Query para objetos de busca

        #region Query mapeando DataTable

		/// <summary>
		/// Only delegates; when it runs as its own operation, its name is in the list that
		/// GetLjLxEtlTipo checks, so the inline check there is skipped and authorization is left to
		/// the framework's per-operation attributes.
		/// </summary>
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
		[LjLxEtlTipoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipo()
        { 
            return this.GetLjLxEtlTipo();

        }

		/// <summary>
		/// Returns every row with ID_ETL_TIPO of at least 1, projected into LjLxEtlTipo; the query
		/// is deferred and runs when the caller or the framework enumerates it.
		/// </summary>
		[LjLxEtlTipoQueryCustomAuthorization()]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipo()
        {

            // The inline check is skipped only when IsSecure is set or the current operation is
            // this method or its Json variant. Wrapping both sides in commas makes the match
            // exact: operation GetLjLxEtlTipo looks for ,GetLjLxEtlTipo, and finds it, while
            // GetLjLxEtlTipoNoAssociations looks for ,GetLjLxEtlTipoNoAssociations, and does not,
            // so it runs the auto attribute's Authorize, as does a call with no service context.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipo,GetJsonLjLxEtlTipo,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                // A result other than Allowed aborts with its error message; an allowed result
                // sets IsSecure so later checks on this instance are skipped.
                var authorizationResult = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            // The lower bound of 1 leaves out rows with zero or negative ids, and every
            // LjLxEtlTipo query and count in this service applies it.
            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> entity0ETLEDMLJ_LX_ETL_TIPOs = (from entity0 in this.ObjectContext.LJ_LX_ETL_TIPO where (entity0.ID_ETL_TIPO >= 1) select entity0);

            // The projection is part of the query, so only the mapped columns are selected and the
            // results are not entities tracked by the context.
            IQueryable<LjLxEtlTipo> retorno = entity0ETLEDMLJ_LX_ETL_TIPOs.Select(entity0 => new LjLxEtlTipo()
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE
               ,DescEad = entity0.DESC_EAD
               ,DescEadDestino = entity0.DESC_EAD_DESTINO
               ,DescEtlTipo = entity0.DESC_ETL_TIPO
               ,ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO
               ,IdEtlTipo = entity0.ID_ETL_TIPO
               ,Inativo = entity0.INATIVO
               ,IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER
               ,IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL
               ,Origem = entity0.ORIGEM
               ,PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE
            });
            return retorno;
        }

        /// <summary>
        /// Only delegates to GetLjLxEtlTipoNoAssociations, whose name list includes this operation.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoQueryCustomAuthorization()]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipoNoAssociations()
        { 
            return this.GetLjLxEtlTipoNoAssociations();

        }

		/// <summary>
		/// Same filter and projection as GetLjLxEtlTipo; only the operation names in the inline
		/// check differ.
		/// </summary>
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=true)]
		[LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoNoAssociations()
        {

            // Same exact-name test as in GetLjLxEtlTipo, against the NoAssociations pair.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoNoAssociations,GetJsonLjLxEtlTipoNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> entity0ETLEDMLJ_LX_ETL_TIPOs = (from entity0 in this.ObjectContext.LJ_LX_ETL_TIPO where (entity0.ID_ETL_TIPO >= 1) select entity0);

            IQueryable<LjLxEtlTipo> retorno = entity0ETLEDMLJ_LX_ETL_TIPOs.Select(entity0 => new LjLxEtlTipo()
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE
               ,DescEad = entity0.DESC_EAD
               ,DescEadDestino = entity0.DESC_EAD_DESTINO
               ,DescEtlTipo = entity0.DESC_ETL_TIPO
               ,ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO
               ,IdEtlTipo = entity0.ID_ETL_TIPO
               ,Inativo = entity0.INATIVO
               ,IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER
               ,IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL
               ,Origem = entity0.ORIGEM
               ,PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE
            });
            return retorno;
        }

		/// <summary>
		/// Only delegates to GetLjLxEtlTipoRetornaId, whose name list includes this operation.
		/// </summary>
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaId()
        { 
            return this.GetLjLxEtlTipoRetornaId();

        }

		/// <summary>
		/// Projects every LJ_LX_ETL_TIPO row to its id and origin; unlike the LjLxEtlTipo queries
		/// there is no lower bound on ID_ETL_TIPO, so rows with ids below 1 are included.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaId()
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoRetornaId,GetJsonLjLxEtlTipoRetornaId,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                // The RetornaId queries use their own auto authorization attribute, separate from
                // the LjLxEtlTipo one.
                var authorizationResult = new LjLxEtlTipoRetornaIdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            var objectsetLjLxEtlTipo = this.ObjectContext.LJ_LX_ETL_TIPO;
            IQueryable<LjLxEtlTipoRetornaId> retorno = objectsetLjLxEtlTipo.Select(entity0 => new LjLxEtlTipoRetornaId()
            {
                IdEtlTipo = entity0.ID_ETL_TIPO
               ,Origem = entity0.ORIGEM
            });
            return retorno;
        }

		/// <summary>
		/// Only delegates to GetLjLxEtlTipoRetornaIdNoAssociations.
		/// </summary>
		[QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdNoAssociations()
        { 
            return this.GetLjLxEtlTipoRetornaIdNoAssociations();

        }

		/// <summary>
		/// Same source and projection as GetLjLxEtlTipoRetornaId, with its own pair of operation
		/// names in the check.
		/// </summary>
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdNoAssociations()
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoRetornaIdNoAssociations,GetJsonLjLxEtlTipoRetornaIdNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            var objectsetLjLxEtlTipo = this.ObjectContext.LJ_LX_ETL_TIPO;
            IQueryable<LjLxEtlTipoRetornaId> retorno = objectsetLjLxEtlTipo.Select(entity0 => new LjLxEtlTipoRetornaId()
            {
                IdEtlTipo = entity0.ID_ETL_TIPO
               ,Origem = entity0.ORIGEM
            });
            return retorno;
        }

        #endregion Query mapeando DataTable

        #region Consulta a EntitySearch expirável no WebCache

        /// <summary>
        /// Stores a search definition in the web cache under the GUID's string form, passing 8 as
        /// the last argument, so the ByEntitySearchId queries can refer to it by id instead of
        /// receiving it again.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(System.Guid entitySearchId, String searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes the entry that AddEntitySearchId stored under the same GUID.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Looks the definition up by id and runs the string-based search. A missing entry, or one
        /// that is not a string, gives null, which the search treats as having no criteria, so
        /// every row the base query allows is returned.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchId(System.Guid entitySearchId)
        {
            String serializedEntitySerach = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjLxEtlTipoByEntitySearch(serializedEntitySerach);
        }

        /// <summary>
        /// Same cache lookup, handed to the NoAssociations search.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            String serializedEntitySerach = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySerach);
        }

        /// <summary>
        /// Same cache lookup for the RetornaId shape; a missing entry returns every row, since that
        /// search adds no id bound.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchId(System.Guid entitySearchId)
        {
            String serializedEntitySerach = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjLxEtlTipoRetornaIdByEntitySearch(serializedEntitySerach);
        }

        /// <summary>
        /// Same cache lookup, handed to the RetornaId NoAssociations search.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            String serializedEntitySerach = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(serializedEntitySerach);
        }

        #endregion Consulta a EntitySearch expirável no WebCache

        #region Query For QBE

        /// <summary>
        /// Turns the example object into EntitySearch criteria, serializes them and runs the
        /// string-based search, so example queries share one filtering path with client searches;
        /// the search method then runs its own inline check.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjLxEtlTipo> GetLjLxEtlTipoByExample(LjLxEtlTipo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySerach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjLxEtlTipoByEntitySearch(serializedEntitySerach);
        }

        /// <summary>
        /// Same round trip as GetLjLxEtlTipoByExample, ending in the NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjLxEtlTipo> GetLjLxEtlTipoByExampleNoAssociations(LjLxEtlTipo entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySerach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySerach);
        }

        /// <summary>
        /// Same round trip for the RetornaId shape.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByExample(LjLxEtlTipoRetornaId entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySerach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjLxEtlTipoRetornaIdByEntitySearch(serializedEntitySerach);
        }

        /// <summary>
        /// Same round trip for the RetornaId shape, ending in its NoAssociations search.
        /// </summary>
        [IgnoreAttribute()]
        public IEnumerable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByExampleNoAssociations(LjLxEtlTipoRetornaId entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            String serializedEntitySerach = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(serializedEntitySerach);
        }

        #endregion Query For QBE

        #region Query For String Serialized EntitySearch

		/// <summary>
		/// Only delegates; its name is in the list that GetLjLxEtlTipoByEntitySearch checks.
		/// </summary>
		[QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
		[LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipoByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLjLxEtlTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Filters LjLxEtlTipo rows by a serialized EntitySearch list. The list is deserialized,
        /// passed through ReplaceFieldToFilterDataKey with the LjLxEtlTipo type, and turned into an
        /// Entity SQL predicate with ObjectParameters that ObjectQuery.Where applies before the id
        /// bound and the projection.
        /// </summary>
        [LjLxEtlTipoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
		[LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearch(String serializedEntitySearch)
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoByEntitySearch,GetJsonLjLxEtlTipoByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            // A null or empty string means no criteria, not a deserialization error.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipo), true);
            // The predicate is written against the alias it, which ObjectQuery builder methods
            // such as Where use for the current row; parameters collects the values the predicate
            // refers to.
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            // With no criteria the predicate comes back empty, and Where does not accept an empty
            // predicate, so the literal true is used to match every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The Entity SQL filter comes first, then the LINQ id bound; both end up in one
            // database query.
            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> entity0ETLEDMLJ_LX_ETL_TIPOs = (from entity0 in this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray()) where (entity0.ID_ETL_TIPO >= 1) select entity0);

            IQueryable<LjLxEtlTipo> retorno = entity0ETLEDMLJ_LX_ETL_TIPOs.Select(entity0 => new LjLxEtlTipo()
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE
               ,DescEad = entity0.DESC_EAD
               ,DescEadDestino = entity0.DESC_EAD_DESTINO
               ,DescEtlTipo = entity0.DESC_ETL_TIPO
               ,ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO
               ,IdEtlTipo = entity0.ID_ETL_TIPO
               ,Inativo = entity0.INATIVO
               ,IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER
               ,IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL
               ,Origem = entity0.ORIGEM
               ,PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE
            });

            return retorno;
        }

		/// <summary>
		/// Only delegates to GetLjLxEtlTipoByEntitySearchNoAssociations.
		/// </summary>
		[LjLxEtlTipoQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		/// Same deserialization, predicate, id bound and projection as
		/// GetLjLxEtlTipoByEntitySearch, with its own pair of operation names in the check.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
		[LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchNoAssociations(String serializedEntitySearch)
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoByEntitySearchNoAssociations,GetJsonLjLxEtlTipoByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipo), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            // Same fallback to the literal true when there are no criteria.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> entity0ETLEDMLJ_LX_ETL_TIPOs = (from entity0 in this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray()) where (entity0.ID_ETL_TIPO >= 1) select entity0);

            IQueryable<LjLxEtlTipo> retorno = entity0ETLEDMLJ_LX_ETL_TIPOs.Select(entity0 => new LjLxEtlTipo()
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE
               ,DescEad = entity0.DESC_EAD
               ,DescEadDestino = entity0.DESC_EAD_DESTINO
               ,DescEtlTipo = entity0.DESC_ETL_TIPO
               ,ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO
               ,IdEtlTipo = entity0.ID_ETL_TIPO
               ,Inativo = entity0.INATIVO
               ,IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER
               ,IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL
               ,Origem = entity0.ORIGEM
               ,PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE
            });

            return retorno;
        }

		/// <summary>
		/// Only delegates to GetLjLxEtlTipoRetornaIdByEntitySearch.
		/// </summary>
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdByEntitySearch(String serializedEntitySearch)
        {
            return this.GetLjLxEtlTipoRetornaIdByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as the LjLxEtlTipo search, but the criteria are mapped against
        /// LjLxEtlTipoRetornaId and no id bound follows the predicate.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        [LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearch(String serializedEntitySearch)
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoRetornaIdByEntitySearch,GetJsonLjLxEtlTipoRetornaIdByEntitySearch,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipoRetornaId), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The predicate is the only filter on this source.
            var objectsetLjLxEtlTipo = this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray());

            IQueryable<LjLxEtlTipoRetornaId> retorno = objectsetLjLxEtlTipo.Select(entity0 => new LjLxEtlTipoRetornaId()
            {
                IdEtlTipo = entity0.ID_ETL_TIPO
               ,Origem = entity0.ORIGEM
            });

            return retorno;
        }

		/// <summary>
		/// Only delegates to GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations.
		/// </summary>
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipoRetornaId> GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		/// Same steps as GetLjLxEtlTipoRetornaIdByEntitySearch, with its own pair of operation
		/// names in the check.
		/// </summary>
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
		[QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjLxEtlTipoRetornaId> GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations(String serializedEntitySearch)
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLjLxEtlTipoRetornaIdByEntitySearchNoAssociations,GetJsonLjLxEtlTipoRetornaIdByEntitySearchNoAssociations,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipoRetornaId), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var objectsetLjLxEtlTipo = this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray());

            IQueryable<LjLxEtlTipoRetornaId> retorno = objectsetLjLxEtlTipo.Select(entity0 => new LjLxEtlTipoRetornaId()
            {
                IdEtlTipo = entity0.ID_ETL_TIPO
               ,Origem = entity0.ORIGEM
            });

            return retorno;
        }

        #endregion Query For String Serialized EntitySearch

        #region Query Paginado

		/// <summary>
		/// Only delegates to GetPagedLjLxEtlTipo, whose name list includes this operation.
		/// </summary>
		[QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
		[LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetJsonPagedLjLxEtlTipo(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjLxEtlTipo(serializedEntitySearch, skip, take);
        }
        
		/// <summary>
		/// Applies the same search as GetLjLxEtlTipoByEntitySearch, orders the rows by ID_ETL_TIPO
		/// and returns one page; GetLjLxEtlTipoCounting counts the same rows, so a client can work
		/// out how many pages there are.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
		[LjLxEtlTipoQueryCustomAuthorization()]
		[LjLxEtlTipoQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipo> GetPagedLjLxEtlTipo(String serializedEntitySearch, int skip, int take)
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedLjLxEtlTipo,GetJsonPagedLjLxEtlTipo,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipo), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // Ordering by the key gives pages a stable order, and LINQ to Entities requires an
            // ordered source before Skip.
            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> entity0ETLEDMLJ_LX_ETL_TIPOs = (from entity0 in this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_TIPO) where (entity0.ID_ETL_TIPO >= 1) select entity0);

            // Skip and Take follow the projection but still run in the same database query.
            // Example: skip 20 and take 10 return the 21st to 30th matching rows in id order, and
            // a skip past the last row gives an empty page.
            IQueryable<LjLxEtlTipo> retorno = entity0ETLEDMLJ_LX_ETL_TIPOs.Select(entity0 => new LjLxEtlTipo()
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE
               ,DescEad = entity0.DESC_EAD
               ,DescEadDestino = entity0.DESC_EAD_DESTINO
               ,DescEtlTipo = entity0.DESC_ETL_TIPO
               ,ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO
               ,IdEtlTipo = entity0.ID_ETL_TIPO
               ,Inativo = entity0.INATIVO
               ,IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER
               ,IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL
               ,Origem = entity0.ORIGEM
               ,PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE
            }).Skip(skip).Take(take);

            return retorno;
        }

        /// <summary>
        /// Counts rows under the same predicate and id bound as GetPagedLjLxEtlTipo; unlike the
        /// queries, the count runs right away and returns a number.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        [LjLxEtlTipoQueryCustomAuthorization()]
        [LjLxEtlTipoQueryCustomAuthorizationAuto()]
        public int GetLjLxEtlTipoCounting(String serializedEntitySearch)
        {

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipo), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> entityETLEDMLJ_LX_ETL_TIPOs = (from entity in this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray()) where (entity.ID_ETL_TIPO >= 1) select entity);

            // Selecting a constant before Count means no row data is loaded; the count is computed
            // in the database.
            return entityETLEDMLJ_LX_ETL_TIPOs.Select(entity => 1).Count();
        }

		/// <summary>
		/// Only delegates to GetPagedLjLxEtlTipoRetornaId.
		/// </summary>
		[QueryAttribute(HasSideEffects=false)]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipoRetornaId> GetJsonPagedLjLxEtlTipoRetornaId(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLjLxEtlTipoRetornaId(serializedEntitySearch, skip, take);
        }
        
		/// <summary>
		/// Orders the filtered rows by ID_ETL_TIPO before projecting and paging; like the other
		/// RetornaId queries it adds no lower id bound.
		/// </summary>
		[QueryAttribute(HasSideEffects=true)]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
		[LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        public IQueryable<LjLxEtlTipoRetornaId> GetPagedLjLxEtlTipoRetornaId(String serializedEntitySearch, int skip, int take)
        {

            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedLjLxEtlTipoRetornaId,GetJsonPagedLjLxEtlTipoRetornaId,".Contains(","+ServiceContext.Operation.Name+","))))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipoRetornaId), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The ordering comes before Select so the later Skip and Take page through a sorted
            // source.
            IQueryable<SolsaDex.EDM.LJ_LX_ETL_TIPO> ListBeltaroPaginated = this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_TIPO);

            IQueryable<LjLxEtlTipoRetornaId> retorno = ListBeltaroPaginated.Select(entity0 => new LjLxEtlTipoRetornaId()
            {
                IdEtlTipo = entity0.ID_ETL_TIPO
               ,Origem = entity0.ORIGEM
            }).Skip(skip).Take(take);

            return retorno;
        }

        /// <summary>
        /// Counts with the same predicate and no id bound, matching the rows that
        /// GetPagedLjLxEtlTipoRetornaId pages through.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        [LjLxEtlTipoRetornaIdQueryCustomAuthorization()]
        [LjLxEtlTipoRetornaIdQueryCustomAuthorizationAuto()]
        public int GetLjLxEtlTipoRetornaIdCounting(String serializedEntitySearch)
        {

            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipoRetornaId), true);
            replacedEntitySearch.GetEntityQueryExpression(ref whereClause, parameters, "", "it");
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            var objectsetLjLxEtlTipo = this.ObjectContext.LJ_LX_ETL_TIPO.Where(whereClause, parameters.ToArray());

            return objectsetLjLxEtlTipo.Select(entity => 1).Count();
        }

        #endregion Query Paginado

        #region Update

        /// <summary>
        /// The template for the Update method for entity type LJ_LX_ETL_TIPO.
        /// </summary>
        [LjLxEtlTipoUpdateCustomAuthorization()]
        [LjLxEtlTipoUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjLxEtlTipo(LjLxEtlTipo entity)
        {
            // Unlike the query checks, this compares the operation name against one exact name.
            // The check is skipped only when IsSecure is set or the current operation is named
            // UpdateLjLxEtlTipo; otherwise the auto update attribute's Authorize has to allow it
            // or a DomainException is thrown.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name!="UpdateLjLxEtlTipo"))
            {
                var authorizationResult = new LjLxEtlTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }

            // No original entity is passed, unlike AddCustomChanges, which forwards the caller's
            // original.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// The template for the Insert method for entity type LJ_LX_ETL_TIPO.
        /// </summary>
        [LjLxEtlTipoInsertCustomAuthorization()]
        [LjLxEtlTipoInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjLxEtlTipo(LjLxEtlTipo entity)
        {
            // Skipped only when IsSecure is set or the current operation is exactly
            // InsertLjLxEtlTipo; otherwise the auto insert attribute has to allow it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name!="InsertLjLxEtlTipo"))
            {
                var authorizationResult = new LjLxEtlTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }

            // If the entity derives from Entity, Submit calls RefreshKeys on it after a successful
            // save, because the change set marks it as inserted.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// The template for the Delete method for entity type LJ_LX_ETL_TIPO.
        /// </summary>
        [LjLxEtlTipoDeleteCustomAuthorization()]
        [LjLxEtlTipoDeleteCustomAuthorizationAuto()]
        [DeleteAttribute()]
        public void DeleteLjLxEtlTipo(LjLxEtlTipo entity)
        {
            // Skipped only when IsSecure is set or the current operation is exactly
            // DeleteLjLxEtlTipo; otherwise the auto delete attribute has to allow it.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name!="DeleteLjLxEtlTipo"))
            {
                var authorizationResult = new LjLxEtlTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }

            // Delete also passes no original entity to ApplyChanges.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// The template for the Update method for entity type LJ_LX_ETL_TIPO.
        /// </summary>
        [LjLxEtlTipoRetornaIdUpdateCustomAuthorization()]
        [LjLxEtlTipoRetornaIdUpdateCustomAuthorizationAuto()]
        [UpdateAttribute()]
        public void UpdateLjLxEtlTipoRetornaId(LjLxEtlTipoRetornaId entity)
        {
            // Same exact-name test, against UpdateLjLxEtlTipoRetornaId and the RetornaId auto
            // update attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name!="UpdateLjLxEtlTipoRetornaId"))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }

            // Applied to the same shared object context as the LjLxEtlTipo writes, with no
            // original entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// The template for the Insert method for entity type LJ_LX_ETL_TIPO.
        /// </summary>
        [LjLxEtlTipoRetornaIdInsertCustomAuthorization()]
        [LjLxEtlTipoRetornaIdInsertCustomAuthorizationAuto()]
        [InsertAttribute()]
        public void InsertLjLxEtlTipoRetornaId(LjLxEtlTipoRetornaId entity)
        {
            // Same exact-name test, against InsertLjLxEtlTipoRetornaId and the RetornaId auto
            // insert attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name!="InsertLjLxEtlTipoRetornaId"))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }

            // As with the other insert, Submit calls RefreshKeys on the entity after the save if
            // it derives from Entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// The template for the Delete method for entity type LJ_LX_ETL_TIPO.
        /// </summary>
        [LjLxEtlTipoRetornaIdDeleteCustomAuthorizationAuto()]
        [LjLxEtlTipoRetornaIdDeleteCustomAuthorization()]
        [DeleteAttribute()]
        public void DeleteLjLxEtlTipoRetornaId(LjLxEtlTipoRetornaId entity)
        {
            // Same exact-name test, against DeleteLjLxEtlTipoRetornaId and the RetornaId auto
            // delete attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name!="DeleteLjLxEtlTipoRetornaId"))
            {
                var authorizationResult = new LjLxEtlTipoRetornaIdDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                   throw new DomainException(authorizationResult.ErrorMessage);  
                }
                IsSecure = true;
            }

            // Passes no original entity, like the other write methods.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion Update
    }
}
