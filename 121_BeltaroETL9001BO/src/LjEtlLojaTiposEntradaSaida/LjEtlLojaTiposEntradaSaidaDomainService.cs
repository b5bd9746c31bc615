/*
 * Exposes the LOJA_TIPOS_ENTRADA_SAIDA table through a WCF RIA Services domain service. Queries
 * project each row into LojaTiposEntradaSaida and filter it in three stages: first an Entity SQL
 * predicate built from a serialized EntitySearch list, then the computed FiltroRep and TabelaRep
 * fields, then the entity's OnSearching hook. Writes arrive from RIA clients or through
 * SaveEntities and SubmitData, and all of them pass through the overridden Submit. Submit lets
 * base.Submit run the Insert, Update and Delete methods and then PersistChangeSet, which opens a
 * ReadCommitted TransactionScope kept in a field. Submit then refreshes inserted keys, can record
 * temporary-to-real key pairs, and finally completes and disposes the scope. Each operation runs
 * its own authorization unless IsSecure is already set or the current RIA operation is that
 * method's own entry point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using System.Data.Objects;

namespace Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida
{
	/// <summary>
	/// The object context is POS9531. It is built lazily in CreateObjectContext unless a
	/// constructor supplied one. An instance holds per-submit state in fields (the transaction
	/// scope, the current change set and the key mappings), so it processes one submit at a time.
	/// </summary>
	[DomainIdentifier("ProcessorOverviewLjEtlLojaTiposEntradaSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]

	[LjEtlLojaTiposEntradaSaidaDomainServiceCustomAuthorization]

	[EnableClientAccess()]
	public class LjEtlLojaTiposEntradaSaidaDomainService : LinqToEntitiesDomainService<POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Once true, every query and write method skips its own authorization check. The methods
		/// set it after their first successful manual check, and nothing in this class sets it back
		/// to false.
		/// </summary>
		public bool IsSecure { get; set; }
		/// <summary>
		/// Handed to ExtendedPOS9531 only when CreateObjectContext builds the context itself. It is
		/// not used when a context was passed to the constructor.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }
		
		/// <summary>
		/// True only while the Submit inside SaveEntities runs. It makes Submit read each entry's
		/// key before and after RefreshKeys and store the pair in _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;
		
		#region Construtores
		
		/// <summary>
		/// Every constructor chains to the full one. Constructors without a context leave it null,
		/// so CreateObjectContext builds one from connectionString and Headers on first use.
		/// </summary>
		public LjEtlLojaTiposEntradaSaidaDomainService() : this("", null as POS9531.EDM.POS9531, null as Dictionary<string, string>) { }
		
		public LjEtlLojaTiposEntradaSaidaDomainService(string connectionString) : this(connectionString, null as POS9531.EDM.POS9531, null as Dictionary<string, string>) { }
		
		public LjEtlLojaTiposEntradaSaidaDomainService(Dictionary<string, string> headers) : this("", null as POS9531.EDM.POS9531, headers) { }
		
		public LjEtlLojaTiposEntradaSaidaDomainService(POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

		/// <summary>
		/// Either the injected context or the one built by CreateObjectContext. Once set, the same
		/// instance serves every query, submit and custom save.
		/// </summary>
		private POS9531.EDM.POS9531 dataContext = null;
		private string connectionString = null;

		/// <summary>
		/// Submit fills this while _controlKeyMapping is true. SaveEntities clears it at the start
		/// of each call and returns this same list instance.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		
		public LjEtlLojaTiposEntradaSaidaDomainService(string connectionString, POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.dataContext = dataContext;
			Headers = headers;
		}

		[Ignore]
		public List<DataKeyMapping> SaveEntities (List<ChangeSetEntry> changeSetEntries)
		{
			// An empty batch returns null rather than an empty list, and no Submit runs, so
			// callers must handle null.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}
			
			// The list is cleared rather than replaced, so a list returned by an earlier call is
			// emptied as well.
			_keyMappings.Clear();
			
			_controlKeyMapping = true;
			
			// Mappings are added only when the change set ends without errors and a scope was
			// opened. A batch with errors therefore returns an empty list, and an exception
			// surfaces as a DomainException with no result.
			Submit(new ChangeSet(changeSetEntries));
			
			_controlKeyMapping = false;
			
			return _keyMappings;
		}
		
		
		#endregion Construtores

		#region Inicialização
				

		/// <summary>
		/// Guards Initialize so that SubmitData can call it on a service the host has already
		/// initialized. Without it, base initialization would run again and AuthorizationContext
		/// would be replaced.
		/// </summary>
		private bool _isInitialized = false;

		/// <summary>
		/// Inicializa o contexto.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				
				// Esta linha é necessária para validação custom dos métodos de query. Ela faz a interface entre a validação custom do produto (DomainServiceCustomAuthorization) e o WCF RIA;
				AuthorizationContext = new AuthorizationContext(new LjEtlLojaTiposEntradaSaida.LjEtlLojaTiposEntradaSaidaServiceProvider(this));
				
				_isInitialized = true;
			}
		}

		/// <summary>
		/// The base class calls this when ObjectContext is first needed. An injected context is
		/// returned as is; only a context created here gets the timeout and the metadata refresh.
		/// </summary>
		protected override POS9531.EDM.POS9531 CreateObjectContext()
		{
			if (dataContext == null)
			{
				dataContext = new POS9531.EDM.ExtendedPOS9531(connectionString, Headers);
				// int.MaxValue removes any practical command timeout, so long-running commands are
				// not cut off by the provider default.
				dataContext.CommandTimeout = int.MaxValue;
				dataContext.RefreshMetadata();
			}
			return dataContext;
		}

		#endregion Inicialização

		/// <summary>
		/// Recupera o ChangeSet que foi enviado para o DomainService atual.
		/// </summary>
		/// <returns>O ChangeSet que foi enviado para o DomainService atual.</returns>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			// Submit assigns this before validation, so it reflects the latest submitted set even
			// if that submit was rejected or threw. It is null before the first Submit.
			return currentChangeSet;
		}
		
		#region Serviço EDM
		
		[Ignore]
		public POS9531.EDM.POS9531 GetEDM()
		{
			// This is the same context that queries and saves use. Changes made through it are
			// written by SaveCustomChanges or by the next save during Submit.
			return base.ObjectContext;
		}
		
		/// <summary>
		/// Método para salvar o changeSet com operações customizadas.
		/// </summary>
		/// <param name="changedEntity">Entidade na qual foi feita as mudanças.</param>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Applies one change directly to the object context, outside any change set. Nothing
			// reaches the database until SaveCustomChanges runs or a Submit saves the context.
			changedEntity.ApplyChanges(base.ObjectContext, originalEntity, operation, null);
		}
		
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			// Wraps a single change as a one-entry change set with id 0. ChangeOperation is
			// converted to DomainOperation by member name, so both enums must share names; a name
			// with no match makes Enum.Parse throw ArgumentException before anything is submitted.
			ChangeSetEntry[] entries = new ChangeSetEntry[] 
			{ 
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
			};
			
			// Initialize must come before Submit because it sets up the service context and the
			// AuthorizationContext that base.Submit uses. The _isInitialized guard turns a repeat
			// call into a no-op.
			this.Initialize(context);
			
			this.Submit(new ChangeSet(entries));
		}

		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			// An empty list returns immediately, without initializing or submitting anything.
			if (entityChanges.Count == 0)
			{
				return;
			}
			
			List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
			
			// Entry ids follow list order from 0 to Count-1, so each id is unique within the
			// change set. Each operation is converted by name, as in the single-entity overload.
			for (int i = 0; i <= entityChanges.Count - 1; i++)
			{
				entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));		
			}
			
			this.Initialize(context);
			
			this.Submit(new ChangeSet(entries));			
		}
		
		[Ignore]
		public void SaveCustomChanges()
		{
			// AcceptAllChangesAfterSave marks tracked entities unchanged after a successful save,
			// so calling this again does not write the same changes twice.
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		
		#endregion Serviço EDM
		
		#region Handlers
		/// <summary>
		/// Returning false makes Submit return false before OnSavingChanges and base.Submit run.
		/// Nothing is saved, and OnSavedChanges is not raised.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}
		/// <summary>
		/// Runs just before base.Submit, after validation has passed.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			
		}
		/// <summary>
		/// Raised after the scope is disposed on every Submit that neither threw nor failed
		/// validation. This includes submits whose change set ended with errors and was rolled
		/// back.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
			
		}
		/// <summary>
		/// Runs inside PersistChangeSet after the scope has been opened and before the base save,
		/// so any database work done here joins the same transaction.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
			
		}
		/// <summary>
		/// Called only when the change set has no errors and a scope exists, just before Complete.
		/// Any work done here commits together with the save.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
		{

		}
		#endregion Handlers

		/// <summary>
		/// Returns the change set unchanged. Submit validates and saves whatever this method
		/// returns.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			
			return changeSet;
		}
		

		/// <summary>
		/// The order of steps matters. Validation and saving hooks run first. Then base.Submit runs
		/// the Insert, Update and Delete methods and PersistChangeSet, which opens the scope. Keys
		/// are refreshed while the scope is still open, then Complete is called, and the finally
		/// block disposes the scope, which commits only if Complete ran.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool bSuccess = false;

			try
			{
				currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
				
				if (!OnValidatingChanges(changeSet))
				{
					return false;
				}
				
				OnSavingChanges(changeSet);
				
				// bSuccess holds the base result. When the change set has errors, the block below
				// is skipped, and disposing the uncompleted scope rolls the save back.
				bSuccess = base.Submit(changeSet);
				
				//Transação
				if ((!changeSet.HasError) && (!transactionScope.IsNull()))
				{
					// These locals live outside the loop. keyFieldName is recomputed for each
					// entry only while mapping is on.
					object realValue = null;
					object tempValue = null;
					string keyFieldName = string.Empty;
					
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						//Recupera o valor temporário antes de recuperar o definitivo
						if (_controlKeyMapping)
						{	
							// Only the first key property is read, so an entity with a composite
							// key is mapped by its first key part alone.
							keyFieldName = entry.Entity.GetType().GetKeyProperties().First();
							// Read before RefreshKeys and paired with the value read after it. For
							// example, if RefreshKeys changes a key from -1 to 42, the mapping
							// records TempValue -1 and RealValue 42.
							tempValue = entry.Entity.GetPropertyValue(keyFieldName);
						}
						
						//Atualiza as chaves primárias geradas que não sejam complexas (dados de respostas sequenciais)
						if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
						{
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
						}
						
						//Adiciona mapeamento para restaurar na entidade a chave autogerada
						if (_controlKeyMapping)
						{	
							realValue = entry.Entity.GetPropertyValue(keyFieldName);
				
							// A mapping is added for every entry, not only inserts. Updates and
							// deletes skip RefreshKeys, so their TempValue and RealValue are the
							// same value.
							_keyMappings.Add(new DataKeyMapping() { EntityTypeName = entry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
						}
					}
				
					OnTransactedChanges(changeSet);
				
					// Complete must run before the Dispose in finally. Without it, the
					// ReadCommitted transaction opened in PersistChangeSet is rolled back.
					transactionScope.Complete();
				}
			}
			catch (Exception ex)
			{
				// Every failure, including errors in hooks or in key refresh, leaves as a
				// DomainException. It is built from the caught exception's Message and that
				// exception's InnerException.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				// The scope is disposed and cleared on every path, so a later Submit never finds a
				// stale scope. The key-mapping block can therefore run only when PersistChangeSet
				// opened a fresh scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			OnSavedChanges(changeSet);

			return bSuccess;
		}

		private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Opened in PersistChangeSet and completed and disposed in Submit. It stays null if
		/// base.Submit stops before persisting, and that also skips key refresh and key mapping.
		/// </summary>
		private TransactionScope transactionScope = null;

		/// <summary>
		/// Runs inside base.Submit after the domain operations. The scope opened here becomes the
		/// ambient transaction, so the base save enlists in it and stays uncommitted until Submit
		/// calls Complete.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			//OnTransactingChanges é chamando na trasação, porém,
			//quando há um erro ocorrer, descarta-se a transação
			//e OnTransactedChanges não é chamado.
			//Para saber se houve a finalização de uma trasação (mesmo em caso de erro), deve ser feito override de PersistChangeSet
			transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
			
			OnTransactingChanges(this.ChangeSet);
			
			bool returnValue = base.PersistChangeSet();
				
			return returnValue;
		}

		#region Queries Customizadas

        /// <summary>
		/// Método para obter metadados.
		/// </summary>
		[Invoke(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName)
		{
			// The Json variants in this class are marked side-effect-free, which RIA Services lets
			// clients call with HTTP GET. Each one only forwards to its twin.
			return GetMetaData(entityName);
		}
		
		/// <summary>
		/// Returns a serialized list describing the entity class and the method names clients use
		/// to clear, page and count it. Any entityName other than the full LojaTiposEntradaSaida
		/// type name yields an empty list.
		/// </summary>
		[Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> reference = new List<BeltaroEntityReferenceInfo>();

			// Type.GetType receives a namespace-qualified name without an assembly, so it resolves
			// the type only from the calling assembly or mscorlib.
			if (entityName.InList(new string[] { "Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida.LojaTiposEntradaSaida" }))
				reference.Add(new BeltaroEntityReferenceInfo {
ClassName = "LojaTiposEntradaSaida", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida", ParentClassName = null, DisplayName = "LojaTiposEntradaSaida", ClearMethodName = "ClearLojaTiposEntradaSaida", QueryMethodName = "GetPagedLojaTiposEntradaSaida", CountingMethodName = "GetLojaTiposEntradaSaidaCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida.LojaTiposEntradaSaida").GetFunctionalPoints(false) });			
			
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(reference);
		}

		/// <summary>
		/// Método para limpar entidade.
		/// </summary>
		[Query(HasSideEffects=false)]
		public IEnumerable<LojaTiposEntradaSaida> ClearJsonLojaTiposEntradaSaida()
		{
			return ClearLojaTiposEntradaSaida();
		}
		
		/// <summary>
		/// Returns a list with one default-constructed LojaTiposEntradaSaida, giving clients a
		/// blank instance without querying the database.
		/// </summary>
		[Query(HasSideEffects=true)]
		public IEnumerable<LojaTiposEntradaSaida> ClearLojaTiposEntradaSaida()
		{
			List<LojaTiposEntradaSaida> lojatiposentradasaidaList = new List<LojaTiposEntradaSaida>();

			lojatiposentradasaidaList.Add(new LojaTiposEntradaSaida());
			
			return lojatiposentradasaidaList;
		}
		
		/// <summary>
		/// Métodos para atender aos serviços de Obtenção de listas de entidades.
		/// </summary>
        [Query(HasSideEffects = false)]
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
		[LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        public IQueryable<LojaTiposEntradaSaida> GetJsonLojaTiposEntradaSaida()
		{
			return GetLojaTiposEntradaSaida();
		}
		[Query(HasSideEffects = true)]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        [LojaTiposEntradaSaidaQueryCustomAuthorization]
		public IQueryable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaida()
		{
			// When the current RIA operation is this query or its Json twin, the method leaves
			// authorization to the attribute checks on the method. Otherwise, for example when
			// called from other code, it runs the Auto attribute itself. The list is wrapped in
			// commas, so a name must match a whole entry: ",LojaTiposEntradaSaida," is not found,
			// although the bare name is a substring of the list.
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(!",GetLojaTiposEntradaSaida,GetJsonLojaTiposEntradaSaida,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			// The result is a deferred query, projected into the DTO. FiltroRep is built from the
			// key, so a TIPO_ENTRADA_SAIDA of 05 gives "TIPO_ENTRADA_SAIDA=05". TabelaRep is
			// always the table name.
			var query = from entity0 in this.ObjectContext.LOJA_TIPOS_ENTRADA_SAIDA select new LojaTiposEntradaSaida
			{
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                IndicadorEntradaSaida = entity0.INDICADOR_ENTRADA_SAIDA,
                LxTipoEntradaSaida = entity0.LX_TIPO_ENTRADA_SAIDA,
                NaturezaOperacaoEstadual = entity0.NATUREZA_OPERACAO_ESTADUAL,
                NaturezaOperacaoInterestadual = entity0.NATUREZA_OPERACAO_INTERESTADUAL,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
				FiltroRep = "TIPO_ENTRADA_SAIDA=" + entity0.TIPO_ENTRADA_SAIDA,
				TabelaRep = "LOJA_TIPOS_ENTRADA_SAIDA"
			};

			// The ordering is applied before OnSearching, which receives the query by ref and may
			// replace it. The false flag is what separates this call from the NoAssociations
			// variant.
			query = from prop in query orderby prop.DataParaTransferencia select prop;
			LojaTiposEntradaSaida.OnSearching(ref query, false, null); //Filtro da classe Business
			return query;
		}

        #region Query GetJsonLojaTiposEntradaSaidaNoAssociations e GetLojaTiposEntradaSaidaNoAssociations
		[Query(HasSideEffects = false)]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        [LojaTiposEntradaSaidaQueryCustomAuthorization]
        public IQueryable<LojaTiposEntradaSaida> GetJsonLojaTiposEntradaSaidaNoAssociations()
		{
			return GetLojaTiposEntradaSaidaNoAssociations();
		}
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
		public IQueryable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaNoAssociations()
		{
			// Same pipeline as GetLojaTiposEntradaSaida. Only the operation names accepted by the
			// check and the true flag passed to OnSearching differ.
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(!",GetLojaTiposEntradaSaidaNoAssociations,GetJsonLojaTiposEntradaSaidaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			var query = from entity0 in this.ObjectContext.LOJA_TIPOS_ENTRADA_SAIDA select new LojaTiposEntradaSaida
			{
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                IndicadorEntradaSaida = entity0.INDICADOR_ENTRADA_SAIDA,
                LxTipoEntradaSaida = entity0.LX_TIPO_ENTRADA_SAIDA,
                NaturezaOperacaoEstadual = entity0.NATUREZA_OPERACAO_ESTADUAL,
                NaturezaOperacaoInterestadual = entity0.NATUREZA_OPERACAO_INTERESTADUAL,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
				FiltroRep = "TIPO_ENTRADA_SAIDA=" + entity0.TIPO_ENTRADA_SAIDA,
				TabelaRep = "LOJA_TIPOS_ENTRADA_SAIDA"
			};

			query = from prop in query orderby prop.DataParaTransferencia select prop;
			LojaTiposEntradaSaida.OnSearching(ref query, true, null); //Filtro da classe Business
			return query;
		}
        #endregion Query GetJsonLojaTiposEntradaSaidaNoAssociations e GetLojaTiposEntradaSaidaNoAssociations

		#region Query GetJsonLojaTiposEntradaSaidaByEntitySearch e GetLojaTiposEntradaSaidaByEntitySearch

		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the search definition under the string form of the id, so later queries can
			// pass the id instead of resending the definition. The 8 is passed unchanged to
			// WebCacheHelper.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Query(HasSideEffects = true)]
    	public IQueryable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaByEntitySearchId(Guid entitySearchId)
		{
			// The as-cast yields null when nothing is cached under the id or the cached entry is
			// not a string. That null is passed on as the serialized search.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaTiposEntradaSaidaByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
    	public IQueryable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLojaTiposEntradaSaidaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaByExample(LojaTiposEntradaSaida entity)
		{
			// Builds a search list from the example entity and serializes it, so example searches
			// take the same string-based path as client searches.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaTiposEntradaSaidaByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaByExampleNoAssociations(LojaTiposEntradaSaida entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLojaTiposEntradaSaidaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects=false)]
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        public IQueryable<LojaTiposEntradaSaida> GetJsonLojaTiposEntradaSaidaByEntitySearch(string serializedEntitySearch)
		{
			return GetLojaTiposEntradaSaidaByEntitySearch(serializedEntitySearch);
		}
		[Query(HasSideEffects=true)]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        [LojaTiposEntradaSaidaQueryCustomAuthorization]
        public IQueryable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaByEntitySearch(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(!",GetLojaTiposEntradaSaidaByEntitySearch,GetJsonLojaTiposEntradaSaidaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			// A null or empty string means no criteria. Otherwise the string must deserialize to a
			// list of EntitySearch.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			// The replaced list becomes the Entity SQL predicate, using "it", the row alias
			// ObjectQuery.Where expects, and collecting values into parameterList. The original
			// list is kept for the business filter below.
			List<EntitySearch> entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTiposEntradaSaida), true);
			entitySearchListReplace.GetEntityQueryExpression(ref entitySearchExpression, parameterList, string.Empty, "it", 0);

			// An empty predicate is not valid Entity SQL, so "true" keeps every row when there are
			// no criteria.
			if (entitySearchExpression.IsNullOrEmpty())
			{
				entitySearchExpression = "true";
			}

			// The Entity SQL filter runs on table columns before projection. FiltroRep and
			// TabelaRep exist only after projection, which is why they are filtered separately.
			var query = from entity0 in this.ObjectContext.LOJA_TIPOS_ENTRADA_SAIDA.Where(entitySearchExpression, parameterList.ToArray()) select new LojaTiposEntradaSaida
			{
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                IndicadorEntradaSaida = entity0.INDICADOR_ENTRADA_SAIDA,
                LxTipoEntradaSaida = entity0.LX_TIPO_ENTRADA_SAIDA,
                NaturezaOperacaoEstadual = entity0.NATUREZA_OPERACAO_ESTADUAL,
                NaturezaOperacaoInterestadual = entity0.NATUREZA_OPERACAO_INTERESTADUAL,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
				FiltroRep = "TIPO_ENTRADA_SAIDA=" + entity0.TIPO_ENTRADA_SAIDA,
				TabelaRep = "LOJA_TIPOS_ENTRADA_SAIDA"
			};
			
			query = from prop in query orderby prop.DataParaTransferencia select prop;
			// The business filter and OnSearching both work on the already ordered query.
			// OnSearching receives the original criteria list.
			SetLojaTiposEntradaSaidaBusinessFilter(ref query, entitySearchList);
			LojaTiposEntradaSaida.OnSearching(ref query, false, entitySearchList); //Filtro da classe Business			
			return query;
		}
        #region Query GetJsonLojaTiposEntradaSaidaByEntitySearchNoAssociations e GetLojaTiposEntradaSaidaByEntitySearchNoAssociations
		[Query(HasSideEffects=false)]
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        public IQueryable<LojaTiposEntradaSaida> GetJsonLojaTiposEntradaSaidaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetLojaTiposEntradaSaidaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		[Query(HasSideEffects=true)]
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        public IQueryable<LojaTiposEntradaSaida> GetLojaTiposEntradaSaidaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(!",GetLojaTiposEntradaSaidaByEntitySearchNoAssociations,GetJsonLojaTiposEntradaSaidaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTiposEntradaSaida), true);
			entitySearchListReplace.GetEntityQueryExpression(ref entitySearchExpression, parameterList, string.Empty, "it", 0);

			if (entitySearchExpression.IsNullOrEmpty())
			{
				entitySearchExpression = "true";
			}

			var query = from entity0 in this.ObjectContext.LOJA_TIPOS_ENTRADA_SAIDA.Where(entitySearchExpression, parameterList.ToArray()) select new LojaTiposEntradaSaida
			{
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                IndicadorEntradaSaida = entity0.INDICADOR_ENTRADA_SAIDA,
                LxTipoEntradaSaida = entity0.LX_TIPO_ENTRADA_SAIDA,
                NaturezaOperacaoEstadual = entity0.NATUREZA_OPERACAO_ESTADUAL,
                NaturezaOperacaoInterestadual = entity0.NATUREZA_OPERACAO_INTERESTADUAL,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
				FiltroRep = "TIPO_ENTRADA_SAIDA=" + entity0.TIPO_ENTRADA_SAIDA,
				TabelaRep = "LOJA_TIPOS_ENTRADA_SAIDA"
			};
			
			query = from prop in query orderby prop.DataParaTransferencia select prop;
			SetLojaTiposEntradaSaidaBusinessFilter(ref query, entitySearchList);
			LojaTiposEntradaSaida.OnSearching(ref query, true, entitySearchList); //Filtro da classe Business			
			return query;
		}
        #endregion Query GetJsonLojaTiposEntradaSaidaByEntitySearchNoAssociations e GetLojaTiposEntradaSaidaByEntitySearchNoAssociations
		
		/// <summary>
		/// Adds LINQ conditions for criteria on the computed FiltroRep and TabelaRep fields, which
		/// the Entity SQL predicate cannot reach. Only searches whose EntityName is
		/// LojaTiposEntradaSaida are read. A criterion counts only as a Field expression directly
		/// followed by an Operator and a Value expression.
		/// </summary>
		[Ignore]
        private void SetLojaTiposEntradaSaidaBusinessFilter(ref IQueryable<LojaTiposEntradaSaida> query, List<EntitySearch> entitySearchList)
		{
            //tratamento para os filtros de negócio da entidade (FiltroRep)
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LojaTiposEntradaSaida"))
                {
                    // A Field entry matches either by property name or by its SQL form, the
                    // concatenation that produces FiltroRep.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == @"'TIPO_ENTRADA_SAIDA=' + LOJA_TIPOS_ENTRADA_SAIDA.TIPO_ENTRADA_SAIDA")))
                    {
                        int i = entitySearch.Expressions.IndexOf(expr);
                        // The index i + 2 must lie inside the list so that the Operator and Value
                        // entries can be read; a Field entry near the end is skipped.
                        if (i + 2 < entitySearch.Expressions.Count)
                            if ((entitySearch.Expressions[i + 1].Name == "Operator") && (entitySearch.Expressions[i + 2].Name == "Value"))
                            {
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                object value = entitySearch.Expressions[i + 2].Value;

                                // Null or empty values add no condition for this criterion.
                                if (!value.IsNullOrEmpty())
                                {
                                    // A Like pattern becomes a string method based on where %
                                    // appears. '%05%' becomes Contains 05, '%05' becomes EndsWith
                                    // 05, and '05%' or '05' becomes StartsWith 05. Every % is
                                    // removed, so 'A%B%' becomes StartsWith AB.
                                    if (op == "Like")
                                    {
                                        string tmp = value.ToString();
                                        if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                        {
                                            tmp = tmp.Replace("%", "");
                                            op = "Contains";
                                        }
                                        else if (tmp.Left(1) == "%")
                                        {
                                            tmp = tmp.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            tmp = tmp.Replace("%", "");
                                            op = "StartsWith";
                                        }

                                        value = tmp;
                                    }

                                    // Only ==, !=, Contains, StartsWith and EndsWith add a
                                    // condition; any other operator is ignored. The value is cast
                                    // to string into a local that the lambda captures, so a
                                    // non-string value throws InvalidCastException here.
                                    switch (op)
                                    {
                                        case "==":
                                            string tmpFiltroRep1 = (string)value;
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)value;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)value;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)value;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)value;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                    }

                    // Same parsing and operator handling for TabelaRep. Because TabelaRep is
                    // always the table name, == with that name keeps every row, and == with any
                    // other value keeps none.
                    foreach (EntitySearchExpression expr in entitySearch.Expressions.Where(e => (e.Name == "Field") && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == @"'LOJA_TIPOS_ENTRADA_SAIDA'")))
                    {
                        int i = entitySearch.Expressions.IndexOf(expr);
                        if (i + 2 < entitySearch.Expressions.Count)
                            if ((entitySearch.Expressions[i + 1].Name == "Operator") && (entitySearch.Expressions[i + 2].Name == "Value"))
                            {
                                string op = entitySearch.Expressions[i + 1].Value.ToString();
                                object value = entitySearch.Expressions[i + 2].Value;

                                if (!value.IsNullOrEmpty())
                                {
                                    if (op == "Like")
                                    {
                                        string tmp = value.ToString();
                                        if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                        {
                                            tmp = tmp.Replace("%", "");
                                            op = "Contains";
                                        }
                                        else if (tmp.Left(1) == "%")
                                        {
                                            tmp = tmp.Replace("%", "");
                                            op = "EndsWith";
                                        }
                                        else
                                        {
                                            tmp = tmp.Replace("%", "");
                                            op = "StartsWith";
                                        }

                                        value = tmp;
                                    }

                                    switch (op)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)value;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)value;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)value;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)value;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)value;
                                            query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
                                            break;
                                    }
                                }
                            }
                    }
                }
            }
		}


		
		#endregion
		
		#region Métodos de paginação e contagem

        #region Query GetPagedLojaTiposEntradaSaida e GetJsonPagedLojaTiposEntradaSaida
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
        [LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		public IQueryable<LojaTiposEntradaSaida> GetJsonPagedLojaTiposEntradaSaida(string serializedEntitySearch, int skip, int take)
		{
			return GetPagedLojaTiposEntradaSaida(serializedEntitySearch, skip, take);
		}
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
		[LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
        public IQueryable<LojaTiposEntradaSaida> GetPagedLojaTiposEntradaSaida(string serializedEntitySearch, int skip, int take)
		{
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(!",GetPagedLojaTiposEntradaSaida,GetJsonPagedLojaTiposEntradaSaida,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTiposEntradaSaida), true);
			entitySearchListReplace.GetEntityQueryExpression(ref entitySearchExpression, parameterList, string.Empty, "it", 0);

			if (entitySearchExpression.IsNullOrEmpty())
			{
				entitySearchExpression = "true";
			}

			var query = from entity0 in this.ObjectContext.LOJA_TIPOS_ENTRADA_SAIDA.Where(entitySearchExpression, parameterList.ToArray()) select new LojaTiposEntradaSaida
			{
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                IndicadorEntradaSaida = entity0.INDICADOR_ENTRADA_SAIDA,
                LxTipoEntradaSaida = entity0.LX_TIPO_ENTRADA_SAIDA,
                NaturezaOperacaoEstadual = entity0.NATUREZA_OPERACAO_ESTADUAL,
                NaturezaOperacaoInterestadual = entity0.NATUREZA_OPERACAO_INTERESTADUAL,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
				FiltroRep = "TIPO_ENTRADA_SAIDA=" + entity0.TIPO_ENTRADA_SAIDA,
				TabelaRep = "LOJA_TIPOS_ENTRADA_SAIDA"
			};
			
			query = (from prop in query orderby prop.TipoEntradaSaida select prop);
			// The business filter runs before Skip and Take, so pages are cut from the filtered
			// rows. OnSearching runs after paging, so any condition it adds applies to the rows
			// already on the page.
			SetLojaTiposEntradaSaidaBusinessFilter(ref query, entitySearchList);
			query = query.Skip(skip).Take(take);
			LojaTiposEntradaSaida.OnSearching(ref query, true, entitySearchList); //Filtro da classe Business			
			return query;
		}
        #endregion Query GetPagedLojaTiposEntradaSaida e GetJsonPagedLojaTiposEntradaSaida
		
		[Invoke(HasSideEffects=true)]
		[LojaTiposEntradaSaidaQueryCustomAuthorization]
		[LojaTiposEntradaSaidaQueryCustomAuthorizationAuto]
		public int GetLojaTiposEntradaSaidaCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entitySearchExpression = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();

			List<EntitySearch> entitySearchListReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTiposEntradaSaida), true);
			entitySearchListReplace.GetEntityQueryExpression(ref entitySearchExpression, parameterList, string.Empty, "it", 0);

			if (entitySearchExpression.IsNullOrEmpty())
			{
				entitySearchExpression = "true";
			}

			ObjectQuery<LOJA_TIPOS_ENTRADA_SAIDA> result = this.ObjectContext.LOJA_TIPOS_ENTRADA_SAIDA.Where(entitySearchExpression, parameterList.ToArray());
			// Selects the constant 1 through a hand-built lambda, so the count projects no entity
			// columns. Count executes the query immediately, unlike the deferred query methods.
			var entity = Expression.Parameter(typeof(LOJA_TIPOS_ENTRADA_SAIDA), "entity");
			var query = result.Select(Expression.Lambda<Func<LOJA_TIPOS_ENTRADA_SAIDA, int>>(Expression.Constant(1), entity));
			
			return query.Count();
		}
		#endregion

		#region Update

		[Update]
		[LojaTiposEntradaSaidaUpdateCustomAuthorization]
		[LojaTiposEntradaSaidaUpdateCustomAuthorizationAuto]
		public void UpdateLojaTiposEntradaSaida(LojaTiposEntradaSaida entity)
		{
			// base.Submit calls this for each Update entry. It authorizes like the queries, but
			// the operation name must equal this method's name exactly. The entity is applied
			// without an original, and the write happens later in PersistChangeSet.
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(this.ServiceContext.Operation.Name != "UpdateLojaTiposEntradaSaida"))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaUpdateCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);			
		}
		#endregion Update

		#region Insert
		

		[Insert]
		[LojaTiposEntradaSaidaInsertCustomAuthorization]
        [LojaTiposEntradaSaidaInsertCustomAuthorizationAuto]
        public void InsertLojaTiposEntradaSaida(LojaTiposEntradaSaida entity)
		{
			// base.Submit calls this for each Insert entry. After a successful save and commit,
			// Submit runs RefreshKeys on these entities, and SaveEntities records their key
			// mappings.
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(this.ServiceContext.Operation.Name != "InsertLojaTiposEntradaSaida"))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaInsertCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);			
		}
		
		#endregion Insert
		
		#region Delete
		
		[Delete]
		[LojaTiposEntradaSaidaDeleteCustomAuthorization]
        [LojaTiposEntradaSaidaDeleteCustomAuthorizationAuto]
        public void DeleteLojaTiposEntradaSaida(LojaTiposEntradaSaida entity)
		{
			// base.Submit calls this for each Delete entry, with the same exact-name authorization
			// rule as Update and Insert. The row is removed only when the surrounding save
			// commits.
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null) ||
					(this.ServiceContext == null) ||
					(this.ServiceContext.Operation == null) ||
					(this.ServiceContext.Operation.Name != "DeleteLojaTiposEntradaSaida"))
				{
					AuthorizationResult result = (new LojaTiposEntradaSaidaDeleteCustomAuthorizationAutoAttribute()).Authorize(this);
					if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);			
		}
		#endregion Delete
		
		#endregion		
		
	}
}
