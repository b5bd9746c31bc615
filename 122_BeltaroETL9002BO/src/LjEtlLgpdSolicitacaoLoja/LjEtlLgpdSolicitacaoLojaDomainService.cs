/*
 * Exposes the LGPD_SOLICITACAO_RECEBIDA and LGPD_SOLICITACAO_LOJA tables as a client-accessible
 * domain service that answers plain, filtered, paged and counted queries and applies inserts,
 * updates and deletes. A query starts from a serialized EntitySearch list. That list becomes an
 * Entity SQL predicate on the lazily created entity context, the rows are projected into the
 * service's entity types, and the received-request type gets an extra LINQ filter on computed
 * fields. Writes go through Submit. Submit runs the per-entity Insert/Update/Delete methods inside
 * a ReadCommitted TransactionScope that PersistChangeSet opens, and when asked it records mappings
 * from temporary keys to real keys. Every public query and write first passes a shared
 * authorization gate driven by IsSecure and the name of the operation the framework is executing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Security;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
	#region serviço de domínio.
	
	// Documentação adicional em: http://go.microsoft.com/fwlink/?LinkId=254083
    [LjEtlLgpdSolicitacaoLojaDomainServiceCustomAuthorization]
	[EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLgpdSolicitacaoLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public class LjEtlLgpdSolicitacaoLojaDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
	{
		#region [ Propriedades ]

		/// <summary>
		/// Shared authorization latch. While this is true, every query and write method skips its
		/// explicit Authorize call. Each method sets it to true after one check passes, so after
		/// the first success all later calls on the same instance go straight to data. A caller can
		/// also set it beforehand to skip the checks.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Handed, together with the connection string, to the extended context when
		/// CreateObjectContext builds one; it plays no part when a context was injected.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		#endregion

		#region [ Construtores ]

		#region [LjEtlLgpdSolicitacaoLojaDomainService]
		/// <summary>
		/// Parameterless form: empty connection string, no injected context, no headers, so
		/// CreateObjectContext will later build the context from an empty connection string.
		/// </summary>
		public LjEtlLgpdSolicitacaoLojaDomainService()
            : this(string.Empty, null, null)
        {
		} 
		#endregion

		#region [LjEtlLgpdSolicitacaoLojaDomainService]
        /// <summary>
        /// Connection string only; the context is built lazily on first ObjectContext access.
        /// </summary>
        public LjEtlLgpdSolicitacaoLojaDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        } 
		#endregion

		#region [LjEtlLgpdSolicitacaoLojaDomainService]
        /// <summary>
        /// Headers only; they reach the context that CreateObjectContext builds, with an empty
        /// connection string.
        /// </summary>
        public LjEtlLgpdSolicitacaoLojaDomainService(Dictionary<string, string> headers)
            : this(string.Empty, null, headers)
        {
        }
		#endregion

		#region [LjEtlLgpdSolicitacaoLojaDomainService]
        /// <summary>
        /// Injected context; CreateObjectContext then returns it unchanged, and the empty
        /// connection string is never used.
        /// </summary>
        public LjEtlLgpdSolicitacaoLojaDomainService(Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
            : this(string.Empty, dataContext, headers)
        {
        } 
		#endregion

		#region [LjEtlLgpdSolicitacaoLojaDomainService]
		/// <summary>
		/// Every other constructor ends here. A non-null dataContext is reused as is, so its
		/// timeout and metadata stay as the caller left them. A null one is created on first
		/// ObjectContext access.
		/// </summary>
		public LjEtlLgpdSolicitacaoLojaDomainService(string connectionString, Beltaro.POS9502.EDM.POS9502 dataContext, Dictionary<string, string> headers)
		{
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
		} 
		#endregion

		#region [ SaveEntities ]
		
		#region [SaveEntities]
		
		/// <summary>
		/// Submits a batch and returns, for each entry, the key the entity had before and after the
		/// save. The flag is raised only around Submit, so ordinary submits do no mapping. An empty
		/// list returns null, not an empty list, and nothing is submitted. The returned list is the
		/// _keyMappings field itself, so the next SaveEntities call clears what a caller still
		/// holds; a caller that needs it later must copy it.
		/// </summary>
		[Ignore()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
            List<DataKeyMapping> result;
            if (changeSetEntries.Count == 0) 
                return null; // para otimizar a performance
            // Submit appends one mapping per entry, so clearing first keeps mappings from a
            // previous batch out of this result.
            this._keyMappings.Clear();
			this._controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            this._controlKeyMapping = false;
            result = this._keyMappings;
            return result;
		}
		#endregion
		
		#endregion

		#region _controlKeyMapping
		/// <summary>
		/// Read inside Submit. When true, the first key property of each entry is read before and
		/// after RefreshKeys, and the pair is appended to _keyMappings. Only SaveEntities sets it.
		/// </summary>
		private bool _controlKeyMapping = false; 
        #endregion
        
		#region _keyMappings
		/// <summary>
		/// Output buffer for key mappings. It is reused across SaveEntities calls and is the same
		/// list those calls return.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>(); 
        #endregion

        #region Initialize
        /// <summary>
        /// Runs base initialization and installs the authorization context once per instance. Later
        /// calls, such as the one every SubmitData makes, are ignored, so the first
        /// DomainServiceContext passed in stays in effect.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                // The service provider is built from this instance. The query and write methods
                // test AuthorizationContext for null when deciding whether to run their explicit
                // check.
                base.AuthorizationContext = new AuthorizationContext(new LjEtlLgpdSolicitacaoLojaServiceProvider(this));
                this._isInitialized = true;
            }
        }
        #endregion
        #endregion

        #region [ CreateObjectContext ]
        #region protected override POS9502 CreateObjectContext()
        /// <summary>
        /// Reached through the ObjectContext property. It builds the extended context only when
        /// none was injected and stores it in dataContext, so later accesses share one context and
        /// its change tracking.
        /// </summary>
        protected override Beltaro.POS9502.EDM.POS9502 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9502.EDM.ExtendedPOS9502(this.connectionString, this.Headers);
                // CommandTimeout is in seconds; int.MaxValue effectively lets long queries and
                // saves run without a client-side timeout.
                this.dataContext.CommandTimeout = int.MaxValue;
                this.dataContext.RefreshMetadata();
            }
            return this.dataContext;
        } 
        #endregion

        #region dataContext
		/// <summary>
		/// Either injected through a constructor or filled lazily by CreateObjectContext; it is
		/// never replaced once set.
		/// </summary>
		private Beltaro.POS9502.EDM.POS9502 dataContext; 
        #endregion
        #region connectionString
        /// <summary>
        /// Used only when CreateObjectContext has to build the context.
        /// </summary>
        private string connectionString; 
        #endregion
        #region _isInitialized
		/// <summary>
		/// Guards Initialize so the base initialization and the authorization context are set up
		/// once.
		/// </summary>
		private bool _isInitialized; 
        #endregion
		#endregion

		#region [ GetChangeSet ]
		
		#region [GetChangeSet]
		/// <summary>
		/// Returns the change set of the latest Submit. It is not cleared after Submit, so it keeps
		/// pointing to the last batch, and it is null before the first Submit.
		/// </summary>
		[Ignore()]
		public ChangeSet GetChangeSet()
		{
            return this.currentChangeSet;
		}
		#endregion
        
        #region currentChangeSet
		/// <summary>
		/// Assigned by Submit from whatever AdjustHierarchyForSaving returns.
		/// </summary>
		private ChangeSet currentChangeSet; 
        #endregion
		
		#endregion

		#region [ GetEDM ]
		
		#region [GetEDM]
		/// <summary>
		/// Reading ObjectContext triggers CreateObjectContext on first use, so this also forces the
		/// context to be created.
		/// </summary>
		[Ignore()]
		public Beltaro.POS9502.EDM.POS9502 GetEDM()
		{
			return ObjectContext;
		}
		#endregion
		
		#endregion

		#region [ AddCustomChanges ]
		
		#region [AddCustomChanges]
		/// <summary>
		/// Stages one entity's change on the shared context outside the Submit pipeline. Nothing is
		/// written until SaveCustomChanges, and no TransactionScope or key mapping is involved.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(ObjectContext, originalEntity, operation);
		}
		#endregion
		
		#endregion

		#region [ SubmitData ]
		
		#region [SubmitData]
		/// <summary>
		/// Wraps one entity change into a single-entry change set with id 0 and submits it. The
		/// ChangeOperation is mapped to DomainOperation by name: ChangeOperation.Update becomes
		/// "Update", then DomainOperation.Update. A name that DomainOperation lacks makes
		/// Enum.Parse throw ArgumentException before anything is submitted.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[1] {
				new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            }
			;
            // Initialize must come before Submit so the framework context and the authorization
            // context exist; the _isInitialized guard turns repeat calls into no-ops.
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
		}
		#endregion

		#region [SubmitData]
		/// <summary>
		/// Batch form. Each change's list index becomes its entry id, so three changes get ids 0, 1
		/// and 2. An empty list returns before Initialize and leaves the service untouched.
		/// </summary>
		[Ignore()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
			if (entityChanges.Count == 0)
				return; 
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			for (int index = 0; index < entityChanges.Count; index++)
			{
                changeSetEntries.Add(new ChangeSetEntry(index, (entityChanges[index] as EntityChange).Entity, (entityChanges[index] as EntityChange).Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), (entityChanges[index] as EntityChange).Operation.ToString())));
			}
            Initialize(context);
            Submit(new ChangeSet(changeSetEntries));
		} 
		#endregion
		
		#endregion

		#region [ SaveCustomChanges ]
		
		#region [SaveCustomChanges]
		/// <summary>
		/// Writes whatever AddCustomChanges or other direct edits staged on the context, then
		/// accepts the changes so the tracker treats them as unchanged. This runs outside the
		/// TransactionScope that PersistChangeSet opens.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
		}
		#endregion
		
		#endregion

		#region [ Submit ]
		
		#region [OnValidatingChanges]
		/// <summary>
		/// Validation hook: Submit saves only when this returns true, and here it accepts every
		/// change set.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
            return true;
		} 
		#endregion
		
		#region [OnSavingChanges]
		/// <summary>
		/// Called right before base.Submit, after validation has passed.
		/// </summary>
		private void OnSavingChanges(ChangeSet changeSet)
		{
		}
		#endregion
		
		#region [OnSavedChanges]
		/// <summary>
		/// Called after the finally block, and only when Submit did not throw.
		/// </summary>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		} 
		#endregion
		
		#region [OnTransactingChanges]
		/// <summary>
		/// Called from PersistChangeSet after the scope is opened and before base persistence.
		/// </summary>
		private void OnTransactingChanges(ChangeSet changeSet)
        {
        } 
		#endregion
		
		#region [OnTransactedChanges]
		/// <summary>
		/// Called after key refresh and before transactionScope.Complete, and only when the change
		/// set has no errors.
		/// </summary>
		private void OnTransactedChanges(ChangeSet changeSet)
        {
        } 
		#endregion

		#region [AdjustHierarchyForSaving]
		/// <summary>
		/// Returns its input unchanged. Submit uses the returned value both as the set to save and
		/// as currentChangeSet.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
		} 
		#endregion

		/// <summary>
		/// The steps are: adjust order, validate, then run base.Submit. The base call invokes the
		/// Insert/Update/Delete methods and then PersistChangeSet. If no errors remain, inserted
		/// keys are refreshed and the scope is completed. When HasError is set, Complete is never
		/// called, so disposing the scope in finally rolls the work back. Any exception is rethrown
		/// as DomainException.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
            {
                // Adequa a ordem de persistęncia conforme o relacionamento entre os objetos
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                // Faz a validaçăo dfentidade
                if (this.OnValidatingChanges(changeSet))
                {
                    this.OnSavingChanges(changeSet);
					// base.Submit returns false when the change set ends with errors; that value
					// is what this method returns.
					result = base.Submit(changeSet);
                    // transactionScope stays null when base persistence never ran, for example
                    // when the operations already failed; then no key refresh or commit happens.
                    if (!changeSet.HasError && transactionScope != null)
                    {
						object realValue = null;
						object tempValue = null;
						string pkName = string.Empty;
                        foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
                        {
							if (_controlKeyMapping)
							{
								// First() throws InvalidOperationException for an entity type
								// without key properties, and that exception surfaces as a
								// DomainException.
								pkName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
								// Read before RefreshKeys, so for an insert this holds the key the
								// client sent.
								tempValue = changeSetEntry.Entity.GetPropertyValue(pkName);
							}
                            // Only inserts of types derived from the Entity base class get their
                            // keys refreshed. For updates and deletes, the before and after reads
                            // give the same value.
                            if ((changeSetEntry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert))
                                ((Entity)changeSetEntry.Entity).RefreshKeys();
							if (_controlKeyMapping)
							{
								realValue = changeSetEntry.Entity.GetPropertyValue(pkName);
								// Example: an inserted row sent with key -1 and stored as 57
								// yields TempValue -1, RealValue 57 and the entity's full type
								// name. One mapping is added per entry, whether it is an insert or
								// not.
								_keyMappings.Add(new DataKeyMapping() { EntityTypeName = changeSetEntry.Entity.GetType().FullName, RealValue = realValue, TempValue = tempValue });
							}
                        }
                        this.OnTransactedChanges(changeSet);
                        // Complete only marks the scope for commit; the commit itself happens when
                        // Dispose runs in finally.
                        transactionScope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                // The new exception carries the caught message and the caught exception's
                // InnerException, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
			finally
			{
				// Dispose runs on every path and the field is cleared, so the next
				// PersistChangeSet opens a new scope. A scope disposed without Complete rolls
				// back.
				if (transactionScope != null)
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}
			// Still receives the change set when base.Submit returned false, since only an
			// exception skips this line.
			this.OnSavedChanges(changeSet);
			return result;
        }
        #endregion
		#region Persistent Transaction
		
		/// <summary>
		/// Opens the TransactionScope that Submit later completes and disposes. With Required, the
		/// scope joins an ambient transaction if one exists and otherwise starts a new one, at
		/// ReadCommitted isolation. The scope is left open on return so that Submit can refresh
		/// keys inside the same transaction.
		/// </summary>
		protected override bool PersistChangeSet()
        {
			transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool result = base.PersistChangeSet();
			return result;
        }

 		/// <summary>
 		/// Non-null only between PersistChangeSet and the finally block of Submit.
 		/// </summary>
 		private System.Transactions.TransactionScope transactionScope;
		#endregion
		
		#region [ GetJson... ]
        #region GetJsonMetaData
        /// <summary>
        /// Json variant marked side-effect free; it returns exactly what GetMetaData produces.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }
        #endregion

		#region [ GetMetaData ]
		#region GetMetaData
		/// <summary>
		/// Builds descriptors for the requested entity and serializes the list. For each of the two
		/// full type names that InList matches, one descriptor is added. It names this service's
		/// clear, paged query and counting operations plus the type's functional points, which
		/// tells a client which operations to call. An unmatched name yields an empty list, which
		/// is still serialized.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
            
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LgpdSolicitacaoRecebida", NameSpace = "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja", ParentClassName = null, DisplayName = "LgpdSolicitacaoRecebida", ClearMethodName = "ClearLgpdSolicitacaoRecebida", QueryMethodName = "GetPagedLgpdSolicitacaoRecebida", CountingMethodName = "GetLgpdSolicitacaoRecebidaCounting", Properties = typeof(Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida).GetFunctionalPoints() });
            }
            if (entityName.InList("Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoLoja"))
            {
                metaData.Add(new BeltaroEntityReferenceInfo() { ClassName = "LgpdSolicitacaoLoja", NameSpace = "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja", ParentClassName = null, DisplayName = "LgpdSolicitacaoLoja", ClearMethodName = "ClearLgpdSolicitacaoLoja", QueryMethodName = "GetPagedLgpdSolicitacaoLoja", CountingMethodName = "GetLgpdSolicitacaoLojaCounting", Properties = typeof(Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoLoja).GetFunctionalPoints() });
            }
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(metaData);
        } 
		#endregion
		
		#endregion

		#region [ LgpdSolicitacaoRecebida ]
		
		#region [ Clear ]
		
		#region [Clear]
		/// <summary>
		/// Json variant of the clear operation below.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LgpdSolicitacaoRecebida> ClearJsonLgpdSolicitacaoRecebida()
        {
			return ClearLgpdSolicitacaoRecebida();
		}
        /// <summary>
        /// Returns a list holding one default LgpdSolicitacaoRecebida, built without any database
        /// access.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LgpdSolicitacaoRecebida> ClearLgpdSolicitacaoRecebida()
        {
            var collection = new List<LgpdSolicitacaoRecebida>() { new LgpdSolicitacaoRecebida() };
            return collection;
		} 
		#endregion
		
		#endregion

		#region [ Queries ]
		
		#region [GetLgpdSolicitacaoRecebida...]
		/// <summary>
		/// Json variant. When it is the executing operation, its name is in the target's list, so
		/// the target skips the explicit check and relies on the attributes.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
        [LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LgpdSolicitacaoRecebida> GetJsonLgpdSolicitacaoRecebida()
        {
			return GetLgpdSolicitacaoRecebida();
        }
		/// <summary>
		/// Returns a deferred query over rows whose ID_LGPD_STATUS_PROCESSAMENTO is 3 or 2,
		/// projected into LgpdSolicitacaoRecebida. Nothing reaches the database until the caller
		/// enumerates the query.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
        [LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebida()
        {
			if (!IsSecure)
			{
				// The explicit check runs when there is no authorization or service context, or
				// when the executing operation is neither listed name. Commas on both sides
				// prevent partial matches. Example: GetLgpdSolicitacaoRecebidaNoAssociations gives
				// ",GetLgpdSolicitacaoRecebidaNoAssociations,", which does not occur in the list,
				// so a call reaching here from that path is checked.
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoRecebida,GetJsonLgpdSolicitacaoRecebida,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Any result other than Allowed throws DomainException with the attribute's
					// message; a pass sets IsSecure.
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_GetQuery = new LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_GetQuery != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_GetQuery.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            
            // This status condition also appears in every other query, page and count of this
            // type; they must stay equal for counts and pages to agree.
            var query = ObjectContext.LGPD_SOLICITACAO_RECEBIDA.Where(entity0 => entity0.ID_LGPD_STATUS_PROCESSAMENTO == 3 || entity0.ID_LGPD_STATUS_PROCESSAMENTO == 2);
			// FiltroRep is computed in SQL. StringConvert pads the decimal key to a fixed width,
			// and Trim strips the leading spaces. Example: key 42 with CODIGO_FILIAL "001" gives
			// "ID_LGPD_SOLICITACAO_LOJA=42{#}CODIGO_FILIAL=001". TabelaRep is always the constant
			// table name.
			IQueryable<LgpdSolicitacaoRecebida> result = query.Select(entity0 => new LgpdSolicitacaoRecebida() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, TipoSolicitacao = entity0.TIPO_SOLICITACAO, FiltroRep = "ID_LGPD_SOLICITACAO_LOJA=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_LGPD_SOLICITACAO_LOJA)).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LGPD_SOLICITACAO_LOJA" }
			);
            // The only difference from the NoAssociations variant is the false flag passed here.
            // The criteria list is empty because this overload takes no criteria.
            LgpdSolicitacaoRecebida.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return result;
		} 
		#endregion
		
		#region [GetLgpdSolicitacaoRecebida...NoAssociations]
		/// <summary>
		/// Json variant of the NoAssociations query.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LgpdSolicitacaoRecebida> GetJsonLgpdSolicitacaoRecebidaNoAssociations()
        {
			return GetLgpdSolicitacaoRecebidaNoAssociations();
        }
        /// <summary>
        /// Same query as GetLgpdSolicitacaoRecebida; only the flag passed to OnSearching is true
        /// here.
        /// </summary>
        [LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaNoAssociations()
        {
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoRecebidaNoAssociations,GetJsonLgpdSolicitacaoRecebidaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_GetNoAssociations = new LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_GetNoAssociations != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_GetNoAssociations.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            
            var query = ObjectContext.LGPD_SOLICITACAO_RECEBIDA.Where(entity0 => entity0.ID_LGPD_STATUS_PROCESSAMENTO == 3 || entity0.ID_LGPD_STATUS_PROCESSAMENTO == 2);
			IQueryable<LgpdSolicitacaoRecebida> result = query.Select(entity0 => new LgpdSolicitacaoRecebida() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, TipoSolicitacao = entity0.TIPO_SOLICITACAO, FiltroRep = "ID_LGPD_SOLICITACAO_LOJA=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_LGPD_SOLICITACAO_LOJA)).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LGPD_SOLICITACAO_LOJA" }
			);
            LgpdSolicitacaoRecebida.OnSearching(ref result, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return result;
		} 
		#endregion
		
		#endregion

		#region [ GetLgpdSolicitacaoRecebidaByEntitySearch ]
		
		#region [AddEntitySearchId]
		/// <summary>
		/// Stores a search definition under the Guid's string form, so a later ByEntitySearchId
		/// call can send only the Guid instead of the whole definition.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
		#endregion
		
		#region [RemoveEntitySearchId]
		/// <summary>
		/// Removes the definition stored under this Guid.
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #endregion

		#region [GetLgpdSolicitacaoRecebidaByEntitySearchId...]
		/// <summary>
		/// Resolves the Guid through the web cache; an entry that is missing or not a string
		/// becomes null through the as cast. The method has no authorization attributes of its own.
		/// Its operation name is not in the target's list, so the target runs the explicit check
		/// unless IsSecure is already set.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaByEntitySearchId(Guid entitySearchId)
        {
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLgpdSolicitacaoRecebidaByEntitySearch(serializedEntitySearch);
		} 
		#endregion
		
		#region [GetLgpdSolicitacaoRecebidaByEntitySearchId...NoAssociations]
		/// <summary>
		/// Same lookup as above, feeding the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLgpdSolicitacaoRecebidaByEntitySearchNoAssociations(serializedEntitySearch);
		} 
		#endregion
		#endregion

		#region [ GetLgpdSolicitacaoRecebidaByExample ]
		/// <summary>
		/// Turns the example entity's values into criteria with ReadQueryFromEntityObject and
		/// serializes them for the search method, which deserializes them again. The result is
		/// still a deferred query.
		/// </summary>
		[Ignore()]
        public IEnumerable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaByExample(LgpdSolicitacaoRecebida entity)
        {
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLgpdSolicitacaoRecebidaByEntitySearch(serializedEntitySearch);
        }

		/// <summary>
		/// Same as above, routed to the NoAssociations search.
		/// </summary>
		[Ignore()]
        public IEnumerable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaByExampleNoAssociations(LgpdSolicitacaoRecebida entity)
        {
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLgpdSolicitacaoRecebidaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion

		#region [ GetLgpdSolicitacaoRecebidaByEntitySearch ]
		/// <summary>
		/// Json variant; it is listed in the target's gate, so the explicit check there is skipped.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LgpdSolicitacaoRecebida> GetJsonLgpdSolicitacaoRecebidaByEntitySearch(string serializedEntitySearch)
        {
			return GetLgpdSolicitacaoRecebidaByEntitySearch(serializedEntitySearch);
        }
		/// <summary>
		/// Applies, in order: the Entity SQL predicate built from the criteria, the status
		/// condition, the projection, the FiltroRep/TabelaRep filter, and OnSearching.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaByEntitySearch(string serializedEntitySearch)
        {
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoRecebidaByEntitySearch,GetJsonLgpdSolicitacaoRecebidaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_GetByEntitySearch = new LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_GetByEntitySearch != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_GetByEntitySearch.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // A null or empty string yields an empty criteria list, which in the end filters
            // nothing.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			// The replaced list feeds only the Entity SQL predicate. The original entitySearchList
			// goes to the computed-field filter and OnSearching, which match on names such as
			// FiltroRep.
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoRecebida), true);
			// Fills queryFilter and entityParameter. "it" is the default alias of an ObjectQuery,
			// so the generated predicate refers to columns through it.
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            // ObjectQuery.Where rejects an empty predicate, so the literal true is used to keep
            // every row when no criteria apply.
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
            // The Entity SQL filter runs on the raw table first, and the LINQ status condition is
            // added after it.
            var query = ObjectContext.LGPD_SOLICITACAO_RECEBIDA.Where(queryFilter, entityParameter.ToArray()).Where(entity0 => entity0.ID_LGPD_STATUS_PROCESSAMENTO == 3 || entity0.ID_LGPD_STATUS_PROCESSAMENTO == 2);
			IQueryable<LgpdSolicitacaoRecebida> result = query.Select(entity0 => new LgpdSolicitacaoRecebida() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, TipoSolicitacao = entity0.TIPO_SOLICITACAO, FiltroRep = "ID_LGPD_SOLICITACAO_LOJA=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_LGPD_SOLICITACAO_LOJA)).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LGPD_SOLICITACAO_LOJA" }
			);
			// Runs on the projected query because FiltroRep and TabelaRep exist only in the
			// projection, not in the table.
			SetLgpdSolicitacaoRecebidaBusinessFilter(ref result, entitySearchList);
            LgpdSolicitacaoRecebida.OnSearching(ref result, false, entitySearchList);
            return result;
        }

		#region [SetLgpdSolicitacaoRecebidaBusinessFilter]
		/// <summary>
		/// Reads an EntitySearch's expressions as triples: a Field item, then an Operator item,
		/// then a Value item. Each triple on LgpdSolicitacaoRecebida whose field is FiltroRep or
		/// TabelaRep (or their SQL formula text) appends one Where, so several triples narrow the
		/// query further. Triples are skipped when the value is empty, when the Operator/Value pair
		/// is missing, or when the operator is none of ==, !=, Like, Contains, StartsWith and
		/// EndsWith.
		/// </summary>
		[Ignore()]
		private void SetLgpdSolicitacaoRecebidaBusinessFilter(ref IQueryable<LgpdSolicitacaoRecebida> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch tmpEntitySearch in entitySearchList.Where(e => e.EntityName == "LgpdSolicitacaoRecebida"))
                {
                    // The field can arrive either as the property name or as the formula text that
                    // builds FiltroRep.
                    foreach (EntitySearchExpression tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_LGPD_SOLICITACAO_LOJA=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_SOLICITACAO_RECEBIDA.ID_LGPD_SOLICITACAO_LOJA)).Trim() + '{#}CODIGO_FILIAL=' + LGPD_SOLICITACAO_RECEBIDA.CODIGO_FILIAL")))
                    {
                        // IndexOf gives the first matching position, from which the following
                        // Operator and Value items are read.
                        int tmpFieldIndex = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
                        // Bounds and names are checked first, so a trailing Field without both
                        // followers is skipped instead of throwing.
                        if (tmpFieldIndex + 2 < tmpEntitySearch.Expressions.Count && tmpEntitySearch.Expressions[tmpFieldIndex + 1].Name == "Operator" && tmpEntitySearch.Expressions[tmpFieldIndex + 2].Name == "Value")
                        {
                            string ceckOperator = tmpEntitySearch.Expressions[tmpFieldIndex + 1].Value.ToString();
                            object tmpValue = tmpEntitySearch.Expressions[tmpFieldIndex + 2].Value;
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                // Like patterns are rewritten into string methods that LINQ to
                                // Entities translates. "%abc%" becomes Contains "abc", "%abc"
                                // becomes EndsWith "abc", and "abc%" becomes StartsWith "abc". A
                                // value without any percent sign also becomes StartsWith. Replace
                                // removes every %, including inner ones.
                                if (ceckOperator == "Like")
                                {
                                    string filterValue = tmpValue.ToString();
                                    if (filterValue.Right(1) == "%" && filterValue.Left(1) == "%")
                                    {
                                        filterValue = filterValue.Replace("%", "");
                                        ceckOperator = "Contains";
                                    }
                                    else if (filterValue.Left(1) == "%")
                                    {
                                        filterValue = filterValue.Replace("%", "");
                                        ceckOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        filterValue = filterValue.Replace("%", "");
                                        ceckOperator = "StartsWith";
                                    }
                                    tmpValue = filterValue;
                                }
                                string tmpFiltroRep1;
                                string tmpFiltroRep2;
                                string tmpFiltroRep7;
                                string tmpFiltroRep8;
                                string tmpFiltroRep9;
                                // The value is cast to string, so a value of any other type throws
                                // InvalidCastException. Each case copies the value into its own
                                // local, which its lambda captures as the query parameter.
                                switch (ceckOperator)
                                {
                                    case "==":
										tmpFiltroRep1 = (string)tmpValue;
                                        query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                        break;
                                    case "!=":
										tmpFiltroRep2 = (string)tmpValue;
                                        query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                        break;
                                    case "Contains":
										tmpFiltroRep7 = (string)tmpValue;
                                        query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                        break;
                                    case "StartsWith":
										tmpFiltroRep8 = (string)tmpValue;
                                        query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                        break;
                                    case "EndsWith":
										tmpFiltroRep9 = (string)tmpValue;
                                        query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                        break;
                                }
                            }
                        }
                    }
                    // Same triple handling for TabelaRep. That field is always
                    // "LGPD_SOLICITACAO_LOJA", so == with that text keeps every row and == with
                    // any other text removes them all.
                    foreach (EntitySearchExpression tmpEntitySearchExpression in tmpEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LGPD_SOLICITACAO_LOJA'")))
                    {
                        int tmpFieldIndex = tmpEntitySearch.Expressions.IndexOf(tmpEntitySearchExpression);
                        if (tmpFieldIndex + 2 < tmpEntitySearch.Expressions.Count && tmpEntitySearch.Expressions[tmpFieldIndex + 1].Name == "Operator" && tmpEntitySearch.Expressions[tmpFieldIndex + 2].Name == "Value")
                        {
                            string ceckOperator = tmpEntitySearch.Expressions[tmpFieldIndex + 1].Value.ToString();
                            object tmpValue = tmpEntitySearch.Expressions[tmpFieldIndex + 2].Value;
                            if (!tmpValue.IsNullOrEmpty())
                            {
                                if (ceckOperator == "Like")
                                {
                                    string filterValue = tmpValue.ToString();
                                    if (filterValue.Right(1) == "%" && filterValue.Left(1) == "%")
                                    {
                                        filterValue = filterValue.Replace("%", "");
                                        ceckOperator = "Contains";
                                    }
                                    else if (filterValue.Left(1) == "%")
                                    {
                                        filterValue = filterValue.Replace("%", "");
                                        ceckOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        filterValue = filterValue.Replace("%", "");
                                        ceckOperator = "StartsWith";
                                    }
                                    tmpValue = filterValue;
                                }
                                string tmpTabelaRep1;
                                string tmpTabelaRep2;
                                string tmpTabelaRep7;
                                string tmpTabelaRep8;
                                string tmpTabelaRep9;
                                switch (ceckOperator)
                                {
                                    case "==":
										tmpTabelaRep1 = (string)tmpValue;
                                        query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                        break;
                                    case "!=":
										tmpTabelaRep2 = (string)tmpValue;
                                        query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                        break;
                                    case "Contains":
										tmpTabelaRep7 = (string)tmpValue;
                                        query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                        break;
                                    case "StartsWith":
										tmpTabelaRep8 = (string)tmpValue;
                                        query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                        break;
                                    case "EndsWith":
										tmpTabelaRep9 = (string)tmpValue;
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

		#region [GetLgpdSolicitacaoRecebidaByEntitySearch...NoAssociations]
		/// <summary>
		/// Json variant of the NoAssociations search.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LgpdSolicitacaoRecebida> GetJsonLgpdSolicitacaoRecebidaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetLgpdSolicitacaoRecebidaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Identical to GetLgpdSolicitacaoRecebidaByEntitySearch except for the true flag passed to
        /// OnSearching.
        /// </summary>
        [LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LgpdSolicitacaoRecebida> GetLgpdSolicitacaoRecebidaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoRecebidaByEntitySearchNoAssociations,GetJsonLgpdSolicitacaoRecebidaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_GetByEntitySearchNoAssociations = new LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_GetByEntitySearchNoAssociations != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_GetByEntitySearchNoAssociations.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoRecebida), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
            var query = ObjectContext.LGPD_SOLICITACAO_RECEBIDA.Where(queryFilter, entityParameter.ToArray()).Where(entity0 => entity0.ID_LGPD_STATUS_PROCESSAMENTO == 3 || entity0.ID_LGPD_STATUS_PROCESSAMENTO == 2);
			IQueryable<LgpdSolicitacaoRecebida> result = query.Select(entity0 => new LgpdSolicitacaoRecebida() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, TipoSolicitacao = entity0.TIPO_SOLICITACAO, FiltroRep = "ID_LGPD_SOLICITACAO_LOJA=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_LGPD_SOLICITACAO_LOJA)).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LGPD_SOLICITACAO_LOJA" }
			);
			SetLgpdSolicitacaoRecebidaBusinessFilter(ref result, entitySearchList);
            LgpdSolicitacaoRecebida.OnSearching(ref result, true, entitySearchList);
            return result;
        } 
		#endregion
		
		#endregion
		
		#endregion

		#region [ LgpdSolicitacaoLoja ]
		
		#region [ Clear ]
		
		#region [Clear]
		/// <summary>
		/// Json variant of the clear operation below.
		/// </summary>
		[Query(HasSideEffects = false)]
        public IEnumerable<LgpdSolicitacaoLoja> ClearJsonLgpdSolicitacaoLoja()
        {
			return ClearLgpdSolicitacaoLoja();
		}
        /// <summary>
        /// Returns a list holding one default LgpdSolicitacaoLoja, built without any database
        /// access.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<LgpdSolicitacaoLoja> ClearLgpdSolicitacaoLoja()
        {
            var collection = new List<LgpdSolicitacaoLoja>() { new LgpdSolicitacaoLoja() };
            return collection;
		} 
		#endregion
		
		#endregion

		#region [ Queries ]
		
		#region [GetLgpdSolicitacaoLoja...]
		/// <summary>
		/// Json variant; it is listed in the target's gate.
		/// </summary>
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LgpdSolicitacaoLoja> GetJsonLgpdSolicitacaoLoja()
        {
			return GetLgpdSolicitacaoLoja();
        }
		/// <summary>
		/// Unlike the received-request queries, there is no status condition, no computed fields
		/// and no OnSearching. Every LGPD_SOLICITACAO_LOJA row is projected, including
		/// SolicitacaoFinalizado.
		/// </summary>
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLoja()
        {
			if (!IsSecure)
			{
				// Same gate as the other queries, listing this method and its Json variant.
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoLoja,GetJsonLgpdSolicitacaoLoja,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_GetQuery = new LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_GetQuery != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_GetQuery.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            
            var query = ObjectContext.LGPD_SOLICITACAO_LOJA;
			IQueryable<LgpdSolicitacaoLoja> result = query.Select(entity0 => new LgpdSolicitacaoLoja() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, SolicitacaoFinalizado = entity0.SOLICITACAO_FINALIZADO, TipoSolicitacao = entity0.TIPO_SOLICITACAO }
			);
            
            return result;
		} 
		#endregion
		
		#region [GetLgpdSolicitacaoLoja...NoAssociations]
		/// <summary>
		/// Json variant of the NoAssociations query.
		/// </summary>
		[Query(HasSideEffects = false)]
        [LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LgpdSolicitacaoLoja> GetJsonLgpdSolicitacaoLojaNoAssociations()
        {
			return GetLgpdSolicitacaoLojaNoAssociations();
        }
		/// <summary>
		/// Same query and projection as GetLgpdSolicitacaoLoja.
		/// </summary>
		[Query(HasSideEffects = true)]
        [LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaNoAssociations()
        {
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoLojaNoAssociations,GetJsonLgpdSolicitacaoLojaNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_GetNoAssociations = new LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_GetNoAssociations != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_GetNoAssociations.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            
            var query = ObjectContext.LGPD_SOLICITACAO_LOJA;
			IQueryable<LgpdSolicitacaoLoja> result = query.Select(entity0 => new LgpdSolicitacaoLoja() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, SolicitacaoFinalizado = entity0.SOLICITACAO_FINALIZADO, TipoSolicitacao = entity0.TIPO_SOLICITACAO }
			);
            return result;
		} 
		#endregion
		
		#endregion

		#region [ GetLgpdSolicitacaoLojaByEntitySearch ]

		#region [GetLgpdSolicitacaoLojaByEntitySearchId...]
		/// <summary>
		/// Cache lookup as for the received-request type; a null definition means no criteria in
		/// the search it calls.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaByEntitySearchId(Guid entitySearchId)
        {
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLgpdSolicitacaoLojaByEntitySearch(serializedEntitySearch);
		} 
		#endregion
		
		#region [GetLgpdSolicitacaoLojaByEntitySearchId...NoAssociations]
		/// <summary>
		/// Same lookup, feeding the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLgpdSolicitacaoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		} 
		#endregion
		#endregion

		#region [ GetLgpdSolicitacaoLojaByExample ]
		/// <summary>
		/// Criteria from the example entity are serialized and then deserialized again by the
		/// search method.
		/// </summary>
		[Ignore()]
        public IEnumerable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaByExample(LgpdSolicitacaoLoja entity)
        {
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLgpdSolicitacaoLojaByEntitySearch(serializedEntitySearch);
        }

		/// <summary>
		/// Same as above, routed to the NoAssociations search.
		/// </summary>
		[Ignore()]
        public IEnumerable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaByExampleNoAssociations(LgpdSolicitacaoLoja entity)
        {
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLgpdSolicitacaoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }
		#endregion

		#region [ GetLgpdSolicitacaoLojaByEntitySearch ]
		/// <summary>
		/// Json variant; it is listed in the target's gate.
		/// </summary>
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LgpdSolicitacaoLoja> GetJsonLgpdSolicitacaoLojaByEntitySearch(string serializedEntitySearch)
        {
			return GetLgpdSolicitacaoLojaByEntitySearch(serializedEntitySearch);
        }
		/// <summary>
		/// Builds the predicate the same way as the received-request search, but returns only the
		/// projection: no status condition, no FiltroRep/TabelaRep filter and no OnSearching.
		/// </summary>
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaByEntitySearch(string serializedEntitySearch)
        {
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoLojaByEntitySearch,GetJsonLgpdSolicitacaoLojaByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_GetByEntitySearch = new LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_GetByEntitySearch != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_GetByEntitySearch.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
			var query = ObjectContext.LGPD_SOLICITACAO_LOJA.Where(queryFilter, entityParameter.ToArray());
			IQueryable<LgpdSolicitacaoLoja> result = query.Select(entity0 => new LgpdSolicitacaoLoja() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, SolicitacaoFinalizado = entity0.SOLICITACAO_FINALIZADO, TipoSolicitacao = entity0.TIPO_SOLICITACAO }
			);
            return result;
        }

		#region [GetLgpdSolicitacaoLojaByEntitySearch...NoAssociations]
		/// <summary>
		/// Json variant of the NoAssociations search.
		/// </summary>
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LgpdSolicitacaoLoja> GetJsonLgpdSolicitacaoLojaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			return GetLgpdSolicitacaoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Identical to GetLgpdSolicitacaoLojaByEntitySearch.
        /// </summary>
        [LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LgpdSolicitacaoLoja> GetLgpdSolicitacaoLojaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLgpdSolicitacaoLojaByEntitySearchNoAssociations,GetJsonLgpdSolicitacaoLojaByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_GetByEntitySearchNoAssociations = new LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_GetByEntitySearchNoAssociations != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_GetByEntitySearchNoAssociations.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
			var query = ObjectContext.LGPD_SOLICITACAO_LOJA.Where(queryFilter, entityParameter.ToArray());
			IQueryable<LgpdSolicitacaoLoja> result = query.Select(entity0 => new LgpdSolicitacaoLoja() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, SolicitacaoFinalizado = entity0.SOLICITACAO_FINALIZADO, TipoSolicitacao = entity0.TIPO_SOLICITACAO }
			);
            return result;
        } 
		#endregion
		
		#endregion
		
		#endregion
		#endregion

		#region [ Queries com paginaçăo e contagem ]
		#region [ LgpdSolicitacaoRecebida ]

		#region [ GetJsonPaged ]
        /// <summary>
        /// Json variant of the paged query; it is listed in the target's gate.
        /// </summary>
        [LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LgpdSolicitacaoRecebida> GetJsonPagedLgpdSolicitacaoRecebida(string serializedEntitySearch, int skip, int take)
        {
			return GetPagedLgpdSolicitacaoRecebida(serializedEntitySearch, skip, take);
		}

		#region [GetPaged]
		/// <summary>
		/// Example: skip 20 and take 10 return the 21st to 30th matching rows in
		/// ID_LGPD_SOLICITACAO_LOJA order. The computed-field filter runs before Skip/Take, so only
		/// rows that pass it count toward the page. OnSearching then receives the already paged
		/// query.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		public IQueryable<LgpdSolicitacaoRecebida> GetPagedLgpdSolicitacaoRecebida(string serializedEntitySearch, int skip, int take)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedLgpdSolicitacaoRecebida,GetJsonPagedLgpdSolicitacaoRecebida,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_GetPaged = new LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_GetPaged != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_GetPaged.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoRecebida), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
            // LINQ to Entities needs an ordered sequence before Skip, which is why the OrderBy on
            // the key is here; the status Where added after it keeps that order.
            var query = ObjectContext.LGPD_SOLICITACAO_RECEBIDA.Where(queryFilter, entityParameter.ToArray()).OrderBy(entity0 => entity0.ID_LGPD_SOLICITACAO_LOJA).Where(entity0 => entity0.ID_LGPD_STATUS_PROCESSAMENTO == 3 || entity0.ID_LGPD_STATUS_PROCESSAMENTO == 2);
			IQueryable<LgpdSolicitacaoRecebida> result = query.Select(entity0 => new LgpdSolicitacaoRecebida() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, TipoSolicitacao = entity0.TIPO_SOLICITACAO, FiltroRep = "ID_LGPD_SOLICITACAO_LOJA=" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)entity0.ID_LGPD_SOLICITACAO_LOJA)).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep = "LGPD_SOLICITACAO_LOJA" }
			);
			SetLgpdSolicitacaoRecebidaBusinessFilter(ref result, entitySearchList);
			result = result.Skip(skip).Take(take);
            LgpdSolicitacaoRecebida.OnSearching(ref result, true, entitySearchList);
			return result;
		}
		#endregion
		
		#region [GetPagedCounting]
		/// <summary>
		/// Counts the rows matching the same Entity SQL predicate and status condition as the paged
		/// query; the FiltroRep/TabelaRep filter and OnSearching are not applied here. The gate
		/// compares the exact operation name because there is no Json variant.
		/// </summary>
		[LgpdSolicitacaoRecebidaQueryCustomAuthorization]
		[LgpdSolicitacaoRecebidaQueryCustomAuthorizationAuto]
		[Invoke(HasSideEffects = true)]
		public int GetLgpdSolicitacaoRecebidaCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLgpdSolicitacaoRecebidaCounting"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_GetCounting = new LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_GetCounting != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_GetCounting.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoRecebida), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
            // Count runs immediately in the database, unlike the deferred queries. Selecting the
            // constant 1 does not change the number counted.
            return ObjectContext.LGPD_SOLICITACAO_RECEBIDA.Where(queryFilter, entityParameter.ToArray()).Where(entity => entity.ID_LGPD_STATUS_PROCESSAMENTO == 3 || entity.ID_LGPD_STATUS_PROCESSAMENTO == 2).Select(entity => 1).Count();
		}
		#endregion

		#endregion
		#endregion

		#region [ LgpdSolicitacaoLoja ]

		#region [ GetJsonPaged ]
        /// <summary>
        /// Json variant of the paged query; it is listed in the target's gate.
        /// </summary>
        [LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IQueryable<LgpdSolicitacaoLoja> GetJsonPagedLgpdSolicitacaoLoja(string serializedEntitySearch, int skip, int take)
        {
			return GetPagedLgpdSolicitacaoLoja(serializedEntitySearch, skip, take);
		}

		#region [GetPaged]
		/// <summary>
		/// Same paging rule as the received-request type, on the plain projection. Skip and Take
		/// apply after the ordering by ID_LGPD_SOLICITACAO_LOJA.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		public IQueryable<LgpdSolicitacaoLoja> GetPagedLgpdSolicitacaoLoja(string serializedEntitySearch, int skip, int take)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetPagedLgpdSolicitacaoLoja,GetJsonPagedLgpdSolicitacaoLoja,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_GetPaged = new LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_GetPaged != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_GetPaged.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
            // The OrderBy is required before the Skip applied to the projection below.
            var query = ObjectContext.LGPD_SOLICITACAO_LOJA.Where(queryFilter, entityParameter.ToArray()).OrderBy(entity0 => entity0.ID_LGPD_SOLICITACAO_LOJA);
			IQueryable<LgpdSolicitacaoLoja> result = query.Select(entity0 => new LgpdSolicitacaoLoja() { CodigoFilial = entity0.CODIGO_FILIAL, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataProcessamento = entity0.DATA_PROCESSAMENTO, DataSolicitacao = entity0.DATA_SOLICITACAO, Documento = entity0.DOCUMENTO, IdLgpdSolicitacaoLoja = entity0.ID_LGPD_SOLICITACAO_LOJA, IdLgpdStatusProcessamento = entity0.ID_LGPD_STATUS_PROCESSAMENTO, IdLgpdTipoDocumento = entity0.ID_LGPD_TIPO_DOCUMENTO, MsgResultadoLoja = entity0.MSG_RESULTADO_LOJA, SolicitacaoFinalizado = entity0.SOLICITACAO_FINALIZADO, TipoSolicitacao = entity0.TIPO_SOLICITACAO }
			).Skip(skip).Take(take);
            return result;
		}
		#endregion
		
		#region [GetPagedCounting]
		/// <summary>
		/// Counts rows matching the Entity SQL predicate only, which matches the filtering done by
		/// the paged query of this type.
		/// </summary>
		[LgpdSolicitacaoLojaQueryCustomAuthorization]
		[LgpdSolicitacaoLojaQueryCustomAuthorizationAuto]
		[Invoke(HasSideEffects = true)]
		public int GetLgpdSolicitacaoLojaCounting(string serializedEntitySearch)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "GetLgpdSolicitacaoLojaCounting"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_GetCounting = new LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_GetCounting != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_GetCounting.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
			List<ObjectParameter> entityParameter = new List<ObjectParameter>();
			List<EntitySearch> entitySearchListSource = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LgpdSolicitacaoLoja), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListSource, ref queryFilter, entityParameter, string.Empty, "it", 0);
            if (queryFilter.IsNullOrEmpty())
            {
                queryFilter = "true";
            }
            return ObjectContext.LGPD_SOLICITACAO_LOJA.Where(queryFilter, entityParameter.ToArray()).Select(entity => 1).Count();
		}
		#endregion

		#endregion
		#endregion
		#endregion

		#region [ Métodos da entidade LgpdSolicitacaoRecebida ]
		#region [ Update ]
		
		#region [UpdateLgpdSolicitacaoRecebida]
		/// <summary>
		/// Called by base.Submit for each Update entry of this type. The explicit check runs unless
		/// the framework is executing UpdateLgpdSolicitacaoRecebida itself and the contexts are
		/// set. ApplyChanges receives a null original, so only the entity's current values are
		/// given to the context.
		/// </summary>
		[LgpdSolicitacaoRecebidaUpdateCustomAuthorization]
		[LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAuto]
		[Update()]
		public void UpdateLgpdSolicitacaoRecebida(LgpdSolicitacaoRecebida entity)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "UpdateLgpdSolicitacaoRecebida"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_Update = new LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_Update != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_Update.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		} 
		#endregion
		
		#endregion

		#region [ Insert ]
		
		#region [InsertLgpdSolicitacaoRecebida]
		/// <summary>
		/// Called by base.Submit for each Insert entry. The key the entity carries here is what
		/// Submit records as TempValue before RefreshKeys replaces it.
		/// </summary>
		[Insert()]
		[LgpdSolicitacaoRecebidaInsertCustomAuthorizationAuto]
		[LgpdSolicitacaoRecebidaInsertCustomAuthorization]
		public void InsertLgpdSolicitacaoRecebida(LgpdSolicitacaoRecebida entity)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "InsertLgpdSolicitacaoRecebida"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_Insert = new LgpdSolicitacaoRecebidaInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_Insert != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_Insert.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		} 
		#endregion
		
		#endregion

		#region [ Delete ]
		
		#region [DeleteLgpdSolicitacaoRecebida]
		/// <summary>
		/// Called by base.Submit for each Delete entry; the gate is the same one, keyed on
		/// DeleteLgpdSolicitacaoRecebida.
		/// </summary>
		[Delete()]
		[LgpdSolicitacaoRecebidaDeleteCustomAuthorization]
		[LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAuto]
		public void DeleteLgpdSolicitacaoRecebida(LgpdSolicitacaoRecebida entity)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "DeleteLgpdSolicitacaoRecebida"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoRecebida_Delete = new LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoRecebida_Delete != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoRecebida_Delete.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		} 
		#endregion
		
		#endregion

		#endregion

		#region [ Métodos da entidade LgpdSolicitacaoLoja ]
		#region [ Update ]
		
		#region [UpdateLgpdSolicitacaoLoja]
		/// <summary>
		/// Update entry point for LgpdSolicitacaoLoja, with the same gate and a null original
		/// passed to ApplyChanges.
		/// </summary>
		[Update()]
		[LgpdSolicitacaoLojaUpdateCustomAuthorizationAuto]
		[LgpdSolicitacaoLojaUpdateCustomAuthorization]
		public void UpdateLgpdSolicitacaoLoja(LgpdSolicitacaoLoja entity)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "UpdateLgpdSolicitacaoLoja"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_Update = new LgpdSolicitacaoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_Update != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_Update.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
		} 
		#endregion
		
		#endregion

		#region [ Insert ]
		
		#region [InsertLgpdSolicitacaoLoja]
		/// <summary>
		/// Insert entry point for LgpdSolicitacaoLoja; Submit refreshes its key after persistence
		/// when it derives from the Entity base class.
		/// </summary>
		[LgpdSolicitacaoLojaInsertCustomAuthorizationAuto]
		[Insert()]
		[LgpdSolicitacaoLojaInsertCustomAuthorization]
		public void InsertLgpdSolicitacaoLoja(LgpdSolicitacaoLoja entity)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "InsertLgpdSolicitacaoLoja"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_Insert = new LgpdSolicitacaoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_Insert != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_Insert.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
		} 
		#endregion
		
		#endregion

		#region [ Delete ]
		
		#region [DeleteLgpdSolicitacaoLoja]
		/// <summary>
		/// Delete entry point for LgpdSolicitacaoLoja. The work is only staged on the context and
		/// is written when base.Submit persists inside the transaction scope.
		/// </summary>
		[Delete()]
		[LgpdSolicitacaoLojaDeleteCustomAuthorization]
		[LgpdSolicitacaoLojaDeleteCustomAuthorizationAuto]
		public void DeleteLgpdSolicitacaoLoja(LgpdSolicitacaoLoja entity)
		{
			if (!IsSecure)
			{
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !(this.ServiceContext.Operation.Name == "DeleteLgpdSolicitacaoLoja"))
				{
					AuthorizationResult AUTH_LgpdSolicitacaoLoja_Delete = new LgpdSolicitacaoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
					if (AUTH_LgpdSolicitacaoLoja_Delete != AuthorizationResult.Allowed)
					{
						throw new DomainException(AUTH_LgpdSolicitacaoLoja_Delete.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
		} 
		#endregion
		
		#endregion

		#endregion
	}
	#endregion
}
