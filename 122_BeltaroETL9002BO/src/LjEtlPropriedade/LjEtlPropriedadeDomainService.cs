/*
 * Serves two entity types over the POS9522 Entity Framework context through a WCF RIA domain
 * service: Propriedade, read from PROPRIEDADE, and its child PropriedadeValida, read from
 * PROPRIEDADE_VALIDA. Each read comes as a pair, a Json-prefixed wrapper marked side-effect-free
 * and a main method that runs its own authorization check, turns a serialized EntitySearch list
 * into an Entity SQL predicate and projects rows into the entity types. Writes pass through
 * Submit, which reshapes the Propriedade hierarchy and calls the base Submit. The base Submit then
 * calls the Insert/Update/Delete methods and PersistChangeSet, which opens a ReadCommitted
 * TransactionScope that Submit later completes and disposes. IsSecure, transactionScope and the
 * key mapping list live on the instance, so every call on one instance shares them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.ETL9002.BO.LjEtlPropriedade;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlPropriedade
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlPropriedadeDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	[LjEtlPropriedadeDomainServiceCustomAuthorization]
	public class LjEtlPropriedadeDomainService : LinqToEntitiesDomainService<POS9522> , IDataServiceContext
    {
        #region [ Configuração Inicial ] 

        /// <summary>
        /// True only while SaveEntities is inside its Submit call. It tells Submit to record a
        /// temporary-to-real key pair for each change set entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either injected through a constructor or built lazily by CreateObjectContext. Once set,
        /// the same context is returned for every later ObjectContext access on this instance.
        /// </summary>
        private POS9522 dataContext;
        /// <summary>
        /// Used only when CreateObjectContext must build the context itself. It is ignored whenever
        /// a context was passed to the constructor.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so the base initialization and the AuthorizationContext replacement
        /// happen once per instance, even though both SubmitData overloads call Initialize on every
        /// use.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Holds the change set most recently passed through Submit, after AdjustHierarchyForSaving
        /// may have rebuilt it. It is assigned before validation, so it is set even when a later
        /// step fails.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed in Submit only when the change set has no
        /// errors. Submit's finally block always disposes it and sets it back to null.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Cleared at the start of each SaveEntities call and returned by reference. A caller that
        /// keeps the returned list sees it emptied by the next SaveEntities on this instance.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

		/// <summary>
		/// Once set to true by any successful in-body authorization check, every query and write
		/// method on this instance skips its own check. This class never resets it to false.
		/// </summary>
		public bool IsSecure { get; set; }
		
		/// <summary>
		/// Passed to ExtendedPOS9522 together with the connection string when the context is built
		/// lazily.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Delegates to the full constructor with no context and no headers, so the context is
        /// created on first use.
        /// </summary>
        public LjEtlPropriedadeDomainService()
            : this("", null, null)
        {
        }

        public LjEtlPropriedadeDomainService(string connectionString)
			: this(connectionString, null, null)
        {
        }

        public LjEtlPropriedadeDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        public LjEtlPropriedadeDomainService(POS9522 dataContext, Dictionary<string, string> headers)
			: this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments. No context is created here; CreateObjectContext builds one on
        /// first ObjectContext access if dataContext is still null.
        /// </summary>
        public LjEtlPropriedadeDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)            
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }

        /// <summary>
        /// Submits a batch of entries outside the RIA request pipeline and reports key changes.
        /// Example: two inserted entries yield two DataKeyMapping items, each pairing the key read
        /// before Submit refreshed it with the key read after. An empty list returns null rather
        /// than an empty list.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
                return null;

            // Clearing and setting the flag before Submit is what makes Submit collect mappings
            // for this call only. Every other Submit path runs with the flag false.
            _keyMappings.Clear();
            _controlKeyMapping = true;

            this.Submit(new ChangeSet(changeSetEntries));

            _controlKeyMapping = false;

            return _keyMappings;
        }

        /// <summary>
        /// The guard stops repeated calls from re-running the base initialization. It also keeps
        /// the AuthorizationContext, which gets a LjEtlPropriedadeServiceProvider wrapping this
        /// service, from being replaced a second time.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlPropriedadeServiceProvider(this));
                _isInitialized = true;
            }
        }       

        /// <summary>
        /// Called by the base class when ObjectContext is first read. An injected context is reused
        /// unchanged. A self-built one gets the largest possible command timeout, and
        /// RefreshMetadata runs before it is handed out.
        /// </summary>
        protected override POS9522 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9522.EDM.ExtendedPOS9522(connectionString, Headers);
                this.dataContext.CommandTimeout = Int32.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        }
        #endregion

        #region [ Customização / Encapsulamento de funcionalidades do .Net RIA DomainService ] 

        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

        /// <summary>
        /// Reading ObjectContext here creates the context through CreateObjectContext if it does
        /// not exist yet.
        /// </summary>
        [Ignore]
        public POS9522 GetEDM()
        {
            return this.ObjectContext;
        }

        /// <summary>
        /// Applies a change to the tracked context without saving. The change is written only when
        /// SaveCustomChanges or a later persistence step calls SaveChanges.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation);
        }

        /// <summary>
        /// Wraps one entity change as entry 0 of a new change set. The ChangeOperation is mapped to
        /// DomainOperation by member name, so Enum.Parse throws if the name has no DomainOperation
        /// counterpart.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            List<ChangeSetEntry> entityChanges = new List<ChangeSetEntry>() { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
            // Initialize must run before Submit so the base service has a context for this
            // operation. The _isInitialized guard makes repeated calls cheap.
            this.Initialize(context);
            this.Submit(new ChangeSet(entityChanges));
        }

        /// <summary>
        /// Converts each EntityChange into a ChangeSetEntry whose id is its list index, so three
        /// changes get ids 0, 1 and 2. An empty list returns before Initialize and Submit are
        /// called.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            if (entityChanges.Count == 0)
                return;

            List<ChangeSetEntry> domainChanges = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
                domainChanges.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));

            this.Initialize(context);
            this.Submit(new ChangeSet(domainChanges));
        }

        /// <summary>
        /// Saves everything tracked by the context and accepts the changes afterwards, so the
        /// entities are no longer marked as modified. It runs outside the TransactionScope that
        /// PersistChangeSet opens.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
        }

        /// <summary>
        /// Returns true for every change set, so with this body Submit always goes on to the save.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Called by Submit after validation and before the base Submit. It has no body here.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit after the finally block, and only when no exception was thrown.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by PersistChangeSet right after the TransactionScope is created, so it runs
        /// inside the transaction.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Called by Submit inside the transaction, after keys are refreshed and just before the
        /// scope is completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Lets each top-level Propriedade entry rewrite the change set before saving. The type
        /// name check keeps only entities whose runtime type is named exactly Propriedade, and only
        /// entries with no association maps are taken. ToList takes a snapshot first, so entries
        /// added during the loop are not visited.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool changesetHasBeenChanged = false;
            List<ChangeSetEntry> parentHierarchyChangeSets =
                (from e in changeSet.ChangeSetEntries
                 where e.Entity is Propriedade && e.Entity.GetType().Name == "Propriedade" &&
                      e.Associations == null && e.OriginalAssociations == null
                 select e).ToList();

            foreach (ChangeSetEntry entry in parentHierarchyChangeSets)
            {
                if (((Propriedade)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                    changesetHasBeenChanged = true;
            }

            // A new ChangeSet is built from the current entries only when at least one Propriedade
            // reported a change. Otherwise the original instance is returned untouched.
            if (changesetHasBeenChanged)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries);

            return changeSet;
        }

        /// <summary>
        /// Order of steps: adjust the hierarchy, validate, call the base Submit (which runs
        /// authorization, the domain operation methods and PersistChangeSet), refresh inserted
        /// keys, then complete the scope. Any exception is rethrown as a DomainException, and the
        /// scope is always disposed.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!OnValidatingChanges(changeSet))
                    return false;

                OnSavingChanges(changeSet);
                // The base Submit creates the TransactionScope through PersistChangeSet. If the
                // base stops before persisting, for example on validation errors, transactionScope
                // stays null and the key block below is skipped.
                result = base.Submit(changeSet);

                // Keys are refreshed and the transaction completed only when the change set has no
                // errors and a scope exists.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
                {
                    dynamic newKeyValue = null;
                    dynamic oldKeyValue = null;

                    string keyProperty = string.Empty;

                    foreach (var changeSetEntry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is read. For an entity with a composite
                            // key, the mapping covers just the first key.
                            keyProperty = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            // The old value is read before RefreshKeys, so for an insert it still
                            // holds the client-side temporary key.
                            oldKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);
                        }

                        // Only inserted entities are refreshed. For updates and deletes both
                        // values come from the same unrefreshed entity, so TempValue and RealValue
                        // match. Example: an insert sent with key -1 that the store saved as 57
                        // maps -1 to 57 once RefreshKeys loads the stored key.
                        if ((changeSetEntry.Entity is Entity) && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                            ((Entity)changeSetEntry.Entity).RefreshKeys();

                        if (_controlKeyMapping)
                        {
                            newKeyValue = changeSetEntry.Entity.GetPropertyValue(keyProperty);

                            // A mapping is added for every entry while the flag is set, not only
                            // for inserts, so the list length always equals the number of entries
                            // in the change set.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = newKeyValue,
                                TempValue = oldKeyValue
                            });
                        }
                    }

                    OnTransactedChanges(changeSet);
                    // Complete runs last inside the try. If anything before it throws, the finally
                    // block disposes an uncompleted scope and the transaction rolls back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries ex's message and ex's own InnerException, not ex
                // itself, so callers see the message but not the original exception object.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing and clearing here means the next Submit starts with no scope until
                // PersistChangeSet creates a new one.
                if (!this.transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            this.OnSavedChanges(changeSet);

            return result;
        }

        /// <summary>
        /// Opens the transaction only when the base service is about to persist. The domain
        /// operation methods have already applied changes to the context by then, so the scope
        /// covers the store writes. Required joins an ambient transaction if there is one. Submit
        /// owns the scope and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required,
                new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            this.OnTransactingChanges(this.ChangeSet);

            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion
		
		#region [ Métodos de Create, Retrieve(Get) , Update e Delete Propriedade ] 

        /// <summary>
        /// Side-effect-free alias of GetMetaData, used by clients that call through the Json-named
        /// operations.
        /// </summary>
        [Invoke(HasSideEffects=false)]
        public string GetJsonMetaData(string entityName)
        {
            return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Describes the Propriedade hierarchy for a client. Both InList checks test the same
        /// Propriedade type name, so asking for Propriedade returns two entries, the parent and its
        /// PropriedadeValida child. Any other name, PropriedadeValida's included, returns an empty
        /// list.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "Propriedade",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlPropriedade",
                    ParentClassName = null,
                    DisplayName = "Propriedade",
                    ClearMethodName = "ClearPropriedade",
                    QueryMethodName = "GetPagedPropriedade",
                    CountingMethodName = "GetPropriedadeCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade").GetFunctionalPoints(false)
                });

            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlPropriedade.Propriedade"))
                metaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = "PropriedadeValida",
                    NameSpace = "Beltaro.ETL9002.BO.LjEtlPropriedade",
                    ParentClassName = "Propriedade",
                    DisplayName = "PropriedadeValida",
                    ClearMethodName = "ClearPropriedadeValida",
                    QueryMethodName = "GetPagedPropriedadeValida",
                    CountingMethodName = "GetPropriedadeValidaCounting",
                    Properties = Type.GetType("Beltaro.ETL9002.BO.LjEtlPropriedade.PropriedadeValida").GetFunctionalPoints(false)
                });

            // The list is returned serialized as a string rather than as typed objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        }
		
        [Query(HasSideEffects=false)]
        public IEnumerable<Propriedade> ClearJsonPropriedade()
        {
            return this.ClearPropriedade();
        }

        /// <summary>
        /// Returns a template Propriedade with one empty PropriedadeValida child attached. This
        /// gives the client an instance of each type, with the association already filled.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<Propriedade> ClearPropriedade()
        {
            List<Propriedade> result = new List<Propriedade>();
            result.Add(new Propriedade());
            
            // Carga de FK para recuperação no Client
            result[0].PropriedadeValidaList = new List<PropriedadeValida>();
            ((List<PropriedadeValida>)result[0].PropriedadeValidaList).Add(new PropriedadeValida());

            return result;
        }

        [Query(HasSideEffects=false)]
        public IEnumerable<PropriedadeValida> ClearJsonPropriedadeValida()
        {
            return this.ClearPropriedadeValida();
        }

        /// <summary>
        /// Template child with default values and no parent attached.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<PropriedadeValida> ClearPropriedadeValida()
        {
            return new List<PropriedadeValida>() { new PropriedadeValida() };
        }

        /// <summary>
        /// The Json wrapper calls GetPropriedade directly. Its name is in GetPropriedade's
        /// operation list, so the in-body check treats the call as already authorized by the RIA
        /// pipeline.
        /// </summary>
        [Query(HasSideEffects=false)]
		[PropriedadeQueryCustomAuthorizationAuto]
		[PropriedadeQueryCustomAuthorization]
		public IQueryable<Propriedade> GetJsonPropriedade()
        {
            return this.GetPropriedade();
        }
		
        [Query(HasSideEffects=true)]
		[PropriedadeQueryCustomAuthorization]
		[PropriedadeQueryCustomAuthorizationAuto]
        public IQueryable<Propriedade> GetPropriedade()
        {
			// The explicit check runs when no authorization context or operation is present, or
			// when the current operation is neither of the two listed.
			// GetPropriedadeByEntitySearchId is one such caller. The surrounding commas force
			// whole-name matches, so ",GetPropriedadeNoAssociations," never matches
			// ",GetPropriedade,". A success sets IsSecure, and later checks on this instance are
			// skipped.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedade,GetJsonPropriedade,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            // Projects each row with its children loaded by a correlated subquery on
            // PROPRIEDADE_PK. FiltroRep and TabelaRep are computed, not stored: a row with key 12
            // gets FiltroRep "PROPRIEDADE=12" and TabelaRep "PROPRIEDADE".
            IQueryable<Propriedade> query = from entity0 in ObjectContext.PROPRIEDADE
				select new Propriedade()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescPropriedade = entity0.DESC_PROPRIEDADE,
					FaixaFinal = entity0.FAIXA_FINAL,
					FiltroDePropriedades = entity0.FILTRO_DE_PROPRIEDADES,
					MascaraValor = entity0.MASCARA_VALOR,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					PropriedadeRequerida = entity0.PROPRIEDADE_REQUERIDA,
					Tabela = entity0.TABELA,
					TipoPropriedade = entity0.TIPO_PROPRIEDADE,
					TipoValidacao = entity0.TIPO_VALIDACAO,
					TituloPropriedade = entity0.TITULO_PROPRIEDADE,
					PropriedadeValidaList = 
						from entity1 
						in ObjectContext.PROPRIEDADE_VALIDA.Where(entity1 => entity1.PROPRIEDADE_PK == entity0.PROPRIEDADE_PK)
						select new PropriedadeValida()
						{
							DataAtivacao = entity1.DATA_ATIVACAO,
							DataDesativacao = entity1.DATA_DESATIVACAO,
							DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
							PropriedadePk = entity1.PROPRIEDADE_PK,
							ValorPropriedade = entity1.VALOR_PROPRIEDADE
						},
					FiltroRep = "PROPRIEDADE=" + entity0.PROPRIEDADE_PK,
					TabelaRep = "PROPRIEDADE"
				};

			// The false flag marks the projection that includes PropriedadeValidaList. The empty
			// search list means no user filter. OnSearching receives the query by ref and may
			// replace it.
			Propriedade.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [Query(HasSideEffects=false)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
		public IQueryable<PropriedadeValida> GetJsonPropriedadeValida()
        {
            return this.GetPropriedadeValida();
        }
		
        [Query(HasSideEffects=true)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
        public IQueryable<PropriedadeValida> GetPropriedadeValida()
        {
			// Same check pattern, using the PropriedadeValida authorization attribute and this
			// method's own pair of operation names.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeValida,GetJsonPropriedadeValida,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeValidaQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            // Child rows are projected without a parent reference. Unlike the Propriedade queries,
            // no OnSearching hook runs here.
            IQueryable<PropriedadeValida> query = from entity0 in ObjectContext.PROPRIEDADE_VALIDA
				select new PropriedadeValida()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					ValorPropriedade = entity0.VALOR_PROPRIEDADE
				};

            return query;
        }

        [Query(HasSideEffects=false)]
		[PropriedadeQueryCustomAuthorizationAuto]
		[PropriedadeQueryCustomAuthorization]
		public IQueryable<Propriedade> GetJsonPropriedadeNoAssociations()
        {
            return this.GetPropriedadeNoAssociations();
        }
		
        [Query(HasSideEffects=true)]
		[PropriedadeQueryCustomAuthorization]
		[PropriedadeQueryCustomAuthorizationAuto]
        public IQueryable<Propriedade> GetPropriedadeNoAssociations()
        {
			// The operation list names only the NoAssociations pair, so calls through
			// GetPropriedade run the explicit check here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeNoAssociations,GetJsonPropriedadeNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            // Identical to GetPropriedade's projection but without PropriedadeValidaList. This is
            // why OnSearching gets true below.
            IQueryable<Propriedade> query = from entity0 in ObjectContext.PROPRIEDADE
				select new Propriedade()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescPropriedade = entity0.DESC_PROPRIEDADE,
					FaixaFinal = entity0.FAIXA_FINAL,
					FiltroDePropriedades = entity0.FILTRO_DE_PROPRIEDADES,
					MascaraValor = entity0.MASCARA_VALOR,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					PropriedadeRequerida = entity0.PROPRIEDADE_REQUERIDA,
					Tabela = entity0.TABELA,
					TipoPropriedade = entity0.TIPO_PROPRIEDADE,
					TipoValidacao = entity0.TIPO_VALIDACAO,
					TituloPropriedade = entity0.TITULO_PROPRIEDADE,
					FiltroRep = "PROPRIEDADE=" + entity0.PROPRIEDADE_PK,
					TabelaRep = "PROPRIEDADE"
				};

			Propriedade.OnSearching(ref query, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        [Query(HasSideEffects=false)]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
		[PropriedadeValidaQueryCustomAuthorization]
		public IQueryable<PropriedadeValida> GetJsonPropriedadeValidaNoAssociations()
        {
            return this.GetPropriedadeValidaNoAssociations();
        }
		
        [Query(HasSideEffects=true)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
        public IQueryable<PropriedadeValida> GetPropriedadeValidaNoAssociations()
        {
			// Same check pattern, keyed to the NoAssociations pair for PropriedadeValida.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeValidaNoAssociations,GetJsonPropriedadeValidaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeValidaQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            IQueryable<PropriedadeValida> query = from entity0 in ObjectContext.PROPRIEDADE_VALIDA
				select new PropriedadeValida()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					ValorPropriedade = entity0.VALOR_PROPRIEDADE
				};

            return query;
        }


        /// <summary>
        /// Stores a search definition under the string form of the Guid. The ById queries below can
        /// then look it up instead of receiving the full definition on every call.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, the ById queries receive null for this id and run unfiltered.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        // Method in Domain Service to invoke with entitysearch dynamically
        [Query(HasSideEffects = true)]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast yields null for an unknown or evicted id. That null takes the
            // empty-search branch of GetPropriedadeByEntitySearch and returns every row. This
            // operation's name is not in that method's list, so its explicit authorization check
            // runs.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPropriedadeByEntitySearch(searchDefinition);
        }

        // Method in Domain Service to invoke with entitysearch dynamically
        [Query(HasSideEffects = true)]
        public IQueryable<PropriedadeValida> GetPropriedadeValidaByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPropriedadeValidaByEntitySearch(searchDefinition);
        }

        // Method in Domain Service to invoke with entitysearch dynamically
        [Query(HasSideEffects = true)]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPropriedadeByEntitySearchNoAssociations(searchDefinition);
        }

        // Method in Domain Service to invoke with entitysearch dynamically
        [Query(HasSideEffects = true)]
        public IQueryable<PropriedadeValida> GetPropriedadeValidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPropriedadeValidaByEntitySearchNoAssociations(searchDefinition);
        }        


        /*
         * GetPropriedadeByExample: Query by example for Propriedade.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Ignore]
        public IEnumerable<Propriedade> GetPropriedadeByExample(Propriedade entity) 
        {
           // The search built from the example entity is serialized only because
           // GetPropriedadeByEntitySearch takes a string, which it then deserializes back into the
           // same list.
           List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
           return this.GetPropriedadeByEntitySearch(serializedEntitySearch);
        }

		/*
         * GetPropriedadeValidaByExample: Query by example for PropriedadeValida.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Ignore]
        public IEnumerable<PropriedadeValida> GetPropriedadeValidaByExample(PropriedadeValida entity) 
        {
           List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
           return this.GetPropriedadeValidaByEntitySearch(serializedEntitySearch);
        }		

        /*
         * GetPropriedadeByExample: Query by example for Propriedade.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Ignore]
        public IEnumerable<Propriedade> GetPropriedadeByExampleNoAssociations(Propriedade entity) 
        {
           List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
           return this.GetPropriedadeByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/*
         * GetPropriedadeValidaByExample: Query by example for PropriedadeValida.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Ignore]
        public IEnumerable<PropriedadeValida> GetPropriedadeValidaByExampleNoAssociations(PropriedadeValida entity) 
        {
           List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
           return this.GetPropriedadeValidaByEntitySearchNoAssociations(serializedEntitySearch);
        }		


        /*
         * GetPropriedadeByEntitySearch: Dynamic Query with entitySearch on Propriedade.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Query(HasSideEffects=false)]
		[PropriedadeQueryCustomAuthorization]
		[PropriedadeQueryCustomAuthorizationAuto]
		public IQueryable<Propriedade> GetJsonPropriedadeByEntitySearch(string serializedEntitySearch)
        {
            return this.GetPropriedadeByEntitySearch(serializedEntitySearch);
        }
		
        [Query(HasSideEffects = true)]
		[PropriedadeQueryCustomAuthorization]
		[PropriedadeQueryCustomAuthorizationAuto]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearch(string serializedEntitySearch)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeByEntitySearch,GetJsonPropriedadeByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            // A null or empty string becomes an empty list, which leads to no predicate and
            // therefore all rows.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            // The search list is rewritten for the PROPRIEDADE columns. GetEntityQueryExpression
            // then fills wherePredicate and parameterList by reference, and the parameters carry
            // the values separately from the predicate text.
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			// Entity SQL needs a non-empty predicate, so "true" stands for no filter and matches
			// every row.
			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            // This is the Entity SQL builder overload of Where on ObjectQuery, so the predicate
            // refers to the store entity's columns, not to Propriedade's properties.
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE> queryExpression = this.ObjectContext.PROPRIEDADE.Where(wherePredicate, parameterList.ToArray());
            IQueryable<Propriedade> query = queryExpression.Select(entity0 => new Propriedade()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescPropriedade = entity0.DESC_PROPRIEDADE,
					FaixaFinal = entity0.FAIXA_FINAL,
					FiltroDePropriedades = entity0.FILTRO_DE_PROPRIEDADES,
					MascaraValor = entity0.MASCARA_VALOR,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					PropriedadeRequerida = entity0.PROPRIEDADE_REQUERIDA,
					Tabela = entity0.TABELA,
					TipoPropriedade = entity0.TIPO_PROPRIEDADE,
					TipoValidacao = entity0.TIPO_VALIDACAO,
					TituloPropriedade = entity0.TITULO_PROPRIEDADE,
					PropriedadeValidaList =  from entity1 
						in ObjectContext.PROPRIEDADE_VALIDA.Where(entity1 => entity1.PROPRIEDADE_PK == entity0.PROPRIEDADE_PK)
						select new PropriedadeValida()
						{
							DataAtivacao = entity1.DATA_ATIVACAO,
							DataDesativacao = entity1.DATA_DESATIVACAO,
							DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
							PropriedadePk = entity1.PROPRIEDADE_PK,
							ValorPropriedade = entity1.VALOR_PROPRIEDADE
						},
					FiltroRep = "PROPRIEDADE=" + entity0.PROPRIEDADE_PK,
					TabelaRep = "PROPRIEDADE"
				});
            
            // FiltroRep and TabelaRep exist only in the projection, so conditions on them are
            // applied here as LINQ filters over the projected query. They then become part of the
            // same SQL. The original entitySearchList is passed, not the rewritten one.
            this.SetPropriedadeBusinessFilter(ref query, entitySearchList);
            Propriedade.OnSearching(ref query, false, entitySearchList);
            return query;
        }

        /*
         * GetPropriedadeValidaByEntitySearch: Dynamic Query with entitySearch on PropriedadeValida.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Query(HasSideEffects=false)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
		public IQueryable<PropriedadeValida> GetJsonPropriedadeValidaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetPropriedadeValidaByEntitySearch(serializedEntitySearch);
        }
		
        [Query(HasSideEffects = true)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
        public IQueryable<PropriedadeValida> GetPropriedadeValidaByEntitySearch(string serializedEntitySearch)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeValidaByEntitySearch,GetJsonPropriedadeValidaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeValidaQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropriedadeValida));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE_VALIDA> queryExpression = this.ObjectContext.PROPRIEDADE_VALIDA.Where(wherePredicate, parameterList.ToArray());
            // PropriedadeValida has no computed fields, so no business filter or OnSearching hook
            // follows its projection.
            IQueryable<PropriedadeValida> query = (from entity0 in queryExpression
				select new PropriedadeValida()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					ValorPropriedade = entity0.VALOR_PROPRIEDADE
				});
            
            return query;
        }

        /*
         * GetPropriedadeByEntitySearch: Dynamic Query with entitySearch on Propriedade.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Query(HasSideEffects=false)]
		[PropriedadeQueryCustomAuthorization]
		[PropriedadeQueryCustomAuthorizationAuto]
		public IQueryable<Propriedade> GetJsonPropriedadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetPropriedadeByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        [Query(HasSideEffects = true)]
		[PropriedadeQueryCustomAuthorization]
		[PropriedadeQueryCustomAuthorizationAuto]
        public IQueryable<Propriedade> GetPropriedadeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeByEntitySearchNoAssociations,GetJsonPropriedadeByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            // Same predicate pipeline as GetPropriedadeByEntitySearch, but the projection leaves
            // out the child list.
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE> queryExpression = this.ObjectContext.PROPRIEDADE.Where(wherePredicate, parameterList.ToArray());
            IQueryable<Propriedade> query = (from entity0 in queryExpression
				select new Propriedade()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescPropriedade = entity0.DESC_PROPRIEDADE,
					FaixaFinal = entity0.FAIXA_FINAL,
					FiltroDePropriedades = entity0.FILTRO_DE_PROPRIEDADES,
					MascaraValor = entity0.MASCARA_VALOR,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					PropriedadeRequerida = entity0.PROPRIEDADE_REQUERIDA,
					Tabela = entity0.TABELA,
					TipoPropriedade = entity0.TIPO_PROPRIEDADE,
					TipoValidacao = entity0.TIPO_VALIDACAO,
					TituloPropriedade = entity0.TITULO_PROPRIEDADE,
					FiltroRep = "PROPRIEDADE=" + entity0.PROPRIEDADE_PK,
					TabelaRep = "PROPRIEDADE"
				});
            
            this.SetPropriedadeBusinessFilter(ref query, entitySearchList);
            // True marks this projection as one without PropriedadeValidaList, matching
            // GetPropriedadeNoAssociations.
            Propriedade.OnSearching(ref query, true, entitySearchList);
            return query;
        }

        /*
         * GetPropriedadeValidaByEntitySearch: Dynamic Query with entitySearch on PropriedadeValida.
         * Operators format:
         * To String Properties: {Contains(''), StartsWith(''), EndsWith(''), ''}, * 
         * To Numeric Properties: {<, >, <=, >=, ...} Default is '='
         * To Boolean and Model Properties: {'', !}
         * To List and Model for nested queries: {'yes', '', '!', 'no'} 
         */
        [Query(HasSideEffects=false)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
		public IQueryable<PropriedadeValida> GetJsonPropriedadeValidaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetPropriedadeValidaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		
        [Query(HasSideEffects = true)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
        public IQueryable<PropriedadeValida> GetPropriedadeValidaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropriedadeValidaByEntitySearchNoAssociations,GetJsonPropriedadeValidaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeValidaQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropriedadeValida));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            // Same pipeline as GetPropriedadeValidaByEntitySearch. The two methods produce
            // identical queries.
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE_VALIDA> queryExpression = this.ObjectContext.PROPRIEDADE_VALIDA.Where(wherePredicate, parameterList.ToArray());
            IQueryable<PropriedadeValida> query = (from entity0 in queryExpression
				select new PropriedadeValida()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					ValorPropriedade = entity0.VALOR_PROPRIEDADE
				});
            
            return query;
        }



        #region [ Custom Business Filter ] 

        /// <summary>
        /// Each search's Expressions list is read as flat Field, Operator, Value triples. For every
        /// Field naming FiltroRep, or the SQL text that computes it, the next two items must be an
        /// Operator and a Value. Each such triple adds one Where clause, and repeated triples
        /// combine with AND. Searches for other entity names are ignored.
        /// </summary>
        [Ignore]
        private void SetPropriedadeBusinessFilter(ref IQueryable<Propriedade> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                int index;

                foreach (EntitySearch propriedadeEntitySearch in entitySearchList.Where(e => e.EntityName == "Propriedade"))
                {
                    foreach (EntitySearchExpression filterRepPropriedadeExpression in propriedadeEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'PROPRIEDADE=' + PROPRIEDADE.PROPRIEDADE_PK")))
                    {
                        index = propriedadeEntitySearch.Expressions.IndexOf(filterRepPropriedadeExpression);                        

                        // Guards the two look-ahead reads. A Field at index 4 in a list of 6 fails
                        // the test (6 < 6 is false) and is skipped, so the list needs at least 7
                        // items.
                        if (index + 2 < propriedadeEntitySearch.Expressions.Count)
                        {
                            if (propriedadeEntitySearch.Expressions[index + 1].Name == "Operator" && propriedadeEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string filterRepOperator = propriedadeEntitySearch.Expressions[index + 1].Value.ToString();
                                object filterRepValue = propriedadeEntitySearch.Expressions[index + 2].Value;

                                // An empty or null value adds no filter, so the condition is
                                // dropped rather than matching empty strings.
                                if (!filterRepValue.IsNullOrEmpty())
                                {
                                    // Turns a SQL Like pattern into a string method: "%ab%"
                                    // becomes Contains "ab", "%ab" becomes EndsWith, and "ab%" or
                                    // "ab" becomes StartsWith. Every % is removed, inner ones
                                    // included, so "a%b%" becomes StartsWith "ab", and a lone "%"
                                    // becomes Contains "", which matches all rows.
                                    if (filterRepOperator == "Like")
                                    {
                                        string tmpValue = filterRepValue.ToString();

                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterRepOperator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterRepOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterRepOperator = "StartsWith";
                                        }

                                        filterRepValue = tmpValue;
                                    }

                                    // Only these five operators filter. Any other operator, such
                                    // as "<", leaves the query unchanged. The value is cast to
                                    // string, so a non-string value throws InvalidCastException.
                                    switch (filterRepOperator)
                                    {
                                        case "==":
                                            // Each case copies the value into its own local
                                            // variable so the lambda captures a fixed string.
                                            string tmpFiltroRep1 = (string)filterRepValue;
                                            query = query.Where(r=>r.FiltroRep == tmpFiltroRep1);
											break;
										case "!=":
                                            string tmpFiltroRep2 = (string)filterRepValue;
                                            query = query.Where(r=>r.FiltroRep != tmpFiltroRep2);
											break;
										case "Contains":
                                            string tmpFiltroRep7 = (string)filterRepValue;
                                            query = query.Where(r=>r.FiltroRep.Contains(tmpFiltroRep7));
											break;
										case "StartsWith":
                                            string tmpFiltroRep8 = (string)filterRepValue;
                                            query = query.Where(r=>r.FiltroRep.StartsWith(tmpFiltroRep8));
											break;
										case "EndsWith":
                                            string tmpFiltroRep9 = (string)filterRepValue;
                                            query = query.Where(r=>r.FiltroRep.EndsWith(tmpFiltroRep9));
											break;
                                    }
                                }
                            }
                        }
                    }

                    // Same triple scan for TabelaRep. TabelaRep is always "PROPRIEDADE", so "=="
                    // with that value keeps every row and any other value keeps none.
                    foreach (EntitySearchExpression filterRepTabelaExpression in propriedadeEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PROPRIEDADE'")))
                    {
                        index = propriedadeEntitySearch.Expressions.IndexOf(filterRepTabelaExpression);                        

                        if (index + 2 < propriedadeEntitySearch.Expressions.Count)
                        {
                            if (propriedadeEntitySearch.Expressions[index + 1].Name == "Operator" && propriedadeEntitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string filterRepOperator = propriedadeEntitySearch.Expressions[index + 1].Value.ToString();
                                object filterRepValue = propriedadeEntitySearch.Expressions[index + 2].Value;

                                if (!filterRepValue.IsNullOrEmpty())
                                {
                                    if (filterRepOperator == "Like")
                                    {
                                        string tmpValue = filterRepValue.ToString();

                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterRepOperator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterRepOperator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            filterRepOperator = "StartsWith";
                                        }

                                        filterRepValue = tmpValue;
                                    }

                                    switch (filterRepOperator)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)filterRepValue;
                                            query = query.Where(r=>r.TabelaRep == tmpTabelaRep1);
											break;
										case "!=":
                                            string tmpTabelaRep2 = (string)filterRepValue;
                                            query = query.Where(r=>r.TabelaRep != tmpTabelaRep2);
											break;
										case "Contains":
                                            string tmpTabelaRep7 = (string)filterRepValue;
                                            query = query.Where(r=>r.TabelaRep.Contains(tmpTabelaRep7));
											break;
										case "StartsWith":
                                            string tmpTabelaRep8 = (string)filterRepValue;
                                            query = query.Where(r=>r.TabelaRep.StartsWith(tmpTabelaRep8));
											break;
										case "EndsWith":
                                            string tmpTabelaRep9 = (string)filterRepValue;
                                            query = query.Where(r=>r.TabelaRep.EndsWith(tmpTabelaRep9));
											break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion 
        #endregion

        #region [ Métodos padrão do .net RIA Domain Services ] 

        [Query(HasSideEffects=false)]
		[PropriedadeQueryCustomAuthorizationAuto]
		[PropriedadeQueryCustomAuthorization]
		public IQueryable<Propriedade> GetJsonPagedPropriedade(string serializedEntitySearch, int skip, int take)
        {
            // Forwards paging arguments unchanged to GetPagedPropriedade.
            return this.GetPagedPropriedade(serializedEntitySearch, skip, take);
        }
		
        [Query(HasSideEffects = true)]
		[PropriedadeQueryCustomAuthorizationAuto]
		[PropriedadeQueryCustomAuthorization]
        public IQueryable<Propriedade> GetPagedPropriedade(string serializedEntitySearch, int skip, int take)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedPropriedade,GetJsonPagedPropriedade,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE> queryExpression = this.ObjectContext.PROPRIEDADE.Where(wherePredicate, parameterList.ToArray());
			// LINQ to Entities accepts Skip only on ordered input, so rows are sorted by
			// PROPRIEDADE_PK. This also keeps page boundaries stable between calls.
			IOrderedQueryable<Beltaro.POS9522.EDM.PROPRIEDADE> queryExpressionOrdered = queryExpression.OrderBy(entity0 => entity0.PROPRIEDADE_PK);		
            IQueryable<Propriedade> query = queryExpressionOrdered.Select(entity0 => new Propriedade()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					DescPropriedade = entity0.DESC_PROPRIEDADE,
					FaixaFinal = entity0.FAIXA_FINAL,
					FiltroDePropriedades = entity0.FILTRO_DE_PROPRIEDADES,
					MascaraValor = entity0.MASCARA_VALOR,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					PropriedadeRequerida = entity0.PROPRIEDADE_REQUERIDA,
					Tabela = entity0.TABELA,
					TipoPropriedade = entity0.TIPO_PROPRIEDADE,
					TipoValidacao = entity0.TIPO_VALIDACAO,
					TituloPropriedade = entity0.TITULO_PROPRIEDADE,
					FiltroRep = "PROPRIEDADE=" + entity0.PROPRIEDADE_PK,
					TabelaRep = "PROPRIEDADE"
				});
            
            this.SetPropriedadeBusinessFilter(ref query, entitySearchList);
			// The business filter runs before Skip/Take, so pages count filtered rows. With skip
			// 20 and take 10, the result is the 21st to 30th matching rows by key. OnSearching
			// gets the already paged query.
			query = query.Skip(skip).Take(take);
            Propriedade.OnSearching(ref query, true, entitySearchList);
			
            return query;
        }
        
        [Query(HasSideEffects=false)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
		public IQueryable<PropriedadeValida> GetJsonPagedPropriedadeValida(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedPropriedadeValida(serializedEntitySearch, skip, take);
        }
		
        [Query(HasSideEffects = true)]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
		[PropriedadeValidaQueryCustomAuthorization]
        public IQueryable<PropriedadeValida> GetPagedPropriedadeValida(string serializedEntitySearch, int skip, int take)
        {
			// Same check pattern, keyed to the paged PropriedadeValida pair.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedPropriedadeValida,GetJsonPagedPropriedadeValida,".Contains("," + this.ServiceContext.Operation.Name + ","))) 
            {
                AuthorizationResult result = new PropriedadeValidaQueryCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropriedadeValida));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE_VALIDA> queryExpression = this.ObjectContext.PROPRIEDADE_VALIDA.Where(wherePredicate, parameterList.ToArray());
			IOrderedQueryable<Beltaro.POS9522.EDM.PROPRIEDADE_VALIDA> queryExpressionOrdered = queryExpression.OrderBy(entity0 => entity0.PROPRIEDADE_PK);		
			// Several rows can share a PROPRIEDADE_PK, so VALOR_PROPRIEDADE breaks ties and makes
			// the order across pages fully defined.
			queryExpressionOrdered = queryExpressionOrdered.ThenBy(entity0 => entity0.VALOR_PROPRIEDADE);		
            IQueryable<PropriedadeValida> query = queryExpressionOrdered.Select(entity0 => new PropriedadeValida()
				{
					DataAtivacao = entity0.DATA_ATIVACAO,
					DataDesativacao = entity0.DATA_DESATIVACAO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					PropriedadePk = entity0.PROPRIEDADE_PK,
					ValorPropriedade = entity0.VALOR_PROPRIEDADE
				}).Skip(skip).Take(take);;
			
            return query;
        }
        
        #endregion 

        #region [ Counting Method for .net RIA Domain Services ]
        [Invoke(HasSideEffects=true)]
        [PropriedadeQueryCustomAuthorization]
        [PropriedadeQueryCustomAuthorizationAuto]
        public int GetPropriedadeCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Propriedade));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE> queryExpression = this.ObjectContext.PROPRIEDADE.Where(wherePredicate, parameterList.ToArray());
			return queryExpression.Select(entity => 1).Count();
        }

		[Invoke(HasSideEffects=true)]
		[PropriedadeValidaQueryCustomAuthorization]
		[PropriedadeValidaQueryCustomAuthorizationAuto]
        public int GetPropriedadeValidaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string wherePredicate = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            
            List<EntitySearch> searchListForExpression = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(PropriedadeValida));
            ObjectContextExtensions.GetEntityQueryExpression(searchListForExpression, ref wherePredicate, 
            	parameterList, "");

			if (wherePredicate.IsNullOrEmpty())
				wherePredicate = "true";
            
            ObjectQuery<Beltaro.POS9522.EDM.PROPRIEDADE_VALIDA> queryExpression = this.ObjectContext.PROPRIEDADE_VALIDA.Where(wherePredicate, parameterList.ToArray());
			return queryExpression.Select(entity => 1).Count();
        }
        #endregion

        #region [ Update de valores calculados  Propriedade ] 

        [Update]
		[PropriedadeUpdateCustomAuthorization]
		[PropriedadeUpdateCustomAuthorizationAuto]
		public void UpdatePropriedade(Propriedade entity)
        {
			// For writes, the check compares the operation name exactly. It is skipped only when
			// the RIA pipeline is running UpdatePropriedade itself or IsSecure is already set.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePropriedade")) 
            {
                AuthorizationResult result = new PropriedadeUpdateCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            // The null original means no original values are given to ApplyChanges. The change is
            // only tracked on the context here and written later, when PersistChangeSet runs
            // inside the transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        #endregion
		
        #region [ Insert de valores calculados  Propriedade ] 

        [Insert]
		[PropriedadeInsertCustomAuthorization]
		[PropriedadeInsertCustomAuthorizationAuto]
        public void InsertPropriedade(Propriedade entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPropriedade")) 
            {
                AuthorizationResult result = new PropriedadeInsertCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            // Tracks the insert on the context. The store-generated key is read back later in
            // Submit through RefreshKeys.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }

        #endregion
	
        #region [ Delete de valores calculados  Propriedade ] 

        [Delete]
		[PropriedadeDeleteCustomAuthorization]
		[PropriedadeDeleteCustomAuthorizationAuto]
		public void DeletePropriedade(Propriedade entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePropriedade")) 
            {
                AuthorizationResult result = new PropriedadeDeleteCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            // Tracks the delete only. Child PropriedadeValida entries whose parent is this entity
            // skip their own ApplyChanges through the parent check in their methods.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion
		
        #region [ Update de valores calculados  PropriedadeValida ] 

        [Update]
		[PropriedadeValidaUpdateCustomAuthorization]
		[PropriedadeValidaUpdateCustomAuthorizationAuto]
		public void UpdatePropriedadeValida(PropriedadeValida entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdatePropriedadeValida")) 
            {
                AuthorizationResult result = new PropriedadeValidaUpdateCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            // The child change is applied unless its parent Propriedade is in this change set as a
            // Delete. Example: a change set that deletes property 5 and updates one of its valid
            // values applies only the parent delete. The parent is passed to ApplyChanges along
            // with the child.
            if (entity.Propriedade.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Propriedade) != ChangeOperation.Delete) 
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.Propriedade);
        }

        #endregion
		
        #region [ Insert de valores calculados  PropriedadeValida ] 

        [Insert]
		[PropriedadeValidaInsertCustomAuthorization]
		[PropriedadeValidaInsertCustomAuthorizationAuto]
        public void InsertPropriedadeValida(PropriedadeValida entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertPropriedadeValida")) 
            {
                AuthorizationResult result = new PropriedadeValidaInsertCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            // Same parent rule for inserts. A child with no parent, or used outside a change set,
            // is always applied.
            if (entity.Propriedade.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Propriedade) != ChangeOperation.Delete) 
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.Propriedade);
        }

        #endregion
	
        #region [ Delete de valores calculados  PropriedadeValida ] 

        [Delete]
		[PropriedadeValidaDeleteCustomAuthorization]
		[PropriedadeValidaDeleteCustomAuthorizationAuto]
		public void DeletePropriedadeValida(PropriedadeValida entity)
        {
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeletePropriedadeValida")) 
            {
                AuthorizationResult result = new PropriedadeValidaDeleteCustomAuthorizationAutoAttribute().Authorize(this); 
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);	
				this.IsSecure = true;
            }
            // Same parent rule for deletes, so a child is not deleted on its own when its parent
            // is deleted in the same change set.
            if (entity.Propriedade.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.Propriedade) != ChangeOperation.Delete) 
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.Propriedade);
        }

        #endregion
    }
}
