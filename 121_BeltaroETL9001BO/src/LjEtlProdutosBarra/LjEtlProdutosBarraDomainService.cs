/*
 * Exposes product barcode rows (PRODUTOS_BARRA with their PRODUTOS record) as a WCF RIA Services
 * domain service over an Entity Framework context. It offers plain, paged, counted, example-based
 * and cached-search listings, plus update, insert and delete operations. Every listing projects
 * rows into ProdutosBarra, keeps only products flagged ENVIA_LOJA_VAREJO whose TIPO_STATUS_PRODUTO
 * equals 3 or that are INATIVO, and adds the computed FiltroRep and TabelaRep columns. Search
 * criteria arrive as serialized EntitySearch lists: the database part becomes an Entity SQL
 * predicate, and conditions on the computed columns are applied afterwards in LINQ. Writes go
 * through an overridden Submit that opens a ReadCommitted TransactionScope in PersistChangeSet and
 * completes it in Submit, recording key mappings when called from SaveEntities.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosBarra
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
	
	/// <summary>
	/// EnableClientAccess lets RIA clients call the service, and the class-level authorization
	/// attribute applies to all of its operations. The DomainIdentifier attribute names the service
	/// and attaches the MethodPatchingCodeProcessor to its code generation.
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlProdutosBarraDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	[LjEtlProdutosBarraDomainServiceCustomAuthorizationAttribute()]
    public class LjEtlProdutosBarraDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// True only while SaveEntities has its Submit call running; Submit reads it to decide
        /// whether to record a DataKeyMapping for each change set entry.
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// The object context, either passed to a constructor or created lazily by
        /// CreateObjectContext; once set it is reused for the life of the instance.
        /// </summary>
        private Beltaro.POS9531.EDM.POS9531 dataContext;
        /// <summary>
        /// Passed to ExtendedPOS9531 only when no context was supplied; the parameterless and
        /// headers-only constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Guards Initialize so that repeated calls from SubmitData run the base initialization and
        /// create the AuthorizationContext only once.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// The change set most recently passed through Submit after AdjustHierarchyForSaving,
        /// exposed by GetChangeSet; it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet;
        /// <summary>
        /// Created in PersistChangeSet and completed, disposed and reset to null in Submit, so it
        /// lives across the two methods during one submission.
        /// </summary>
        private TransactionScope transactionScope;
        /// <summary>
        /// Filled by Submit while _controlKeyMapping is true, and cleared at the start of each
        /// SaveEntities call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        #region Instance properties

        /// <summary>
        /// A boolean value indicating the security status of the domain service.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// A dictionary wich contains headers that will be passed to the DataContext class.
        /// Some methods in this  class make data source connections. 
        /// The headers are custom values user by the methods SetHeaders() and Initialize() in the DataContext class.
        /// These custom headers are mainly used to implement a row-level data permissions system.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } 

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor method for the LjEtlProdutosBarraDomainService class
        /// </summary>
        public LjEtlProdutosBarraDomainService()
            : this("", null, null)
        {
        }

        /// <summary>
        /// Constructor method for the LjEtlProdutosBarraDomainService class
        /// </summary>
        public LjEtlProdutosBarraDomainService(string connectionString)
            : this(connectionString, null, null) 
        {
        }

        /// <summary>
        /// Constructor method for the LjEtlProdutosBarraDomainService class
        /// </summary>
        public LjEtlProdutosBarraDomainService(Dictionary<string, string> headers)
            : this("", null, headers) 
        {
       	}
        
        /// <summary>
        /// Constructor method for the LjEtlProdutosBarraDomainService class
        /// </summary>
        public LjEtlProdutosBarraDomainService(Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers) 
        {
       	}
		
        /// <summary>
        /// Constructor method for the LjEtlProdutosBarraDomainService class
        /// </summary>
        public LjEtlProdutosBarraDomainService(string connectionString, Beltaro.POS9531.EDM.POS9531 dataContext, Dictionary<string, string> headers)
        {
            // All other constructors funnel here; a null dataContext makes CreateObjectContext
            // build one from connectionString and Headers on first use.
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
            
        }
        #endregion
        
        #region Public methods

        /// <summary>
        /// Submits the given entries and returns one DataKeyMapping per entry, pairing the first
        /// key property's value before and after saving. An empty list returns null rather than an
        /// empty list. The returned list is the service's own field, so a later SaveEntities call
        /// clears the caller's copy.
        /// </summary>
        [Ignore()]
        public List<Beltaro.Data.DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
            	return null;
            }
            
            // Clearing first keeps mappings from an earlier call out of this result.
            this._keyMappings.Clear();
            // The flag must be raised before Submit and lowered after it, because Submit records
            // mappings only while it is true.
            this._controlKeyMapping = true;
       		this.Submit(new ChangeSet(changeSetEntries));
       		this._controlKeyMapping = false;
       		
       		return this._keyMappings;
        }

		/// <summary>
		/// Runs the base initialization once per instance, then installs an AuthorizationContext
		/// built on LjEtlProdutosBarraServiceProvider. The row-level checks in the query and write
		/// methods test that this context is not null.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!this._isInitialized)
			{
				base.Initialize(context);
				
				// Support for row level Data Permissions
      			this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosBarraServiceProvider(this));
				this._isInitialized = true;
			}
		}
		
        /// <summary>
        /// Builds the context only when none was injected. Created contexts get the maximum command
        /// timeout and refreshed metadata; an injected context is returned untouched, keeping its
        /// own timeout.
        /// </summary>
        protected override Beltaro.POS9531.EDM.POS9531 CreateObjectContext()
        {
            if (this.dataContext == null)
            {
                this.dataContext = new Beltaro.POS9531.EDM.ExtendedPOS9531(this.connectionString, this.Headers);
                // int.MaxValue seconds in effect removes the command timeout for long-running
                // queries.
                this.dataContext.CommandTimeout = int.MaxValue;
                Beltaro.Data.ObjectContextExtensions.RefreshMetadata(this.dataContext);
            }
            
            return this.dataContext;
        }
        
        #region Methods to support basic entity operations
        
        /// <summary>
        /// Lets helper code read the change set currently being submitted; it reflects the value
        /// assigned at the start of Submit.
        /// </summary>
        [Ignore()]
        public ChangeSet GetChangeSet()
        {
        	return this.currentChangeSet;
        }
        
        /// <summary>
        /// Returns the context through the base ObjectContext property, which calls
        /// CreateObjectContext on first access.
        /// </summary>
        [Ignore()]
        public Beltaro.POS9531.EDM.POS9531 GetEDM()
        {
        	return this.ObjectContext;
        }
		
		/// <summary>
		/// Applies one entity change straight to the object context without going through Submit,
		/// so no transaction scope, hooks or key mapping are involved. The changes stay pending
		/// until SaveCustomChanges is called.
		/// </summary>
		[Ignore()]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
               changedEntity.ApplyChanges(this.ObjectContext, originalEntity, operation, null);
		}
		
		/// <summary>
		/// Wraps a single entity change in a one-entry change set with id 0 and runs it through the
		/// full Submit pipeline. ChangeOperation is mapped to DomainOperation by name through
		/// Enum.Parse, so both enums must share member names or the parse throws.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] changeSetEntries = new ChangeSetEntry[]
			{
				new ChangeSetEntry(0, changedEntity, originalEntity, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), operation.ToString()))
			};
			
			// Initialize must precede Submit so that the service context and AuthorizationContext
			// exist for the pipeline and the row-level checks.
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		/// <summary>
		/// Builds one change set entry per EntityChange, using the list index as the entry id, and
		/// submits them together. An empty list returns without initializing or submitting
		/// anything.
		/// </summary>
		[Ignore()]
		public void SubmitData(DomainServiceContext context, List<Beltaro.Data.EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
			{
				return;
			}
			
			List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();
			
			for (int i = 0; i < entityChanges.Count; i++)
			{
				changeSetEntries.Add(
					new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (System.ServiceModel.DomainServices.Server.DomainOperation)Enum.Parse(typeof(System.ServiceModel.DomainServices.Server.DomainOperation), entityChanges[i].Operation.ToString()))
				);
			}
			
			this.Initialize(context);
			this.Submit(new ChangeSet(changeSetEntries));
		}
		
		/// <summary>
		/// Saves whatever AddCustomChanges placed in the context and accepts those changes, so the
		/// object states return to Unchanged after the save.
		/// </summary>
		[Ignore()]
		public void SaveCustomChanges()
		{
			this.ObjectContext.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
		}
		#endregion
		
        #region Change set submission pipeline
       
        /// <summary>
        /// Hook called by Submit before saving; returning false makes Submit return false without
        /// calling base.Submit.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            //Perform custom changeset validation
            return true;
        }

        /// <summary>
        /// Hook called after validation passes and before base.Submit.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            //Perform custom operation when changeset starts saving
        }

        /// <summary>
        /// Hook called after the finally block of Submit, so it runs only when Submit neither threw
        /// nor returned early.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            //Perform custom operation when changeset is saved
        }
        
        /// <summary>
        /// Hook called from PersistChangeSet right after the transaction scope is opened and before
        /// the changes are written.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
            //Perform custom operation before transaction is comitted
        }
        
        /// <summary>
        /// Hook called after key mapping and just before the transaction scope is completed, so it
        /// still runs inside the transaction.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
            //Perform custom operation when the transaction was realized
        }

        /// <summary>
        /// Called first in Submit; whatever it returns replaces the change set for the rest of the
        /// pipeline and is stored in currentChangeSet.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            //Adjust changeset sequence ordering

            return changeSet;
        }
        
        /// <summary>
        /// Converte os dados alterados (pertencentes a um ChangeSet) em um formato adequado para a tecnologia que esta sendo
        /// usada na camada de acesso a dados.
        /// Fluxo de execução no DomainService:
        /// 1- É Disparado automaticamente quando o Silverlight envia uma atualização. (ChangeSet) onde será preenchida toda a propriedade ChangeSet do DomainService.
        /// 2- Invocação do método OnValidatingChanges(ChangeSet changeSet) para permitir ao desenvolvedor verificar manualmente se os dados enviados podem ser submetidos.
        /// 3- Invocação do evento OnSavingChanges(ChangeSet changeSet) 
        /// 4- Invocação do método Submit(ChangeSet changeSet) nesse método é feito as conversões necessárias e aplicadas as alterações. – AdjustHierarchyForSaving(ChangeSet changeSet)
        /// </summary>
        /// <param name="changeSet">Dados alterados.</param>
        /// <returns>True se as alterações foram aplicadas com sucesso e False em caso contrário.</returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation rejects the change set; otherwise takes the result of
            // base.Submit.
            bool returnValue = false;

            try {
                // The adjusted change set is saved to the field before validation, so GetChangeSet
                // sees it even when validation fails.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                
                // On rejection the method returns here; the finally block still runs and
                // OnSavedChanges is skipped.
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                this.OnSavingChanges(changeSet);

                // The base pipeline authorizes, validates and executes the entries (the Insert,
                // Update and Delete methods below) and then calls the overridden PersistChangeSet,
                // which opens the transaction scope.
                returnValue = base.Submit(changeSet);

                // realiza o mapeamento das keys geradas automaticamente
                if (!changeSet.HasError && !this.transactionScope.IsNull()) {
                
                	// realValue, tempValue and fieldName carry one entry's key data from before
                	// RefreshKeys to after it within each loop pass.
                	object realValue = null;
                	object tempValue = null;
                	string fieldName = string.Empty;
                
                	// Each entry yields at most one mapping, in change set order.
                	foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                	{
                		// Only the first key property is tracked, so for a composite key the
                		// mapping carries the first part only.
                		if (this._controlKeyMapping)
                		{
	            			// Reads the key name and its value before RefreshKeys, so tempValue
	            			// keeps the value the client sent.
	            			fieldName = entry.Entity.GetType().GetKeyProperties().First();
	                		// For an inserted entity this is typically the temporary key held
	                		// before the database assigned one.
	                		tempValue = entry.Entity.GetPropertyValue(fieldName);
                		}
                		
                		// Only inserted Beltaro.Data.Entity instances get their keys refreshed;
                		// for updates and deletes TempValue and RealValue come out equal.
                		if ((entry.Entity is Beltaro.Data.Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                		{
                			((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                		}
                		
                		// Read after RefreshKeys, so for an insert realValue holds the key as
                		// saved.
                		if (this._controlKeyMapping)
                		{
                			realValue = entry.Entity.GetPropertyValue(fieldName);
        
               				// Each mapping records the entity's full type name, letting callers
               				// pair the temporary key sent for that type with the saved one.
               				this._keyMappings.Add(
               					new DataKeyMapping
              					{
              						EntityTypeName = entry.Entity.GetType().FullName,
              						RealValue = realValue,
              						TempValue = tempValue
              					});
                		}
                	}
                	
                    // Reached only when base.Submit left no entry in error and a scope exists;
                    // otherwise the scope is disposed without Complete and the transaction rolls
                    // back.
                    this.OnTransactedChanges(changeSet);
                    // Completing marks the transaction to commit; the actual commit happens when
                    // the finally block disposes the scope.
                    this.transactionScope.Complete();
                }
            } catch (Exception exception) {
                // Any failure, including one from the hooks or key mapping, is rethrown as a
                // DomainException carrying the caught exception's message and its inner exception.
                throw new DomainException(exception.Message, exception.InnerException);
            } finally {
                // The check is needed because the scope exists only if PersistChangeSet ran;
                // disposing and nulling it here keeps the next Submit from finding a stale scope.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }

            // Runs after the transaction has been committed or rolled back, and with the possibly
            // adjusted change set.
            this.OnSavedChanges(changeSet);

            return returnValue;
        }

        /// <summary>
        /// Executa alterações nos dados 
        /// Contexto:
        /// Os dados alterados são enviados para o DomainService a partir da aplicação Silverligh que mantém todos os dados alterados no ChangeSet no Client,
        /// Quando o método SubmitChanges é executado o comando é enviado ao DomainService e o ChangeSet com os dados alterados e alimentado,
        /// O DomainService recebe o ChangeSet alterado e efetua as alterações no banco de dados.
        /// </summary>
        protected override bool PersistChangeSet() 
		{
			// The scope is deliberately not disposed here; Submit completes and disposes it after
			// key mapping, so the saved keys are read inside the same transaction. Required joins
			// an ambient transaction when one exists.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
		    // Uses the service's ChangeSet property, which holds the change set passed to
		    // base.Submit.
		    this.OnTransactingChanges(this.ChangeSet);
		    
		    bool returnValue = base.PersistChangeSet();
		    
		    return returnValue;
            
        }
        
        #region Methods to support Meta Data
        
        /// <summary>
        /// Get meta-information about Entity fields and References.
        /// </summary>
        /// <param name="entityName">Name of the desired Entity class complete name (that means with namespace)</param>
        /// <returns>A JSON string containing the meta-information about the Entity</returns>
        [ Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
        	// Same result as GetMetaData; only the HasSideEffects flag differs between the two
        	// operations.
        	return this.GetMetaData(entityName);
        }
        
        /// <summary>
        /// Get meta-information about Entity fields and References.
        /// </summary>
        /// <param name="entityName">Name of the desired Entity class complete name (that means with namespace)</param>
        /// <returns>A JSON string containing the meta-information about the Entity</returns>
        [ Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
        	// Only the exact ProdutosBarra full name produces an entry; any other name serializes
        	// an empty list.
        	List<BeltaroEntityReferenceInfo> entityInfos = new List<BeltaroEntityReferenceInfo>();

        	if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosBarra.ProdutosBarra"))
        	{
        		entityInfos.Add(
        			new BeltaroEntityReferenceInfo
        			{
        			    // Basic class informations
        				ClassName = "ProdutosBarra", 
        				NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosBarra", 
        				
        				// Inheritance information
        				ParentClassName = null,
        				
        				// Display informations
        				DisplayName = "ProdutosBarra",
        				
        				// Service operation names
        				ClearMethodName = "ClearProdutosBarra",
        				QueryMethodName = "GetPagedProdutosBarra",
        				CountingMethodName = "GetProdutosBarraCounting",
        				
        				// Metainformations of the Entity instance
        				Properties = Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosBarra.ProdutosBarra").GetFunctionalPoints(false)
        			});
        	}

			// The list is serialized to a string by SerializationManager and returned in that
			// form.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(entityInfos);
        }
        
        #endregion
        
        #region Methods for supporting entity listing or cleaning
       
        /// <summary>
        /// Method to support entity ClearProdutosBarra
        /// </summary>
        /// <returns>A new instance of ProdutosBarra</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ProdutosBarra> ClearJsonProdutosBarra()
        {
            // Side-effect-free twin of ClearProdutosBarra.
            return this.ClearProdutosBarra();
        }
        
        /// <summary>
        /// Method to support entity ClearProdutosBarra
        /// </summary>
        /// <returns>A new instance of ProdutosBarra</returns>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosBarra> ClearProdutosBarra()
        {
        	// Returns a one-element list holding a blank ProdutosBarra, giving a client a new
        	// default instance through a query operation.
        	List<ProdutosBarra> result = new List<ProdutosBarra>();
        	
        	result.Add(new ProdutosBarra());
        	
        	return result;
        }
        
		/// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
		[ProdutosBarraQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        public IQueryable<ProdutosBarra> GetJsonProdutosBarra()
        {
        	// Side-effect-free twin of GetProdutosBarra; its own operation name is in the list
        	// checked there, so a direct call relies on this method's attributes.
        	return this.GetProdutosBarra();
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Query(HasSideEffects = true)]
		[ProdutosBarraQueryCustomAuthorization()]
		[ProdutosBarraQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosBarra> GetProdutosBarra()
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization access test
			if (!this.IsSecure)
			{            
				// The check runs manually only when the current request is not this method or its
				// Json twin, or when no authorization or service context exists. The commas around
				// both sides make the match exact: ",GetProdutosBarra," does not occur in
				// ",GetProdutosBarraNoAssociations,".
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetProdutosBarra,GetJsonProdutosBarra,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// The attribute is instantiated and run in code, the same check the domain
					// service applies when this is the requested operation.
					ProdutosBarraQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new ProdutosBarraQueryCustomAuthorizationAutoAttribute();
				
					AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denied result stops the query with the authorization result's error
						// message.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					// A passed check is remembered, so later calls on this instance skip it.
					this.IsSecure = true;
				}
			}
			#endregion
			
            // The query is only composed here and runs when enumerated. The let navigates to the
            // parent PRODUTOS row, whose flags both filter the rows and fill some of the projected
            // columns.
            var result = from entity0 in base.ObjectContext.PRODUTOS_BARRA
            	let entity0Al1 = entity0.PRODUTOS
            	orderby entity0.DATA_PARA_TRANSFERENCIA
            	where entity0Al1.ENVIA_LOJA_VAREJO && (entity0Al1.TIPO_STATUS_PRODUTO == 3 || entity0Al1.INATIVO)
            	// Bloco de Seleção dos dados
				select new ProdutosBarra
				{
				    // Columns come from two rows: CODIGO_BARRA, GRADE, TAMANHO and similar from
				    // PRODUTOS_BARRA, while EMPRESA, REDE_LOJAS, INATIVO and TIPO_STATUS_PRODUTO
				    // come from PRODUTOS. FiltroRep is built per row, so code 7891234 gives
				    // "CODIGO_BARRA=7891234"; TabelaRep is always "PRODUTOS_BARRA".
				    CodigoBarra = entity0.CODIGO_BARRA,
				CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Empresa = entity0Al1.EMPRESA,
				EnviaLojaVarejo = entity0Al1.ENVIA_LOJA_VAREJO,
				Grade = entity0.GRADE,
				IdSku = entity0.ID_SKU,
				Inativo = entity0Al1.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0Al1.REDE_LOJAS,
				Tamanho = entity0.TAMANHO,
				TipoCodBar = entity0.TIPO_COD_BAR,
				TipoStatusProduto = entity0Al1.TIPO_STATUS_PRODUTO,
				
					FiltroRep = "CODIGO_BARRA=" + entity0.CODIGO_BARRA,
					TabelaRep = "PRODUTOS_BARRA"
				};
            
			// OnSearching may replace the query through the ref parameter; this listing passes
			// false and no search list.
			ProdutosBarra.OnSearching(ref result, false, null);
            
            // The returned IQueryable is still deferred, so the domain service can add client-side
            // query operators before it runs.
            return result;
        }
        
		/// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
		[ProdutosBarraQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        public IQueryable<ProdutosBarra> GetJsonProdutosBarraNoAssociations()
        {
        	// Side-effect-free twin of GetProdutosBarraNoAssociations.
        	return this.GetProdutosBarraNoAssociations();
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
		[ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<ProdutosBarra> GetProdutosBarraNoAssociations()
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization access test
			if (!this.IsSecure)
			{            
				// Same manual check as GetProdutosBarra, matched against this method's own two
				// operation names.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetProdutosBarraNoAssociations,GetJsonProdutosBarraNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ProdutosBarraQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new ProdutosBarraQueryCustomAuthorizationAutoAttribute();
				
					AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					this.IsSecure = true;
				}
			}
			#endregion
			
            // Same query and projection as GetProdutosBarra; only the flag passed to OnSearching
            // differs.
            var result = from entity0 in base.ObjectContext.PRODUTOS_BARRA
            	let entity0Al1 = entity0.PRODUTOS
            	orderby entity0.DATA_PARA_TRANSFERENCIA
            	where entity0Al1.ENVIA_LOJA_VAREJO && (entity0Al1.TIPO_STATUS_PRODUTO == 3 || entity0Al1.INATIVO)
            	// Bloco de Seleção dos dados
				select new ProdutosBarra
				{
				    CodigoBarra = entity0.CODIGO_BARRA,
				CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Empresa = entity0Al1.EMPRESA,
				EnviaLojaVarejo = entity0Al1.ENVIA_LOJA_VAREJO,
				Grade = entity0.GRADE,
				IdSku = entity0.ID_SKU,
				Inativo = entity0Al1.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0Al1.REDE_LOJAS,
				Tamanho = entity0.TAMANHO,
				TipoCodBar = entity0.TIPO_COD_BAR,
				TipoStatusProduto = entity0Al1.TIPO_STATUS_PRODUTO,
				
					FiltroRep = "CODIGO_BARRA=" + entity0.CODIGO_BARRA,
					TabelaRep = "PRODUTOS_BARRA"
				};
            
			// Passes true where GetProdutosBarra passes false.
			ProdutosBarra.OnSearching(ref result, true, null);
            
            return result;
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
        	// Stores a search definition under the GUID's string form so that later requests can
        	// refer to it by id alone; the 8 is passed to AddWebCache as given.
        	WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
        	// Removes the cached search definition stored by AddEntitySearchId.
        	WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosBarra> GetProdutosBarraByEntitySearchId(Guid entitySearchId)
        {
        	// The as cast yields null when the id is missing or the cached value is not a string,
        	// and a null definition makes the search run with no criteria, returning the full
        	// filtered listing.
        	string serializedEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

        	return this.GetProdutosBarraByEntitySearch(serializedEntities);
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosBarra> GetProdutosBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
        	// Same lookup as GetProdutosBarraByEntitySearchId, ending in the NoAssociations
        	// search.
        	string serializedEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

        	return this.GetProdutosBarraByEntitySearchNoAssociations(serializedEntities);
        }
        
		/// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Ignore()]
        public IEnumerable<ProdutosBarra> GetProdutosBarraByExample(ProdutosBarra entity)
        {
	    	// Turns the example entity's values into search criteria, then serializes them because
	    	// GetProdutosBarraByEntitySearch only accepts the string form.
	    	List<EntitySearch> entityBySearch = EntitySearch.ReadQueryFromEntityObject(entity);  
	    	string serializedEntityBySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityBySearch);
	    	
        	return this.GetProdutosBarraByEntitySearch(serializedEntityBySearch);
        }

        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Ignore()]        
        public IEnumerable<ProdutosBarra> GetProdutosBarraByExampleNoAssociations(ProdutosBarra entity)
        {
	    	// Same example-to-criteria round trip, ending in the NoAssociations search.
	    	List<EntitySearch> entityBySearch = EntitySearch.ReadQueryFromEntityObject(entity);  
	    	string serializedEntityBySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityBySearch);
	    	
        	return this.GetProdutosBarraByEntitySearchNoAssociations(serializedEntityBySearch);
        }
        
		/// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		[ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<ProdutosBarra> GetJsonProdutosBarraByEntitySearch(string serializedEntitySearch)
        {
        	// Side-effect-free twin of GetProdutosBarraByEntitySearch.
        	return this.GetProdutosBarraByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Query(HasSideEffects = true)]
		[ProdutosBarraQueryCustomAuthorization()]
		[ProdutosBarraQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosBarra> GetProdutosBarraByEntitySearch(string serializedEntitySearch)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization access test
			if (!this.IsSecure)
			{            
				// Same manual check, matched against this method's two operation names.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetProdutosBarraByEntitySearch,GetJsonProdutosBarraByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ProdutosBarraQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new ProdutosBarraQueryCustomAuthorizationAutoAttribute();
				
					AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					this.IsSecure = true;
				}
			}
			#endregion
			
			// Filled by GetEntityQueryExpression with an Entity SQL predicate over the alias "it",
			// with values supplied as ObjectParameters rather than embedded in the text.
			string queryStringExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			// Null or empty input means no criteria rather than a deserialization error.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// The database predicate is built from a transformed copy, while the untouched
			// original list goes to SetProdutosBarraBusinessFilter and OnSearching below.
			List<EntitySearch> entitySearchListClone = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosBarra), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListClone, ref queryStringExpression, queryParameters, "", "it", 0);
			
			// ObjectQuery.Where needs a non-empty predicate, so with no criteria the literal
			// "true" keeps every row.
			if (queryStringExpression.IsNullOrEmpty())
			{
				queryStringExpression = "true";
			}
			
			// The Entity SQL predicate runs first, on PRODUTOS_BARRA columns; the PRODUTOS flags,
			// the ordering and the projection are then composed on top.
			var result = from entity0 in base.ObjectContext.PRODUTOS_BARRA.Where(queryStringExpression, queryParameters.ToArray())
				let entity0Al1 = entity0.PRODUTOS
				orderby entity0.DATA_PARA_TRANSFERENCIA
				where entity0Al1.ENVIA_LOJA_VAREJO && (entity0Al1.TIPO_STATUS_PRODUTO == 3 || entity0Al1.INATIVO)
				// Bloco de Seleção dos dados
				select new ProdutosBarra
				{
				    // Same projection as GetProdutosBarra, including the computed FiltroRep and
				    // TabelaRep.
				    CodigoBarra = entity0.CODIGO_BARRA,
				CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Empresa = entity0Al1.EMPRESA,
				EnviaLojaVarejo = entity0Al1.ENVIA_LOJA_VAREJO,
				Grade = entity0.GRADE,
				IdSku = entity0.ID_SKU,
				Inativo = entity0Al1.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0Al1.REDE_LOJAS,
				Tamanho = entity0.TAMANHO,
				TipoCodBar = entity0.TIPO_COD_BAR,
				TipoStatusProduto = entity0Al1.TIPO_STATUS_PRODUTO,
				
					FiltroRep = "CODIGO_BARRA=" + entity0.CODIGO_BARRA,
					TabelaRep = "PRODUTOS_BARRA"
				};
			
			// Conditions on FiltroRep and TabelaRep have no database column, so they are added
			// here on the projected query.
			this.SetProdutosBarraBusinessFilter(ref result, entitySearchList);
            
			// This search passes false and the parsed criteria to OnSearching.
			ProdutosBarra.OnSearching(ref result, false, entitySearchList);
            
            return result;
        }
        
		/// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		[ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<ProdutosBarra> GetJsonProdutosBarraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
        	// Side-effect-free twin of GetProdutosBarraByEntitySearchNoAssociations.
        	return this.GetProdutosBarraByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
		[ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<ProdutosBarra> GetProdutosBarraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization access test
			if (!this.IsSecure)
			{            
				// Same manual check, matched against this method's two operation names.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetProdutosBarraByEntitySearchNoAssociations,GetJsonProdutosBarraByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ProdutosBarraQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new ProdutosBarraQueryCustomAuthorizationAutoAttribute();
				
					AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					this.IsSecure = true;
				}
			}
			#endregion
			
			// Predicate text and parameters are built the same way as in
			// GetProdutosBarraByEntitySearch.
			string queryStringExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			List<EntitySearch> entitySearchListClone = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosBarra), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListClone, ref queryStringExpression, queryParameters, "", "it", 0);
			
			// With no criteria, "true" keeps every PRODUTOS_BARRA row.
			if (queryStringExpression.IsNullOrEmpty())
			{
				queryStringExpression = "true";
			}
			
			// Identical to the GetProdutosBarraByEntitySearch query.
			var result = from entity0 in base.ObjectContext.PRODUTOS_BARRA.Where(queryStringExpression, queryParameters.ToArray())
				let entity0Al1 = entity0.PRODUTOS
				orderby entity0.DATA_PARA_TRANSFERENCIA
				where entity0Al1.ENVIA_LOJA_VAREJO && (entity0Al1.TIPO_STATUS_PRODUTO == 3 || entity0Al1.INATIVO)
				// Bloco de Seleção dos dados
				select new ProdutosBarra
				{
				    // Same projection as the other listings.
				    CodigoBarra = entity0.CODIGO_BARRA,
				CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Empresa = entity0Al1.EMPRESA,
				EnviaLojaVarejo = entity0Al1.ENVIA_LOJA_VAREJO,
				Grade = entity0.GRADE,
				IdSku = entity0.ID_SKU,
				Inativo = entity0Al1.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0Al1.REDE_LOJAS,
				Tamanho = entity0.TAMANHO,
				TipoCodBar = entity0.TIPO_COD_BAR,
				TipoStatusProduto = entity0Al1.TIPO_STATUS_PRODUTO,
				
					FiltroRep = "CODIGO_BARRA=" + entity0.CODIGO_BARRA,
					TabelaRep = "PRODUTOS_BARRA"
				};
			
			// The original search list is used here, not the clone.
			this.SetProdutosBarraBusinessFilter(ref result, entitySearchList);
            
			// Differs from GetProdutosBarraByEntitySearch only in passing true.
			ProdutosBarra.OnSearching(ref result, true, entitySearchList);
            
            return result;
        }
        
        /// <summary>
        /// Applies search conditions aimed at the computed FiltroRep and TabelaRep columns to an
        /// already projected query. A condition is a Field expression followed directly by an
        /// Operator and a Value. Like patterns are rewritten to Contains, EndsWith or StartsWith;
        /// equality, inequality and those three are applied, and any other operator adds no filter.
        /// </summary>
        [Ignore()]
        private void SetProdutosBarraBusinessFilter(ref IQueryable<ProdutosBarra> query, List<EntitySearch> entitySearchList)
        {
        	// With an empty list there is nothing to add and the query is returned unchanged.
        	if (entitySearchList.Count > 0)
        	{
		 		//Sample of Complex logic Operator To use:
	 			// "((PRODUTOS_BARRA.CODIGO_BARRA.CompareTo("520505") <= 0) AND (PRODUTOS_BARRA.CODIGO_BARRA.CompareTo("520505") >= 0) AND (PRODUTOS_BARRA.CODIGO_BARRA.StartsWith("5636") == true))"
       
        		//Sample of SQL Mdel to Use:
	 			// "(CODIGO_BARRA BETWEEN '520505' AND '520505' AND CODIGO_BARRA LIKE '5636%')"
        	
	        	foreach (var entityModel in entitySearchList.Where(e => e.EntityName == "ProdutosBarra"))
	        	{
	    			// A field matches either by its property name or by the expression text that
	    			// defines FiltroRep.
	    			foreach (var expressionModel in entityModel.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "FiltroRep" || (e.Value).ToString() == "'CODIGO_BARRA=' + PRODUTOS_BARRA.CODIGO_BARRA")))
					{
						// IndexOf finds the Field's position so the Operator and Value that follow
						// it can be read.
						int expressionPosition = entityModel.Expressions.IndexOf(expressionModel);
						
						// The bound check keeps the two look-ahead reads inside the list; a Field
						// not followed by Operator and Value is ignored.
						if (expressionPosition + 2 < entityModel.Expressions.Count && entityModel.Expressions[expressionPosition + 1].Name == "Operator" && entityModel.Expressions[expressionPosition + 2].Name == "Value")  
						{
							var logicOperator = (entityModel.Expressions[expressionPosition + 1].Value).ToString();
							var conditionModel = entityModel.Expressions[expressionPosition + 2].Value;
							
					    	// An empty or null value adds no condition.
					    	if (!conditionModel.IsNullOrEmpty())
					    	{
					    		// Like values map by where the percent signs sit: "%123%" becomes
					    		// Contains "123", "%123" becomes EndsWith "123", and "123%" or
					    		// plain "123" becomes StartsWith "123".
					    		if (logicOperator == "Like")
					    		{
					    			var tempConditionValue = conditionModel.ToString();
									
									if (tempConditionValue.Right(1) == "%" && tempConditionValue.Left(1) == "%")
									{
										// Replace strips every percent sign, including any in the
										// middle of the pattern.
										tempConditionValue = tempConditionValue.Replace("%", "");
										logicOperator = "Contains";
									}
									else if (tempConditionValue.Left(1) == "%")
									{
										tempConditionValue = tempConditionValue.Replace("%", "");
										logicOperator = "EndsWith";
									}
									else
									{
										tempConditionValue = tempConditionValue.Replace("%", "");
										logicOperator = "StartsWith";
									}
									
									conditionModel = tempConditionValue;
					    		}
					    		
					    		// Each case uses its own local because the deferred lambda
					    		// captures the variable and reads it when the query runs.
					    		string tmpFiltroRep1;
					    		string tmpFiltroRep2;
					    		string tmpFiltroRep7;
					    		string tmpFiltroRep8;
					    		string tmpFiltroRep9;
					    		
					    		// The value is cast to string, so a non-string Value in a matching
					    		// case throws InvalidCastException.
					    		switch (logicOperator)
					    		{
					    			case "==":
										tmpFiltroRep1 = (string)conditionModel;
										// Where clauses accumulate, so several FiltroRep
										// conditions are combined with AND.
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
					    			case "!=":
										tmpFiltroRep2 = (string)conditionModel;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
					    			case "Contains":
										tmpFiltroRep7 = (string)conditionModel;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
					    			case "StartsWith":
										tmpFiltroRep8 = (string)conditionModel;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
					    			case "EndsWith":
										tmpFiltroRep9 = (string)conditionModel;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
					    		}
		    	        	}
						}
	    	       	}
	    			// Same handling for TabelaRep, matched by its name or its constant expression
	    			// text.
	    			foreach (var expressionModel in entityModel.Expressions.Where(e => e.Name == "Field" && ((e.Value).ToString() == "TabelaRep" || (e.Value).ToString() == "'PRODUTOS_BARRA'")))
					{
						// Looks up the position of this TabelaRep field so its Operator and Value
						// can be read.
						int expressionPosition = entityModel.Expressions.IndexOf(expressionModel);
						
						// Requires an Operator and a Value directly after the Field, as for
						// FiltroRep.
						if (expressionPosition + 2 < entityModel.Expressions.Count && entityModel.Expressions[expressionPosition + 1].Name == "Operator" && entityModel.Expressions[expressionPosition + 2].Name == "Value")  
						{
							var logicOperator = (entityModel.Expressions[expressionPosition + 1].Value).ToString();
							var conditionModel = entityModel.Expressions[expressionPosition + 2].Value;
							
					    	// Empty or null values add no TabelaRep condition.
					    	if (!conditionModel.IsNullOrEmpty())
					    	{
					    		// Percent-sign rewriting follows the same three rules as for
					    		// FiltroRep.
					    		if (logicOperator == "Like")
					    		{
					    			var tempConditionValue = conditionModel.ToString();
									
									if (tempConditionValue.Right(1) == "%" && tempConditionValue.Left(1) == "%")
									{
										tempConditionValue = tempConditionValue.Replace("%", "");
										logicOperator = "Contains";
									}
									else if (tempConditionValue.Left(1) == "%")
									{
										tempConditionValue = tempConditionValue.Replace("%", "");
										logicOperator = "EndsWith";
									}
									else
									{
										tempConditionValue = tempConditionValue.Replace("%", "");
										logicOperator = "StartsWith";
									}
									
									conditionModel = tempConditionValue;
					    		}
					    		
					    		// One local per case for the same closure reason as the FiltroRep
					    		// block.
					    		string tmpTabelaRep1;
					    		string tmpTabelaRep2;
					    		string tmpTabelaRep7;
					    		string tmpTabelaRep8;
					    		string tmpTabelaRep9;
					    		
					    		// Since TabelaRep is always "PRODUTOS_BARRA", "==" with that value
					    		// keeps every row and any other value keeps none.
					    		switch (logicOperator)
					    		{
					    			case "==":
										tmpTabelaRep1 = (string)conditionModel;
										// Conditions for TabelaRep are added on top of any
										// FiltroRep conditions.
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
					    			case "!=":
										tmpTabelaRep2 = (string)conditionModel;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
					    			case "Contains":
										tmpTabelaRep7 = (string)conditionModel;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
					    			case "StartsWith":
										tmpTabelaRep8 = (string)conditionModel;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
					    			case "EndsWith":
										tmpTabelaRep9 = (string)conditionModel;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
					    		}
		    	        	}
						}
	    	       	}
	    		}
        	}
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
		[ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<ProdutosBarra> GetJsonPagedProdutosBarra(string serializedEntitySearch, int skip, int take)
        {
        	// Side-effect-free twin of GetPagedProdutosBarra.
        	return this.GetPagedProdutosBarra(serializedEntitySearch, skip, take);
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [ProdutosBarraQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
		[ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<ProdutosBarra> GetPagedProdutosBarra(string serializedEntitySearch, int skip, int take)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization access test
			if (!this.IsSecure)
			{            
				// Same manual check, matched against this method's two operation names.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetPagedProdutosBarra,GetJsonPagedProdutosBarra,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ProdutosBarraQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new ProdutosBarraQueryCustomAuthorizationAutoAttribute();
				
					AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					this.IsSecure = true;
				}
			}
			#endregion
			
			// Criteria parsing matches the EntitySearch methods, including the "true" fallback.
			string queryStringExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			List<EntitySearch> entitySearchListClone = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosBarra), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListClone, ref queryStringExpression, queryParameters, "", "it", 0);
			
			if (queryStringExpression.IsNullOrEmpty())
			{
				queryStringExpression = "true";
			}
			
			// Skip/Take are applied after SetProdutosBarraBusinessFilter and before OnSearching,
			// so FiltroRep/TabelaRep conditions act on the full list before the page is cut, and
			// OnSearching filtering acts on the page already cut. Paging order is by CODIGO_BARRA,
			// unlike the other listings which order by DATA_PARA_TRANSFERENCIA, so a stable code
			// order keeps pages from overlapping.
			IQueryable<ProdutosBarra> result = (from entity0 in base.ObjectContext.PRODUTOS_BARRA.Where(queryStringExpression, queryParameters.ToArray())
				let entity0Al1 = entity0.PRODUTOS
				orderby entity0.CODIGO_BARRA
				where entity0Al1.ENVIA_LOJA_VAREJO && (entity0Al1.TIPO_STATUS_PRODUTO == 3 || entity0Al1.INATIVO)
				// Bloco de Seleção dos dados
				select new ProdutosBarra
				{
				    // Same projection as the other listings; only the ordering above differs.
				    CodigoBarra = entity0.CODIGO_BARRA,
				CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
				CorProduto = entity0.COR_PRODUTO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Empresa = entity0Al1.EMPRESA,
				EnviaLojaVarejo = entity0Al1.ENVIA_LOJA_VAREJO,
				Grade = entity0.GRADE,
				IdSku = entity0.ID_SKU,
				Inativo = entity0Al1.INATIVO,
				LxHash = entity0.LX_HASH,
				Produto = entity0.PRODUTO,
				RedeLojas = entity0Al1.REDE_LOJAS,
				Tamanho = entity0.TAMANHO,
				TipoCodBar = entity0.TIPO_COD_BAR,
				TipoStatusProduto = entity0Al1.TIPO_STATUS_PRODUTO,
				
					FiltroRep = "CODIGO_BARRA=" + entity0.CODIGO_BARRA,
					TabelaRep = "PRODUTOS_BARRA"
				});
			
			// Runs before Skip and Take, as the ordering comment above relies on.
			this.SetProdutosBarraBusinessFilter(ref result, entitySearchList);
			// Skip and Take come from the caller: skip 20, take 10 returns rows 21 to 30 of the
			// ordered, filtered list; a skip past the end returns an empty page.
			result = result.Skip(skip).Take(take);
            
			// Passes true, like the NoAssociations listings.
			ProdutosBarra.OnSearching(ref result, true, entitySearchList);
            
            // The paged query is still deferred and runs when enumerated.
            return result;
        }
        
        /// <summary>
        /// Method to support entity GetProdutosBarra
        /// </summary>
        [Invoke(HasSideEffects = true)]
		[ProdutosBarraQueryCustomAuthorization()]
		[ProdutosBarraQueryCustomAuthorizationAuto]
        public int GetProdutosBarraCounting(string serializedEntitySearch)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization access test
			if (!this.IsSecure)
			{            
				// Only the single name GetProdutosBarraCounting counts as a direct call, since
				// this operation has no Json twin.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| !",GetProdutosBarraCounting,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					ProdutosBarraQueryCustomAuthorizationAutoAttribute queryCustomAuthorizationAuto = new ProdutosBarraQueryCustomAuthorizationAutoAttribute();
				
					AuthorizationResult authorizationResult = queryCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					this.IsSecure = true;
				}
			}
			#endregion
			
			// Criteria parsing and predicate building match the listing methods.
			string queryStringExpression = string.Empty;
			List<ObjectParameter> queryParameters = new List<ObjectParameter>();
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			List<EntitySearch> entitySearchListClone = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(ProdutosBarra), true);
			ObjectContextExtensions.GetEntityQueryExpression(entitySearchListClone, ref queryStringExpression, queryParameters, "", "it", 0);
			
			// With no criteria, the count covers all rows that pass the PRODUTOS filter.
			if (queryStringExpression.IsNullOrEmpty())
			{
				queryStringExpression = "true";
			}
			
			// Applies the same Entity SQL predicate and PRODUTOS filter as the listings, but not
			// SetProdutosBarraBusinessFilter or OnSearching, so FiltroRep and TabelaRep conditions
			// do not change the count.
			var result = from entity in base.ObjectContext.PRODUTOS_BARRA.Where(queryStringExpression, queryParameters.ToArray())
				let entityAl1 = entity.PRODUTOS
				where entityAl1.ENVIA_LOJA_VAREJO && (entityAl1.TIPO_STATUS_PRODUTO == 3 || entityAl1.INATIVO)
				select 1;

            // Count runs the query immediately and returns the number of matching rows.
            return result.Count();
        }
        #endregion


        #region Methods for supporting entity update, insert and delete operations

		/// <summary>
        /// Update method to support entity ProdutosBarra
        /// </summary>
        /// <param name="entity">The entity to update</param>
        [Update()]
		[ProdutosBarraUpdateCustomAuthorization()]
		[ProdutosBarraUpdateCustomAuthorizationAuto]
        public void UpdateProdutosBarra(ProdutosBarra entity)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization update test
			if (!this.IsSecure)
			{
				// Update needs no manual check when it is the requested operation; an exact name
				// comparison replaces the comma list used by the queries.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "UpdateProdutosBarra")
				{
					// The Update attribute is run in code, as the domain service would run it for
					// a direct request.
					ProdutosBarraUpdateCustomAuthorizationAutoAttribute updateCustomAuthorizationAuto = new ProdutosBarraUpdateCustomAuthorizationAutoAttribute();
				
					// The AuthorizationResult is compared with Allowed below; any other result
					// stops the update.
					AuthorizationResult authorizationResult = updateCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denied update throws a DomainException carrying the authorization
						// message.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					// A passed update check marks the instance, so the other guarded operations
					// skip their manual checks too.
					this.IsSecure = true;
				}
			}
			#endregion
			
            // No original entity is passed; ApplyChanges maps the entity onto the object context
            // as an update, and the write happens when PersistChangeSet saves.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
		/// <summary>
        /// Insert method to support entity ProdutosBarra
        /// </summary>
        /// <param name="entity">The entity to insert</param>
		[ProdutosBarraInsertCustomAuthorization()]
        [Insert()]
        [ProdutosBarraInsertCustomAuthorizationAuto]
        public void InsertProdutosBarra(ProdutosBarra entity)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization insert test
			if (!this.IsSecure)
			{
				// Manual check only when the current request is not InsertProdutosBarra itself or
				// the contexts are missing.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "InsertProdutosBarra")
				{
					// The Insert attribute is run in code for indirect calls.
					ProdutosBarraInsertCustomAuthorizationAutoAttribute insertCustomAuthorizationAuto = new ProdutosBarraInsertCustomAuthorizationAutoAttribute();
				
					// The Insert check's result; any value other than Allowed stops the insert.
					AuthorizationResult authorizationResult = insertCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denied insert throws a DomainException carrying the authorization
						// message.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					// A passed insert check sets IsSecure for the rest of this instance's calls.
					this.IsSecure = true;
				}
			}
			#endregion
			
			// Applied as an insert with no original; in Submit, RefreshKeys later reads the saved
			// key back for Insert entries.
			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

		/// <summary>
        /// Delete method to support entity ProdutosBarra
        /// </summary>
        /// <param name="entity">The entity to delete</param>
        [Delete()]
		[ProdutosBarraDeleteCustomAuthorizationAuto]
		[ProdutosBarraDeleteCustomAuthorization()]
        public void DeleteProdutosBarra(ProdutosBarra entity)
        {
			#region Row Level Data Security
			
			// Perform a row-level authorization delete test
			if (!this.IsSecure)
			{
				// Manual check only when the current request is not DeleteProdutosBarra itself or
				// the contexts are missing.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
					|| this.ServiceContext.Operation.Name != "DeleteProdutosBarra")
				{
					// The Delete attribute is run in code for indirect calls.
					ProdutosBarraDeleteCustomAuthorizationAutoAttribute deleteCustomAuthorizationAuto = new ProdutosBarraDeleteCustomAuthorizationAutoAttribute();
				
					// The Delete check's result; any value other than Allowed stops the delete.
					AuthorizationResult authorizationResult = deleteCustomAuthorizationAuto.Authorize(this);
					
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// A denied delete throws a DomainException carrying the authorization
						// message.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					
					// A passed delete check sets IsSecure, so later guarded calls skip their
					// checks.
					this.IsSecure = true;
				}
			}
			#endregion
			
            // Applied as a delete with no original; the row is removed when PersistChangeSet saves
            // inside the transaction scope.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
        
        #endregion
        #endregion
    }
}
