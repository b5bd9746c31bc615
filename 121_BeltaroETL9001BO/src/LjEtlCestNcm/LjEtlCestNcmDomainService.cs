/*
 * Exposes four CEST/NCM-related entity sets through a client-accessible domain service, and
 * submits change sets inside a read-committed transaction. Callers submit changes through
 * SaveEntities or SubmitData. Both end in the overridden Submit, whose base call runs
 * PersistChangeSet; PersistChangeSet opens the transaction scope that Submit later completes and
 * disposes. When key mapping is switched on, Submit records each entity's key before and after
 * RefreshKeys, so callers can match client-side temporary keys to database-assigned ones.
 * GetMetaData returns, as JSON, the names of the query, count and clear operations for a requested
 * entity type.
 */
namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel;
    using System.Transactions;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Business.Tools;

    [EnableClientAccess()]
	[LjEtlCestNcmDomainServiceCustomAuthorization()]
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
	{
		/// <summary>
		/// True only while SaveEntities is inside its Submit call; it tells Submit to fill
		/// _keyMappings.
		/// </summary>
		private bool _controlKeyMapping = false;

        /// <summary>
        /// Either supplied by a constructor or created lazily by CreateObjectContext, then reused
        /// for the life of the service.
        /// </summary>
        private Beltaro.POS9522.EDM.POS9522 dataContext = null;
        private string connectionString = null;

        private bool _isInitialized = false;

        private ChangeSet currentChangeSet;

        /// <summary>
        /// Set only by PersistChangeSet. A non-null value therefore means the persist step ran
        /// during the current Submit.
        /// </summary>
        private TransactionScope transactionScope;

        public bool IsSecure { get; set; }

		public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// One instance reused across calls: SaveEntities clears it and returns it, so a returned
        /// list is emptied by the next SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
        
		/// <summary>
		/// Every constructor chains to the three-argument one. An empty connection string and a
		/// null context defer building the context to CreateObjectContext.
		/// </summary>
		public LjEtlCestNcmDomainService() : this("", null, null)
        {
        }
        
		public LjEtlCestNcmDomainService(string connectionString) : this(connectionString, null, null)
        {
        }
		
		public LjEtlCestNcmDomainService(Dictionary<string, string> headers) : this("", null, headers)
        {
        }
		
		public LjEtlCestNcmDomainService(POS9522 dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
        {
		}
        
		public LjEtlCestNcmDomainService(string connectionString, POS9522 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
			this.dataContext = dataContext;
			this.Headers = headers;
        }
		
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
			// An empty list yields null rather than an empty mapping list.
			if (changeSetEntries.Count == 0)
			{
				return null;
			}

                // The flag is reset only after Submit returns. If Submit throws, the exception
                // propagates with the flag still true and the list partly filled.
                this._keyMappings.Clear();
                this._controlKeyMapping = true;
                this.Submit(new ChangeSet(changeSetEntries));
                this._controlKeyMapping = false;

            return this._keyMappings;
        }

        public override void Initialize(DomainServiceContext context)
        {
            // SubmitData calls Initialize on every call, so this guard makes later calls no-ops
            // and keeps the first AuthorizationContext.
            if (_isInitialized) return;
            base.Initialize(context);
            this.AuthorizationContext = new AuthorizationContext(new LjEtlCestNcmServiceProvider(this));
            this._isInitialized = true;
        }
        
		protected override Beltaro.POS9522.EDM.POS9522 CreateObjectContext()
        {
            if (dataContext == null)
            {
                dataContext = new Beltaro.POS9522.EDM.ExtendedPOS9522(connectionString, this.Headers);
                // Int32.MaxValue seconds effectively removes the command timeout for long ETL
                // statements.
                dataContext.CommandTimeout = Int32.MaxValue;

                dataContext.RefreshMetadata();
            }

            return dataContext;
        }

		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return this.currentChangeSet;
        }

		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public Beltaro.POS9522.EDM.POS9522 GetEDM()
		{
			return base.ObjectContext;
		}

		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change straight to the object context, outside Submit. Nothing is
            // written until SaveCustomChanges or a later save.
            changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
        }

		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // The operation is converted by enum name, so every ChangeOperation value used here
            // needs a DomainOperation member with the same name, or Enum.Parse throws. The single
            // entry gets id 0.
            ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) };
			
			this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
		}

		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
			if (entityChanges.Count == 0)
			{
				return;
			}

			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			
			for (int i = 0; i < entityChanges.Count; i++)
			{
				// Entry ids follow list positions, e.g. three changes get ids 0, 1 and 2.
				changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())));
			}
			
			this.Initialize(context);
            this.Submit(new ChangeSet(changeSetEntries));
		}

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges queued, without the TransactionScope that
            // PersistChangeSet opens.
            this.ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

		#region Controle de transações

		/// <summary>
		/// These hooks currently pass the change set through unchanged; validation always succeeds.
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

		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
            return changeSet;
		}

        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
			    // Stored before validation, so GetChangeSet returns this change set even when the
			    // submit later fails.
			    this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
			    if (!this.OnValidatingChanges(changeSet))
				{
                    // Returning here still runs the finally block, but OnSavedChanges below is
                    // skipped.
                    return false;
				}

				this.OnSavingChanges((changeSet));

                result = base.Submit(changeSet);

                // The scope is completed only when the base submit reported no errors and
                // PersistChangeSet actually opened a scope.
                if (!changeSet.HasError && !this.transactionScope.IsNull())
			    {
                    Object destValue = null;
                    Object originalValue = null;
				    String keyPropName = String.Empty;

				    foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries)
				    {
                        if (this._controlKeyMapping)
                        {
                            // Only the first key property is mapped. Its value is read before
                            // RefreshKeys, so it holds the temporary key the client sent.
                            keyPropName = changeSetEntry.Entity.GetType().GetKeyProperties().First();
                            originalValue = changeSetEntry.Entity.GetPropertyValue(keyPropName);
	                    }

                        // Only inserted entities refresh their keys. Updated or deleted entries
                        // get mappings whose temp and real values are equal.
                        if (changeSetEntry.Entity is Entity && changeSet.GetChangeOperation(changeSetEntry.Entity) == ChangeOperation.Insert)
                        {
                            (changeSetEntry.Entity as Entity).RefreshKeys();
                        }

                        if (this._controlKeyMapping)
                        {
						    // Read after RefreshKeys. For example, an inserted entity sent with Id
						    // -1 and stored as Id 42 yields TempValue -1 and RealValue 42.
						    destValue = changeSetEntry.Entity.GetPropertyValue(keyPropName);

                            this._keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = changeSetEntry.Entity.GetType().FullName,
                                RealValue = destValue,
                                TempValue = originalValue
                            });
                        }
                    }

				    this.OnTransactedChanges((changeSet));

				    // Without this call, disposing the scope in the finally block rolls the
				    // transaction back.
				    this.transactionScope.Complete();
			    }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and its inner
                // exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
		    finally
		    {
			    // Disposed and cleared on every path, so the next Submit starts without a leftover
			    // scope.
			    if (!this.transactionScope.IsNull())
			    {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
			    }
		    }

			// Runs after a normal return from the try block even when result is false, but not
			// after the early validation return or an exception.
			this.OnSavedChanges(changeSet);
            return result;
        }
        
        protected override bool PersistChangeSet() 
        {
            // Required joins an ambient transaction if one exists; otherwise it starts a new
            // read-committed transaction for the persist step.
            this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges((this.ChangeSet));

            bool result = base.PersistChangeSet();

            return result;
        }

		#endregion

		/// <summary>
		/// Same result as GetMetaData, exposed with HasSideEffects=false, so clients may call it
		/// without a side-effecting request.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName)
		{
			return this.GetMetaData(entityName);
		}

		[System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
			List<BeltaroEntityReferenceInfo> entities = new List<BeltaroEntityReferenceInfo>();

			// Each block below matches one entity type name; a name matching none serializes to an
			// empty JSON array.
			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest"))
			{
				// Type.GetType resolves a name without an assembly qualifier only from the calling
				// assembly or mscorlib.
				entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "TabelaLxCest", NameSpace = "Beltaro.ETL9001.BO.LjEtlCestNcm", ParentClassName = null, DisplayName = "TabelaLxCest", ClearMethodName = "ClearTabelaLxCest", QueryMethodName = "GetPagedTabelaLxCest", CountingMethodName = "GetTabelaLxCestCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest").GetFunctionalPoints(false) });
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm"))
			{
				entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "TabelaLxNcm", NameSpace = "Beltaro.ETL9001.BO.LjEtlCestNcm", ParentClassName = null, DisplayName = "TabelaLxNcm", ClearMethodName = "ClearTabelaLxNcm", QueryMethodName = "GetPagedTabelaLxNcm", CountingMethodName = "GetTabelaLxNcmCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm").GetFunctionalPoints(false) });
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm"))
			{
				entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "CestNcm", NameSpace = "Beltaro.ETL9001.BO.LjEtlCestNcm", ParentClassName = null, DisplayName = "CestNcm", ClearMethodName = "ClearCestNcm", QueryMethodName = "GetPagedCestNcm", CountingMethodName = "GetCestNcmCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlCestNcm.CestNcm").GetFunctionalPoints(false) });
			}

			if (entityName.InList("Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha"))
			{
				entities.Add(new BeltaroEntityReferenceInfo() { ClassName = "UnidadesFederacaoIcmsPartilha", NameSpace = "Beltaro.ETL9001.BO.LjEtlCestNcm", ParentClassName = null, DisplayName = "UnidadesFederacaoIcmsPartilha", ClearMethodName = "ClearUnidadesFederacaoIcmsPartilha", QueryMethodName = "GetPagedUnidadesFederacaoIcmsPartilha", CountingMethodName = "GetUnidadesFederacaoIcmsPartilhaCounting", Properties = System.Type.GetType("Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha").GetFunctionalPoints(false) });
			}

			string json = SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entities);

			return json;
		}

		[QueryAttribute(HasSideEffects=false)]
		public IEnumerable<TabelaLxCest> ClearJsonTabelaLxCest()
		{
			return this.ClearTabelaLxCest();
		}

		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<TabelaLxCest> ClearTabelaLxCest()
		{
			// Returns a single default-constructed entity, giving clients an empty template record
			// instead of stored data.
			return new List<TabelaLxCest>() { new TabelaLxCest() };
		}

		[QueryAttribute(HasSideEffects=false)]
		public IEnumerable<TabelaLxNcm> ClearJsonTabelaLxNcm()
		{
			return this.ClearTabelaLxNcm();
		}

		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<TabelaLxNcm> ClearTabelaLxNcm()
		{
			return new List<TabelaLxNcm>() { new TabelaLxNcm() };
		}

		[QueryAttribute(HasSideEffects=false)]
		public IEnumerable<CestNcm> ClearJsonCestNcm()
		{
			return this.ClearCestNcm();
		}

		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<CestNcm> ClearCestNcm()
		{
			return new List<CestNcm>() { new CestNcm() };
		}

		[QueryAttribute(HasSideEffects=false)]
		public IEnumerable<UnidadesFederacaoIcmsPartilha> ClearJsonUnidadesFederacaoIcmsPartilha()
		{
			return this.ClearUnidadesFederacaoIcmsPartilha();
		}

		[QueryAttribute(HasSideEffects=true)]
		public IEnumerable<UnidadesFederacaoIcmsPartilha> ClearUnidadesFederacaoIcmsPartilha()
		{
			return new List<UnidadesFederacaoIcmsPartilha>() { new UnidadesFederacaoIcmsPartilha() };
		}

		[QueryAttribute(HasSideEffects=false)]
		[TabelaLxCestQueryCustomAuthorizationAuto()]
		[TabelaLxCestQueryCustomAuthorization()]
		public IQueryable<TabelaLxCest> GetJsonTabelaLxCest()
		{
			return this.GetTabelaLxCest();
		}

		[QueryAttribute(HasSideEffects=true)]
		[TabelaLxCestQueryCustomAuthorization()]
		[TabelaLxCestQueryCustomAuthorizationAuto()]
		public IQueryable<TabelaLxCest> GetTabelaLxCest()
		{
			// Once a check succeeds, IsSecure stays true and later calls on this instance skip
			// authorization.
			if (!this.IsSecure)
			{
				// Commas bracket each name so only exact operation names match. For example,
				// GetTabelaLxCestNoAssociations does not match ",GetTabelaLxCest,". The check also
				// runs when there is no service context or operation.
				if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetTabelaLxCest,GetJsonTabelaLxCest,".Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
					var authorResult = new TabelaLxCestQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}

			#region Controlador de consultas

			#region ObjectContext

			var query0 = this.ObjectContext.TABELA_LX_CEST;

			#endregion

			#region Select

			IQueryable<TabelaLxCest> result = null;

			// The projection is deferred and runs when the query is enumerated, so SqlFunctions
			// calls are translated to SQL.
			result = query0.Select(entity0 => new TabelaLxCest
			{
				CodigoCest = entity0.CODIGO_CEST,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Descricao = entity0.DESCRICAO,
				Id = entity0.ID,
				FiltroRep = "ID_TABELA_LX_CEST=" + SqlFunctions.StringConvert((decimal)entity0.ID, 10, 0),
				TabelaRep = "TABELA_LX_CEST"
			}
			);

			#endregion

			#endregion

			// May replace the query through the ref parameter; it is passed an empty search list
			// and false.
			TabelaLxCest.OnSearching(ref result, false, new List<EntitySearch>());

			return result;
		}

		[QueryAttribute(HasSideEffects=false)]
		[TabelaLxCestQueryCustomAuthorizationAuto()]
		[TabelaLxCestQueryCustomAuthorization()]
		public IQueryable<TabelaLxCest> GetJsonTabelaLxCestNoAssociations()
		{
			// Returns GetTabelaLxCestNoAssociations' result under the non-side-effecting Json
			// query attribute and the same authorization attributes.
			return this.GetTabelaLxCestNoAssociations();
		}
    }
}
