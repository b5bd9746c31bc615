/*
 * Exposes ProdutosIndicadorCfop rows through an RIA domain service built on the POS9531 Entity
 * Framework context. Each query joins PRODUTOS_INDICADOR_CFOP to its PRODUTOS row, keeps only
 * products that pass the same flag and status conditions, and projects into ProdutosIndicadorCfop.
 * Search queries also turn a serialized EntitySearch list into an Entity SQL where clause, and
 * filters on the computed FiltroRep and TabelaRep fields are added later. Writes go through
 * Submit, which relies on PersistChangeSet to open a TransactionScope; Submit then completes and
 * disposes it and, when SaveEntities asked for it, records old and new keys. The IsSecure flag
 * makes the in-method authorization run at most once per service instance, however many methods
 * call each other.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.ETL9001.BO.Classes;
    using Beltaro.POS9531.EDM;
    using System.Data.Common;
    using System.Transactions;
    
    /// <summary>
    /// Domain service class whose query, invoke, insert, update and delete methods are picked up by
    /// the RIA framework through their attributes, while members marked Ignore are left out of the
    /// client contract and are called only from server code through IDataServiceContext.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewLjEtlProdutosIndicadorCfopDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlProdutosIndicadorCfopDomainServiceCustomAuthorization]
    [EnableClientAccess()]	
    public class LjEtlProdutosIndicadorCfopDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Constructor

        
        /// <summary>
        /// Passes an empty connection string and no context, so CreateObjectContext builds the
        /// context later from that empty string and null headers.
        /// </summary>
        public LjEtlProdutosIndicadorCfopDomainService()
            : this("", null, null)
        {
        }

        public LjEtlProdutosIndicadorCfopDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public LjEtlProdutosIndicadorCfopDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// When a context is passed in, CreateObjectContext returns it unchanged and does not apply
        /// the command timeout or RefreshMetadata that it applies to contexts it creates itself.
        /// </summary>
        public LjEtlProdutosIndicadorCfopDomainService(POS9531 dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }
	
		/// <summary>
        /// Lista para armazenar todas as entidades que possuem chave compartilhada, onde as alterações de mesma será notificada no mapeamento
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Only stores the arguments. No connection or context is created here, because the base
        /// class asks for the context through CreateObjectContext the first time ObjectContext is
        /// read.
        /// </summary>
        public LjEtlProdutosIndicadorCfopDomainService(string connectionString, POS9531 dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.dataContext = dataContext;
            this.Headers = headers;
        }
		
		/// <summary>
		/// Runs a whole change set and returns one temp-to-real key pair per entry. It returns null
		/// for an empty list. The list stays empty when the changes never reached PersistChangeSet
		/// or had errors, because Submit fills it only inside its transaction branch.
		/// </summary>
		[Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries.Count == 0)
            {
                return null;
            }

            // _keyMappings is a field reused by every call, and the caller gets that same instance
            // back, so the previous call's pairs must be dropped first.
            _keyMappings.Clear();

            // Submit reads this flag for every entry, so it has to be on for the whole Submit and
            // off again afterwards, so that ordinary submits do not record mappings.
            _controlKeyMapping = true;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Guarded by _isInitialized so that SubmitData, which calls this before each Submit, runs
        /// base initialization and builds the AuthorizationContext only the first time. Later
        /// contexts passed in are ignored.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = new AuthorizationContext(new LjEtlProdutosIndicadorCfopServiceProvider(this));
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Called by the base class the first time ObjectContext is used. It builds an
        /// ExtendedPOS9531 from the stored connection string and headers only when no context was
        /// injected, and then keeps reusing that single instance.
        /// </summary>
        protected override POS9531 CreateObjectContext()
        {
			if (dataContext == null)
			{
			    dataContext = new ExtendedPOS9531(connectionString,Headers);
				// int.MaxValue sets an effectively unlimited timeout for every command of this
				// context. ExecuteCustomizado copies the same value onto its hand-built commands.
				dataContext.CommandTimeout = int.MaxValue;
		
                dataContext.RefreshMetadata();			
			}

            return dataContext;
        }

        /// <summary>
        /// Guarda o ChangeSet do Submit corrente, o ChangeSet guarda todas as entidades alteradas no processo do Submit
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            // Returns the change set saved at the start of the latest Submit. It is null until
            // Submit has run, and it keeps the last set after Submit ends.
            return currentChangeSet;
        }

        [Ignore]
        public POS9531 GetEDM()
        {
            // Reading ObjectContext makes the base class call CreateObjectContext on first use, so
            // this also creates the context.
            return ObjectContext;
        }

        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
        {
            // Applies a change straight to the context without Submit, authorization or a
            // transaction. Nothing reaches the database until SaveCustomChanges or another save is
            // run.
            changedEntity.ApplyChanges(ObjectContext, originalEntity, operation, null);
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Converts ChangeOperation to DomainOperation by member name through Enum.Parse, so
            // both enums must share the names used, otherwise an ArgumentException is thrown. The
            // entry id is always 0 because the set has one entry.
            var item = new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()));
            var entities = new[] { item };

            // Initialization must come before Submit so that the AuthorizationContext and the
            // service context exist when the operation methods run their checks.
            this.Initialize(context);

            Submit(new ChangeSet(entities));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before Initialize and before any Submit, so no transaction is
            // opened.
            if (entityChanges.Count == 0)
            {
                return ;
            }
            List<ChangeSetEntry> entities = new List<ChangeSetEntry>();
            for (int counter = 0; counter < entityChanges.Count; counter++)
            {
                // Entry ids are the list indexes 0 to n-1, which keeps them unique within the
                // change set. Each operation is mapped to DomainOperation by name, as in the
                // single-entity overload.
                entities.Add(new ChangeSetEntry(counter, entityChanges[counter].Entity, entityChanges[counter].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[counter].Operation.ToString())));
            }

            this.Initialize(context);

            Submit(new ChangeSet(entities));
        }

        [Ignore]
        public void SaveCustomChanges()
        {
            // Saves whatever AddCustomChanges or other direct edits left in the context. This runs
            // outside the TransactionScope that Submit uses, and it accepts the changes so they
            // are not sent again.
            ObjectContext.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
        }

        #region Custom Change Actions
        /// <summary>
        /// Hook to provide custom validation for each entity that is part of the submitted changes
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Returning false here makes Submit return false before anything is persisted, and
            // OnSavedChanges is then skipped.
            return true;
        }

        /// <summary>
        /// Hook to provide custom pre-operation processing.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook to provide custom post-operation processing.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook to provide the behavior of a transacted set of operations
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Hook to provide post-transacted operations
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Submit stores whatever this returns as both the working and the current change set, so
        /// any restructuring done here is what GetChangeSet later exposes.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            return changeSet;
        }
        
        /// <summary>
        /// Runs the steps in this order: adjust, validate, pre-save hook, base Submit (which calls
        /// the operation methods and then PersistChangeSet), key refresh and mapping, then
        /// completing the transaction. The scope is always disposed in finally, and OnSavedChanges
        /// runs only when no exception escaped.
        /// </summary>
        [Ignore]
        public override bool Submit(ChangeSet changeSet)
        {
            bool result = false;

            try
            {
                // adjust the changeset hierarchy before saving
                currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // Validate the changes
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }
                
                this.OnSavingChanges(changeSet);
                
                result = base.Submit(changeSet);
                
                // transactionScope is set only by PersistChangeSet, so this branch runs only when
                // the base pipeline reached persistence. If the change set has errors, the scope
                // is disposed without Complete and the work is rolled back.
                if (!changeSet.HasError && this.transactionScope != null)
                {
                    object newValue = null;
                    object tmpValueId = null;
                    string keyPropertyName = string.Empty;
                    
                    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                    {
                        if (_controlKeyMapping)
                        {
                            // Only the first key property is used, and its value is read before
                            // RefreshKeys so that the value the client sent is kept as the
                            // temporary value.
                            keyPropertyName = entry.Entity.GetType().GetKeyProperties().First();
					
                            tmpValueId = entry.Entity.GetPropertyValue(keyPropertyName);
                        }
                        
                        // Only inserted entities that derive from Beltaro.Data.Entity reload their
                        // keys. Updated and deleted entries keep their values, so their mapping
                        // pairs hold the same value twice.
                        if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();					
                        
                        if (_controlKeyMapping)
                        {
                            // Reading after RefreshKeys gives the stored key. For example, an
                            // inserted row holding 0 before the refresh and 57 after produces a
                            // mapping with TempValue 0 and RealValue 57 under the entity's full
                            // type name.
                            newValue = entry.Entity.GetPropertyValue(keyPropertyName);

                            _keyMappings.Add(new DataKeyMapping() { 
                                EntityTypeName = entry.Entity.GetType().FullName,
                                RealValue = newValue,
                                TempValue = tmpValueId
                            });
                        }
                    }
                    
                    this.OnTransactedChanges(changeSet);
                    
                    // Complete must come after the key refresh and the hooks, because any
                    // exception before this point leaves the scope uncompleted, and disposing it
                    // then rolls the database work back.
                    this.transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a DomainException thrown by an authorization check,
                // reaches the caller as a new DomainException that carries the original message
                // and the original's inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing commits only if Complete was called and rolls back otherwise. Clearing
                // the field stops a later Submit from treating a stale scope as open.
                if (this.transactionScope != null)
                {
                    this.transactionScope.Dispose();
                    this.transactionScope = null;
                }
            }
            
            // Reached only on success or on a change set with errors. Validation failure returns
            // earlier and exceptions propagate, so neither runs this hook.
            this.OnSavedChanges(changeSet);

            return result;
        }
        #endregion
        
        /// <summary>
        /// Opens the scope (Required, ReadCommitted) before the base class saves, so the
        /// SaveChanges it performs enlists in this transaction. The scope stays open when this
        /// returns, and Submit completes and disposes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            transactionScope = new TransactionScope(TransactionScopeOption.Required, 
                    new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

            OnTransactingChanges(ChangeSet);
            bool result = base.PersistChangeSet();

            return result;
        }

        #endregion

        #region Extensibility Method Definitions
        [Invoke]
        public string GetJsonMetaData(string entityName)
        {
            // Same result as GetMetaData, exposed as an invoke without side effects.
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // Matching is on the full type name only. Any other name returns the serialized empty
            // list rather than an error.
            List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop.ProdutosIndicadorCfop"))
            {
                result.Add(new BeltaroEntityReferenceInfo() { 
                    ClassName = "ProdutosIndicadorCfop",
                    NameSpace = "Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop",
                    ParentClassName = null,
                    DisplayName = "ProdutosIndicadorCfop",
                    ClearMethodName = "ClearProdutosIndicadorCfop",
                    QueryMethodName = "GetPagedProdutosIndicadorCfop",
                    CountingMethodName = "GetProdutosIndicadorCfopCounting",
                    Properties = (Type.GetType("Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop.ProdutosIndicadorCfop")).GetFunctionalPoints(false)
                    });
            }

            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
        }
        
        /// <summary>
        /// Busca todos os itens não filtrados respeitando os filtros das entidades associadas
        /// </summary>
        [Query]
        public IEnumerable<ProdutosIndicadorCfop> ClearJsonProdutosIndicadorCfop()
        {
            // Same single blank row as ClearProdutosIndicadorCfop, exposed as a query without side
            // effects.
            return ClearProdutosIndicadorCfop();
        }

        /// <summary>
        /// Busca todos os itens não filtrados respeitando os filtros das entidades associadas
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosIndicadorCfop> ClearProdutosIndicadorCfop()
        {
           // Never touches the database. It always yields exactly one ProdutosIndicadorCfop with
           // every property at its default.
           return new List<ProdutosIndicadorCfop> { new ProdutosIndicadorCfop() };
        }

        /// <summary>
        /// Unlike the other query methods, this one runs the SQL itself through ExecuteCustomizado
        /// and returns a materialized list, so callers cannot compose more operators in the
        /// database.
        /// </summary>
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IEnumerable<ProdutosIndicadorCfop> GetExtendedPagedProdutosIndicadorCfop(string serializedEntitySearch, int skip, int take)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            object resultAuthorization;

            // Once IsSecure is true, every nested call skips authorization. Otherwise the auto
            // attribute is checked by hand unless the running operation is one of the listed paged
            // names. When the auto check passes, IsSecure is set so that later calls on this
            // instance skip it.
            if (!this.IsSecure)
            {
                // The comma-wrapped list is matched against the operation name wrapped in commas,
                // so "GetPagedProdutosIndicadorCfop" matches only that whole name and not one that
                // merely contains it. A missing AuthorizationContext or service context also
                // forces the manual check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedProdutosIndicadorCfop,GetJsonPagedProdutosIndicadorCfop,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    resultAuthorization = new ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion

            //Extraindo os dados do parâmetro string para EntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = string.Empty;
            var parameterCollection = new List<ObjectParameter>();

            // Entity SQL text is built from the rewritten search, while the business filter
            // further down receives the original entitySearch list.
            var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosIndicadorCfop), true);

            // Writes predicates over the alias "it" into whereClause and adds their values to
            // parameterCollection, and both are handed together to ObjectQuery.Where below.
            finalEntitySearch.GetEntityQueryExpression(ref whereClause,
                parameterCollection, string.Empty, "it");

            // An empty search produces no text, and "true" keeps the string Where valid while it
            // matches every row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // a faixa de ID vai de skip até skip + take
            take += skip;

            // Skip and take are used as an ID window here, not as row offsets. With skip 100 and
            // take 50, take has become 150, so rows with 100 <= ID < 150 are kept, ordered by ID.
            // Rows that fail the product conditions leave gaps, so fewer than 50 may come back.
            // FiltroRep and TabelaRep are not projected in this query.
            IQueryable<ProdutosIndicadorCfop> query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Where(whereClause, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRODUTOS }).OrderBy(row => row.entity0.ID).Where(row => row.entity0Al1.ENVIA_LOJA_VAREJO && row.entity0Al1.NAO_ENVIA_ETL == false && (row.entity0Al1.TIPO_STATUS_PRODUTO == 3 || row.entity0Al1.INATIVO == true) && (row.entity0.ID >= skip && row.entity0.ID < take)).Select(row => new ProdutosIndicadorCfop
            {
                DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = row.entity0Al1.EMPRESA,
                Filial = row.entity0.FILIAL,
                IndicadorCfop = row.entity0.INDICADOR_CFOP,
                Produto = row.entity0.PRODUTO,
                RedeLojas = row.entity0Al1.REDE_LOJAS
            });

            //Aplicando filtros da entidade em questão
            SetProdutosIndicadorCfopBusinessFilter(ref query,entitySearch);

            // The true flag and the search list go to the entity's hook, which may replace the
            // query before it is executed.
            ProdutosIndicadorCfop.OnSearching(ref query, true, entitySearch);

            // The query is cast to ObjectQuery inside ExecuteCustomizado, so it must still come
            // from ObjectContext at this point.
            return ExecuteCustomizado(query);
        }

        [Query]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetJsonProdutosIndicadorCfop()
        {
            // Query without side effects that delegates to GetProdutosIndicadorCfop. Because its
            // name is in that method's list, the manual authorization there is skipped when this
            // is the running operation.
            return GetProdutosIndicadorCfop();
        }

        [Query(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetProdutosIndicadorCfop()
        {
            #region Bloco de código para verificar se os dados foram reescritos
            object resultAuthorization;

            // The manual check is skipped when the running operation is this method or its Json
            // alias. Any other caller, including server code without a service context, is checked
            // once and then IsSecure is set.
            if (!this.IsSecure)
            {
                // este if reparte a chamada da query principal e das associations,
                // de tal forma que o método 'GetProdutosIndicadorCfop' é chamado por vários
                // métodos, o importante é que só execute a rotina de autorização do método principal
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetProdutosIndicadorCfop,GetJsonProdutosIndicadorCfop,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    resultAuthorization = new ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
            
            // No text filter is applied, only the PRODUTOS conditions. FILIAL is padded with 25
            // spaces and cut to 25 characters, so FILIAL "01" gives "FILIAL=01" plus 23 spaces,
            // then "{#}PRODUTO=" and the product code. A FILIAL longer than 25 characters is cut.
            // TabelaRep is always the table name.
            IQueryable<ProdutosIndicadorCfop> query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Select(entity0 => new { entity0, entity0Al1 = entity0.PRODUTOS }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Where(row => row.entity0Al1.ENVIA_LOJA_VAREJO && row.entity0Al1.NAO_ENVIA_ETL == false && (row.entity0Al1.TIPO_STATUS_PRODUTO == 3 || row.entity0Al1.INATIVO == true)).Select(row => new ProdutosIndicadorCfop
            {
                DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = row.entity0Al1.EMPRESA,
                Filial = row.entity0.FILIAL,
                IndicadorCfop = row.entity0.INDICADOR_CFOP,
                Produto = row.entity0.PRODUTO,
                RedeLojas = row.entity0Al1.REDE_LOJAS,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(row.entity0.FILIAL + "                         ", 25) + "{#}PRODUTO=" + row.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_INDICADOR_CFOP"
            });

            // Passes false and no search list. The NoAssociations variant is identical except that
            // it passes true.
            ProdutosIndicadorCfop.OnSearching(ref query, false, null);

            // Returned without being executed, so the framework or the caller can add filters,
            // ordering or paging before it runs in the database.
            return query;
        }

        [Query]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetJsonProdutosIndicadorCfopNoAssociations()
        {
            // Query without side effects that delegates to the NoAssociations query. Its name is
            // in that method's exclusion list.
            return GetProdutosIndicadorCfopNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopNoAssociations()
        {
            #region Bloco de código para verificar se os dados foram reescritos
            object resultAuthorization;

            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetProdutosIndicadorCfopNoAssociations,GetJsonProdutosIndicadorCfopNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    resultAuthorization = new ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
            
            IQueryable<ProdutosIndicadorCfop> query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Select(entity0 => new { entity0, entity0Al1 = entity0.PRODUTOS }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Where(row => row.entity0Al1.ENVIA_LOJA_VAREJO && row.entity0Al1.NAO_ENVIA_ETL == false && (row.entity0Al1.TIPO_STATUS_PRODUTO == 3 || row.entity0Al1.INATIVO == true)).Select(row => new ProdutosIndicadorCfop
            {
                DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = row.entity0Al1.EMPRESA,
                Filial = row.entity0.FILIAL,
                IndicadorCfop = row.entity0.INDICADOR_CFOP,
                Produto = row.entity0.PRODUTO,
                RedeLojas = row.entity0Al1.REDE_LOJAS,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(row.entity0.FILIAL + "                         ", 25) + "{#}PRODUTO=" + row.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_INDICADOR_CFOP"
            });

            // This true flag is the only difference from GetProdutosIndicadorCfop, so any change
            // in behavior depends on what OnSearching does with it.
            ProdutosIndicadorCfop.OnSearching(ref query, true, null);

            return query;
        }
        
        [Invoke(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public Beltaro.ETL9001.BO.Classes.ResultMaxMinValue GetProdutosIndicadorCfopMaxMinId(string serializedEntitySearch)
        {
            // No in-method authorization is done here, so only the attributes guard this invoke. A
            // null or empty search means no text filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = string.Empty;
            var parameterCollection = new List<ObjectParameter>();

            // antes de montar o where temos que remover os filtros que não são da entidade principal, na versão atual apenas acertamos o nome
            var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosIndicadorCfop), true);

            finalEntitySearch.GetEntityQueryExpression(ref whereClause,
                parameterCollection, string.Empty, "it");

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }


            // Uses the same text filter and PRODUTOS conditions as the queries, without ordering,
            // because only aggregates are read.
            var query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Where(whereClause, parameterCollection.ToArray()).Select(entity => new { entity, entityAl1 = entity.PRODUTOS }).Where(row => row.entityAl1.ENVIA_LOJA_VAREJO && row.entityAl1.NAO_ENVIA_ETL == false && (row.entityAl1.TIPO_STATUS_PRODUTO == 3 || row.entityAl1.INATIVO == true));
            // Grouping every row under the constant key 1 turns Min and Max into one aggregate
            // query. IDs 5, 9 and 12 give MinValue 5 and MaxValue 12.
            List<ResultMaxMinValue> result = query.GroupBy(g => 1, row => row.entity)
                .Select(g => new ResultMaxMinValue
                {
                    MinValue = g.Min(t => t.ID),
                    MaxValue = g.Max(t => t.ID)
                }).ToList();

            // When no row passes the filters there is no group and the list is empty, so the
            // fallback pair 0 and 0 is returned instead of null.
            if (result.Any())
            {
                return result.FirstOrDefault();
            }
            else
                return new ResultMaxMinValue {MinValue = 0, MaxValue = 0};
        }

        /// <summary>
        /// Runs an ObjectQuery as raw store SQL and reads the rows into ProdutosIndicadorCfop by
        /// hand. The argument must be castable to ObjectQuery, or an InvalidCastException is thrown
        /// before any connection is touched.
        /// </summary>
        private IEnumerable<ProdutosIndicadorCfop> ExecuteCustomizado(object result)
        {
            EntityConnection conn = this.ObjectContext.Connection as EntityConnection;
            DbConnection dbconn = conn.StoreConnection;
            // The starting state is remembered so that a connection the caller already opened
            // stays open, and only a connection opened here is closed in finally.
            ConnectionState initialState = dbconn.State;
            List<ProdutosIndicadorCfop> listItem = new List<ProdutosIndicadorCfop>();

            try
            {
                // ToTraceString returns the SQL that Entity Framework would send. Its parameters
                // are copied below because the command built here does not carry them.
                string commandText = ((ObjectQuery)result).ToTraceString();
                ObjectParameterCollection parameters = ((ObjectQuery)result).Parameters;

                if (initialState != ConnectionState.Open)
                    dbconn.Open();               
                   
                // Create a command object from the connection
                // and set the query string.
                using (var cmd = dbconn.CreateCommand())
                {
                    // Parameters are rebuilt as SqlParameter, by name and value, so this only
                    // works when the store connection is a SQL Server connection.
                    cmd.Parameters.AddRange(parameters.Select(sl => new SqlParameter(sl.Name, sl.Value)).ToArray());
                    // Falls back to the command's own default timeout when the context has none
                    // set. Contexts built by CreateObjectContext always have int.MaxValue.
                    cmd.CommandTimeout = ObjectContext.CommandTimeout ?? cmd.CommandTimeout;
                    cmd.CommandText = commandText;
               
                    // Iterates the itens returned
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        // The reader is fully drained inside the using blocks, so all rows are in
                        // listItem before the connection may be closed.
                        Read(reader, listItem);                        
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                
                // Closes only a connection this method opened, even when reading failed.
                if (initialState != ConnectionState.Open)
                    dbconn.Close();
                
            }

            return listItem;
        }

        private void Read(DbDataReader reader, List<ProdutosIndicadorCfop> listItem)
        {
            // Builds one entity per row in reader order, so the list keeps the ordering of the
            // SQL.
            while (reader.Read())
            {
                listItem.Add(ToEntity(reader));
            }
        }

        private ProdutosIndicadorCfop ToEntity(IDataRecord record)
        {
            // Columns are looked up by these exact names, so the executed SQL must return them,
            // otherwise the reader's name lookup fails. DBNull becomes null, and INDICADOR_CFOP
            // must fit in a byte or Convert.ToByte throws OverflowException.
            ProdutosIndicadorCfop result = new ProdutosIndicadorCfop
            {
                DataParaTransferencia = (!System.DBNull.Value.Equals(record["DATA_PARA_TRANSFERENCIA"])) ? Convert.ToDateTime(record["DATA_PARA_TRANSFERENCIA"]) : (DateTime?)null, 
                Empresa = (!System.DBNull.Value.Equals(record["EMPRESA"])) ? Convert.ToInt32(record["EMPRESA"]) : (Int32?)null, 
                Filial = System.DBNull.Value.Equals(record["FILIAL"]) ? null : record["FILIAL"].ToString(),
                IndicadorCfop = (!System.DBNull.Value.Equals(record["INDICADOR_CFOP"])) ? Convert.ToByte(record["INDICADOR_CFOP"]) : (Byte?)null, 
                Produto = System.DBNull.Value.Equals(record["PRODUTO"]) ? null : record["PRODUTO"].ToString(),
                RedeLojas = System.DBNull.Value.Equals(record["REDE_LOJAS"]) ? null : record["REDE_LOJAS"].ToString(),
            };
			
            return result;
        }
        [Invoke(HasSideEffects = true)]		
        public void AddEntitySearchId(Guid entitySearchId,string searchDefinition)
        {
            // Stores the search text under the Guid's string form, passing 8 to the cache helper.
            // The ById queries read it back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]		
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removes the entry, so later ById calls with this Guid no longer find the stored
            // search.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }		

        [Query(HasSideEffects = true)]        
        public IQueryable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopByEntitySearchId(Guid entitySearchId)
        {
            // The as cast yields null when the key is absent or the cached value is not a string,
            // and that null is handed on as the search text.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosIndicadorCfopByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]        
        public IQueryable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup as the method above, but it goes on to the NoAssociations search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetProdutosIndicadorCfopByEntitySearchNoAssociations(serializedEntitySearch);
        }

        
        [Ignore]
        public IEnumerable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopByExample(ProdutosIndicadorCfop entity)
        {
            // Turns the example entity's values into an EntitySearch list and serializes it, so
            // the normal string-based search path, including its authorization, is reused.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
            return GetProdutosIndicadorCfopByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IEnumerable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopByExampleNoAssociations(ProdutosIndicadorCfop entity)
        {
            // Same conversion as ByExample, sent to the NoAssociations search.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(EntitySearch.ReadQueryFromEntityObject(entity));
            return GetProdutosIndicadorCfopByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query()]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetJsonProdutosIndicadorCfopByEntitySearch(string serializedEntitySearch)
        {
            // Query without side effects; its name is in the exclusion list of the method it
            // delegates to.
            return GetProdutosIndicadorCfopByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopByEntitySearch(string serializedEntitySearch)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            object resultAuthorization;

            // Skipped when the running operation is this method or its Json alias, because the
            // framework has already applied the attributes. Otherwise the auto attribute is
            // checked once per instance.
            if (!this.IsSecure)
            {
                // este if reparte a chamada da query principal e das associations,
                // de tal forma que o método 'GetProdutosIndicadorCfopByEntitySearch' é chamado por vários
                // métodos, o importante é que só execute a rotina de autorização do método principal
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetProdutosIndicadorCfopByEntitySearch,GetJsonProdutosIndicadorCfopByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    resultAuthorization = new ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
			
            //Extraindo os dados do parâmetro string para EntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = string.Empty;
            var parameterCollection = new List<ObjectParameter>();

            // antes de montar o where temos que remover os filtros que não são da entidade principal, na versão atual apenas acertamos o nome
            var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosIndicadorCfop), true);

            finalEntitySearch.GetEntityQueryExpression(ref whereClause,
                parameterCollection, string.Empty, "it");

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // The text where clause is applied to the raw table before the PRODUTOS join and
            // projection, so its field names must refer to PRODUTOS_INDICADOR_CFOP. Rows are
            // ordered by DATA_PARA_TRANSFERENCIA.
            IQueryable<ProdutosIndicadorCfop> query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Where(whereClause, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRODUTOS }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Where(row => row.entity0Al1.ENVIA_LOJA_VAREJO && row.entity0Al1.NAO_ENVIA_ETL == false && (row.entity0Al1.TIPO_STATUS_PRODUTO == 3 || row.entity0Al1.INATIVO == true)).Select(row => new ProdutosIndicadorCfop
            {
                DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = row.entity0Al1.EMPRESA,
                Filial = row.entity0.FILIAL,
                IndicadorCfop = row.entity0.INDICADOR_CFOP,
                Produto = row.entity0.PRODUTO,
                RedeLojas = row.entity0Al1.REDE_LOJAS,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(row.entity0.FILIAL + "                         ", 25) + "{#}PRODUTO=" + row.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_INDICADOR_CFOP"
            });

            //Aplicando filtros da entidade em questão
            SetProdutosIndicadorCfopBusinessFilter(ref query,entitySearch);

            // Passes false together with the search list. The NoAssociations variant passes true.
            ProdutosIndicadorCfop.OnSearching(ref query, false, entitySearch);

            return query;
        }
        
        /// <summary>
        /// Responsável por aplicar os filtros de negócio da entidade
        /// </summary>
        /// <param name="query">Referência a query em execução</param>
        /// <param name="entitySearchList">Parâmetros de busca</param>
        [IgnoreAttribute]
        private void SetProdutosIndicadorCfopBusinessFilter(ref IQueryable<ProdutosIndicadorCfop> query, List<EntitySearch> entitySearchList)
        {                  
            if (entitySearchList.Count > 0)
            {
                int idx;
                string _operator;
                object _val;
                string tmpVal;
                
                // Only searches whose EntityName is exactly "ProdutosIndicadorCfop" are used.
                // Searches aimed at other entities are ignored here.
                var entitySearchItens = entitySearchList.Where(e => e.EntityName == "ProdutosIndicadorCfop");
                foreach (EntitySearch entitySearch in entitySearchItens)
                {

                    //FILTRO_REP
                    
                    foreach(EntitySearchExpression _FiltroRepExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(PRODUTOS_INDICADOR_CFOP.FILIAL + '                         ',25) + '{#}PRODUTO=' + PRODUTOS_INDICADOR_CFOP.PRODUTO")))
                    {
                        // IndexOf finds the position of this Field expression so that the
                        // following Operator and Value can be read by offset.
                        idx = entitySearch.Expressions.IndexOf(_FiltroRepExpression);
                        // Requires both following slots to exist. A Field at index 8 in a list of
                        // 10 expressions is skipped, because 8 + 2 is not less than 10.
                        if (idx+2 < entitySearch.Expressions.Count)
                        {
                            // Only a strict Field, Operator, Value order is accepted. Any other
                            // shape is skipped without error.
                            if (entitySearch.Expressions[idx+1].Name == "Operator" && entitySearch.Expressions[idx+2].Name == "Value")
                            {
                                _operator = entitySearch.Expressions[idx + 1].Value.ToString();
                                _val = entitySearch.Expressions[idx+2].Value;
                                // A null or empty value adds no filter, so a blank search box
                                // leaves the query unchanged.
                                if (!_val.IsNullOrEmpty())
                                {
                                    // Converts a SQL-style Like into a string method. "%abc%"
                                    // becomes Contains "abc", "%abc" becomes EndsWith "abc", and
                                    // "abc%" or "abc" becomes StartsWith "abc". Every % is
                                    // removed, so "a%b%" becomes StartsWith "ab".
                                    if(_operator == "Like")
                                    {
                                        tmpVal = _val.ToString();
                                        if (tmpVal.Right(1) == "%" && tmpVal.Left(1) == "%")
                                        {
                                            tmpVal = tmpVal.Replace("%","");
                                            _operator = "Contains";
                                        }
                                        else if (tmpVal.Left(1) == "%")
                                        {
                                            tmpVal = tmpVal.Replace("%","");
                                            _operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpVal = tmpVal.Replace("%","");
                                            _operator = "StartsWith";
                                        }
                                        _val = tmpVal;
                                    }
                                    
                                    // Only these five operators add a filter, and any other
                                    // operator text is ignored. The value is cast to string, so a
                                    // non-string value with "==" or "!=" throws
                                    // InvalidCastException.
                                    switch (_operator)
                                    {
                                        case "==":
                                            string tmpFiltroRep1 = (string)_val;
                                            // The value is copied into a local first so that the
                                            // expression tree captures a fixed string rather than
                                            // the reused _val variable.
                                            query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
                                            break;
                                        case "!=":
                                            string tmpFiltroRep2 = (string)_val;
                                            query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
                                            break;
                                        case "Contains":
                                            string tmpFiltroRep7 = (string)_val;
                                            query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpFiltroRep8 = (string)_val;
                                            query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpFiltroRep9 = (string)_val;
                                            query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    //TABELA_REP
                    
                    foreach(EntitySearchExpression _TabelaRepExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'PRODUTOS_INDICADOR_CFOP'")))
                    {
                        // Same triple handling as FiltroRep. Because TabelaRep is always the table
                        // name, an equality test here keeps either every row or none.
                        idx = entitySearch.Expressions.IndexOf(_TabelaRepExpression);
                        if (idx+2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[idx+1].Name == "Operator" && entitySearch.Expressions[idx+2].Name == "Value")
                            {
                                _operator = entitySearch.Expressions[idx + 1].Value.ToString();
                                _val = entitySearch.Expressions[idx+2].Value;
                                if (!_val.IsNullOrEmpty())
                                {
                                    if(_operator == "Like")
                                    {
                                        tmpVal = _val.ToString();
                                        if (tmpVal.Right(1) == "%" && tmpVal.Left(1) == "%")
                                        {
                                            tmpVal = tmpVal.Replace("%","");
                                            _operator = "Contains";
                                        }
                                        else if (tmpVal.Left(1) == "%")
                                        {
                                            tmpVal = tmpVal.Replace("%","");
                                            _operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpVal = tmpVal.Replace("%","");
                                            _operator = "StartsWith";
                                        }
                                        _val = tmpVal;
                                    }
                                    
                                    switch (_operator)
                                    {
                                        case "==":
                                            string tmpTabelaRep1 = (string)_val;
                                            query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
                                            break;
                                        case "!=":
                                            string tmpTabelaRep2 = (string)_val;
                                            query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
                                            break;
                                        case "Contains":
                                            string tmpTabelaRep7 = (string)_val;
                                            query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
                                            break;
                                        case "StartsWith":
                                            string tmpTabelaRep8 = (string)_val;
                                            query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
                                            break;
                                        case "EndsWith":
                                            string tmpTabelaRep9 = (string)_val;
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

        [Query()]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetJsonProdutosIndicadorCfopByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Query without side effects; its name is in the target's exclusion list.
            return GetProdutosIndicadorCfopByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetProdutosIndicadorCfopByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            object resultAuthorization;

            // Same one-time authorization pattern, keyed to this method and its Json alias.
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetProdutosIndicadorCfopByEntitySearchNoAssociations,GetJsonProdutosIndicadorCfopByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    resultAuthorization = new ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
			
            //Extraindo os dados do parâmetro string para EntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = string.Empty;
            var parameterCollection = new List<ObjectParameter>();

             // antes de montar o where temos que remover os filtros que não são da entidade principal, na versão atual apenas acertamos o nome
            var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosIndicadorCfop), true);

            finalEntitySearch.GetEntityQueryExpression(ref whereClause,
                parameterCollection, string.Empty, "it");

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            IQueryable<ProdutosIndicadorCfop> query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Where(whereClause, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRODUTOS }).OrderBy(row => row.entity0.DATA_PARA_TRANSFERENCIA).Where(row => row.entity0Al1.ENVIA_LOJA_VAREJO && row.entity0Al1.NAO_ENVIA_ETL == false && (row.entity0Al1.TIPO_STATUS_PRODUTO == 3 || row.entity0Al1.INATIVO == true)).Select(row => new ProdutosIndicadorCfop
            {
                DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = row.entity0Al1.EMPRESA,
                Filial = row.entity0.FILIAL,
                IndicadorCfop = row.entity0.INDICADOR_CFOP,
                Produto = row.entity0.PRODUTO,
                RedeLojas = row.entity0Al1.REDE_LOJAS,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(row.entity0.FILIAL + "                         ", 25) + "{#}PRODUTO=" + row.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_INDICADOR_CFOP"
            });

             //Aplicando filtros da entidade em questão
            SetProdutosIndicadorCfopBusinessFilter(ref query,entitySearch);

            // Identical to GetProdutosIndicadorCfopByEntitySearch except for the true flag passed
            // to the hook.
            ProdutosIndicadorCfop.OnSearching(ref query, true, entitySearch);

            return query;
        }
        
        /// <summary>
        /// Marked without side effects, so the framework may expose it as a GET request. It
        /// delegates to the paged query, whose exclusion list contains this name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetJsonPagedProdutosIndicadorCfop(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedProdutosIndicadorCfop(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosIndicadorCfop> GetPagedProdutosIndicadorCfop(string serializedEntitySearch, int skip, int take)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            object resultAuthorization;

            // Skipped for this method and its Json alias. Other callers are checked once and then
            // marked secure.
            if (!this.IsSecure)
            {
                // este if reparte a chamada da query principal e das associations,
                // de tal forma que o método 'GetPagedProdutosIndicadorCfop' é chamado por vários
                // métodos, o importante é que só execute a rotina de autorização do método principal
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedProdutosIndicadorCfop,GetJsonPagedProdutosIndicadorCfop,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    resultAuthorization = new ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
			
            //Extraindo os dados do parâmetro string para EntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = string.Empty;
            var parameterCollection = new List<ObjectParameter>();

             // antes de montar o where temos que remover os filtros que não são da entidade principal, na versão atual apenas acertamos o nome
            var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosIndicadorCfop), true);

            finalEntitySearch.GetEntityQueryExpression(ref whereClause,
                parameterCollection, string.Empty, "it");

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // Ordered by FILIAL then PRODUTO, which gives Skip and Take a set order. The Entity
            // SQL filter still runs on the raw table first.
            IQueryable<ProdutosIndicadorCfop> query = ObjectContext.PRODUTOS_INDICADOR_CFOP.Where(whereClause, parameterCollection.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.PRODUTOS }).OrderBy(row => row.entity0.FILIAL).ThenBy(row => row.entity0.PRODUTO).Where(row => row.entity0Al1.ENVIA_LOJA_VAREJO && row.entity0Al1.NAO_ENVIA_ETL == false && (row.entity0Al1.TIPO_STATUS_PRODUTO == 3 || row.entity0Al1.INATIVO == true)).Select(row => new ProdutosIndicadorCfop
            {
                DataParaTransferencia = row.entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = row.entity0Al1.EMPRESA,
                Filial = row.entity0.FILIAL,
                IndicadorCfop = row.entity0.INDICADOR_CFOP,
                Produto = row.entity0.PRODUTO,
                RedeLojas = row.entity0Al1.REDE_LOJAS,
                FiltroRep = "FILIAL=" + EntityFunctions.Left(row.entity0.FILIAL + "                         ", 25) + "{#}PRODUTO=" + row.entity0.PRODUTO,
                TabelaRep = "PRODUTOS_INDICADOR_CFOP"
            });

            //Aplicando filtros da entidade em questão
            SetProdutosIndicadorCfopBusinessFilter(ref query,entitySearch);
            // Paging comes after the business filter, so skip and take count rows that passed
            // every filter. With skip 40 and take 20, rows 41 to 60 of that ordering are returned.
            query = query.Skip(skip).Take(take);

            // The hook receives the query after paging, so anything it adds applies only to the
            // paged slice.
            ProdutosIndicadorCfop.OnSearching(ref query, true, entitySearch);

            return query;
        }
        
        [Invoke(HasSideEffects = true)]
        [ProdutosIndicadorCfopQueryCustomAuthorization]
        [ProdutosIndicadorCfopQueryCustomAuthorizationAuto]
        public int GetProdutosIndicadorCfopCounting(string serializedEntitySearch)
        {
            //Extraindo os dados do parâmetro string para EntitySearch
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereClause = string.Empty;
            var parameterCollection = new List<ObjectParameter>();

             // antes de montar o where temos que remover os filtros que não são da entidade principal, na versão atual apenas acertamos o nome
            var finalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosIndicadorCfop), true);

            finalEntitySearch.GetEntityQueryExpression(ref whereClause, parameterCollection, string.Empty, "it");

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            // The count uses the text where clause and the PRODUTOS conditions only, because
            // SetProdutosIndicadorCfopBusinessFilter is not called here. Projecting to 1 before
            // Count lets the database run a plain count.
            return ObjectContext.PRODUTOS_INDICADOR_CFOP.Where(whereClause, parameterCollection.ToArray()).Select(entity => new { entity, entityAl1 = entity.PRODUTOS }).Where(row => row.entityAl1.ENVIA_LOJA_VAREJO && row.entityAl1.NAO_ENVIA_ETL == false && (row.entityAl1.TIPO_STATUS_PRODUTO == 3 || row.entityAl1.INATIVO == true)).Select(row => 1).Count();
        }
        
        
        [Update]
        [ProdutosIndicadorCfopUpdateCustomAuthorization]
        [ProdutosIndicadorCfopUpdateCustomAuthorizationAuto]
        public void UpdateProdutosIndicadorCfop(ProdutosIndicadorCfop entity)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            if (!this.IsSecure)
            {
                // Unlike the queries, this compares one exact operation name. When Update is the
                // running operation the attributes have already run. Otherwise the auto update
                // check runs once and sets IsSecure.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateProdutosIndicadorCfop"))
                {
                    AuthorizationResult resultAuthorization = new ProdutosIndicadorCfopUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
			
            // Passes no original entity, so the change is applied from the incoming values alone.
            // Persistence happens later in PersistChangeSet inside Submit's transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [ProdutosIndicadorCfopInsertCustomAuthorization]
        [ProdutosIndicadorCfopInsertCustomAuthorizationAuto]
        public void InsertProdutosIndicadorCfop(ProdutosIndicadorCfop entity)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            if (!this.IsSecure)
            {
                // Same one-time check as Update, keyed to the Insert operation name and the insert
                // authorization attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertProdutosIndicadorCfop"))
                {
                    AuthorizationResult resultAuthorization = new ProdutosIndicadorCfopInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
			
            // Adds the entity to the context. Submit later calls RefreshKeys on it to read the key
            // the database stored.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [ProdutosIndicadorCfopDeleteCustomAuthorization]
        [ProdutosIndicadorCfopDeleteCustomAuthorizationAuto]
        public void DeleteProdutosIndicadorCfop(ProdutosIndicadorCfop entity)
        {
            #region Bloco de código para verificar se os dados foram reescritos
            if (!this.IsSecure)
            {
                // Same one-time check, keyed to the Delete operation name and the delete
                // authorization attribute.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteProdutosIndicadorCfop"))
                {
                    AuthorizationResult resultAuthorization = new ProdutosIndicadorCfopDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if ((AuthorizationResult)resultAuthorization != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(((AuthorizationResult)resultAuthorization).ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            #endregion
			
            // Marks the entity for deletion with no original. The row is removed when
            // PersistChangeSet saves inside Submit's transaction.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion
        
        #region private Variables

        /// <summary>
        /// Shared by every method of this instance. Once any check sets it, all later in-method
        /// authorization on the same instance is skipped, and nothing here resets it.
        /// </summary>
        public bool IsSecure
        {
            get;
            set;
        }
         /// <summary>
         /// Given to ExtendedPOS9531 only when CreateObjectContext builds the context. An injected
         /// context never sees these headers.
         /// </summary>
         public Dictionary<string, string> Headers
        {
            get;
            set;
        }
		
        /// <summary>
        /// Variável responsável por determinar se será válido o mapeamento de chaves
        /// </summary>
        private bool _controlKeyMapping;
        /// <summary>
        /// Either injected through the constructor or created on first use by CreateObjectContext.
        /// After that it is the single context that ObjectContext returns.
        /// </summary>
        POS9531 dataContext;        
        private string connectionString;
        /// <summary>
        /// Set after the first successful Initialize so that repeated SubmitData calls do not
        /// initialize again.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// Set at the start of each Submit and exposed through GetChangeSet.
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Objeto que permite criar uma transação externa, o Submit provido pelo domain service não permite esse tipo de alteração
        /// </summary>
        private TransactionScope transactionScope;

        #endregion
    }
}
