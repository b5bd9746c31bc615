/*
 * Exposes the CTB_LX_IMPOSTO_TIPO table as a domain service that projects each row into
 * CtbLxImpostoTipo, filters rows by serialized entity searches, pages and counts them, and applies
 * inserts, updates and deletes. Every query builds the same projection, adds a computed FiltroRep
 * key string and a constant TabelaRep, and then hands the query to CtbLxImpostoTipo.OnSearching.
 * Writes arrive through Submit, SubmitData or SaveEntities. Submit runs the base pipeline, whose
 * PersistChangeSet opens a ReadCommitted TransactionScope kept in a field; Submit then refreshes
 * the keys of inserted entities, can record temporary-to-real key pairs, and completes and
 * disposes that scope. Every query and write operation repeats an authorization check unless
 * IsSecure is set.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo
{
    using System;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using Beltaro.POS9531.EDM;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Objects;
	using System.Data.Objects.SqlClient;
    using System.ComponentModel.DataAnnotations;
    using System.Transactions;
    
	[EnableClientAccess]
	[DomainIdentifier("ProcessorOverviewLjEtlCtbLxImpostoTipoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCtbLxImpostoTipoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbLxImpostoTipoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
	    /// <summary>
	    /// When true, Submit records one key pair per entry into _keyMappings, reading the key
	    /// before and after RefreshKeys. SaveEntities sets it only around its own Submit call.
	    /// </summary>
	    private bool _controlKeyMapping = false;

		/// <summary>
		/// Context supplied by the caller. When null, CreateObjectContext builds one and stores it
		/// here, so every later use of ObjectContext shares that instance.
		/// </summary>
		private POS9531 dataContext = null;
		/// <summary>
		/// Used only when no context was supplied. The parameterless and header-only constructors
		/// pass an empty string.
		/// </summary>
		private string connectionString = null;

		/// <summary>
		/// Makes Initialize run its body once per instance. SubmitData calls Initialize on every
		/// invocation, so only the first call runs the base initialization and sets
		/// AuthorizationContext.
		/// </summary>
		private bool _isInitialized = false;

		/// <summary>
		/// When true, every query and write method skips its explicit authorization check. It
		/// defaults to false and is set from outside.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Forwarded to ExtendedPOS9531 only when the context is created by this service; it is
		/// ignored when a context is passed in.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Every constructor chains to the three-argument one, and any missing piece becomes an
		/// empty connection string or null.
		/// </summary>
		public LjEtlCtbLxImpostoTipoDomainService() : this("") { }

 		public LjEtlCtbLxImpostoTipoDomainService(string connectionString) : this(connectionString, null, null) { }

 		public LjEtlCtbLxImpostoTipoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

 		public LjEtlCtbLxImpostoTipoDomainService(POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

 		/// <summary>
 		/// Holds the key pairs gathered during SaveEntities. The same list instance is returned to
 		/// the caller and is cleared at the start of the next SaveEntities call.
 		/// </summary>
 		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

 		public LjEtlCtbLxImpostoTipoDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

	    /// <summary>
		/// Efetua o envio dos registros para o banco de dados externo respeitando as ordens dadas
		/// </summary>
		/// <param name="changeSetEntries">Lista de registros</param>
 		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null rather than an empty list, so callers must handle both
			// results.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

			// Clearing first drops pairs from a previous call, and this also empties any list a
			// caller kept from that call.
			_keyMappings.Clear();
			_controlKeyMapping = true;

			// Submit fills _keyMappings only when the change set ends without errors and
			// PersistChangeSet has opened the transaction scope; otherwise the returned list stays
			// empty.
			Submit(new ChangeSet(changeSetEntries));

			// Resetting the flag stops Submit calls that come from SubmitData or from the
			// framework from recording key pairs.
			_controlKeyMapping = false;

			return _keyMappings;
		}

		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The provider is built around this service instance. The explicit checks in the
				// operations test whether this context is null before they call Authorize(this)
				// themselves.
				base.AuthorizationContext = new AuthorizationContext(new LjEtlCtbLxImpostoTipoServiceProvider(this));
				_isInitialized = true;
			}
		}

	    protected override POS9531 CreateObjectContext()
        {
            // Reuses a context given to the constructor or one built on an earlier call, so a new
            // context is created only the first time.
            if (dataContext == null)
            {
                dataContext = new ExtendedPOS9531(connectionString, this.Headers);
                // CommandTimeout is measured in seconds, and int.MaxValue keeps long-running
                // commands from being cut off by a timeout.
                dataContext.CommandTimeout = int.MaxValue;

                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Returns the set that the last Submit stored after AdjustHierarchyForSaving. It is
			// null until the first Submit.
			return this.currentChangeSet;
		}

		[Ignore]
		public POS9531 GetEDM()
		{
			// The base service creates ObjectContext through CreateObjectContext. This therefore
			// returns either the injected context or the ExtendedPOS9531 built there.
			return this.ObjectContext;
		}

 		/// <summary>
		/// Adiciona alterações relacionadas a hierarquia ou relacionamento forte da entidade alterada. 
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Applies the change to the object context without going through Submit. Nothing
			// reaches the database until SaveCustomChanges is called or a later Submit persists
			// the context.
			changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by its name, so each ChangeOperation value used here
            // needs a DomainOperation member with the same name; otherwise Enum.Parse throws
            // ArgumentException. The single entry gets id 0.
            var tmpChangeSetEntry = new ChangeSetEntry[] 
            { 
                new ChangeSetEntry(
                    0, 
                    changedEntity, 
                    originalEntity, 
                    (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            };

            // Initialize must run before Submit so that the base service has its context and
            // AuthorizationContext. The _isInitialized guard makes repeated calls harmless.
            this.Initialize(context);
            this.Submit(new ChangeSet(tmpChangeSetEntry));
        }

        [Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns without initializing the service or submitting anything.
            if (entityChanges.Count == 0)
            {
                return;
            }

            var changeSetEntries = new List<ChangeSetEntry>();

            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Entry ids follow the list positions 0, 1, 2 and so on, so each id in the change
                // set is unique.
                changeSetEntries.Add( 
                    new ChangeSetEntry(
                        i, 
                        entityChanges[i].Entity, 
                        entityChanges[i].Original, 
                        (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                );
            }

            this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
        }

		[Ignore]
		public void SaveCustomChanges()
		{
            // AcceptAllChangesAfterSave sets the tracked entities back to Unchanged after a
            // successful save, so a second call does not write them again.
            this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}

		/// <summary>
		/// Set by Submit and read by GetChangeSet. It holds the set as it was after
		/// AdjustHierarchyForSaving.
		/// </summary>
		private ChangeSet currentChangeSet = null;
        /// <summary>
        /// PersistChangeSet opens this scope, and Submit completes it, disposes it and resets it to
        /// null. After base.Submit, a non-null value tells Submit that persistence was reached.
        /// </summary>
        private TransactionScope transactionScope = null;


		/// <summary>
		/// Define as validações que devem ser executadas antes da execução do método de transação das alterações
		/// </summary>
		/// <param name="changeSet">Conjunto de alterações realizadas</param>
		/// <returns>Indicação de se as alterações devem ou não ser aceitas</returns>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			// If this returns false, Submit returns false before OnSavingChanges runs and before
			// anything is persisted.
			return true;
		}

		/// <summary>
		/// Define os processamentos que devem ser executados antes da execução das persistências das alterações informadas
		/// </summary>
		/// <param name="changeSet">Conjunto de alterações realizadas</param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Define as ações a serem executadas após a persistência das alterações realizadas
		/// </summary>
		/// <param name="changeSet">Conjunto de alterações realizadas</param>
		private void OnSavedChanges(ChangeSet changeSet)
		{

		}

		/// <summary>
		/// Define as ações a serem executadas durante o processo de transação de alterações, antes das alterações
		/// </summary>
		/// <param name="changeSet">Conjunto de alterações realizadas</param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Define as ações a serem executadas durante o processo de transação de alterações, depois das alterações
		/// </summary>
		/// <param name="changeSet">Conjunto de alterações realizadas</param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Define o arranjo do conjunto de alterações para que este possa seja aceito, considerando os recursos 
		/// utilizados pelo Entity como a hierarquia das entidades modificadas, para que seja transacionado corretamente (Innter changeset)
		/// </summary>
		/// <param name="changeSet">Conjunto de alterações realizadas</param>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
            // Submit stores the returned set in currentChangeSet and uses it for every later step,
            // so a replacement set returned here changes what is persisted.
            return changeSet;
        }


        public override bool Submit(ChangeSet changeSet)
        {            
            // Stays false when validation rejects the set; otherwise it takes the result of
            // base.Submit.
            var result = false;
			try
			{
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                if (!this.OnValidatingChanges(changeSet))
				{
					return false;
				}

                this.OnSavingChanges(changeSet);

                // base.Submit authorizes, validates and executes the entry operations, and then
                // calls PersistChangeSet, which opens transactionScope. If an earlier stage fails,
                // the scope is never opened.
                result = base.Submit(changeSet);

				// Key refresh, key mapping and Complete happen only when the set has no errors and
				// the scope exists. In any other case the finally block disposes the scope without
				// Complete, which rolls back the transaction.
				if (!changeSet.HasError && !this.transactionScope.IsNull())
				{				
					object realValue = null;
					object tempValue = null;

					string keyProperty = string.Empty;

					foreach (var p in changeSet.ChangeSetEntries)
					{
						if (_controlKeyMapping)
						{
                            // Only the first key property of the entity type is used, so for a
                            // composite key only its first part is mapped. A type with no key
                            // property makes First throw, and that failure surfaces as a
                            // DomainException.
                            keyProperty = p.Entity.GetType().GetKeyProperties().First(); ;
							// This is read before RefreshKeys, so it holds the key value the
							// entity carried into the submit.
							tempValue = p.Entity.GetPropertyValue(keyProperty);
						}

                        // Only inserted Beltaro entities refresh their keys. Updates and deletes
                        // keep the key values they arrived with, so their pairs hold equal
                        // temporary and real values.
                        if (p.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(p.Entity) == ChangeOperation.Insert)
						{
							((Beltaro.Data.Entity)p.Entity).RefreshKeys();
						}

						if (_controlKeyMapping)
						{
							// For example, if RefreshKeys changes a key from 0 to 57, the pair
							// holds TempValue 0 and RealValue 57 under the entity's full type
							// name.
							realValue = p.Entity.GetPropertyValue(keyProperty);
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = p.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}

					this.OnTransactedChanges(changeSet);
					// Complete must come after the key reads; the Dispose in the finally block
					// then commits the transaction.
					this.transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Every failure in the pipeline, including failures from the hooks, is rethrown as
				// a DomainException that carries the original message.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// Disposing without a prior Complete rolls the transaction back. Setting the field
				// to null lets the next Submit tell whether PersistChangeSet ran again.
				if (!this.transactionScope.IsNull())
				{
					this.transactionScope.Dispose();
					this.transactionScope = null;
				}
			}

			// Runs after the scope is disposed, and also for change sets that had errors. It is
			// skipped only when validation rejects the set or an exception is thrown.
			this.OnSavedChanges(changeSet);

            return result;
		}

		/// <summary>
		/// Abre a transação antes da persistência das alterações do conjunto atual.
		/// </summary>
		/// <returns>Indicação de se as alterações foram persistidas</returns>
		protected override bool PersistChangeSet()
		{
			// Required joins an ambient transaction if one exists and otherwise starts a new
			// ReadCommitted one. The scope is left open here and is ended by Submit.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted});
			this.OnTransactingChanges(ChangeSet);
			// The base call saves the object context inside the open scope, and its return value
			// goes back to base.Submit unchanged.
			bool hasError = base.PersistChangeSet();

			return hasError;
		}

		/// <param name="entityName">Nome da entidade </param>
		[Invoke(HasSideEffects = false)]
		public string GetJsonMetaData(string entityName)
        {
            // Gives the same result as GetMetaData, exposed as an invoke without side effects.
            return this.GetMetaData(entityName);
        }

		/// <param name="entityName">Nome da entidade</param>
		[Invoke]
		public string GetMetaData(string entityName)
		{
			var entities = new List<BeltaroEntityReferenceInfo>();

            // Only the fully qualified name of CtbLxImpostoTipo yields an entry; any other name
            // returns a serialized empty list.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo.CtbLxImpostoTipo"))
			{
				 // The clear, paged query and counting method names given here are those of this
				 // service, so renaming any of those methods also requires changing these strings.
				 entities.Add(
					new BeltaroEntityReferenceInfo() 
					{ 
						ClassName = "CtbLxImpostoTipo",
						NameSpace = "Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo", 
						ParentClassName = null,
						DisplayName = "CtbLxImpostoTipo",
						ClearMethodName = "ClearCtbLxImpostoTipo",
						QueryMethodName = "GetPagedCtbLxImpostoTipo",
						CountingMethodName = "GetCtbLxImpostoTipoCounting",
						Properties = typeof(Beltaro.ETL9001.BO.LjEtlCtbLxImpostoTipo.CtbLxImpostoTipo).GetFunctionalPoints(false)
					});
			}

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);
		}

		[Query(HasSideEffects = false)]
        public IEnumerable<CtbLxImpostoTipo> ClearJsonCtbLxImpostoTipo()
        {
            return this.ClearCtbLxImpostoTipo();
        }
        
		[Query(HasSideEffects = true)]
        public IEnumerable<CtbLxImpostoTipo> ClearCtbLxImpostoTipo()
		{
			// Returns one entity built with default values as a blank record for the client;
			// nothing is read from the database.
			return new List<CtbLxImpostoTipo>() { new CtbLxImpostoTipo() };
		}

        [CtbLxImpostoTipoQueryCustomAuthorization]
		[CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<CtbLxImpostoTipo> GetJsonCtbLxImpostoTipo() 
        {
            return this.GetCtbLxImpostoTipo();
        }
        
		[Query(HasSideEffects = true)]
        [CtbLxImpostoTipoQueryCustomAuthorization]
		[CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		public IQueryable<CtbLxImpostoTipo> GetCtbLxImpostoTipo()
        {
			// The explicit check is skipped when IsSecure is set, and also when the running
			// operation is one of the comma-wrapped names, which carry the same authorization
			// attributes. Wrapping both the list and the operation name in commas makes the match
			// exact, so a name that is only part of a listed name does not match.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbLxImpostoTipo,GetJsonCtbLxImpostoTipo,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}

            // The query is composed here but not executed; it runs when the caller enumerates it.
            var currentEntity = ObjectContext.CTB_LX_IMPOSTO_TIPO;

			var tmpQuery = from entity0 in currentEntity

							select new CtbLxImpostoTipo
							{
									// Columns are copied one by one, and the two computed members
									// come last. StringConvert pads the number to ten characters,
									// so ID_IMPOSTO 42 becomes '        42', which Trim turns into
									// '42', giving the FiltroRep 'ID_IMPOSTO=42'. TabelaRep is
									// always the table name.
									AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
									AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
									Aliquota = entity0.ALIQUOTA,
									AliquotaFixa = entity0.ALIQUOTA_FIXA,
									CalculoDecimal = entity0.CALCULO_DECIMAL,
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
									GeraNaEntrada = entity0.GERA_NA_ENTRADA,
									GeraNaLoja = entity0.GERA_NA_LOJA,
									GeraNaSaida = entity0.GERA_NA_SAIDA,
									IdImposto = entity0.ID_IMPOSTO,
									IdImpostoApurarFk = entity0.ID_IMPOSTO_APURAR_FK,
									Imposto = entity0.IMPOSTO,
									Inativo = entity0.INATIVO,
									Incidencia = entity0.INCIDENCIA,
									IndicaUfApuracao = entity0.INDICA_UF_APURACAO,
									NomeTecnico = entity0.NOME_TECNICO,
									NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
									ObsImposto = entity0.OBS_IMPOSTO,
									TipoApuracao = entity0.TIPO_APURACAO,
									ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
									ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                                    
									FiltroRep = "ID_IMPOSTO=" + SqlFunctions.StringConvert((decimal?) entity0.ID_IMPOSTO).Trim(),

									TabelaRep = "CTB_LX_IMPOSTO_TIPO"
							};

			// Passes false here and true in the NoAssociations variant. OnSearching can replace
			// the query through the ref parameter, so its result is what this method returns.
			CtbLxImpostoTipo.OnSearching(ref tmpQuery, false, null);
			
			return tmpQuery;
        }
        
        
		[Query(HasSideEffects = false)]
        [CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[CtbLxImpostoTipoQueryCustomAuthorization]
		public IQueryable<CtbLxImpostoTipo> GetJsonCtbLxImpostoTipoNoAssociations() 
        {
            return this.GetCtbLxImpostoTipoNoAssociations();
        }
        
		[Query(HasSideEffects = true)]
        [CtbLxImpostoTipoQueryCustomAuthorization]
		[CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		public IQueryable<CtbLxImpostoTipo> GetCtbLxImpostoTipoNoAssociations()
        {
			// Uses the same check and projection as GetCtbLxImpostoTipo; only the listed operation
			// names and the OnSearching flag differ.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbLxImpostoTipoNoAssociations,GetJsonCtbLxImpostoTipoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}

            var currentEntity = ObjectContext.CTB_LX_IMPOSTO_TIPO;

			var tmpQuery = from entity0 in currentEntity

							select new CtbLxImpostoTipo
							{
									AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
									AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
									Aliquota = entity0.ALIQUOTA,
									AliquotaFixa = entity0.ALIQUOTA_FIXA,
									CalculoDecimal = entity0.CALCULO_DECIMAL,
									DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
									GeraNaEntrada = entity0.GERA_NA_ENTRADA,
									GeraNaLoja = entity0.GERA_NA_LOJA,
									GeraNaSaida = entity0.GERA_NA_SAIDA,
									IdImposto = entity0.ID_IMPOSTO,
									IdImpostoApurarFk = entity0.ID_IMPOSTO_APURAR_FK,
									Imposto = entity0.IMPOSTO,
									Inativo = entity0.INATIVO,
									Incidencia = entity0.INCIDENCIA,
									IndicaUfApuracao = entity0.INDICA_UF_APURACAO,
									NomeTecnico = entity0.NOME_TECNICO,
									NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
									ObsImposto = entity0.OBS_IMPOSTO,
									TipoApuracao = entity0.TIPO_APURACAO,
									ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
									ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                                    
									FiltroRep = "ID_IMPOSTO=" + SqlFunctions.StringConvert((decimal?) entity0.ID_IMPOSTO).Trim(),

									TabelaRep = "CTB_LX_IMPOSTO_TIPO"
							};
							
			// Passing true is the only difference from GetCtbLxImpostoTipo in how the query is
			// finished.
			CtbLxImpostoTipo.OnSearching(ref tmpQuery, true, null);

			
			return tmpQuery;
        }
        

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the search definition in the web cache under the GUID's string form, where
            // GetCtbLxImpostoTipoByEntitySearchId and its NoAssociations variant read it back. The
            // 8 is passed to the cache helper as it is.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
        {
			// Removes the cached definition, so later lookups by this id find no definition.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

		[Query(HasSideEffects = true)]
		public IQueryable<CtbLxImpostoTipo> GetCtbLxImpostoTipoByEntitySearchId(Guid entitySearchId)
		{
			// A missing or non-string cache entry gives null. The entity search treats null as a
			// search with no conditions and so returns every row.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetCtbLxImpostoTipoByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IQueryable<CtbLxImpostoTipo> GetCtbLxImpostoTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same lookup as the method above, finished through the NoAssociations search.
			var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetCtbLxImpostoTipoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<CtbLxImpostoTipo> GetCtbLxImpostoTipoByExample(CtbLxImpostoTipo entity)
		{
			// Builds a search from the example entity's values and serializes it, so it goes
			// through the same parsing path as a search string sent by a client.
			var searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
			return this.GetCtbLxImpostoTipoByEntitySearch(serializedEntitySearch);	
		}
       
		[Ignore]
		public IEnumerable<CtbLxImpostoTipo> GetCtbLxImpostoTipoByExampleNoAssociations(CtbLxImpostoTipo entity)
		{
			var searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
			return this.GetCtbLxImpostoTipoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
        [CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
    	[CtbLxImpostoTipoQueryCustomAuthorization]
		public IQueryable<CtbLxImpostoTipo> GetJsonCtbLxImpostoTipoByEntitySearch(string serializedEntitySearch) 
        {
            return this.GetCtbLxImpostoTipoByEntitySearch(serializedEntitySearch);
        }
        
		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
        [CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        [CtbLxImpostoTipoQueryCustomAuthorization]
		public IQueryable<CtbLxImpostoTipo> GetCtbLxImpostoTipoByEntitySearch(string serializedEntitySearch) 
        {
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbLxImpostoTipoByEntitySearch,GetJsonCtbLxImpostoTipoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}
			
			// Null or empty input means a search with no conditions.
			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expressQueryWhereConditional = string.Empty;
			var executeQueryParameters = new List<ObjectParameter>();

			// The rewritten list drives the where text for the table, while the original list is
			// passed on to SetCtbLxImpostoTipoBusinessFilter and OnSearching.
			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxImpostoTipo), true);
			// Fills the where text and its parameters from the rewritten list; an empty text means
			// that no condition applies.
			ObjectContext.GetEntityQueryExpression(newEntitySearchList, ref expressQueryWhereConditional, executeQueryParameters);
			
			if (expressQueryWhereConditional.IsNullOrEmpty())
			{
				// 'true' keeps every row, so Where can always be called with a string predicate.
				expressQueryWhereConditional = "true";
			}

			// The string predicate is applied to the table before the projection, so it refers to
			// table columns. The business filter that follows works on the projected FiltroRep and
			// TabelaRep members.
			var tmpQuery = ObjectContext.CTB_LX_IMPOSTO_TIPO.Where(expressQueryWhereConditional, executeQueryParameters.ToArray()).Select(entity0 => new CtbLxImpostoTipo()
						{
								AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
								AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
								Aliquota = entity0.ALIQUOTA,
								AliquotaFixa = entity0.ALIQUOTA_FIXA,
								CalculoDecimal = entity0.CALCULO_DECIMAL,
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
								GeraNaEntrada = entity0.GERA_NA_ENTRADA,
								GeraNaLoja = entity0.GERA_NA_LOJA,
								GeraNaSaida = entity0.GERA_NA_SAIDA,
								IdImposto = entity0.ID_IMPOSTO,
								IdImpostoApurarFk = entity0.ID_IMPOSTO_APURAR_FK,
								Imposto = entity0.IMPOSTO,
								Inativo = entity0.INATIVO,
								Incidencia = entity0.INCIDENCIA,
								IndicaUfApuracao = entity0.INDICA_UF_APURACAO,
								NomeTecnico = entity0.NOME_TECNICO,
								NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
								ObsImposto = entity0.OBS_IMPOSTO,
								TipoApuracao = entity0.TIPO_APURACAO,
								ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
								ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                                
								FiltroRep = "ID_IMPOSTO=" + SqlFunctions.StringConvert((decimal?) entity0.ID_IMPOSTO).Trim(),

								TabelaRep = "CTB_LX_IMPOSTO_TIPO"
						});
						
			// Conditions on FiltroRep and TabelaRep are added here to the projected query, after
			// the string predicate.
			this.SetCtbLxImpostoTipoBusinessFilter(ref tmpQuery, entitySearchList);
			
			CtbLxImpostoTipo.OnSearching(ref tmpQuery, false, entitySearchList);
			
			return tmpQuery;
        }
        
		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
        [CtbLxImpostoTipoQueryCustomAuthorization]
		[CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<CtbLxImpostoTipo> GetJsonCtbLxImpostoTipoByEntitySearchNoAssociations(string serializedEntitySearch) 
        {
            return this.GetCtbLxImpostoTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
		[Query(HasSideEffects = true)]
        [CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[CtbLxImpostoTipoQueryCustomAuthorization]
		public IQueryable<CtbLxImpostoTipo> GetCtbLxImpostoTipoByEntitySearchNoAssociations(string serializedEntitySearch) 
        {
			// Performs the same steps as GetCtbLxImpostoTipoByEntitySearch, with its own operation
			// names and true passed to OnSearching.
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbLxImpostoTipoByEntitySearchNoAssociations,GetJsonCtbLxImpostoTipoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}
			
			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expressQueryWhereConditional = string.Empty;
			var executeQueryParameters = new List<ObjectParameter>();

			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxImpostoTipo), true);
			ObjectContext.GetEntityQueryExpression(newEntitySearchList, ref expressQueryWhereConditional, executeQueryParameters);
			
			if (expressQueryWhereConditional.IsNullOrEmpty())
			{
				expressQueryWhereConditional = "true";
			}

			var tmpQuery = ObjectContext.CTB_LX_IMPOSTO_TIPO.Where(expressQueryWhereConditional, executeQueryParameters.ToArray()).Select(entity0 => new CtbLxImpostoTipo()
						{
								AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
								AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
								Aliquota = entity0.ALIQUOTA,
								AliquotaFixa = entity0.ALIQUOTA_FIXA,
								CalculoDecimal = entity0.CALCULO_DECIMAL,
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
								GeraNaEntrada = entity0.GERA_NA_ENTRADA,
								GeraNaLoja = entity0.GERA_NA_LOJA,
								GeraNaSaida = entity0.GERA_NA_SAIDA,
								IdImposto = entity0.ID_IMPOSTO,
								IdImpostoApurarFk = entity0.ID_IMPOSTO_APURAR_FK,
								Imposto = entity0.IMPOSTO,
								Inativo = entity0.INATIVO,
								Incidencia = entity0.INCIDENCIA,
								IndicaUfApuracao = entity0.INDICA_UF_APURACAO,
								NomeTecnico = entity0.NOME_TECNICO,
								NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
								ObsImposto = entity0.OBS_IMPOSTO,
								TipoApuracao = entity0.TIPO_APURACAO,
								ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
								ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                                
								FiltroRep = "ID_IMPOSTO=" + SqlFunctions.StringConvert((decimal?) entity0.ID_IMPOSTO).Trim(),

								TabelaRep = "CTB_LX_IMPOSTO_TIPO"
						});
						
			this.SetCtbLxImpostoTipoBusinessFilter(ref tmpQuery, entitySearchList);
			
			CtbLxImpostoTipo.OnSearching(ref tmpQuery, true, entitySearchList);
			
			return tmpQuery;
        }
        
		[Ignore]
		private void SetCtbLxImpostoTipoBusinessFilter(ref IQueryable<CtbLxImpostoTipo> query, List<EntitySearch> entitySearchList)
		{
			// Only searches whose EntityName is CtbLxImpostoTipo are read. Each one is a flat list
			// of expressions in which a Field entry is expected to be followed by an Operator
			// entry and then a Value entry.
			if(entitySearchList.Count > 0)
			{
				foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CtbLxImpostoTipo"))
				{
					// A FiltroRep condition is recognized either by the member name or by the
					// exact expression text that stands for it, so that text must match the
					// projection formula character for character.
					foreach(var c in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_IMPOSTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_LX_IMPOSTO_TIPO.ID_IMPOSTO)).Trim()")))
					{
						var tmpIndex = entitySearch.Expressions.IndexOf(c);
						// Skips a Field entry that has fewer than two entries after it. For
						// example, at index 4 of a six-entry list, 4 + 2 = 6 is not below 6, so no
						// Operator and Value follow it.
						if(tmpIndex + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[tmpIndex + 1].Name == "Operator" && entitySearch.Expressions[tmpIndex + 2].Name == "Value")
							{
								var tmpOperator = entitySearch.Expressions[tmpIndex + 1].Value.ToString();
								var value = entitySearch.Expressions[tmpIndex + 2].Value;

								// A null or empty value adds no filter.
								if(!value.IsNullOrEmpty())
								{
									// Like becomes a string method: '%abc%' becomes Contains
									// 'abc', '%abc' becomes EndsWith 'abc', and both 'abc%' and
									// 'abc' become StartsWith 'abc'. Every % is removed, including
									// any inside the text.
									if(tmpOperator == "Like")
									{
										var tmpString = value.ToString();
										if(tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
										{
											tmpString = tmpString.Replace("%" , "");
											tmpOperator = "Contains";
										}
										else if(tmpString.Left(1) == "%")
										{
											tmpString = tmpString.Replace("%" , "");
											tmpOperator = "EndsWith";
										}
										else
										{
											tmpString = tmpString.Replace("%" , "");
											tmpOperator = "StartsWith";
										}
										value = tmpString;
									}

									// Only ==, !=, Contains, StartsWith and EndsWith add a filter,
									// and other operators are ignored. The value is cast to
									// string, so a value that is not a string throws
									// InvalidCastException.
									switch(tmpOperator)
									{
										case "==":
    										// Each case copies the value into its own local
    										// variable, which the query expression captures as a
    										// parameter.
    										var tmpFiltroRep1 = (string)value;
											query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
											break;
    
										case "!=":
    										var tmpFiltroRep2 = (string)value;
											query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
											break;
										case "Contains":
    										var tmpFiltroRep7 = (string)value;
											query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
											break;
										case "StartsWith":
    										var tmpFiltroRep8 = (string)value;
											query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
											break;
										case "EndsWith":
    										var tmpFiltroRep9 = (string)value;
											query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
											break;
									}
								}
							}
						}
					}

					// TabelaRep conditions are parsed the same way as FiltroRep conditions.
					// Because TabelaRep is the constant table name, an == filter with any other
					// value removes every row.
					foreach(var c in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'CTB_LX_IMPOSTO_TIPO'")))
					{
						var tmpIndex = entitySearch.Expressions.IndexOf(c);
						if(tmpIndex + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[tmpIndex + 1].Name == "Operator" && entitySearch.Expressions[tmpIndex + 2].Name == "Value")
							{
								var tmpOperator = entitySearch.Expressions[tmpIndex + 1].Value.ToString();
								var value = entitySearch.Expressions[tmpIndex + 2].Value;

								if(!value.IsNullOrEmpty())
								{
									if(tmpOperator == "Like")
									{
										var tmpString = value.ToString();
										if(tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
										{
											tmpString = tmpString.Replace("%" , "");
											tmpOperator = "Contains";
										}
										else if(tmpString.Left(1) == "%")
										{
											tmpString = tmpString.Replace("%" , "");
											tmpOperator = "EndsWith";
										}
										else
										{
											tmpString = tmpString.Replace("%" , "");
											tmpOperator = "StartsWith";
										}
										value = tmpString;
									}

									switch(tmpOperator)
									{
										case "==":
    										var tmpTabelaRep1 = (string)value;
											query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
											break;
    
										case "!=":
    										var tmpTabelaRep2 = (string)value;
											query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
											break;
										case "Contains":
    										var tmpTabelaRep7 = (string)value;
											query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
											break;
										case "StartsWith":
    										var tmpTabelaRep8 = (string)value;
											query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
											break;
										case "EndsWith":
    										var tmpTabelaRep9 = (string)value;
											query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
											break;
									}
								}
							}
						}
					}

				}
			}
		}
        
		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
		/// <param name="skip">O número de registros que devem ser ignorados</param>
		/// <param name="take">O número de registros que devem ser recuperados</param>
        [CtbLxImpostoTipoQueryCustomAuthorization]
		[CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
	    public IQueryable<CtbLxImpostoTipo> GetJsonPagedCtbLxImpostoTipo(string serializedEntitySearch, int skip, int take) 
        {
            return this.GetPagedCtbLxImpostoTipo(serializedEntitySearch, skip, take);
        }
        
		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
		/// <param name="skip">O número de registros que devem ser ignorados</param>
		/// <param name="take">O número de registros que devem ser recuperados</param>
        [CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[CtbLxImpostoTipoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<CtbLxImpostoTipo> GetPagedCtbLxImpostoTipo(string serializedEntitySearch, int skip, int take) 
        {
			if (!this.IsSecure)
			{
				// Lists the paged method and its Json variant, so a call through either one leaves
				// authorization to their attributes.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedCtbLxImpostoTipo,GetJsonPagedCtbLxImpostoTipo,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}
			
			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expressQueryWhereConditional = string.Empty;
			var executeQueryParameters = new List<ObjectParameter>();

			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxImpostoTipo), true);
			ObjectContext.GetEntityQueryExpression(newEntitySearchList, ref expressQueryWhereConditional, executeQueryParameters);
			
			if (expressQueryWhereConditional.IsNullOrEmpty())
			{
				expressQueryWhereConditional = "true";
			}

			// Ordering by ID_IMPOSTO before the projection gives Skip and Take a stable order;
			// LINQ to Entities rejects Skip on an unordered query.
			var tmpQuery = ObjectContext.CTB_LX_IMPOSTO_TIPO.Where(expressQueryWhereConditional, executeQueryParameters.ToArray()).OrderBy(entity0 => entity0.ID_IMPOSTO).Select(entity0 => new CtbLxImpostoTipo()
						{
								AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
								AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
								Aliquota = entity0.ALIQUOTA,
								AliquotaFixa = entity0.ALIQUOTA_FIXA,
								CalculoDecimal = entity0.CALCULO_DECIMAL,
								DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
								GeraNaEntrada = entity0.GERA_NA_ENTRADA,
								GeraNaLoja = entity0.GERA_NA_LOJA,
								GeraNaSaida = entity0.GERA_NA_SAIDA,
								IdImposto = entity0.ID_IMPOSTO,
								IdImpostoApurarFk = entity0.ID_IMPOSTO_APURAR_FK,
								Imposto = entity0.IMPOSTO,
								Inativo = entity0.INATIVO,
								Incidencia = entity0.INCIDENCIA,
								IndicaUfApuracao = entity0.INDICA_UF_APURACAO,
								NomeTecnico = entity0.NOME_TECNICO,
								NroCasasDecimais = entity0.NRO_CASAS_DECIMAIS,
								ObsImposto = entity0.OBS_IMPOSTO,
								TipoApuracao = entity0.TIPO_APURACAO,
								ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
								ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
                                
								FiltroRep = "ID_IMPOSTO=" + SqlFunctions.StringConvert((decimal?) entity0.ID_IMPOSTO).Trim(),

								TabelaRep = "CTB_LX_IMPOSTO_TIPO"
						});
						
			this.SetCtbLxImpostoTipoBusinessFilter(ref tmpQuery, entitySearchList);
			// Paging comes after the business filter, so it counts filtered rows. With skip 20 and
			// take 10, the 21st to 30th matching rows by ID_IMPOSTO are returned, and OnSearching
			// then receives the already paged query.
			tmpQuery = tmpQuery.Skip(skip).Take(take);
			
			CtbLxImpostoTipo.OnSearching(ref tmpQuery, true, entitySearchList);
			
			return tmpQuery;
        }

		/// <param name="serializedEntitySearch">A dynamic entitysearch in string format that can be queried to Beltaro entities</param>
        [CtbLxImpostoTipoQueryCustomAuthorization]
		[CtbLxImpostoTipoQueryCustomAuthorizationAuto]
		[Invoke(HasSideEffects = true)]
		public int GetCtbLxImpostoTipoCounting(string serializedEntitySearch) 
        {
			if (!this.IsSecure)
			{
				// Only this method's own name is listed, because the count has no Json variant.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbLxImpostoTipoCounting,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}

			var entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string expressQueryWhereConditional = string.Empty;
			var executeQueryParameters = new List<ObjectParameter>();

			var newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CtbLxImpostoTipo), true);
			
		    ObjectContext.GetEntityQueryExpression(newEntitySearchList, ref expressQueryWhereConditional, executeQueryParameters);
			if (expressQueryWhereConditional.IsNullOrEmpty())
			{
				expressQueryWhereConditional = "true";
			}

			// Only the string where expression is applied here; neither
			// SetCtbLxImpostoTipoBusinessFilter nor OnSearching runs. Selecting the constant 1
			// lets the database count rows without reading any columns.
			var tmpQuery = ObjectContext.CTB_LX_IMPOSTO_TIPO.Where(expressQueryWhereConditional, executeQueryParameters.ToArray()).Select(entity => 1);
			return tmpQuery.Count();
        }
        
		/// <summary>
        /// Atualiza os dados de uma rep informada com os valores especificados.
        /// </summary>
		/// <param name="entity">A representatividade contendo valores atualizados.</param>
		/// <exception cref="DomainException">Acesso inválido aos dados desta rep</exception>
		[Update]
	    [CtbLxImpostoTipoUpdateCustomAuthorization]
		[CtbLxImpostoTipoUpdateCustomAuthorizationAuto]
		public void UpdateCtbLxImpostoTipo(CtbLxImpostoTipo entity) 
		{
			if (!this.IsSecure)
			{
				// Write checks compare against a single operation name. A call from any other
				// operation, or one made without a service context, runs the Update authorization
				// attribute directly.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("UpdateCtbLxImpostoTipo" != this.ServiceContext.Operation.Name))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}
			
            // The change is applied to ObjectContext with no original entity. Within Submit,
            // saving happens later in PersistChangeSet, inside the transaction scope.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere uma rep com os valores informados.
        /// </summary>
		/// <param name="entity">A representatividade contendo valores atualizados.</param>
        [Insert]
		[CtbLxImpostoTipoInsertCustomAuthorization]
		[CtbLxImpostoTipoInsertCustomAuthorizationAuto]
		public void InsertCtbLxImpostoTipo(CtbLxImpostoTipo entity) 
		{
			if (!this.IsSecure)
			{
				// Authorization follows the same rule as the update, using the Insert attribute
				// and operation name.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("InsertCtbLxImpostoTipo" != this.ServiceContext.Operation.Name))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}
			
            // The new entity is applied to the context here. If it takes part in SaveEntities,
            // Submit refreshes its key after persistence and records the before and after pair.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

	    [CtbLxImpostoTipoDeleteCustomAuthorizationAuto]
	    [Delete]
	    [CtbLxImpostoTipoDeleteCustomAuthorization]
		public void DeleteCtbLxImpostoTipo(CtbLxImpostoTipo entity) 
		{
			if (!this.IsSecure)
			{
				// Authorization follows the same rule as the update, using the Delete attribute
				// and operation name.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("DeleteCtbLxImpostoTipo" != this.ServiceContext.Operation.Name))
				{
					var tmpAuthorizationResult = new CtbLxImpostoTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (tmpAuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(tmpAuthorizationResult.ErrorMessage);
					}
				}
			}
			
            // The deletion is applied to the context here and reaches the database only when the
            // context is saved.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
		
    }
}
